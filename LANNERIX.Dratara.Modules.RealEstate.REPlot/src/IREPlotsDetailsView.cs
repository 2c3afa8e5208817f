using System.Windows;

namespace LANNERIX.Dratara.Modules.RealEstate.REPlot
{
    /// <summary>
    /// The modal details window of one plot, bound to its presentation model.
    /// </summary>
    public interface IREPlotsDetailsView
    {
        REPlotsDetailsPresentationModel Model { get; set; }

        bool? ShowDialog();

        FlowDirection FlowDirection { get; set; }

        void UpdateFocusedControl();

        bool AskSave();

        void Close();

        bool YellowStatusWarning(string MessageText, string CaptionText);
    }
}
