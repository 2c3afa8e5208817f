using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.SimpleCRM.CRContact.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleCRM.CRContact.Events;
using LANNERIX.Dratara.Modules.SimpleCRM.CRContact.Services;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact
{
    /// <summary>
    /// Presenter for the contact search panel. It binds the filter fields onto a CRContact model
    /// and publishes events for searching and for adding a contact.
    /// </summary>
    public class CRContactsFindPresenter : ICRContactsFindPresenter, INotifyPropertyChanged
    {
        public ICRContactService Service;

        // Control Rights
        public Dictionary<string, ControlRight> ControlRights;

        private IEventAggregator _eventAggregator;

        public CRContactsFindPresenter(ICRContactsFindView view, ICRContactService service, IEventAggregator eventAggregator)
        {
            try
            {
                View = view;
                Model = new BusinessEntities.CRContact();
                _eventAggregator = eventAggregator;
                Service = service;

                WorkflowStatusses = WorkflowStatus.GetStatusListForObject(Model.EntityName);
                Organisations = Organisation.GetList;
                RelationTypes = RelationType.GetList;

                CRContactAddCommand = new DelegateCommand<object>(OnCRContactAddExecute, OnCRContactAddCanExecute);
                CRContactFindCommand = new DelegateCommand<object>(OnCRContactFindExecute, o => true);
                CRContactClrCommand = new DelegateCommand<object>(OnCRContactClrExecute, o => true);
                // The Add command runs only with the right "CRContactAddBtn" of this view.
                ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "CRContactsFindView");
                // Set last, so the view only receives a presenter whose lists and commands are set.
                View.Presenter = this;
            }
            catch (Exception e)
            {
                P2ExceptionHandler.LogException(e, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        #region Properties

        public ICRContactsFindView View { get; set; }

        public BusinessEntities.CRContact Model { get; set; }

        /// <summary>
        /// The search term; the service matches it against all name fields.
        /// </summary>
        public string FirstNameEn
        {
            get { return Model.FirstNameEn; }
            set
            {
                if (Model.FirstNameEn != value)
                {
                    Model.FirstNameEn = value;
                    OnPropertyChanged("FirstNameEn");
                }
            }
        }

        public int StatusID
        {
            get { return Model.StatusID; }
            set
            {
                if (Model.StatusID != value)
                {
                    Model.StatusID = value;
                    OnPropertyChanged("StatusID");
                }
            }
        }

        public int? OrganisationID
        {
            get { return Model.OrganisationID; }
            set
            {
                if (Model.OrganisationID != value)
                {
                    Model.OrganisationID = value;
                    OnPropertyChanged("OrganisationID");
                }
            }
        }

        public int? RelationTypeID
        {
            get { return Model.RelationTypeID; }
            set
            {
                if (Model.RelationTypeID != value)
                {
                    Model.RelationTypeID = value;
                    OnPropertyChanged("RelationTypeID");
                }
            }
        }

        public List<WorkflowStatus> WorkflowStatusses { get; set; }

        public List<Organisation> Organisations { get; set; }

        public List<RelationType> RelationTypes { get; set; }

        public DelegateCommand<object> CRContactAddCommand { get; set; }

        public DelegateCommand<object> CRContactClrCommand { get; set; }

        public DelegateCommand<object> CRContactFindCommand { get; set; }

        #endregion

        #region Event Handlers

        private void OnCRContactAddExecute(object source)
        {
            try
            {
                // A new, empty contact is published so the details start from blank values.
                _eventAggregator.GetEvent<AddCRContactEvent>().Publish(new BusinessEntities.CRContact());
            }
            catch (Exception e)
            {
                P2ExceptionHandler.LogException(e, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        private bool OnCRContactAddCanExecute(object source)
        {
            ControlRight addRight;
            if (ControlRights != null && ControlRights.TryGetValue("CRContactAddBtn", out addRight))
                return addRight.IsActive;
            return false;
        }

        private void OnCRContactFindExecute(object source)
        {
            // The focused field is pushed first, so its typed text is part of the criteria.
            View.UpdateFocusedControl();
            _eventAggregator.GetEvent<FindCRContactEvent>().Publish(Model);
        }

        private void OnCRContactClrExecute(object source)
        {
            try
            {
                View.UpdateFocusedControl();
                // Empty name, status -1 and no organisation or relation type: the service reads
                // these as "any".
                FirstNameEn = "";
                StatusID = -1;
                OrganisationID = null;
                RelationTypeID = null;
            }
            catch (Exception e)
            {
                P2ExceptionHandler.LogException(e, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
