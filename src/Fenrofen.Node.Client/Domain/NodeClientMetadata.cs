using System.Collections.Generic;

namespace Fenrofen.Node.Client.Domain
{
    /// <summary>
    /// The flows with their services, and the node endpoints, that the client knows of.
    /// </summary>
    public class NodeClientMetadata
    {
        private List<Flow> _flows;
        private List<NodeEndpoint> _endpoints;

        public List<Flow> Flows
        {
            get { return _flows; }
            set { _flows = value; }
        }

        public List<NodeEndpoint> Endpoints
        {
            get { return _endpoints; }
            set { _endpoints = value; }
        }
    }
}
