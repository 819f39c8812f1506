using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace PeldeRel.Presentation.Controls
{
    /// <summary>
    /// Base window of the application's dialogs. The window commands (minimize,
    /// restore, maximize) are routed to overridable handlers, and closing can be
    /// blocked with AllowClose while an operation runs.
    /// </summary>
    public class LorronoWindow : AnimatedWindow
    {
        private bool _allowClose = true;

        public LorronoWindow()
        {
            CommandBindings.Add(new CommandBinding(SystemCommands.MinimizeWindowCommand, OnMinimizeCommand));
            CommandBindings.Add(new CommandBinding(SystemCommands.RestoreWindowCommand, OnRestoreCommand));
            CommandBindings.Add(new CommandBinding(SystemCommands.MaximizeWindowCommand, OnMaximizeCommand));
        }

        /// <summary>
        /// While false, every attempt to close the window is cancelled.
        /// </summary>
        public bool AllowClose
        {
            get { return _allowClose; }
            set { _allowClose = value; }
        }

        protected virtual void OnMinimizeCommand(object sender, ExecutedRoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        protected virtual void OnRestoreCommand(object sender, ExecutedRoutedEventArgs e)
        {
            WindowState = WindowState.Normal;
        }

        protected virtual void OnMaximizeCommand(object sender, ExecutedRoutedEventArgs e)
        {
            WindowState = WindowState.Maximized;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            if (!AllowClose)
            {
                e.Cancel = true;
            }
            base.OnClosing(e);
        }
    }
}
