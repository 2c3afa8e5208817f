/*
 * Contract for a modal search dialog driven by a presentation model: it is shown with ShowDialog,
 * exposes the organisation the user picked, and is closed with a result flag.
 */
using System;
using System.Windows;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.PresentationModels;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Views.SCSupplierInvoicesFindSCSupplierView
{
    public interface ISCSupplierInvoiceFindSCSupplierView
    {
        SCSupplierInvoiceFindSCSupplierPresentationModel Model { get; set; }
        CROrganisation SelectedItem { get; }
        Nullable<Boolean> ShowDialog();
        FlowDirection FlowDirection { get; set; }
        /// <summary>
        /// The flag becomes the dialog result that ShowDialog hands back to its caller.
        /// </summary>
        void Close(Boolean dialogStatus);
        void UpdateFocusedControl();
    }
}
