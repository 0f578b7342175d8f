using System;
using System.Data;
using System.IO;

namespace Fenrofen.Node.Client.Data
{
    /// <summary>
    /// The local store: a ClientDB kept in an XML file, read when the service is made and written
    /// after each change.
    /// </summary>
    public class DataService
    {
        private readonly string _path;
        private readonly ClientDB _db = new ClientDB();

        public DataService(string path)
        {
            _path = path;
            if (File.Exists(path))
                _db.ReadXml(path, XmlReadMode.IgnoreSchema);
        }

        public void AddLogEntry(LogEntryType type, string text)
        {
            _db.Log.Rows.Add(type.ToString(), text, DateTime.Now);
            Save();
        }

        public void AddTransaction(string transactionId, string endpointUrl, string flowId, TransactionType type, TransactionStatusType status)
        {
            _db.Transaction.Rows.Add(transactionId, endpointUrl, flowId, type.ToString(), status.ToString());
            Save();
        }

        private void Save()
        {
            _db.WriteXml(_path);
        }
    }
}
