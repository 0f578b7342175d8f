/*
 * Tests that drive a download from the form, through the controller, to the endpoint client at a
 * local node address, then run the message loop until the controller raises its end or error
 * event. Download puts FRS/T1/facility.xml in a new documents folder and names that folder in
 * NODE_DOCUMENTS_DIR. The event handlers fill the _progress, _result and _error fields, which each
 * fact checks once Download returns. xUnit makes a new instance for each fact, so these fields
 * start empty every time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Services.Protocols;
using Fenrofen.Commons.EnNodeClient;
using Fenrofen.Node.Client.Controller;
using Fenrofen.Node.Client.Data;
using Fenrofen.Node.Client.Domain;
using Fenrofen.Node.Client.Panels;
using Xunit;

namespace Fenrofen.Node.Client.Tests
{
    public class DownloadTests
    {
        private const string NodeUrl = "http://localhost/Node.asmx";

        /// <summary>
        /// Progress texts in the order they arrive; each is added under a lock, since the handler
        /// may run on a thread other than the test's.
        /// </summary>
        private readonly List<string> _progress = new List<string>();
        private DownloadIdentity _result;
        private Exception _error;

        /// <summary>
        /// The handlers are subscribed before the click, so events raised early in the download
        /// still reach the fields.
        /// </summary>
        private void Download(string flowId, string transactionId)
        {
            string documents = Helpers.NewFolder();
            Directory.CreateDirectory(Path.Combine(documents, "FRS", "T1"));
            File.WriteAllText(Path.Combine(documents, "FRS", "T1", "facility.xml"), "<FacilitySite/>");
            // The environment variable is process-wide and is set before the controller starts, so
            // the download reads this folder.
            Environment.SetEnvironmentVariable("NODE_DOCUMENTS_DIR", documents);

            DataService dataService = new DataService(Path.Combine(Helpers.NewFolder(), "ClientDB.xml"));
            DownloadController controller = new DownloadController(new NodeEndpointClient(NodeUrl), dataService);
            controller.OnNodeWorkerProgressChangedEvent += delegate(string text, int step) { lock (_progress) _progress.Add(text); };
            controller.OnNodeWorkerEndDownloadEvent += delegate(DownloadIdentity result) { _result = result; };
            controller.OnNodeWorkerErrorEvent += delegate(Exception error) { _error = error; };

            DownloadForm form = new DownloadForm();
            form.Controls["flowIdText"].Text = flowId;
            form.Controls["transactionIdText"].Text = transactionId;
            // The button's click raises OnPanelSubmissionEvent, which starts the controller.
            form.OnPanelSubmissionEvent += new PanelSubmissionHandler(controller.Start);
            ((System.Windows.Forms.Button)form.Controls["downloadButton"]).PerformClick();

            // Pump gives up after ten seconds and returns false, which fails the assertion when
            // neither event came.
            Assert.True(Helpers.Pump(delegate { return _result != null || _error != null; }));
        }

        [Fact]
        public void DownloadPutsTheDocumentsInANewFolderAndPassesTheNodeMessagesOn()
        {
            Download("FRS", "T1");

            Assert.Null(_error);
            Assert.Equal(NodeUrl, _result.EndpointUrl);
            // Exactly one file, facility.xml, may be in the result folder.
            Assert.Equal(new[] { "facility.xml" }, Array.ConvertAll(Directory.GetFiles(_result.ResultFolderPath), Path.GetFileName));
            Assert.StartsWith(Path.GetTempPath(), _result.ResultFolderPath);
            Assert.Contains("Downloaded facility.xml", _progress);
        }

        [Fact]
        public void UnknownTransactionRaisesTheErrorEventWithTheFault()
        {
            // T2 has no folder among the seeded documents; the facts expect a SOAP fault whose
            // detail names it.
            Download("FRS", "T2");

            Assert.Null(_result);
            SoapException fault = Assert.IsType<SoapException>(_error);
            Assert.Contains("'T2'", fault.Detail.InnerText);
        }
    }
}
