/*
 * Callback signature that delivers one typed client database transaction row as a download result.
 */
using System.Windows.Forms;
using Fenrofen.Node.Client.Panels;
using Fenrofen.Node.Client.Data;
using Fenrofen.Node.Client.Controller;



namespace Fenrofen.Node.Client.Panels
{
    public delegate void DownloadTransactionResultHandler(Fenrofen.Node.Client.Data.ClientDB.TransactionRow tran);
}
