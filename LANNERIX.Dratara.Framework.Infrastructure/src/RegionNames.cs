/*
 * Gathers the region name strings as compile-time constants, each value spelled exactly like its
 * own identifier.
 */
namespace LANNERIX.Dratara.Framework.Infrastructure
{
    public class RegionNames
    {
        /// <summary>
        /// Since these are const, referencing assemblies copy the values in at compile time, so a
        /// changed value only takes effect once those assemblies are rebuilt.
        /// </summary>
        public const string MainToolBar = "MainToolBar";
        public const string MainRegion = "MainRegion";
        public const string MainMenuRegion = "MainMenuRegion";
        public const string TopMenuRegion = "TopMenuRegion";
        public const string FindRegion = "FindRegion";
        public const string GridRegion = "GridRegion";
    }
}
