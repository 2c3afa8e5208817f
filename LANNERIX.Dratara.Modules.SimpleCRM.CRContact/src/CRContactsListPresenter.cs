/*
 * Drives a contact list view: a search fills the view's model, and an open request from the view
 * or an AddCRContactEvent shows a modal details dialog. FindCRContactEvent and AddCRContactEvent
 * reach the presenter through the event aggregator. The view's CRContactOpened event is routed
 * through OnCRContactOpened. Both open paths end in OpenCRContact, which builds a new details view
 * and presentation model from the Unity container on every call.
 */
using System;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleCRM.CRContact.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleCRM.CRContact.Services;
using LANNERIX.Dratara.Modules.SimpleCRM.CRContact.Events;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact
{
    public class CRContactsListPresenter : ICRContactsListPresenter
    {
        ICRContactService crContactService;
        private IEventAggregator _eventAggregator;
        private IUnityContainer container;
        private IRegionManager regionManager;

        public CRContactsListPresenter(ICRContactsListView view, ICRContactService CRContactService, IEventAggregator eventAggregator, IUnityContainer container, IRegionManager regionManager)
        {
            View = view;
            _eventAggregator = eventAggregator;
            this.container = container;
            this.regionManager = regionManager;

            // Both subscriptions use Prism's default weak reference, so they stay live only while
            // this presenter is held elsewhere, as the view's event handlers here do. The tokens
            // are static: a new presenter first removes the earlier one's subscription, so a
            // presenter left over from an earlier Show or Hide opens no second dialog.
            FindCRContactEvent findCRContactEvent = _eventAggregator.GetEvent<FindCRContactEvent>();
            if (findSubscriptionToken != null) findCRContactEvent.Unsubscribe(findSubscriptionToken);
            findSubscriptionToken = findCRContactEvent.Subscribe(FindCRContact);

            AddCRContactEvent addCRContactEvent = _eventAggregator.GetEvent<AddCRContactEvent>();
            if (addSubscriptionToken != null) addCRContactEvent.Unsubscribe(addSubscriptionToken);
            addSubscriptionToken = addCRContactEvent.Subscribe(OpenCRContact);

            View.CRContactSelected += (sender, e) => { };
            View.CRContactOpened += (sender, e) => { OnCRContactOpened(sender, e); };
            crContactService = CRContactService;
        }

        /// <summary>
        /// Both tokens are null until the first presenter is constructed, which is why the
        /// constructor checks for null before unsubscribing.
        /// </summary>
        private static SubscriptionToken findSubscriptionToken = null;
        private static SubscriptionToken addSubscriptionToken = null;

        private ICRContactsListView view;
        public ICRContactsListView View
        {
            get { return view; }
            set { view = value; }
        }

        public void OnCRContactSelected(object sender, DataEventArgs<BusinessEntities.CRContact> e)
        {
        }

        public void OnCRContactOpened(object sender, DataEventArgs<BusinessEntities.CRContact> e)
        {
            OpenCRContact(e.Value);
        }

        public void FindCRContact(BusinessEntities.CRContact crContact)
        {
            // The passed contact serves as the search argument to RetrieveCRContacts, and the
            // result replaces the view's whole model.
            View.Model = crContactService.RetrieveCRContacts(crContact);
        }

        public void OpenCRContact(BusinessEntities.CRContact crContact)
        {
            try
            {
                // The dialog works on a separate instance built only from ContactID, not on the
                // caller's object. A null crContact throws here and ends in the catch below, so no
                // dialog opens.
                BusinessEntities.CRContact obj = new BusinessEntities.CRContact(crContact.ContactID);
                var view = container.Resolve<ICRContactsDetailsView>();
                // The details model receives a service resolved from the container, not the
                // crContactService field set in the constructor.
                var crContactService = container.Resolve<ICRContactService>();
                var presModel = new CRContactsDetailsPresentationModel(view, obj, crContactService);
                // Matches the dialog's layout to P2Translator.Culture, for example right-to-left
                // when that culture's TextInfo reports IsRightToLeft.
                view.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? System.Windows.FlowDirection.RightToLeft : System.Windows.FlowDirection.LeftToRight;
                // ShowDialog blocks until the dialog closes, so disposal and the calls on
                // crContact below run only after editing is over.
                view.ShowDialog();
                presModel.Dispose();
                presModel = null;
                view = null;
                // These calls run on the caller's instance, the one the list or the event
                // supplied, after the dialog's own copy has been released.
                crContact.FillMyObject();
                crContact.OnAllPropertiesChanged();
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so neither the view nor an event publisher
                // sees them. The tag is the runtime type name plus the method name, e.g.
                // "CRContactsListPresenter.OpenCRContact".
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
