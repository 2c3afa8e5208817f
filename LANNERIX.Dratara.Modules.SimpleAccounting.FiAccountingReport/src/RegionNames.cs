/*
 * Holds this module's region name constants, alongside those inherited from the framework's
 * RegionNames class.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccountingReport
{
    public sealed class RegionNames : LANNERIX.Dratara.Framework.Infrastructure.RegionNames
    {
        public const string DetailsRegion = "DetailsRegion";

        public const string TabRegion = "TabRegion";

        // Prevent instantiation
        private RegionNames()
        {
        }
    }
}
