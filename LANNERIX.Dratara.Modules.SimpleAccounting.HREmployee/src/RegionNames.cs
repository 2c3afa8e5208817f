/*
 * Derives from the framework's RegionNames and adds string constants naming a details region and a
 * tab region.
 */
using System;
using LANNERIX.Dratara.Framework.Infrastructure;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee
{
    public sealed class RegionNames : LANNERIX.Dratara.Framework.Infrastructure.RegionNames
    {
        public const String DetailsRegion = "DetailsRegion";
        public const String TabRegion = "TabRegion";

        /// <summary>
        /// The private constructor prevents instances, so the class is used only through its
        /// constants.
        /// </summary>
        private RegionNames() { }
    }
}
