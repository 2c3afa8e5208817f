/*
 * Holds this module's region name constants, adding details and tab regions to the shared
 * infrastructure set.
 */
using LANNERIX.Dratara.Framework.Infrastructure;

namespace LANNERIX.Dratara.Modules.Framework.UserGroup
{
    public sealed class RegionNames : LANNERIX.Dratara.Framework.Infrastructure.RegionNames
    {
        public const string DetailsRegion = "DetailsRegion";

        public const string TabRegion = "TabRegion";

        /// <summary>
        /// The private constructor stops instantiation from outside, leaving the class as a holder
        /// of constants.
        /// </summary>
        private RegionNames()
        {
        }
    }
}
