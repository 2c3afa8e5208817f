using System;
using System.Reflection;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.Services;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear
{
    using FiFiscalYear = LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear;

    /// <summary>
    /// Fills the list view with the fiscal years found and passes its events on.
    /// </summary>
    public class FiFiscalYearsListPresenter : IFiFiscalYearsListPresenter
    {
        private readonly IFiFiscalYearService service;

        public event EventHandler<DataEventArgs<FiFiscalYear>> FiFiscalYearSelected = delegate { };
        public event EventHandler<DataEventArgs<FiFiscalYear>> FiFiscalYearOpened = delegate { };

        public FiFiscalYearsListPresenter(IFiFiscalYearsListView view, IFiFiscalYearService service)
        {
            View = view;
            this.service = service;
            View.FiFiscalYearSelected += (sender, e) => FiFiscalYearSelected(sender, e);
            View.FiFiscalYearOpened += (sender, e) => FiFiscalYearOpened(sender, e);
        }

        public IFiFiscalYearsListView View { get; set; }

        public void FindFiFiscalYear(FiFiscalYear template)
        {
            try
            {
                View.Model = service.RetrieveFiFiscalYears(template);
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
