/*
 * Pairs a find view and its presenter through mutual properties; the presenter also holds an Empty
 * entity as its model.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.Empty
{
    public interface IEmptyFindView
    {
        void UpdateFocusedControl();

        IEmptyFindPresenter Presenter { get; set; }
    }

    public interface IEmptyFindPresenter
    {
        IEmptyFindView View { get; set; }

        BusinessEntities.Empty Model { get; set; }
    }
}
