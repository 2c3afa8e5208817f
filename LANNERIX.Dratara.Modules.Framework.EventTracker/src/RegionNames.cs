/*
 * Holds string keys for the details and tab regions, extending the base set of region names.
 */
namespace LANNERIX.Dratara.Modules.Framework.EventTracker
{
    public sealed class RegionNames : LANNERIX.Dratara.Framework.Infrastructure.RegionNames
    {
        public const string DetailsRegion = "DetailsRegion";
        public const string TabRegion = "TabRegion"; 
 

        /// <summary>
        /// Private constructor keeps the class from being instantiated outside itself.
        /// </summary>
        private RegionNames()
        {
        }


    }
}
