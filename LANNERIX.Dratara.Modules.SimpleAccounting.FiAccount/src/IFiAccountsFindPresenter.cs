/*
 * Links a find view to a single account model object.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount
{
    public interface IFiAccountsFindPresenter
    {
        IFiAccountsFindView View { get; set; }
        BusinessEntities.FiAccount Model { get; set; }
    }
}
