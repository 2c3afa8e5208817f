/*
 * Builds the module list and two configuration lookup lists for the module manager. Modules come
 * from ModuleRepository and are sorted by key. Application resources and mandatory validation
 * fields are read through ModuleManagerDataContext. Each database method opens its own context,
 * optionally filters by a module-name substring taken from a template object, and copies the rows
 * into business-entity wrappers. Those methods return null both when nothing matches and when an
 * exception is logged.
 */
using System;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper;
using System.Reflection;
using System.Collections.ObjectModel;
using Microsoft.Practices.Prism.Modularity;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.Properties;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL;
using LANNERIX.Dratara.Framework.Helper.Configuration;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager.Services
{
    public class ModuleManagerService : IModuleManagerService
    {
        #region Methods

        /// <summary>
        /// Main method for retrieving modules
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<BusinessEntities.Module> RetrieveModules()
        {
            ObservableCollection<BusinessEntities.Module> _modules = new ObservableCollection<BusinessEntities.Module>();

            // Ordering by key gives callers a stable, key-sorted list; the explicit IModule cast
            // throws if a stored value does not implement IModule.
            foreach (var _module in ModuleRepository.Modules.OrderBy(o => o.Key))
            {
                _modules.Add(new BusinessEntities.Module(_module.Key, (IModule)_module.Value));
            }

            return _modules;
        }


        public ObservableCollection<BusinessEntities.XAppResources> RetrieveApplicationResouces(BusinessEntities.XAppResources templateAppRessource)
        {
            try
            {
                ObservableCollection<BusinessEntities.XAppResources> _appResources = new ObservableCollection<BusinessEntities.XAppResources>();
                // The connection string is resolved on every call from the "Business" entry and
                // the EntityResources setting; the mandatory-fields method uses the same source.
                string _connStr = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);

                using (ModuleManagerDataContext _dataContext = new ModuleManagerDataContext(_connStr))
                {
                    IQueryable<XAppResources> _query = _dataContext.XAppResources;
                    // A null or empty ModuleName applies no filter and returns every row;
                    // otherwise Contains matches substrings, so "Sales" also matches "PreSales". A
                    // null template throws here and ends in the catch below.
                    if (!string.IsNullOrEmpty(templateAppRessource.ModuleName))
                        _query = _query.Where(t => t.ModuleName.Contains(templateAppRessource.ModuleName));

                    var _res = from tran in _query select tran;
                    // Count() issues its own query before the rows are enumerated; an empty result
                    // yields null rather than an empty collection, so callers must test for null.
                    if (_res.Count() > 0)
                    {
                        foreach (XAppResources cm in _res)
                        {
                            // Rows are copied while the context is still open, because enumerating
                            // the query after the using block disposes it would fail.
                            _appResources.Add(new BusinessEntities.XAppResources(cm));
                        }
                        return _appResources;
                    }

                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with a "ModuleManagerService.MethodName" tag and then
                // swallowed, so a failure looks the same to callers as finding no rows.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }


        public ObservableCollection<BusinessEntities.XConfigValidationMandatoryFields> RetrieveConfigValidationMandatoryFields(BusinessEntities.XConfigValidationMandatoryFields templateConfigValidationMandatoryFields)
        {
            try
            {
                ObservableCollection<BusinessEntities.XConfigValidationMandatoryFields> _configValidationMandatoryFields = new ObservableCollection<BusinessEntities.XConfigValidationMandatoryFields>();
                string _connStr = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);

                using (ModuleManagerDataContext _dataContext = new ModuleManagerDataContext(_connStr))
                {
                    IQueryable<XConfigValidationMandatoryFields> _query = _dataContext.XConfigValidationMandatoryFields;
                    // Same filtering, null-on-empty and null-on-error rules as
                    // RetrieveApplicationResouces, applied to the mandatory-fields table.
                    if (!string.IsNullOrEmpty(templateConfigValidationMandatoryFields.ModuleName))
                        _query = _query.Where(t => t.ModuleName.Contains(templateConfigValidationMandatoryFields.ModuleName));

                    var _res = from tran in _query select tran;
                    if (_res.Count() > 0)
                    {
                        foreach (XConfigValidationMandatoryFields cm in _res)
                        {
                            _configValidationMandatoryFields.Add(new BusinessEntities.XConfigValidationMandatoryFields(cm));
                        }
                        return _configValidationMandatoryFields;
                    }

                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }

        #endregion Methods
    }
}
