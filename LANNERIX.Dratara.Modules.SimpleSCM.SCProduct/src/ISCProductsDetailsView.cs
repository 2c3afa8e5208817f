/*
 * Declares what a product details dialog exposes: its presentation model, modal display, layout
 * direction, focus refresh, save prompting, closing and warnings.
 */
namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct
{
    using System.Windows;

    public interface ISCProductsDetailsView
    {
        SCProductsDetailsPresentationModel Model { get; set; }
        bool? ShowDialog();
        FlowDirection FlowDirection { get; set; }
        void UpdateFocusedControl();
        bool AskSave();
        void Close();
        bool YellowStatusWarning(string MessageText, string CaptionText);
    }
}
