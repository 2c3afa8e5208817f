namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear
{
    /// <summary>
    /// Holds region names that are used as keys in the regions registration process
    /// </summary>
    public sealed class RegionNames : LANNERIX.Dratara.Framework.Infrastructure.RegionNames
    {
        /// <summary>
        /// DetailsRegion
        /// </summary>
        public const string DetailsRegion = "DetailsRegion";
        /// <summary>
        /// TabRegion
        /// </summary>
        public const string TabRegion = "TabRegion";

        /// <summary>
        /// Private constructor to private instance creation of this class
        /// </summary>
        private RegionNames()
        {
        }
    }
}
