/*
 * Converts between the NodeClientMetadata object graph (flows holding services with arguments,
 * plus endpoints) and the ClientDB DataSet, in both directions. Parse flattens flows into
 * DataService rows with child DataServiceParameter rows, and endpoints into Endpoint rows. Load
 * rebuilds flows from the distinct DataExchange values of the service rows, then selects each
 * flow's services and each service's parameters with escaped filter expressions. A flow without
 * services leaves no service row, so Load does not return it.
 */
using System.Collections.Generic;
using System.Data;
using Fenrofen.Node.Client.Data;
using Fenrofen.Node.Client.Domain;

namespace Fenrofen.Node.Client.Metadata {
    public static class FileMetadataHelper {
        public static ClientDB Parse(NodeClientMetadata list) {
            ClientDB db = new ClientDB();
            db.CaseSensitive = false;
            // Constraints stay off while rows are added; switching them back on after the loops
            // checks every added row at once, and a violation throws there.
            db.EnforceConstraints = false;
            db.AcceptChanges();
            foreach(Flow meta in list.Flows) {
                foreach(Service service in meta.Services) {
                    // A service name already added, even under another flow, is skipped along with
                    // its arguments, so only the first occurrence survives.
                    if(db.DataService.FindByServiceName(service.Name) == null) {
                        ClientDB.DataServiceRow serviceRow = db.DataService.AddDataServiceRow(service.Name, meta.Id, service.Description);
                        // Arguments are numbered 0, 1, 2… in list order; Load sorts on this index
                        // to restore that order.
                        short index = 0;
                        foreach(Arg arg in service.Args) {
                            db.DataServiceParameter.AddDataServiceParameterRow(serviceRow, index++, arg.Name, arg.Required);
                        }
                    }
                }
            }
            foreach(NodeEndpoint endpoint in list.Endpoints) {
                db.Endpoint.AddEndpointRow(endpoint.Id, endpoint.Version.ToString());
            }
            db.EnforceConstraints = true;
            db.AcceptChanges();
            return db;
        }

        public static NodeClientMetadata Load(ClientDB restoreDs) {
            NodeClientMetadata meta = new NodeClientMetadata();
            meta.Flows = GetFlows(restoreDs);
            meta.Endpoints = new List<NodeEndpoint>();
            foreach(Flow flow in meta.Flows) {
                flow.Services = new List<Service>();
                // Filter values are single-quoted literals, so a flow id like a'b becomes a''b and
                // the literal stays closed.
                DataRow[] serviceRows = restoreDs.DataService.Select(string.Format("DataExchange = '{0}'", EscapeFilterValue(flow.Id)));
                foreach (ClientDB.DataServiceRow dataService in serviceRows) {
                    Service service = new Service(dataService.ServiceName, dataService.ServiceDesc);
                    service.Args = new List<Arg>();
                    // Sorting by ServiceName then ParameterIndex returns arguments in the order
                    // Parse stored them.
                    DataRow[] paramRows = restoreDs.DataServiceParameter.Select(string.Format("ServiceName = '{0}'", EscapeFilterValue(service.Name)), "ServiceName, ParameterIndex");
                    foreach (ClientDB.DataServiceParameterRow dataParam in paramRows) {
                        service.Args.Add(new Arg(dataParam.ParameterName, dataParam.ParameterRequired));
                    }
                    flow.Services.Add(service);
                }
            }
            foreach(ClientDB.EndpointRow endpoint in restoreDs.Endpoint) {
                meta.Endpoints.Add(new NodeEndpoint(endpoint.Url, endpoint.Version));
            }
            return meta;
        }

        private static string EscapeFilterValue(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the distinct DataExchange values in first-seen row order, each as a new Flow
        /// with no services yet.
        /// </summary>
        private static List<Flow> GetFlows(ClientDB restoreDs) {
            List<string> list = new List<string>();
            List<Flow> flows = new List<Flow>();
            foreach (ClientDB.DataServiceRow row in restoreDs.DataService.Rows) {
                if(!list.Contains(row.DataExchange)) {
                    flows.Add(new Flow(row.DataExchange));
                    list.Add(row.DataExchange);
                }
            }
            return flows;
        }
    }
}
