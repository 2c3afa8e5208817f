/*
 * Code-behind for a WPF window that edits a module's details. It takes a
 * ModulesDetailsPresentationModel as its DataContext, exposes the selected row of several lists,
 * and forwards double-clicks and selection changes to the model's edit, filter and fill methods.
 * Saving and closing both run UpdateFocusedControl first so the model sees the last typed text,
 * and closing is gated by AskSave. Sub-menu items can be dragged from one list onto a main-menu
 * item; GetDataFromListBox maps a mouse point to the data item under it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using System.Windows.Controls.Primitives;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities;
using MenuMainMenu = LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL.MenuMainMenu;
using MenuSubMenu = LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL.MenuSubMenu;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    public partial class ModulesDetailsView : Window, IModulesDetailsView
    {

        #region Constructor
        public ModulesDetailsView()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// The getter uses a soft cast, so it returns null when the DataContext is unset or of
        /// another type; the handlers below call Model without a null check, so it must be assigned
        /// before the user can interact.
        /// </summary>
        public ModulesDetailsPresentationModel Model
        {
            get
            {
                return this.DataContext as ModulesDetailsPresentationModel;
            }
            set
            {
                this.DataContext = value;
            }
        }
        #endregion

        #region Handlers
        /// <summary>
        /// Loaded handler for a DataGridRow that moves keyboard focus to the row's first cell and
        /// then unsubscribes itself, so it runs once per row. Any exception is logged rather than
        /// rethrown.
        /// </summary>
        public void CellFocusable(object sender, RoutedEventArgs e)
        {
            try
            {
                DataGridRow senderRow = (DataGridRow)sender;
                DataGridCellsPresenter dgCellsPresenter = GeneralHelper.GetVisualChild<DataGridCellsPresenter>(senderRow);
                // With virtualization the first cell's container may not be generated yet, in
                // which case ContainerFromIndex returns null.
                DataGridCell dgCell = (DataGridCell)dgCellsPresenter.ItemContainerGenerator.ContainerFromIndex(0);
                if (dgCell == null)
                {
                    //The virtual fields not being realized, so have to scroll current focus column into view.
                    ApplicationResourceList.ScrollIntoView(senderRow, ApplicationResourceList.Columns[0]);
                    dgCell = (DataGridCell)dgCellsPresenter.ItemContainerGenerator.ContainerFromIndex(0);
                }
                // If the retry still yields no cell, this call throws and control goes to the
                // catch block, so the unsubscribe below is skipped and the handler stays attached.
                dgCell.Focus();
                ((DataGridRow)sender).Loaded -= CellFocusable;
            }
            catch (Exception ex)
            {
                // The context string is "TypeName.MethodName", for example
                // "ModulesDetailsView.CellFocusable".
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Returns null when nothing is selected; the hard cast throws if the selected item is of
        /// another type.
        /// </summary>
        public XAppResources SelectedXAppResource
        {
            get
            {
                if (ApplicationResourceList.SelectedItem != null)
                {
                    return (XAppResources)ApplicationResourceList.SelectedItem;
                }
                return null;
            }
        }

        public XConfigValidationMandatoryFields SelectedConfigValidationMandatoryFields
        {
            get
            {
                if (ConfigValidationMandatoryFieldsList.SelectedItem != null)
                {
                    return (XConfigValidationMandatoryFields)ConfigValidationMandatoryFieldsList.SelectedItem;
                }
                return null;
            }
        }

        public XConfigLogFields SelectedFieldTracking
        {
            get
            {
                if (FieldTrackingList.SelectedItem != null)
                {
                    return (XConfigLogFields)FieldTrackingList.SelectedItem;
                }
                return null;
            }
        }

        public XConfigUIControls SelectedConfigUIContol
        {
            get
            {
                if (ConfigUIControlsList.SelectedItem != null)
                    return (XConfigUIControls)ConfigUIControlsList.SelectedItem;
                else
                    return null;
            }
        }

        /// <summary>
        /// Unlike the properties above, this uses a soft cast, so an item of another type also
        /// yields null.
        /// </summary>
        public XConfigWorkflowUIControls SelectedConfigWorkflowUIControl
        {
            get
            {
                if (WorkflowUIControlsList.SelectedItem != null)
                    return WorkflowUIControlsList.SelectedItem as XConfigWorkflowUIControls;
                else
                    return null;
            }
        }

        public XFieldValidation SelectedFieldValidation
        {
            get
            {
                if (FieldValidationsList.SelectedItem != null)
                    return FieldValidationsList.SelectedItem as XFieldValidation;
                else
                    return null;
            }
        }

        /// <summary>
        /// A TextBox's Text binding normally writes back only on lost focus, so an edit still in
        /// the focused box would not yet be in the model; this pushes it to the source. A
        /// non-TextBox focus or an unbound box is a no-op, and exceptions are swallowed.
        /// </summary>
        public void UpdateFocusedControl()
        {
            try
            {
                var currenttxt = Keyboard.FocusedElement as TextBox;
                if (currenttxt == null)
                    return;

                var exp = currenttxt.GetBindingExpression(TextBox.TextProperty);

                if (exp == null) return;
                exp.UpdateSource();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the selected resource for editing in the model; a double-click with no selection
        /// does nothing.
        /// </summary>
        private void ApplicationResourceList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (ApplicationResourceList.SelectedItem != null)
            {
                var xAppResource = (XAppResources)ApplicationResourceList.SelectedItem;
                Model.EditAppResource(xAppResource);
            }
        }

        private void ConfigValidationMandatoryFieldsList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (ConfigValidationMandatoryFieldsList.SelectedItem != null)
            {
                var xConfigValidationMandatoryFields = (XConfigValidationMandatoryFields)ConfigValidationMandatoryFieldsList.SelectedItem;
                Model.EditConfigValidationMandatoryFields(xConfigValidationMandatoryFields);
            }
        }

        /// <summary>
        /// The save is applied only when Model.Save reports success; otherwise the window stays
        /// open. Close raises Closing, so AskSave runs again after a successful save.
        /// </summary>
        private void SaveBtn_Click(object sender, RoutedEventArgs e)
        {
            UpdateFocusedControl();
            if (Model.Save())
            {
                // Setting DialogResult is only valid on a window shown with ShowDialog, and it
                // also closes that window.
                DialogResult = true;
                Close();
            }
        }

        private void CloseBtn_Click(object sender, RoutedEventArgs e)
        {
            // Window_Closing asks to save.
            Close();
        }

        /// <summary>
        /// Cancels the close whenever AskSave returns false.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !AskSave();
        }

        /// <summary>
        /// Returns true to allow closing when the model is read-only, when it is unmodified, when
        /// the user answers No, or when the user answers Yes and the status strip then reads
        /// "green". It returns false on Cancel, or on Yes when the status is anything else.
        /// </summary>
        public bool AskSave()
        {
            UpdateFocusedControl();
            if (!Model.IsReadOnly)
            {
                if (Model.ModelIsModified)
                {
                    var mbOptions = MessageBoxOptions.None;
                    // Right-to-left windows get a right-to-left message box.
                    if (FlowDirection == FlowDirection.RightToLeft)
                        mbOptions = MessageBoxOptions.RtlReading;
                    // Cancel is the default result, so dismissing the box without choosing keeps
                    // the window open.
                    switch (MessageBox.Show(P2Translator.GetResource("ModuleNotSaved"), P2Translator.GetResource("ModuleNotSavedCaption"), MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation, MessageBoxResult.Cancel, mbOptions))
                    {
                        case MessageBoxResult.Cancel:
                            break;
                        case MessageBoxResult.No:
                            return true;
                        case MessageBoxResult.Yes:
                            Model.Save();
                            // Success is judged from StatusStrip.Status, not from Save's return
                            // value. For example, a save that leaves the status "yellow" breaks
                            // out of the switch and returns false.
                            if (StatusStrip.Status == "green")
                            {
                                return true;
                            }
                            break;
                    }
                    return false;
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// Shows a Yes/No warning and returns true only for Yes; any other result, including the
        /// Cancel default, gives false.
        /// </summary>
        public bool YellowStatusWarning(String MessageText, String CaptionText)
        {
            var mbOptions = MessageBoxOptions.None;
            if (FlowDirection == FlowDirection.RightToLeft)
                mbOptions = MessageBoxOptions.RtlReading;
            switch (MessageBox.Show(MessageText, CaptionText, MessageBoxButton.YesNo, MessageBoxImage.Exclamation, MessageBoxResult.Cancel, mbOptions))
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

        /// <summary>
        /// A cleared selection is ignored. An item that is not an XAppLanguage reaches
        /// FilterAppResource as null.
        /// </summary>
        private void ResourceLanguage_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ResourceLanguage.SelectedValue == null) return;
            var appLanguage = ResourceLanguage.SelectedItem as XAppLanguage;
            Model.FilterAppResource(appLanguage);
        }

        private void FieldTrackingList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (FieldTrackingList.SelectedItem != null)
            {
                var xConfigLogFields = (XConfigLogFields)FieldTrackingList.SelectedItem;
                Model.EditFieldTracking(xConfigLogFields);
            }
        }

        /// <summary>
        /// Filters the UI-controls list to the chosen dialog; a null selection is ignored.
        /// </summary>
        private void DialogName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (DialogName.SelectedValue == null) return;
            var dialogName = DialogName.SelectedItem as XDialogName;
            Model.FilterConfigUIControls(dialogName);
        }

        private void ConfigUIControlsList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (ConfigUIControlsList.SelectedItem != null)
            {
                var xConfigUIControl = (XConfigUIControls)ConfigUIControlsList.SelectedItem;
                Model.EditConfigUIControls(xConfigUIControl);
            }
        }

        private void WorkflowUIControlsList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (WorkflowUIControlsList.SelectedItem != null)
            {
                var xConfigWorkflowUIControls = (XConfigWorkflowUIControls)WorkflowUIControlsList.SelectedItem;
                Model.EditConfigWorkFlowUIControls(xConfigWorkflowUIControls);
            }
        }

        /// <summary>
        /// Same as DialogName_SelectionChanged, but it filters the workflow UI controls.
        /// </summary>
        private void WorkflowDialogName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (WorkflowDialogName.SelectedValue == null) return;
            var dialogName = WorkflowDialogName.SelectedItem as XDialogName;
            Model.FilterConfigWorkFlowUIControls(dialogName);
        }

        /// <summary>
        /// Unlike the other double-click handlers, this checks SelectedValue, and the soft cast can
        /// pass null to EditFieldValidation.
        /// </summary>
        private void FieldValidationsList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (FieldValidationsList.SelectedValue == null) return;
            var fieldValidations = FieldValidationsList.SelectedItem as XFieldValidation;
            Model.EditFieldValidation(fieldValidations);
        }

        /// <summary>
        /// Reloads the sub-menu list for the chosen main menu.
        /// </summary>
        private void MenuMainMenuItemsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (MenuMainMenuItemsList.SelectedValue == null) return;
            var mainMenu = MenuMainMenuItemsList.SelectedItem as MenuMainMenu;
            Model.FillSubMenu(mainMenu);
        }

        /// <summary>
        /// The selected value is passed as a string, and the model fills the workflows for that
        /// entity.
        /// </summary>
        private void WorkflowEntityName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (WorkflowEntityName.SelectedValue == null) return;
            Model.FillEnterpriseWorkflows(WorkflowEntityName.SelectedValue.ToString());
        }

        private void WorkflowName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (WorkflowName.SelectedValue == null) return;
            Model.FilterEnterpriseWorkflowStatuses(WorkflowName.SelectedValue.ToString());
        }

        #endregion

        #region "Drag and Drop"
        /// <summary>
        /// The list the current drag started from, set again on every left-button press.
        /// </summary>
        private ListBox m_DragSource;

        /// <summary>
        /// Every left press on a sub-menu item starts a Move drag at once, with that item as the
        /// payload. DoDragDrop blocks until the drop or cancel, and a press on empty space starts
        /// no drag.
        /// </summary>
        private void MenuSubMenuItemsList_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            m_DragSource = sender as ListBox;
            var menuSubMenu = GetDataFromListBox(m_DragSource, e.GetPosition(m_DragSource)) as MenuSubMenu;
            if (menuSubMenu != null)
            {
                DragDrop.DoDragDrop(m_DragSource, menuSubMenu, DragDropEffects.Move);
            }
        }


        /// <summary>
        /// A drop counts only over a main-menu item; it then reads a MenuSubMenu from the drag data
        /// and asks the model to move it under that menu.
        /// </summary>
        private void MenuMainMenuItemsList_Drop(object sender, DragEventArgs e)
        {
            var target = (ListBox)sender;
            var menuTarget = GetDataFromListBox(target, e.GetPosition(target)) as MenuMainMenu;
            if (menuTarget == null)
                return;
            // Selecting the target first makes it the list's current main menu before the move is
            // applied.
            target.SelectedItem = menuTarget;

            // Dropped data can be retrieved from e.Data.
            var itemDropped = e.Data.GetData(typeof(MenuSubMenu)) as MenuSubMenu;
            if (itemDropped == null) return;

            Model.MoveSubMenuToNewMenu(menuTarget, itemDropped);
        }

        /// <summary>
        /// Hit-tests the point, then climbs the visual tree until an element is an item container,
        /// and returns that container's data item. For example, a hit on a TextBlock inside a
        /// ListBoxItem gives UnsetValue, and the search climbs through the parents until the
        /// ListBoxItem maps to its item.
        /// </summary>
        private object GetDataFromListBox(ListBox source, Point point)
        {
            // A point over no element returns null.
            if (source.InputHitTest(point) is UIElement element)
            {
                var data = DependencyProperty.UnsetValue;
                while (data == DependencyProperty.UnsetValue)
                {
                    data = source.ItemContainerGenerator.ItemFromContainer(element);
                    if (data == DependencyProperty.UnsetValue)
                    {
                        element = System.Windows.Media.VisualTreeHelper.GetParent(element) as UIElement;
                    }
                    // Reaching the ListBox itself means the point lay outside any item, such as
                    // empty space or a scrollbar, so there is no data.
                    if (element == source)
                    {
                        return null;
                    }
                }

                if (data != DependencyProperty.UnsetValue)
                {
                    return data;
                }
            }
            return null;
        }


        #endregion



    }

}
