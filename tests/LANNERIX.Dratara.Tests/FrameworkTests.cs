using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Globalization;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.Helper.DAL;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Framework.Security;
using Xunit;

namespace LANNERIX.Dratara.Tests
{
    public class FrameworkTests
    {
        private class Item : BizObject
        {
            public string Code { get; set; }
            public decimal Amount { get; set; }

            public override P2Validator Validator
            {
                get { return _validator ?? (_validator = new P2Validator("Test", "Item", "Code", this)); }
            }
        }

        [Fact]
        public void MessageStackReportsItsMostSeriousMessage()
        {
            var stack = new P2MessageStack();
            stack.Add(new P2TransactionMessage("info", "history"));
            Assert.Equal(P2ValidationStatus.Green, stack.StatusMessage.MessageStatus);

            stack.Add(new P2TransactionMessage(P2ValidationStatus.Ok, "checked"));
            Assert.Equal(P2ValidationStatus.Ok, stack.StatusMessage.MessageStatus);

            var red = new P2TransactionMessage("red", "not saved");
            stack.Add(red);
            stack.Add(new P2TransactionMessage("yellow", "warning"));
            Assert.Same(red, stack.StatusMessage);

            stack.Add(new P2TransactionMessage(P2ValidationStatus.DataError, "row changed"));
            Assert.Equal(P2ValidationStatus.DataError, stack.StatusMessage.MessageStatus);
            Assert.Equal("dataerror", stack.StatusMessage.TransactionStatus);
        }

        [Fact]
        public void ValidatorAppliesConfiguredFieldRules()
        {
            var item = new Item { Code = "", Amount = 0 };
            P2Validator validator = item.Validator;
            validator.MandatoryRules.Add(new XConfigValidationMandatoryFields { FieldName = "Code", IsMandatory = true });
            validator.FieldRules.Add(new XConfigValidationFieldContent { FieldName = "Code", RegEx = "^[A-Z]+$", MaxText = 4 });
            validator.PropertyValidators.Add(new P2ValidationItemDecimal { PropertyName = "Amount", Mandatory = true, NonZero = true, MinValue = decimal.MinValue, MaxValue = decimal.MaxValue });

            Assert.Equal(P2ValidationStatus.Red, validator.ValidateProperty(item, "Code").StatusMessage.MessageStatus);
            Assert.Equal(2, validator.Validate(item).Count);

            item.Code = "abc";
            Assert.Single(validator.ValidateProperty(item, "Code"));
            item.Code = "ABCDE";
            Assert.Single(validator.ValidateProperty(item, "Code"));

            item.Code = "ABC";
            item.Amount = -5;
            Assert.Empty(validator.Validate(item));
        }

        [Fact]
        public void ControlRightsFollowConfigurationGroupRightSpecialRightAndWorkflow()
        {
            var controls = new List<XConfigUIControls>
            {
                new XConfigUIControls { ControlName = "AddBtn", IsActive = true },
                new XConfigUIControls { ControlName = "SaveBtn", IsActive = true },
                new XConfigUIControls { ControlName = "DeleteBtn", IsActive = null },
                new XConfigUIControls { ControlName = "BookBtn", IsActive = false }
            };
            var special = new List<XSecUserRightsSpecial> { new XSecUserRightsSpecial { ControlName = "BookBtn", AccessRight = 1 } };
            var workflow = new Dictionary<string, WorkflowStatus.WorkflowControl>
            {
                { "SaveBtn", new WorkflowStatus.WorkflowControl { ControlName = "SaveBtn", IsActive = false } }
            };

            Dictionary<string, User.ControlRight> rights = User.CombineRights(controls, 1, special, workflow);
            Assert.True(rights["AddBtn"].IsActive);
            Assert.False(rights["SaveBtn"].IsActive);
            Assert.False(rights["DeleteBtn"].IsActive);
            Assert.True(rights["BookBtn"].IsActive);

            Assert.False(User.CombineRights(controls, 0, special, null)["AddBtn"].IsActive);
        }

        [Fact]
        public void EntityConnectionStringWrapsTheNamedStoreConnection()
        {
            string metadata = "res://*/DAL.LoggingModel.csdl|res://*/DAL.LoggingModel.ssdl|res://*/DAL.LoggingModel.msl";
            var built = new DbConnectionStringBuilder { ConnectionString = ConfigurationSetUp.GetEntConnectionString("TestStore", metadata) };

            Assert.Equal(metadata, built["metadata"]);
            Assert.Equal("System.Data.SqlClient", built["provider"]);
            Assert.Equal(ConfigurationManager.ConnectionStrings["TestStore"].ConnectionString, built["provider connection string"]);
            Assert.Throws<ConfigurationErrorsException>(() => ConfigurationSetUp.GetEntConnectionString("Missing", metadata));
        }

        [Fact]
        public void TranslatorFallsBackToTheKeyAndNamesTheLanguage()
        {
            P2Translator.Culture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal("De", P2Translator.CultureLanguageFU);
                Assert.Equal("TMsg_NoSuchText", P2Translator.GetResource("TMsg_NoSuchText"));
            }
            finally
            {
                P2Translator.Culture = null;
            }
        }
    }
}
