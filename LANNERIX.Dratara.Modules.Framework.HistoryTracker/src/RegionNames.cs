namespace LANNERIX.Dratara.Modules.Framework.HistoryTracker {

    /// <summary>
    /// Holds the region names used by this module.
    /// </summary>
    public sealed class RegionNames : LANNERIX.Dratara.Framework.Infrastructure.RegionNames {
        /// <summary>
        /// Const values compile into callers, so rebuild them after renaming.
        /// </summary>
        public const string DetailsRegion = "DetailsRegion";
        public const string TabRegion = "TabRegion";

        /// <summary>
        /// Private constructor blocks instantiation; the class only holds constant names.
        /// </summary>
        private RegionNames() {
        }
    }
}
