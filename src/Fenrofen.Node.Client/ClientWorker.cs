/*
 * Runs a background loop that, every ten seconds until stopped, checks network connectivity and
 * raises two static events for subscribers. StartClientWorker builds a BackgroundWorker and starts
 * DoWork on a pool thread, so handlers run off the UI thread. StopClientWorker only sets the
 * cancellation flag, which the loop reads once per pass. WorkDone then traces an error, or starts
 * a fresh worker after a finish that was neither an error nor a stop.
 */
namespace Fenrofen.Node.Client
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Threading;
    using Fenrofen.Node.Client.Utility;

    internal static class ClientWorker
    {
        /// <summary>
        /// Shared by DoWork and StopClientWorker; each start replaces it, so a stop reaches only
        /// the newest worker.
        /// </summary>
        private static BackgroundWorker _worker = null;

        public delegate void NetworkStatusChangeHandler(bool isConnected);
        private static event NetworkStatusChangeHandler _networkStatusChanged;
        public static event NetworkStatusChangeHandler OnNetworkStatusChangeEvent
        {
            add
            {
                _networkStatusChanged += value;
            }
            remove
            {
                _networkStatusChanged -= value;
            }
        }

        public delegate void ClientUpdateUvailabilityHandler(bool isCurrentVersion);
        private static event ClientUpdateUvailabilityHandler _clientUpdateAvailability;
        public static event ClientUpdateUvailabilityHandler OnClientUpdateUvailabilityEvent
        {
            add
            {
                _clientUpdateAvailability += value;
            }
            remove
            {
                _clientUpdateAvailability -= value;
            }
        }

        public static void StartClientWorker()
        {
            _worker = new BackgroundWorker();
            // CancelAsync throws InvalidOperationException unless this is set, so StopClientWorker
            // depends on it.
            _worker.WorkerSupportsCancellation = true;
            _worker.DoWork += new DoWorkEventHandler(DoWork);
            _worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WorkDone);
            _worker.RunWorkerAsync();
        }

        /// <summary>
        /// Returns at once; the loop sees the flag on its next pass, up to ten seconds later.
        /// </summary>
        public static void StopClientWorker()
        {
            if (_worker != null)
                _worker.CancelAsync();
        }

        private static void WorkDone(object sender, RunWorkerCompletedEventArgs e)
        {
            // http://msdn2.microsoft.com/en-us/library/system.componentmodel.runworkercompletedeventargs.aspx (see Remarks)
            // Check for errors and do not continue if an exception occurred.
            if (e.Error != null)
            {
                Trace.Write(e.Error.Message);
                Trace.Write(e.Error.StackTrace);
            }
            else if (!e.Cancelled)
            {
                // A worker that ends without an error is replaced by a fresh one, so the checks
                // keep running after a normal finish; an error or a stop ends the cycle for good.
                StartClientWorker();
            }
        }

        /// <summary>
        /// Ends only when cancellation is seen or an exception escapes, which reaches WorkDone as
        /// e.Error.
        /// </summary>
        private static void DoWork(object sender, DoWorkEventArgs e)
        {
            while (_worker != null)
            {
                // e.Cancel marks the run as cancelled, so WorkDone does not restart it.
                if (_worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // Check network connectivity
                if (_networkStatusChanged != null)
                    _networkStatusChanged(NetUtil.IsConnected());

                // Check for client application updates
                if (_clientUpdateAvailability != null)
                    _clientUpdateAvailability(true);

                // Sets the polling period and the longest delay before a stop takes effect.
                Thread.Sleep(10000);
            }
        }
    }
}
