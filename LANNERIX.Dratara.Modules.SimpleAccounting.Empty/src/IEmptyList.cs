namespace LANNERIX.Dratara.Modules.SimpleAccounting.Empty
{
    //The "interface" components of the view require the view to define the following:
    //the presenter the container is hooking up to the view - to perform commands, etc.
    public interface IEmptyListView
    {
        /// <summary>
        /// Set to the presenter by whoever wires the view, so the view can call back into it.
        /// </summary>
        IEmptyListPresenter Model { get; set; }
    }

    //The list of things you can do from the presenter side.
    public interface IEmptyListPresenter
    {
        /// <summary>
        /// Lets the presenter reach its view, for example to add it to a region.
        /// </summary>
        IEmptyListView View { get; set; }
    }
}
