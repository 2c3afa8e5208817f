using System.Windows.Controls;


namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit
{
  public partial class CCPatientVisitsView : ICCPatientVisitsView
  {
    #region Constructor ========================================================  
    public CCPatientVisitsView()
    {
    	this.InitializeComponent();
    }
    #endregion
    
    #region Methods ============================================================
    /// <summary>
    /// Shows the given list view in the header panel, replacing whatever it held before.
    /// </summary>
    public void SetHeader(ICCPatientVisitsListView crCCPatientVisitsListView)
    {
      HeaderPanel.Content = crCCPatientVisitsListView;
    }
    #endregion
  }
}
