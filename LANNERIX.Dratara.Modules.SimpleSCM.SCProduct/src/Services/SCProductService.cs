/*
 * Reads products from the business database through a data context on a configured connection, and
 * wraps each row in a business-entity product inside an observable collection. One overload
 * returns every row, and the other filters rows by the fields of a template product. Each call
 * opens and disposes its own context, so calls share no state. All rows are read before the
 * context is disposed.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.DAL;
using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.Properties;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.Services
{
    public class SCProductService : ISCProductService
    {
        public ObservableCollection<BusinessEntities.SCProduct> RetrieveSCProducts() 
        {
            ObservableCollection<BusinessEntities.SCProduct> scProducts = new ObservableCollection<BusinessEntities.SCProduct>();

            // The connection string is looked up again on every call, from the "Business" name and
            // the entity resources setting.
            var connection = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);

            using (SCProductDataContext context = new SCProductDataContext(connection))
            {
                var query =
                    from s in context.SCProduct
                    select s;

                // The query runs as it is enumerated here, so it must be read inside the using
                // block, before the context is disposed.
                foreach (var s in query)
                {
                    scProducts.Add(new BusinessEntities.SCProduct(s));
                }
            }
            return scProducts;
        }

        public ObservableCollection<BusinessEntities.SCProduct> RetrieveSCProducts(BusinessEntities.SCProduct templateProduct) 
        {
            ObservableCollection<BusinessEntities.SCProduct> scProducts = new ObservableCollection<BusinessEntities.SCProduct>();

            var connection = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);

            using (SCProductDataContext context = new SCProductDataContext(connection))
            {
                // An empty or null English name matches any name, a name matches where it holds the
                // text, a status of zero or below matches any status and no category or type
                // matches any; a template with all unset returns all products, the same as the
                // parameterless overload.
                int? categoryID = templateProduct.ProductCategoryID;
                int? typeID = templateProduct.ProductTypeID;
                // With a template name "Bolt", status 0, category 3 and no type, only rows whose
                // English name contains "Bolt" and whose category is 3 are kept, whatever their
                // status or type.
                var query =
                    from s in context.SCProduct
                    where 
                        ((String.IsNullOrEmpty(templateProduct.ProductNameEn) || s.ProductNameEn.Contains(templateProduct.ProductNameEn)) &&                        
                        (templateProduct.StatusID <= 0 || s.StatusID == templateProduct.StatusID) &&
                        (categoryID == null || s.ProductCategoryID == categoryID) &&
                        (typeID == null || s.ProductTypeID == typeID))
                    select s;

                foreach (var s in query)
                {
                    scProducts.Add(new BusinessEntities.SCProduct(s));
                }
            }
            return scProducts;
        }

    }
}
