/*
 * Starts a simulator with a serial and checks every report property value in document order,
 * ending with the configured excitation and then emission wavelengths.
 */
#:package xunit.v3@4.0.3
#:project ../src/CSharp/Brimerel.MIP.Reader.Fluoroskan.Simulator

using System.Linq;
using System.Xml.Linq;
using Brimerel.MIP.Reader.Fluoroskan.Simulator;
using Xunit;

public class FluoroskanSimulatorTest
{
    [Fact]
    public void StartedSimulatorReportsItsSerialNumberAndConfiguredFilters()
    {
        var simulator = new FluoroskanSimulator();
        simulator.Start(0, "FS-0042");

        // Descendants flattens Property elements across all sections in document order, and the
        // nullable cast gives null for a missing value attribute.
        var values = XDocument.Parse(simulator.InstrumentReportXml).Descendants("Property").Select(property => (string?)property.Attribute("value"));

        Assert.Equal(new[] { "Fluoroskan", "FS-0042", "1, 2", "485", "544", "538", "590" }, values);
    }
}
