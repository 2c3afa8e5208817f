/*
 * Holds string constants naming two regions, adding to those inherited from the framework's region
 * names class.
 */
using LANNERIX.Dratara.Framework.Infrastructure;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation
{
    public sealed class RegionNames : LANNERIX.Dratara.Framework.Infrastructure.RegionNames
    {
        public const string DetailsRegion = "DetailsRegion";
        public const string TabRegion = "TabRegion";

        /// <summary>
        /// Private, so the class cannot be instantiated from outside.
        /// </summary>
        private RegionNames()
        {

        }
    }
}
