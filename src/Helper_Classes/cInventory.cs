/*
 * Works out inventory prices for a store group and gathers the inventory items that match
 * sale-coupon filters, reading only entities already loaded into the IdeaBlade persistence
 * manager's cache. Both GetPrice overloads start from the item's own Price and replace it with the
 * StorePrice of the first InvStoreQuantity row for the group. One finds that row with a cache
 * query and the other by filtering the item's InvStoreQuantities in memory. Both
 * GetSaleCouponEligable overloads run one query per filter and append every result to a single
 * list. Exceptions inside their try blocks are swallowed, so callers get the list price or a
 * partial list instead.
 */
using System;
using System.Collections.Generic;
using Model;
using IdeaBlade.Persistence;
using System.Windows.Forms;
using IdeaBlade.Persistence.Rdb;

namespace WindowsApplication2.Helper_Classes
{
    public class cInventory
    {
        /// <summary>
        /// QueryStrategy.CacheOnly means the database is never hit, so the matching rows must
        /// already be cached. Example: a Price of 9.99 and a cached row for this company, group and
        /// ItemNum with StorePrice 8.49 returns 8.49. If that row's StorePrice is null, or no row
        /// is cached, 9.99 comes back.
        /// </summary>
        public static decimal GetPrice(PersistenceManager pPersMgr, Inventory pItem, long? pInvGroupId)
        {
            // The list price is set before the try, so it is what gets returned whenever the
            // lookup finds nothing or throws.
            decimal _price = cConvert.ToDecimal(pItem.Price);
            try
            {
                EntityList<InvStoreQuantity> qtys = new EntityList<InvStoreQuantity>();
                RdbQuery qqty = new RdbQuery(typeof(InvStoreQuantity));
                qqty.AddClause(cPersistenceHelper.CompanyCodeClause);
                qqty.AddClause(InvStoreQuantity.InvGroupIdProperty, EntityQueryOp.EQ, pInvGroupId);
                qqty.AddClause(InvStoreQuantity.ItemNumProperty, EntityQueryOp.EQ, pItem.ItemNum);
                // ReplaceRange fills the list with the cache results, and only the first row
                // counts if several match.
                qtys.ReplaceRange(pPersMgr.GetEntities<InvStoreQuantity>(qqty, QueryStrategy.CacheOnly));
                if (qtys.Count > 0)
                {
                    if (qtys[0].StorePrice != null)
                    {
                        _price = cConvert.ToDecimal(qtys[0].StorePrice);
                    }
                }
            }
            catch
            {
            }
            return _price;
        }

        /// <summary>
        /// Uses the same fallback rule as the overload above but needs no persistence manager,
        /// because it reads rows through the item's InvStoreQuantities relation. Only rows
        /// reachable from pItem are considered.
        /// </summary>
        public static decimal GetPrice(Inventory pItem, long? pInvGroupId)
        {
            decimal _price = cConvert.ToDecimal(pItem.Price);
            try
            {
                EntityList<InvStoreQuantity> qtys = new EntityList<InvStoreQuantity>();
                qtys.ReplaceRange(pItem.InvStoreQuantities);
                Predicate<InvStoreQuantity> qtypredicate;
                qtypredicate = delegate(InvStoreQuantity pQty) 
                {
                    // Lifted nullable equality: a null pInvGroupId matches only rows whose
                    // InvGroupId is also null.
                    return pQty.InvGroupId == pInvGroupId;
                };
                // FindAll keeps the relation's order, so when several rows share the group, the
                // first one decides the price.
                List<InvStoreQuantity> foundqtys = qtys.FindAll(qtypredicate);
                if(foundqtys.Count > 0)
                {
                    if (foundqtys[0].StorePrice != null)
                    {
                        _price = cConvert.ToDecimal(foundqtys[0].StorePrice);
                    }
                }

            }
            catch
            {
            }
            return _price;
        }

        /// <summary>
        /// Each filter gets its own query, and the results are appended to eligable in filter
        /// order.
        /// </summary>
        public static EntityList<Inventory> GetSaleCouponEligable(PersistenceManager pPersMgr, EntityList<SaleCouponFilter> pFilters, long? invGroupId)
        {
            EntityList<Inventory> eligable = new EntityList<Inventory>();
            foreach (SaleCouponFilter filter in pFilters)
            {
                try
                {
                    RdbQuery q = new RdbQuery(typeof(Inventory));
                    q.AddClause(cPersistenceHelper.CompanyCodeClause);
                    // The InvStoreQuantity subquery carries the invGroupId clause, which ties the
                    // search to quantity rows of that group; the other overload has no such step.
                    RdbSubquery qqty = q.AddSubquery(EntityRelations.Inventory_InvStoreQuantity);
                    qqty.AddClause(InvStoreQuantity.InvGroupIdProperty, EntityQueryOp.EQ, invGroupId);
                    // FilterField picks the item column or related table to compare, always by
                    // exact equality with FilterDescription. For example, "Category" compares the
                    // related Categories Description and "Vendor" compares Vendor Company. An
                    // unrecognised field name falls through to the SKU comparison, just like "Item
                    // Number".
                    switch (filter.FilterField)
                    {
                        case "Description":
                            q.AddClause(Inventory.DescriptionProperty, EntityQueryOp.EQ, filter.FilterDescription);
                            break;
                        case "Description 2":
                            q.AddClause(Inventory.Description2Property, EntityQueryOp.EQ, filter.FilterDescription);
                            break;
                        case "Description 3":
                            q.AddClause(Inventory.Description3Property, EntityQueryOp.EQ, filter.FilterDescription);
                            break;
                        case "Description 4":
                            q.AddClause(Inventory.Description4Property, EntityQueryOp.EQ, filter.FilterDescription);
                            break;
                        case "Department":
                            RdbSubquery dept = q.AddSubquery(EntityRelations.Departments_Inventory);
                            dept.AddClause(Departments.DescriptionProperty, EntityQueryOp.EQ, filter.FilterDescription);
                            break;
                        case "Category":
                            RdbSubquery cat = q.AddSubquery(EntityRelations.Categories_Inventory);
                            cat.AddClause(Categories.DescriptionProperty, EntityQueryOp.EQ, filter.FilterDescription);
                            break;
                        case "Vendor":
                            RdbSubquery vend = q.AddSubquery(EntityRelations.Vendor_Inventory);
                            vend.AddClause(Vendor.CompanyProperty, EntityQueryOp.EQ, filter.FilterDescription);
                            break;
                        case "Item Number": 
                            q.AddClause(Inventory.SkuProperty, EntityQueryOp.EQ, filter.FilterDescription);
                            break;
                        default:
                            q.AddClause(Inventory.SkuProperty, EntityQueryOp.EQ, filter.FilterDescription);
                            break;
                    }
                    // The Or operator added after these two inactive clauses combines them, so an
                    // item passes if either clause holds.
                    q.AddClause(cPersistenceHelper.InactiveFalseClause);
                    q.AddClause(cPersistenceHelper.InactiveNullClause);
                    q.AddOperator(EntityBooleanOp.Or);
                    // Items not yet loaded into pPersMgr are not found. A filter whose query
                    // throws adds nothing, and the loop moves on to the next filter.
                    eligable.AddRange(pPersMgr.GetEntities<Inventory>(q, QueryStrategy.CacheOnly));
                }
                catch
                {
                }
            }
            return eligable;
        }

        /// <summary>
        /// Runs the same per-filter search for the wizard's cSaleCouponFilter list, but with no
        /// store-group subquery, so matches do not depend on quantity rows.
        /// </summary>
        public static EntityList<Inventory> GetSaleCouponEligable(PersistenceManager pPersMgr, List<WindowsApplication2.Wizards.cSaleCouponFilter> pFilters)
        {
            EntityList<Inventory> eligable = new EntityList<Inventory>();
            foreach (WindowsApplication2.Wizards.cSaleCouponFilter filter in pFilters)
            {
                try
                {
                    RdbQuery q = new RdbQuery(typeof(Inventory));
                    q.AddClause(cPersistenceHelper.CompanyCodeClause);
                    switch (filter.FilterField)
                    {
                        case "Description":
                            q.AddClause(Inventory.DescriptionProperty, EntityQueryOp.EQ, filter.FilterDescription);
                            break;
                        case "Description 2":
                            q.AddClause(Inventory.Description2Property, EntityQueryOp.EQ, filter.FilterDescription);
                            break;
                        case "Description 3":
                            q.AddClause(Inventory.Description3Property, EntityQueryOp.EQ, filter.FilterDescription);
                            break;
                        case "Description 4":
                            q.AddClause(Inventory.Description4Property, EntityQueryOp.EQ, filter.FilterDescription);
                            break;
                        case "Department":
                            RdbSubquery dept = q.AddSubquery(EntityRelations.Departments_Inventory);
                            dept.AddClause(Departments.DescriptionProperty, EntityQueryOp.EQ, filter.FilterDescription);
                            break;
                        case "Category":
                            RdbSubquery cat = q.AddSubquery(EntityRelations.Categories_Inventory);
                            cat.AddClause(Categories.DescriptionProperty, EntityQueryOp.EQ, filter.FilterDescription);
                            break;
                        case "Vendor":
                            RdbSubquery vend = q.AddSubquery(EntityRelations.Vendor_Inventory);
                            vend.AddClause(Vendor.CompanyProperty, EntityQueryOp.EQ, filter.FilterDescription);
                            break;
                        case "Item Number":
                            q.AddClause(Inventory.SkuProperty, EntityQueryOp.EQ, filter.FilterDescription);
                            break;
                        default:
                            q.AddClause(Inventory.SkuProperty, EntityQueryOp.EQ, filter.FilterDescription);
                            break;
                    }
                    q.AddClause(cPersistenceHelper.InactiveFalseClause);
                    q.AddClause(cPersistenceHelper.InactiveNullClause);
                    q.AddOperator(EntityBooleanOp.Or);
                    eligable.AddRange(pPersMgr.GetEntities<Inventory>(q, QueryStrategy.CacheOnly));
                }
                catch
                {
                }
            }
            return eligable;
        }
    }
}
