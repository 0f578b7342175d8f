using System;
using System.ComponentModel;
using Fenrofen.Commons.EnNodeClient;
using Fenrofen.Node.Client.Data;
using Fenrofen.Node.Client.Domain;

namespace Fenrofen.Node.Client.Controller
{
    /// <summary>
    /// Base of the controllers that talk to a node: runs their work on a BackgroundWorker and
    /// raises its progress, end and error as events.
    /// </summary>
    public abstract class NodeController
    {
        private readonly INodeEndpointClient _nodeProxy;

        public event NodeWorkerProgressChangedHandler OnNodeWorkerProgressChangedEvent;
        public event NodeWorkerEndDownloadHandler OnNodeWorkerEndDownloadEvent;
        public event NodeWorkerErrorHandler OnNodeWorkerErrorEvent;

        /// <summary>
        /// The local store is handed in for the controllers that write to it; downloading writes
        /// nothing there, so it is not kept here.
        /// </summary>
        protected NodeController(INodeEndpointClient nodeProxy, DataService dataService)
        {
            _nodeProxy = nodeProxy;
        }

        protected INodeEndpointClient NodeProxy
        {
            get { return _nodeProxy; }
        }

        /// <summary>
        /// Casts the object a panel hands on to the type the controller reads its request from.
        /// </summary>
        protected T Parse<T>(object value)
        {
            return (T)value;
        }

        protected void Start(DoWorkEventHandler work, RunWorkerCompletedEventHandler finish)
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += work;
            worker.RunWorkerCompleted += finish;
            worker.RunWorkerAsync();
        }

        protected void FireOnNodeWorkerProgressChangedEvent(string actionDescription, int progress)
        {
            if (OnNodeWorkerProgressChangedEvent != null)
                OnNodeWorkerProgressChangedEvent(actionDescription, progress);
        }

        protected void FireOnNodeWorkerEndWithDocumentsEvent(DownloadIdentity downloadResult)
        {
            if (OnNodeWorkerEndDownloadEvent != null)
                OnNodeWorkerEndDownloadEvent(downloadResult);
        }

        protected void FireOnErrorEvent(Exception error)
        {
            if (OnNodeWorkerErrorEvent != null)
                OnNodeWorkerErrorEvent(error);
        }

        /// <summary>
        /// Passes the node's status messages on as progress, one step each.
        /// </summary>
        protected void RequestorEventHandler(string message)
        {
            FireOnNodeWorkerProgressChangedEvent(message, 1);
        }
    }
}
