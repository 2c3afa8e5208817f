/*
 * Region name constants for this module, added to those inherited from the shared infrastructure
 * class of the same name.
 */
using LANNERIX.Dratara.Framework.Infrastructure;

namespace LANNERIX.Dratara.Modules.Framework.ApplicationConfigurator {
	public sealed class RegionNames : LANNERIX.Dratara.Framework.Infrastructure.RegionNames {
		/// <summary>Name of the DetailsRegion.</summary>
		public const string DetailsRegion = "DetailsRegion";
		/// <summary>Name of the TabRegion.</summary>
		public const string TabRegion = "TabRegion";

		/// <summary>
		/// The private constructor stops outside code from creating instances, so the constants are
		/// reached only through the type name.
		/// </summary>
		private RegionNames() {
		}
	}
}
