/*
 * Prints a Fluoroskan simulator's serial number and report XML, calling Start with the first
 * argument only when one is given.
 */
#:project ../src/CSharp/Brimerel.MIP.Reader.Fluoroskan.Simulator

using Brimerel.MIP.Reader.Fluoroskan.Simulator;

var simulator = new FluoroskanSimulator();
if (args.Length > 0)
{
    simulator.Start(0, args[0]);
}

Console.WriteLine(simulator.SerialNumber);
Console.WriteLine(simulator.InstrumentReportXml);
