/*
 * Search panel for fiscal years: the user types a name and picks a workflow status, and the Find
 * button (or Return in a control wired to Control_KeyDown) packs these into a new FiFiscalYear
 * that serves only as search criteria and raises FiFiscalYearFind for a listener to run the
 * search. Escape or the clear button resets both inputs. The add button raises FiFiscalYearAdd
 * with a blank entity. The status choices and their default are set once, when the view is built.
 */
using System;
using System.Reflection;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.ViewModel;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.Services;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using System.Windows;


namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear
{
    public partial class FiFiscalYearsFindView : UserControl, IFiFiscalYearsFindView
    {
        private IFiFiscalYearService Service;

        public FiFiscalYearsFindView(IFiFiscalYearService service)
		{
            this.InitializeComponent();
            this.Service = service;
            // Status choices come from the workflow helper for the FiFiscalYear object type, and
            // the search starts with the open status preselected.
            this.StatusID.ItemsSource = WorkflowStatus.GetStatusListForObject("FiFiscalYear");
            this.StatusID.SelectedValue = BusinessEntities.FiFiscalYear.StatusOpen;
        }

        public event EventHandler<DataEventArgs<LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear>> FiFiscalYearFind = delegate { };
        public event EventHandler<DataEventArgs<LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear>> FiFiscalYearAdd = delegate { };
        public event EventHandler<DataEventArgs<LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear>> FiFiscalYearClear = delegate { };

        private void btnFiFiscalYearFind_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // An empty name becomes an empty string and an unset status becomes -1, so a blank
                // form sends FiscalYearName "" and StatusID -1.
                LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear fiFiscalYear = new LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear();
                if (!string.IsNullOrEmpty(this.FiscalYearName.Text)) fiFiscalYear.FiscalYearName = this.FiscalYearName.Text;
                else fiFiscalYear.FiscalYearName = "";
                // The cast needs SelectedValue to be a boxed int. Any other type throws, the catch
                // below handles it, and no event is raised.
                if (this.StatusID.SelectedValue != null && this.StatusID.SelectedValue.ToString() != "") fiFiscalYear.StatusID = (int)this.StatusID.SelectedValue;
                else fiFiscalYear.StatusID = -1;
                if (fiFiscalYear != null && this.FiFiscalYearFind != null)
                {
                    this.FiFiscalYearFind(this, new DataEventArgs<LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear>(fiFiscalYear));
                }
            }
            catch (Exception ex)
            {
                // Failures are logged under the type and method name, for example
                // FiFiscalYearsFindView.btnFiFiscalYearFind_Click, and are not rethrown.
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        private void btnFiFiscalYearClr_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            FiscalYearName.Text = "";
            // A null status makes the next search send -1.
            StatusID.SelectedValue = null;
        }


        private void btnFiFiscalYearAdd_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear fiFiscalYear = new LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear();
            if (fiFiscalYear != null && this.FiFiscalYearAdd != null)
            {
                this.FiFiscalYearAdd(this, new DataEventArgs<LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear>(fiFiscalYear));
            }
        }

        private void Control_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Return)
            {
                // Passing null event args works because the click handlers never read them.
                this.btnFiFiscalYearFind_Click(sender, null);
            }
            if (e.Key == System.Windows.Input.Key.Escape)
            {
                this.btnFiFiscalYearClr_Click(sender, null);
            }
        }

    }
}
