/*
 * Supplies the category parts of the generic KPI choice control: the list of all categories from
 * cPersistenceHelper, the cInventoryKPI category tree to run for the picked one, and a title built
 * from its trimmed Description.
 */
using System.Collections;
using System.Collections.Generic;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Pivot_UserControls
{
    /// <summary>
    /// Lets staff pick one category for a scorecard; LeaveForm publishes it through UserControlSettings.
    /// </summary>
    public class cPivotKpiCatgChoice_UC : cPivotKpiChoice_UC<Model.Categories>
    {
        /// <summary>
        /// The control name and the two strings go to the base constructor unchanged.
        /// </summary>
        public cPivotKpiCatgChoice_UC(IdeaBlade.Persistence.PersistenceManager pPersMgr)
            : base(pPersMgr, "cPivotKpiCatgChoice_UC", "Category Name", "Description")
        {
        }

        protected override IEnumerable<Model.Categories> GetChoices()
        {
            return cPersistenceHelper.GetCategories_All(mPersMgr);
        }

        internal override ArrayList ProcessTree(cInventoryKPI pInvKpi, Model.Categories pCategory)
        {
            return pInvKpi.ProcessCategoryTree(pCategory);
        }

        protected override string ChoiceTitle(Model.Categories pCategory)
        {
            return "Category Scorecard: " + trimString(pCategory.Description);
        }
    }
}
