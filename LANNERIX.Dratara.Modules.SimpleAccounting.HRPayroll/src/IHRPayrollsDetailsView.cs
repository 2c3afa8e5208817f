using System.Windows;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll
{
    public interface IHRPayrollsDetailsView
    {
        HRPayrollsDetailsPresentationModel Model { get; set; }
        bool? ShowDialog();
        FlowDirection FlowDirection { get; set; }
        void UpdateFocusedControl();
        bool YellowStatusWarning(string MessageText, string CaptionText);
        bool AskSave();
        void Close();

        /// <summary>
        /// The payroll item selected in the item list; null when none is.
        /// </summary>
        HRPayrollItem SelectedItem { get; }
    }
}
