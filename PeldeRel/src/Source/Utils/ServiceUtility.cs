using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using log4net;

namespace PeldeRel.Source.Utils
{
    /// <summary>
    /// Service and process control for the agent and its UI, plus the window message used to raise
    /// an already running UI.
    /// </summary>
    public class ServiceUtility
    {
        // Provides a way to bring the UI app to focus when the user tries to run a second instance
        // http://pinvoke.net/default.aspx/user32.sendmessagetimeout
        // http://msdn.microsoft.com/en-us/library/windows/desktop/ms644952%28v=vs.85%29.aspx#system

        // SendMessageTimeout accepts nullpointers for wparam and lparam, but .NET won't allow it, so we need to use PostMessage instead.
        // The window message should be unique to us to prevent us from trying to bring other apps to focus.
        public const int HWND_BROADCAST = 0xffff;
        /// <summary>
        /// Every process that registers this same name gets the same message id, so a second
        /// instance can post it with PostMessage to HWND_BROADCAST. RegisterWindowMessage returns 0
        /// on failure.
        /// </summary>
        public readonly static int WM_SHOWCBAGTUI = RegisterWindowMessage("WM_SHOWCBAGTUI");

        [DllImport("user32")]
        public static extern int RegisterWindowMessage(string message);

        [DllImport("user32")]
        public static extern bool PostMessage(nint hwnd, int msg, nint wparam, nint lparam);

        private const int AGENT_SERVICE_TIMEOUT_MS = 1000;

        public readonly static String AGENT_SERVICE_NAME = "AgentService";

        private static readonly ILog log = LogManager.GetLogger(typeof(ServiceUtility));

        public static bool IsAgentServiceRunning()
        {
            try
            {
                var service = new ServiceController(AGENT_SERVICE_NAME);
                // A missing service throws when Status is read and is reported as not running.
                return service.Status == ServiceControllerStatus.Running;
            }
            catch (Exception e)
            {
                log.Warn("Failed to get service status: " + e);
                return false;
            }
        }

        public static bool IsAgentServiceInstalled()
        {
            log.Debug("Checking for installed AgentService.");

            // GetServices is outside any try, so its exceptions reach the caller. The name match
            // is case-sensitive.
            var services = ServiceController.GetServices();
            foreach (var service in services)
            {
                if (service.ServiceName == AGENT_SERVICE_NAME)
                {
                    log.Warn("Installed AgentService found.");
                    return true;
                }
            }

            log.Warn("No installed AgentService found.");
            return false;
        }

        public static bool AreTwoOrMoreInstancesRunning(string processName)
        {
            var processNameCount = Process.GetProcessesByName(processName);
            // The count includes the calling process when it has this name, so 1 means only this
            // instance is running.
            return processNameCount.Length > 1;
        }

        public static bool IsSpecifiedAppRunning(string processName)
        {
            var processNameCount = Process.GetProcessesByName(processName);
            return processNameCount.Length > 0;
        }

        /// <summary>
        /// Returns the session ID of a currently running process by name, or -1 if the process is undefined or could not be determined.
        /// 
        /// If multiple processes of the same name are running, the session ID is not guaranteed to be that of the process we're looking for.
        /// (Time constraints means we're not going to pursue this direction for now, but if the same-name-different-session-running problem becomes a thing,
        /// this could be a real denial-of-service vulnerability which an attacker could use to force quit restart us arbitrarily many times),
        /// </summary>
        /// <param name="processName"></param>
        /// <returns>the session ID of the specified process</returns>
        public static int GetProcessSession(string processName)
        {
            var processes = Process.GetProcessesByName(processName);
            // Returns -1 when at most one process has this name. Otherwise it returns the session
            // of the first process that is not the caller.
            if (processes.Length > 1)
            {
                // Since there's only supposed to be one of us running, we want to ignore any other processes who have our name.
                var currentProcess = Process.GetCurrentProcess();
                foreach (
                    var process in processes.Where(process => !(process.Id == currentProcess.Id)))
                {
                    return process.SessionId;
                }
                return -1;
            }
            return -1;
        }

        public static void KillProcess(string processName)
        {
            log.ErrorFormat("Terminating all instances of process: [{0}]", processName);

            var currentProcess = Process.GetCurrentProcess();
            var processes = Process.GetProcessesByName(processName);
            foreach (var process in processes)
            {
                // The calling process is skipped here, so callers can kill other copies of
                // themselves. An exception from Kill leaves the loop and reaches the caller.
                if (process.Id != currentProcess.Id)
                {
                    log.ErrorFormat("Terminating process: [{0}] id:[{1}]", processName, process.Id);
                    process.Kill();
                }
            }
        }

        public static void ExitUIApp(string processName)
        {
            // Other instances are killed before this one. Killing itself first would end the
            // process before the others were reached.
            KillProcess(processName);

            //Note: This task will not be able to run unless you have started it from an elevated command prompt.
            log.Error("Terminating self");
            var thisProcess = Process.GetCurrentProcess();
            thisProcess.Kill();
        }

        /// <summary>
        /// Starts the Agent service. Returns true if the service was started in the timeout period (currently 1 sec).
        /// </summary>
        /// <returns></returns>
        public static bool StartService()
        {
            log.Warn("Starting the AgentService.");

            var service = new ServiceController(AGENT_SERVICE_NAME);
            var serviceStarted = false;
            try
            {
                var timeout = TimeSpan.FromMilliseconds(AGENT_SERVICE_TIMEOUT_MS);
                service.Start();
                // WaitForStatus throws System.ServiceProcess.TimeoutException after 1 second, and
                // Start throws if the service is already running. Both make this return false.
                service.WaitForStatus(ServiceControllerStatus.Running, timeout);
                serviceStarted = true;
            }
            catch (Exception e)
            {
                log.Error("Error starting AgentService: " + e.ToString());
            }
            return serviceStarted;
        }

        /// <summary>
        /// Stops the Agent service. Returns true if the service was shutdown in the timeout period (currently 1 sec).
        /// </summary>
        /// <returns></returns>
        public static bool StopService()
        {
            log.Warn("Stopping the AgentService.");

            var service = new ServiceController(AGENT_SERVICE_NAME);
            var serviceStopped = false;
            try
            {
                var timeout = TimeSpan.FromMilliseconds(AGENT_SERVICE_TIMEOUT_MS);
                service.Stop();
                // Same timeout rule as StartService. If the service is still stopping after 1
                // second, this returns false.
                service.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                serviceStopped = true;
            }
            catch (Exception e)
            {
                log.Error("Error stopping AgentService: " + e.ToString());
            }
            return serviceStopped;
        }
    }
}
