#region Using
using System;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.DAL;
#endregion
namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.BusinessEntities
{
    /// <summary>
    /// The Class will implement Report Properties
    /// </summary>
    public class LCReport
    {
        /// <summary>
        /// An int value that contains Report ID
        /// </summary>
        private int reportID;
        /// <summary>
        /// Holds Name of Report by default
        /// </summary>
        private string reportName;
        /// <summary>
        /// An int value that contains Report Category
        /// </summary>
        private int categoryID;
        /// <summary>
        /// A string that contains Report Name in English
        /// </summary>
        private string reportNameEn;
        /// <summary>
        /// A string that contains Report Name in German
        /// </summary>
        private string reportNameDe;
        /// <summary>
        /// A string that contains Report Name in Arabic
        /// </summary>
        private string reportNameAr;
        /// <summary>
        /// A string that contains Report Description in English
        /// </summary>
        private string descriptionEn;
        /// <summary>
        /// A string that contains Report Description in German
        /// </summary>
        private string descriptionDe;
        /// <summary>
        /// A string that contains Report Description in Arabic
        /// </summary>
        private string descriptionAr;
        /// <summary>
        /// A string that contains Report location path in .rdlc file
        /// </summary>
        private string reportLocation;
        /// <summary>
        /// A string that contains Report data source name
        /// </summary>
        private string reportDataSourceName;
        /// <summary>
        /// A string that contains Report binding source data member name
        /// </summary>
        private string reportBindingSourceDataMemberName;
        /// <summary>
        /// A string that contains Controls List for the Report form to be shown dynamically
        /// </summary>
        private string drataraReportParameter;
        /// <summary>
        /// To store Report Parameter List
        /// </summary>
        private List<ReportParameter> reportParameterList;
        /// <summary>
        /// To store Controls List
        /// </summary>
        private List<string> reportControls;


        public LCReport()
        {
            // ReportParameterList starts non-null so callers can add to it at once. ReportControls
            // is not created here and stays null until it is assigned.
            ReportParameterList = new List<ReportParameter>();
        }

        /// <summary>
        /// A report as the report table holds it; a report without category gets CategoryID -1.
        /// </summary>
        public LCReport(CYLocalDrataraReport report) : this()
        {
            ReportID = report.ReportID;
            ReportName = report.ReportName;
            CategoryID = report.ReportCategoryID ?? -1;
            ReportNameEn = report.ReportNameEn;
            ReportNameDe = report.ReportNameDe;
            ReportNameAr = report.ReportNameAr;
            DescriptionEn = report.ReportDescriptionEn;
            DescriptionDe = report.ReportDescriptionDe;
            DescriptionAr = report.ReportDescriptionAr;
            ReportLocation = report.ReportLocation;
            ReportDataSourceName = report.ReportDataSource;
            ReportBindingSourceDataMemberName = report.ReportBindingSourceDataMember;
            DrataraReportParameter = report.DrataraReportParameter;
        }
        /// <summary>
        /// Report ID
        /// </summary>
        public int ReportID
        {
            get { return reportID; }
            set { reportID = value; }
        }

        /// <summary>
        /// Report Name
        /// </summary>
        public String ReportName
        {
            get { return reportName; }
            set { reportName = value; }
        }

        /// <summary>
        /// Category ID
        /// </summary>
        public int CategoryID
        {
            get { return categoryID; }
            set { categoryID = value; }
        }

        /// <summary>
        /// Report Name in English
        /// </summary>
        public String ReportNameEn
        {
            get { return reportNameEn; }
            set { reportNameEn = value; }
        }

        /// <summary>
        /// Report Name in German
        /// </summary>
        public String ReportNameDe
        {
            get { return reportNameDe; }
            set { reportNameDe = value; }
        }

        /// <summary>
        /// Report Name in Arabic
        /// </summary>
        public String ReportNameAr
        {
            get { return reportNameAr; }
            set { reportNameAr = value; }
        }

        /// <summary>
        /// Reprot Description in English
        /// </summary>
        public String DescriptionEn
        {
            get { return descriptionEn; }
            set { descriptionEn = value; }
        }

        /// <summary>
        /// Report Description in German
        /// </summary>
        public String DescriptionDe
        {
            get { return descriptionDe; }
            set { descriptionDe = value; }
        }

        /// <summary>
        /// Report Description in Arabic
        /// </summary>
        public String DescriptionAr
        {
            get { return descriptionAr; }
            set { descriptionAr = value; }
        }

        /// <summary>
        /// Report location path
        /// </summary>
        public String ReportLocation
        {
            get { return reportLocation; }
            set { reportLocation = value; }
        }

        /// <summary>
        /// Report data source name
        /// </summary>
        public String ReportDataSourceName
        {
            get { return reportDataSourceName; }
            set { reportDataSourceName = value; }
        }
        /// <summary>
        /// Report BindingSource
        /// </summary>
        public String ReportBindingSourceDataMemberName
        {
            get { return reportBindingSourceDataMemberName; }
            set { reportBindingSourceDataMemberName = value; }
        }
        /// <summary>
        /// Report Control List
        /// </summary>
        public String DrataraReportParameter
        {
            get { return drataraReportParameter; }
            set { drataraReportParameter = value; }
        }
        /// <summary>
        /// Report Parameter List
        /// </summary>
        public List<ReportParameter> ReportParameterList
        {
            // The setter accepts any list, including null, and replaces the one created in the
            // constructor rather than copying into it.
            get { return reportParameterList; }
            set { reportParameterList = value; }
        }
        /// <summary>
        /// Controls List
        /// </summary>
        public List<string> ReportControls
        {
            get { return reportControls; }
            set { reportControls = value; }
        }

        /// <summary>
        /// Report Name according to the selected language
        /// </summary>
        public string Name
        {
            // Name never reads or writes ReportName; the two hold separate values.
            get
            {
                // The language code is read on every access, so changing the user's language
                // changes what Name returns without touching this object. The codes are matched
                // exactly and case-sensitively, so "en" or "EN" fall to the default branch.
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        return ReportNameEn;
                    case "De":
                        return ReportNameDe;
                    case "Ar":
                        return ReportNameAr;
                    // Any code other than "En", "De" or "Ar" reads the English name. There is no
                    // fallback between languages: if the language is "De" and ReportNameDe was
                    // never set, this returns null even when ReportNameEn has a value.
                    default:
                        return ReportNameEn;
                }
            }
            set
            {
                // A set writes only the field for the current language and leaves the other two as
                // they were. For example, setting Name while the language is "Ar" changes
                // ReportNameAr only.
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        ReportNameEn = value;
                        break;
                    case "De":
                        ReportNameDe = value;
                        break;
                    case "Ar":
                        ReportNameAr = value;
                        break;
                    // Unknown language codes write the English name, the same field the getter's
                    // default reads, so a value set under such a code reads back under it.
                    default:
                        ReportNameEn = value;
                        break;
                }
            }
        }
        /// <summary>
        /// Report Description according to the selected language
        /// </summary>
        public string Description
        {
            get
            {
                // Description follows the same rules as Name: exact, case-sensitive codes, English
                // for any other code, and no fallback when the current language's field is null.
                switch (P2Translator.CultureLanguageFU)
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
                // Only the current language's description is replaced; the other two keep their
                // values.
                switch (P2Translator.CultureLanguageFU)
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
    }
}
