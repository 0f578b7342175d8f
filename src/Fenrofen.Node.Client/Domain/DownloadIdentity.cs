namespace Fenrofen.Node.Client.Domain
{
    /// <summary>
    /// Describes one download of a transaction's documents and the folder they are put in.
    /// </summary>
    public class DownloadIdentity : MessageIdentity
    {
        private string _resultFolderPath;

        public DownloadIdentity(string flowId, string transactionId)
            : base(flowId)
        {
            this.TransactionId = transactionId;
        }

        public string ResultFolderPath
        {
            get { return _resultFolderPath; }
            set { _resultFolderPath = value; }
        }
    }
}
