/*
 * A notification balloon, shown in a taskbar icon's popup, displays a header, detail text, an icon
 * and up to two optional buttons. Its constructors write values into dependency properties,
 * register for the icon's balloon-closing routed event, and leave layout changes to the Loaded
 * handler. Button clicks are passed on as parameterless events. Hovering restarts the icon's close
 * timer until closing has begun, and once a fade-out completes the hosting popup is closed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using PeldeRel.Presentation.Controls;
using System.ComponentModel;
using System;
using System.Windows.Controls.Primitives;

namespace PeldeRel.Controls.NotifyIcon
{
    /// <summary>
    /// Interaction logic for Balloon.xaml
    /// </summary>
    public partial class Balloon : INotifyPropertyChanged
    {
        /// <summary>
        /// Leaves every property at its registered default: empty texts, the Info icon and no
        /// buttons.
        /// </summary>
        public Balloon()
        {
            InitializeComponent();
            // Once the icon signals closing, OnBalloonClosing sets a flag so that hovering no
            // longer delays the close.
            TaskbarIcon.AddBalloonClosingHandler(this, OnBalloonClosing);
            // OnLoaded reads the button flags and image type, so properties set after
            // construction, such as through an object initializer, still count.
            Loaded += OnLoaded;
        }

        /// <summary>
        /// Header-and-detail form: both buttons are off with empty texts, so OnLoaded hides the
        /// button row.
        /// </summary>
        public Balloon(string header, string detail, IconType imageType) : this(header, detail, imageType, false, String.Empty, false, String.Empty)
        {
                
        }
        
        /// <summary>
        /// Repeats the parameterless constructor's setup instead of chaining to it, so any change
        /// there must be made here too.
        /// </summary>
        public Balloon(string header, string detail, IconType imageType, bool hasPrimaryButton, string primaryButtonText, 
            bool hasSecondaryButton, string secondaryButtonText)
        {
            InitializeComponent();
            TaskbarIcon.AddBalloonClosingHandler(this, OnBalloonClosing);
            InfoText = header;
            DetailText = detail;
            ImageType = imageType;
            HasPrimaryButton = hasPrimaryButton;
            HasSecondaryButton = hasSecondaryButton;
            PrimaryButtonText = primaryButtonText;
            SecondaryButtonText = secondaryButtonText;
            Loaded += OnLoaded;
        }

        #region DependencyProperty

        /// <summary>
        /// The defaults given here are the values a balloon keeps when a constructor does not set
        /// them.
        /// </summary>
        public static readonly DependencyProperty InfoTextProperty = DependencyProperty.Register("InfoText", typeof(string), typeof(Balloon), new FrameworkPropertyMetadata((String.Empty)));
        public static readonly DependencyProperty DetailTextProperty = DependencyProperty.Register("DetailText", typeof(string), typeof(Balloon), new FrameworkPropertyMetadata((String.Empty)));
        public static readonly DependencyProperty ImageTypeProperty = DependencyProperty.Register("ImageType", typeof(IconType), typeof(Balloon), new FrameworkPropertyMetadata((IconType.Info)));
        public static readonly DependencyProperty PrimaryButtonTextProperty = DependencyProperty.Register("PrimaryButtonText", typeof(string), typeof(Balloon), new FrameworkPropertyMetadata((String.Empty)));
        public static readonly DependencyProperty SecondaryButtonTextProperty = DependencyProperty.Register("SecondaryButtonText", typeof(string), typeof(Balloon), new FrameworkPropertyMetadata((String.Empty)));
        public static readonly DependencyProperty HasPrimaryButtonProperty = DependencyProperty.Register("HasPrimaryButton", typeof(bool), typeof(Balloon), new FrameworkPropertyMetadata((false)));
        public static readonly DependencyProperty HasSecondaryButtonProperty = DependencyProperty.Register("HasSecondaryButton", typeof(bool), typeof(Balloon), new FrameworkPropertyMetadata((false)));

        #endregion DependencyProperty

        #region Flyweight Properties
        public string DetailText
        {
            get { return (string)GetValue(DetailTextProperty); }
            set { SetValue(DetailTextProperty, value); }
        }

        public string InfoText
        {
            get { return (string)GetValue(InfoTextProperty); }
            set { SetValue(InfoTextProperty, value); }
        }


        public IconType ImageType
        {
            get { return (IconType)GetValue(ImageTypeProperty); }
            set { SetValue(ImageTypeProperty, value); }
        }

        public bool HasPrimaryButton
        {
            get { return (bool)GetValue(HasPrimaryButtonProperty); }
            set { SetValue(HasPrimaryButtonProperty, value); }
        }

        public bool HasSecondaryButton
        {
            get { return (bool)GetValue(HasSecondaryButtonProperty); }
            set { SetValue(HasSecondaryButtonProperty, value); }
        }

        public string PrimaryButtonText
        {
            get { return (string)GetValue(PrimaryButtonTextProperty); }
            set { SetValue(PrimaryButtonTextProperty, value); }
        }

        public string SecondaryButtonText
        {
            get { return (string)GetValue(SecondaryButtonTextProperty); }
            set { SetValue(SecondaryButtonTextProperty, value); }
        }

        #endregion Flyweight Properties

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged for the given name; the dependency property setters above do not
        /// call it.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// This is a simple way to add an event for the PrimaryButton.
        /// </summary>
        public event PrimaryClickEvent OnPrimaryButtonClicked;

        /// <summary>
        /// Delegate for the routed PrimaryButton event.
        /// </summary>
        public delegate void PrimaryClickEvent();
        
        /// <summary>
        /// This is a simple way to add an event for the SecondaryButton.
        /// </summary>
        public event SecondaryClickEvent OnSecondaryButtonClicked;

        /// <summary>
        /// Delegate for the routed SecondaryButton event.
        /// </summary>
        public delegate void SecondaryClickEvent();

        /// <summary>
        /// Passes the click on with no arguments; with no subscribers the click does nothing.
        /// </summary>
        private void PrimaryEvent(object sender, RoutedEventArgs e)
        {
            if (OnPrimaryButtonClicked != null)
            {
                this.OnPrimaryButtonClicked();
            }
        }

        /// <summary>
        /// Same as PrimaryEvent, but for the secondary button's event.
        /// </summary>
        private void SecondaryEvent(object sender, RoutedEventArgs e)
        {
            if (OnSecondaryButtonClicked != null)
            {
                this.OnSecondaryButtonClicked();
            }
        }

        /// <summary>
        /// Closing goes through the owning taskbar icon rather than the popup directly, so the
        /// icon's balloon handling runs.
        /// </summary>
        private void CloseBalloon(object sender, RoutedEventArgs e)
        {
            TaskbarIcon taskbarIcon = TaskbarIcon.GetParentTaskbarIcon(this);
            taskbarIcon.CloseBalloon();           
        }
        #endregion Events

        #region EventHandling
        
        /// <summary>
        /// Set once closing starts and never cleared, so hovers are ignored for the rest of this
        /// balloon's life.
        /// </summary>
        private bool _isClosing = false;

        private void OnBalloonClosing(object sender, RoutedEventArgs e)
        {
            // Marking the event handled stops it at this balloon on its route.
            e.Handled = true;
            _isClosing = true;
        }

        private void grid_MouseEnter(object sender, MouseEventArgs e)
        {
            // After closing has begun, hovering must not restart the timer and bring the balloon
            // back.
            if (_isClosing) return;


            // Restarting the icon's close timer keeps the balloon open while the pointer is over
            // it.
            TaskbarIcon taskbarIcon = TaskbarIcon.GetParentTaskbarIcon(this);
            taskbarIcon.ResetBalloonCloseTimer();
        }
        
        private void OnFadeOutCompleted(object sender, EventArgs e)
        {
            // The cast assumes the balloon is the direct child of a Popup; any other parent throws
            // here.
            Popup popup = (Popup)Parent;
            popup.IsOpen = false;
        }

        #endregion EventHandling

        private void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            // With neither button, the separator is hidden and the last grid row is given a zero
            // star height, so it takes no space.
            if (!HasPrimaryButton && !HasSecondaryButton)
            {
                BorderBottomLine.Visibility = Visibility.Hidden;
                GridInnerLayoutRowLast.Height = new GridLength(0, GridUnitType.Star);
            }

            // For Progress, the image container is cleared first so that only the running Spinner1
            // animation shows in place of a static icon.
            if (ImageType == IconType.Progress)
            {
                AnimationPlayer spinner = new AnimationPlayer();
                spinner.AnimationType = AnimationTypes.Spinner1;
                GridImageContainer.Children.Clear();
                GridImageContainer.Children.Add(spinner);
                spinner.StartAnimation();
            }
        }
    }
}
