/*
 * Downloads a transaction's documents in the background and reports progress along the way. The
 * public Start reads the request from the form, stamps it with the proxy's URL and passes the work
 * and completion handlers to the base Start. The work step fills a result folder and raises the
 * end event with that same request object, so _downloadResult must be set before the work begins.
 */
using System.IO;
using System.ComponentModel;
using Fenrofen.Node.Client.Domain;
using Fenrofen.Node.Client.Panels;

namespace Fenrofen.Node.Client.Controller
{
    public class DownloadController : NodeController
    {
        private DownloadForm _form;
        private DownloadIdentity _downloadResult;

        public DownloadController(Commons.EnNodeClient.INodeEndpointClient nodeProxy, Data.DataService dataService)
            : base(nodeProxy, dataService)
        {
        }

        public void Start(object form)
        {
            FireOnNodeWorkerProgressChangedEvent("Initializing Request", 5);
            _form = Parse<DownloadForm>(form);

            _downloadResult = _form.GetDownloadRequest();
            _downloadResult.EndpointUrl = NodeProxy.Url;

            Start(Start, Finish);
        }

        private void Start(object sender, DoWorkEventArgs e)
        {
            FireOnNodeWorkerProgressChangedEvent("Creating Temp. Directory", 5);
            // The returned path replaces the requested one, so the end event carries the folder
            // that actually holds the files.
            _downloadResult.ResultFolderPath = Utility.IOUtil.GetTempDir(_downloadResult.ResultFolderPath); /* create temp folder for result files */

            FireOnNodeWorkerProgressChangedEvent("Downloading Documents", 5);
            NodeProxy.StatusMessageEvent += new Commons.EnNodeClient.NodeStatusMessageEventHandler(RequestorEventHandler);
            NodeProxy.DownloadToDirectory(_downloadResult.FlowId, _downloadResult.TransactionId, _downloadResult.ResultFolderPath);
            FireOnNodeWorkerProgressChangedEvent("Document Downloaded", 1);

            FireOnNodeWorkerEndWithDocumentsEvent(_downloadResult);
        }

        private void Finish(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown by the work step arrives here in e.Error and is reported as an
            // error.
            if (e.Error != null)
                FireOnErrorEvent(e.Error);
        }
    }
}
