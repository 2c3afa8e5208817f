/*
 * Shows transaction headers in a WPF data grid and reports user picks to listeners through two
 * events. Setting Model makes the presenter the DataContext and binds its Model collection to the
 * grid; FiscalYears feeds the grid's seventh column. A selection change raises
 * FiTransactionSelected with the first newly selected header. A double-click finds the clicked
 * row, raises FiTransactionOpened, then refills that header and refreshes its bindings, logging
 * any exception.
 */
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;
using System.Windows.Input;
using System.Windows.Media;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    /// <summary>
    /// Interaction logic for FiTransactionsListView.xaml
    /// </summary>
    public partial class FiTransactionsListView : UserControl, IFiTransactionsListView
    {
        private ObservableCollection<FiFiscalYear> _fiscalYears;
        public ObservableCollection<FiFiscalYear> FiscalYears
        {
            get { return _fiscalYears; }
            set
            {
                // The seventh column (index 6) must be a DataGridComboBoxColumn, or the cast below
                // throws.
                _fiscalYears = value;

                ((DataGridComboBoxColumn)this.FiTransactionsList.Columns[6]).ItemsSource = value;
            }
        }

        public FiTransactionsListView()
        {   
            this.InitializeComponent();

        }

        /// <summary>
        /// Coupling zwischen view und Model über die DataContext
        /// </summary>
        /// <value>The model.</value>
        public FiTransactionsListPresenter Model
        {
            get
            {
                // Returns null when the DataContext is not a FiTransactionsListPresenter.
                return this.DataContext as FiTransactionsListPresenter;
            }

            set 
            {
                this.DataContext = value;
                // Reads value.Model, so a null presenter throws here after DataContext has been
                // set.
                this.FiTransactionsList.ItemsSource = value.Model;
            }    
        }

        /// <summary>
        /// The empty default delegate lets both events be raised without a null check when nobody
        /// has subscribed.
        /// </summary>
        public event EventHandler<DataEventArgs<FiTransactionHeader>> FiTransactionSelected = delegate { };
        
        public event EventHandler<DataEventArgs<FiTransactionHeader>> FiTransactionOpened = delegate { };

        #region Event-Handlers

        private void FiTransactionsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the selection adds no items, so no event is raised; with several added
            // items only the first is reported.
            if (e.AddedItems.Count > 0)
            {
                FiTransactionHeader selectedHeader = e.AddedItems[0] as FiTransactionHeader;

                if (selectedHeader != null)
                    this.FiTransactionSelected(this, new DataEventArgs<FiTransactionHeader>(selectedHeader));
            }
        }

        private void FiTransactionsList_DblClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                //Via VisualTree hoch traversieren bis zu dem Visual, welches die gesuchte Eigenschaft hat
                DependencyObject clickedElement = (DependencyObject)e.OriginalSource;
                // Climbs from the clicked visual towards the root until a DataGridRow is found; a
                // click outside any row ends at null.
                while (clickedElement != null && !(clickedElement is DataGridRow))
                {
                    clickedElement = VisualTreeHelper.GetParent(clickedElement);
                }

                //Wenn Eigenschaft nicht gefunden wird, wird die Abbruchbedingung durch das null-setzen erreicht
                if (clickedElement == null) return;

                //Property Wert auslesen
                FiTransactionHeader fth = (FiTransactionHeader)FiTransactionsList.ItemContainerGenerator.ItemFromContainer(clickedElement);

                if (fth != null)
                {
                    //Clone für change tracking
                    FiTransactionHeader ftChangeTracker = fth.GetCopy();

                    // Listeners run before FillMyObject, so they receive the header as it was
                    // before refilling.
                    this.FiTransactionOpened(this, new DataEventArgs<FiTransactionHeader>(fth));

                    fth.FillMyObject();
                    // Raises change notifications for all properties so bound cells show the
                    // refilled values.
                    fth.OnAllPropertiesChanged();
                }
            }
            catch (Exception ex)
            {
                // Logs under "TypeName.MethodName", here
                // FiTransactionsListView.FiTransactionsList_DblClick, and does not rethrow.
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}",this.GetType().Name,MethodBase.GetCurrentMethod().Name));
            }
        }

        #endregion        

    }
}
