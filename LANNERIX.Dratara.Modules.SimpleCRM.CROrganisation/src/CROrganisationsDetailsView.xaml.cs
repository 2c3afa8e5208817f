/*
 * A WPF window that edits one organisation record through a presentation model held in its
 * DataContext. Before saving or closing, the text of the focused TextBox is pushed into the model,
 * because bindings update only when focus leaves a field. Every close request passes through
 * Window_Closing, which lets the window close only when AskSave returns true. AskSave asks about
 * unsaved changes, saves on Yes and lets the window close only if the status strip then reads
 * "green". YellowStatusWarning shows a Yes/No question and returns the answer as a Boolean.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.ComponentModel;

using System.Diagnostics;

using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation
{
    /// <summary>
    /// Interaction logic for CROrganisationsDetailsView.xaml
    /// </summary>
    public partial class CROrganisationsDetailsView : Window, ICROrganisationsDetailsView
    {
        #region constructor
        /// <SUMMARY>
        /// Constructor
        /// </SUMMARY>
        public CROrganisationsDetailsView()
        {
            // InitializeComponent assigns the named controls such as CountryID, so it must run
            // before Model is set.
            InitializeComponent();
        }


        /// <summary>
        /// Destructor
        /// <para>Erlaubt die Prüfung, ob die Instanz bereinigt (garbage-collected) wird.</para>
        /// </summary>
        ~CROrganisationsDetailsView()
        {
            // Debug.Print is compiled only into DEBUG builds, so release builds print nothing
            // here.
            Debug.Print("CROrganisationsDetailsView destroyed");
        }
        #endregion

        #region properties
        /// <summary>
        /// Ermöglicht die Anzeige des PresentationModels in der View.
        /// <para>PresentationModel als Datenkontext (DataContext)</para>
        /// </summary>
        public CROrganisationsDetailsPresentationModel Model
        {
            // Returns null when the DataContext is unset or of another type; AskSave reads Model,
            // so it must be assigned before the window closes.
            get { return this.DataContext as CROrganisationsDetailsPresentationModel; }
            set
            {
                this.DataContext = value;
                // The sort is added to the combo box's item view, so items coming from its binding
                // are listed by CountryNameCur in ascending order.
                CountryID.Items.SortDescriptions.Add(new SortDescription("CountryNameCur", ListSortDirection.Ascending));
            }
        }
        #endregion

        #region public method
        /// <summary>
        /// Aktualisiert die Eigenschaft im PresentationModel, wenn der 
        /// Eigenschaftswert einer Control zuvor geändert wurde.
        /// </summary>
        /// <remarks>Technische Umsetzung des Updatemodus <para>UpdateSourceTrigger = LostFocus</para></remarks>
        public void UpdateFocusedControl()
        {
            try
            {
                // Only a focused TextBox is handled; for any other focused control the method
                // returns without updating anything.
                TextBox txtBox = Keyboard.FocusedElement as TextBox;
                if (txtBox == null) return;
                BindingExpression objBindingExpression = txtBox.GetBindingExpression(TextBox.TextProperty);
                if (objBindingExpression == null) return;
                // With the LostFocus trigger, text still being typed has not reached the model
                // yet; pushing it here lets Save and the ModelIsModified check see it. Any
                // exception is swallowed, and the model keeps its previous value.
                objBindingExpression.UpdateSource();
            }
            catch (Exception)
            {}
        }

      
        #endregion

        #region event handling
        /// <summary>
        /// Click: Datensatz speichern.
        /// </summary>
        private void SaveBtn_Click(object sender, RoutedEventArgs e)
        {
            // Only the focused field is flushed here; this handler does not call Save.
            UpdateFocusedControl();
        }


        /// <summary>
        /// Click: View schliessen.
        /// </summary>
        private void CloseBtn_Click(object sender, RoutedEventArgs e)
        {
            // Window_Closing asks to save.
            Close();
        }



        /// <summary>
        /// Click: View drucken.
        /// </summary>
        private void PrintBtn_Click(object sender, RoutedEventArgs e)
        {
        }




        /// <summary>
        /// Tritt auf, bevor das Fenster geschlossen wird (die Instanz noch existiert!).
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Setting Cancel keeps the window open, so the Close button and the window's own close
            // button both get the save prompt.
            e.Cancel = !AskSave();
        }
        #endregion

        
        #region public method



        /// <summary>
        /// Fragt, ob die Änderungen gesichert werden sollen.
        /// <para>Wird vom Event <see cref="Window_Closing"/> behandelt.</para>
        /// </summary>
        public Boolean AskSave()
        {
            UpdateFocusedControl();
            // Read-only or unchanged models close without a prompt.
            if (!Model.IsReadOnly && Model.ModelIsModified)
            {
                MessageBoxOptions msgBoxOptions = MessageBoxOptions.None;
                // RtlReading makes the message box match a right-to-left window layout.
                if (this.FlowDirection == FlowDirection.RightToLeft) msgBoxOptions = MessageBoxOptions.RtlReading;
                // The default button is Cancel, so a reflexive Enter keeps the window open.
                switch (MessageBox.Show(P2Translator.GetResource("crOrganisationNotSaved"),
                                        P2Translator.GetResource("CROrganisationNotSavedCaption"),
                                        MessageBoxButton.YesNoCancel,
                                        MessageBoxImage.Exclamation,
                                        MessageBoxResult.Cancel,
                                        msgBoxOptions))
                {
                    // Cancel falls through to return false, which cancels the close.
                    case MessageBoxResult.Cancel:
                        break;

                    case MessageBoxResult.No:
                        return true;

                    case MessageBoxResult.Yes:
                        Model.Save();
                        // For example, if the status is anything but "green" after Save, the
                        // method returns false and the window stays open for corrections.
                        if(StatusStrip.Status == "green") return true;

                        break;
                }
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Returns true only when the user answers Yes.
        /// </summary>
        public Boolean YellowStatusWarning(String MessageText, String CaptionText)
        {
            MessageBoxOptions msgBoxOptions = MessageBoxOptions.None;
            if (this.FlowDirection == FlowDirection.RightToLeft) msgBoxOptions = MessageBoxOptions.RtlReading;
            switch (MessageBox.Show(MessageText, CaptionText,
                                    MessageBoxButton.YesNo,
                                    MessageBoxImage.Exclamation,
                                    MessageBoxResult.Cancel,
                                    msgBoxOptions))
            {
                // Any result other than Yes or No also ends in false at the bottom.
                case MessageBoxResult.Cancel:
                    break;

                case MessageBoxResult.No:
                    return false;

                case MessageBoxResult.Yes:
                    return true;
            }

            return false;
        }
        #endregion

        private void CRContact_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {

        }


    }
}
