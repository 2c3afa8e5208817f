using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using Unity;
using Microsoft.Practices.Prism.Regions;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities;
using LANNERIX.Dratara.Modules.Framework.UserGroup.Services;

namespace LANNERIX.Dratara.Modules.Framework.UserGroup
{
    /// <summary>
    /// Presenter of the special rights dialog of one module right. The dialog edits the right's own
    /// special right list, so its additions and removals are saved with the group.
    /// </summary>
    public class UserGroupsSpecialRightPresenter
    {
        private IUnityContainer container;
        private IRegionManager regionManager;
        public IUserGroupService Service;

        public UserGroupsSpecialRightPresenter(IUserGroupSpecialRightView view, UserGroupRight model, IUserGroupService service, IUnityContainer container, IRegionManager regionManager)
        {
            try
            {
                this.container = container;
                this.regionManager = regionManager;
                Service = service;
                View = view;
                Model = model;
                // Choices for the add row: the module's dialogs and controls, and the statuses.
                DialogNames = UserGroupSpecialRight.GetDialogNamesforModule(model.ModuleName);
                ControlNames = UserGroupSpecialRight.GetControlNamesforModule(model.ModuleName);
                WorkflowStatusses = WorkflowStatus.GetStatusListForModule(model.ModuleName);
                View.Model = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public IUserGroupSpecialRightView View { get; set; }

        public UserGroupRight Model { get; set; }

        public ObservableCollection<UserGroupSpecialRight> UserGroupSpecialRightItems
        {
            get { return Model.UserGroupSpecialRightItems; }
        }

        public List<string> DialogNames { get; set; }

        public List<string> ControlNames { get; set; }

        public List<WorkflowStatus> WorkflowStatusses { get; set; }
    }
}
