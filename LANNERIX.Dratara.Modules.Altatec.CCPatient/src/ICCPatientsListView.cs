/*
 * Contract for the patient list: the bound collection, plus events raised when a patient is
 * selected or opened.
 */
using System;
using System.Collections.ObjectModel;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatient
{
    using LANNERIX.Dratara.Modules.Altatec.CCPatient.BusinessEntities;

    public interface ICCPatientsListView
    {
        ObservableCollection<CCPatient> Model { get; set;}
		event EventHandler<DataEventArgs<CCPatient>> CCPatientSelected;
		event EventHandler<DataEventArgs<CCPatient>> CCPatientOpened;
    }
}
