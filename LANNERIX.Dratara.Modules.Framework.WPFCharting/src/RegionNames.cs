/*
 * Holds string constants naming the charting module's regions, added to the shared
 * infrastructure's inherited names; nothing can instantiate it.
 */
namespace LANNERIX.Dratara.Modules.Framework.WPFCharting {
	
	using LANNERIX.Dratara.Framework.Infrastructure;

    public sealed class RegionNames : LANNERIX.Dratara.Framework.Infrastructure.RegionNames{

        /// <summary>
        /// Each value matches its constant's name.
        /// </summary>
        public const string DetailsRegion = "DetailsRegion";
        public const string TabRegion = "TabRegion";
        
        private RegionNames() {
        }
    }
}
