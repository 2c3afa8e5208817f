/*
 * Defines string constants naming a details region and a tab region, extending the framework's
 * region-name class.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount
{
    public sealed class RegionNames : Dratara.Framework.Infrastructure.RegionNames
    {
        public const string DetailsRegion = "DetailsRegion";

        public const string TabRegion = "TabRegion";

        /// <summary>
        /// The private constructor stops instances being created, so the names are read only as
        /// constants.
        /// </summary>
        private RegionNames()
        {
        }
    }
}
