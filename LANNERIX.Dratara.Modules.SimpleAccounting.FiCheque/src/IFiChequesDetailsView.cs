/*
 * A contract a presenter uses to drive a modal cheque details dialog that is bound to a
 * FiChequesDetailsPresentationModel, including its save and warning prompts.
 */
using System.Windows;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque
{
    public interface IFiChequesDetailsView
    {
        FiChequesDetailsPresentationModel Model { get; set; }
        bool? ShowDialog();
        FlowDirection FlowDirection { get; set; }
        void UpdateFocusedControl();

        bool AskSave();

        void Close();

        bool YellowStatusWarning(string MessageText, string CaptionText);
    }
}
