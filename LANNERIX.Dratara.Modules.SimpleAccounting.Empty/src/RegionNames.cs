/*
 * Adds two region name constants to those inherited from the framework's RegionNames class.
 */
using LANNERIX.Dratara.Framework.Infrastructure;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.Empty
{
    public sealed class RegionNames : Framework.Infrastructure.RegionNames
    {
        public const string DetailsRegion = "DetailsRegion";
        public const string TabRegion = "TabRegion";

        /// <summary>
        /// This constructor is private, so the class is never instantiated outside itself and is
        /// used only for its constants.
        /// </summary>
        RegionNames()
        {
        }
    }
}
