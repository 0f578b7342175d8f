namespace Fenrofen.Node.Client.Domain
{
    /// <summary>
    /// A node endpoint: its URL is its id.
    /// </summary>
    public class NodeEndpoint
    {
        private readonly string _id;
        private readonly string _version;

        public NodeEndpoint(string url, string version)
        {
            this._id = url;
            this._version = version;
        }

        public string Id
        {
            get { return _id; }
        }

        public string Version
        {
            get { return _version; }
        }
    }
}
