/*
 * Contract for a list view that exposes its patient visits as a bindable collection and reports
 * user actions through two events.
 */
using Microsoft.Practices.Prism.Events;
using System;
using System.Collections.ObjectModel;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit
{
    using LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.BusinessEntities;

    public interface ICCPatientVisitsListView
    {
        ObservableCollection<CCPatientVisit> Model { get; set; }
        /// <summary>
        /// Both events carry the affected visit inside Prism's DataEventArgs.
        /// </summary>
        event EventHandler<DataEventArgs<CCPatientVisit>> CCPatientVisitSelected;
        event EventHandler<DataEventArgs<CCPatientVisit>> CCPatientVisitOpened;
    }
}
