using System.IO;
using System.Text;

namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// A StringWriter that reports UTF-8, so the XML declaration written through it says utf-8.
    /// </summary>
    public class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding => Encoding.UTF8;
    }
}
