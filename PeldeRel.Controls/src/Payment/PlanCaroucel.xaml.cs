/*
 * Shows one of three plan panels at a time. A dispatcher timer advances it every ten seconds, and
 * forward/back clicks and radio button checks also change it. Every path sets optionSelected and
 * then calls UpdateOptionSelections, which fades out the other two panels, shows and fades in the
 * chosen one, and checks the matching radio button. The timer starts in the constructor and keeps
 * its own schedule, so a manual change does not delay the next automatic advance.
 */
using PeldeRel.Controls;
using PeldeRel.Controls.CredentialControls;
using PeldeRel.Source;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace PeldeRel.Controls.Payment
{
    /// <summary>
    /// Interaction logic for PlanCaroucel.xaml
    /// </summary>
    public partial class PlanCaroucel : UserControl
    {
        /// <summary>
        /// Seconds between automatic advances, used to build the timer interval in the constructor.
        /// </summary>
        private static readonly int CAROUCEL_ADVANCE_INTERVAL_SEC = 10;
        /// <summary>
        /// Panel indexes run from 1 to MAX_OPTIONS, so optionSelected starts at 1, not 0.
        /// </summary>
        private static readonly int MAX_OPTIONS = 3;
        private DispatcherTimer periodicTimer;
        private int optionSelected = 1;
        /// <summary>
        /// Static, so one lock is shared by every carousel instance and serializes their
        /// UpdateOptionSelections calls.
        /// </summary>
        private static object threadLock = new Object();
        /// <summary>
        /// Length in milliseconds of both the fade-in and the fade-out.
        /// </summary>
        private int ANIMATION_DURATION = 500;

        public PlanCaroucel()
        {
            InitializeComponent();

            periodicTimer = new DispatcherTimer();
            periodicTimer.Tick += new EventHandler(periodicTimer_Tick);
            periodicTimer.Interval = new TimeSpan(0, 0, CAROUCEL_ADVANCE_INTERVAL_SEC);
            periodicTimer.Start();
        }

        /// <summary>
        /// Wraps forward, so 3 becomes 4 and then resets to 1.
        /// </summary>
        private void periodicTimer_Tick(object sender, EventArgs e)
        {
            optionSelected++;
            if(optionSelected > MAX_OPTIONS)
            {
                optionSelected = 1;
            }

            UpdateOptionSelections();
        }

        /// <summary>
        /// Ignores senders that are not a RadioButton. Otherwise it jumps straight to panel 1 and
        /// refreshes the view.
        /// </summary>
        private void RadioOption1_Checked(object sender, RoutedEventArgs e)
        {
            RadioButton radioButtonInstance = sender as RadioButton;
            if (radioButtonInstance != null)
            {
                optionSelected = 1;
                UpdateOptionSelections();
            }
        }

        private void RadioOption2_Checked(object sender, RoutedEventArgs e)
        {
            RadioButton radioButtonInstance = sender as RadioButton;
            if (radioButtonInstance != null)
            {
                optionSelected = 2;
                UpdateOptionSelections();
            }
        }

        private void RadioOption3_Checked(object sender, RoutedEventArgs e)
        {
            RadioButton radioButtonInstance = sender as RadioButton;
            if (radioButtonInstance != null)
            {
                optionSelected = 3;
                UpdateOptionSelections();
            }
        }

        /// <summary>
        /// Same wrap as the timer tick: from 3, a click goes to 1.
        /// </summary>
        private void Forward_Clicked(object sender, RoutedEventArgs e)
        {
            optionSelected++;
            if (optionSelected > MAX_OPTIONS)
            {
                optionSelected = 1;
            }

            UpdateOptionSelections();
        }

        private void Back_Clicked(object sender, RoutedEventArgs e)
        {
            // Wraps backward, so 1 becomes 0 and then resets to MAX_OPTIONS, which is 3.
            optionSelected--;
            if (optionSelected < 1)
            {
                optionSelected = MAX_OPTIONS;
            }

            UpdateOptionSelections();
        }

        private void FadeIn(FrameworkElement element)
        {
            TimeSpan span = TimeSpan.FromMilliseconds(ANIMATION_DURATION);
            Storyboard board = new Storyboard();
            DoubleAnimation fadeIn = new DoubleAnimation
                                         {
                                             From = 0.0,
                                             To = 1.0,
                                             Duration = new Duration(span)
                                         };

            // The fade always starts from opacity 0, so reselecting the shown panel makes it
            // flicker from transparent back to opaque.
            fadeIn.BeginTime = TimeSpan.FromSeconds(0.0);
            // The animation targets the element by name and starts against that element, so the
            // element must have a Name that resolves in its scope.
            Storyboard.SetTargetName(fadeIn, element.Name);
            Storyboard.SetTargetProperty(fadeIn, new PropertyPath("Opacity", 1));
            board.Children.Add(fadeIn);
            board.Begin(element);
        }

        private void FadeOut(FrameworkElement element)
        {
            // Skips panels that are already transparent. Otherwise From = 1.0 would make them
            // flash fully visible before fading.
            if (element.Opacity == 0.0)
            {
                return;
            }

            TimeSpan span = TimeSpan.FromMilliseconds(ANIMATION_DURATION);
            Storyboard board = new Storyboard();
            DoubleAnimation fadeIn = new DoubleAnimation
            {
                From = 1.0,
                To = 0.0,
                Duration = new Duration(span)
            };
            fadeIn.BeginTime = TimeSpan.FromSeconds(0.0);
            Storyboard.SetTargetName(fadeIn, element.Name);
            Storyboard.SetTargetProperty(fadeIn, new PropertyPath("Opacity", 0));
            board.Children.Add(fadeIn);
            board.Begin(element);
        }

        private void UpdateOptionSelections()
        {
            // Monitor locks are reentrant, so a nested call on the same thread, such as from a
            // Checked handler, does not block.
            lock (PlanCaroucel.threadLock)
            {
                switch (optionSelected)
                {
                    case 1:
                        FadeOut(Option3);
                        FadeOut(Option2);
                        // Only the chosen panel's Visibility is set. Faded-out panels stay visible
                        // and just reach zero opacity.
                        this.Option1.Visibility = Visibility.Visible;
                        FadeIn(Option1);
                        // Setting IsChecked raises the radio button's Checked event if the button
                        // was not already checked.
                        this.RadioOption1.IsChecked = true;
                        break;
                    case 2:
                        FadeOut(Option1);
                        FadeOut(Option3);
                        this.Option2.Visibility = Visibility.Visible;
                        FadeIn(Option2);
                        this.RadioOption2.IsChecked = true;
                        break;
                    case 3:
                        FadeOut(Option2);
                        FadeOut(Option1);
                        this.Option3.Visibility = Visibility.Visible;
                        FadeIn(Option3);
                        this.RadioOption3.IsChecked = true;
                        break;
                    default:
                        // Reached only if optionSelected leaves 1 to 3, which the wrapping above
                        // prevents.
                        throw new Exception("Unsupported selection: " + optionSelected);
                }
            }
        }
    }
}
