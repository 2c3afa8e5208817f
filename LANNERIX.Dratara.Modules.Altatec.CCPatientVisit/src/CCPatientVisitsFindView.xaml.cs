using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit
{
  public partial class CCPatientVisitsFindView : ICCPatientVisitsFindView
  {
    #region Constructor ========================================================  
    public CCPatientVisitsFindView()
    {
    	this.InitializeComponent();
    }
    #endregion
    
    #region Methods ============================================================
    public ICCPatientVisitsFindPresenter Presenter
    {
      // Throws if DataContext holds another type; returns null when it is null.
      get { return (ICCPatientVisitsFindPresenter)this.DataContext; }
      set
      {
        this.DataContext = value;
      }
    }
    #endregion

    #region Events =============================================================
    /// <summary>
    /// Handled on the grid, so Enter runs Find and Escape runs Clear while typing in the fields,
    /// with the presenter as parameter.
    /// </summary>
    private void Control_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Return) //Enter
      {
        CCPatientVisitFindBtn.Command.Execute(Presenter);
      }
      if (e.Key == Key.Escape) //Escape
      {
        CCPatientVisitClrBtn.Command.Execute(Presenter);
      }
    }

    /// <summary>
    /// Only informs the user; the result is ignored and false is always returned.
    /// </summary>
    public bool DisplayError(string MessageText, string CaptionText)
    {
      MessageBoxOptions Options = MessageBoxOptions.None;
      if (this.FlowDirection == FlowDirection.RightToLeft) Options = MessageBoxOptions.RtlReading;

      MessageBoxResult MsgResult = MessageBox.Show(
          MessageText, CaptionText,
            MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK, Options);
      return false;
    }

    /// <summary>
    /// Update the binding source.  Any time a binding is performed on <see cref="System.Windows.Controls.TextBox.Text"/>
    /// this method should be called.
    /// </summary>
    public void UpdateFocusedControl()
    {
      //Update the bindingsource, to update the databinding on the buttons
      try
      {
        TextBox TextBox = Keyboard.FocusedElement as TextBox;
        if (null == TextBox) return;
        BindingExpression be = TextBox.GetBindingExpression(TextBox.TextProperty);
        if (null == be) return;
        // Text bindings update on lost focus by default, so push pending text now.
        be.UpdateSource();
      }
      catch (Exception ex)
      {
        // Failures are logged and swallowed.
        P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
      }
    }
    #endregion
  }
}
