namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee
{
    public interface IHREmployeesDetailsView
    {
        HREmployeesDetailsPresentationModel Model { get; set; }
        bool? ShowDialog();
        System.Windows.FlowDirection FlowDirection { get; set; }
        void UpdateFocusedControl();
        bool AskSave();
        void Close();

        /// <summary>
        /// Returns true when the user chose to continue.
        /// </summary>
        bool YellowStatusWarning(string MessageText, string CaptionText);
    }
}
