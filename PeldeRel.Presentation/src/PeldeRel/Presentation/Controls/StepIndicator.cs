/*
 * A WPF control that shows progress through up to three steps plus a finish marker. It publishes
 * one brush or image per visual part through dependency properties that its template can bind to.
 * The constructor loads the shared images into static fields and hooks Initialized. At
 * initialization a PropertyChangeNotifier on StepProperty is created, and from then on every Step
 * change reruns CalculateLayout, which gives each part its past, current or future image and
 * colour. NumSteps bounds the values the Step setter accepts and decides which Step value counts
 * as finished.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using PeldeRel.Presentation.Business;

namespace PeldeRel.Presentation.Controls
{
    public class StepIndicator : Control
    {
        #region Dependency Properties
        /// <summary>
        /// Step defaults to 0. With 0, CalculateLayout still sets Step1FontColor to textPastColor
        /// and all three circle font colours to the not-selected brush, while every switch falls
        /// through to default.
        /// </summary>
        public static readonly DependencyProperty StepProperty = DependencyProperty.Register("Step",
            typeof(int), typeof(StepIndicator), new PropertyMetadata(0));

        /// <summary>
        /// NumSteps defaults to 3, the largest value its setter allows.
        /// </summary>
        public static readonly DependencyProperty NumStepsProperty = DependencyProperty.Register("NumSteps",
            typeof(int), typeof(StepIndicator), new PropertyMetadata(3));

        /// <summary>
        /// This brush and the following ones are outputs written by CalculateLayout for the
        /// template to bind to; a value set from outside is overwritten the next time
        /// CalculateLayout assigns that property.
        /// </summary>
        public static readonly DependencyProperty Step1FontColorProperty = DependencyProperty.Register("Step1FontColor",
            typeof(Brush), typeof(StepIndicator), new PropertyMetadata(textFutureColor));

        public static readonly DependencyProperty Step2FontColorProperty = DependencyProperty.Register("Step2FontColor",
            typeof(Brush), typeof(StepIndicator), new PropertyMetadata(textFutureColor));

        public static readonly DependencyProperty Step3FontColorProperty = DependencyProperty.Register("Step3FontColor",
            typeof(Brush), typeof(StepIndicator), new PropertyMetadata(textFutureColor));

        /// <summary>
        /// These image properties have no default metadata, so they read null until CalculateLayout
        /// assigns them. Bindings use the registered names, such as Step1CircleImage, not the
        /// lower-case field names.
        /// </summary>
        public static readonly DependencyProperty step1CircleImageProperty = DependencyProperty.Register("Step1CircleImage", typeof(ImageSource), typeof(StepIndicator));
        public static readonly DependencyProperty step2CircleImageProperty = DependencyProperty.Register("Step2CircleImage", typeof(ImageSource), typeof(StepIndicator));
        public static readonly DependencyProperty step3CircleImageProperty = DependencyProperty.Register("Step3CircleImage", typeof(ImageSource), typeof(StepIndicator));
        public static readonly DependencyProperty doneCircleImageProperty = DependencyProperty.Register("DoneCircleImage", typeof(ImageSource), typeof(StepIndicator));

        public static readonly DependencyProperty Step1CircleFontColorProperty = DependencyProperty.Register("Step1CircleFontColor",
            typeof(Brush), typeof(StepIndicator), new PropertyMetadata(textFutureColor));

        public static readonly DependencyProperty Step2CircleFontColorProperty = DependencyProperty.Register("Step2CircleFontColor",
            typeof(Brush), typeof(StepIndicator), new PropertyMetadata(textFutureColor));

        public static readonly DependencyProperty Step3CircleFontColorProperty = DependencyProperty.Register("Step3CircleFontColor",
            typeof(Brush), typeof(StepIndicator), new PropertyMetadata(textFutureColor));

        /// <summary>
        /// The line and ball images follow the same pattern: one property per step plus one for the
        /// finish marker.
        /// </summary>
        public static readonly DependencyProperty step1LineImageProperty = DependencyProperty.Register("Step1LineImage", typeof(ImageSource), typeof(StepIndicator));
        public static readonly DependencyProperty step2LineImageProperty = DependencyProperty.Register("Step2LineImage", typeof(ImageSource), typeof(StepIndicator));
        public static readonly DependencyProperty step3LineImageProperty = DependencyProperty.Register("Step3LineImage", typeof(ImageSource), typeof(StepIndicator));
        public static readonly DependencyProperty doneLineImageProperty = DependencyProperty.Register("DoneLineImage", typeof(ImageSource), typeof(StepIndicator));
        public static readonly DependencyProperty step1BallImageProperty = DependencyProperty.Register("Step1BallImage", typeof(ImageSource), typeof(StepIndicator));
        public static readonly DependencyProperty step2BallImageProperty = DependencyProperty.Register("Step2BallImage", typeof(ImageSource), typeof(StepIndicator));
        public static readonly DependencyProperty step3BallImageProperty = DependencyProperty.Register("Step3BallImage", typeof(ImageSource), typeof(StepIndicator));
        public static readonly DependencyProperty doneBallImageProperty = DependencyProperty.Register("DoneBallImage", typeof(ImageSource), typeof(StepIndicator));

        #endregion

        #region Colors

        /// <summary>
        /// Shared brushes: mid grey for steps not yet reached, dark grey for reached steps, white
        /// for the current step's circle number and dark grey for the other circle numbers. Each
        /// brush is a single object used by every StepIndicator.
        /// </summary>
        public static SolidColorBrush textFutureColor = new SolidColorBrush(Color.FromRgb(128, 128, 128));
        public static SolidColorBrush textPastColor = new SolidColorBrush(Color.FromRgb(64, 64, 64));

        public static SolidColorBrush textCircleFontSelectedColor = new SolidColorBrush(Color.FromRgb(255, 255, 255));
        public static SolidColorBrush textCircleFontNotSelectedColor = new SolidColorBrush(Color.FromRgb(64, 64, 64));

        #endregion

        #region Cached Image Frames

        // the Images Containing All Needed Images
        protected static BitmapFrame circleImageCurrent;
        /// <summary>
        /// These frames are static, so all instances share them, and each new instance's
        /// CacheImages assigns them again; they are null until the first instance is constructed.
        /// </summary>
        protected static BitmapFrame circleImagePast;
        protected static BitmapFrame circleImageFuture;
        protected static BitmapFrame lineImageFuture;
        protected static BitmapFrame lineImagePast;
        protected static BitmapFrame ballImageFuture;
        protected static BitmapFrame ballImagePast;
        protected static BitmapFrame doneImageDone;
        protected static BitmapFrame doneImageNotDone;

        #endregion

        #region Properties

        /// <summary>
        /// Reads come straight from the dependency property. Writes through this setter are clamped
        /// to 1..NumSteps+1; for example, with NumSteps 2, Step = 7 stores 3 and Step = 0 stores 1.
        /// Bindings, styles and XAML attributes that target StepProperty call SetValue directly and
        /// do not pass through this clamping.
        /// </summary>
        public int Step
        {
            get { return (int)GetValue(StepProperty); }
            set
            {
                int val = value;
                if (val < 1)
                    val = 1;
                // NumSteps is read at the moment of assignment, so set NumSteps before Step. For
                // example, with NumSteps 1, Step = 3 stores 2, which CalculateLayout treats as
                // finished.
                if (val > NumSteps + 1)
                    val = NumSteps + 1;


                SetValue(StepProperty, val);
            }
        }

        /// <summary>
        /// Clamped to 1..3 because the control has parts for only three steps. Changing NumSteps
        /// neither re-clamps the stored Step nor reruns CalculateLayout, because only Step changes
        /// are observed.
        /// </summary>
        public int NumSteps
        {
            get { return (int)GetValue(NumStepsProperty); }
            set
            {
                int val = value;
                if (val < 1)
                    val = 1;
                if (val > 3)
                    val = 3;

                SetValue(NumStepsProperty, val);
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Runs once for the type, before any instance exists: it points the default style key at
        /// StepIndicator so its style is looked up, then calls UiResources.ApplyDefaultStyle for
        /// the same type.
        /// </summary>
        static StepIndicator()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(StepIndicator), new FrameworkPropertyMetadata(typeof(StepIndicator)));
            UiResources.ApplyDefaultStyle<StepIndicator>();
        }

        public StepIndicator()
        {
            // Fills the static frames on every construction, before the Initialized handler can
            // use them in CalculateLayout.
            CacheImages();
            // Layout is first computed on Initialized rather than here, so Step and NumSteps
            // values given in XAML are already applied by then.
            Initialized += StepIndicator_Initialized;
        }

        /// <summary>
        /// Each pack URI names an image resource in the PeldeRel.Presentation assembly.
        /// ImageSourceConverter decodes it, and the as-cast stores null if the result is not a
        /// BitmapFrame.
        /// </summary>
        private void CacheImages()
        {
            ImageSourceConverter imageSourceConverter = new ImageSourceConverter();
            string uri = "";

            uri = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/stepIndicator_StepBackground_Current.png";
            circleImageCurrent = imageSourceConverter.ConvertFromString(uri) as BitmapFrame;

            uri = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/stepIndicator_StepBackground_Past.png";
            circleImagePast = imageSourceConverter.ConvertFromString(uri) as BitmapFrame;

            uri = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/stepIndicator_StepBackground_Future.png";
            circleImageFuture = imageSourceConverter.ConvertFromString(uri) as BitmapFrame;

            uri = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/stepIndicator_StepBackground_Future.png";
            circleImageFuture = imageSourceConverter.ConvertFromString(uri) as BitmapFrame;

            uri = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/stepIndicator_Progress_Container.png";
            lineImageFuture = imageSourceConverter.ConvertFromString(uri) as BitmapFrame;

            uri = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/stepIndicator_Progress_ProgressMade.png";
            lineImagePast = imageSourceConverter.ConvertFromString(uri) as BitmapFrame;

            uri = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/stepIndicator_StepSmallDot_Future.png";
            ballImageFuture = imageSourceConverter.ConvertFromString(uri) as BitmapFrame;

            uri = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/stepIndicator_StepSmallDot_CurrentAndPast.png";
            ballImagePast = imageSourceConverter.ConvertFromString(uri) as BitmapFrame;

            uri = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/stepIndicator_StepBackground_DoneFuture.png";
            doneImageNotDone = imageSourceConverter.ConvertFromString(uri) as BitmapFrame;

            uri = "pack://application:,,,/PeldeRel.Presentation;component/Resources/Images/stepIndicator_StepBackground_DoneGreen.png";
            doneImageDone = imageSourceConverter.ConvertFromString(uri) as BitmapFrame;
        }

        #endregion

        #region Layout Changes

        /// <summary>
        /// Kept in a field; it is created once in StepIndicator_Initialized, and its ValueChanged
        /// event drives every later layout pass.
        /// </summary>
        PropertyChangeNotifier _stepNotifier;

        /// <summary>
        /// Maps Step to the colour and image of every part of the control. Values 1 to 3 mark the
        /// current step and 4, or NumSteps+1, marks the finish marker. Any other value leaves the per-step
        /// properties at their previous values.
        /// </summary>
        protected void CalculateLayout()
        {
            // Reads NumSteps straight from the property, which holds the value the setter clamped,
            // or the default of 3.
            int numSteps = (int)GetValue(NumStepsProperty);
            // Maps whichever Step means finished onto case 4 below. For example, NumSteps 2 with
            // Step 3 gives 4, so all three step parts show as past and the done images appear;
            // with NumSteps 3, Step 4 is already 4.
            int step = Step == numSteps + 1 ? 4 : Step;

            // Step 1's text always shows as reached, whatever the step.
            SetValue(Step1FontColorProperty, textPastColor);
            switch (step)
            {
                case 1:
                    SetValue(Step2FontColorProperty, textFutureColor);
                    SetValue(Step3FontColorProperty, textFutureColor);
                    break;

                case 2:
                    SetValue(Step2FontColorProperty, textPastColor);
                    SetValue(Step3FontColorProperty, textFutureColor);
                    break;

                case 3:
                // The last step and finished share the same text colours; only the circle, line
                // and ball switches below tell them apart.
                case 4:
                    SetValue(Step2FontColorProperty, textPastColor);
                    SetValue(Step3FontColorProperty, textPastColor);
                    break;

                default:
                    break;
            }

            // Circle images: steps before the current one get the past image, the current step the
            // current image, and later steps the future image. The done circle switches to its
            // done image only in case 4.
            switch (step)
            {
                case 1:
                    SetValue(step1CircleImageProperty, circleImageCurrent);
                    SetValue(step2CircleImageProperty, circleImageFuture);
                    SetValue(step3CircleImageProperty, circleImageFuture);
                    SetValue(doneCircleImageProperty, doneImageNotDone);
                    break;

                case 2:
                    SetValue(step1CircleImageProperty, circleImagePast);
                    SetValue(step2CircleImageProperty, circleImageCurrent);
                    SetValue(step3CircleImageProperty, circleImageFuture);
                    SetValue(doneCircleImageProperty, doneImageNotDone);
                    break;

                case 3:
                    SetValue(step1CircleImageProperty, circleImagePast);
                    SetValue(step2CircleImageProperty, circleImagePast);
                    SetValue(step3CircleImageProperty, circleImageCurrent);
                    SetValue(doneCircleImageProperty, doneImageNotDone);
                    break;

                case 4:
                    SetValue(step1CircleImageProperty, circleImagePast);
                    SetValue(step2CircleImageProperty, circleImagePast);
                    SetValue(step3CircleImageProperty, circleImagePast);
                    SetValue(doneCircleImageProperty, doneImageDone);
                    break;

                default:
                    break;
            }


            // Every circle number is first reset to the not-selected brush, so the switch only has
            // to highlight one; in case 4 none is highlighted.
            SetValue(Step1CircleFontColorProperty, textCircleFontNotSelectedColor);
            SetValue(Step2CircleFontColorProperty, textCircleFontNotSelectedColor);
            SetValue(Step3CircleFontColorProperty, textCircleFontNotSelectedColor);
            switch (step)
            {
                case 1:
                    SetValue(Step1CircleFontColorProperty, textCircleFontSelectedColor);
                    break;

                case 2:
                    SetValue(Step2CircleFontColorProperty, textCircleFontSelectedColor);
                    break;

                case 3:
                    SetValue(Step3CircleFontColorProperty, textCircleFontSelectedColor);
                    break;

                default:
                    break;
            }


            // The line under step n shows progress only once step n+1 is current. For example, at
            // step 2 only the first line is past, and the done line fills only when finished.
            switch (step)
            {
                case 1:
                    SetValue(step1LineImageProperty, lineImageFuture);
                    SetValue(step2LineImageProperty, lineImageFuture);
                    SetValue(step3LineImageProperty, lineImageFuture);
                    SetValue(doneLineImageProperty, lineImageFuture);
                    break;

                case 2:
                    SetValue(step1LineImageProperty, lineImagePast);
                    SetValue(step2LineImageProperty, lineImageFuture);
                    SetValue(step3LineImageProperty, lineImageFuture);
                    SetValue(doneLineImageProperty, lineImageFuture);
                    break;

                case 3:
                    SetValue(step1LineImageProperty, lineImagePast);
                    SetValue(step2LineImageProperty, lineImagePast);
                    SetValue(step3LineImageProperty, lineImageFuture);
                    SetValue(doneLineImageProperty, lineImageFuture);
                    break;

                case 4:
                    SetValue(step1LineImageProperty, lineImagePast);
                    SetValue(step2LineImageProperty, lineImagePast);
                    SetValue(step3LineImageProperty, lineImagePast);
                    SetValue(doneLineImageProperty, lineImagePast);
                    break;

                default:
                    break;
            }

            // Balls run one step ahead of the lines: the ball for the current step already shows
            // as past, so at step 2 balls 1 and 2 are marked.
            switch (step)
            {
                case 1:
                    SetValue(step1BallImageProperty, ballImagePast);
                    SetValue(step2BallImageProperty, ballImageFuture);
                    SetValue(step3BallImageProperty, ballImageFuture);
                    SetValue(doneBallImageProperty, ballImageFuture);
                    break;

                case 2:
                    SetValue(step1BallImageProperty, ballImagePast);
                    SetValue(step2BallImageProperty, ballImagePast);
                    SetValue(step3BallImageProperty, ballImageFuture);
                    SetValue(doneBallImageProperty, ballImageFuture);
                    break;

                case 3:
                    SetValue(step1BallImageProperty, ballImagePast);
                    SetValue(step2BallImageProperty, ballImagePast);
                    SetValue(step3BallImageProperty, ballImagePast);
                    SetValue(doneBallImageProperty, ballImageFuture);
                    break;

                case 4:
                    SetValue(step1BallImageProperty, ballImagePast);
                    SetValue(step2BallImageProperty, ballImagePast);
                    SetValue(step3BallImageProperty, ballImagePast);
                    SetValue(doneBallImageProperty, ballImagePast);
                    break;

                default:
                    break;
            }
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Runs once, so Step changes made before it are not watched individually; the
        /// CalculateLayout call below then applies whatever Step holds at this point.
        /// </summary>
        private void StepIndicator_Initialized(object sender, EventArgs e)
        {
            // Register for dependency property change notifications
            _stepNotifier = new PropertyChangeNotifier(this, StepProperty);
            // From here on, every change to StepProperty reruns CalculateLayout through
            // StepNotifier_ValueChanged.
            _stepNotifier.ValueChanged += new DependencyPropertyChangedEventHandler(StepNotifier_ValueChanged);

            CalculateLayout();
        }

        /// <summary>
        /// Ignores the old and new values carried in e and recomputes every part from the current
        /// Step and NumSteps.
        /// </summary>
        void StepNotifier_ValueChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            CalculateLayout();
        }

        #endregion
    }
}
