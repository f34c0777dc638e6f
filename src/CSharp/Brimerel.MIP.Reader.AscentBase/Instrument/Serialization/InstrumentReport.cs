/*
 * These are XmlSerializer shapes for an instrument report: a root with repeated ReportSection
 * elements, each carrying a header attribute and Property elements with name and value attributes.
 */
namespace Brimerel.MIP.Reader.AscentBase.Instrument.Serialization
{
    using System.Xml.Serialization;

    public class InstrumentReport
    {
        /// <summary>
        /// XmlElement on an array writes each item directly as a sibling element, with no wrapping
        /// container element.
        /// </summary>
        [XmlElement]
        public InstrumentReportReportSection[] ReportSection { get; set; }
    }

    public class InstrumentReportReportSection
    {
        [XmlElement]
        public InstrumentReportReportSectionProperty[] Property { get; set; }

        [XmlAttribute]
        public string header { get; set; }
    }

    public class InstrumentReportReportSectionProperty
    {
        [XmlAttribute]
        public string name { get; set; }

        [XmlAttribute]
        public string value { get; set; }
    }
}
