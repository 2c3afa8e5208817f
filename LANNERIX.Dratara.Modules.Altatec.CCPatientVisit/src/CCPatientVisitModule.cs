using System;
using Unity;
using LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.Services;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit
{
    /// <summary>
    /// Class which takes care of the main initialization of this module, like registering this modules
    /// services with the unity container. Definition of the regions, where the views will be placed.
    /// </summary>	
	public class CCPatientVisitModule : IModule, IShowableModule
	{
		private readonly IUnityContainer container;
		private readonly IRegionManager regionManager;

		public string ModuleName
		{
			// This settings value is also the key in ModuleRepository, so changing it changes how
			// the shell finds this module.
			get { return Properties.Settings.Default.ModuleName; }
		}

		public CCPatientVisitModule(IUnityContainer container, IRegionManager regionManager)
		{
			this.container = container;
			this.regionManager = regionManager;

			// Registers this instance under the configured module name as soon as the container
			// builds it, so the shell can reach Show and Hide by that name without resolving the
			// module again.
			ModuleRepository.Modules.Add(ModuleName, this);
		}

		/// <summary>
		/// Initialialize the patientvisit module
		/// </summary>
		public void Initialize()
		{

			// Initialization and registration of module specific services.
			RegisterViewsAndServices();
		}

		/// <summary>
		///  Show the patientvisit view.
		/// </summary>
		public void Show()
		{
            
			// Get the presenters from the container. 
  		    var presenter = container.Resolve<CCPatientVisitsPresenter>();
            // Unity resolves a new presenter, and a new view, on each call because these types are
            // not registered with a lifetime manager.
            var findPresenter = container.Resolve<CCPatientVisitsFindPresenter>();

            var region = regionManager.Regions["MainRegion"];
		    var regionFind = regionManager.Regions["FindRegion"];

			// Add the main view to the root Region.
			region.Add(presenter.View, "PatientVisitsView");
		    // Prism rejects a second view with the same name in one region, so calling Show twice
		    // without Hide in between throws here. Hide relies on these names.
		    regionFind.Add(findPresenter.View, "PatientVisitsFindView");
		}

		/// <summary>
		/// Hide the patientvisit view.
		/// </summary>
		public void Hide()
		{
		    var presenter = container.Resolve<CCPatientVisitsPresenter>();

		    var region = regionManager.Regions["MainRegion"];
		    var regionFind = regionManager.Regions["FindRegion"];

			// Any failure ends silently. If the main view step throws, the search view stays in
			// its region.
			try
			{
				// Retreive the desired view from the main region.
				var view = region.GetView("PatientVisitsView");
				// Remove the desired view from the main region.
				region.Remove(view);
			    var findView = regionFind.GetView("PatientVisitsFindView");
			    regionFind.Remove(findView);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Regisers the views and services.
		/// </summary>
		protected void RegisterViewsAndServices()
		{
			// Register the PatientVisitService within the unity continer as an ICCPatientVisit interface.
			// This way the  PatientVisitService will be loaded when an ICCPatientVisit service
			// is requested from the unity continer
			container.RegisterType<ICCPatientVisitService, CCPatientVisitService>();

			// Register out several views and presenters within the unity continer as their own interface.
			// This way they can be requested via the IoC and the application is decupled.
			container.RegisterType<ICCPatientVisitsView, CCPatientVisitsView>();
            // These default registrations give a new instance for each resolve.
            container.RegisterType<ICCPatientVisitsListView, CCPatientVisitsListView>();
            container.RegisterType<ICCPatientVisitsListPresenter, CCPatientVisitsListPresenter>();
			container.RegisterType<ICCPatientVisitsFindView, CCPatientVisitsFindView>();
			container.RegisterType<ICCPatientVisitsDetailsView, CCPatientVisitsDetailsView>();
		}
	}
}
