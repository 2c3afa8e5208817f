/*
 * Links a product search presenter to its view and a product model.
 */
namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct
{
    using BusinessEntities;

    public interface ISCProductsFindPresenter
    {
        ISCProductsFindView View { get; set; }

        SCProduct Model { get; set; }
    }
}
