/*
 * Shell view for the patient module that places the given list view into its header panel.
 */
using System.Windows.Controls;


namespace LANNERIX.Dratara.Modules.Altatec.CCPatient
{
  public partial class CCPatientsView : ICCPatientsView
  {
    #region Constructor ========================================================  
    public CCPatientsView()
    {
    	this.InitializeComponent();
    }
    #endregion
    
    #region Methods ============================================================
    public void SetHeader(ICCPatientsListView crCCPatientsListView)
    {
      HeaderPanel.Content = crCCPatientsListView;
    }
    #endregion
  }
}
