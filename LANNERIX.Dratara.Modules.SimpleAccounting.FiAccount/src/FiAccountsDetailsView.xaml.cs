/*
 * A WPF window that shows and edits one financial account. It works through a presentation model
 * held in its DataContext. It builds a tree of the accounts of the model's fiscal year, and
 * selecting or double-clicking a node switches the model to that account. Before the window
 * closes, it pushes any pending text edit into the model and asks whether to save unsaved changes.
 * It can also open a localized print report of the current account, and it exposes its dialog
 * members through IFiAccountsDetailsView.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using LANNERIX.Dratara.Framework.Helper;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using System.Windows.Input;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using System.Windows.Data;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities;
using LANNERIX.Dratara.Framework.Helper.Configuration;



namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount
{
    /// <summary>
    /// Interaction logic for FiAccountsDetailsView.xaml
    /// </summary>
    /// 
    public partial class FiAccountsDetailsView : Window, IFiAccountsDetailsView
    {
        // Public Constructor
        public FiAccountsDetailsView()
        {
            this.InitializeComponent();
        }


        // Define a presentation model

        public FiAccountsDetailsPresentationModel Model
        {
            // The as-cast yields null when the DataContext holds anything other than this model
            // type, so callers reaching Model assume the setter was used first.
            get { return this.DataContext as FiAccountsDetailsPresentationModel; }
            set { this.DataContext = value; }
        }

        public void UpdateFocusedControl()
        {
            try
            {
                // A TextBox Text binding by default writes back only on losing focus, so a value
                // still being typed would not yet be in the model without this explicit
                // UpdateSource.
                TextBox focusedControl = Keyboard.FocusedElement as TextBox;
                if (focusedControl == null)
                    return;
                BindingExpression expression = focusedControl.GetBindingExpression(TextBox.TextProperty);
                if (expression == null)
                    return;
                expression.UpdateSource();
            }
            catch (Exception e)
            {
                P2ExceptionHandler.LogException(e, this.GetType().Name + "." + (System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        public bool AskSave()
        {
            // Runs first so that an edit in the focused box is counted by ModelIsModified below.
            UpdateFocusedControl();
            try
            {
                // Returns true when it is fine to go on: the model is read-only, nothing changed,
                // the user chose No, or the save left the status green. It returns false on
                // Cancel, on a save that does not turn the status green, or on any exception, and
                // the closing handler then keeps the window open.
                if (!(Model.IsReadOnly) && Model.ModelIsModified())
                {
                    MessageBoxOptions mbo = MessageBoxOptions.None;
                    // Right-to-left windows get RtlReading so the message box text reads in the
                    // same direction as the window.
                    if (this.FlowDirection == FlowDirection.RightToLeft)
                        mbo = MessageBoxOptions.RtlReading;
                    switch (MessageBox.Show
                    (
                        LANNERIX.Dratara.Framework.Helper.P2Translator.GetResource("fiAccountNotSaved"),
                        LANNERIX.Dratara.Framework.Helper.P2Translator.GetResource("fiAccountNotSavedCaption"),
                        MessageBoxButton.YesNoCancel,
                        MessageBoxImage.Exclamation,
                        MessageBoxResult.Cancel,
                        mbo
                    )
                    )
                    {
                        case MessageBoxResult.Cancel:
                            break;
                        case MessageBoxResult.No:
                            return true;
                        case MessageBoxResult.Yes:
                            Model.Save();
                            // The save result is read from the status strip rather than from Save
                            // itself, so a save that leaves any status other than "green" keeps
                            // the window open.
                            if (StatusStrip.Status == "green")
                                return true;
                            else
                                break;
                    }
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                P2ExceptionHandler.LogException(e, this.GetType().Name + "." + (System.Reflection.MethodBase.GetCurrentMethod().Name));
                return false;
            }
        }


        /// <summary>
        /// Shows a Yes/No question with the given text and caption. It returns true only for Yes,
        /// and every other result falls through to false.
        /// </summary>
        public bool YellowStatusWarning(string MessageText, string CaptionText)
        {
            MessageBoxOptions mbo = MessageBoxOptions.None;
            if (this.FlowDirection == FlowDirection.RightToLeft)
                mbo = MessageBoxOptions.RtlReading;
            switch (MessageBox.Show
                (
                    MessageText,
                    CaptionText,
                    MessageBoxButton.YesNo,
                    MessageBoxImage.Exclamation,
                    MessageBoxResult.Cancel,
                    mbo
                )
                    )
            {
                case MessageBoxResult.Cancel:
                    break;
                case MessageBoxResult.No:
                    return false;
                case MessageBoxResult.Yes:
                    return true;
            }
            return false;
        }

        // Trees

        private void InitializeTreeView(int FiscalYearID)
        {
            try
            {
                // The tree is built from a flat list in a single pass. A node at level greater
                // than 1 is attached only if its parent's ID is already in the dictionary. The
                // list order must therefore place each parent before its children, otherwise the
                // child and its whole subtree are left out.
                if (AccountTree == null)
                    return;
                if (AccountTree.Items == null)
                    return;
                AccountTree.Items.Clear();
                Dictionary<int, TreeViewItem> DictTreeView = new Dictionary<int, TreeViewItem>();
                List<BusinessEntities.FiAccount> lstFinAccount = Model.GetFiAccounts(FiscalYearID);
                TreeViewItem newTreeViewItem = new TreeViewItem();
                TreeViewItem parentTreeViewItem = new TreeViewItem();
                foreach (BusinessEntities.FiAccount x in lstFinAccount)
                {
                    newTreeViewItem = new TreeViewItem();
                    parentTreeViewItem = new TreeViewItem();
                    // FiAccountLevel is converted to a 16-bit integer, so a level of 1 or lower
                    // (or one that converts to it) is treated as a root item of the tree.
                    if (Convert.ToInt16(x.FiAccountLevel) > 1)
                    {
                        if (DictTreeView.ContainsKey(x.ParentFiAccountID))
                        {
                            parentTreeViewItem = DictTreeView[x.ParentFiAccountID];
                            newTreeViewItem = new TreeViewItem();
                            newTreeViewItem.Header = x.FiAccountNo + " " + x.FiAccountNameCur;
                            if (!x.IsActive)
                                newTreeViewItem.Foreground = Brushes.Gray;
                            // The "tn" prefix keeps the Name valid, because a WPF element name
                            // cannot start with a digit.
                            newTreeViewItem.Name = "tn" + x.FiAccountID; ;
                            // The account ID is kept as a string in Tag, and the selection and
                            // double-click handlers parse it back with Int32.Parse.
                            newTreeViewItem.Tag = x.FiAccountID.ToString();
                            parentTreeViewItem.Items.Add(newTreeViewItem);
                            newTreeViewItem.IsExpanded = false;
                            // Dictionary.Add throws on a repeated account ID. The catch below then
                            // logs it and leaves the tree only partly built.
                            DictTreeView.Add(x.FiAccountID, newTreeViewItem);
                            if (x.FiAccountID == Model.Model.FiAccountID)
                            {
                                // Walks up from the direct parent and expands each ancestor so the
                                // current account is visible. It stops when an item's Parent is no
                                // longer a TreeViewItem, which happens at the TreeView itself.
                                TreeViewItem p = parentTreeViewItem;
                                while (p != null)
                                {
                                    p.IsExpanded = true;
                                    if (p.Parent.GetType().ToString() == parentTreeViewItem.GetType().ToString())
                                        p = (TreeViewItem)p.Parent;
                                    else
                                        p = null;
                                }
                                // Selecting the node that matches the model's current account can
                                // raise SelectedItemChanged, which calls ChangeFiAccount with that
                                // same ID.
                                newTreeViewItem.IsSelected = true;
                            }
                        }
                    }
                    else
                    {
                        newTreeViewItem = new TreeViewItem();
                        newTreeViewItem.Header = x.FiAccountNo + " " + x.FiAccountNameCur;
                        if (!x.IsActive)
                            newTreeViewItem.Foreground = Brushes.Gray;
                        newTreeViewItem.Name = "tn" + x.FiAccountID;
                        AccountTree.Items.Add(newTreeViewItem);
                        newTreeViewItem.Tag = x.FiAccountID.ToString();
                        DictTreeView.Add(x.FiAccountID, newTreeViewItem);
                        if (x.FiAccountID == Model.Model.FiAccountID)
                        {
                            newTreeViewItem.IsSelected = true;
                        }
                        newTreeViewItem.IsExpanded = false;
                    }
                }
            }
            catch (Exception e)
            {
                P2ExceptionHandler.LogException(e, this.GetType().Name + "." + (System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Rebuilds the whole tree for the model's current fiscal year. Selection comes back only
        /// through the match against the model's current account ID, not through the previously
        /// selected item.
        /// </summary>
        public void RefreshTreeView()
        {
            try
            {
                if (AccountTree.SelectedItem != null)
                {
                    TreeViewItem selectedTreeViewItem = (TreeViewItem)AccountTree.SelectedItem;
                    InitializeTreeView(Model.FiAccountFiscalYearID);
                }
                else
                    InitializeTreeView(Model.FiAccountFiscalYearID);
            }
            catch (Exception e)
            {
                P2ExceptionHandler.LogException(e, this.GetType().Name + "." + (System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        private void AccountTree_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            TreeViewItem sn = (TreeViewItem)((TreeView)sender).SelectedItem;
            if (sn == null) return;
            // Uses the same Tag-to-ID path as the selection handler, so a double-click re-applies
            // the selected account even when the selection did not change.
            Model.ChangeFiAccount(Int32.Parse(sn.Tag.ToString()));
        }

        public void RefreshSelectedItem()
        {
            try
            {
                TreeViewItem currentTreeViewItem = (TreeViewItem)AccountTree.SelectedItem;
                if (currentTreeViewItem != null)
                {
                    // A fresh FiAccount is built from the stored ID so the header and colour
                    // reflect the account's current number, name and active state.
                    BusinessEntities.FiAccount currentFiAccount = new BusinessEntities.FiAccount(Convert.ToInt32(currentTreeViewItem.Tag));
                    currentTreeViewItem.Header = currentFiAccount.FiAccountNo + " " + currentFiAccount.FiAccountNameCur;
                    // Active accounts are set back to black explicitly, because a reused item may
                    // have been turned gray earlier.
                    if (!currentFiAccount.IsActive)
                        currentTreeViewItem.Foreground = Brushes.Gray;
                    else
                        currentTreeViewItem.Foreground = Brushes.Black;
                }
            }
            catch (Exception e)
            {
                P2ExceptionHandler.LogException(e, this.GetType().Name + "." + (System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        //Print
        private void PrintBtn_Click(object sender, RoutedEventArgs e)
        {
            // The path is plain concatenation of location, report name, culture suffix and
            // ".rdlc", so the configured location must already end with a directory separator.
            string FiAccountReportsLoc = ConfigurationSetUp.GetAppConfigValue("ReportLocation");
            string repFile = FiAccountReportsLoc + "PrintFiAccountsDetails" + LANNERIX.Dratara.Framework.Helper.P2Translator.CultureLanguageFU + ".rdlc";
            SortedList list = new SortedList();
            // The report receives the model's account object under the key "FiAccount".
            list.Add("FiAccount", Model.Model);
            try
            {
                // Only creating and showing the viewer is guarded. An error there goes through the
                // "Default Policy" exception policy and is then shown to the user with the
                // exception message.
                P2ReportViewer reportViewer = new P2ReportViewer(repFile, list, "Account Print");
                reportViewer.Show();
            }
            catch (Exception ex)
            {
                ExceptionPolicy.HandleException(ex, "Default Policy");
                LANNERIX.Dratara.Framework.Helper.P2Validator.YellowErrorDialog.Confirm(LANNERIX.Dratara.Framework.Helper.P2Translator.GetResource("Report error"), ex.Message);
            }
        }

        private void AccountTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // A null NewValue occurs when the tree loses its selection, for example when
            // Items.Clear runs during a rebuild, so there is no account to switch to.
            if (e.NewValue == null)
                return;
            TreeViewItem sn = (TreeViewItem)e.NewValue;
            Model.ChangeFiAccount(Int32.Parse(sn.Tag.ToString()));
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Closing is cancelled whenever AskSave returns false, which covers a Cancel answer, a
            // save that does not turn the status green, or an exception while asking.
            e.Cancel = !AskSave();
        }


        #region IFiAccountsDetailsView Members

        /// <summary>
        /// Explicit interface members forward to the Window's own ShowDialog, FlowDirection and
        /// Close, so callers holding only the interface can drive the window.
        /// </summary>
        Nullable<bool> IFiAccountsDetailsView.ShowDialog()
        {
            return this.ShowDialog();
        }

        FlowDirection IFiAccountsDetailsView.FlowDirection
        {
            get
            {
                return this.FlowDirection;
            }
            set
            {
                this.FlowDirection = value;
            }
        }
        void IFiAccountsDetailsView.Close()
        {
            this.Close();
        }
        #endregion
    }
}
