/*
 * Holds region name constants as a sealed class derived from the infrastructure RegionNames type.
 */
using LANNERIX.Dratara.Framework.Infrastructure;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    public sealed class RegionNames : Dratara.Framework.Infrastructure.RegionNames
    {
        public const string DetailsRegion = "DetailsRegion";
        public const string TabRegion = "TabRegion";

        /// <summary>
        /// The private constructor blocks instances, so the constants are reached through the type
        /// name.
        /// </summary>
        private RegionNames()
        {
        }
    }
}
