/*
 * Defines region name constants for this module, inheriting the base infrastructure region names
 * class.
 */
namespace LANNERIX.Dratara.Modules.Framework.User
{
    public sealed class RegionNames : LANNERIX.Dratara.Framework.Infrastructure.RegionNames
    {
        public const string DetailsRegion = "DetailsRegion";
        public const string TabRegion = "TabRegion";
 
        /// <summary>
        /// The private constructor stops outside code from creating instances of this class.
        /// </summary>
        private RegionNames()
        {}
    }
}
