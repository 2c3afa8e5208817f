/*
 * A WPF window for editing one user group's special-right entries, with its presenter held as the
 * DataContext through Model. The Find button builds an entry from the form's dialog name, control
 * name, access right and status, adds the module name and group ID from the presenter's inner
 * Model, and skips it if a matching entry is already listed; otherwise it adds the entry and
 * refreshes the grid. The Delete button removes the selected rows from the same list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities;
using System.Reflection;

namespace LANNERIX.Dratara.Modules.Framework.UserGroup
{
    /// <summary>
    /// Interaction logic for UserGroupSpecialRightView.xaml
    /// </summary>
    public partial class UserGroupSpecialRightView : Window, IUserGroupSpecialRightView
    {
        #region Constructor

        public UserGroupSpecialRightView()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reads DataContext with as, so it yields null when the context is unset or of another
        /// type; setting it replaces the context the XAML bindings work against.
        /// </summary>
        public UserGroupsSpecialRightPresenter Model
        {
            get
            {
                return this.DataContext as UserGroupsSpecialRightPresenter;
            }
            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// Pushes the focused TextBox's text into its bound source so an edit that has not yet lost
        /// focus is kept; it does nothing if no TextBox is focused, there is no Text binding, or
        /// the update throws.
        /// </summary>
        public void UpdateFocusedControl()
        {
            try
            {
                TextBox textBox = Keyboard.FocusedElement as TextBox;
                if (textBox == null)
                    return;

                BindingExpression expression = textBox.GetBindingExpression(TextBox.TextProperty);

                if (expression == null)
                    return;

                expression.UpdateSource();
            }
            catch (Exception)
            { 
            }
        }

        public void Close(bool dialogResult)
        {
            DialogResult = dialogResult;
            // Calls the parameterless Window.Close, not this overload, so it does not recurse.
            this.Close();
        }

        #endregion

        #region Events

        private void FindButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //check for duplicate items
                string dialogName = DialogName.Text;
                string controlName = ControlName.Text;
                string moduleName = Model.Model.ModuleName;
                // A non-numeric access right or status, or no selected status, throws here and is
                // only logged by the catch below, so nothing is added.
                int accessRight = int.Parse(AccessRight.Text);
                int userGroupID = Model.Model.UserGroupID;
                int statusID = int.Parse(Status.SelectedValue.ToString());

                // The match ignores access right: with an entry for dialog A, control B and status
                // 1 at access 2, the same entry at access 3 returns without change.
                foreach (LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities.UserGroupSpecialRight Row in Model.UserGroupSpecialRightItems)
                {
                    // Duplicate
                    if (Row.DialogName == dialogName && Row.ControlName == controlName && Row.ModuleName == moduleName && Row.UserGroupID == userGroupID && Row.StatusID == statusID)
                        return;
                }

                // add rows
                LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities.UserGroupSpecialRight newItem =
                    new LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities.UserGroupSpecialRight(userGroupID, moduleName, dialogName, controlName, -1, accessRight, statusID);

                Model.UserGroupSpecialRightItems.Add(newItem);
                //Update DataGrid
                UserGroupSpecialRightsList.GetBindingExpression(System.Windows.Controls.ItemsControl.ItemsSourceProperty).UpdateTarget();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", this.GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }

        private void DeleteButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //Collect selected items from the datagrid
                List<LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities.UserGroupSpecialRight> selectedItems = new List<LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities.UserGroupSpecialRight>();
                // Selections are copied first because removing a row from the bound list also
                // changes SelectedItems, which would break a loop over it.
                foreach (object item in UserGroupSpecialRightsList.SelectedItems)
                {
                    selectedItems.Add((LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities.UserGroupSpecialRight)item);
                }

                //Iterate through collection and remove from datagrid
                foreach (LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities.UserGroupSpecialRight item in selectedItems)
                {
                    Model.UserGroupSpecialRightItems.Remove(item);
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", this.GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }

        #endregion
    }
}
