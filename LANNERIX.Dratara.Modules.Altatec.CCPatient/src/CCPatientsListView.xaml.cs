/*
 * Shows a patient collection bound through DataContext, and turns grid selection and double-clicks
 * on rows into CCPatientSelected and CCPatientOpened events for the presenter.
 */
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Framework.Helper;
using System.Windows;
using System.Windows.Media;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatient
{
    using LANNERIX.Dratara.Modules.Altatec.CCPatient.BusinessEntities;

    /// <summary>
    /// Interaction logic for CCPatientsListView.xaml
    /// </summary>
    public partial class CCPatientsListView : UserControl, ICCPatientsListView
    {
        public CCPatientsListView()
        {
            InitializeComponent();
        }
        public ObservableCollection<CCPatient> Model
        {
            // Gives null when DataContext holds some other type.
            get { return DataContext as ObservableCollection<CCPatient>; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Both events start with an empty handler, so they can be raised without a null check.
        /// </summary>
        public event EventHandler<DataEventArgs<CCPatient>> CCPatientSelected = delegate { };
        public event EventHandler<DataEventArgs<CCPatient>> CCPatientOpened = delegate { };

        private void CCPatientsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first newly added item is reported.
            if (e.AddedItems.Count > 0)
            {
                CCPatient CCPatient = e.AddedItems[0] as CCPatient;
                if (CCPatient != null)
                {
                    this.CCPatientSelected(this, new DataEventArgs<CCPatient>(CCPatient));
                }
            }
        }

        private void CCPatientsList_DblClick(object sender, MouseButtonEventArgs e)
        {
            try
            {

                DependencyObject dep = (DependencyObject)e.OriginalSource;
                // Walks up the visual tree from the clicked element to its row. A click outside
                // any row, such as on a header, reaches null and returns without raising the
                // event.
                while ((dep != null) && !(dep is DataGridRow))
                {
                    dep = VisualTreeHelper.GetParent(dep);
                }
                if (dep == null) { return; }

                // The cast throws if the row's item is not a CCPatient; the catch logs it.
                CCPatient CCPatient = (CCPatient)this.PatientsList.ItemContainerGenerator.ItemFromContainer(dep);
                if (CCPatient != null)
                {
                    this.CCPatientOpened(this, new DataEventArgs<CCPatient>(CCPatient));
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
