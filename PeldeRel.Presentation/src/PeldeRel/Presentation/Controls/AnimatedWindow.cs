/*
 * Animates the window's width with a storyboard, easing in and out. For centre or right alignment
 * it also animates Left, so the window's centre or right edge stays in place. Each call to
 * ResizeWidth clears and reuses one shared storyboard. When the storyboard completes, a handler
 * assigns Left, Top, Width and Height their current values as local values.
 */
using System;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Media;

namespace PeldeRel.Presentation.Controls
{
    /// <summary>
    /// Window that animates width changes with a storyboard and, when the
    /// animation has finished, re-applies its position and size properties.
    /// </summary>
    public class AnimatedWindow : Window
    {
        /// <summary>
        /// FillBehavior.Stop means the animations stop affecting their properties once they end,
        /// rather than holding their final values.
        /// </summary>
        private readonly Storyboard _resizeStoryboard = new Storyboard { FillBehavior = FillBehavior.Stop };

        public AnimatedWindow()
        {
            this._resizeStoryboard.Completed += ResizeStoryboard_Completed;
        }

        /// <summary>
        /// Each assignment reads the property's current value and writes it back as a local value.
        /// </summary>
        private void ResizeStoryboard_Completed(object sender, EventArgs e)
        {
            // Force Window.Left and Window.Top to their target values.
            this.Left = this.Left;
            this.Top = this.Top;

            // Force Window.Width and Window.Height to their target values.
            this.Width = this.Width;
            this.Height = this.Height;
        }

        public void ResizeWidth(double targetWidth, Duration duration, AlignmentX alignment)
        {
            // The storyboard is shared, so the previous call's animations are removed before new
            // ones are added.
            this._resizeStoryboard.Children.Clear();

            // With left alignment, Left stays unchanged, and only the width is animated.
            if (alignment != AlignmentX.Left)
            {
                // Element : Window
                // Property : Left
                double targetLeftValue = this.Left;

                if (alignment == AlignmentX.Center)
                {
                    // For example, with Left 100, ActualWidth 800 and a target of 600, Left
                    // becomes 200, keeping the centre at 500.
                    targetLeftValue += (this.ActualWidth - targetWidth) / 2.0;
                }
                else if (alignment == AlignmentX.Right)
                {
                    // With the same numbers, Left becomes 300, keeping the right edge at 900.
                    targetLeftValue += (this.ActualWidth - targetWidth);
                }
                var leftAnimation = this.CreateDoubleAnimationForProperty(new PropertyPath(Window.LeftProperty), this.Left, targetLeftValue, duration);
                this._resizeStoryboard.Children.Add(leftAnimation);
            }

            {
                // Element : Window
                // Property : Width
                var widthAnimation = this.CreateDoubleAnimationForProperty(new PropertyPath(Window.WidthProperty), this.ActualWidth, targetWidth, duration);
                this._resizeStoryboard.Children.Add(widthAnimation);
            }

            // Both child animations share the same duration, so Left and Width change together.
            this._resizeStoryboard.Begin();
        }

        private DoubleAnimation CreateDoubleAnimationForProperty(PropertyPath propertyPath, double from, double to, Duration duration)
        {
            // Half of the duration accelerates and half decelerates, giving a symmetric ease.
            var result = new DoubleAnimation(from, to, duration)
            {
                AccelerationRatio = 0.5,
                DecelerationRatio = 0.5
            };
            Storyboard.SetTarget(result, this);
            Storyboard.SetTargetProperty(result, propertyPath);

            return result;
        }
    }
}
