using System.Collections.Generic;

namespace Fenrofen.Node.Client.Domain
{
    /// <summary>
    /// Describes one document submission on a flow and the files it sends.
    /// </summary>
    public class DocSubmissionIdentity : MessageIdentity
    {
        private readonly List<string> _files;

        public DocSubmissionIdentity(string flowId, List<string> files)
            : base(flowId)
        {
            this._files = files;
        }

        public List<string> Files
        {
            get { return _files; }
        }
    }
}
