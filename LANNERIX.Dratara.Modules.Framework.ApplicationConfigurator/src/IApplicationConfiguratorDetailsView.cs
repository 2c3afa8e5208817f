/*
 * Contract a presenter uses to drive the details dialog: show it modally, mirror its layout, flush
 * pending edits, confirm saving, close it and ask yes/no warnings.
 */
using System;
using System.Windows;

namespace LANNERIX.Dratara.Modules.Framework.ApplicationConfigurator
{
    // View (dialog)

    public interface IApplicationConfiguratorDetailsView
    {
        bool? ShowDialog();

        FlowDirection FlowDirection { get; set; }

        void UpdateFocusedControl();

        Boolean AskSave();

        void Close();

        bool YellowStatusWarning(string MessageText, string CaptionText);
    }
}
