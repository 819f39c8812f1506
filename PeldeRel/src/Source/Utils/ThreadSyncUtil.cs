using System;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace PeldeRel.Source.Utils {
    public static class ThreadSyncUtil {
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        public static void DoEvents() {
            // Forcibly process WM_PAINT.
            DispatcherFrame frame = new DispatcherFrame();
            // Background priority runs after pending render and input work, so the nested frame exits
            // only once those are drained.
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background, new DispatcherOperationCallback(ExitFrame), frame);
            // Runs a nested message loop until ExitFrame clears Continue.
            Dispatcher.PushFrame(frame);
        }

        public static object ExitFrame(object f) {
            ((DispatcherFrame)f).Continue = false;
            return null;
        }

        public static void MessageWaitForMultipleObjects(WaitHandle[] waitHandles, int millisecondsPollingTimeout = 100) {
            // On the UI thread, waiting in short slices and pumping messages in between keeps the
            // window responsive.
            if (Application.Current != null && Application.Current.Dispatcher.Thread.ManagedThreadId == Thread.CurrentThread.ManagedThreadId) {
                // WaitAll with more than one handle throws on an STA thread, which the WPF UI
                // thread normally is, so each handle is waited on in turn.
                foreach (WaitHandle handle in waitHandles) {
                    while (!handle.WaitOne(millisecondsPollingTimeout)) {
                        DoEvents();
                    }
                }
            }
            else {
                // Background threads block with no timeout.
                WaitHandle.WaitAll(waitHandles);
            }
        }

        public static void MessageWaitAll(this WaitHandle waitHandle, int millisecondsPollingTimeout = 100) {

            MessageWaitForMultipleObjects(new WaitHandle[] { waitHandle }, millisecondsPollingTimeout);
        }
    }
}
