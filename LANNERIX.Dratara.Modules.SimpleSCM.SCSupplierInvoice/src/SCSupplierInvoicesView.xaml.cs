using System.CodeDom.Compiler;

using System.Windows;
using System.Windows.Controls;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice {
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    public partial class SCSupplierInvoicesView : UserControl, ISCSupplierInvoicesView {

        public SCSupplierInvoicesView() {
            this.InitializeComponent();
        }

        public void SetHeader(ISCSupplierInvoicesListView SCSupplierInvoicesListView) {
            HeaderPanel.Content = SCSupplierInvoicesListView;
        }
    }
}
