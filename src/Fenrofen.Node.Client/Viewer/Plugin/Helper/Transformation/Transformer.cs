/*
 * Applies an XSLT style sheet file to an XML file and writes the output to a target path, through
 * one XslCompiledTransform made in Create.
 */
using System.Xml.Xsl;

namespace Fenrofen.Node.Client.Viewer.Plugin.Helper.Transformation
{
    public class Transformer
    {
        /// <summary>
        /// Private, so instances come only from Create, which sets _xslt.
        /// </summary>
        private Transformer() { }

        public static Transformer Create()
        {
            Transformer strans = new Transformer();
            strans._xslt = new XslCompiledTransform();
            return strans;
        }

        private XslCompiledTransform _xslt;
        public void Transform(string xsltPath,
                                string xmlPath, string targetPath)
        {
            // The style sheet is compiled on every call.
            _xslt.Load(xsltPath);
            _xslt.Transform(xmlPath, targetPath);
        }
    }
}
