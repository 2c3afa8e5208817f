/*
 * A WPF user control that acts as the view for a find-modules presenter, which it keeps as its
 * DataContext so bindings resolve against it. It can also show an error message box whose reading
 * order follows the control's own flow direction.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    public partial class ModulesFindView : UserControl, IModulesFindView
    {
        #region Constructor

        public ModulesFindView()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        public IModulesFindPresenter Presenter
        {
            // The direct cast throws InvalidCastException if DataContext holds an object of
            // another type; a null DataContext comes back as null.
            get { return (IModulesFindPresenter)this.DataContext; }
            set { DataContext = value; }
        }

        #endregion

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
            }

            if (e.Key == Key.Escape)
            {
            }
        }

        public bool DisplayError(string MessageText, string CaptionText)
        {

            MessageBoxOptions mo = MessageBoxOptions.None;
            // The message box is not part of the control's visual tree, so a right-to-left layout
            // is passed to it through the RtlReading option instead.
            if (this.FlowDirection == FlowDirection.RightToLeft)
                mo = MessageBoxOptions.RtlReading;

            MessageBoxResult DialogResult = MessageBox.Show(MessageText, CaptionText, System.Windows.MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK, mo);
            // The dialog offers only an OK button, and false is returned whatever result it
            // yields.
            return false;
        }

        #region Methods

        public void UpdateFocusedControl()
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
