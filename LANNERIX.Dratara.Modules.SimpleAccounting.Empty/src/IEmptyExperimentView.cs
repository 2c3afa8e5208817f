/*
 * Declares a view and presenter that point at each other through settable properties, so each can
 * be wired after construction.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.Empty
{
    public interface IEmptyExperimentView
    {
        IEmptyExperimentPresenter Model { get; set; }
    }

    public interface IEmptyExperimentPresenter
    {
        IEmptyExperimentView View { get; set; }
    }
}
