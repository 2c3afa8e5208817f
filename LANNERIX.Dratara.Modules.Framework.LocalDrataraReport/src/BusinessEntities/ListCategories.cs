using System.Linq;
using System.Collections.Generic;
using LANNERIX.Dratara.Framework.Security;
using LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.DAL;

namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.BusinessEntities
{
    /// <summary>
    /// Holds only the top-level categories for the current user, each pruned to branches that end
    /// in reports.
    /// </summary>
    public class ListCategories : List<Category>
    {
        private AccessPermissions MyAccessPermissions
        {
            get
            {
                if (_myAccessPermissions == null)
                    _myAccessPermissions = new AccessPermissions();
                return _myAccessPermissions;
            }
        }
        private AccessPermissions _myAccessPermissions = null;

        public ListCategories()
        {
            List<Category> AllCategories = LocalDrataraReportDAL.fiGetCYLocalDrataraReportCategories(MyAccessPermissions.UserID);
            List<LCReport> AllReports = LocalDrataraReportDAL.GetCYLocalDrataraReports(MyAccessPermissions.UserID);

            // Get the Main Categories
            List<Category> CatMain = AllCategories.Where(c => (c.ParentCategoryID == -1 || c.ParentCategoryID == 0) && c.ID > 0).ToList();

            // Get the Sub Catogories and then the reports within them
            foreach (Category c in CatMain)
            {
                // Must run before the count check, since Children is filled only by the recursive
                // search.
                FindChildCategories(AllCategories, c, AllReports);
                // A main category with no reporting descendants is dropped, so an empty result
                // leaves this list empty.
                if (c.Children.Count > 0) // only add if it has reports
                {
                    this.Add(c);
                }
            }
        }

        /// <summary>
        /// Gets any subcategories for the provided parent category and also reports for the parent
        /// </summary>
        /// <param name="Categories">List of all categories</param>
        /// <param name="PCategory">the parent category in the current context</param>
        /// <param name="Reports">list of all reports</param>
        private void FindChildCategories(List<Category> Categories, Category PCategory, List<LCReport> Reports)
        {
            // Get any categories in the provided parent
            List<Category> PCategories = Categories.Where(c => c.ParentCategoryID == PCategory.ID).ToList();

            // A category with subcategories takes its children only from them; reports filed
            // directly under it are not attached.
            if (PCategories.Count > 0)
            {
                foreach (Category c in PCategories)
                {
                    Category child = c;
                    FindChildCategories(Categories, child, Reports);
                    // Pruning works bottom-up, so a subcategory whose whole branch holds no
                    // reports is left out of both collections.
                    if (child.Children.Count > 0) // only add if this categories has an children
                    {
                        PCategory.SubCategories.Add(child);
                        // Children mixes subcategories and reports so the tree view can bind to
                        // one collection.
                        PCategory.Children.Add(child);
                    }

                }
            }
            else
            {
                // A leaf category with no matching reports ends with an empty Children and is
                // pruned by its caller.
                var ChildReports = Reports.Where(r => r.CategoryID == PCategory.ID).ToList<LCReport>();

                foreach (LCReport rpt in ChildReports)
                {
                    PCategory.Reports.Add(rpt);
                    PCategory.Children.Add(rpt);
                }
            }
        }

        /// <summary>
        /// Gets a category by its name from within the list.  
        /// NOTE: Currently categories are identified by their Name and ID is used for searching the report
        /// </summary>
        public Category this[string name]
        {
            // Linear search that returns the first top-level match, or null when no name matches;
            // subcategories are not searched.
            get
            {
                foreach (Category c in this)
                    if (c.Name == name)
                        return c;

                return null;
            }
        }
    }
}
