/*
 * Defines an accounting business entity with a validator it creates only on first use.
 */
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.Empty.Properties;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.Empty.BusinessEntities
{
    public class Empty : BizObject
    {
        public override P2Validator Validator
        {
            // Builds the validator on first access, with "EmptyID" as key field, then returns that
            // instance.
            get { return _validator ?? (_validator = new P2Validator(Settings.Default.ModuleName, EntityName, "EmptyID", this)); }
        }
    }
}
