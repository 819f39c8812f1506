using System.Xml;

namespace PeldeRel.Source.Utils
{
    /// <summary>
    /// XML writer over a Utf8StringWriter that leaves out the XML declaration, so the result
    /// starts directly with the root element. Everything else is written through to the inner
    /// writer.
    /// </summary>
    internal class NakedStringWriter : XmlTextWriter
    {
        public NakedStringWriter(Utf8StringWriter writer)
            : base(writer)
        {
        }

        public override void WriteStartDocument()
        {
        }

        public override void WriteStartDocument(bool standalone)
        {
        }
    }
}
