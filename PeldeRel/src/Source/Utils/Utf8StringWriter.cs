/*
 * A StringWriter that reports UTF-8, so serializers write a utf-8 declaration.
 */
using System.IO;
using System.Text;

namespace PeldeRel.Source.Utils
{
    internal class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }
    }
}
