/*
 * A WPF window that lets the user pick a financial account from a tree and closes with a dialog
 * result. Its DataContext is the presentation model. InitializeTreeView, run through
 * RefreshTreeView, turns the model's flat AccountsTree list into nested TreeViewItems keyed by
 * account ID, selecting and revealing the model's current FiAccountID. Each item's Tag holds its
 * account ID as text, which SelectedItem and RefreshSelectedItem parse back to build an account.
 * Double-clicking a selection runs the model's select command, and Close(bool) ends the dialog
 * with the given result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using System.Reflection;
using Microsoft.Practices.Prism.Regions;
using System.Collections.Generic;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities;



namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
   
    public partial class FiTransactionsFindAccountTreeView : Window, IFiTransactionsFindAccountTreeView
    {
        #region Constructors
        public FiTransactionsFindAccountTreeView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The getter yields null if DataContext is not this model type.
        /// </summary>
        public FiTransactionFindAccountTreeViewPresentationModel Model
        {
            get { return this.DataContext as FiTransactionFindAccountTreeViewPresentationModel; }
            set { this.DataContext = value; }
        }
        #endregion

        #region EventHandler
        public void UpdateFocusedControl()
        {
            try
            {
                if (Keyboard.FocusedElement is TextBox)
                {
                    TextBox txtFocused = Keyboard.FocusedElement as TextBox;
                    if (txtFocused == null) return;
                    // A Text binding that updates on focus loss has not yet written the box's text
                    // while the box still has focus; UpdateSource writes it now, so a command
                    // reads the current text. Nothing happens if another kind of element has focus
                    // or the box has no Text binding.
                    BindingExpression be = txtFocused.GetBindingExpression(TextBox.TextProperty);
                    if (be == null) return;
                    be.UpdateSource();
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
        public void Close(bool dialogResult)
        {
            // WPF allows DialogResult to be set only on a window shown with ShowDialog; otherwise
            // it throws InvalidOperationException, which is not caught here.
            DialogResult = dialogResult;
            Close();
        }
        #endregion

        private void InitializeTreeView()
        {
            try
            {
                if (AccountTree == null || AccountTree.Items == null) return;
                // Every call rebuilds from scratch and drops any expansion and selection;
                // selection comes back only through the FiAccountID match below.
                AccountTree.Items.Clear();
                // Maps each account ID to its item, so that later children can find their parent.
                Dictionary<int, TreeViewItem> tn = new Dictionary<int, TreeViewItem>();
                foreach (FiAccount.BusinessEntities.FiAccount account in ((FiTransactionFindAccountTreeViewPresentationModel)this.Model).AccountsTree)
                {
                    var newItem = new TreeViewItem();
                    TreeViewItem mainParentItemFromDictionary = new TreeViewItem();
                    // A null level counts as 0, so such an account becomes a root, just as a level
                    // 1 account does.
                    if (account.FiAccountLevel.GetValueOrDefault(0) > 1)
                    {
                        // A child whose parent has not been added yet is skipped, and so are its
                        // own children, so AccountsTree must list each parent before its children.
                        // For example, the order 1 (level 1), 5 (level 2, parent 1), 9 (level 3,
                        // parent 5) builds fully, while listing 9 before 5 drops 9.
                        if (tn.ContainsKey(account.ParentFiAccountID))
                        {
                            mainParentItemFromDictionary = tn[account.ParentFiAccountID];
                            var child = new TreeViewItem();
                            child.Header = account.FiAccountNo + " " + account.FiAccountNameCur;
                            // Gray marks accounts that are inactive or not chargeable; a null
                            // Chargeable counts as not chargeable.
                            if (!account.IsActive || !account.Chargeable.GetValueOrDefault(false))
                                child.Foreground = System.Windows.Media.Brushes.Gray;
                            child.Name = "tn" + account.FiAccountID.ToString();
                            // SelectedItem and RefreshSelectedItem parse this Tag text back into
                            // an ID.
                            child.Tag = account.FiAccountID.ToString();
                            mainParentItemFromDictionary.Items.Add(child);
                            child.IsExpanded = false;
                            // A duplicate FiAccountID makes Add throw; the exception is logged and
                            // the remaining accounts are not added.
                            tn.Add(account.FiAccountID, child);
                            if (account.FiAccountID == ((FiTransactionFindAccountTreeViewPresentationModel)this.Model).FiAccountID)
                            {
                                var et = mainParentItemFromDictionary;
                                // Expands every ancestor so the selected child is visible. With
                                // the chain 1 > 5 > 9 and 9 selected, item 5 expands first. Its
                                // Parent, item 1, is a TreeViewItem, so item 1 expands too. Item
                                // 1's Parent is the TreeView itself, which ends the loop.
                                while (et != null)
                                {
                                    et.IsExpanded = true;
                                    if (et.Parent.GetType().ToString() == mainParentItemFromDictionary.GetType().ToString())
                                        et = (TreeViewItem)et.Parent;
                                    else
                                        et = null;
                                }
                                child.IsSelected = true;
                            }
                        }
                    }
                    else
                    {
                        var parent = new TreeViewItem();
                        parent.Header = account.FiAccountNo + " " + account.FiAccountNameCur;
                        if (!account.IsActive || !account.Chargeable.GetValueOrDefault(false))
                            parent.Foreground = System.Windows.Media.Brushes.Gray;
                        parent.Name = "tn" + account.FiAccountID.ToString();
                        AccountTree.Items.Add(parent);
                        parent.Tag = account.FiAccountID.ToString();
                        tn.Add(account.FiAccountID, parent);
                        if (account.FiAccountID == ((FiTransactionFindAccountTreeViewPresentationModel)this.Model).FiAccountID)
                        {
                            parent.IsSelected = true;
                        }
                        parent.IsExpanded = false;
                    }
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public void RefreshTreeView()
        {
            try
            {
                // Both branches rebuild the same way, and the current selection is not carried
                // over.
                if (AccountTree.SelectedItem != null)
                {
                    TreeViewItem selectedTreeViewItem = (TreeViewItem)AccountTree.SelectedItem;
                    InitializeTreeView();
               }
                else
                    InitializeTreeView();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        private void AccountTree_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Without a selection, a double click does nothing.
            if (AccountTree.SelectedItem != null)
            {
                TreeViewItem item = (TreeViewItem)((TreeView)sender).SelectedItem;
                ((FiTransactionFindAccountTreeViewPresentationModel)Model).FiAccountSelectCommand.Execute(null);
            }
        }
        public FiAccount.BusinessEntities.FiAccount SelectedItem
        {
            get
            {
                TreeViewItem selectedTreeViewItem = (TreeViewItem)AccountTree.SelectedItem;
                if (selectedTreeViewItem != null)
                {
                    // Returns a new FiAccount built from the ID in Tag, not the instance from
                    // AccountsTree; int.Parse throws if Tag is not numeric, and that exception is
                    // not caught here.
                    FiAccount.BusinessEntities.FiAccount fia = new FiAccount.BusinessEntities.FiAccount(int.Parse(selectedTreeViewItem.Tag.ToString()));
                    return fia;
                }
                else
                    return null;
            }
        }

        public void RefreshSelectedItem()
        {
            try
            {
                TreeViewItem selectedTreeViewItem = (TreeViewItem)AccountTree.SelectedItem;
                if (selectedTreeViewItem != null)
                {
                    // Re-creates the account from its ID, so the header and colour show its
                    // current values.
                    FiAccount.BusinessEntities.FiAccount account = new FiAccount.BusinessEntities.FiAccount(int.Parse(selectedTreeViewItem.Tag.ToString()));
                    selectedTreeViewItem.Header = account.FiAccountNo + " " + account.FiAccountNameCur;
                    // Only IsActive decides the colour here, while the tree build also grays
                    // accounts that are not chargeable.
                    if (!account.IsActive)
                        selectedTreeViewItem.Foreground = System.Windows.Media.Brushes.Gray;
                    else
                        selectedTreeViewItem.Foreground = System.Windows.Media.Brushes.Black;
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }



        private void AccountTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {

        }
    }
}
