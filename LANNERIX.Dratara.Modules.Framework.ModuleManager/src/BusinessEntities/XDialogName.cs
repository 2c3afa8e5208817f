using LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities
{
    /// <summary>
    /// This table is used to store the ConfigDialogName objects
    /// </summary>
    public class XDialogName
    {
        #region Properties Manual
        /// <summary>
        /// Plain holder for one dialog name; no validation, so null and empty are kept as given.
        /// </summary>
        string _DialogName;
        public string DialogName
        {
            get { return _DialogName; }
            set { _DialogName = value; }
        }
        #endregion Properties Manual
    }
}
