/*
 * WPF view for an event tracker search form, with its presenter held as the DataContext. Return
 * and Escape keys run the find and clear buttons' commands. It also shows error message boxes and
 * commits text that is still being edited to the bound source.
 */
using Microsoft.Practices.Prism.Regions;
using LANNERIX.Dratara.Framework.Helper;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Reflection;

namespace LANNERIX.Dratara.Modules.Framework.EventTracker
{
    /// <summary>
    /// Interaction logic for EventTrackerFind.xaml
    /// </summary>
    public partial class EventTrackerFindView : UserControl, IEventTrackerFindView
    {
        public EventTrackerFindView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reference to the module presenter.
        /// </summary>
        public IEventTrackerFindPresenter Presenter
        {
            // Direct cast, so a DataContext of another non-null type throws InvalidCastException.
            get { return (IEventTrackerFindPresenter)this.DataContext; }
            set { this.DataContext = (IEventTrackerFindPresenter)value; }
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Each command gets the presenter as its parameter, as a button click would pass its
            // binding.
            if (e.Key == Key.Return) { this.btnEventTrackerFind.Command.Execute(this.Presenter); }
            if (e.Key == Key.Escape) { this.btnEventTrackerClr.Command.Execute(this.Presenter); }
        }

        #region IEventTrackerFindView Members

        public bool DisplayError(string MessageText, string CaptionText)
        {
            MessageBoxOptions mbOptions = MessageBoxOptions.None;
            // Mirrors a right-to-left layout in the message box reading order.
            if (this.FlowDirection == FlowDirection.RightToLeft) { mbOptions = MessageBoxOptions.RtlReading; }

            MessageBoxResult callResult = MessageBox.Show(MessageText, CaptionText, MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK, mbOptions);
            // Returns false whatever the user clicks.
            return false;

        }

        /// <summary>
        /// TextBox.Text bindings update their source on lost focus by default, so this commits
        /// pending text while focus stays put.
        /// </summary>
        public void UpdateFocusedControl()
        {
            try
            {
                // Get the TextBox on focus
                TextBox fc = Keyboard.FocusedElement as TextBox;
                if (fc == null) return;

                // Get the TextBox binding expression
                BindingExpression be = fc.GetBindingExpression(TextBox.TextProperty);
                if (be == null) return;

                // Triggers the source update
                be.UpdateSource();
            }
            catch (Exception ex)
            {
                // Logged as "ClassName.MethodName" and not rethrown.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }

        }

        #endregion

    }
}
