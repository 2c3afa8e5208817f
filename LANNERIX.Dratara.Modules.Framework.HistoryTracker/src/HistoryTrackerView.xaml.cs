/*
 * Host view whose header panel shows the history list view passed to SetHeader.
 */
namespace LANNERIX.Dratara.Modules.Framework.HistoryTracker
{
    using System.Windows.Controls;
	
    /// <summary>	
	/// Interaction logic for HistoryTrackerView.xaml
    /// </summary>	
    public partial class HistoryTrackerView : UserControl, IHistoryTrackerView
    {
        public HistoryTrackerView()
        {
            InitializeComponent();
        }

        #region IHistoryTrackerView Members
        public void SetHeader(IHistoryTrackerListView userLogsListView)
        {
            // Replaces whatever the header panel held before.
            HeaderPanel.Content = userLogsListView;
        }
        #endregion
    }
}
