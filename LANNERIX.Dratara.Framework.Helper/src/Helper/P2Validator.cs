using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.Helper.DAL;

namespace LANNERIX.Dratara.Framework.Helper
{
    /// <summary>
    /// Checks a business object against the rules configured for its module and entity
    /// (XConfigValidationFieldContent, XConfigValidationMandatoryFields) and against the items in
    /// PropertyValidators. Each broken rule gives a "red" message.
    /// </summary>
    public class P2Validator
    {
        private readonly string moduleName;
        private readonly string entityName;
        private readonly string keyFieldName;
        private readonly BizObject owner;
        private List<XConfigValidationFieldContent> fieldRules;
        private List<XConfigValidationMandatoryFields> mandatoryRules;

        public P2Validator(string moduleName, string entityName, string keyFieldName, BizObject owner)
        {
            this.moduleName = moduleName;
            this.entityName = entityName;
            this.keyFieldName = keyFieldName;
            this.owner = owner;
            PropertyValidators = new List<P2ValidationItemDecimal>();
        }

        public List<P2ValidationItemDecimal> PropertyValidators { get; private set; }

        /// <summary>
        /// Content rules of this module and entity, read once from the Validation model.
        /// </summary>
        public List<XConfigValidationFieldContent> FieldRules
        {
            get
            {
                if (fieldRules == null)
                    LoadRules();
                return fieldRules;
            }
        }

        public List<XConfigValidationMandatoryFields> MandatoryRules
        {
            get
            {
                if (mandatoryRules == null)
                    LoadRules();
                return mandatoryRules;
            }
        }

        private void LoadRules()
        {
            fieldRules = new List<XConfigValidationFieldContent>();
            mandatoryRules = new List<XConfigValidationMandatoryFields>();
            try
            {
                string ent = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResourcesValidation);
                using (var db = new ValidationDataClassesDataContext(ent))
                {
                    fieldRules.AddRange(db.XConfigValidationFieldContent.Where(r => r.ModuleName == moduleName && r.EntityName == entityName));
                    mandatoryRules.AddRange(db.XConfigValidationMandatoryFields.Where(r => r.ModuleName == moduleName && r.EntityName == entityName));
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, "P2Validator.LoadRules");
            }
        }

        public P2MessageStack Validate(BizObject obj)
        {
            var names = new HashSet<string>(FieldRules.Select(r => r.FieldName));
            names.UnionWith(MandatoryRules.Select(r => r.FieldName));
            names.UnionWith(PropertyValidators.Select(p => p.PropertyName));
            var stack = new P2MessageStack();
            foreach (string name in names)
                stack.AddRange(ValidateProperty(obj, name));
            stack.AddRange(CheckUnique(obj, MandatoryRules.Where(r => r.IsUniqueInCombination == true).Select(r => r.FieldName).ToList()));
            return stack;
        }

        public P2MessageStack ValidateProperty(BizObject obj, string columnName)
        {
            var stack = new P2MessageStack();
            PropertyInfo property = obj.GetType().GetProperty(columnName);
            if (property == null)
                return stack;
            object value = property.GetValue(obj, null);
            string text = value == null ? "" : value.ToString();

            foreach (XConfigValidationMandatoryFields rule in MandatoryRules.Where(r => r.FieldName == columnName))
            {
                if (rule.IsMandatory == true && text.Trim().Length == 0)
                    stack.Add(Broken(columnName, "Validation_Mandatory"));
                if (rule.IsUnique == true)
                    stack.AddRange(CheckUnique(obj, new List<string> { columnName }));
            }

            foreach (XConfigValidationFieldContent rule in FieldRules.Where(r => r.FieldName == columnName))
            {
                if (text.Length == 0)
                    continue;
                if (!String.IsNullOrEmpty(rule.RegEx) && !Regex.IsMatch(text, rule.RegEx))
                    stack.Add(Broken(columnName, "Validation_RegEx"));
                if (rule.MinText.HasValue && text.Length < rule.MinText.Value || rule.MaxText.HasValue && text.Length > rule.MaxText.Value)
                    stack.Add(Broken(columnName, "Validation_TextLength"));
                if (rule.MinInt.HasValue || rule.MaxInt.HasValue)
                {
                    long number;
                    if (!Int64.TryParse(text, out number) || rule.MinInt.HasValue && number < rule.MinInt.Value || rule.MaxInt.HasValue && number > rule.MaxInt.Value)
                        stack.Add(Broken(columnName, "Validation_Range"));
                }
                if ((rule.MinDateTime.HasValue || rule.MaxDateTime.HasValue) && value is DateTime)
                {
                    var date = (DateTime)value;
                    if (rule.MinDateTime.HasValue && date < rule.MinDateTime.Value || rule.MaxDateTime.HasValue && date > rule.MaxDateTime.Value)
                        stack.Add(Broken(columnName, "Validation_Range"));
                }
            }

            foreach (P2ValidationItemDecimal item in PropertyValidators.Where(p => p.PropertyName == columnName))
                if (!item.IsValid(value))
                    stack.Add(Broken(columnName, "Validation_Range"));
            return stack;
        }

        private static P2TransactionMessage Broken(string columnName, string resourceKey)
        {
            return new P2TransactionMessage("red", P2Translator.GetResource(resourceKey)) { MessageFreeText = columnName };
        }

        /// <summary>
        /// The given fields together must not stand in another row of the entity's table; the
        /// key field tells this object's own row apart.
        /// </summary>
        private P2MessageStack CheckUnique(BizObject obj, List<string> fields)
        {
            var stack = new P2MessageStack();
            string table = MandatoryRules.Select(r => r.EntityTableName).FirstOrDefault(t => !String.IsNullOrEmpty(t));
            if (fields.Count == 0 || table == null)
                return stack;
            try
            {
                using (var connection = new SqlConnection(ConfigurationManager.ConnectionStrings["Business"].ConnectionString))
                using (SqlCommand command = connection.CreateCommand())
                {
                    var sql = new StringBuilder("SELECT COUNT(*) FROM [" + table + "] WHERE [" + keyFieldName + "] <> @key");
                    command.Parameters.AddWithValue("@key", Read(obj, keyFieldName));
                    for (int i = 0; i < fields.Count; i++)
                    {
                        sql.Append(" AND [" + fields[i] + "] = @p" + i);
                        command.Parameters.AddWithValue("@p" + i, Read(obj, fields[i]));
                    }
                    command.CommandText = sql.ToString();
                    connection.Open();
                    if ((int)command.ExecuteScalar() > 0)
                        stack.Add(Broken(String.Join(", ", fields), "Validation_Unique"));
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, "P2Validator.CheckUnique");
            }
            return stack;
        }

        private static object Read(BizObject obj, string propertyName)
        {
            PropertyInfo property = obj.GetType().GetProperty(propertyName);
            object value = property == null ? null : property.GetValue(obj, null);
            return value ?? DBNull.Value;
        }

        /// <summary>
        /// Shows messages to the user: Confirm lists them, AskSave asks whether to save despite
        /// yellow warnings.
        /// </summary>
        public static class YellowErrorDialog
        {
            public static bool Confirm(string caption, string text, P2MessageStack messages = null, string yesText = null, string noText = null)
            {
                MessageBox.Show(Compose(text, messages), caption, MessageBoxButton.OK,
                    messages != null && messages.StatusMessage.MessageStatus >= P2ValidationStatus.Red ? MessageBoxImage.Error : MessageBoxImage.Information);
                return true;
            }

            public static bool AskSave(P2MessageStack messages)
            {
                return MessageBox.Show(Compose(P2Translator.GetResource("TMsg_SaveWithWarnings"), messages), P2Translator.GetResource("Warning"),
                    MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes;
            }

            private static string Compose(string text, P2MessageStack messages)
            {
                var all = new StringBuilder(text);
                if (messages != null)
                    foreach (P2TransactionMessage message in messages)
                        all.AppendLine().Append(message);
                return all.ToString().Trim();
            }
        }
    }
}
