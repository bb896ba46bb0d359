/*
 * Builds filtered entity queries over gift card, inventory, inventory group, template, audit,
 * store quantity and item-vendor tables, and runs them through a caller-supplied
 * PersistenceManager. Each method follows the same steps: create an RdbQuery for one entity type,
 * add a company clause and the caller's filters, optionally add ordering, a span or a subquery on
 * a related entity, then ask the manager for the matching entities. Most calls use
 * QueryStrategy.CacheOnly, so they see only entities already in that manager's cache; the data has
 * to be loaded there before these methods can find it. Several methods are thin overloads that
 * supply a default sort direction or query strategy. GetInvStoreQuantityGroupBy is the one method
 * that combines several queries and then filters the combined result in memory, using lists from
 * the shared filter settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System.Windows.Forms;

namespace WindowsApplication2.Helper_Classes {
  public partial class cPersistenceHelper {

    #region  GiftCardHeader
    
    /// <summary>
    /// Returns gift card headers for the current company whose SaleDate lies between the two given
    /// dates.
    /// </summary>
    public static EntityList<GiftCardHeader> GetGiftCardHeader_byDate(PersistenceManager pPersMgr, DateTime? pStart, DateTime? pEnd)
    {
        RdbQuery qry = new RdbQuery(typeof(GiftCardHeader));
        qry.AddClause(CompanyCodeClause);
        qry.AddClause("SaleDate", EntityQueryOp.Between, pStart, pEnd);
        // The span also requests each header's related GiftCardTender rows, so callers can walk
        // from a header to its tenders.
        qry.AddSpan(EntityRelations.GiftCardHeader_GiftCardTender);
        return pPersMgr.GetEntities<GiftCardHeader>(qry, QueryStrategy.CacheOnly);
    }
    
    #endregion GiftCardHeader

    #region     GiftCardTender
    
    /// <summary>
    /// Returns tenders whose parent GiftCardHeader matches the company and sale date range, so
    /// tenders are picked by their header's date rather than by any date of their own.
    /// </summary>
    public static EntityList<GiftCardTender> GetGiftCardTender_byDate(PersistenceManager pPersMgr, DateTime? pStart, DateTime? pEnd)
    {
        RdbQuery qry = new RdbQuery(typeof(GiftCardTender));
        // Clauses added to the subquery apply to the related header through the
        // GiftCardHeader_GiftCardTender relation, not to the tender itself.
        RdbSubquery sub = qry.AddSubquery(EntityRelations.GiftCardHeader_GiftCardTender);
        sub.AddClause(CompanyCodeClause);
        sub.AddClause("SaleDate", EntityQueryOp.Between, pStart, pEnd);
        return pPersMgr.GetEntities<GiftCardTender>(qry, QueryStrategy.CacheOnly);
    }
    
    #endregion GiftCardTender

    
    #region Inventory
    

    /// <summary>
    /// Returns the company's inventory rows whose ItemNum equals the given number.
    /// </summary>
    public static EntityList<Inventory> GetInventory(PersistenceManager pPersMgr, long? pItemNum)
    {
      RdbQuery qry = new RdbQuery(typeof(Inventory));
      qry.AddClause(CompanyCodeClause);
      qry.AddClause("ItemNum", EntityQueryOp.EQ, pItemNum);
      return pPersMgr.GetEntities<Inventory>(qry, QueryStrategy.CacheOnly);
    }

    /// <summary>
    /// Returns every inventory row for the company that passes InactiveFalseClause.
    /// </summary>
    public static EntityList<Inventory> GetInventory_Active(PersistenceManager pPersMgr)
    {
      RdbQuery qry = new RdbQuery(typeof(Inventory));
      qry.AddClause(CompanyCodeClause);
      qry.AddClause(InactiveFalseClause);
      return pPersMgr.GetEntities<Inventory>(qry, QueryStrategy.CacheOnly);
    }

    /// <summary>
    /// Returns every inventory row for the company, active or not.
    /// </summary>
    public static EntityList<Inventory> GetInventory_All(PersistenceManager pPersMgr)
    {
        RdbQuery qry = new RdbQuery(typeof(Inventory));
        qry.AddClause(CompanyCodeClause);
        return pPersMgr.GetEntities<Inventory>(qry, QueryStrategy.CacheOnly);
    }

    /// <summary>
    /// Returns active inventory rows whose isStyleMainItem column is true.
    /// </summary>
    public static EntityList<Inventory> GetInventory_IsStyleMainItem(PersistenceManager pPersMgr, bool? isStyleMainItem)
    {
        RdbQuery qry = new RdbQuery(typeof(Inventory));
        qry.AddClause(CompanyCodeClause);
        qry.AddClause(InactiveFalseClause);
        qry.AddClause("isStyleMainItem", EntityQueryOp.EQ, true);
        return pPersMgr.GetEntities<Inventory>(qry, QueryStrategy.CacheOnly);
    }

    /// <summary>
    /// Returns active inventory rows flagged as packages, using the generated column constant
    /// instead of a column-name string.
    /// </summary>
    public static EntityList<Inventory> GetInventory_IsPackage(PersistenceManager pPersMgr)
    {
        RdbQuery qry = new RdbQuery(typeof(Inventory));
        qry.AddClause(CompanyCodeClause);
        qry.AddClause(InactiveFalseClause);
        qry.AddClause(InventoryDataRow.IsPackageEntityColumn, EntityQueryOp.EQ, true);
        return pPersMgr.GetEntities<Inventory>(qry, QueryStrategy.CacheOnly);
    }

    public static EntityList<Inventory> GetInventory_Sku(PersistenceManager pPersMgr, string pSku)
    {
        // Defaults to a cache-only lookup; call the three-argument overload to choose another
        // strategy.
        return GetInventory_Sku(pPersMgr, pSku, QueryStrategy.CacheOnly);
    }
    
    /// <summary>
    /// Returns all inventory rows for the company with an exact Sku match, using the caller's query
    /// strategy.
    /// </summary>
    public static EntityList<Inventory> GetInventory_Sku(PersistenceManager pPersMgr, String pSku, QueryStrategy pStrategy)
    {
      RdbQuery qry = new RdbQuery(typeof(Inventory));
      qry.AddClause(CompanyCodeClause);
      qry.AddClause("Sku", EntityQueryOp.EQ, pSku);
      return pPersMgr.GetEntities<Inventory>(qry, pStrategy);
    }

    /// <summary>
    /// Runs the same Sku query as GetInventory_Sku but asks for a single entity rather than a list.
    /// </summary>
    public static Inventory GetInventory_SkuSingle(PersistenceManager pPersMgr, String pSku)
    {
        RdbQuery qry = new RdbQuery(typeof(Inventory));
        qry.AddClause(CompanyCodeClause);
        qry.AddClause("Sku", EntityQueryOp.EQ, pSku);
        return pPersMgr.GetEntity<Inventory>(qry, QueryStrategy.CacheOnly);
    }


    
    /// <summary>
    /// Returns the company's items whose StyleParentItemNum points at the given item number.
    /// </summary>
    public static EntityList<Inventory> GetInventory_StyleParentItem(PersistenceManager pPersMgr, long? pItemNum)
    {
      RdbQuery qry = new RdbQuery(typeof(Inventory));
      qry.AddClause(CompanyCodeClause);
      qry.AddClause("StyleParentItemNum", EntityQueryOp.EQ, pItemNum);
      return pPersMgr.GetEntities<Inventory>(qry, QueryStrategy.CacheOnly);
    }

    #endregion Inventory

    #region InvGroup


    #region Selects



    /// <summary>
    /// Builds the company clause from CommonUser.CurrentUser.CompanyCode instead of the shared
    /// CompanyCodeClause, so a current user must be set.
    /// </summary>
    public static EntityList<InvGroup> GetInvGroups_All(PersistenceManager pPersMgr)
    {
      RdbQuery qry = new RdbQuery(typeof(InvGroup));
      qry.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);

      // Employees who may not see other stores get only the inventory group set in
      // CompanySettings; otherwise every group for the company is returned.
      if (!cEmployee.SeeOtherStoresInHO)
      {
        qry.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
      }
      
      // Results are sorted by display name, ascending.
      qry.AddOrderBy(InvGroupDataRow.DisplayNameEntityColumn, ListSortDirection.Ascending);
      return pPersMgr.GetEntities<InvGroup>(qry, QueryStrategy.CacheOnly);
    }

    /// <summary>
    /// Returns the company's inventory groups whose InvGroupId equals the given id, sorted by
    /// display name.
    /// </summary>
    public static EntityList<InvGroup> GetInvGroups_Store(PersistenceManager pPersMgr, long? pInvGroupId)
    {
      RdbQuery qry = new RdbQuery(typeof(InvGroup));
      qry.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
      qry.AddClause("InvGroupId", EntityQueryOp.EQ, pInvGroupId);
      qry.AddOrderBy(InvGroupDataRow.DisplayNameEntityColumn, ListSortDirection.Ascending);
      return pPersMgr.GetEntities<InvGroup>(qry, QueryStrategy.CacheOnly);
    }

    #endregion Selects

    #endregion InvGroup

    #region InvPiTemplate

    /// <summary>
    /// Returns the current user's company templates whose Inactive column equals the given flag.
    /// </summary>
    public static EntityList<InvPiTemplate> GetInvPiTemplate(PersistenceManager pPersMgr, bool? Inactive)
    {
        RdbQuery qry = new RdbQuery(typeof(InvPiTemplate));
        qry.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
        qry.AddClause("Inactive", EntityQueryOp.EQ, Inactive);
        return pPersMgr.GetEntities<InvPiTemplate>(qry, QueryStrategy.CacheOnly);
    }


    #endregion

    #region InvQtyAudit

    /// <summary>
    /// Returns every audit row for the company, with no ordering added.
    /// </summary>
    public static EntityList<InvQtyAudit> GetInvQtyAudit(PersistenceManager pPersMgr)
    {
        RdbQuery qry = new RdbQuery(typeof(InvQtyAudit));
        qry.AddClause(CompanyCodeClause);
        return pPersMgr.GetEntities<InvQtyAudit>(qry, QueryStrategy.CacheOnly);
    }

    /// <summary>
    /// Returns all for the current company, ordered by date.
    /// </summary>
    public static EntityList<InvQtyAudit> GetInvQtyAudit(PersistenceManager pPersMgr, ListSortDirection pDirection)
    {
        RdbQuery qry = new RdbQuery(typeof(InvQtyAudit));
        qry.AddClause(CompanyCodeClause);
        qry.AddOrderBy(InvQtyAuditDataRow.TimeStampEntityColumn, pDirection);

        return pPersMgr.GetEntities<InvQtyAudit>(qry, QueryStrategy.CacheOnly);
    }

    /// <summary>
    /// Returns the audit rows for one InvQtyId whose TimeStamp lies between the two dates.
    /// </summary>
    public static EntityList<InvQtyAudit> GetInvQtyAudit(PersistenceManager pPersMgr, long? pId, DateTime? pStartDate, DateTime? pEndDate)
    {
        RdbQuery qry = new RdbQuery(typeof(InvQtyAudit));
        qry.AddClause(CompanyCodeClause);
        qry.AddClause("InvQtyId", EntityQueryOp.EQ, pId);
        qry.AddClause("TimeStamp", EntityQueryOp.Between, pStartDate, pEndDate);
        return pPersMgr.GetEntities<InvQtyAudit>(qry, QueryStrategy.CacheOnly);
    }

    public static EntityList<InvQtyAudit> GetInvQtyAudit_Date(PersistenceManager pPersMgr, DateTime? pStartDate, DateTime? pEndDate)
    {
        // Sorts ascending by TimeStamp when no direction is given.
        return GetInvQtyAudit_Date(pPersMgr, pStartDate, pEndDate, ListSortDirection.Ascending);
    }

    /// <summary>
    /// Returns those in the date range, ordered by date.
    /// </summary>
    public static EntityList<InvQtyAudit> GetInvQtyAudit_Date(PersistenceManager pPersMgr, DateTime? pStartDate, DateTime? pEndDate, ListSortDirection pDirection)
    {
        RdbQuery qry = new RdbQuery(typeof(InvQtyAudit));
        qry.AddClause(CompanyCodeClause);
        qry.AddClause("TimeStamp", EntityQueryOp.Between, pStartDate, pEndDate);
        qry.AddOrderBy(InvQtyAuditDataRow.TimeStampEntityColumn, pDirection);

        return pPersMgr.GetEntities<InvQtyAudit>(qry, QueryStrategy.CacheOnly);
    }

    #endregion InvQtyAudit

    #region InvStoreQuantity
    /// <summary>
    /// Defaults to a cache-only lookup; the three-argument overload takes any strategy.
    /// </summary>
    public static EntityList<InvStoreQuantity> GetInvStoreQuantity_Active(PersistenceManager pPersMgr, bool? Inactive)
    {
        return GetInvStoreQuantity_Active(pPersMgr, Inactive, QueryStrategy.CacheOnly);
    }

    /// <summary>
    /// Matches on the Inactive column equal to the given flag, so passing false gives active rows
    /// and true gives inactive ones.
    /// </summary>
    public static EntityList<InvStoreQuantity> GetInvStoreQuantity_Active(PersistenceManager pPersMgr, bool? Inactive, QueryStrategy queryStrategy)
    {
        RdbQuery qry = new RdbQuery(typeof(InvStoreQuantity));
        qry.AddClause(CompanyCodeClause);
        qry.AddClause("Inactive", EntityQueryOp.EQ, Inactive);
        return pPersMgr.GetEntities<InvStoreQuantity>(qry, queryStrategy);
    }

    /// <summary>
    /// Returns the quantity rows for one item across all of the company's stores.
    /// </summary>
    public static EntityList<InvStoreQuantity> GetInvStoreQuantity_Item(PersistenceManager pPersMgr, long? pItemNum)
    {
        RdbQuery qry = new RdbQuery(typeof(InvStoreQuantity));
        qry.AddClause(CompanyCodeClause);
        qry.AddClause("ItemNum", EntityQueryOp.EQ, pItemNum);
        return pPersMgr.GetEntities<InvStoreQuantity>(qry, QueryStrategy.CacheOnly);
    }

    public static EntityList<InvStoreQuantity> GetInvStoreQuantity_ItemStore(PersistenceManager pPersMgr, long? pItemNum, long? pInvGroupId)
    {
        // Defaults to a cache-only lookup; the four-argument overload takes any strategy.
        return GetInvStoreQuantity_ItemStore(pPersMgr, pItemNum, pInvGroupId, QueryStrategy.CacheOnly);
    }

    /// <summary>
    /// Filters on both store group and item, which normally narrows the result to that item's
    /// quantities in one store.
    /// </summary>
    public static EntityList<InvStoreQuantity> GetInvStoreQuantity_ItemStore(PersistenceManager pPersMgr, long? pItemNum, long? pInvGroupId, QueryStrategy queryStrategy)
    {
        RdbQuery qry = new RdbQuery(typeof(InvStoreQuantity));
        qry.AddClause(CompanyCodeClause);
        qry.AddClause("InvGroupId", EntityQueryOp.EQ, pInvGroupId);
        qry.AddClause("ItemNum", EntityQueryOp.EQ, pItemNum);
        

        return pPersMgr.GetEntities<InvStoreQuantity>(qry, queryStrategy);
    }

    /// <summary>
    /// Returns all quantity rows for one store group, active or not.
    /// </summary>
    public static EntityList<InvStoreQuantity> GetInvStoreQuantity_Store(PersistenceManager pPersMgr, long? pInvGroupId)
    {
        RdbQuery qry = new RdbQuery(typeof(InvStoreQuantity));
        qry.AddClause(CompanyCodeClause);
        qry.AddClause("InvGroupId", EntityQueryOp.EQ, pInvGroupId);
        return pPersMgr.GetEntities<InvStoreQuantity>(qry, QueryStrategy.CacheOnly);
    }

    /// <summary>
    /// Same as the two-argument overload, with an extra match on the Inactive flag.
    /// </summary>
    public static EntityList<InvStoreQuantity> GetInvStoreQuantity_Store(PersistenceManager pPersMgr, long? pInvGroupId, bool? Inactive)
    {
        RdbQuery qry = new RdbQuery(typeof(InvStoreQuantity));
        qry.AddClause(CompanyCodeClause);
        qry.AddClause("InvGroupId", EntityQueryOp.EQ, pInvGroupId);
        qry.AddClause("Inactive", EntityQueryOp.EQ, Inactive);
        return pPersMgr.GetEntities<InvStoreQuantity>(qry, QueryStrategy.CacheOnly);
    }

    /// <summary>
    /// Returns active quantity rows whose InvGroupId is any value in the given list.
    /// </summary>
    public static EntityList<InvStoreQuantity> GetInvStoreQuantity_Store(PersistenceManager pPersMgr, ArrayList pInvGroupId)
    {
        RdbQuery qry = new RdbQuery(typeof(InvStoreQuantity));
        qry.AddClause(CompanyCodeClause);
        qry.AddClause("InvGroupId", EntityQueryOp.In, pInvGroupId);
        qry.AddClause(InactiveFalseClause);
        // The subquery adds InactiveFalseClause to the related Inventory row through
        // Inventory_InvStoreQuantity, so a quantity is dropped when its item is inactive even if
        // the quantity itself is active.
        RdbSubquery sub = qry.AddSubquery(EntityRelations.Inventory_InvStoreQuantity);
        sub.AddClause(InactiveFalseClause);
        
        return pPersMgr.GetEntities<InvStoreQuantity>(qry, QueryStrategy.CacheOnly);
    }

    /// <summary>
    /// Returns quantity rows whose LocationId is any value in the given list.
    /// </summary>
    public static EntityList<InvStoreQuantity> GetInvStoreQuantity_Wkst(PersistenceManager pPersMgr, ArrayList pLocIds)
    {
        RdbQuery qry = new RdbQuery(typeof(InvStoreQuantity));
        qry.AddClause(CompanyCodeClause);
        qry.AddClause("LocationId", EntityQueryOp.In, pLocIds);
        return pPersMgr.GetEntities<InvStoreQuantity>(qry, QueryStrategy.CacheOnly);
    }


    /// <summary>
    /// Collects quantity rows for every inventory group in the filter settings, then keeps only
    /// those whose item matches the selected department, category or vendor names.
    /// </summary>
    public static EntityList<InvStoreQuantity> GetInvStoreQuantityGroupBy(PersistenceManager pPersMgr)
    {
        EntityList<InvStoreQuantity> invStoreQuantityList = new EntityList<InvStoreQuantity>();
        EntityList<InvStoreQuantity> invStoreQuantityListGroupBy = new EntityList<InvStoreQuantity>(); ;

        // One query runs per group; when InvGroupList is empty no query runs and an empty list is
        // returned.
        foreach (InvGroup inv in Settings.FilterSettings.Default.InvGroupList)
        {
            RdbQuery qry = new RdbQuery(typeof(InvStoreQuantity));
            qry.AddClause(CompanyCodeClause);
            qry.AddClause("InvGroupId", EntityQueryOp.EQ, inv.InvGroupId);
            // This call passes no QueryStrategy, unlike the other queries here, so the manager's
            // default strategy applies.
            invStoreQuantityList.AddRange(pPersMgr.GetEntities<InvStoreQuantity>(qry));
        }

      // The GroupBy setting picks which filter list is used and which Inventory column its names
      // are compared against.
      switch (Settings.FilterSettings.Default.GroupBy)
      {
        // Names are compared as exact strings against the item's Department text; for example, if
        // the list holds "Shoes" and "Hats" and 3 of 10 collected rows have Department "Shoes",
        // those 3 are returned.
        case "Department":
          ArrayList aDepartments = Settings.FilterSettings.Default.DepartmentList;
          ArrayList aDeptNames = new ArrayList();
          foreach (Departments department in aDepartments)
          {
            aDeptNames.Add(department.Description);
          }
          // The predicate reads InventoryRow, so each quantity row needs its related inventory row
          // for the comparison.
          Predicate<InvStoreQuantity> isDept = delegate(InvStoreQuantity isq)
          {
            return aDeptNames.Contains(isq.InventoryRow.Department);
          };
          List<InvStoreQuantity> filtredDepts = invStoreQuantityList.FindAll(isDept);
          // When nothing matches, ReplaceRange is never called and the method returns an empty
          // list, not the unfiltered rows.
          if (filtredDepts.Count > 0)
          {
            invStoreQuantityListGroupBy.ReplaceRange(filtredDepts);
          }
          break;
        // Works like the department case, but compares category descriptions against the item's
        // Category text.
        case "Category":
          ArrayList aCategories = Settings.FilterSettings.Default.CategoryList;
          ArrayList aCatNames = new ArrayList();
          foreach (Categories category in aCategories)
          {
            aCatNames.Add(category.Description);
          }
          Predicate<InvStoreQuantity> isCat = delegate(InvStoreQuantity isq)
          {
            return aCatNames.Contains(isq.InventoryRow.Category);
          };
          List<InvStoreQuantity> filtredCats = invStoreQuantityList.FindAll(isCat);
          if (filtredCats.Count > 0)
          {
            invStoreQuantityListGroupBy.ReplaceRange(filtredCats);
          }
          break;
        // Matches the vendor's Company value against the item's Vendor text; as in the other
        // cases, no match yields an empty list.
        case "Vendor":
          ArrayList aVendors = Settings.FilterSettings.Default.VendorList;
          ArrayList aVendNames = new ArrayList();
          foreach (Vendor vendor in aVendors)
          {
            aVendNames.Add(vendor.Company);
          }
          Predicate<InvStoreQuantity> isVend = delegate(InvStoreQuantity isq)
          {
            return aVendNames.Contains(isq.InventoryRow.Vendor);
          };
          List<InvStoreQuantity> filtredVends = invStoreQuantityList.FindAll(isVend);
          if (filtredVends.Count > 0)
          {
            invStoreQuantityListGroupBy.ReplaceRange(filtredVends);
          }
          break;
        // Any other GroupBy value, including null, returns every collected row unfiltered.
        default:
          invStoreQuantityListGroupBy.ReplaceRange(invStoreQuantityList);
          break;
      }
      return invStoreQuantityListGroupBy;
    }
    
    #endregion InvStoreQuantity

    #region InvVend
    /// <summary>
    /// Returns the company's item-vendor rows whose Inactive column equals the given flag.
    /// </summary>
    public static EntityList<InvVend> GetInvVend_Active(PersistenceManager pPersMgr, bool? pInactive)
    {
        RdbQuery qry = new RdbQuery(typeof(InvVend));
        qry.AddClause(CompanyCodeClause);
        qry.AddClause("Inactive", EntityQueryOp.EQ, pInactive);
        return pPersMgr.GetEntities<InvVend>(qry, QueryStrategy.CacheOnly);
    }

    /// <summary>
    /// Returns one item's vendor rows filtered by the Inactive flag; the item number here is a
    /// non-nullable long, unlike the inventory queries.
    /// </summary>
    public static EntityList<InvVend> GetInvVend_Item(PersistenceManager pPersMgr, long pItemNum, bool? pInactive)
    {
        RdbQuery qry = new RdbQuery(typeof(InvVend));
        qry.AddClause(CompanyCodeClause);
        qry.AddClause("ItemNum", EntityQueryOp.EQ, pItemNum);
        qry.AddClause("Inactive", EntityQueryOp.EQ, pInactive);
        return pPersMgr.GetEntities<InvVend>(qry, QueryStrategy.CacheOnly);
    }

    /// <summary>
    /// Narrows the item query further to a single vendor code.
    /// </summary>
    public static EntityList<InvVend> GetInvVend_Item(PersistenceManager pPersMgr, long pItemNum, String pVendorCode, bool? pInactive)
    {
        RdbQuery qry = new RdbQuery(typeof(InvVend));
        qry.AddClause(CompanyCodeClause);
        qry.AddClause("ItemNum", EntityQueryOp.EQ, pItemNum);
        qry.AddClause("VendorCode", EntityQueryOp.EQ, pVendorCode);
        qry.AddClause("Inactive", EntityQueryOp.EQ, pInactive);
        return pPersMgr.GetEntities<InvVend>(qry, QueryStrategy.CacheOnly);
    }


    #endregion InvVend

  }
}
