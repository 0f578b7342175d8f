namespace Fenrofen.Node.Client.Domain
{
    /// <summary>
    /// Describes one notification on a flow.
    /// </summary>
    public class NotifyIdentity : MessageIdentity
    {
        private readonly string _name;
        private readonly string _type;
        private readonly string _content;

        public NotifyIdentity(string flowId, string name, string type, string content)
            : base(flowId)
        {
            this._name = name;
            this._type = type;
            this._content = content;
        }

        public string Name
        {
            get { return _name; }
        }

        public string Type
        {
            get { return _type; }
        }

        public string Content
        {
            get { return _content; }
        }
    }
}
