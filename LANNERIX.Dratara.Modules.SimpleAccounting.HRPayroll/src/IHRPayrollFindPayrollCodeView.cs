using System.Windows;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll
{
    public interface IHRPayrollFindPayrollCodeView
    {
        HRPayrollFindHRPayrollCodePresentationModel Model { get; set; }

        /// <summary>
        /// Null when no payroll code is chosen.
        /// </summary>
        HRPayrollCode.BusinessEntities.HRPayrollCode SelectedItem { get; }

        bool? ShowDialog();
        FlowDirection FlowDirection { get; set; }

        /// <summary>
        /// The flag becomes the result of ShowDialog.
        /// </summary>
        void Close(bool dialogStatus);

        void UpdateFocusedControl();
    }
}
