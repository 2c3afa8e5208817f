/*
 * Contract for a product details view holding its presentation model, with a nullable-bool
 * ShowDialog, save prompt, close and warning.
 */
using System.Windows;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProductStock
{
    public interface ISCProductsDetailsView
    {
        SCProductsDetailsPresentationModel Model { get; set; }
        bool? ShowDialog();
        FlowDirection FlowDirection { get; set; }
        void UpdateFocusedControl();

        bool AskSave();
        void Close();
        /// <summary>
        /// Takes message and caption text and returns a bool, as AskSave does.
        /// </summary>
        bool YellowStatusWarning(string MessageText, string CaptionText);
    }
}
