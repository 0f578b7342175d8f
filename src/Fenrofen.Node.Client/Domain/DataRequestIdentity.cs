/*
 * Holds the parameters of one data request (its name, arguments, query flag and row window) on top
 * of the flow id kept by the base class. The constructors chain down to the flow-id one, which
 * sets defaults that the wider ones overwrite. Only ResultFilePath can change after construction.
 */
using Fenrofen.Commons.EnNodeClient.Domain;

namespace Fenrofen.Node.Client.Domain
{
    public class DataRequestIdentity : MessageIdentity
    {
        private readonly string _requestName;
        private readonly ByIndexOrNameDictionary<string> _requestArguments;
        private readonly int _rowId;
        private readonly int _maxRowCount;
        private readonly bool _isQuery;
        private string _resultFilePath;

        /// <summary>
        /// Runs the four-argument and flow-id constructors first, so rowId and maxRowCount replace
        /// the defaults 0 and -1 set there.
        /// </summary>
        public DataRequestIdentity(string flowId, string requestName, ByIndexOrNameDictionary<string> requestArguments, bool isQuery, int rowId, int maxRowCount)
            : this(flowId, requestName, requestArguments, isQuery)
        {
            this._rowId = rowId;
            this._maxRowCount = maxRowCount;
        }

        public DataRequestIdentity(string flowId, string requestName, ByIndexOrNameDictionary<string> requestArguments, bool isQuery)
            : this(flowId)
        {
            this._requestName = requestName;
            // Replaces the empty collection made by the flow-id constructor, so a null argument
            // here leaves RequestArguments null.
            this._requestArguments = requestArguments;
            this._isQuery = isQuery;
        }

        public DataRequestIdentity(string flowId)
            : base(flowId)
        {
            // With only a flow id, RequestName stays null, IsQuery is false and the argument
            // collection is empty.
            this._requestArguments = new ByIndexOrNameDictionary<string>(true);
            this._rowId = 0;
            this._maxRowCount = -1;
        }

        public string RequestName
        {
            get { return _requestName; }
        }

        public ByIndexOrNameDictionary<string> RequestArguments
        {
            get { return _requestArguments; }
        }

        public int RowId
        {
            get { return _rowId; }
        }

        public int MaxRowCount
        {
            get { return _maxRowCount; }
        }

        public bool IsQuery
        {
            get { return _isQuery; }
        }

        public string ResultFilePath
        {
            get { return _resultFilePath; }
            set { _resultFilePath = value; }
        }
    }
}
