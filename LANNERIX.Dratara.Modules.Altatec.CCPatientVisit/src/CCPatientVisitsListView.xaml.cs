/*
 * Code-behind for a grid of patient visits bound through DataContext. It turns grid selection and
 * row double-clicks into two events that carry the affected visit. Model reads and sets the bound
 * collection, and subscribers attach through the public event accessors, which forward to private
 * fields.
 */
#region using...
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using Microsoft.Practices.Prism.Events;

using LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.BusinessEntities;
using LANNERIX.Dratara.Framework.Helper;

#endregion using...

namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit
{
  /// <summary>
  /// Interaction logic for CCPatientVisitsListView.xaml
  /// </summary>
  public partial class CCPatientVisitsListView : UserControl, ICCPatientVisitsListView
  {
    /// <summary>
    /// Starting with an empty delegate lets the handlers raise the event without a null check when
    /// nobody has subscribed.
    /// </summary>
    private event EventHandler<DataEventArgs<BusinessEntities.CCPatientVisit>> CCPatientVisitSelectedEvent = delegate { };
    private event EventHandler<DataEventArgs<BusinessEntities.CCPatientVisit>> CCPatientVisitOpenedEvent = delegate { };

    public CCPatientVisitsListView()
    {
      InitializeComponent();
    }

    // ObservableCollection<BusinessEntities.CCPatientVisit>
    public ObservableCollection<BusinessEntities.CCPatientVisit> Model
    {
      // Returns null if DataContext holds anything other than this collection type.
      get { return DataContext as ObservableCollection<BusinessEntities.CCPatientVisit>; }
      set { DataContext = value; }
    }

    public event EventHandler<DataEventArgs<BusinessEntities.CCPatientVisit>> CCPatientVisitSelected
    {
      add { CCPatientVisitSelectedEvent += value; }
      remove { CCPatientVisitSelectedEvent -= value; }
    }

    public event EventHandler<DataEventArgs<BusinessEntities.CCPatientVisit>> CCPatientVisitOpened
    {
      add { CCPatientVisitOpenedEvent += value; }
      remove { CCPatientVisitOpenedEvent -= value; }
    }

    private void CCPatientVisitsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // Only the first newly selected item is reported; a pure deselection adds nothing and raises
      // no event.
      if (e.AddedItems.Count > 0)
      {
        BusinessEntities.CCPatientVisit visitPat = e.AddedItems[0] as BusinessEntities.CCPatientVisit;

        if (visitPat != null)
        {
          CCPatientVisitSelectedEvent(this, new DataEventArgs<BusinessEntities.CCPatientVisit>(visitPat));
        }
      }
    }

    #region HandleDoubleClick
    private void CCPatientVisitsList_DblClick(object sender, MouseButtonEventArgs e)
    {
      try
      {
        // Walk up the tree to see if the row was double clicked on
        System.Windows.DependencyObject originalSourceParent = (System.Windows.DependencyObject)e.OriginalSource;
        // Climbs from the clicked element to its DataGridRow; clicks on headers or empty space
        // reach the root, end at null and return without an event.
        while (originalSourceParent != null && !(originalSourceParent is System.Windows.Controls.DataGridRow))
        {
          originalSourceParent = VisualTreeHelper.GetParent(originalSourceParent);
        }
        if (originalSourceParent == null) { return; }

        // Maps the row container back to its data item; a failed cast, or a non-visual source
        // passed to GetParent, throws and is logged below.
        BusinessEntities.CCPatientVisit visitPat = (BusinessEntities.CCPatientVisit)PatientVisitsList.ItemContainerGenerator.ItemFromContainer(originalSourceParent);

        if (visitPat != null)
        {
          CCPatientVisitOpenedEvent(this, new DataEventArgs<BusinessEntities.CCPatientVisit>(visitPat));
        }
      }
      catch (Exception ex)
      {
        P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
      }
    }
    #endregion
  }
}
