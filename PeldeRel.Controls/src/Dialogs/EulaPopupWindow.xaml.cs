namespace PeldeRel.Controls.Dialogs {
    using System.Windows;
    using PeldeRel.Presentation.Controls;

    /// <summary>
    ///     Interaction logic for EulaPopupWindow.xaml.
    /// </summary>
    public partial class EulaPopupWindow : LorronoWindow {
        /// <summary>
        ///     Initializes a new instance of the EulaPopupWindow class.
        /// </summary>
        public EulaPopupWindow() : base() {
            // Loads the XAML and wires BtnCloseClick to btnClose; without it the named elements
            // stay null and the button does nothing.
            InitializeComponent();
        }

        /// <summary>
        /// Closes the popup window
        /// </summary>
        /// <param name="sender">
        /// Sender object from the click event
        /// </param>
        /// <param name="e">
        /// Arguments collected from the click event
        /// </param>
        private void BtnCloseClick(object sender, RoutedEventArgs e) {
            // No DialogResult is set, so closing signals no acceptance to the caller.
            Close();
        }
    }
}
