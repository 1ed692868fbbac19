// Stand-in for DigitalPersona's U.are.U SDK (DPUruNet): the fingerprint template type Fmd, read back from
// its XML form. Only deserialization is called by the program; it keeps the template's XML.
using System.Xml.Linq;

namespace DPUruNet
{
    public class Fmd
    {
        readonly XDocument xml;
        Fmd(XDocument xml) { this.xml = xml; }

        // Empty text is no template; text that is not XML throws System.Xml.XmlException.
        public static Fmd DeserializeXml(string xml) =>
            string.IsNullOrWhiteSpace(xml) ? null : new Fmd(XDocument.Parse(xml));
    }
}
