/*
 * Lets callers show, close and query the contact details window for save confirmation and warnings
 * without depending on the Window type.
 */
using System.Windows;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact
{
	public interface ICRContactsDetailsView
	{
		CRContactsDetailsPresentationModel Model { get; set; }
		FlowDirection FlowDirection { get; set; }
		bool? ShowDialog();
		void Close();
		void UpdateFocusedControl();
        bool AskSave();
        bool YellowStatusWarning(string MessageText, string CaptionText);
	}
}
