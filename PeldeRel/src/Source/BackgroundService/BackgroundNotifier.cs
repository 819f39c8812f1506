/*
 * Runs a MessageListener on its own thread and waits until the listener reports itself started. It
 * then tells the agent service, through IAgentServiceApi, that the notifier is available, passing
 * the current process id. Stop tears things down in reverse order: the listener first, then its
 * thread.
 */
using System;
using System.Diagnostics;
using System.Threading;
using PeldeRel.Source.BackgroundService;
using log4net;

namespace PeldeRel.Source.BackgroundService
{
    public class BackgroundNotifier
    {
        private MessageListener _listener = new MessageListener();
        private readonly IAgentServiceApi _serviceApi = SoapAgentServiceApi.GetInstance();
        private static readonly ILog Log = LogManager.GetLogger(typeof (BackgroundNotifier));
        private Thread _listenerThread;


        public void Start()
        {
            try
            {
                _listenerThread = new Thread(_listener.Start);
                _listenerThread.Start();

                // Polls every 200 ms with no timeout, so Start blocks for as long as the listener
                // never sets Started. The announcement below is never sent before that flag is
                // true.
                while (!_listener.Started)
                {
                    Log.Debug("Waiting for notifier listener.");
                    Thread.Sleep(200);
                }

                Log.Debug("Announcing that notifier listener is available.");
                bool success =
                    _serviceApi.BackGroundNotifierAvailable(true,
                                                            (UInt32)Process.GetCurrentProcess().Id);


                if (!success)
                {
                    throw (new Exception("Fatal exception trying to contact AgentService"));
                }
            }
            catch (Exception e)
            {
                // Every failure reaches the caller wrapped in this outer exception, including the
                // false return above.
                throw new Exception("Error happened while starting the background notifier service.", e);
            }
        }

        public void Stop()
        {
            // The null checks let Stop be called more than once; later calls do nothing.
            if (_listener != null)
            {
                Log.Debug("Trying to stop the listener");
                _listener.Stop();
                _listener = null;
                Log.Debug("Listener stopped.");
            }

            if (_listenerThread != null)
            {
                Log.Debug("Trying to abort the thread");

                _listenerThread.Abort();
                _listenerThread = null;

                Log.Debug("Thread aborted.");
            }
        }
    }
}
