using System.Windows;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll
{
    public interface IHRPayrollItemsDetailsView
    {
        HRPayrollItemDetailsPresentationModel Model { get; set; }
        bool? ShowDialog();
        FlowDirection FlowDirection { get; set; }
        void UpdateFocusedControl();
        bool YellowStatusWarning(string MessageText, string CaptionText);
        bool AskSave();

        /// <summary>
        /// The flag becomes the result of ShowDialog, so false reports the edit as cancelled.
        /// </summary>
        void Close(bool dialogStatus);
    }
}
