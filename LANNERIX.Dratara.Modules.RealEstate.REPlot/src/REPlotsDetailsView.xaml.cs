/*
 * A WPF window for editing plot details that binds to a presentation model and guards closing with
 * an unsaved-changes prompt. Assigning Model sets the DataContext and sorts the category list.
 * Closing the window calls AskSave, which first pushes any edit still in the focused text box into
 * the model, then asks whether to save if the model is editable and modified. Closing goes ahead
 * only on No, or on Yes when the save leaves the status at "green". YellowStatusWarning offers a
 * separate Yes/No prompt that returns the answer as a bool.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.RealEstate.REPlot.DAL;

namespace LANNERIX.Dratara.Modules.RealEstate.REPlot
{
    /// <summary>
    /// Interaction logic for REPlotsDetailsView.xaml
    /// </summary>
    public partial class REPlotsDetailsView : Window, IREPlotsDetailsView
    {
        #region Constructor  and Destructor
        public REPlotsDetailsView()
        {
            InitializeComponent();
        }

        ~REPlotsDetailsView()
        {
            System.Diagnostics.Debug.Print("REPlotsDetailsView destroyed");
        }
        #endregion

        #region Properties

        public REPlotsDetailsPresentationModel Model
        {
            get { return DataContext as REPlotsDetailsPresentationModel; }
            set
            {
                // Each assignment adds one more ascending sort on PlotCategoryNameCur to the
                // category list.
                DataContext = value;
                //sort the Category by Name
                PlotCategoryID.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription("PlotCategoryNameCur", ListSortDirection.Ascending));
            }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Pushes the focused text box's pending text into its bound source, so an edit not yet
        /// committed still reaches the model before the modified check or a save.
        /// </summary>
        public void UpdateFocusedControl()
        {
            try
            {
                TextBox tb = Keyboard.FocusedElement as TextBox;
                if (tb == null) return;
                System.Windows.Data.BindingExpression be = tb.GetBindingExpression(TextBox.TextProperty);
                if (be == null) return;
                be.UpdateSource();
            }
            catch (System.Exception)
            {
            }
        }

        #endregion

        #region UI Events
        private void SaveBtn_Click(object sender, RoutedEventArgs e)
        {
            // This handler only commits the focused edit and does not call Model.Save.
            UpdateFocusedControl();
        }

        private void CloseBtn_Click(object sender, RoutedEventArgs e)
        {
            // Window_Closing asks to save.
            Close();
        }

        private void PrintBtn_Click(object sender, RoutedEventArgs e)
        {

        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Returning false from AskSave cancels the close and keeps the window open.
            e.Cancel = !AskSave();
        }

        public bool AskSave()
        {
            UpdateFocusedControl();
            // When the model is read-only or unmodified, no prompt appears and closing is allowed.
            if (!Model.IsReadOnly && Model.ModelIsModified)
            {
                MessageBoxResult result;

                MessageBoxOptions options = MessageBoxOptions.None;
                // Right-to-left windows get right-to-left reading order in the message box too.
                if (this.FlowDirection == System.Windows.FlowDirection.RightToLeft)
                    options = MessageBoxOptions.RtlReading;

                // Cancel is the default result, so dismissing the box keeps the window open.
                result = MessageBox.Show(LANNERIX.Dratara.Framework.Helper.P2Translator.GetResource("rePlotNotSaved"), P2Translator.GetResource("REPlotNotSavedCaption"), MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation, MessageBoxResult.Cancel, options);

                switch (result)
                {
                    case MessageBoxResult.Yes:
                        //save and exit
                        Model.Save();
                        // After a Yes, the window closes only if the save left the status at
                        // "green"; any other status falls through to return false.
                        if (StatusStrip.Status == "green")
                            return true;
                        break;
                    case MessageBoxResult.No:
                        //just exit without saving
                        return true;
                    case MessageBoxResult.Cancel:
                        //do nothing
                        break;
                }
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Returns true only for Yes; No, or any other result, gives false.
        /// </summary>
        public bool YellowStatusWarning(string MessageText, string CaptionText)
        {
            MessageBoxResult result;

            MessageBoxOptions options = MessageBoxOptions.None;
            if (this.FlowDirection == System.Windows.FlowDirection.RightToLeft)
                options = MessageBoxOptions.RtlReading;

            result = MessageBox.Show(MessageText, CaptionText, MessageBoxButton.YesNo, MessageBoxImage.Exclamation, MessageBoxResult.Cancel, options);

            switch (result)
            {
                case MessageBoxResult.Yes:
                    return true;
                case MessageBoxResult.No:
                    return false;
                case MessageBoxResult.Cancel:
                    //do nothing
                    break;
            }
            return false;

        }
        #endregion

        private void REPlotServiceItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            
        }
    }
}
