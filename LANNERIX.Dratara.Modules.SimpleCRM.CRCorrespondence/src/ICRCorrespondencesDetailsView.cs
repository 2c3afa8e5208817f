using System.Windows;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence
{
    /// <summary>
    /// A modal details window that edits a single correspondence through its presentation model.
    /// </summary>
    public interface ICRCorrespondencesDetailsView
    {
        CRCorrespondencesDetailsPresentationModel Model { get; set; }

        /// <summary>
        /// Modal; the caller does not continue until this returns.
        /// </summary>
        bool? ShowDialog();

        FlowDirection FlowDirection { get; set; }

        void UpdateFocusedControl();

        bool AskSave();

        void Close();

        bool YellowStatusWarning(string MessageText, string CaptionText);


    }
}
