using System.Windows.Controls;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.Empty
{
    public partial class EmptyListView : UserControl, IEmptyListView
    {
        public EmptyListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The presenter is the DataContext, so bindings resolve against it.
        /// </summary>
        public IEmptyListPresenter Model
        {
            get { return (IEmptyListPresenter)this.DataContext; }
            set { this.DataContext = value; }
        }
    }
}
