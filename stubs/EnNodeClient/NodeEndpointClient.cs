// Stand-in for the node server, which can't be reached here. It serves the documents of a folder on
// this machine, named by the environment variable NODE_DOCUMENTS_DIR and laid out
// <flow id>/<transaction id>/<files>, and answers what it doesn't hold with a SOAP fault.
using System;
using System.IO;
using System.Web.Services.Protocols;
using System.Xml;

namespace Fenrofen.Commons.EnNodeClient
{
    public class NodeEndpointClient : INodeEndpointClient
    {
        private readonly string _url;

        public NodeEndpointClient(string url)
        {
            _url = url;
        }

        public string Url
        {
            get { return _url; }
        }

        public event NodeStatusMessageEventHandler StatusMessageEvent;

        public void DownloadToDirectory(string flowId, string transactionId, string directory)
        {
            string flowFolder = Path.Combine(Environment.GetEnvironmentVariable("NODE_DOCUMENTS_DIR") ?? string.Empty, flowId ?? string.Empty);
            if (string.IsNullOrEmpty(flowId) || !Directory.Exists(flowFolder))
                throw CreateFault(string.Format("Flow '{0}' was not found.", flowId));

            string transactionFolder = Path.Combine(flowFolder, transactionId ?? string.Empty);
            if (string.IsNullOrEmpty(transactionId) || !Directory.Exists(transactionFolder))
                throw CreateFault(string.Format("Transaction '{0}' was not found in flow '{1}'.", transactionId, flowId));

            foreach (string file in Directory.GetFiles(transactionFolder))
            {
                File.Copy(file, Path.Combine(directory, Path.GetFileName(file)), true);
                if (StatusMessageEvent != null)
                    StatusMessageEvent(string.Format("Downloaded {0}", Path.GetFileName(file)));
            }
        }

        private SoapException CreateFault(string detailText)
        {
            XmlDocument document = new XmlDocument();
            XmlNode detail = document.CreateElement(SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
            detail.InnerText = detailText;
            return new SoapException("Server was unable to process request.", SoapException.ServerFaultCode, _url, detail);
        }
    }
}
