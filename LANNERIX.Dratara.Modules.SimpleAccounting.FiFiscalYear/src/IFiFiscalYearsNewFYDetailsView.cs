using System.Windows;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear
{
    public interface IFiFiscalYearsNewFYDetailsView
    {
        FiFiscalYearsNewFYDetailsPresentationModel Model { get; set; }
        FlowDirection FlowDirection { get; set; }
        bool? ShowDialog();
        void UpdateFocusedControl();
        bool AskSave();
        bool YellowStatusWarning(string MessageText, string CaptionText);

        /// <summary>
        /// Closes the dialog with this result.
        /// </summary>
        void Close(bool dialogResult);
    }
}
