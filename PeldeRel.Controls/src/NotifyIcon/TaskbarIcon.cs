using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;

namespace PeldeRel.Controls.NotifyIcon
{
    /// <summary>
    /// Shows the tray balloons. A balloon is shown in a popup above the tray corner of the screen
    /// and finds this icon through the inherited ParentTaskbarIcon property. It closes when its
    /// timeout runs out or CloseBalloon is called: BalloonClosing is raised on it first, and a
    /// balloon that handles the event closes its popup itself (after fading out); otherwise the
    /// popup is closed at once.
    /// </summary>
    public class TaskbarIcon : FrameworkElement
    {
        public static readonly DependencyProperty ParentTaskbarIconProperty =
            DependencyProperty.RegisterAttached("ParentTaskbarIcon", typeof(TaskbarIcon), typeof(TaskbarIcon),
                                                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public static readonly RoutedEvent BalloonClosingEvent =
            EventManager.RegisterRoutedEvent("BalloonClosing", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(TaskbarIcon));

        private Popup _balloonPopup;
        private UIElement _balloon;
        private DispatcherTimer _balloonCloseTimer;

        public static TaskbarIcon GetParentTaskbarIcon(DependencyObject element)
        {
            return (TaskbarIcon)element.GetValue(ParentTaskbarIconProperty);
        }

        public static void SetParentTaskbarIcon(DependencyObject element, TaskbarIcon value)
        {
            element.SetValue(ParentTaskbarIconProperty, value);
        }

        public static void AddBalloonClosingHandler(DependencyObject element, RoutedEventHandler handler)
        {
            ((UIElement)element).AddHandler(BalloonClosingEvent, handler);
        }

        /// <summary>
        /// Shows the balloon, replacing one still open. With a timeout (milliseconds) the balloon
        /// closes by itself; without one it stays until CloseBalloon.
        /// </summary>
        public void ShowCustomBalloon(UIElement balloon, int? timeout)
        {
            if (_balloon != null)
            {
                CloseBalloonPopup();
            }

            _balloon = balloon;
            SetParentTaskbarIcon(balloon, this);

            balloon.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            Rect workArea = SystemParameters.WorkArea;
            _balloonPopup = new Popup
                                {
                                    AllowsTransparency = true,
                                    StaysOpen = true,
                                    Placement = PlacementMode.AbsolutePoint,
                                    HorizontalOffset = workArea.Right - balloon.DesiredSize.Width,
                                    VerticalOffset = workArea.Bottom - balloon.DesiredSize.Height,
                                    Child = balloon
                                };
            _balloonPopup.IsOpen = true;

            if (timeout.HasValue)
            {
                _balloonCloseTimer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(timeout.Value) };
                _balloonCloseTimer.Tick += (sender, e) => CloseBalloon();
                _balloonCloseTimer.Start();
            }
        }

        public void CloseBalloon()
        {
            StopBalloonCloseTimer();
            if (_balloon == null)
            {
                return;
            }

            var closingArgs = new RoutedEventArgs(BalloonClosingEvent, this);
            _balloon.RaiseEvent(closingArgs);
            if (closingArgs.Handled)
            {
                // The balloon closes its popup itself; only forget it here.
                _balloon = null;
                _balloonPopup = null;
                return;
            }
            CloseBalloonPopup();
        }

        /// <summary>
        /// Starts the timeout again, so a balloon the user is looking at stays open. Does nothing
        /// for a balloon shown without a timeout.
        /// </summary>
        public void ResetBalloonCloseTimer()
        {
            if (_balloonCloseTimer != null)
            {
                _balloonCloseTimer.Stop();
                _balloonCloseTimer.Start();
            }
        }

        private void StopBalloonCloseTimer()
        {
            if (_balloonCloseTimer != null)
            {
                _balloonCloseTimer.Stop();
                _balloonCloseTimer = null;
            }
        }

        private void CloseBalloonPopup()
        {
            StopBalloonCloseTimer();
            if (_balloonPopup != null)
            {
                _balloonPopup.IsOpen = false;
                _balloonPopup.Child = null;
            }
            if (_balloon != null)
            {
                _balloon.ClearValue(ParentTaskbarIconProperty);
            }
            _balloonPopup = null;
            _balloon = null;
        }
    }
}
