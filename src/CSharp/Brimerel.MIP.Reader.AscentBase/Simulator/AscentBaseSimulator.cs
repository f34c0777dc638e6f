/*
 * Base for simulators whose report XML comes from subclasses. GetFilterReports turns the subclass
 * configuration's FilterSet elements into report sections that subclasses can place in their
 * reports.
 */
namespace Brimerel.MIP.Reader.AscentBase.Simulator
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using Instrument.Serialization;

    public abstract class AscentBaseSimulator
    {
        public string InstrumentReportXml
        {
            get { return GetInstrumentReportXml(); }
        }

        protected abstract string GetConfigXml();

        protected abstract string GetInstrumentReportXml();

        protected IEnumerable<InstrumentReportReportSection> GetFilterReports()
        {
            // Parsing happens when the method is called, but sections are built lazily on each
            // enumeration. Each FilterSet yields one section with one property per Filter, for
            // example Excitation giving REP_ExcitationFilters with 1=485 and 2=544. The string
            // casts turn missing attributes into null.
            return XElement.Parse(GetConfigXml()).Elements("FilterSet").Select(filterSet => new InstrumentReportReportSection
            {
                header = string.Format("REP_{0}Filters", (string)filterSet.Attribute("type")),
                Property = filterSet.Elements("Filter").Select(filter => new InstrumentReportReportSectionProperty
                {
                    name = (string)filter.Attribute("position"),
                    value = (string)filter.Attribute("wavelength")
                }).ToArray()
            });
        }
    }
}
