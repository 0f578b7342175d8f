/*
 * Start-up tests for the splash screen, the background ClientWorker and the main window's saved
 * layout. The worker test clears the static handlers and the synchronization context first, and
 * restores the context afterwards, so other tests' windows cannot receive its events. The layout
 * test sets the user settings, closes one main window and checks that a new window opens with the
 * same bounds.
 */
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Fenrofen.Node.Client.Tests
{
    public class StartTests
    {
        [Fact]
        public void SplashListsPresentComponentsWithTheirVersionAndMissingOnesWithTheirError()
        {
            string components = Helpers.Text(new SplashForm(), "labelInfo");

            Assert.Contains("Fenrofen-Commons-EnNodeClient v.", components);
            // A component that loads is listed with its full version; one that fails to load is
            // listed with its load error.
            Assert.Contains("Fenrofen.Commons.GenericCollectionLibrary v.1.0.1.2", components);
            Assert.Contains("Fenrofen.Commons.Core Could not load", components);
        }

        [Fact]
        public void ClientWorkerChecksEndWhenStopped()
        {
            // The main windows of the other tests stay subscribed, so the count is made the only
            // listener, and the worker's end is handled on a pool thread, not posted to a window's.
            foreach (string handlers in new string[] { "_networkStatusChanged", "_clientUpdateAvailability" })
                typeof(ClientWorker).GetField(handlers, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // The current context is kept so that finally can put it back for the later tests.
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            int checks = 0;
            // The count is changed with Interlocked, since the worker raises the event on its own
            // thread.
            ClientWorker.NetworkStatusChangeHandler counter = delegate(bool isConnected) { Interlocked.Increment(ref checks); };
            ClientWorker.OnNetworkStatusChangeEvent += counter;
            try
            {
                ClientWorker.StartClientWorker();
                // SpinUntil waits up to 10000 ms for the first check.
                Assert.True(SpinWait.SpinUntil(() => checks == 1, 10000));
                ClientWorker.StopClientWorker();

                // The stop lands after the ten-second pause that follows a check.
                Thread.Sleep(12000);
                // A count still at 1 after the wait shows that no second check ran once the worker
                // was stopped.
                Assert.Equal(1, checks);
            }
            finally
            {
                ClientWorker.OnNetworkStatusChangeEvent -= counter;
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        [Fact]
        public void WindowLayoutIsSavedOnCloseAndRestored()
        {
            // Known starting settings, so the restored bounds can only come from what Close saved.
            UserSettings.Default.MDI_LOCATION_X = UserSettings.Default.MDI_LOCATION_Y = 0;
            UserSettings.Default.MDI_SIZE_WIDTH = UserSettings.Default.MDI_SIZE_HEIGHT = 500;
            MainForm closed = new MainForm(delegate(string status) { });
            closed.Show();
            closed.Bounds = new Rectangle(40, 30, 800, 600);
            // The size is read back after it is set, since the window may adjust the requested
            // size.
            Size size = closed.Size;
            closed.Close();

            MainForm restored = new MainForm(delegate(string status) { });
            restored.Show();

            Assert.Equal(new Point(40, 30), restored.Location);
            Assert.Equal(size, restored.Size);
            // The window must reopen in the normal state, not minimized or maximized.
            Assert.Equal(FormWindowState.Normal, restored.WindowState);
            restored.Close();
        }
    }
}
