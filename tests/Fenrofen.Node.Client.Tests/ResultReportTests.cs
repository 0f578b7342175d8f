/*
 * Tests for SimpleResultForm, which turns the result of a download, submission, notification, data
 * request or SOAP fault into a text report. The form also writes to the DataService store, and the
 * tests read that store's XML file directly through ReadStore. Each report adds one Log row with
 * its text. Submissions, notifications and solicited requests that carry a transaction id also add
 * a Transaction row; downloads, queries and requests with no id add none.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;
using Fenrofen.Commons.EnNodeClient.Domain;
using Fenrofen.Node.Client.Data;
using Fenrofen.Node.Client.Domain;
using Fenrofen.Node.Client.Panels;
using Xunit;

namespace Fenrofen.Node.Client.Tests
{
    public class ResultReportTests
    {
        /// <summary>
        /// xUnit builds a new instance for each fact, so every test gets its own store file and
        /// starts with no rows.
        /// </summary>
        private readonly string _storePath = Path.Combine(Helpers.NewFolder(), "ClientDB.xml");
        private readonly DataService _dataService;

        public ResultReportTests()
        {
            _dataService = new DataService(_storePath);
        }

        private ClientDB ReadStore()
        {
            ClientDB db = new ClientDB();
            if (File.Exists(_storePath))
                db.ReadXml(_storePath, XmlReadMode.IgnoreSchema);
            return db;
        }

        private static bool HtmlEnabled(SimpleResultForm report)
        {
            // The HTML button lives in a tool strip nested inside the form, so it is reached
            // through a recursive Find.
            return ((ToolStrip)report.Controls.Find("customToolStrip1", true)[0]).Items["htmlButton"].Enabled;
        }

        [Fact]
        public void DownloadReportListsTheFilesLogsItsTextAndOffersHtmlOnlyForAFlowWithAStylesheet()
        {
            DownloadIdentity download = new DownloadIdentity("FRS", "T1");
            download.ResultFolderPath = Helpers.NewFolder();
            File.WriteAllText(Path.Combine(download.ResultFolderPath, "a.xml"), "<a/>");
            File.WriteAllText(Path.Combine(download.ResultFolderPath, "b.kml"), "<b/>");
            // Same folder but a WQX flow; the facts expect the HTML button disabled for that flow
            // and enabled for FRS.
            DownloadIdentity noStylesheet = new DownloadIdentity("WQX", "T3");
            noStylesheet.ResultFolderPath = download.ResultFolderPath;

            SimpleResultForm report = new SimpleResultForm(_dataService, download);
            string text = Helpers.Text(report, "textResult");
            Assert.True(HtmlEnabled(report));
            Assert.False(HtmlEnabled(new SimpleResultForm(_dataService, noStylesheet)));

            Assert.Contains(Path.Combine(download.ResultFolderPath, "a.xml"), text);
            Assert.Contains(Path.Combine(download.ResultFolderPath, "b.kml"), text);
            ClientDB store = ReadStore();
            // Carriage returns are removed on both sides, so a change of line ending in the stored
            // copy does not count as a difference.
            Assert.Equal(text.Replace("\r", ""), ((string)store.Log.Rows[0]["Text"]).Replace("\r", ""));
            Assert.Equal("Info", store.Log.Rows[0]["Type"]);
            // A download records its log entry but no transaction.
            Assert.Equal(0, store.Transaction.Rows.Count);
        }

        [Fact]
        public void SubmissionNotificationAndSolicitedRequestRecordTheirTransaction()
        {
            DocSubmissionIdentity submission = new DocSubmissionIdentity("FRS", new List<string> { "sent.xml" });
            submission.TransactionId = "S1";
            NotifyIdentity notification = new NotifyIdentity("FRS", "Status", "Event", "Done");
            notification.TransactionId = "N1";
            DataRequestIdentity request = new DataRequestIdentity("FRS", "GetFacility", new ByIndexOrNameDictionary<string>(true), false);
            request.TransactionId = "R1";
            // With no transaction id this request still logs, so the store ends with four Log rows
            // but only three Transaction rows.
            DataRequestIdentity noTransaction = new DataRequestIdentity("FRS", "GetFacility", null, false);

            Assert.Contains("sent.xml", Helpers.Text(new SimpleResultForm(_dataService, submission), "textResult"));
            new SimpleResultForm(_dataService, notification);
            new SimpleResultForm(_dataService, request);
            new SimpleResultForm(_dataService, noTransaction);

            List<string> recorded = new List<string>();
            foreach (DataRow row in ReadStore().Transaction.Rows)
                recorded.Add(row["TransactionId"] + " " + row["Type"] + " " + row["Status"]);
            // Rows keep the order in which the forms were built, each with status Received and a
            // type of Submit, Notify or Solicit.
            Assert.Equal(new[] { "S1 Submit Received", "N1 Notify Received", "R1 Solicit Received" }, recorded);
            Assert.Equal(4, ReadStore().Log.Rows.Count);
        }

        [Fact]
        public void QueryReportAddsItsResultFileAndRecordsNoTransaction()
        {
            ByIndexOrNameDictionary<string> arguments = new ByIndexOrNameDictionary<string>(true);
            arguments.Add("County", "Sangamon");
            // The last argument true marks this as a query, and 10 and 50 are reported as Start
            // Row and Max Rows.
            DataRequestIdentity query = new DataRequestIdentity("FRS", "GetFacility", arguments, true, 10, 50);
            query.TransactionId = "Q1";
            query.ResultFilePath = "/tmp/result.xml";

            string text = Helpers.Text(new SimpleResultForm(_dataService, query), "textResult");

            Assert.Contains("County: Sangamon", text);
            Assert.Contains("Start Row: 10", text);
            Assert.Contains("Max Rows: 50", text);
            Assert.Contains("Result File: /tmp/result.xml", text);
            Assert.DoesNotContain("Result Transaction Id", text);
            // A query shows its result file but records no transaction, even though it has an id.
            Assert.Equal(0, ReadStore().Transaction.Rows.Count);
        }

        [Fact]
        public void FaultReportShowsTheDetail()
        {
            XmlNode detail = new XmlDocument().CreateElement("detail");
            detail.InnerText = "Transaction 'T2' was not found.";

            string text = Helpers.Text(new SimpleResultForm(_dataService, new SoapException("Server was unable to process request.", SoapException.ServerFaultCode, "", detail)), "textResult");

            // The report is "Error: " plus the fault message, then a newline, then the detail's
            // inner text.
            Assert.Equal("Error: Server was unable to process request.\nTransaction 'T2' was not found.", text);
        }
    }
}
