/*
 * Find view contract holding its concrete presenter and able to move focus.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount
{
    public interface IFiAccountsFindView
    {
        FiAccountsFindPresenter Presenter { get; set; }
        void UpdateFocusedControl();
    }
}
