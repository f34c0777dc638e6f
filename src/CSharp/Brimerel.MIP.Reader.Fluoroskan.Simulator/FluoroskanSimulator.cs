/*
 * Simulates an instrument for the base simulator by supplying a configuration XML resource and
 * building an instrument report on request. The serial number starts as a simulator value, can be
 * replaced through Start, and is written into each report. The report puts a capabilities section
 * first, then the filter sections the base class returns, and is serialized as a whole.
 */
namespace Brimerel.MIP.Reader.Fluoroskan.Simulator
{
    using System.Collections.Generic;
    using Platform.Common;
    using Resources;
    using AscentBase.Instrument.Serialization;
    using AscentBase.Simulator;

    public class FluoroskanSimulator : AscentBaseSimulator
    {
        private const string DEVICE_FIRMWARE_VERSION = "1.2.3";
        private const string DEVICE_MANUFACTURER = "Brimerel";
        private const string DEVICE_NAME = "Fluoroskan";
        private const string DEVICE_SERIAL_NUMBER = "SIMULATOR_FLUOROSKAN";
        
        private string _serialNumber = DEVICE_SERIAL_NUMBER;

        public FluoroskanSimulator()
        {
            // This replaces the initializer value: the format yields "SIMULATOR_Fluoroskan", which
            // differs in case from DEVICE_SERIAL_NUMBER.
            _serialNumber = string.Format("SIMULATOR_{0}", DEVICE_NAME);
        }

        public string SerialNumber
        {
            get { return _serialNumber; }
        }

        /// <summary>
        /// productId is not used; the given serial number, even null, replaces the current one for
        /// later reports, and the result is true in every case.
        /// </summary>
        public bool Start(short productId, string serialNumber)
        {
            _serialNumber = serialNumber;
            
            return true;
        }

        protected override string GetConfigXml()
        {
            return FluoroskanAscent_Simulator.AscentFluoroskanSimulator;
        }

        protected override string GetInstrumentReportXml()
        {
            var instrumentCapabilitiesReport = new InstrumentReportReportSection
            {
                header = "REP_InstrumentCapabilities",              
            };

            var instrumentCapabilitiesProperties = new List<InstrumentReportReportSectionProperty>
            {
                new InstrumentReportReportSectionProperty{name = "REP_Instrument", value = DEVICE_NAME},
                new InstrumentReportReportSectionProperty{name = "REP_SerialNumber", value = _serialNumber},
                new InstrumentReportReportSectionProperty{name = "REP_Dispensers", value = "1, 2"}
            };

            instrumentCapabilitiesReport.Property = instrumentCapabilitiesProperties.ToArray();
            
            var reportSections = new List<InstrumentReportReportSection>();
			reportSections.Add(instrumentCapabilitiesReport);
			// Appending after the capabilities section keeps it first in the report.
			reportSections.AddRange(base.GetFilterReports());

            var instrumentReport = new InstrumentReport { ReportSection = reportSections.ToArray() };

            return instrumentReport.SerializeObject();
        }
    }
}
