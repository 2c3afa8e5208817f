using System.Windows;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    // The dialogs of the module manager, driven by their presentation models.

    public interface IModulesDetailsView
    {
        ModulesDetailsPresentationModel Model { get; set; }
        FlowDirection FlowDirection { get; set; }
        bool? ShowDialog();
        void UpdateFocusedControl();
        bool AskSave();
        bool YellowStatusWarning(string MessageText, string CaptionText);
    }

    public interface IModulesImportView
    {
        ModulesImportPresentationModel Model { get; set; }
        FlowDirection FlowDirection { get; set; }
        bool? ShowDialog();
    }

    public interface IXAppResourcesDetailsView
    {
        XAppResourcesDetailsPresentationModel Model { get; set; }
        FlowDirection FlowDirection { get; set; }
        bool? ShowDialog();
        void UpdateFocusedControl();
        void Close(bool dialogResult);
        bool AskSave();
        bool YellowStatusWarning(string MessageText, string CaptionText);
        void ToggleForEdit(bool state);
    }

    public interface IXConfigValidationMandatoryFieldsDetailsView
    {
        XConfigValidationMandatoryFieldsPresentationModel Model { get; set; }
        FlowDirection FlowDirection { get; set; }
        bool? ShowDialog();
        void UpdateFocusedControl();
        void Close(bool dialogResult);
        bool AskSave();
        bool YellowStatusWarning(string MessageText, string CaptionText);
    }

    public interface IXFieldTrackingDetailsView
    {
        XFieldTrackingDetailsPresentationModel Model { get; set; }
        FlowDirection FlowDirection { get; set; }
        bool? ShowDialog();
        void UpdateFocusedControl();
        void Close(bool dialogResult);
        bool AskSave();
        bool YellowStatusWarning(string MessageText, string CaptionText);
    }

    public interface IXConfigUIControlsDetailsView
    {
        XConfigUIControlsDetailsPresentationModel Model { get; set; }
        FlowDirection FlowDirection { get; set; }
        bool? ShowDialog();
        void UpdateFocusedControl();
        void Close(bool dialogResult);
    }

    public interface IXConfigWorkflowUIControlsDetailsView
    {
        XConfigWorkflowUIControlsDetailsPresentationModel Model { get; set; }
        FlowDirection FlowDirection { get; set; }
        bool? ShowDialog();
        void UpdateFocusedControl();
        void Close(bool dialogResult);
    }

    public interface IXFieldValidationDetailsView
    {
        XFieldValidationDetailsPresentationModel Model { get; set; }
        FlowDirection FlowDirection { get; set; }
        bool? ShowDialog();
        void UpdateFocusedControl();
        void Close(bool dialogResult);
    }
}
