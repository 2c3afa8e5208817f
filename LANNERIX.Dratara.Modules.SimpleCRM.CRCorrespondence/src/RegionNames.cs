using LANNERIX.Dratara.Framework.Infrastructure;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence
{
    // The sole purpose of this class is to provide a default implementation
    // of the RegionNames abstract class with all its members defined as constants
    // so they can be used in attributes. This class should not be reference directly.
    public sealed class RegionNames : LANNERIX.Dratara.Framework.Infrastructure.RegionNames
    {
        // Constructors
        RegionNames() { }

        /// <summary>
        /// Region lookups match this string exactly, so renaming the value breaks every view
        /// registration or attribute that names the details region.
        /// </summary>
        public const string DetailsRegion = "DetailsRegion";
        /// <summary>
        /// Same rule for the tab region.
        /// </summary>
        public const string TabRegion = "TabRegion";
    }
}
