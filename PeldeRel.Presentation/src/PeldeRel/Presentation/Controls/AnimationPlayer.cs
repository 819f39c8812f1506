using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace PeldeRel.Presentation.Controls
{
    /// <summary>
    /// Busy indicator. Spinner1 draws a ring of dots fading round the circle in the
    /// Foreground brush; StartAnimation turns the ring continuously.
    /// </summary>
    public class AnimationPlayer : Control
    {
        private const double DefaultSize = 32.0;
        private const int DotCount = 8;
        private static readonly Duration TurnDuration = new Duration(TimeSpan.FromSeconds(1));

        private readonly RotateTransform _rotation = new RotateTransform();

        public AnimationPlayer()
        {
            RenderTransform = _rotation;
            RenderTransformOrigin = new Point(0.5, 0.5);
        }

        /// <summary>
        /// Spinner1 is the only animation, and the default.
        /// </summary>
        public AnimationTypes AnimationType { get; set; }

        /// <summary>
        /// Starts (or restarts) the endless turn of the spinner.
        /// </summary>
        public void StartAnimation()
        {
            var turn = new DoubleAnimation(0.0, 360.0, TurnDuration) { RepeatBehavior = RepeatBehavior.Forever };
            _rotation.BeginAnimation(RotateTransform.AngleProperty, turn);
        }

        protected override Size MeasureOverride(Size constraint)
        {
            return new Size(Math.Min(DefaultSize, constraint.Width), Math.Min(DefaultSize, constraint.Height));
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            double radius = Math.Min(ActualWidth, ActualHeight) / 2.0;
            if (radius <= 0)
            {
                return;
            }

            double dotRadius = radius * 0.15;
            var centre = new Point(ActualWidth / 2.0, ActualHeight / 2.0);
            for (int i = 0; i < DotCount; i++)
            {
                double angle = 2.0 * Math.PI * i / DotCount;
                var dot = new Point(centre.X + (radius - dotRadius) * Math.Sin(angle),
                                    centre.Y - (radius - dotRadius) * Math.Cos(angle));
                // The dots fade from the leading one backwards, so the turn reads as motion.
                drawingContext.PushOpacity((double)(i + 1) / DotCount);
                drawingContext.DrawEllipse(Foreground, null, dot, dotRadius, dotRadius);
                drawingContext.Pop();
            }
        }
    }
}
