/*
 * Defines the string keys for this module's Details and Tab regions on top of the framework's
 * RegionNames type.
 */
using LANNERIX.Dratara.Framework.Infrastructure;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll
{
    public sealed class RegionNames : LANNERIX.Dratara.Framework.Infrastructure.RegionNames
    {
        public const string DetailsRegion = "DetailsRegion";
        public const string TabRegion = "TabRegion";

        /// <summary>
        /// The private constructor stops code outside the class from creating instances, so the
        /// constants are used through the type name.
        /// </summary>
        private RegionNames() { }
    }
}
