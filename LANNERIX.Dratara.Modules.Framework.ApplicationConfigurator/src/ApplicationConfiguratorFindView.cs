/*
 * WPF control for the find panel. Its presenter is stored as the DataContext, so setting Presenter
 * is what connects the XAML bindings to the presenter's commands, and reading Presenter casts the
 * DataContext back.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Data.Objects;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using static LANNERIX.Dratara.Framework.Security.User;




namespace LANNERIX.Dratara.Modules.Framework.ApplicationConfigurator
{
    public partial class ApplicationConfiguratorFindView : System.Windows.Controls.UserControl, IApplicationConfiguratorFindView
    {

        public ApplicationConfiguratorFindView()
        {
            InitializeComponent();
        }

        public IApplicationConfiguratorFindPresenter Presenter
        {
            set
            {
                this.DataContext = value;
            }
            get
            {
                // This cast throws InvalidCastException if the DataContext holds an object that is
                // not a presenter, and it returns null when the DataContext is null.
                return (IApplicationConfiguratorFindPresenter)this.DataContext;
            }
        }

        /// <summary>
        /// Handle default keyboard events.
        /// </summary>
        /// <param name="sender">Object that sends the event.</param>
        /// <param name="e">Key information.</param>
        void Control_KeyDown(object sender, KeyEventArgs e)
        {
        }

        
        public bool DisplayError(string MessageText, string CaptionText)
        {
            MessageBoxOptions options = MessageBoxOptions.None;
            // In a right-to-left control, the message box text also reads right to left.
            if (this.FlowDirection == System.Windows.FlowDirection.RightToLeft)
                options = MessageBoxOptions.RtlReading;


            MessageBoxResult result = MessageBox.Show(MessageText, CaptionText, MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK, options);
            // Returns false whatever happens, since the box offers only OK.
            return false;
        }


        public void UpdateFocusedControl()
        {
        }

    }
}
