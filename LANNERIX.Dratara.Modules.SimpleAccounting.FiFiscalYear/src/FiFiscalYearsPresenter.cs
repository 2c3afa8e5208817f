using System;
using System.Reflection;
using System.Windows;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.Services;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear
{
    using FiFiscalYear = LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear;

    /// <summary>
    /// Hosts the list in the main view; the module wires the find panel's events to it. Opens the
    /// details window for a year added or opened in the list.
    /// </summary>
    public class FiFiscalYearsPresenter
    {
        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;
        private readonly IFiFiscalYearsListPresenter listPresenter;
        private FiFiscalYear lastTemplate;

        public FiFiscalYearsPresenter(IFiFiscalYearsView view, IFiFiscalYearsListPresenter listPresenter, IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
            this.listPresenter = listPresenter;
            View = view;
            listPresenter.FiFiscalYearOpened += OnFiFiscalYearOpened;
            View.SetHeader(listPresenter.View);
        }

        public IFiFiscalYearsView View { get; set; }

        public void OnFiFiscalYearFind(object sender, DataEventArgs<FiFiscalYear> e)
        {
            lastTemplate = e.Value;
            listPresenter.FindFiFiscalYear(e.Value);
        }

        /// <summary>
        /// Shows the year in the modal details window, then runs the last search again so the
        /// list shows the stored state.
        /// </summary>
        public void OnFiFiscalYearOpened(object sender, DataEventArgs<FiFiscalYear> e)
        {
            try
            {
                IFiFiscalYearsDetailsView dialog = container.Resolve<IFiFiscalYearsDetailsView>();
                IFiFiscalYearService service = container.Resolve<IFiFiscalYearService>();
                var model = new FiFiscalYearsDetailsPresentationModel(dialog, e.Value, service, container, regionManager);
                dialog.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
                dialog.ShowDialog();
                if (lastTemplate != null)
                    listPresenter.FindFiFiscalYear(lastTemplate);
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
