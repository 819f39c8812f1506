/*
 * Backs a modal "please wait" window whose title, heading and description are plain pass-throughs
 * to text blocks, holding no state of their own. A loading spinner in the window is started once
 * the window has loaded.
 */
using System.Windows;

namespace PeldeRel.Controls.Dialogs
{
    /// <summary>
    /// Interaction logic for PleaseWaitPopupWindow.xaml
    /// </summary>
    public partial class PleaseWaitPopupWindow
    {
        public PleaseWaitPopupWindow()
        {
            InitializeComponent();

            // Starting the spinner waits for the Loaded event, so it begins only after the window
            // is loaded and not during construction.
            Loaded += PleaseWaitPopupWindow_Loaded;
        }

        private void PleaseWaitPopupWindow_Loaded(object sender, RoutedEventArgs e)
        {
            downloadingSpinnerControl.StartAnimation();
        }

        public string PleaseWaitDescription
        {
            get { return descriptionTextBlock.Text; }
            set { descriptionTextBlock.Text = value; }
        }

        public string PleaseWaitTitle
        {
            get { return pleaseWaitTextBlock.Text; }
            set { pleaseWaitTextBlock.Text = value; }
        }

        public string PleaseWaitHeadingText
        {
            get { return headingTextBlock.Text; }
            set { headingTextBlock.Text = value; }
        }
    }
}
