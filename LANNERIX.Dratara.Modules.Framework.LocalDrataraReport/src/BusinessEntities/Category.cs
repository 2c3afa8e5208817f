/*
 * Represents a report category node that holds child categories and reports in lists, plus a name
 * and description stored separately for three languages. Name and Description read and write the
 * field picked by the string value of P2Translator.CultureLanguageFU at the moment of each call.
 * Any value other than "En", "De" or "Ar" falls back to the English field. Because that value is
 * read on every access, setting Name under one culture and reading it under another can return a
 * different field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.BusinessEntities
{
    public class Category
    {
        private string _URL;
        private string _Parameters;
        private string _Type;

        /// <summary>
        /// The lists are created here, so their getters never return null; callers add items
        /// through the returned reference because the properties have no setters.
        /// </summary>
        private List<Category> _SubCategories = new List<Category>();
        private List<LCReport> _Reports = new List<LCReport>();
        private List<Object> _Children = new List<Object>();

        public Category()
        {

        }

        public List<Category> SubCategories
        {
            get
            {
                return this._SubCategories;
            }
        }

        public List<LCReport> Reports
        {
            get
            {
                return this._Reports;
            }
        }

        public List<Object> Children
        {
            get
            {
                return this._Children;
            }
        }

        #region "Getter and Setter"

        public int ID { get; set; }
        public int ParentCategoryID { get; set; }

        public string NameEn { get; set; }
        public string NameDe { get; set; }
        public string NameAr { get; set; }
        /// <summary>
        /// The fallback to NameEn applies only to an unrecognized culture value. With "De", reading
        /// Name returns NameDe even when that field is null and NameEn is set.
        /// </summary>
        public string Name
        {
            get
            {
                switch (LANNERIX.Dratara.Framework.Helper.P2Translator.CultureLanguageFU)
                {
                    case "En":
                        return NameEn;
                    case "De":
                        return NameDe;
                    case "Ar":
                        return NameAr;
                    default:
                        return NameEn;
                }

            }
            // Only one field is written per set. With a culture value of "Fr", the value lands in
            // NameEn and NameDe and NameAr stay unchanged.
            set
            {
                switch (LANNERIX.Dratara.Framework.Helper.P2Translator.CultureLanguageFU)
                {
                    case "En":
                        NameEn = value;
                        break;
                    case "De":
                        NameDe = value;
                        break;
                    case "Ar":
                        NameAr = value;
                        break;
                    default:
                        NameEn = value;
                        break;
                }
            }
        }

        public string DescriptionEn { get; set; }
        public string DescriptionDe { get; set; }
        public string DescriptionAr { get; set; }
        /// <summary>
        /// Description picks its field by the same rules as Name, including the fallback to the
        /// English field.
        /// </summary>
        public string Description
        {
            get
            {
                switch (LANNERIX.Dratara.Framework.Helper.P2Translator.CultureLanguageFU)
                {
                    case "En":
                        return DescriptionEn;
                    case "De":
                        return DescriptionDe;
                    case "Ar":
                        return DescriptionAr;
                    default:
                        return DescriptionEn;
                }
            }
            set
            {
                switch (LANNERIX.Dratara.Framework.Helper.P2Translator.CultureLanguageFU)
                {
                    case "En":
                        DescriptionEn = value;
                        break;
                    case "De":
                        DescriptionDe = value;
                        break;
                    case "Ar":
                        DescriptionAr = value;
                        break;
                    default:
                        DescriptionEn = value;
                        break;
                }
            }
        }
        /// <summary>
        /// URL and Parameters expose their backing fields without setters, so code outside this
        /// class can only read them.
        /// </summary>
        public string URL
        {
            get
            {
                return _URL;
            }
        }
        public string Parameters
        {
            get
            {
                return this._Parameters;
            }
        }

        /// <summary>
        /// Type stores and returns the value unchanged, with no check on its content.
        /// </summary>
        public string Type {
            get {
                return this._Type;
            }
            set {
                this._Type = value;
            }
        }
        #endregion
    }
}
