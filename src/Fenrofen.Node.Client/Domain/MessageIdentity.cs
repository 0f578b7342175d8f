using System;

namespace Fenrofen.Node.Client.Domain
{
    /// <summary>
    /// What every message to a node carries: the flow, the endpoint, the transaction id that the
    /// node returns, and when the message was made.
    /// </summary>
    public class MessageIdentity
    {
        private readonly string _flowId;
        private readonly DateTime _createdOn;
        private string _endpointUrl;
        private string _transactionId;

        public MessageIdentity(string flowId)
        {
            this._flowId = flowId;
            this._createdOn = DateTime.Now;
        }

        public string FlowId
        {
            get { return _flowId; }
        }

        public DateTime CreatedOn
        {
            get { return _createdOn; }
        }

        public string EndpointUrl
        {
            get { return _endpointUrl; }
            set { _endpointUrl = value; }
        }

        public string TransactionId
        {
            get { return _transactionId; }
            set { _transactionId = value; }
        }
    }
}
