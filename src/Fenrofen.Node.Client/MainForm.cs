using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Fenrofen.Commons.EnNodeClient;
using Fenrofen.Node.Client.Controller;
using Fenrofen.Node.Client.Data;
using Fenrofen.Node.Client.Domain;
using Fenrofen.Node.Client.Panels;

namespace Fenrofen.Node.Client
{
    /// <summary>
    /// The main window: a toolbar, the panel of the current task and a status strip. It joins the
    /// panels to a download controller and keeps its layout in the user settings.
    /// </summary>
    public partial class MainForm : Form
    {
        private readonly DataService _dataService;
        private ProgressForm _progressForm;

        public MainForm(SpalshScreenUpdateHandler splashScreenUpdate)
        {
            InitializeComponent();

            UserSettings settings = UserSettings.Default;
            this.Size = new Size(settings.MDI_SIZE_WIDTH, settings.MDI_SIZE_HEIGHT);
            this.Location = new Point(settings.MDI_LOCATION_X, settings.MDI_LOCATION_Y);
            if (!String.IsNullOrEmpty(settings.MID_STATE))
                this.WindowState = (FormWindowState)Enum.Parse(typeof(FormWindowState), settings.MID_STATE);

            splashScreenUpdate("Opening the local store...");
            _dataService = new DataService(Path.Combine(Application.LocalUserAppDataPath, "ClientDB.xml"));

            ClientWorker.OnNetworkStatusChangeEvent += new ClientWorker.NetworkStatusChangeHandler(OnNetworkStatusChange);
            ClientWorker.OnClientUpdateUvailabilityEvent += new ClientWorker.ClientUpdateUvailabilityHandler(OnClientUpdateAvailability);
            // The client worker reports from its own thread as soon as it starts, so the handle
            // that Invoke needs is made now rather than when the window is first shown.
            CreateHandle();
        }

        /// <summary>
        /// Shows the panel in place of the current one, which is disposed once the event that
        /// replaced it has been handled.
        /// </summary>
        private void ShowPanel(BaseControl panel)
        {
            foreach (Control previous in panelMain.Controls)
                BeginInvoke(new MethodInvoker(previous.Dispose));
            panelMain.Controls.Clear();

            if (panel == null)
                return;
            panel.Dock = DockStyle.Fill;
            panelMain.Controls.Add(panel);
        }

        private void downloadButton_Click(object sender, EventArgs e)
        {
            DownloadForm downloadForm = new DownloadForm();
            downloadForm.OnPanelSubmissionEvent += new PanelSubmissionHandler(OnDownloadSubmission);
            downloadForm.OnPanelCancellationEvent += new PanelCancellationHandler(OnPanelCancellation);
            ShowPanel(downloadForm);
        }

        private void aboutButton_Click(object sender, EventArgs e)
        {
            using (SplashForm aboutForm = new SplashForm(true))
                aboutForm.ShowDialog(this);
        }

        /// <summary>
        /// Each download has a controller and a node client of its own, so the node's messages of
        /// one download reach only its own progress.
        /// </summary>
        private void OnDownloadSubmission(object form)
        {
            _progressForm = new ProgressForm();
            ShowPanel(_progressForm);
            DownloadController downloadController = new DownloadController(new NodeEndpointClient(UserSettings.Default.ENDS_ENDPOINT), _dataService);
            downloadController.OnNodeWorkerProgressChangedEvent += new NodeWorkerProgressChangedHandler(OnProgressChanged);
            downloadController.OnNodeWorkerEndDownloadEvent += new NodeWorkerEndDownloadHandler(OnDownloadEnd);
            downloadController.OnNodeWorkerErrorEvent += new NodeWorkerErrorHandler(OnError);
            downloadController.Start(form);
        }

        private void OnPanelCancellation()
        {
            ShowPanel(null);
        }

        /// <summary>
        /// ProgressForm marshals to its own thread, so this may run on the worker's.
        /// </summary>
        private void OnProgressChanged(string actionDescription, int progress)
        {
            _progressForm.SetProgressDescription(actionDescription);
            _progressForm.SetProgressIndicator(progress);
        }

        private void OnDownloadEnd(DownloadIdentity downloadResult)
        {
            if (InvokeRequired)
                Invoke(new NodeWorkerEndDownloadHandler(OnDownloadEnd), downloadResult);
            else
                ShowPanel(new SimpleResultForm(_dataService, downloadResult));
        }

        private void OnError(Exception error)
        {
            if (InvokeRequired)
                Invoke(new NodeWorkerErrorHandler(OnError), error);
            else
                ShowPanel(new SimpleResultForm(_dataService, error));
        }

        private void OnNetworkStatusChange(bool isConnected)
        {
            if (InvokeRequired)
                Invoke(new ClientWorker.NetworkStatusChangeHandler(OnNetworkStatusChange), isConnected);
            else
                networkStatusLabel.Text = isConnected ? "Network connected" : "Network not connected";
        }

        private void OnClientUpdateAvailability(bool isCurrentVersion)
        {
            if (InvokeRequired)
                Invoke(new ClientWorker.ClientUpdateUvailabilityHandler(OnClientUpdateAvailability), isCurrentVersion);
            else
                updateStatusLabel.Text = isCurrentVersion ? "Client is up to date" : "A client update is available";
        }

        /// <summary>
        /// Size and location are kept only for a normal window, so a maximized one comes back
        /// maximized over the last normal bounds.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserSettings settings = UserSettings.Default;
            settings.MID_STATE = this.WindowState.ToString();
            if (this.WindowState == FormWindowState.Normal)
            {
                settings.MDI_SIZE_WIDTH = this.Width;
                settings.MDI_SIZE_HEIGHT = this.Height;
                settings.MDI_LOCATION_X = this.Left;
                settings.MDI_LOCATION_Y = this.Top;
            }
            settings.Save();
        }
    }
}
