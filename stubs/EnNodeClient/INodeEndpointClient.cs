// Stand-in for the node client library (assembly Fenrofen-Commons-EnNodeClient), which can't be had
// here: only the members that the client calls.
namespace Fenrofen.Commons.EnNodeClient
{
    /// <summary>
    /// Receives one status message of the node while a call runs.
    /// </summary>
    public delegate void NodeStatusMessageEventHandler(string message);

    public interface INodeEndpointClient
    {
        string Url { get; }

        event NodeStatusMessageEventHandler StatusMessageEvent;

        /// <summary>
        /// Copies the documents of a transaction into directory; a node fault comes back as a
        /// SoapException.
        /// </summary>
        void DownloadToDirectory(string flowId, string transactionId, string directory);
    }
}
