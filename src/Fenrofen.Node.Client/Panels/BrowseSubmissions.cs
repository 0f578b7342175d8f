/*
 * Delegates that panels use to signal a cancellation, or a submission with its sender.
 */
using System.Windows.Forms;
using Fenrofen.Node.Client.Panels;
using Fenrofen.Node.Client.Domain;

namespace Fenrofen.Node.Client.Panels
{
    public delegate void PanelCancellationHandler();
    public delegate void PanelSubmissionHandler(object sender);
}
