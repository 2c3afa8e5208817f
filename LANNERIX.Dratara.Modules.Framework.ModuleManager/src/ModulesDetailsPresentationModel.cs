using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Framework.Security;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.Properties;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.Services;
using BE = LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities;
using DATA = LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    /// <summary>
    /// Presentation model of the module details dialog: the module's configuration rows on one tab
    /// each (resources, workflows, UI controls, workflow UI controls, mandatory fields, field
    /// validations, tracked fields, menu position). Rows are edited in their own dialogs and
    /// written together by Save.
    /// </summary>
    public class ModulesDetailsPresentationModel : INotifyPropertyChanged
    {
        private IUnityContainer container;
        private IRegionManager regionManager;
        public IModuleManagerService Service;
        public Dictionary<string, User.ControlRight> ControlRights;
        protected P2MessageStack myMessageStack = new P2MessageStack();

        private BE.XAppLanguage selectedLanguage;
        private BE.XDialogName selectedDialog;
        private BE.XDialogName selectedWorkflowDialog;
        private DATA.MenuMainMenu selectedMainMenu;
        private List<DATA.MenuSubMenu> allSubMenus = new List<DATA.MenuSubMenu>();
        // Sub menu item ID -> its new main menu item ID, written by Save.
        private readonly Dictionary<int, int> movedSubMenus = new Dictionary<int, int>();

        public ModulesDetailsPresentationModel(IModulesDetailsView view, BE.Module model, IModuleManagerService service, IUnityContainer container, IRegionManager regionManager)
        {
            try
            {
                View = view;
                Model = model;
                Service = service;
                this.container = container;
                this.regionManager = regionManager;
                WorkflowUIControls = new ObservableCollection<BE.XConfigWorkflowUIControls>();
                SubMenus = new ObservableCollection<DATA.MenuSubMenu>();
                ControlRights = Model.GetControls(Settings.Default.ModuleName, "ModulesDetailsView");
                AppLanguages = BE.XAppResources.GetAppLanguagesForAppResources();
                DialogNames = BE.XConfigUIControls.GetDialogNames(Model);
                LoadRows();
                LoadWorkflowsAndMenus();
                View.Model = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        #region Properties
        public IModulesDetailsView View { get; set; }
        public BE.Module Model { get; set; }

        public string ModuleName { get { return Model.ModuleName; } }
        public string Version { get { return Model.Version; } }
        public string Location { get { return Model.Location; } }

        public IList<BE.XAppLanguage> AppLanguages { get; set; }
        public ObservableCollection<BE.XAppResources> ApplicationResouces { get { return Model.ApplicationResouces; } }

        public List<string> WorkflowEntityNames { get; set; }
        public List<DATA.EnterpriseWorkflow> EnterpriseWorkflows { get; set; }
        public List<DATA.EnterpriseWorkflowStatus> EnterpriseWorkflowStatuses { get; set; }

        public IList<BE.XDialogName> DialogNames { get; set; }
        public ObservableCollection<BE.XConfigUIControls> ConfigUIControls { get { return Model.ConfigUIControls; } }
        public ObservableCollection<BE.XConfigWorkflowUIControls> WorkflowUIControls { get; set; }

        public ObservableCollection<BE.XConfigValidationMandatoryFields> MandatoryFields { get; set; }
        public ObservableCollection<BE.XFieldValidation> FieldValidations { get; set; }
        public ObservableCollection<BE.XConfigLogFields> FieldTrackings { get; set; }

        public List<DATA.MenuMainMenu> MainMenus { get; set; }
        public ObservableCollection<DATA.MenuSubMenu> SubMenus { get; set; }

        public P2MessageStack MessageStack
        {
            get { return myMessageStack; }
            set
            {
                myMessageStack = value;
                OnPropertyChanged("MessageStack");
            }
        }

        /// <summary>
        /// Follows the save button's right; a missing entry makes the dialog read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                User.ControlRight cr;
                if (ControlRights != null && ControlRights.TryGetValue("ModuleSaveBtn", out cr))
                    return !cr.IsActive;
                return true;
            }
        }

        /// <summary>
        /// True when a row was edited or a sub menu moved since the last save.
        /// </summary>
        public bool ModelIsModified
        {
            get
            {
                return movedSubMenus.Count > 0
                    || ApplicationResouces.Any(r => r.Modified) || ConfigUIControls.Any(r => r.Modified)
                    || WorkflowUIControls.Any(r => r.Modified) || MandatoryFields.Any(r => r.Modified)
                    || FieldValidations.Any(r => r.Modified) || FieldTrackings.Any(r => r.Modified);
            }
        }
        #endregion

        #region Loading
        private static DATA.ModuleManagerDataContext OpenContext()
        {
            return new DATA.ModuleManagerDataContext(ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources));
        }

        /// <summary>
        /// Reads the rows of the tabs that are not filtered by a selection.
        /// </summary>
        private void LoadRows()
        {
            MandatoryFields = Service.RetrieveConfigValidationMandatoryFields(new BE.XConfigValidationMandatoryFields { ModuleName = Model.ModuleName })
                ?? new ObservableCollection<BE.XConfigValidationMandatoryFields>();
            foreach (BE.XConfigValidationMandatoryFields field in MandatoryFields)
                field.ParentModule = Model;
            FieldValidations = BE.XFieldValidation.GetForModule(Model);
            FieldTrackings = BE.XConfigLogFields.GetForModule(Model);
            OnPropertyChanged("MandatoryFields");
            OnPropertyChanged("FieldValidations");
            OnPropertyChanged("FieldTrackings");
        }

        private void LoadWorkflowsAndMenus()
        {
            WorkflowEntityNames = new List<string>();
            MainMenus = new List<DATA.MenuMainMenu>();
            try
            {
                using (DATA.ModuleManagerDataContext db = OpenContext())
                {
                    WorkflowEntityNames = db.EnterpriseWorkflowObject.Where(o => o.ModuleName == Model.ModuleName)
                        .Select(o => o.EntityName).Distinct().ToList();
                    MainMenus = db.MenuMainMenu.OrderBy(m => m.SortOrder).ToList();
                    allSubMenus = db.MenuSubMenu.OrderBy(m => m.SortOrder).ToList();
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion

        #region Filters
        public void FilterAppResource(BE.XAppLanguage appLanguage)
        {
            selectedLanguage = appLanguage;
            BE.XAppResources.FillAppResourcesForLanguage(Model, appLanguage);
        }

        public void FilterConfigUIControls(BE.XDialogName dialogName)
        {
            selectedDialog = dialogName;
            BE.XConfigUIControls.FillConfigUIControlsForSelectedDialog(Model, dialogName);
        }

        public void FilterConfigWorkFlowUIControls(BE.XDialogName dialogName)
        {
            selectedWorkflowDialog = dialogName;
            WorkflowUIControls.Clear();
            foreach (BE.XConfigWorkflowUIControls control in BE.XConfigWorkflowUIControls.GetForDialog(Model, dialogName))
                WorkflowUIControls.Add(control);
        }

        /// <summary>
        /// The workflows whose statuses the entity runs through.
        /// </summary>
        public void FillEnterpriseWorkflows(string entityName)
        {
            try
            {
                List<int> workflowIDs = (WorkflowStatus.GetStatusListForObject(entityName) ?? new List<WorkflowStatus>())
                    .Select(s => s.WorkflowID).Distinct().ToList();
                using (DATA.ModuleManagerDataContext db = OpenContext())
                    EnterpriseWorkflows = db.EnterpriseWorkflow.Where(w => workflowIDs.Contains(w.WorkflowID)).ToList();
            }
            catch (Exception ex)
            {
                EnterpriseWorkflows = new List<DATA.EnterpriseWorkflow>();
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
            OnPropertyChanged("EnterpriseWorkflows");
        }

        public void FilterEnterpriseWorkflowStatuses(string workflowID)
        {
            try
            {
                int id = int.Parse(workflowID);
                using (DATA.ModuleManagerDataContext db = OpenContext())
                    EnterpriseWorkflowStatuses = db.EnterpriseWorkflowStatus.Where(s => s.WorkflowID == id).ToList();
            }
            catch (Exception ex)
            {
                EnterpriseWorkflowStatuses = new List<DATA.EnterpriseWorkflowStatus>();
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
            OnPropertyChanged("EnterpriseWorkflowStatuses");
        }

        /// <summary>
        /// Shows the sub menus of a main menu, with the moves not saved yet.
        /// </summary>
        public void FillSubMenu(DATA.MenuMainMenu mainMenu)
        {
            selectedMainMenu = mainMenu;
            SubMenus.Clear();
            foreach (DATA.MenuSubMenu subMenu in allSubMenus.Where(s => MainMenuOf(s) == mainMenu.MenuItemID))
                SubMenus.Add(subMenu);
        }

        public int? MainMenuOf(DATA.MenuSubMenu subMenu)
        {
            int moved;
            return movedSubMenus.TryGetValue(subMenu.SubMenuItemID, out moved) ? moved : subMenu.MainMenuItemID;
        }

        /// <summary>
        /// A sub menu dropped on another main menu moves there when the dialog is saved.
        /// </summary>
        public void MoveSubMenuToNewMenu(DATA.MenuMainMenu mainMenu, DATA.MenuSubMenu subMenu)
        {
            if (MainMenuOf(subMenu) == mainMenu.MenuItemID)
                return;
            movedSubMenus[subMenu.SubMenuItemID] = mainMenu.MenuItemID;
            FillSubMenu(mainMenu);
        }
        #endregion

        #region Edit dialogs
        private FlowDirection Direction
        {
            get { return P2Translator.Culture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight; }
        }

        /// <summary>
        /// The resource is edited as a copy, taken over when the dialog is saved.
        /// </summary>
        public void EditAppResource(BE.XAppResources xAppResource)
        {
            try
            {
                BE.XAppResources copy = xAppResource.GetCopy();
                IXAppResourcesDetailsView dialog = container.Resolve<IXAppResourcesDetailsView>();
                new XAppResourcesDetailsPresentationModel(dialog, copy, Service, container, regionManager);
                dialog.FlowDirection = Direction;
                if (dialog.ShowDialog() == true)
                {
                    xAppResource.UpdateFrom(copy);
                    xAppResource.OnAllPropertiesChanged();
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public void EditConfigUIControls(BE.XConfigUIControls xConfigUIControl)
        {
            try
            {
                BE.XConfigUIControls copy = xConfigUIControl.GetCopy();
                IXConfigUIControlsDetailsView dialog = container.Resolve<IXConfigUIControlsDetailsView>();
                new XConfigUIControlsDetailsPresentationModel(dialog, copy);
                dialog.FlowDirection = Direction;
                if (dialog.ShowDialog() == true)
                {
                    xConfigUIControl.UpdateFrom(copy);
                    xConfigUIControl.OnAllPropertiesChanged();
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public void EditConfigValidationMandatoryFields(BE.XConfigValidationMandatoryFields field)
        {
            try
            {
                IXConfigValidationMandatoryFieldsDetailsView dialog = container.Resolve<IXConfigValidationMandatoryFieldsDetailsView>();
                new XConfigValidationMandatoryFieldsPresentationModel(dialog, field, Service, container, regionManager);
                dialog.FlowDirection = Direction;
                dialog.ShowDialog();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public void EditFieldTracking(BE.XConfigLogFields field)
        {
            try
            {
                IXFieldTrackingDetailsView dialog = container.Resolve<IXFieldTrackingDetailsView>();
                new XFieldTrackingDetailsPresentationModel(dialog, field, container, regionManager);
                dialog.FlowDirection = Direction;
                dialog.ShowDialog();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public void EditConfigWorkFlowUIControls(BE.XConfigWorkflowUIControls control)
        {
            try
            {
                IXConfigWorkflowUIControlsDetailsView dialog = container.Resolve<IXConfigWorkflowUIControlsDetailsView>();
                new XConfigWorkflowUIControlsDetailsPresentationModel(dialog, control);
                dialog.FlowDirection = Direction;
                dialog.ShowDialog();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public void EditFieldValidation(BE.XFieldValidation validation)
        {
            try
            {
                IXFieldValidationDetailsView dialog = container.Resolve<IXFieldValidationDetailsView>();
                new XFieldValidationDetailsPresentationModel(dialog, validation);
                dialog.FlowDirection = Direction;
                dialog.ShowDialog();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// Writes every edited row and sub menu move in one SaveChanges; nothing is written when a
        /// row reports red. True when saved.
        /// </summary>
        public bool Save()
        {
            MessageStack.Clear();
            try
            {
                using (DATA.ModuleManagerDataContext db = OpenContext())
                {
                    foreach (BE.XAppResources row in ApplicationResouces.Where(r => r.Modified))
                        MessageStack.AddRange(row.InsertAndUpdate(db));
                    foreach (BE.XConfigUIControls row in ConfigUIControls.Where(r => r.Modified))
                        MessageStack.AddRange(row.InsertAndUpdate(db));
                    foreach (BE.XConfigWorkflowUIControls row in WorkflowUIControls.Where(r => r.Modified))
                        MessageStack.AddRange(row.InsertAndUpdate(db));
                    foreach (BE.XConfigValidationMandatoryFields row in MandatoryFields.Where(r => r.Modified))
                        MessageStack.AddRange(row.InsertAndUpdate(db));
                    foreach (BE.XFieldValidation row in FieldValidations.Where(r => r.Modified))
                        MessageStack.AddRange(row.InsertAndUpdate(db));
                    foreach (BE.XConfigLogFields row in FieldTrackings.Where(r => r.Modified))
                        MessageStack.AddRange(row.InsertAndUpdate(db));
                    foreach (KeyValuePair<int, int> move in movedSubMenus)
                    {
                        DATA.MenuSubMenu subMenu = db.MenuSubMenu.Where(s => s.SubMenuItemID == move.Key).First();
                        subMenu.MainMenuItemID = move.Value;
                        subMenu.EditedBy = User.Current.UserID;
                        subMenu.EditedOn = DateTime.Now;
                    }
                    if (MessageStack.StatusMessage.MessageStatus < P2ValidationStatus.Red)
                    {
                        db.SaveChanges();
                        MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_ModuleSaved")));
                    }
                }
                if (MessageStack.StatusMessage.MessageStatus < P2ValidationStatus.Red)
                    Reload();
            }
            catch (Exception ex)
            {
                MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("Error_Error")));
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
            OnPropertyChanged("MessageStack");
            return MessageStack.StatusMessage.MessageStatus < P2ValidationStatus.Red;
        }

        /// <summary>
        /// Reads the saved rows again, with their new time stamps.
        /// </summary>
        private void Reload()
        {
            if (selectedLanguage != null)
                FilterAppResource(selectedLanguage);
            else
                RefillFrom(ApplicationResouces, BE.XAppResources.GetXAppResourcesForHeader(Model, null));
            if (selectedDialog != null)
                FilterConfigUIControls(selectedDialog);
            else
                RefillFrom(ConfigUIControls, BE.XConfigUIControls.GetXConfigUIControls(Model, null));
            if (selectedWorkflowDialog != null)
                FilterConfigWorkFlowUIControls(selectedWorkflowDialog);
            LoadRows();
            movedSubMenus.Clear();
            LoadWorkflowsAndMenus();
            if (selectedMainMenu != null)
                FillSubMenu(selectedMainMenu);
        }

        private static void RefillFrom<T>(ObservableCollection<T> target, IEnumerable<T> source)
        {
            target.Clear();
            foreach (T item in source ?? Enumerable.Empty<T>())
                target.Add(item);
        }
        #endregion

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
