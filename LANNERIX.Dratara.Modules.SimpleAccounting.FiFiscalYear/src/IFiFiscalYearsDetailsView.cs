using System;
using System.Windows;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear
{
    public interface IFiFiscalYearsDetailsView
    {
        FiFiscalYearsDetailsPresentationModel Model { get; set; }
        FlowDirection FlowDirection { get; set; }
        bool? ShowDialog();
        void UpdateFocusedControl();
        bool AskSave();
        bool YellowStatusWarning(string MessageText, string CaptionText);
        void Close();
    }
}
