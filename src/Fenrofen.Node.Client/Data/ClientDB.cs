using System;
using System.Collections;
using System.Data;

namespace Fenrofen.Node.Client.Data
{
    /// <summary>
    /// The client's local store as a typed dataset: the node's data services with their parameters,
    /// the endpoints, the transactions and the log.
    /// </summary>
    public class ClientDB : DataSet
    {
        private readonly DataServiceDataTable _dataService = new DataServiceDataTable();
        private readonly DataServiceParameterDataTable _dataServiceParameter = new DataServiceParameterDataTable();
        private readonly EndpointDataTable _endpoint = new EndpointDataTable();
        private readonly TransactionDataTable _transaction = new TransactionDataTable();
        private readonly DataTable _log = new DataTable("Log");

        public ClientDB()
        {
            this.DataSetName = "ClientDB";
            _log.Columns.Add("Type", typeof(string));
            _log.Columns.Add("Text", typeof(string));
            _log.Columns.Add("CreatedOn", typeof(DateTime));
            Tables.AddRange(new DataTable[] { _dataService, _dataServiceParameter, _endpoint, _transaction, _log });
            // Parameters belong to their service: a parameter of an unknown service breaks the
            // relation's constraint.
            Relations.Add("DataService_DataServiceParameter", _dataService.Columns["ServiceName"], _dataServiceParameter.Columns["ServiceName"]);
        }

        public DataServiceDataTable DataService
        {
            get { return _dataService; }
        }

        public DataServiceParameterDataTable DataServiceParameter
        {
            get { return _dataServiceParameter; }
        }

        public EndpointDataTable Endpoint
        {
            get { return _endpoint; }
        }

        public TransactionDataTable Transaction
        {
            get { return _transaction; }
        }

        public DataTable Log
        {
            get { return _log; }
        }

        /// <summary>
        /// Base of the typed tables: rows are made as TRow, so Rows, Select and a foreach over the
        /// table hand back typed rows.
        /// </summary>
        public abstract class ClientDataTable<TRow> : DataTable, IEnumerable where TRow : DataRow
        {
            protected ClientDataTable(string tableName)
                : base(tableName)
            {
            }

            protected override Type GetRowType()
            {
                return typeof(TRow);
            }

            public IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            protected TRow AddRow(params object[] values)
            {
                return (TRow)Rows.Add(values);
            }
        }

        public class DataServiceDataTable : ClientDataTable<DataServiceRow>
        {
            public DataServiceDataTable()
                : base("DataService")
            {
                PrimaryKey = new DataColumn[] { Columns.Add("ServiceName", typeof(string)) };
                Columns.Add("DataExchange", typeof(string));
                Columns.Add("ServiceDesc", typeof(string));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataServiceRow(builder);
            }

            public DataServiceRow FindByServiceName(string serviceName)
            {
                return (DataServiceRow)Rows.Find(serviceName);
            }

            public DataServiceRow AddDataServiceRow(string serviceName, string dataExchange, string serviceDesc)
            {
                return AddRow(serviceName, dataExchange, serviceDesc);
            }
        }

        public class DataServiceRow : DataRow
        {
            internal DataServiceRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public string ServiceName
            {
                get { return this["ServiceName"] as string; }
            }

            public string DataExchange
            {
                get { return this["DataExchange"] as string; }
            }

            public string ServiceDesc
            {
                get { return this["ServiceDesc"] as string; }
            }
        }

        public class DataServiceParameterDataTable : ClientDataTable<DataServiceParameterRow>
        {
            public DataServiceParameterDataTable()
                : base("DataServiceParameter")
            {
                PrimaryKey = new DataColumn[] { Columns.Add("ServiceName", typeof(string)), Columns.Add("ParameterIndex", typeof(short)) };
                Columns.Add("ParameterName", typeof(string));
                Columns.Add("ParameterRequired", typeof(bool));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataServiceParameterRow(builder);
            }

            public DataServiceParameterRow AddDataServiceParameterRow(DataServiceRow parentDataServiceRow, short parameterIndex, string parameterName, bool parameterRequired)
            {
                return AddRow(parentDataServiceRow.ServiceName, parameterIndex, parameterName, parameterRequired);
            }
        }

        public class DataServiceParameterRow : DataRow
        {
            internal DataServiceParameterRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public string ParameterName
            {
                get { return this["ParameterName"] as string; }
            }

            public bool ParameterRequired
            {
                get { return (bool)this["ParameterRequired"]; }
            }
        }

        public class EndpointDataTable : ClientDataTable<EndpointRow>
        {
            public EndpointDataTable()
                : base("Endpoint")
            {
                PrimaryKey = new DataColumn[] { Columns.Add("Url", typeof(string)) };
                Columns.Add("Version", typeof(string));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EndpointRow(builder);
            }

            public EndpointRow AddEndpointRow(string url, string version)
            {
                return AddRow(url, version);
            }
        }

        public class EndpointRow : DataRow
        {
            internal EndpointRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public string Url
            {
                get { return this["Url"] as string; }
            }

            public string Version
            {
                get { return this["Version"] as string; }
            }
        }

        public class TransactionDataTable : ClientDataTable<TransactionRow>
        {
            public TransactionDataTable()
                : base("Transaction")
            {
                Columns.Add("TransactionId", typeof(string));
                Columns.Add("EndpointUrl", typeof(string));
                Columns.Add("FlowId", typeof(string));
                Columns.Add("Type", typeof(string));
                Columns.Add("Status", typeof(string));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TransactionRow(builder);
            }
        }

        public class TransactionRow : DataRow
        {
            internal TransactionRow(DataRowBuilder builder)
                : base(builder)
            {
            }
        }
    }
}
