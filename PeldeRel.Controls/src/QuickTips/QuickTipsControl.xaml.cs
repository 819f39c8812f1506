/*
 * Drives a six-step guided tour shown as one callout that moves over a window. Each tip entry
 * supplies header and body text, a canvas position, a wedge offset and rotation, and optional
 * actions run when the tip opens or closes. One index selects the current tip: becoming visible
 * applies it, Previous and Next run its close action, step the index with wraparound and apply the
 * new tip, and Close runs the close action, resets to the first tip and hides the control. The
 * actions change elements found by name in the window held in UIWindow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using PeldeRel.Presentation.Controls;

namespace PeldeRel.Controls.QuickTips
{
    public partial class QuickTipsControl
    {
        /// <summary>
        /// QuickTipsClosed is raised at the end of ButtonClose_Click. FirstQuickTipOpened is raised
        /// by the first tip's open action, so it fires every time tip 1 is applied: on becoming
        /// visible at index 0, or on wrapping back to it.
        /// </summary>
        public event Action QuickTipsClosed;
        public event Action FirstQuickTipOpened;

        #region Dependency Properties
        /// <summary>
        /// Defaults to "Quick Tip" until ApplyCurrentTip copies in a tip's header; DataContext is
        /// this control, so bindings on these property names resolve here.
        /// </summary>
        public static readonly DependencyProperty HeaderTextProperty =
            DependencyProperty.Register("HeaderText", typeof(string), typeof(QuickTipsControl), new UIPropertyMetadata("Quick Tip"));

        public string HeaderText
        {
            get { return (string)GetValue(HeaderTextProperty); }
            set { SetValue(HeaderTextProperty, value); }
        }

        public static readonly DependencyProperty TipTextProperty =
            DependencyProperty.Register("TipText", typeof(string), typeof(QuickTipsControl), new UIPropertyMetadata(string.Empty));

        public string TipText
        {
            get { return (string)GetValue(TipTextProperty); }
            set { SetValue(TipTextProperty, value); }
        }

        /// <summary>
        /// Setting Top copies the value into the attached Canvas.Top. ApplyCurrentTip writes
        /// Canvas.Top directly instead, so Top keeps whatever was last assigned to it when tips
        /// change.
        /// </summary>
        public static readonly DependencyProperty TopProperty =
            DependencyProperty.Register("Top", typeof(double), typeof(QuickTipsControl), new UIPropertyMetadata(0.0, TopPropertyChanged));

        public double Top
        {
            get { return (double)GetValue(TopProperty); }
            set { SetValue(TopProperty, value); }
        }

        private static void TopPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            dependencyObject.SetValue(Canvas.TopProperty, dependencyPropertyChangedEventArgs.NewValue);
        }

        /// <summary>
        /// Mirrors into Canvas.Left the same way Top mirrors into Canvas.Top, and is likewise
        /// bypassed by ApplyCurrentTip.
        /// </summary>
        public static readonly DependencyProperty LeftProperty =
            DependencyProperty.Register("Left", typeof(double), typeof(QuickTipsControl), new UIPropertyMetadata(0.0, LeftPropertyChanged));

        public double Left
        {
            get { return (double)GetValue(LeftProperty); }
            set { SetValue(LeftProperty, value); }
        }

        private static void LeftPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            dependencyObject.SetValue(Canvas.LeftProperty, dependencyPropertyChangedEventArgs.NewValue);
        }

        public static readonly DependencyProperty WedgeOffsetXProperty =
            DependencyProperty.Register("WedgeOffsetX", typeof(double), typeof(QuickTipsControl), new UIPropertyMetadata(0.0, WedgeOffsetXChanged));


        public double WedgeOffsetX
        {
            get { return (double)GetValue(WedgeOffsetXProperty); }
            set { SetValue(WedgeOffsetXProperty, value); }
        }

        /// <summary>
        /// Either branch writes the new value into translation.X, so the wedge shifts horizontally
        /// by exactly WedgeOffsetX; for example, tip 2's -140 moves it 140 units left. The callback
        /// runs only when the value actually changes, and it is ignored for objects that are not a
        /// QuickTipsControl.
        /// </summary>
        private static void WedgeOffsetXChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            var quicktipsControl = dependencyObject as QuickTipsControl;
            if (quicktipsControl != null)
            {
                if ((double)dependencyPropertyChangedEventArgs.NewValue == 0)
                {
                    quicktipsControl.translation.X = (double)0;
                }
                else
                {
                    quicktipsControl.translation.X = (double)dependencyPropertyChangedEventArgs.NewValue;
                }
            }
        }

        public static readonly DependencyProperty WedgeOffsetYProperty =
            DependencyProperty.Register("WedgeOffsetY", typeof(double), typeof(QuickTipsControl), new UIPropertyMetadata(0.0, WedgeOffsetYChanged));

        public double WedgeOffsetY
        {
            get { return (double)GetValue(WedgeOffsetYProperty); }
            set { SetValue(WedgeOffsetYProperty, value); }
        }

        /// <summary>
        /// Same as WedgeOffsetXChanged but for translation.Y; for example, tips 1, 3 and 5 use 310
        /// and tip 2 uses 20.
        /// </summary>
        private static void WedgeOffsetYChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            var quicktipsControl = dependencyObject as QuickTipsControl;
            if (quicktipsControl != null)
            {
                if ((double)dependencyPropertyChangedEventArgs.NewValue == 0)
                {
                    quicktipsControl.translation.Y = (double)0;
                }
                else
                {
                    quicktipsControl.translation.Y = (double)dependencyPropertyChangedEventArgs.NewValue;
                }
            }
        }

        public static readonly DependencyProperty WedgeRotationProperty =
            DependencyProperty.Register("WedgeRotation", typeof(double), typeof(QuickTipsControl), new UIPropertyMetadata(0.0, WedgeRotationChanged));

        public double WedgeRotation
        {
            get { return (double)GetValue(WedgeRotationProperty); }
            set { SetValue(WedgeRotationProperty, value); }
        }

        /// <summary>
        /// Copies the new value into rotation.Angle; the tips use 0, 90 and 270 to point the wedge
        /// in different directions.
        /// </summary>
        private static void WedgeRotationChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            var quicktipsControl = dependencyObject as QuickTipsControl;
            if (quicktipsControl != null)
            {
                if ((double)dependencyPropertyChangedEventArgs.NewValue == 0)
                {
                    quicktipsControl.rotation.Angle = (double)0;
                }
                else
                {
                    quicktipsControl.rotation.Angle = (double)dependencyPropertyChangedEventArgs.NewValue;
                }
            }
        }

        /// <summary>
        /// Window whose named elements the tip actions and the Close handler look up with FindName;
        /// it stays null unless set by the host.
        /// </summary>
        public static readonly DependencyProperty UIWindowProperty =
            DependencyProperty.Register("UIWindow", typeof(LorronoWindowCachedCredentials), typeof(QuickTipsControl), new UIPropertyMetadata(null));

        public LorronoWindowCachedCredentials UIWindow
        {
            get { return (LorronoWindowCachedCredentials)GetValue(UIWindowProperty); }
            set { SetValue(UIWindowProperty, value); }
        }

        /// <summary>
        /// PrimaryButtonStyle is put on the Close button only while the last tip is shown.
        /// NormalButtonStyle is used on Loaded and for every other tip.
        /// </summary>
        public static readonly DependencyProperty PrimaryButtonStyleProperty =
            DependencyProperty.Register("PrimaryButtonStyle", typeof(Style), typeof(QuickTipsControl), new UIPropertyMetadata(null));

        public Style PrimaryButtonStyle
        {
            get { return (Style)GetValue(PrimaryButtonStyleProperty); }
            set { SetValue(PrimaryButtonStyleProperty, value); }
        }

        public static readonly DependencyProperty NormalButtonStyleProperty =
            DependencyProperty.Register("NormalButtonStyle", typeof(Style), typeof(QuickTipsControl), new UIPropertyMetadata(null));

        public Style NormalButtonStyle
        {
            get { return (Style)GetValue(NormalButtonStyleProperty); }
            set { SetValue(NormalButtonStyleProperty, value); }
        }
        #endregion

        /// <summary>
        /// Tour steps in display order, indexed by _currentTipIndex. The list is built once in the
        /// constructor and its count drives the wraparound and button visibility.
        /// </summary>
        private List<QuickTipsData> _tips;

        public QuickTipsControl()
        {
            // Kept as one delegate instance so tip 6 can attach it and later detach the same
            // instance. Whenever the scanning message turns invisible (NewValue false) while
            // attached, it shows the spinner panel again, restarts the animation and shows the
            // message, so the indicator stays up for the whole of tip 6.
            DependencyPropertyChangedEventHandler showScanningIndicatorOverride =
                (sender, args) =>
                {
                    if (!(bool)args.NewValue && UIWindow != null)
                    {
                        var spinner = UIWindow.FindName("PanelScanningSpinnerAndMessage") as Panel;
                        if (spinner != null)
                        {
                            spinner.Visibility = Visibility.Visible;
                            var playerControl = UIWindow.FindName("ctrlScanningSpinner") as AnimationPlayer;
                            if (playerControl != null)
                            {
                                playerControl.Visibility = Visibility.Visible;
                                playerControl.StartAnimation();
                            }

                            var tbMessage = UIWindow.FindName("tbScanningMessage") as TextBlock;
                            if (tbMessage != null)
                            {
                                tbMessage.Visibility = Visibility.Visible;
                            }
                        }
                    }
                };

            // Left and Top are canvas coordinates for the callout, and the wedge values feed the
            // translation and rotation callbacks. Tip 4, with all wedge values at 0, leaves the
            // wedge untransformed.
            _tips =
                new List<QuickTipsData>
                {
                    new QuickTipsData
                    {
                        HeaderText = PeldeRel.Resources.Resources.QuickTipsControl_Tip1_Header,
                        TipText = PeldeRel.Resources.Resources.QuickTipsControl_Tip1_Body,
                        Left = 370,
                        Top = 60,
                        WedgeRotation = 270,
                        WedgeOffsetX = 120,
                        WedgeOffsetY = 310,
                        DoThisOnOpen = 
                            () =>
                            {
                                // Raised only when a handler is attached, so opening tip 1 with no
                                // subscribers does nothing beyond showing its text.
                                if (FirstQuickTipOpened != null)
                                {
                                    FirstQuickTipOpened();
                                }
                            }
                    },
                    new QuickTipsData
                    {
                        HeaderText = PeldeRel.Resources.Resources.QuickTipsControl_Tip2_Header,
                        TipText = PeldeRel.Resources.Resources.QuickTipsControl_Tip2_Body,
                        Left = 350,
                        Top = 165,
                        WedgeRotation = 90,
                        WedgeOffsetX = -140,
                        WedgeOffsetY = 20
                    },
                    new QuickTipsData
                    {
                        HeaderText = PeldeRel.Resources.Resources.QuickTipsControl_Tip3_Header,
                        TipText = PeldeRel.Resources.Resources.QuickTipsControl_Tip3_Body,
                        Left = 485,
                        Top = 60,
                        WedgeRotation = 270,
                        WedgeOffsetX = 15,
                        WedgeOffsetY = 310,
                        DoThisOnOpen = 
                            () =>
                            {
                                // Tips 3 and 4 select the backup accordion item, and tip 5 selects
                                // the restore item, so the area the tip points at is expanded.
                                // Each does nothing if UIWindow or the named item is missing.
                                if(UIWindow != null)
                                {
                                    var backupExpander = UIWindow.FindName("backupExpander") as AccordionItem;
                                    if (backupExpander != null)
                                    {
                                        backupExpander.IsSelected = true;
                                    }
                                }
                            }
                    },
                    new QuickTipsData
                    {
                        HeaderText = PeldeRel.Resources.Resources.QuickTipsControl_Tip4_Header,
                        TipText = PeldeRel.Resources.Resources.QuickTipsControl_Tip4_Body,
                        Left = 100,
                        Top = 430,
                        WedgeRotation = 0,
                        WedgeOffsetX = 0,
                        WedgeOffsetY = 0,
                        DoThisOnOpen = 
                            () =>
                            {
                                if(UIWindow != null)
                                {
                                    var backupExpander = UIWindow.FindName("backupExpander") as AccordionItem;
                                    if (backupExpander != null)
                                    {
                                        backupExpander.IsSelected = true;
                                    }
                                }
                            }
                    },
                    new QuickTipsData
                    {
                        HeaderText = PeldeRel.Resources.Resources.QuickTipsControl_Tip5_Header,
                        TipText = PeldeRel.Resources.Resources.QuickTipsControl_Tip5_Body,
                        Left = 485,
                        Top = 100,
                        WedgeRotation = 270,
                        WedgeOffsetX = 15,
                        WedgeOffsetY = 310,
                        DoThisOnOpen = 
                            () =>
                            {
                                if (UIWindow != null)
                                {
                                    var restoreExpander = UIWindow.FindName("restoreExpander") as AccordionItem;
                                    if (restoreExpander != null)
                                    {
                                        restoreExpander.IsSelected = true;
                                    }
                                }
                            }
                    },
                    new QuickTipsData
                    {
                        HeaderText = PeldeRel.Resources.Resources.QuickTipsControl_Tip6_Header,
                        TipText = PeldeRel.Resources.Resources.QuickTipsControl_Tip6_Body,
                        Left = 300,
                        Top = 480,
                        WedgeRotation = 0,
                        WedgeOffsetX = 130,
                        WedgeOffsetY = 0,
                        DoThisOnOpen = 
                            () =>
                            {
                                // Shows the scanning spinner panel, the animation and the message
                                // so tip 6 has something to point at.
                                if (UIWindow != null)
                                {
                                    var spinner = UIWindow.FindName("PanelScanningSpinnerAndMessage") as Panel;
                                    if (spinner != null)
                                    {
                                        spinner.Visibility = Visibility.Visible;
                                        var playerControl = UIWindow.FindName("ctrlScanningSpinner") as AnimationPlayer;
                                        if (playerControl != null)
                                        {
                                            playerControl.Visibility = Visibility.Visible;
                                            playerControl.StartAnimation();
                                        }

                                        var tbMessage = UIWindow.FindName("tbScanningMessage") as TextBlock;
                                        if (tbMessage != null)
                                        {
                                            tbMessage.Visibility = Visibility.Visible;
                                            // Paired with the matching -= in DoThisOnClose, so the
                                            // override holds only while tip 6 is the current tip.
                                            tbMessage.IsVisibleChanged += showScanningIndicatorOverride;
                                        }
                                    }
                                }
                            },
                        DoThisOnClose =
                            () =>
                            {
                                // Undoes tip 6's open action when leaving it by Previous, Next or
                                // Close.
                                if (UIWindow != null)
                                {
                                    var spinner = UIWindow.FindName("PanelScanningSpinnerAndMessage") as Panel;
                                    if (spinner != null)
                                    {
                                        spinner.Visibility = Visibility.Collapsed;
                                        var playerControl = UIWindow.FindName("ctrlScanningSpinner") as AnimationPlayer;
                                        if (playerControl != null)
                                        {
                                            playerControl.Visibility = Visibility.Collapsed;
                                        }
                                        var tbMessage = UIWindow.FindName("tbScanningMessage") as TextBlock;
                                        if (tbMessage != null)
                                        {
                                            // Detaching before collapsing the message matters: if
                                            // the handler were still attached, this collapse would
                                            // trigger it and show the indicator again.
                                            tbMessage.IsVisibleChanged -= showScanningIndicatorOverride;
                                            tbMessage.Visibility = Visibility.Collapsed;
                                        }
                                    }
                                }
                            }
                    }
                };

            // Builds the named elements (buttons, transforms) that the handlers and callbacks
            // below use. The tip actions in _tips run only later, when a tip is applied.
            InitializeComponent();

            DataContext = this;

            Loaded += QuickTipsControl_Loaded;
            IsVisibleChanged += OnIsVisibleChanged;
        }

        /// <summary>
        /// Runs on both show and hide but acts only on show. It reapplies the tip at the current
        /// index, which is 0 after Close, and so runs that tip's open action again.
        /// </summary>
        private void OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            if(IsVisible) ApplyCurrentTip();
        }

        void QuickTipsControl_Loaded(object sender, RoutedEventArgs e)
        {
            ButtonClose.Style = NormalButtonStyle;
        }

        /// <summary>
        /// Must run before the index changes, so that the close action belongs to the tip being
        /// left, not the one being entered.
        /// </summary>
        private void EndCurrentTip()
        {
            if (_tips[_currentTipIndex].DoThisOnClose != null)
            {
                _tips[_currentTipIndex].DoThisOnClose();
            }
        }

        /// <summary>
        /// Runs the open action first, then copies the tip's text, canvas position and wedge values
        /// into this control, and last sets the button states. With six tips, index 0 collapses
        /// Previous, and index 5 collapses Next and gives Close the primary style.
        /// </summary>
        private void ApplyCurrentTip()
        {
            if (_tips[_currentTipIndex].DoThisOnOpen != null)
            {
                _tips[_currentTipIndex].DoThisOnOpen();
            }
            HeaderText = _tips[_currentTipIndex].HeaderText;
            TipText = _tips[_currentTipIndex].TipText;
            // Writes the attached Canvas properties directly rather than through Top and Left.
            SetValue(Canvas.TopProperty, _tips[_currentTipIndex].Top);
            SetValue(Canvas.LeftProperty, _tips[_currentTipIndex].Left);
            WedgeOffsetX = _tips[_currentTipIndex].WedgeOffsetX;
            WedgeOffsetY = _tips[_currentTipIndex].WedgeOffsetY;
            WedgeRotation = _tips[_currentTipIndex].WedgeRotation;
            if (_currentTipIndex == 0)
            {
                ButtonPrevious.Visibility = Visibility.Collapsed;
            }
            else
            {
                ButtonPrevious.Visibility = Visibility.Visible;
            }
            if (_currentTipIndex == _tips.Count - 1)
            {
                ButtonNext.Visibility = Visibility.Collapsed;
                ButtonClose.Style = PrimaryButtonStyle;
            }
            else
            {
                ButtonNext.Visibility = Visibility.Visible;
                ButtonClose.Style = NormalButtonStyle;
            }
        }

        /// <summary>
        /// Kept between 0 and _tips.Count - 1 by the wraparound in the button handlers and by the
        /// reset in Close.
        /// </summary>
        private int _currentTipIndex = 0;
        /// <summary>
        /// Steps back one tip, wrapping from the first to the last: index 0 becomes -1, which is
        /// replaced by 5.
        /// </summary>
        private void ButtonPrevious_Click(object sender, RoutedEventArgs e)
        {
            EndCurrentTip();
            _currentTipIndex--;
            if (_currentTipIndex == -1)
            {
                _currentTipIndex = _tips.Count - 1;
            }
            ApplyCurrentTip();
        }

        /// <summary>
        /// Steps forward one tip, wrapping from the last to the first: index 5 becomes 6, which
        /// equals the count and is replaced by 0.
        /// </summary>
        private void ButtonNext_Click(object sender, RoutedEventArgs e)
        {
            EndCurrentTip();
            _currentTipIndex++;
            if (_currentTipIndex == _tips.Count)
            {
                _currentTipIndex = 0;
            }
            ApplyCurrentTip();
        }

        /// <summary>
        /// Resetting to 0 makes the next showing start at tip 1. Hiding raises IsVisibleChanged,
        /// but IsVisible is then false, so no tip is reapplied. The HelpCover grid is made fully
        /// transparent and stops taking hit tests so it no longer blocks clicks on the window, and
        /// then QuickTipsClosed is raised.
        /// </summary>
        private void ButtonClose_Click(object sender, RoutedEventArgs e)
        {
            EndCurrentTip();
            _currentTipIndex = 0;
            Visibility = Visibility.Hidden;
            var helpCover = UIWindow.FindName("HelpCover") as Grid;
            if (helpCover != null)
            {
                helpCover.Opacity = 0;
                helpCover.IsHitTestVisible = false;
            }
            if (QuickTipsClosed != null)
            {
                QuickTipsClosed();
            }
        }

        /// <summary>
        /// True only while tip 1 is on screen; after Close the index is also 0, but the control is
        /// hidden, so this returns false.
        /// </summary>
        public bool IsFirstQuickTipOn()
        {
            return _currentTipIndex == 0 && IsVisible;
        }
    }
}
