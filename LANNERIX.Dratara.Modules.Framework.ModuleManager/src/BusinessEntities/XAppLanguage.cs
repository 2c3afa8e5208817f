namespace LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities
{
    /// <summary>
    /// A language the application resources are kept in, e.g. "En".
    /// </summary>
    public class XAppLanguage
    {
        public string AppLanguage { get; set; }

        public override string ToString()
        {
            return AppLanguage;
        }
    }
}
