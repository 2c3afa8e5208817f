/*
 * Find presenter contract pairing a find view with an SCProduct held as its model.
 */
using LANNERIX.Dratara.Modules.SimpleSCM.SCProductStock.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProductStock
{
    public interface ISCProductsFindPresenter
    {
        ISCProductsFindView View { get; set; }
        SCProduct Model { get; set; }
    }
}
