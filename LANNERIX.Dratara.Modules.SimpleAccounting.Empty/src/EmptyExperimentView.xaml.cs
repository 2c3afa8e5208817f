using System.Windows.Controls;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.Empty
{
    public partial class EmptyExperimentView : UserControl, IEmptyExperimentView
    {
        public EmptyExperimentView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The presenter is the DataContext, so bindings resolve against it.
        /// </summary>
        public IEmptyExperimentPresenter Model
        {
            get { return (IEmptyExperimentPresenter)this.DataContext; }
            set { this.DataContext = value; }
        }
    }
}
