/*
 * Adds two region name constants for this module on top of the inherited framework region names
 * class.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode
{
    public sealed class RegionNames : LANNERIX.Dratara.Framework.Infrastructure.RegionNames
    {
        public const string DetailsRegion = "DetailsRegion";
        public const string TabRegion = "TabRegion";
        /// <summary>
        /// The private constructor stops instantiation, so the constants are used through the type
        /// name.
        /// </summary>
        private RegionNames()
        {
        }
    }
}
