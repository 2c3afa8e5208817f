/*
 * Shows one embedded local RDLC report, picked by its title string, inside a report viewer, with
 * the filter controls that report needs placed above it. The titled constructor calls an Init
 * method that binds tables of P2DrataraDataSet to up to four report data source slots, adds filter
 * controls to the top panel and sets the embedded resource. The Run button then switches on the
 * same title to a Run method that reads those controls, fills the tables through table adapters,
 * sets report parameters and refreshes the viewer. All reports share one dataset instance, one set
 * of input controls and one set of adapter fields, so a title only works end to end when both
 * switch statements list it with matching Init and Run methods.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.P2DrataraDataSetTableAdapters;

namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport
{
    public partial class Form1 : Form
    {
        #region Properties

        /// <summary>
        /// Created only by the titled constructor, which docks it in the lower panel before any
        /// Init method runs; every Init and Run path reaches the report through its LocalReport.
        /// </summary>
        ReportViewer reportViewer1;
        /// <summary>
        /// The exact title string decides three things: which Init method the constructor calls,
        /// which Run method the Run button calls, and the embedded resource name that loadReport
        /// builds from it.
        /// </summary>
        string ReportTitle;

        /// <summary>
        /// Assigned in InitializeComponent. Every binding source, adapter fill and report data
        /// source in this form points at this one instance, so a table filled by a Run method is
        /// the same object the report reads through its binding source.
        /// </summary>
        P2DrataraDataSet P2DrataraDataSet;

        /// <summary>
        /// The filter controls are created once with the form, but only the addControl helpers an
        /// Init method calls put them on the top panel. Run methods read them either way, so a
        /// control that was never added keeps its defaults: empty text, an unchecked box, no
        /// selection or the picker's current date.
        /// </summary>
        private ComboBox FiscalYearComboBox = new ComboBox();
        private ComboBox AccountTypeComboBox = new ComboBox();
        private ComboBox MonthComboBox = new ComboBox();
        private ComboBox AccountLevelComboBox = new ComboBox();
        /// <summary>
        /// When added, both status boxes start checked, and every Run method turns each one into 1
        /// or 0 with Convert.ToInt16 before passing it to an adapter.
        /// </summary>
        private CheckBox StatusOpenCheckBox = new CheckBox();
        private CheckBox StatusBookedCheckBox = new CheckBox();
        private TextBox AccountNoTexBox = new TextBox();
        /// <summary>
        /// Start and end pickers carry a time of day; some Run methods cut it off with .Date and
        /// some pass it on unchanged, as noted at each method.
        /// </summary>
        private DateTimePicker DateStartTexBox = new DateTimePicker();
        private DateTimePicker DateEndTexBox = new DateTimePicker();
        /// <summary>
        /// Allows several items to be picked, but the grouped-by-month statement reads only
        /// SelectedValue, which follows SelectedIndex.
        /// </summary>
        private ListBox accountNoListBox = new ListBox();
        /// <summary>
        /// Lists accounts found by OnAccountNameChangedUpdateAccountNoComboBox; its value is
        /// FiAccountNo, the account number, not an ID.
        /// </summary>
        private ComboBox accountNoComboBox = new ComboBox();
        private TextBox accountNameTextBox = new TextBox();
        /// <summary>
        /// Lists workflow statuses from EnterpriseWorkflowStatus; its StatusID value goes to the
        /// journal adapters as the status filter.
        /// </summary>
        private ComboBox transactionStatusCombobox = new ComboBox();
        private TextBox documentNoTextBox = new TextBox();
        private TextBox descriptionHeaderTextBox = new TextBox();
        private TextBox descriptionItemTextBox = new TextBox();

        /// <summary>
        /// Adapters used by the Run methods to fill tables of P2DrataraDataSet; each Fill writes
        /// into the shared dataset that the report's binding source reads.
        /// </summary>
        DS1TableAdapter dataTable1TableAdapter = new DS1TableAdapter();
        DataTable3TableAdapter dataTable3TableAdapter = new DataTable3TableAdapter();
        DataTable4TableAdapter dataTable4TableAdapter = new DataTable4TableAdapter();
        DataTable5TableAdapter dataTable5TableAdapter = new DataTable5TableAdapter();
        DataTable6TableAdapter dataTable6TableAdapter = new DataTable6TableAdapter();
        DataTable7TableAdapter dataTable7TableAdapter = new DataTable7TableAdapter();
        DataTable8TableAdapter dataTable8TableAdapter = new DataTable8TableAdapter();
        DataTable9TableAdapter dataTable9TableAdapter = new DataTable9TableAdapter();
        DataTable10TableAdapter dataTable10TableAdapter = new DataTable10TableAdapter();
        /// <summary>
        /// These four adapters feed the single-account journal: the transaction rows plus three
        /// totals tables, each shown through its own report data source slot.
        /// </summary>
        fiRepGetFiTransactionsRangeTableAdapter dataTable0701TableAdapter = new fiRepGetFiTransactionsRangeTableAdapter();
        FiTransactionTotalBeforeXTableAdapter dataTable07012TableAdapter = new FiTransactionTotalBeforeXTableAdapter();
        FiTransactionTotalUntilEndDateTableAdapter dataTable07013TableAdapter = new FiTransactionTotalUntilEndDateTableAdapter();
        FiTransactionTotalThisYearTableAdapter dataTable07014TableAdapter = new FiTransactionTotalThisYearTableAdapter();
        fiRepGetFiTransactionsRange02TableAdapter dataTable0702TableAdapter = new fiRepGetFiTransactionsRange02TableAdapter();
        /// <summary>
        /// Used by both the account range statement, through Fill with an account number, and the
        /// general ledger overview, through FillByFiscalYear for all accounts.
        /// </summary>
        FiAccountStatementAccountRangeTableAdapter fiAccountStatementAccountRangeTableAdapter = new FiAccountStatementAccountRangeTableAdapter();
        FiAccountStatementGroupByMonthDataTableTableAdapter fiAccountStatementGroupByMonthDataTableTableAdapter = new FiAccountStatementGroupByMonthDataTableTableAdapter();
        /// <summary>
        /// The journal adapters from here on have ClearBeforeFill set by their Run methods right
        /// before each fill.
        /// </summary>
        JournalOneAccountDataTableTableAdapter journalOneAccountDataTableTableAdapter = new JournalOneAccountDataTableTableAdapter();
        JournalAllAccountsRangeGroupedDataTableTableAdapter journalAllAccountsRangeGroupedDataTableTableAdapter = new JournalAllAccountsRangeGroupedDataTableTableAdapter();
        JournalAllAccountsRangeDataTableTableAdapter journalAllAccountsRangeDataTableTableAdapter = new JournalAllAccountsRangeDataTableTableAdapter();
        JournalTransactionHeaderGroupedDataTableTableAdapter journalTransactionHeaderGroupedDataTableTableAdapter = new JournalTransactionHeaderGroupedDataTableTableAdapter();

        #endregion

        #region Constructor

        /// <summary>
        /// Builds only the designer layout; reportViewer1 stays null on this path, so the guard
        /// keeps the hyperlink setting from touching a viewer that does not exist.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            if (reportViewer1 != null)
                reportViewer1.LocalReport.EnableHyperlinks = true;
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            this.reportViewer1.LocalReport.EnableHyperlinks = true;
        }
        /// <summary>
        /// Builds the form for one named report, and the order matters. InitializeComponent must
        /// run first because it creates splitContainer1, the dataset, the binding sources and the
        /// report data source fields. The viewer must then exist and sit in the lower panel before
        /// the switch, because each Init method adds data sources to reportViewer1.LocalReport and
        /// sets its embedded resource.
        /// </summary>
        public Form1(string repTitle)
        {
            InitializeComponent();

            //
            //  Report Title
            //
            ReportTitle = repTitle;

            //
            //  Report Viewer
            //
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            // Local processing renders the embedded RDLC on this machine from the data sources
            // added by the initReportDS helpers instead of asking a report server.
            this.reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            // With the split container at 518 pixels high, a 67 pixel splitter distance and the
            // default 4 pixel splitter width, the lower panel is 518 - 67 - 4 = 447 high, which is
            // this size; Dock Fill keeps it matching after resizing.
            this.reportViewer1.Size = new System.Drawing.Size(861, 447);
            this.reportViewer1.TabIndex = 0;

            //
            // splitContainer1.Panel2
            //
            this.splitContainer1.Panel2.Controls.Add(this.reportViewer1);

            // Titles are matched exactly, including case and spacing. A title not listed here gets
            // no data sources, no filter controls and no embedded report.
            switch (ReportTitle)
            {
                // Chart of accounts: one table, DS1, and only the fiscal year filter.
                case "01 Chart of Accounts":    InitReport01();     break;
                case "Report1":                 InitReport02();     break;
                case "02 Profit and Loss One Year":       InitReport03();     break;
                case "02 Profit and Loss Year to Month":  InitReport04();     break;
                // Several titles share one Init method; the flag only decides whether the account
                // number box is added. Each still loads its own RDLC, because loadReport uses the
                // full title, so "0301 ..." and "0302 ..." show different report files over the
                // same DataTable5 data.
                case "0301 Trial Balance One Year":             InitReport05(false);    break;
                case "0302 Trial Balance One Year General": InitReport05(false);    break;
                case "0303 Trial Balance One Year One Level":   InitReport05(true);     break;
                // Same pattern as the 030x one-year titles, over DataTable6 with a month selector
                // added.
                case "0304 Trial Balance Year to Month":             InitReport06(false);    break;
                case "0305 Trial Balance Year to Month General":  InitReport06(false);    break;
                case "0306 Trial Balance Year to Month One Level":InitReport06(true);     break;
                // Only this report subscribes to drill-through; when the user follows a
                // drill-through action in the balance sheet, DrillthroughEventHandlerR08 supplies
                // the target report's DataTable8 data.
                case "04 Balance Sheet One Year":   
                    InitReport07();     
                    reportViewer1.Drillthrough += new DrillthroughEventHandler(DrillthroughEventHandlerR08); // For drill through - Call Report
                    break;
                case "04 Balance Sheet Year to Month Account Type":  InitReport08(); break;
                case "04 Balance Sheet Year to Month": InitReport09(); break;
                case "05 Account Statement Account Range II": InitReport10(); break;
                // The account range statement and both general ledger titles share one Init method
                // and one table; false leaves the account number box off the panel.
                case "05 Account Statement Account Range":  InitReport05AccountRange(true); break;
                case "05 Account Statement Grouped by Month":  InitReport05AccountStatementGroupeBbyMonth(); break;
                case "06 General Ledger Accounts Overview Account Range":  InitReport05AccountRange(true); break;
                case "06 General Ledger All Accounts Overview": InitReport05AccountRange(false); break;
                // The 07xx journal titles each have their own Init method because they bind
                // different tables and different sets of filter controls.
                case "0701 Journal One Account II": InitReport0701(); break;
                case "0702 Journal All Accounts Range Grouped II": InitReport0702(); break;
                case "0704 Journal One Account": InitReport0704(); break;
                case "0705 Journal All Accounts Range Grouped": InitReport0705(); break;
                case "0706 Journal All Accounts Range": InitReport0706(); break;
                case "0707 Journal Transaction Header Grouped": InitReport0707(); break;

            }
        }

        #endregion

        #region Form Events

        private void Form1_Load(object sender, EventArgs e)
        {
        }


        #endregion

        #region Report Controls Events

        /// <summary>
        /// Runs the same title dispatch as the constructor, so each title needs a Run method here
        /// matching the Init method chosen there. Every path, including Run methods that return
        /// early without filling, ends in RefreshReport, which re-renders with whatever rows the
        /// dataset tables currently hold.
        /// </summary>
        private void ReportRun_Click(object sender, EventArgs e)
        {
            switch (ReportTitle)
            {
                // The chart of accounts takes the fiscal year twice: as the adapter argument and
                // as the report parameter FiAccountFiscalYearID. With no year selected,
                // RunReport01 fills nothing and the parameter step is skipped.
                case "01 Chart of Accounts":
                    RunReport01();
                    if (this.FiscalYearComboBox.SelectedValue == null) break;
                    ReportParameter[] reportParameters = new ReportParameter[1];
                    // Sends the FiscalYearID value as text; the report parameter must be declared
                    // under this exact name in the RDLC.
                    reportParameters[0] = new ReportParameter("FiAccountFiscalYearID", this.FiscalYearComboBox.SelectedValue.ToString());
                    this.reportViewer1.LocalReport.SetParameters(reportParameters);
                break;
                case "Report1": RunReport02();      break;
                case "02 Profit and Loss One Year":       RunReport03();      break;
                case "02 Profit and Loss Year to Month":  RunReport04();      break;
                case "0301 Trial Balance One Year":             RunReport05(false); break;
                case "0302 Trial Balance One Year General": RunReport05(false); break;
                case "0303 Trial Balance One Year One Level":   RunReport05(true);  break;
                case "0304 Trial Balance Year to Month":             RunReport06(false); break;
                case "0305 Trial Balance Year to Month General": RunReport06(false); break;
                case "0306 Trial Balance Year to Month One Level":RunReport06(true);  break;
                case "04 Balance Sheet One Year": RunReport07(); break;
                case "04 Balance Sheet Year to Month Account Type": RunReport08(); break;
                case "04 Balance Sheet Year to Month":    RunReport09(); break;
                case "05 Account Statement Account Range II":       RunReport10(); break;
                case "05 Account Statement Account Range":    RunReport05AccountRange(true); break;
                case "05 Account Statement Grouped by Month":  RunReport05AccountStatementGroupByMonth(); break;
                case "06 General Ledger Accounts Overview Account Range":   RunReport05AccountRange(true); break;
                // The "All Accounts" general ledger title goes to its own method instead of
                // RunReport05AccountRange, because it needs FillByFiscalYear with no account
                // filter.
                case "06 General Ledger All Accounts Overview": Run06GeneralLedgerAllAccountsOverview(); break;
                case "0701 Journal One Account II": RunReport0701(); break;
                case "0702 Journal All Accounts Range Grouped II": RunReport0702(); break;
                case "0704 Journal One Account": RunReport0704(); break;
                case "0705 Journal All Accounts Range Grouped": RunReport0705(); break;
                case "0706 Journal All Accounts Range": RunReport0706(); break;
                case "0707 Journal Transaction Header Grouped": RunReport0707(); break;
                default:
                    if (ReportTitle == null)
                       MessageBox.Show("Report not found");
                    break;
            }
            this.reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Clearing only resets the fiscal year selection, and only for these four titles. With no
        /// year selected, the next Run for any of them skips the fill and parameters, since each of
        /// their Run methods checks SelectedValue before filling.
        /// </summary>
        private void ReportClear_Click(object sender, EventArgs e)
        {
            switch (ReportTitle)
            { 
                case "01 Chart of Accounts": FiscalYearComboBox.SelectedItem = null; break;
                case "02 Profit and Loss One Year": FiscalYearComboBox.SelectedItem = null; break;
                case "02 Profit and Loss Year to Month": FiscalYearComboBox.SelectedItem = null; break;
                case "05 Account Statement Account Range": FiscalYearComboBox.SelectedItem = null; break;
            }
        }
        /// <summary>
        /// Passes the selected FiscalYearID, converted to text and back to an int, as the only
        /// filter for DS1.
        /// </summary>
        private void RunReport01()
        {
            if (FiscalYearComboBox.SelectedValue != null)
                dataTable1TableAdapter.Fill(this.P2DrataraDataSet.DS1, Convert.ToInt32(FiscalYearComboBox.SelectedValue.ToString()));
        }
        private void RunReport02()
        {
        }
        /// <summary>
        /// The two status flags come from the check boxes, so both checked gives (1, 1) and only
        /// Open checked gives (1, 0).
        /// </summary>
        private void RunReport03()
        {
            int statusOpen = Convert.ToInt16(StatusOpenCheckBox.Checked);
            int statusBooked = Convert.ToInt16(StatusBookedCheckBox.Checked);

            if (FiscalYearComboBox.SelectedValue != null)
            {
                // Argument order for this adapter is year ID, then the open flag, then the booked
                // flag.
                dataTable3TableAdapter.Fill(this.P2DrataraDataSet.DataTable3,
                    Convert.ToInt32(FiscalYearComboBox.SelectedValue.ToString()), statusOpen, statusBooked);

                // The report shows the year's display text, the FiscalYearName column through
                // GetItemText, not its ID, as ParameterFiscalYear.
                ReportParameter ReportParameterFYN = new ReportParameter("ParameterFiscalYear", FiscalYearComboBox.GetItemText(this.FiscalYearComboBox.SelectedItem));
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { ReportParameterFYN });
            }

        }
        /// <summary>
        /// Year-to-month profit and loss: the month comes from the 1 to 12 list built by
        /// addControlMonthComboBox and is sent both to the adapter and, as text, as ParameterMonth.
        /// </summary>
        private void RunReport04()
        {
            int statusOpen = Convert.ToInt16(StatusOpenCheckBox.Checked);
            int statusBooked = Convert.ToInt16(StatusBookedCheckBox.Checked);
            int monthComboBox = (int)MonthComboBox.SelectedValue;
            // Convert.ToInt32 returns 0 for a null value, so this line does not fail when no year
            // is chosen; the check below keeps that 0 from reaching the adapter.
            int fiscalYearIdComboBox = Convert.ToInt32(FiscalYearComboBox.SelectedValue);

            if (FiscalYearComboBox.SelectedValue != null)
            {
                // Argument order is year, month, open flag, booked flag.
                dataTable4TableAdapter.Fill(this.P2DrataraDataSet.DataTable4,
                    fiscalYearIdComboBox, monthComboBox, statusOpen, statusBooked);

                ReportParameter ReportParameterFYN = new ReportParameter("ParameterFiscalYear", FiscalYearComboBox.GetItemText(this.FiscalYearComboBox.SelectedItem));
                ReportParameter ReportParameterMonth = new ReportParameter("ParameterMonth", this.MonthComboBox.SelectedValue.ToString());

                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { ReportParameterFYN, ReportParameterMonth });
            }
        }
        /// <summary>
        /// withAccountNo picks FillByAccountNo, which puts the typed account number first, over
        /// Fill, which covers all accounts; both also take the year, a level from 1 to 5 and the
        /// two status flags.
        /// </summary>
        private void RunReport05(bool withAccountNo)
        {
            int statusOpen = Convert.ToInt16(StatusOpenCheckBox.Checked);
            int statusBooked = Convert.ToInt16(StatusBookedCheckBox.Checked);
            // The level list holds 1 to the maximum passed to addControlAccountLevelComboBox,
            // which is 5 for every report in this form.
            int accLevel = Convert.ToInt16(AccountLevelComboBox.SelectedValue);
            int fiscalYearIdComboBox = Convert.ToInt32(FiscalYearComboBox.SelectedValue);
            // Read without Trim, unlike the account range and journal reports, which trim the same
            // box.
            string accNo = AccountNoTexBox.Text;

            if (FiscalYearComboBox.SelectedValue != null)
            {
                if (withAccountNo)
                {
                    dataTable5TableAdapter.FillByAccountNo(this.P2DrataraDataSet.DataTable5,
                    accNo, fiscalYearIdComboBox, accLevel, statusOpen, statusBooked);
                }
                else
                {
                    dataTable5TableAdapter.Fill(this.P2DrataraDataSet.DataTable5,
                    fiscalYearIdComboBox, accLevel, statusOpen, statusBooked);
                }
                // Only the year name goes to the report here; level and status choices are not
                // passed as parameters.
                ReportParameter ReportParameterFYN = new ReportParameter("ParameterFiscalYear", 
                    FiscalYearComboBox.GetItemText(this.FiscalYearComboBox.SelectedItem));

                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { ReportParameterFYN });
            }
        }
        /// <summary>
        /// Same shape as RunReport05 with a month added. After the fill it also asks the adapter
        /// for the account name matching the typed number in the chosen year and sends it as
        /// ParameterParentAccount.
        /// </summary>
        private void RunReport06(bool withAccountNo)
        {
            int statusOpen = Convert.ToInt16(StatusOpenCheckBox.Checked);
            int statusBooked = Convert.ToInt16(StatusBookedCheckBox.Checked);
            int accLevel = Convert.ToInt16(AccountLevelComboBox.SelectedValue);
            int monthValue = (int)MonthComboBox.SelectedValue;
            int fiscalYearId = Convert.ToInt32(FiscalYearComboBox.SelectedValue);
            string accNo = AccountNoTexBox.Text;

            if (FiscalYearComboBox.SelectedValue != null)
            {
                if (withAccountNo)
                {
                    // Argument order here is account number, year, month, level, open flag, booked
                    // flag.
                    dataTable6TableAdapter.FillByAccountNo(this.P2DrataraDataSet.DataTable6,
                        accNo,fiscalYearId, monthValue, accLevel, statusOpen, statusBooked);
                }
                else
                {
                    dataTable6TableAdapter.Fill(this.P2DrataraDataSet.DataTable6,
                        fiscalYearId, monthValue, accLevel, statusOpen, statusBooked);
                }
                // The lookup uses the account number text and the fiscal year ID; its result
                // becomes the ParameterParentAccount value below.
                string accountName = dataTable6TableAdapter.FindAccountFromNumber(accNo, fiscalYearId);
                ReportParameter ReportParameterFYN = new ReportParameter("ParameterFiscalYear", FiscalYearComboBox.GetItemText(this.FiscalYearComboBox.SelectedItem));
                ReportParameter ReportParameterMonth = new ReportParameter("ParameterMonth", this.MonthComboBox.SelectedValue.ToString());
                ReportParameter ReportParameterAccount = new ReportParameter("ParameterParentAccount", accountName);

                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { ReportParameterFYN, ReportParameterMonth, ReportParameterAccount });
            }
        }
        /// <summary>
        /// Whole-year balance sheet: only the year and the two status flags are passed, with no
        /// month or level.
        /// </summary>
        private void RunReport07()
        {
            int statusOpen = Convert.ToInt16(StatusOpenCheckBox.Checked);
            int statusBooked = Convert.ToInt16(StatusBookedCheckBox.Checked);
            int fiscalYearIdComboBox = Convert.ToInt32(FiscalYearComboBox.SelectedValue);

            if (FiscalYearComboBox.SelectedValue != null)
            {
                dataTable7TableAdapter.Fill(this.P2DrataraDataSet.DataTable7, fiscalYearIdComboBox, statusOpen, statusBooked);
                ReportParameter ReportParameterFYN = new ReportParameter("ParameterFiscalYear", FiscalYearComboBox.GetItemText(this.FiscalYearComboBox.SelectedItem));
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { ReportParameterFYN });
            }
        }
        /// <summary>
        /// Argument order for this adapter is account type first, then year, month, level and the
        /// two status flags; DrillthroughEventHandlerR08 calls the same Fill with fixed values in
        /// some of these positions.
        /// </summary>
        private void RunReport08()
        {
            int statusOpen = Convert.ToInt16(StatusOpenCheckBox.Checked);
            int statusBooked = Convert.ToInt16(StatusBookedCheckBox.Checked);
            int accLevel = Convert.ToInt16(AccountLevelComboBox.SelectedValue);
            int monthValue = (int)MonthComboBox.SelectedValue;
            int fiscalYearId = Convert.ToInt32(FiscalYearComboBox.SelectedValue);
            // Reads the FiAccountTypeID of the selected account type, or 0 when none is selected,
            // because Convert.ToInt32 maps null to 0.
            int accountType = Convert.ToInt32(AccountTypeComboBox.SelectedValue);

            if (FiscalYearComboBox.SelectedValue != null)
            {
                dataTable8TableAdapter.Fill(this.P2DrataraDataSet.DataTable8,
                    accountType, fiscalYearId, monthValue, accLevel,
                    statusOpen, statusBooked);

                ReportParameter ReportParameterFYN = new ReportParameter("ParameterFiscalYear", FiscalYearComboBox.GetItemText(this.FiscalYearComboBox.SelectedItem));
                ReportParameter ReportParameterMonth = new ReportParameter("ParameterMonth", this.MonthComboBox.SelectedValue.ToString());

                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { ReportParameterFYN, ReportParameterMonth });
            }
        }
        /// <summary>
        /// Year-to-month balance sheet: year, month and the two status flags, with no level or
        /// account type.
        /// </summary>
        private void RunReport09()
        {
            int statusOpen = Convert.ToInt16(StatusOpenCheckBox.Checked);
            int statusBooked = Convert.ToInt16(StatusBookedCheckBox.Checked);
            int fiscalYearId = Convert.ToInt32(FiscalYearComboBox.SelectedValue);
            int monthValue = (int)MonthComboBox.SelectedValue;

            if (FiscalYearComboBox.SelectedValue != null)
            {
                dataTable9TableAdapter.Fill(this.P2DrataraDataSet.DataTable9,
                    fiscalYearId, monthValue, statusOpen, statusBooked);

                ReportParameter ReportParameterFYN = new ReportParameter("ParameterFiscalYear", FiscalYearComboBox.GetItemText(this.FiscalYearComboBox.SelectedItem));
                ReportParameter ReportParameterMonth = new ReportParameter("ParameterMonth", this.MonthComboBox.SelectedValue.ToString());

                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { ReportParameterFYN, ReportParameterMonth });
            }
        }
        /// <summary>
        /// Fills DataTable10 from the picker dates and the typed account number and sends four date
        /// parameters; here the fiscal-year parameters are taken from the same picker dates rather
        /// than from the fiscal-year row.
        /// </summary>
        private void RunReport10()
        {
            int statusOpen = Convert.ToInt16(StatusOpenCheckBox.Checked);
            int statusBooked = Convert.ToInt16(StatusBookedCheckBox.Checked);
            int fiscalYearId = Convert.ToInt32(FiscalYearComboBox.SelectedValue);
            string accNo = AccountNoTexBox.Text;
            // .Date drops the time the pickers carry, so a value of 5 March at 14:30 is sent as 5
            // March at 00:00.
            DateTime dateStart = DateStartTexBox.Value.Date;
            DateTime dateEnd = DateEndTexBox.Value.Date;
            DateTime fiDateStart = DateStartTexBox.Value.Date;
            DateTime fiDateEnd = DateEndTexBox.Value.Date;
            if (FiscalYearComboBox.SelectedValue != null)
            {
                // Argument order is year, start, end, account number, then the start date again in
                // the last position.
                dataTable10TableAdapter.Fill(this.P2DrataraDataSet.DataTable10, fiscalYearId, dateStart, dateEnd, accNo, fiDateStart);
                // Report parameters are strings made by DateTime.ToString(), which formats with
                // the current culture.
                ReportParameter ReportParameterFDS = new ReportParameter("ParameterFYDateStart", fiDateStart.ToString());
                ReportParameter ReportParameterFDE = new ReportParameter("ParameterFYDateEnd", fiDateEnd.ToString());
                ReportParameter ReportParameterDS = new ReportParameter("ParameterDateStart", dateStart.ToString());
                ReportParameter ReportParameterDE = new ReportParameter("ParameterDateEnd", dateEnd.ToString());
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { 
                    ReportParameterDS, ReportParameterDE, 
                    ReportParameterFDS, ReportParameterFDE,
                });
            }
        }
        /// <summary>
        /// Returns at once with no fiscal year. When withAccountNo is set it fills the range table
        /// from the trimmed account number and both dates cut to midnight; the "All Accounts" title
        /// reaches Run06GeneralLedgerAllAccountsOverview instead of this method.
        /// </summary>
        private void RunReport05AccountRange(bool withAccountNo)
        {
            if (FiscalYearComboBox.SelectedValue == null) return;

            int fiscalYearId = Convert.ToInt32(FiscalYearComboBox.SelectedValue.ToString());            
            string accNo = AccountNoTexBox.Text.Trim();
            DateTime dateStart = DateStartTexBox.Value;
            DateTime dateEnd = DateEndTexBox.Value;
            if (withAccountNo)
            {
                // ClearBeforeFill empties the table first, so pressing Run twice shows only the
                // second result instead of the rows of both runs.
                this.fiAccountStatementAccountRangeTableAdapter.ClearBeforeFill = true;
                // EnforceConstraints belongs to the whole P2DrataraDataSet, not just this table;
                // turning it off lets the fill load rows that the schema's keys or non-null
                // columns would reject, and it stays off for every other table afterwards.
                this.P2DrataraDataSet.FiAccountStatementAccountRangeDataTable.DataSet.EnforceConstraints = false;               
                this.fiAccountStatementAccountRangeTableAdapter.Fill(this.P2DrataraDataSet.FiAccountStatementAccountRangeDataTable, fiscalYearId, dateStart.Date, dateEnd.Date, accNo);
                
            }
            else
            {
            }
        }
        /// <summary>
        /// Needs both a fiscal year and at least one selected account; otherwise it returns without
        /// touching the table, and RefreshReport then shows the rows from the previous run.
        /// </summary>
        private void RunReport05AccountStatementGroupByMonth()
        {
            if (FiscalYearComboBox.SelectedValue == null) return;
            if (accountNoListBox.SelectedItems.Count == 0) return;

            int fiscalYearId = Convert.ToInt32(FiscalYearComboBox.SelectedValue.ToString());
            // In a multi-select ListBox, SelectedValue follows SelectedIndex, the lowest selected
            // index, so a single FiAccountID is passed even when several accounts are highlighted.
            int fiAccount = Convert.ToInt32(accountNoListBox.SelectedValue.ToString());
            // The dates go to the adapter with their time of day, unlike the account range
            // statement, which passes .Date.
            DateTime dateStart = DateStartTexBox.Value;
            DateTime dateEnd = DateEndTexBox.Value;

            this.fiAccountStatementGroupByMonthDataTableTableAdapter.ClearBeforeFill = true;
            this.P2DrataraDataSet.FiAccountStatementGroupByMonthDataTable.DataSet.EnforceConstraints = false;
            this.fiAccountStatementGroupByMonthDataTableTableAdapter.Fill(this.P2DrataraDataSet.FiAccountStatementGroupByMonthDataTable, fiscalYearId, fiAccount, dateStart, dateEnd);
        }

        /// <summary>
        /// Fills the same table as the account range statement, but through FillByFiscalYear with
        /// no account filter, using both dates cut to midnight.
        /// </summary>
        private void Run06GeneralLedgerAllAccountsOverview()
        {
            if (FiscalYearComboBox.SelectedValue == null) return;

            int fiscalYearId = Convert.ToInt32(FiscalYearComboBox.SelectedValue);            
            DateTime dateStart = DateStartTexBox.Value;
            DateTime dateEnd = DateEndTexBox.Value;

            this.fiAccountStatementAccountRangeTableAdapter.ClearBeforeFill = true;
            this.P2DrataraDataSet.FiAccountStatementAccountRangeDataTable.DataSet.EnforceConstraints = false;
            // The same ClearBeforeFill and constraint settings as the account range branch apply,
            // since both write to FiAccountStatementAccountRangeDataTable.
            this.fiAccountStatementAccountRangeTableAdapter.FillByFiscalYear(this.P2DrataraDataSet.FiAccountStatementAccountRangeDataTable, fiscalYearId, dateStart.Date, dateEnd.Date);
        }

        /// <summary>
        /// Builds the single-account journal from four tables filled with the same year, account
        /// and dates: the transactions in range, a total before the start date, a total up to the
        /// end date and a total for the year. InitReport0701 binds each to its own report data
        /// source slot.
        /// </summary>
        private void RunReport0701()
        {
            int statusOpen = Convert.ToInt16(StatusOpenCheckBox.Checked);
            int statusBooked = Convert.ToInt16(StatusBookedCheckBox.Checked);
            int fiscalYearId = Convert.ToInt32(FiscalYearComboBox.SelectedValue);
            // The account comes from the combo filled by
            // OnAccountNameChangedUpdateAccountNoComboBox, whose value is FiAccountNo; with no
            // account listed, the method returns before any fill or parameter change.
            if (accountNoComboBox.SelectedValue == null) return;
            string accNo = accountNoComboBox.SelectedValue.ToString();
            DateTime dateStart = DateStartTexBox.Value.Date;
            DateTime dateEnd = DateEndTexBox.Value.Date;
            DateTime fiDateStart = DateStartTexBox.Value.Date;
            DateTime fiDateEnd = DateEndTexBox.Value.Date;

            if (FiscalYearComboBox.SelectedValue != null)
            {
                dataTable0701TableAdapter.Fill(this.P2DrataraDataSet.fiRepGetFiTransactionsRange, 
                    fiscalYearId, dateStart, dateEnd, accNo);

                // This total takes only the start date, so it covers rows before the range rather
                // than inside it.
                dataTable07012TableAdapter.Fill(P2DrataraDataSet.FiTransactionTotalBeforeX, 
                    fiscalYearId, dateStart, accNo);

                dataTable07013TableAdapter.Fill(this.P2DrataraDataSet.FiTransactionTotalUntilEndDate, 
                    fiscalYearId, dateStart, dateEnd, accNo);

                dataTable07014TableAdapter.Fill(this.P2DrataraDataSet.FiTransactionTotalThisYear, 
                    fiscalYearId, dateStart, dateEnd, accNo);

                // The fiscal-year parameters start as the picker dates and are replaced by the
                // third and fourth columns of the selected FiFiscalYear row, read by position;
                // reordering that table's columns changes which values land here.
                if (FiscalYearComboBox.SelectedIndex > -1)
                {
                    DataRowView Year = (DataRowView)FiscalYearComboBox.SelectedItem;
                    fiDateStart = Convert.ToDateTime(Year[2]);
                    fiDateEnd = Convert.ToDateTime(Year[3]);
                }

                ReportParameter ReportParameterFrom = new ReportParameter("ParameterFYDateStart", fiDateStart.ToString());
                ReportParameter ReportParameterTo = new ReportParameter("ParameterFYDateEnd", fiDateEnd.ToString());
                ReportParameter ReportParameterStart = new ReportParameter("ParameterDateStart", dateStart.ToString());
                ReportParameter ReportParameterEnd = new ReportParameter("ParameterDateEnd", dateEnd.ToString());

                // SetParameters matches each value to a report parameter by name, so the order
                // inside the array does not change which parameter gets which date.
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] {
                    ReportParameterStart, ReportParameterEnd, ReportParameterFrom, ReportParameterTo });
            }
        }
        /// <summary>
        /// Grouped variant of RunReport0701 with one table only, filtered by the typed, untrimmed
        /// account number text rather than the account combo.
        /// </summary>
        private void RunReport0702()
        {
            int statusOpen = Convert.ToInt16(StatusOpenCheckBox.Checked);
            int statusBooked = Convert.ToInt16(StatusBookedCheckBox.Checked);
            int fiscalYearId = Convert.ToInt32(FiscalYearComboBox.SelectedValue);
            string accNo = AccountNoTexBox.Text;
            DateTime dateStart = DateStartTexBox.Value.Date;
            DateTime dateEnd = DateEndTexBox.Value.Date;
            DateTime fiDateStart = DateStartTexBox.Value.Date;
            DateTime fiDateEnd = DateEndTexBox.Value.Date;

            if (FiscalYearComboBox.SelectedValue != null)
            {
                dataTable0702TableAdapter.Fill(this.P2DrataraDataSet.fiRepGetFiTransactionsRange02, 
                    fiscalYearId, dateStart, dateEnd, accNo);

                // Same fiscal-year lookup as RunReport0701: if no row is selected the parameters
                // fall back to the picker dates.
                if (FiscalYearComboBox.SelectedIndex > -1)
                {
                    DataRowView Year = (DataRowView)FiscalYearComboBox.SelectedItem;
                    fiDateStart = Convert.ToDateTime(Year[2]);
                    fiDateEnd = Convert.ToDateTime(Year[3]);
                }

                ReportParameter ReportParameterFrom = new ReportParameter("ParameterFYDateStart", fiDateStart.ToString());
                ReportParameter ReportParameterTo = new ReportParameter("ParameterFYDateEnd", fiDateEnd.ToString());
                ReportParameter ReportParameterStart = new ReportParameter("ParameterDateStart", dateStart.ToString());
                ReportParameter ReportParameterEnd = new ReportParameter("ParameterDateEnd", dateEnd.ToString());

                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] {
                    ReportParameterStart, ReportParameterEnd, ReportParameterFrom, ReportParameterTo });
            }
        }
        /// <summary>
        /// Returns with no year or no account chosen; otherwise fills the one-account journal from
        /// the year, both dates with their time of day, the account number and the workflow status.
        /// </summary>
        private void RunReport0704()
        {
            if (FiscalYearComboBox.SelectedValue == null) return;

            int fiscalYearId = Convert.ToInt32(FiscalYearComboBox.SelectedValue.ToString());            
            // Takes the StatusID of the selected status row, or 0 when nothing is selected,
            // because Convert.ToInt32 maps null to 0.
            int EnterpriseWorkflowStatusId = Convert.ToInt32(transactionStatusCombobox.SelectedValue);
            if (accountNoComboBox.SelectedValue == null) return;
            string accountNoString = accountNoComboBox.SelectedValue.ToString();
            DateTime dateStart = DateStartTexBox.Value;
            DateTime dateEnd = DateEndTexBox.Value;

            // ClearBeforeFill and the dataset-wide constraint switch are set right before the
            // fill, as in the other journal reports.
            this.journalOneAccountDataTableTableAdapter.ClearBeforeFill = true;
            this.P2DrataraDataSet.JournalOneAccountDataTable.DataSet.EnforceConstraints = false;
            this.journalOneAccountDataTableTableAdapter.Fill(this.P2DrataraDataSet.JournalOneAccountDataTable, 
                fiscalYearId, dateStart, dateEnd, accountNoString, EnterpriseWorkflowStatusId);
        }

        /// <summary>
        /// Journal over an account range, grouped: the account text box is trimmed and passed as
        /// is, and the status combo supplies the workflow status filter; no report parameters are
        /// set here.
        /// </summary>
        private void RunReport0705()
        {
            if (FiscalYearComboBox.SelectedValue == null) return;

            int fiscalYearId = Convert.ToInt32(FiscalYearComboBox.SelectedValue.ToString());            
            int EnterpriseWorkflowStatusId = Convert.ToInt32(transactionStatusCombobox.SelectedValue);
            string accountNoString = AccountNoTexBox.Text.Trim();
            DateTime dateStart = DateStartTexBox.Value;
            DateTime dateEnd = DateEndTexBox.Value;

            journalAllAccountsRangeGroupedDataTableTableAdapter.ClearBeforeFill = true;
            this.P2DrataraDataSet.JournalAllAccountsRangeGroupedDataTable.DataSet.EnforceConstraints = false;
            journalAllAccountsRangeGroupedDataTableTableAdapter.Fill(this.P2DrataraDataSet.JournalAllAccountsRangeGroupedDataTable, 
                fiscalYearId, dateStart, dateEnd, accountNoString, EnterpriseWorkflowStatusId);

        }
        /// <summary>
        /// Same inputs as RunReport0705, filling the ungrouped JournalAllAccountsRangeDataTable
        /// instead.
        /// </summary>
        private void RunReport0706()
        {
            if (FiscalYearComboBox.SelectedValue == null) return;

            int fiscalYearId = Convert.ToInt32(FiscalYearComboBox.SelectedValue.ToString());            
            int EnterpriseWorkflowStatusId = Convert.ToInt32(transactionStatusCombobox.SelectedValue);
            string accountNoString = AccountNoTexBox.Text.Trim();
            DateTime dateStart = DateStartTexBox.Value;
            DateTime dateEnd = DateEndTexBox.Value;

            journalAllAccountsRangeDataTableTableAdapter.ClearBeforeFill = true;
            this.P2DrataraDataSet.JournalAllAccountsRangeDataTable.DataSet.EnforceConstraints = false;
            journalAllAccountsRangeDataTableTableAdapter.Fill(this.P2DrataraDataSet.JournalAllAccountsRangeDataTable, 
                fiscalYearId, dateStart, dateEnd, accountNoString, EnterpriseWorkflowStatusId);

        }

        /// <summary>
        /// Journal by transaction header: chooses the adapter query by whether any of the three
        /// free-text filters holds text.
        /// </summary>
        private void RunReport0707()
        {
            if (FiscalYearComboBox.SelectedValue == null) return;

            int fiscalYearId = Convert.ToInt32(FiscalYearComboBox.SelectedValue.ToString());            
            DateTime dateStart = DateStartTexBox.Value;
            DateTime dateEnd = DateEndTexBox.Value;

            journalTransactionHeaderGroupedDataTableTableAdapter.ClearBeforeFill = true;
            this.P2DrataraDataSet.JournalTransactionHeaderGroupedDataTable.DataSet.EnforceConstraints = false;
            // The test looks at the untrimmed text, so a box holding only spaces counts as filled;
            // the Fill branch then runs and passes an empty string for that box after Trim.
            if (string.IsNullOrEmpty(documentNoTextBox.Text) &&
                    string.IsNullOrEmpty(descriptionHeaderTextBox.Text) &&
                    string.IsNullOrEmpty(descriptionItemTextBox.Text))
            {
                // With no text filters, only year and date range restrict the rows.
                journalTransactionHeaderGroupedDataTableTableAdapter.FillByFiscalYear(this.P2DrataraDataSet.JournalTransactionHeaderGroupedDataTable,
                    fiscalYearId, dateStart, dateEnd);
            }
            else
            {
                // Argument order after the dates is document number, header description, item
                // description, each trimmed.
                journalTransactionHeaderGroupedDataTableTableAdapter.Fill(this.P2DrataraDataSet.JournalTransactionHeaderGroupedDataTable,
                    fiscalYearId, dateStart, dateEnd, documentNoTextBox.Text.Trim(), descriptionHeaderTextBox.Text.Trim(), descriptionItemTextBox.Text.Trim());
            }
        }

        #endregion

        #region Init Report Controls
        /// <summary>
        /// Each Init method follows the same order: suspend layout, bind the report's tables to
        /// report data source slots, add its filter controls, resume layout, then set the embedded
        /// report through loadReport.
        /// </summary>
        public void InitReport01()
        {
            DS1TableAdapter DS1TableAdapter = new DS1TableAdapter();
            this.SuspendLayout();

            // The binding member and the report data source name are the same string here: the
            // name must match a dataset declared in the RDLC, while the member must match a table
            // in P2DrataraDataSet.
            initReportDS("DS1", "DS1");

            DS1TableAdapter.ClearBeforeFill = true;

            // Adding the fiscal year combo also fills FiFiscalYear from the database, so the year
            // list is ready before the user first presses Run.
            addControlFiscalYear();

            this.ResumeLayout(false);
            loadReport();
        }
        public void InitReport02()
        {
        }
        public void InitReport03()
        {
            //
            //  Data Table Adapters
            //
            DataTable3TableAdapter DataTable3TableAdapter = new DataTable3TableAdapter();

            this.SuspendLayout();

            initReportDS("DataTable3", "DataTable3");

            DataTable3TableAdapter.ClearBeforeFill = true;

            // Year, then the two status check boxes at (33, 42) and (133, 42) under it.
            addControlFiscalYear();
            addControlStatusOpen();
            addControlStatusBooked();

            this.ResumeLayout(false);
            loadReport();
        }
        public void InitReport04()
        {
            DataTable4TableAdapter dataTable4TableAdapter = new DataTable4TableAdapter();
            this.SuspendLayout();

            initReportDS("DataTable4", "DataTable4");

            dataTable4TableAdapter.ClearBeforeFill = true;

            addControlFiscalYear();
            addControlStatusOpen();
            addControlStatusBooked();
            // The month combo sits at (233, 12), to the right of the year combo.
            addControlMonthComboBox();

            this.ResumeLayout(false);

            // Setting Text to today's month number makes the combo select the matching entry, so a
            // form opened in March starts on 3.
            this.MonthComboBox.Text = DateTime.Today.Month.ToString();
            
            loadReport();
        }
        public void InitReport05(bool withAccountNo )
        {
            DataTable5TableAdapter dataTable5TableAdapter = new DataTable5TableAdapter();

            this.SuspendLayout();

            initReportDS("DataTable5", "DataTable5");

            dataTable5TableAdapter.ClearBeforeFill = true;

            addControlFiscalYear();
            addControlStatusOpen();
            addControlStatusBooked();
            // Offers levels 1 to 5.
            addControlAccountLevelComboBox(5);
            // With the flag set, the account number box is placed at (233, 42), beside the status
            // check boxes.
            if (withAccountNo) addControlAccountNoTexBox();

            this.ResumeLayout(false);

            loadReport();
        }
        public void InitReport06(bool withAccountNo)
        {
            DataTable6TableAdapter dataTable6TableAdapter = new DataTable6TableAdapter();
            this.SuspendLayout();

            initReportDS("DataTable6", "DataTable6");

            dataTable6TableAdapter.ClearBeforeFill = true;

            addControlFiscalYear();
            addControlMonthComboBox();
            addControlStatusOpen();
            addControlStatusBooked();
            addControlAccountLevelComboBox(5);
            if (withAccountNo) addControlAccountNoTexBox();

            this.ResumeLayout(false);

            this.MonthComboBox.Text = DateTime.Today.Month.ToString();
            loadReport();
        }
        /// <summary>
        /// Year, both date pickers and, when accountNo is true, the account number box; the same
        /// method serves both the account statement and general ledger titles.
        /// </summary>
        public void InitReport05AccountRange(bool accountNo)
        {
            FiAccountStatementAccountRangeTableAdapter fiAccountStatementAccountRangeTableAdapter = new FiAccountStatementAccountRangeTableAdapter();
            this.SuspendLayout();

            initReportDS("FiAccountStatementAccountRangeDataTable", "FiAccountStatementAccountRangeDataTable");

            fiAccountStatementAccountRangeTableAdapter.ClearBeforeFill = true;

            addControlFiscalYear();
            addControlDateStart();
            addControlDateEnd();
            if (accountNo) addControlAccountNoTexBox();

            this.ResumeLayout(false);
            loadReport();

        }

        /// <summary>
        /// Account statement by month. The account list depends on the fiscal year, so the handler
        /// is attached only after addControlFiscalYear has filled the years, and is then called
        /// once directly to load accounts for the year already selected.
        /// </summary>
        public void InitReport05AccountStatementGroupeBbyMonth()
        {
                        
            this.SuspendLayout();

            initReportDS("FiAccountStatementGroupByMonthDataTable", "FiAccountStatementGroupByMonthDataTable");

            addControlFiscalYear();
            addControlAccountNoListbox();
            addControlDateStart();
            addControlDateEnd();

            this.FiscalYearComboBox.SelectedIndexChanged += OnFiscalYearChangedUpdateAccountNoListBox;
            // Passing null event args works because the handler reads only the form's controls,
            // not its arguments.
            OnFiscalYearChangedUpdateAccountNoListBox(this, null);

            this.ResumeLayout(false);
            loadReport();

                        
        }

        /// <summary>
        /// Whole-year balance sheet; its report reads two tables, DataTable7 in the first slot and
        /// DS1 in the second.
        /// </summary>
        public void InitReport07()
        {
            //
            //  Init Report Controls
            // 
            DataTable7TableAdapter dataTable7TableAdapter = new DataTable7TableAdapter();
            this.SuspendLayout();

            initReportDS("DataTable7", "DataTable7");

            dataTable7TableAdapter.ClearBeforeFill = true;

            DS1TableAdapter ds1TableAdapter = new DS1TableAdapter();
            // The second slot is named DS1 and bound to the DS1 table, so the RDLC can refer to
            // both datasets by name.
            initReportDS2("DS1", "DS1");
            ds1TableAdapter.ClearBeforeFill = true;

            addControlFiscalYear();
            addControlStatusOpen();
            addControlStatusBooked();

            this.ResumeLayout(false);
            loadReport();
        }

        public void InitReport08()
        {
            DataTable8TableAdapter dataTable8TableAdapter = new DataTable8TableAdapter();
            this.SuspendLayout();

            initReportDS("DataTable8", "DataTable8");

            dataTable8TableAdapter.ClearBeforeFill = true;

            addControlFiscalYear();
            addControlStatusOpen();
            addControlStatusBooked();
            addControlMonthComboBox();
            addControlAccountLevelComboBox(5);
            // Fills FiAccountType and shows its FiAccountTypeNameAr column; the selected
            // FiAccountTypeID becomes the first argument in RunReport08.
            addControlAccountType();

            this.ResumeLayout(false);
            loadReport();
        }
        public void InitReport09()
        {
            DataTable9TableAdapter dataTable9TableAdapter = new DataTable9TableAdapter();
            this.SuspendLayout();

            initReportDS("DataTable9", "DataTable9");

            dataTable9TableAdapter.ClearBeforeFill = true;

            addControlFiscalYear();
            addControlMonthComboBox();
            addControlStatusOpen();
            addControlStatusBooked();

            this.ResumeLayout(false);
            loadReport();
        }


        /// <summary>
        /// Account statement over a date range for one typed account number, with the year for
        /// context.
        /// </summary>
        public void InitReport10()
        {
            DataTable10TableAdapter dataTable10TableAdapter = new DataTable10TableAdapter();
            this.SuspendLayout();

            initReportDS("DataTable10", "DataTable10");

            dataTable10TableAdapter.ClearBeforeFill = true;

            addControlFiscalYear();
            addControlAccountNoTexBox();
            addControlDateStart();
            addControlDateEnd();

            this.ResumeLayout(false);
            loadReport();
        }

        /// <summary>
        /// Four tables go to four slots here, which is why initReportDS2 to initReportDS4 exist.
        /// The name text box and account combo work as a search pair, and changing the year moves
        /// the date pickers to that year's dates.
        /// </summary>
        public void InitReport0701()
        {
            fiRepGetFiTransactionsRangeTableAdapter dataTable0701TableAdapter = new fiRepGetFiTransactionsRangeTableAdapter();
            FiTransactionTotalBeforeXTableAdapter dataTable07012TableAdapter = new FiTransactionTotalBeforeXTableAdapter();
            FiTransactionTotalUntilEndDateTableAdapter dataTable07013TableAdapter = new FiTransactionTotalUntilEndDateTableAdapter();
            FiTransactionTotalThisYearTableAdapter dataTable07014TableAdapter = new FiTransactionTotalThisYearTableAdapter();

            this.SuspendLayout();
            
            initReportDS("fiRepGetFiTransactionsRange", "fiRepGetFiTransactionsRange");
            initReportDS2("FiTransactionTotalBeforeX", "FiTransactionTotalBeforeX");
            initReportDS3("FiTransactionTotalUntilEndDate", "FiTransactionTotalUntilEndDate");
            initReportDS4("FiTransactionTotalThisYear", "FiTransactionTotalThisYear");

            dataTable0701TableAdapter.ClearBeforeFill = true;
            dataTable07012TableAdapter.ClearBeforeFill = true;
            dataTable07013TableAdapter.ClearBeforeFill = true;
            dataTable07014TableAdapter.ClearBeforeFill = true;
            
            addControlFiscalYear();
            addControlAccountNameTextBox();
            addControlAccountNoCombobox();
            addControlDateStart();
            addControlDateEnd();

            // Handlers are attached after the controls are added; a year change updates the
            // pickers and the date parameters before the user presses Run.
            this.FiscalYearComboBox.SelectedIndexChanged += new System.EventHandler(this.onFiscalYearChangedUpdateStartAndEndDates);
            // The account list reloads when focus leaves the name box, not on each keystroke.
            this.accountNameTextBox.Leave += new System.EventHandler(this.OnAccountNameChangedUpdateAccountNoComboBox);

            this.ResumeLayout(false);
            loadReport();
        }
        public void InitReport0702()
        {
            fiRepGetFiTransactionsRange02TableAdapter dataTable0702TableAdapter = new fiRepGetFiTransactionsRange02TableAdapter();

            this.SuspendLayout();

            initReportDS("fiRepGetFiTransactionsRange02", "fiRepGetFiTransactionsRange02");

            dataTable0702TableAdapter.ClearBeforeFill = true;

            addControlFiscalYear();
            addControlAccountNoTexBox();
            addControlDateStart();
            addControlDateEnd();

            // Only the date-update handler is attached here, because this report takes its account
            // from the text box rather than the account combo.
            this.FiscalYearComboBox.SelectedIndexChanged += new System.EventHandler(this.onFiscalYearChangedUpdateStartAndEndDates);

            this.ResumeLayout(false);
            loadReport();
        }

        /// <summary>
        /// Here a year change re-runs the account name search instead of moving the date pickers,
        /// because the account list is looked up per fiscal year.
        /// </summary>
        public void InitReport0704()
        {
            JournalOneAccountDataTableTableAdapter journalOneAccountDataTableTableAdapter = new JournalOneAccountDataTableTableAdapter();

            this.SuspendLayout();

            initReportDS("JournalOneAccountDataTable", "JournalOneAccountDataTable");

            journalOneAccountDataTableTableAdapter.ClearBeforeFill = true;

            addControlFiscalYear();
            addControlDateStart();
            addControlDateEnd();
            addControlAccountNameTextBox();
            addControlAccountNoCombobox();
            addControlTransactionStatusCombobox();
            
            this.accountNameTextBox.Leave += new System.EventHandler(this.OnAccountNameChangedUpdateAccountNoComboBox);
            this.FiscalYearComboBox.SelectedIndexChanged +=new System.EventHandler(this.OnAccountNameChangedUpdateAccountNoComboBox);
            
            this.ResumeLayout(false);
            loadReport();
        }
        /// <summary>
        /// No adapter setup here; RunReport0705 sets ClearBeforeFill on the adapter field itself
        /// before each fill.
        /// </summary>
        public void InitReport0705()
        {
            this.SuspendLayout();

            initReportDS("JournalAllAccountsRangeGroupedDataTable", "JournalAllAccountsRangeGroupedDataTable");
            
            addControlFiscalYear();
            addControlDateStart();
            addControlDateEnd();
            addControlAccountNoTexBox();
            addControlTransactionStatusCombobox();

            this.ResumeLayout(false);
            loadReport();
        }
        public void InitReport0706()
        {
            this.SuspendLayout();

            initReportDS("JournalAllAccountsRangeDataTable", "JournalAllAccountsRangeDataTable");

            addControlFiscalYear();
            addControlAccountNoTexBox();
            addControlDateStart();
            addControlDateEnd();
            addControlTransactionStatusCombobox();

            this.ResumeLayout(false);
            loadReport();
        }
        public void InitReport0707()
        {
            this.SuspendLayout();

            initReportDS("JournalTransactionHeaderGroupedDataTable", "JournalTransactionHeaderGroupedDataTable");

            addControlFiscalYear();
            addControlDateStart();
            addControlDateEnd();
            // The three text filters decide which adapter query RunReport0707 uses.
            addControlDocumentNoTextBox();
            addControlDescriptionHeaderTextBox();
            addControldescriptionItemTextBox();

            this.ResumeLayout(false);
            loadReport();
        }

        //
        //  Report Helper
        //
        private void initReportDS(string bsDataMemberName, string reportDataSourceName)
        {
            //
            //  Binding Source
            //
            dsXBindingSource.DataMember = bsDataMemberName;
            // Setting DataMember and then DataSource makes the binding source expose the named
            // table of the shared dataset.
            dsXBindingSource.DataSource = this.P2DrataraDataSet;

            //
            //  Report Data Set
            //
            this.reportDataSourceQX.Name = reportDataSourceName;
            // The report data source wraps the binding source, not the table, so rows loaded later
            // by a Run method are what the report reads at refresh.
            this.reportDataSourceQX.Value = this.dsXBindingSource;

            // Each helper adds its own fixed ReportDataSource field, so one report can use at most
            // four tables, one per helper.
            this.reportViewer1.LocalReport.DataSources.Add(this.reportDataSourceQX);
        }
        private void initReportDS2(string bsDataMemberName2, string reportDataSourceName2)
        {
            //
            //  Binding Source
            //
            dsXBindingSource2.DataMember = bsDataMemberName2;
            // The second to fourth helpers repeat the first with their own binding source and
            // report data source fields.
            dsXBindingSource2.DataSource = this.P2DrataraDataSet;

            //
            //  Report Data Set
            //
            this.reportDataSourceQX2.Name = reportDataSourceName2;
            this.reportDataSourceQX2.Value = this.dsXBindingSource2;

            this.reportViewer1.LocalReport.DataSources.Add(this.reportDataSourceQX2);
        }
        private void initReportDS3(string bsDataMemberName3, string reportDataSourceName3)
        {
            //
            //  Binding Source
            //
            dsXBindingSource3.DataMember = bsDataMemberName3;
            dsXBindingSource3.DataSource = this.P2DrataraDataSet;

            //
            //  Report Data Set
            //
            this.reportDataSourceQX3.Name = reportDataSourceName3;
            this.reportDataSourceQX3.Value = this.dsXBindingSource3;

            this.reportViewer1.LocalReport.DataSources.Add(this.reportDataSourceQX3);
        }
        private void initReportDS4(string bsDataMemberName4, string reportDataSourceName4)
        {
            //
            //  Binding Source
            //
            dsXBindingSource4.DataMember = bsDataMemberName4;
            dsXBindingSource4.DataSource = this.P2DrataraDataSet;

            //
            //  Report Data Set
            //
            this.reportDataSourceQX4.Name = reportDataSourceName4;
            this.reportDataSourceQX4.Value = this.dsXBindingSource4;

            this.reportViewer1.LocalReport.DataSources.Add(this.reportDataSourceQX4);
        }
        private void loadReport()
        {
            // The resource name is built from the title, so "01 Chart of Accounts" loads
            // "LocalDrataraReport.Reports.01 Chart of Accounts.rdlc". Renaming a case label in the
            // constructor or in ReportRun_Click means renaming the embedded report file too.
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "LocalDrataraReport.Reports." + ReportTitle + ".rdlc";
        }

        /// <summary>
        /// Binds the year combo to FiFiscalYear, showing FiscalYearName with FiscalYearID as value,
        /// then fills the table. BeginInit and EndInit bracket the binding source setup so its
        /// member and source are applied together.
        /// </summary>
        private void addControlFiscalYear()
        {
            FiFiscalYearTableAdapter fiFiscalYearTableAdapter = new FiFiscalYearTableAdapter();
            BindingSource fiscalYearBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)(fiscalYearBindingSource)).BeginInit();
            this.FiscalYearComboBox.DataSource = fiscalYearBindingSource;
            this.FiscalYearComboBox.DisplayMember = "FiscalYearName";
            this.FiscalYearComboBox.FormattingEnabled = true;
            this.FiscalYearComboBox.Location = new System.Drawing.Point(33, 12);
            this.FiscalYearComboBox.Name = "FiscalYearComboBox";
            this.FiscalYearComboBox.Size = new System.Drawing.Size(166, 21);
            this.FiscalYearComboBox.TabIndex = 1;
            this.FiscalYearComboBox.ValueMember = "FiscalYearID";
            this.splitContainer1.Panel1.Controls.Add(this.FiscalYearComboBox);
            fiscalYearBindingSource.DataMember = "FiFiscalYear";
            fiscalYearBindingSource.DataSource = this.P2DrataraDataSet;
            ((System.ComponentModel.ISupportInitialize)(fiscalYearBindingSource)).EndInit();

            fiFiscalYearTableAdapter.ClearBeforeFill = true;
            // The fill comes after binding, so the combo picks up the rows through the binding
            // source as soon as they arrive.
            fiFiscalYearTableAdapter.Fill(this.P2DrataraDataSet.FiFiscalYear);
        }
        /// <summary>
        /// Moves both pickers to the selected year's start and end, the third and fourth columns of
        /// the row, and sends those dates as both the range and the fiscal-year report parameters,
        /// so the parameters follow the year before Run is pressed.
        /// </summary>
        private void onFiscalYearChangedUpdateStartAndEndDates(object sender, EventArgs e)
        {
            DateTime dateStart = DateStartTexBox.Value.Date;
            DateTime dateEnd = DateEndTexBox.Value.Date;

            // SelectedIndex is -1 while nothing is selected, and then neither the pickers nor the
            // parameters change.
            if (FiscalYearComboBox.SelectedIndex > -1)
            {
                DataRowView Year = (DataRowView)FiscalYearComboBox.SelectedItem;
                dateStart = Convert.ToDateTime(Year[2]);
                dateEnd = Convert.ToDateTime(Year[3]);
                DateStartTexBox.Value = dateStart;
                DateEndTexBox.Value = dateEnd;


                ReportParameter ReportParameterStart = new ReportParameter("ParameterDateStart", dateStart.ToString());
                ReportParameter ReportParameterEnd = new ReportParameter("ParameterDateEnd", dateEnd.ToString());

                ReportParameter ReportParameterFrom = new ReportParameter("ParameterFYDateStart", dateStart.ToString());
                ReportParameter ReportParameterTo = new ReportParameter("ParameterFYDateEnd", dateEnd.ToString());

                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] {
                    ReportParameterStart, ReportParameterEnd, ReportParameterFrom, ReportParameterTo });
            }
        }

        /// <summary>
        /// Same binding pattern as the year combo, over FiAccountType with FiAccountTypeID as
        /// value.
        /// </summary>
        private void addControlAccountType()
        {
            FiAccountTypeTableAdapter fiscalAccountTypeTableAdapter = new FiAccountTypeTableAdapter();
            BindingSource AccountTypeBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)(AccountTypeBindingSource)).BeginInit();
            this.AccountTypeComboBox.DataSource = AccountTypeBindingSource;
            this.AccountTypeComboBox.DisplayMember = "FiAccountTypeNameAr";
            this.AccountTypeComboBox.FormattingEnabled = true;
            this.AccountTypeComboBox.Location = new System.Drawing.Point(233, 42);
            this.AccountTypeComboBox.Name = "AccountTypeComboBox";
            this.AccountTypeComboBox.Size = new System.Drawing.Size(166, 21);
            this.AccountTypeComboBox.TabIndex = 1;
            this.AccountTypeComboBox.ValueMember = "FiAccountTypeID";
            this.splitContainer1.Panel1.Controls.Add(this.AccountTypeComboBox);
            AccountTypeBindingSource.DataMember = "FiAccountType";
            AccountTypeBindingSource.DataSource = this.P2DrataraDataSet;
            ((System.ComponentModel.ISupportInitialize)(AccountTypeBindingSource)).EndInit();

            fiscalAccountTypeTableAdapter.ClearBeforeFill = true;
            fiscalAccountTypeTableAdapter.Fill(this.P2DrataraDataSet.FiAccountType);
        }
        /// <summary>
        /// The box starts checked, so a report run without touching it includes this status, sent
        /// as 1.
        /// </summary>
        private void addControlStatusOpen()
        {
            this.StatusOpenCheckBox.AutoSize = true;
            this.StatusOpenCheckBox.Location = new System.Drawing.Point(33, 42);
            this.StatusOpenCheckBox.Name = "StatusOpen";
            this.StatusOpenCheckBox.Size = new System.Drawing.Size(80, 17);
            this.StatusOpenCheckBox.TabIndex = 4;
            this.StatusOpenCheckBox.Text = "Status Open";
            this.StatusOpenCheckBox.UseVisualStyleBackColor = true;
            this.StatusOpenCheckBox.Checked = true;
            this.splitContainer1.Panel1.Controls.Add(this.StatusOpenCheckBox);
        }
        private void addControlStatusBooked()
        {
            this.StatusBookedCheckBox.AutoSize = true;
            this.StatusBookedCheckBox.Location = new System.Drawing.Point(133, 42);
            this.StatusBookedCheckBox.Name = "StatusBooked";
            this.StatusBookedCheckBox.Size = new System.Drawing.Size(80, 17);
            this.StatusBookedCheckBox.TabIndex = 4;
            this.StatusBookedCheckBox.Text = "Status Booked";
            this.StatusBookedCheckBox.UseVisualStyleBackColor = true;
            this.StatusBookedCheckBox.Checked = true;
            this.splitContainer1.Panel1.Controls.Add(this.StatusBookedCheckBox);
        }
        /// <summary>
        /// Months are plain integers 1 to 12 held in an ArrayList used as the data source.
        /// </summary>
        private void addControlMonthComboBox()
        {
            ArrayList months = new ArrayList();
            for (int i = 1; i <= 12; i++)
                months.Add(i);

            this.MonthComboBox.DataSource = months;
            this.MonthComboBox.DisplayMember = "MonthNumber";
            this.MonthComboBox.FormattingEnabled = true;
            this.MonthComboBox.Location = new System.Drawing.Point(233, 12);
            this.MonthComboBox.Name = "MonthComboBox";
            this.MonthComboBox.Size = new System.Drawing.Size(50, 21);
            this.MonthComboBox.TabIndex = 1;
            this.MonthComboBox.ValueMember = "MonthID";
            this.splitContainer1.Panel1.Controls.Add(this.MonthComboBox);
        }
        /// <summary>
        /// Same pattern as the month list, holding 1 to MaxLevel; the local is named months but
        /// holds levels.
        /// </summary>
        private void addControlAccountLevelComboBox(int MaxLevel)
        {
            ArrayList months = new ArrayList();
            for (int i = 1; i <= MaxLevel; i++)
                months.Add(i);

            this.AccountLevelComboBox.DataSource = months;
            this.AccountLevelComboBox.DisplayMember = "AccountLevelNumber";
            this.AccountLevelComboBox.FormattingEnabled = true;
            this.AccountLevelComboBox.Location = new System.Drawing.Point(333, 12);
            this.AccountLevelComboBox.Name = "AccountLevelComboBox";
            this.AccountLevelComboBox.Size = new System.Drawing.Size(50, 21);
            this.AccountLevelComboBox.TabIndex = 1;
            this.AccountLevelComboBox.ValueMember = "AccountLevelComboBoxID";
            this.splitContainer1.Panel1.Controls.Add(this.AccountLevelComboBox);
        }
        /// <summary>
        /// Placed at (233, 42); the account type combo and the account number combo use the same
        /// spot, and no Init method adds the text box together with either of them.
        /// </summary>
        private void addControlAccountNoTexBox()
        {
            this.AccountNoTexBox.Location = new System.Drawing.Point(233, 42);
            this.AccountNoTexBox.Name = "AccountNoTexBox";
            this.AccountNoTexBox.Size = new System.Drawing.Size(166, 21);
            this.AccountNoTexBox.TabIndex = 1;
            this.splitContainer1.Panel1.Controls.Add(this.AccountNoTexBox);
        }
        /// <summary>
        /// Start and end pickers stack at x 433, the start at y 12 and the end at y 42.
        /// </summary>
        private void addControlDateStart()
        {
            this.DateStartTexBox.Location = new System.Drawing.Point(433, 12);
            this.DateStartTexBox.Name = "DateStartTexBox";
            this.DateStartTexBox.Size = new System.Drawing.Size(200, 20);
            this.DateStartTexBox.TabIndex = 1;
            this.splitContainer1.Panel1.Controls.Add(this.DateStartTexBox);
        }
        private void addControlDateEnd()
        {
            this.DateEndTexBox.Location = new System.Drawing.Point(433, 42);
            this.DateEndTexBox.Name = "DateEndTexBox";
            this.DateEndTexBox.Size = new System.Drawing.Size(200, 20);
            this.DateEndTexBox.TabIndex = 1;
            this.splitContainer1.Panel1.Controls.Add(this.DateEndTexBox);
        }

        private void addControlAccountNameTextBox()
        {
            this.accountNameTextBox.Name = "accountNameTextBox";
            this.accountNameTextBox.Size = new System.Drawing.Size(166, 20);
            this.accountNameTextBox.TabIndex = 3;
            this.accountNameTextBox.Location = new System.Drawing.Point(233, 12);
            this.splitContainer1.Panel1.Controls.Add(this.accountNameTextBox);
        }
        /// <summary>
        /// Loads workflow statuses into a drop-down list, so the user can only pick an existing
        /// status; StatusNameAr is shown and StatusID is the value read by the journal Run methods.
        /// </summary>
        private void addControlTransactionStatusCombobox()
        {
            EnterpriseWorkflowStatusTableAdapter enterpriseWorkflowStatusTableAdapter = new EnterpriseWorkflowStatusTableAdapter();
            BindingSource enterpriseWorkflowStatusBindingSource = new System.Windows.Forms.BindingSource(components);
            //
            //transactionStatusCombobox
            //
            ((System.ComponentModel.ISupportInitialize)(enterpriseWorkflowStatusBindingSource)).BeginInit();
            this.transactionStatusCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.transactionStatusCombobox.DataSource = enterpriseWorkflowStatusBindingSource;
            this.transactionStatusCombobox.DisplayMember = "StatusNameAr";
            this.transactionStatusCombobox.ValueMember = "StatusID";
            this.transactionStatusCombobox.FormattingEnabled = true;
            this.transactionStatusCombobox.Location = new System.Drawing.Point(33, 42);
            this.transactionStatusCombobox.Name = "transactionStatusCombobox";
            this.transactionStatusCombobox.Size = new System.Drawing.Size(166, 21);
            this.transactionStatusCombobox.TabIndex = 2;
            this.splitContainer1.Panel1.Controls.Add(this.transactionStatusCombobox);
            enterpriseWorkflowStatusBindingSource.DataMember = "EnterpriseWorkflowStatus";
            enterpriseWorkflowStatusBindingSource.DataSource = this.P2DrataraDataSet;
            ((System.ComponentModel.ISupportInitialize)(enterpriseWorkflowStatusBindingSource)).EndInit();


            //  Fill DataTable
            enterpriseWorkflowStatusTableAdapter.ClearBeforeFill = true;
            // Turns off constraint checking for the whole dataset before this fill, as the Run
            // methods do for their tables.
            this.P2DrataraDataSet.EnterpriseWorkflowStatus.DataSet.EnforceConstraints = false;
            enterpriseWorkflowStatusTableAdapter.Fill(this.P2DrataraDataSet.EnterpriseWorkflowStatus);
        }

        /// <summary>
        /// Only layout and members are set here; OnFiscalYearChangedUpdateAccountNoListBox attaches
        /// the data source and fills it.
        /// </summary>
        private void addControlAccountNoListbox()
        {
            //
            // accountNoListBox
            //
            this.accountNoListBox.SelectionMode = SelectionMode.MultiSimple;
            this.accountNoListBox.ValueMember = "FiAccountID";
            this.accountNoListBox.DisplayMember = "FullName";
            this.accountNoListBox.FormattingEnabled = true;
            this.accountNoListBox.Location = new System.Drawing.Point(220, 12);
            this.accountNoListBox.Name = "accountNoCListBox";
            this.accountNoListBox.Size = new System.Drawing.Size(200, 80);
            this.accountNoListBox.TabIndex = 4;
            this.splitContainer1.Panel1.Controls.Add(this.accountNoListBox);
            
        }

        /// <summary>
        /// Like the list box, gets its data source later, from
        /// OnAccountNameChangedUpdateAccountNoComboBox.
        /// </summary>
        private void addControlAccountNoCombobox()
        {
            //
            //accountNoComboBox
            // 
            this.accountNoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.accountNoComboBox.ValueMember = "FiAccountNo";
            this.accountNoComboBox.DisplayMember = "FullName";
            this.accountNoComboBox.FormattingEnabled = true;
            this.accountNoComboBox.Location = new System.Drawing.Point(233, 42);
            this.accountNoComboBox.Name = "accountNoComboBox";
            this.accountNoComboBox.Size = new System.Drawing.Size(166, 21);
            this.accountNoComboBox.TabIndex = 4;
            this.splitContainer1.Panel1.Controls.Add(this.accountNoComboBox);

        }
        /// <summary>
        /// Searches accounts by name within the selected fiscal year. Each call makes a new
        /// BindingSource owned by the components container, binds the combo to FiAccountDataTable
        /// through it and refills that table, so the combo lists only accounts whose name matches
        /// the trimmed text as the adapter query defines.
        /// </summary>
        private void OnAccountNameChangedUpdateAccountNoComboBox(object sender, EventArgs e)
        {
            // Leaves the combo unchanged when no year is selected or the name box is empty.
            if (FiscalYearComboBox.SelectedIndex == -1 || string.IsNullOrEmpty(accountNameTextBox.Text)) return;

            FiAccountTableAdapter accountTableAdapter = new FiAccountTableAdapter();
            BindingSource accountBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)(accountBindingSource)).BeginInit();
            this.accountNoComboBox.DataSource = accountBindingSource;
            DataRowView row = (DataRowView)FiscalYearComboBox.SelectedItem;
            // The year ID is read from the FiscalYearID column by name, the same column the year
            // combo uses as its value.
            int fiscalYearId = Convert.ToInt32(row["FiscalYearID"].ToString());
            accountBindingSource.DataMember = "FiAccountDataTable";
            accountBindingSource.DataSource = this.P2DrataraDataSet;
            ((System.ComponentModel.ISupportInitialize)(accountBindingSource)).EndInit();


            //  Fill DataTable
            accountTableAdapter.ClearBeforeFill = true;
            this.P2DrataraDataSet.FiAccountDataTable.DataSet.EnforceConstraints = false;
            accountTableAdapter.FillByAccountName(this.P2DrataraDataSet.FiAccountDataTable, fiscalYearId, accountNameTextBox.Text.Trim());
        }

        /// <summary>
        /// Loads every account of the selected fiscal year into the list box, using the same
        /// new-binding-source and refill pattern as the name search, but with Fill instead of
        /// FillByAccountName.
        /// </summary>
        private void OnFiscalYearChangedUpdateAccountNoListBox(object sender, EventArgs e)
        {
            if (FiscalYearComboBox.SelectedIndex == -1) return;

            FiAccountTableAdapter accountTableAdapter = new FiAccountTableAdapter();
            BindingSource accountBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)(accountBindingSource)).BeginInit();
            // Binding the list box to FiAccountDataTable shows FullName and uses FiAccountID as
            // the value read by RunReport05AccountStatementGroupByMonth.
            this.accountNoListBox.DataSource = accountBindingSource;
            DataRowView row = (DataRowView)FiscalYearComboBox.SelectedItem;
            int fiscalYearId = Convert.ToInt32(row["FiscalYearID"].ToString());
            accountBindingSource.DataMember = "FiAccountDataTable";
            accountBindingSource.DataSource = this.P2DrataraDataSet;
            ((System.ComponentModel.ISupportInitialize)(accountBindingSource)).EndInit();


            //  Fill DataTable
            accountTableAdapter.ClearBeforeFill = true;
            this.P2DrataraDataSet.FiAccountDataTable.DataSet.EnforceConstraints = false;
            accountTableAdapter.Fill(this.P2DrataraDataSet.FiAccountDataTable, fiscalYearId);
        }
        private void addControlDocumentNoTextBox()
        {
            this.documentNoTextBox.Name = "documentNoTextBox";
            this.documentNoTextBox.Size = new System.Drawing.Size(166, 20);
            this.documentNoTextBox.TabIndex = 3;
            this.documentNoTextBox.Location = new System.Drawing.Point(33, 42);
            this.splitContainer1.Panel1.Controls.Add(this.documentNoTextBox);
        }

        private void addControlDescriptionHeaderTextBox()
        {
            this.descriptionHeaderTextBox.Name = "descriptionHeader";
            this.descriptionHeaderTextBox.Size = new System.Drawing.Size(166, 20);
            this.descriptionHeaderTextBox.TabIndex = 3;
            this.descriptionHeaderTextBox.Location = new System.Drawing.Point(233, 12);
            this.splitContainer1.Panel1.Controls.Add(this.descriptionHeaderTextBox);
        }

        private void addControldescriptionItemTextBox()
        {
            this.descriptionItemTextBox.Name = "descriptionItem";
            this.descriptionItemTextBox.Size = new System.Drawing.Size(166, 20);
            this.descriptionItemTextBox.TabIndex = 3;
            this.descriptionItemTextBox.Location = new System.Drawing.Point(233, 42);
            this.splitContainer1.Panel1.Controls.Add(this.descriptionItemTextBox);
        }

        /// <summary>
        /// Runs when a drill-through action in the balance sheet fires; e.Report is the target
        /// report, a separate LocalReport, so it needs its own data source entry.
        /// </summary>
        private void DrillthroughEventHandlerR08(object sender, DrillthroughEventArgs e)
        {
            LocalReport localReport = (LocalReport)e.Report;

            // The drill-through target is a separate LocalReport, so it gets its own data source
            // entry. That entry is a new binding source and report data source, pointed
            // at DataTable8.
            BindingSource drillBindingSource = new BindingSource(this.P2DrataraDataSet, "DataTable8");
            ReportDataSource drillDataSource = new ReportDataSource("DataTable8", drillBindingSource);
            // The new source is named DataTable8 and reads the shared dataset's DataTable8, so the
            // rows loaded by the fill below are what the target report shows.
            localReport.DataSources.Add(drillDataSource);

            int statusOpen = Convert.ToInt16(StatusOpenCheckBox.Checked);
            int statusBooked = Convert.ToInt16(StatusBookedCheckBox.Checked);
            // Year and status flags come from the parent report's controls, so the drilled report
            // follows the choices made there.
            int fiscalYearId = Convert.ToInt32(FiscalYearComboBox.SelectedValue);

            // Same argument order as RunReport08; the fixed values sit where RunReport08 passes
            // account type, month and level.
            dataTable8TableAdapter.Fill(this.P2DrataraDataSet.DataTable8,
                8, fiscalYearId, 12, 5,
                statusOpen, statusBooked);
        }

        /// <summary>
        /// this is for drill-through in the future now not in use
        /// </summary>
        private void reportViewer_Drillthrough(object sender, DrillthroughEventArgs e)
        {

            if(e.Report is ServerReport)
                return;

            LocalReport localReport = (LocalReport)e.Report;
            DataTable8TableAdapter dataTable8TableAdapter= new DataTable8TableAdapter();

        }
        #endregion

    }
}
