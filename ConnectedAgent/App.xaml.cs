using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows;
using PeldeRel;
using PeldeRel.Controls.Dialogs;
using PeldeRel.Source;
using log4net;

namespace ConnectedAgent
{
    /// <summary>
    /// Starts the agent's user interface: the application context and its command line, the
    /// services, then the main window; on exit it says goodbye to the agent and stops.
    /// </summary>
    public partial class App : Application
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(App));

        private AgentApplicationContext _context;
        private PleaseWaitPopupWindow _pleaseWait;
        private bool _servicesStarted;
        private bool _stopped;

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            // Must be the first touch of the context: ApplicationContext.Instance would make a
            // plain ApplicationContext, and every later cast to AgentApplicationContext would fail.
            _context = AgentApplicationContext.Instance;
            try
            {
                _context.Startup(e);
            }
            catch (StartupParametersException ex)
            {
                // The parameters were never built, so only the rejected switches can be shown.
                MessageBox.Show(string.Join(Environment.NewLine, ex.ComandLineArgumentsErrorList ?? new List<string>()),
                    AgentApplicationContext.AgentProcessName, MessageBoxButton.OK, MessageBoxImage.Error);
                Shutdown(1);
                return;
            }

            if (_context.UserRequestsCommandLineArgumentHelp)
            {
                ShowCommandLineArgumentHelp();
                Shutdown(0);
                return;
            }

            // The culture switch is parsed by the context but applied here.
            if (!string.IsNullOrEmpty(_context.CultureOverrideValue))
            {
                var culture = new CultureInfo(_context.CultureOverrideValue);
                Thread.CurrentThread.CurrentUICulture = culture;
                CultureInfo.DefaultThreadCurrentUICulture = culture;
            }

            _context.OnRetryPrompt += ContextRetryPrompt;
            _context.OnStartWaiting += ContextStartWaiting;
            _context.OnStopWaiting += ContextStopWaiting;
            _context.OnShutdown += ContextShutdown;

            try
            {
                _context.StartServices();
            }
            catch (Exception ex)
            {
                // BackgroundNotifier.Start wraps every failure to reach the agent in an Exception.
                Log.Error("The agent service could not be reached.", ex);
                _stopped = true;
            }
            _servicesStarted = true;
            if (_stopped)
            {
                // The agent could not be reached, or a call to it failed while the services started
                // and the context has stopped.
                MessageBox.Show("The agent service could not be reached.", AgentApplicationContext.AgentProcessName,
                    MessageBoxButton.OK, MessageBoxImage.Error);
                Shutdown(1);
                return;
            }

            // The view models of the main window talk to the agent, so it is made after the
            // services have started.
            MainWindow = new MainWindow(_context);
            MainWindow.Show();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            // After the context stopped itself (a call to the agent failed) there is no one to say
            // goodbye to, and Goodbye would build a new connection and wait for the agent again.
            if (_servicesStarted && !_stopped)
            {
                _context.OnShutdown -= ContextShutdown;
                _context.Goodbye();
                _context.Stop();
            }
            base.OnExit(e);
        }

        /// <summary>
        /// DisplayCommandLineArgumentHelp writes to the console, which a windowed program does
        /// not have, so its text is caught and shown in a message box.
        /// </summary>
        private void ShowCommandLineArgumentHelp()
        {
            TextWriter console = Console.Out;
            var usage = new StringWriter();
            Console.SetOut(usage);
            try
            {
                _context.DisplayCommandLineArgumentHelp();
            }
            finally
            {
                Console.SetOut(console);
            }
            MessageBox.Show(usage.ToString(), AgentApplicationContext.AgentProcessName, MessageBoxButton.OK,
                MessageBoxImage.Information);
        }

        #region Context events (raised on any thread)

        private bool ContextRetryPrompt(string header, string message)
        {
            // Blocks the calling request until the user has answered.
            return Dispatcher.Invoke(() =>
                MessageBox.Show(message, header, MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes);
        }

        private void ContextStartWaiting()
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                if (_pleaseWait != null)
                {
                    return;
                }
                _pleaseWait = new PleaseWaitPopupWindow
                {
                    PleaseWaitHeadingText = AgentApplicationContext.AgentProcessName,
                    PleaseWaitTitle = "Please wait",
                    PleaseWaitDescription = "Waiting for the agent service to answer."
                };
                if (MainWindow != null && MainWindow.IsVisible)
                {
                    _pleaseWait.Owner = MainWindow;
                }
                _pleaseWait.Show();
            }));
        }

        private void ContextStopWaiting()
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                if (_pleaseWait != null)
                {
                    _pleaseWait.Close();
                    _pleaseWait = null;
                }
            }));
        }

        private void ContextShutdown()
        {
            Log.Warn("The application context is stopping; closing the user interface.");
            _stopped = true;
            // While the services start, OnStartup ends the program itself, with its message and code.
            if (_servicesStarted)
            {
                Dispatcher.BeginInvoke(new Action(Shutdown));
            }
        }

        #endregion
    }
}
