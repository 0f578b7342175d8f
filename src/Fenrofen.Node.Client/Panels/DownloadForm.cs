using System;
using Fenrofen.Node.Client.Domain;

namespace Fenrofen.Node.Client.Panels
{
    /// <summary>
    /// Asks for the flow and the transaction whose documents are to be downloaded.
    /// </summary>
    public partial class DownloadForm : BaseControl
    {
        public event PanelSubmissionHandler OnPanelSubmissionEvent;
        public event PanelCancellationHandler OnPanelCancellationEvent;

        public DownloadForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The documents go to a folder named after the flow.
        /// </summary>
        public DownloadIdentity GetDownloadRequest()
        {
            DownloadIdentity request = new DownloadIdentity(flowIdText.Text, transactionIdText.Text);
            request.ResultFolderPath = request.FlowId;
            return request;
        }

        private void downloadButton_Click(object sender, EventArgs e)
        {
            if (OnPanelSubmissionEvent != null)
                OnPanelSubmissionEvent(this);
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            if (OnPanelCancellationEvent != null)
                OnPanelCancellationEvent();
        }
    }
}
