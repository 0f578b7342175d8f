/*
 * Delegate signatures through which a node worker reports to its listeners. They cover view
 * changes, progress as an action description with an integer amount, start, connection and errors.
 * Each kind of finished operation (submission, data request, notification or download) has its own
 * delegate with its own result type.
 */
using System;

namespace Fenrofen.Node.Client.Controller
{
    //#delegates for communicating the progress of the NodeWorker thread
    public delegate void NodeWorkerChangeViewHandler(Fenrofen.Node.Client.Panels.BaseControl panel);        
    public delegate void NodeWorkerProgressChangedHandler(string actionDescription, int progress);
    public delegate void NodeWorkerStartHandler();
    public delegate void NodeWorkerEndSubmitHandler(Fenrofen.Node.Client.Domain.DocSubmissionIdentity submitResult);
    public delegate void NodeWorkerEndDataRequestHandler(Fenrofen.Node.Client.Domain.DataRequestIdentity requestResult);
    public delegate void NodeWorkerEndNotifyHandler(Fenrofen.Node.Client.Domain.NotifyIdentity notifyResult);
    public delegate void NodeWorkerEndDownloadHandler(Fenrofen.Node.Client.Domain.DownloadIdentity downloadResult);
    public delegate void NodeWorkerErrorHandler(Exception error);
    public delegate void NodeWorkerConnectHandler();
}
