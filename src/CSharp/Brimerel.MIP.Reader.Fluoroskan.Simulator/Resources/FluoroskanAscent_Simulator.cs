/*
 * Built-in configuration XML with excitation and emission filter sets, each pairing filter
 * positions with wavelengths in the layout GetFilterReports reads.
 */
namespace Brimerel.MIP.Reader.Fluoroskan.Simulator.Resources
{
    internal static class FluoroskanAscent_Simulator
    {
        public const string AscentFluoroskanSimulator = @"<Configuration>
    <FilterSet type=""Excitation"">
        <Filter position=""1"" wavelength=""485"" />
        <Filter position=""2"" wavelength=""544"" />
    </FilterSet>
    <FilterSet type=""Emission"">
        <Filter position=""1"" wavelength=""538"" />
        <Filter position=""2"" wavelength=""590"" />
    </FilterSet>
</Configuration>";
    }
}
