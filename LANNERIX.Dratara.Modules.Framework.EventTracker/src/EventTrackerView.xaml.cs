namespace LANNERIX.Dratara.Modules.Framework.EventTracker
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for EventTrackerView.xaml
    /// </summary>
    public partial class EventTrackerView : UserControl, IEventTrackerView
    {
        public EventTrackerView()
        {
            InitializeComponent();
        }

        #region IEventTrackerView Members
        /// <summary>
        /// Places the list view inside HeaderPanel and replaces any earlier content.
        /// </summary>
        public void SetHeader(IEventTrackerListView userLogsListView)
        {
            HeaderPanel.Content = userLogsListView;
        }
        #endregion
    }
}
