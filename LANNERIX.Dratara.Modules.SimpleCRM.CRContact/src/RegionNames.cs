/*
 * Adds two region name constants to those inherited from the framework base class.
 */
namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact
{
    public sealed class RegionNames : Framework.Infrastructure.RegionNames
    {
        /// <summary>
        /// Private, so no instances exist; only the constants are used.
        /// </summary>
        private RegionNames()
        { }

        public const string DetailsRegion = "DetailsRegion";

        public const string TabRegion = "TabRegion";
    }
}
