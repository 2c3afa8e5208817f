/*
 * Defines constant string keys naming the details and tab regions; the private constructor
 * prevents instantiation.
 */
namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct
{
    public sealed class RegionNames : Framework.Infrastructure.RegionNames
  {
    // Methods
    private RegionNames()
    {
    }

    // Fields
    public const string DetailsRegion = "DetailsRegion";
    public const string TabRegion = "TabRegion";
  }
}
