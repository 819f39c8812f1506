using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Connected.Agent.Properties;
using log4net;

namespace PeldeRel.Source.BackgroundService
{
    /// <summary>
    /// Receives the notifications the agent service pushes to this program. It listens on
    /// 127.0.0.1 at the MessageListenerPort setting; the agent connects and sends one message per
    /// line, a name and an optional argument after the first space ("UiCFileCacheUpdated C:\x").
    /// Each message calls the AgentApplicationContext method of the same name.
    /// Start blocks, so BackgroundNotifier runs it on its own thread and waits for Started.
    /// </summary>
    public class MessageListener
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(MessageListener));

        private TcpListener _listener;
        private TcpClient _client;
        private volatile bool _started;
        private volatile bool _stopping;

        public bool Started
        {
            get { return _started; }
        }

        public void Start()
        {
            var port = CommonSettings.Default.MessageListenerPort;
            try
            {
                _listener = new TcpListener(IPAddress.Loopback, port);
                _listener.Start();
            }
            catch (Exception e)
            {
                Log.Error("Could not listen for agent notifications on port " + port, e);
                throw;
            }
            _started = true;
            Log.Info("Listening for agent notifications on port " + port);

            try
            {
                // One agent connection at a time; it may send any number of lines before closing.
                while (!_stopping)
                {
                    _client = _listener.AcceptTcpClient();
                    try
                    {
                        using (var reader = new StreamReader(_client.GetStream(), Encoding.UTF8))
                        {
                            string line;
                            while ((line = reader.ReadLine()) != null)
                            {
                                Handle(line);
                            }
                        }
                    }
                    catch (IOException e)
                    {
                        // A dropped connection ends only that connection.
                        if (!_stopping)
                        {
                            Log.Warn("Agent notification connection lost.", e);
                        }
                    }
                    finally
                    {
                        _client.Close();
                    }
                }
            }
            catch (Exception e)
            {
                // Stop closes the socket under a blocked accept or read; anything else is logged.
                if (!_stopping)
                {
                    Log.Error("Notification listener failed.", e);
                }
            }
            Log.Debug("Notification listener ended.");
        }

        public void Stop()
        {
            _stopping = true;
            if (_listener != null)
            {
                _listener.Stop();
            }
            if (_client != null)
            {
                _client.Close();
            }
        }

        private static void Handle(string line)
        {
            var message = line.Trim();
            if (message.Length == 0)
            {
                return;
            }
            var space = message.IndexOf(' ');
            var name = space < 0 ? message : message.Substring(0, space);
            var argument = space < 0 ? null : message.Substring(space + 1);
            Log.Debug("Agent notification: " + name);
            try
            {
                // A failing subscriber must not end the listener.
                Notify(name, argument);
            }
            catch (Exception e)
            {
                Log.Error("Agent notification " + name + " failed.", e);
            }
        }

        private static void Notify(string name, string argument)
        {
            var context = AgentApplicationContext.Instance;
            switch (name)
            {
                case "NewSharedSecret":
                    context.NewSharedSecret(argument);
                    break;
                case "BackupComplete":
                    context.BackupComplete();
                    break;
                case "BackupFailed":
                    context.BackupFailed();
                    break;
                case "CancelBackup":
                    context.CancelBackup();
                    break;
                case "RestoreComplete":
                    context.RestoreComplete();
                    break;
                case "RestoreFailed":
                    context.RestoreFailed();
                    break;
                case "ScheduledBackupStarted":
                    context.ScheduledBackupStarted();
                    break;
                case "MissedBackup":
                    context.MissedBackup();
                    break;
                case "BackupScheduleChanged":
                    context.BackupScheduleChanged();
                    break;
                case "UiCFileCacheUpdated":
                    context.UiCFileCacheUpdated(argument);
                    break;
                case "CancelAccount":
                    context.CancelAccount();
                    break;
                case "ActivateAccount":
                    context.ActivateAccount();
                    break;
                case "SetAccountMigrated":
                    context.SetAccountMigrated(argument);
                    break;
                case "MigrationSucceeded":
                    context.MigrationSucceeded();
                    break;
                case "MigrationFailed":
                    context.MigrationFailed();
                    break;
                default:
                    Log.Warn("Unknown agent notification: " + name);
                    break;
            }
        }
    }
}
