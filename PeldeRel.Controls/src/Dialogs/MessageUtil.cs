using System.Windows;

namespace PeldeRel.Controls.Dialogs
{
    /// <summary>
    /// Message boxes shown by the controls.
    /// </summary>
    public static class MessageUtil
    {
        /// <summary>
        /// Shows an error box over the window that holds owner; with no owner, or one not yet in a
        /// window, the box has no owner.
        /// </summary>
        public static void ShowError(DependencyObject owner, string title, string message)
        {
            Window window = owner != null ? Window.GetWindow(owner) : null;
            if (window != null)
            {
                MessageBox.Show(window, message, title, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            else
            {
                MessageBox.Show(message, title, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
