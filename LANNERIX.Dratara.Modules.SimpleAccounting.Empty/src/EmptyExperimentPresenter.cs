namespace LANNERIX.Dratara.Modules.SimpleAccounting.Empty
{
    public class EmptyExperimentPresenter : IEmptyExperimentPresenter
    {
        public EmptyExperimentPresenter(IEmptyExperimentView view)
        {
            View = view;
            View.Model = this;
        }

        public IEmptyExperimentView View { get; set; }
    }
}
