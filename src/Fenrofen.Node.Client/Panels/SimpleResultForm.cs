/*
 * Shows the outcome of one node operation as text and offers actions on any files it produced.
 * Each public constructor chains to the private one and formats a summary for its result type into
 * textResult. It then writes that text to the log through DataService, records a transaction when
 * the result carries an id, and sets the toolbar. Download results and query requests add paths to
 * _files and set _flowId; the save, open, Html and Kml buttons work over that list, and
 * SetSaveFileButtonStatus enables them only when it is non-empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using Fenrofen.Node.Client.Data;
using Fenrofen.Node.Client.Domain;
using Fenrofen.Node.Client.Properties;
using Fenrofen.Node.Client.Utility;

using Fenrofen.Node.Client.Viewer.Plugin.KmlViewer;
using Fenrofen.Node.Client.Viewer.Plugin.FileViewer;

namespace Fenrofen.Node.Client.Panels
{
    public partial class SimpleResultForm : BaseControl
    {
        /// <summary>
        /// Flow of the collected files, passed to the Html viewer; it is set only where files are
        /// collected and stays null otherwise.
        /// </summary>
        private String _flowId;
        /// <summary>
        /// Paths the toolbar actions work on; only the download and query-request constructors fill
        /// it.
        /// </summary>
        private List<String> _files;

        /// <summary>
        /// Shared setup for every public constructor: designer layout, the data service used for
        /// logging and transactions, and an empty file list.
        /// </summary>
        private SimpleResultForm(DataService dataService)
        {
            InitializeComponent();

            this.DataService = dataService;

            _flowId = null;
            _files = new List<String>();
        }

        public SimpleResultForm(DataService dataService, Exception ex) : this(dataService)
        {
            // A SOAP fault shows its message and, when present, the inner text of its detail
            // element; any other exception shows only its message. This path neither logs nor
            // records a transaction.
            SoapException soapException = ex as SoapException;
            if (soapException == null)
                textResult.Text = ex.Message;
            else
            if (soapException.Detail == null)
                textResult.Text = string.Format("Error: {0}", soapException.Message);
            else
                textResult.Text = string.Format("Error: {0}\n{1}", soapException.Message, soapException.Detail.InnerText);

            // With no files collected, this disables save, open and Kml, and also Html, which the
            // designer left enabled.
            SetSaveFileButtonStatus();
        }

        private void saveReportButton_Click(object sender, EventArgs e)
        {
            // Writes the displayed result text, formatting included, as an RTF file; cancelling
            // the dialog writes nothing.
            SaveFileDialog saveDlg = new SaveFileDialog();
            saveDlg.DefaultExt = "*.rtf";
            saveDlg.Filter = "RTF Files|*.rtf|All Files|*.*";
            if (saveDlg.ShowDialog() == DialogResult.OK)
            {
                textResult.SaveFile(saveDlg.FileName, RichTextBoxStreamType.RichText);
            }
        }

        private void LogResult()
        {
            // The whole summary text becomes one Info log entry.
            DataService.AddLogEntry(LogEntryType.Info, textResult.Text);
        }
        public SimpleResultForm(DataService dataService, NotifyIdentity notifyResult) : this(dataService)
        {
            // A null result leaves the panel empty and returns before logging or recording
            // anything.
            if (notifyResult == null)
                return;

            // SetSaveFileButtonStatus runs later and keeps Html enabled only where files were
            // collected too.
            SetFlowButtons(notifyResult.FlowId);

            StringBuilder sb = new StringBuilder();
            sb.Append("Notification Results");
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.AppendFormat("Endpoint: {0}", notifyResult.EndpointUrl);
            sb.Append(Environment.NewLine);
            sb.AppendFormat("Data Flow: {0}", notifyResult.FlowId);
            sb.Append(Environment.NewLine);
            sb.AppendFormat("Transaction Id: {0}", notifyResult.TransactionId);
            sb.Append(Environment.NewLine);
            sb.AppendFormat("Request Submitted: {0}", notifyResult.CreatedOn);
            sb.Append(Environment.NewLine);
            // Processing time is measured from CreatedOn to the moment this panel is built.
            sb.AppendFormat("Request Processing Time: {0}", ParseSpan(notifyResult.CreatedOn));

            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.AppendFormat("Name: {0}", notifyResult.Name);
            sb.Append(Environment.NewLine);
            sb.AppendFormat("Type: {0}", notifyResult.Type);
            sb.Append(Environment.NewLine);
            sb.AppendFormat("Content: {0}", notifyResult.Content);

            textResult.Text = sb.ToString();
            LogResult();

            // Only results with a non-empty transaction id are recorded, as a Notify transaction
            // in Received status.
            if (!String.IsNullOrEmpty(notifyResult.TransactionId))
                DataService.AddTransaction(notifyResult.TransactionId, notifyResult.EndpointUrl, notifyResult.FlowId, TransactionType.Notify, TransactionStatusType.Received);
            SetSaveFileButtonStatus();
        }

        public SimpleResultForm(DataService dataService, DocSubmissionIdentity submitResult)
            : this(dataService)
        {
            if (submitResult == null)
                return;

            SetFlowButtons(submitResult.FlowId);

            StringBuilder sb = new StringBuilder();
            sb.Append("Document Submission Results");
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.AppendFormat("Endpoint: {0}", submitResult.EndpointUrl);
            sb.Append(Environment.NewLine);
            sb.AppendFormat("Data Flow: {0}", submitResult.FlowId);
            sb.Append(Environment.NewLine);
            sb.AppendFormat("Transaction Id: {0}", submitResult.TransactionId);
            sb.Append(Environment.NewLine);
            sb.AppendFormat("Request Submitted: {0}", submitResult.CreatedOn);
            sb.Append(Environment.NewLine);
            sb.AppendFormat("Request Processing Time: {0}", ParseSpan(submitResult.CreatedOn));
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append("Submitted Documents:");
            sb.Append(Environment.NewLine);
            // These paths are only displayed and are not added to _files, so the file buttons end
            // up disabled for a submission.
            foreach (string s in submitResult.Files)
            {
                sb.Append(s);
                sb.Append(Environment.NewLine);
            }

            textResult.Text = sb.ToString();
            LogResult();

            // Recorded as a Submit transaction only when an id is present.
            if (!String.IsNullOrEmpty(submitResult.TransactionId))
                DataService.AddTransaction(submitResult.TransactionId, submitResult.EndpointUrl, submitResult.FlowId, TransactionType.Submit, TransactionStatusType.Received);
            SetSaveFileButtonStatus();
        }

        public SimpleResultForm(DataService dataService, DownloadIdentity downloadResult)
            : this(dataService)
        {
            if (downloadResult == null)
                return;

            SetFlowButtons(downloadResult.FlowId);

            StringBuilder sb = new StringBuilder();
            sb.Append("Document Download Results");
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.AppendFormat("Endpoint: {0}", downloadResult.EndpointUrl);
            sb.Append(Environment.NewLine);
            sb.AppendFormat("Data Flow: {0}", downloadResult.FlowId);
            sb.Append(Environment.NewLine);
            sb.AppendFormat("Transaction Id: {0}", downloadResult.TransactionId);
            sb.Append(Environment.NewLine);
            sb.AppendFormat("Request Submitted: {0}", downloadResult.CreatedOn);
            sb.Append(Environment.NewLine);
            sb.AppendFormat("Request Processing Time: {0}", ParseSpan(downloadResult.CreatedOn));
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append("Downloaded Documents:");
            sb.Append(Environment.NewLine);

            // The flow is kept so the Html viewer can interpret these files.
            _flowId = downloadResult.FlowId;
            // Directory.GetFiles returns the full paths of the folder's top-level files, and each
            // one is listed and collected for the toolbar. A missing folder makes GetFiles throw,
            // so the constructor fails.
            foreach (string s in Directory.GetFiles(downloadResult.ResultFolderPath))
            {
                sb.Append(s);
                sb.Append(Environment.NewLine);
                _files.Add(s);
            }

            textResult.Text = sb.ToString();
            LogResult();

            // No transaction is recorded for a download.
            SetSaveFileButtonStatus();
        }

        private String ParseSpan(DateTime start)
        {
            // Whole minutes are floored and seconds come from the remainder: a CreatedOn 187
            // seconds ago gives "3 min. 7 sec.".
            TimeSpan ts = DateTime.Now - start;
            return String.Format("{0} min. {1} sec.", Math.Round(Math.Floor(ts.TotalMinutes), 0), ts.Seconds);
        }

        public SimpleResultForm(DataService dataService, DataRequestIdentity requestResult) : this(dataService)
        {
            if (requestResult == null)
                return;

            SetFlowButtons(requestResult.FlowId);

            StringBuilder sb = new StringBuilder();
            sb.Append("Data Request Results");
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.AppendFormat("Endpoint: {0}", requestResult.EndpointUrl);
            sb.Append(Environment.NewLine);
            sb.AppendFormat("Data Flow: {0}", requestResult.FlowId);
            sb.Append(Environment.NewLine);
            sb.AppendFormat("Request: {0}", requestResult.RequestName);
            sb.Append(Environment.NewLine);
            sb.AppendFormat("Arguments: ");
            sb.Append(Environment.NewLine);
            // Without arguments, only the empty Arguments heading is written.
            if (requestResult.RequestArguments != null)
            {
                foreach (KeyValuePair<string, string> pair in requestResult.RequestArguments.NameValuePairs)
                {
                    sb.AppendFormat("{0}: {1}", pair.Key, pair.Value);
                    sb.Append(Environment.NewLine);
                }
            }

            // Row paging details appear only for queries.
            if (requestResult.IsQuery)
            {
                sb.AppendFormat("Start Row: {0}", requestResult.RowId);
                sb.Append(Environment.NewLine);
                sb.AppendFormat("Max Rows: {0}", requestResult.MaxRowCount);
                sb.Append(Environment.NewLine);
            }

            sb.AppendFormat("Request Submitted: {0}", requestResult.CreatedOn);
            sb.Append(Environment.NewLine);
            sb.AppendFormat("Request Processing Time: {0}", ParseSpan(requestResult.CreatedOn));
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);

            // A query produces a local result file, which is collected for the toolbar; other
            // requests report a transaction id instead.
            if (requestResult.IsQuery)
            {
                sb.AppendFormat("Result File: {0}", requestResult.ResultFilePath);
                sb.Append(Environment.NewLine);
                _flowId = requestResult.FlowId;
                _files.Add(requestResult.ResultFilePath);
            }
            else
            {
                sb.AppendFormat("Result Transaction Id: {0}", requestResult.TransactionId);
                sb.Append(Environment.NewLine);
            }

            textResult.Text = sb.ToString();
            LogResult();

            // Only non-query requests with a non-empty id are recorded, as Solicit transactions.
            if (!requestResult.IsQuery)
                if (!String.IsNullOrEmpty(requestResult.TransactionId))
                    DataService.AddTransaction(requestResult.TransactionId, requestResult.EndpointUrl, requestResult.FlowId, TransactionType.Solicit, TransactionStatusType.Received);
            SetSaveFileButtonStatus();
        }

        /// <summary>
        /// Called last in each constructor that reaches it. With an empty list, as after an error,
        /// all four file buttons end up disabled.
        /// </summary>
        private void SetSaveFileButtonStatus()
        {
            // Every file action needs at least one collected path, so all four buttons share this
            // rule; Html also keeps the flow's state that SetFlowButtons set.
            saveButton.Enabled = (_files != null) && (_files.Count > 0);
            openButton.Enabled = saveButton.Enabled;

            htmlButton.Enabled = saveButton.Enabled && htmlButton.Enabled;
            kmlButton.Enabled = saveButton.Enabled;
        }

        /// <summary>
        /// A flow absent from SupportedFlows disables Html for good, since the later status pass
        /// can only turn it off.
        /// </summary>
        private void SetFlowButtons(String flowId)
        {
            //Sethtml Flows
            // Html view is offered only for flows listed by the file viewer.
            htmlButton.Enabled = FileViewer.SupportedFlows.Contains(flowId);
        }
        private void saveButton_Click(object sender, EventArgs e)
        {
            // Copies each collected file into the chosen folder under its own name, overwriting
            // any file already there. Two sources with the same name leave only the later copy.
            FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.Description = "Select Download Folder...";
            DialogResult result = fd.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The wait cursor and DoEvents keep the window repainting while the copies run on
                // the UI thread.
                Cursor.Current = Cursors.WaitCursor;
                Application.DoEvents();

                foreach (String file in _files)
                {
                    File.Copy(file, Path.Combine(fd.SelectedPath, Path.GetFileName(file)), true);
                    Application.DoEvents();
                }

                Cursor.Current = Cursors.Default;
                Application.DoEvents();
            }
        }

        private void openButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();

            foreach (String file in _files)
            {
                // ViewerUtil.ShowFile is called once for each collected path, in list order.
                ViewerUtil.ShowFile(file);
                Application.DoEvents();
            }

            Cursor.Current = Cursors.Default;
            Application.DoEvents();
        }

        private void htmlButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();
            foreach (String file in _files)
            {
                // Each file gets a new viewer, which is shown, owned by this panel, only when Load
                // accepts the file for the stored flow.
                FileViewer fileViewer = new FileViewer();
                if(fileViewer.Load(file,_flowId))
                {
                    Application.DoEvents();
                    // The cursor is reset before showing, so the viewer does not open under the
                    // wait cursor.
                    Cursor.Current = Cursors.Default;
                    fileViewer.Show(this);
                
                }
            }
            Cursor.Current = Cursors.Default;

            Application.DoEvents();
        }

        private void kmlButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();
            //Set KML viewer window here
            foreach (String file in _files)
            {
                // Each file gets its own KMLParser window, loaded and then shown owned by this
                // panel.
                KMLParser kmlParser = new KMLParser();
                kmlParser.Load(file);
                Application.DoEvents();
                Cursor.Current = Cursors.Default;

                kmlParser.Show(this);
            }

            Application.DoEvents();
        }
    }
}
