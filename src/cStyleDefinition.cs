/*
 * Captures an inventory item's description, category and vendor codes, their trimmed display
 * names, and the current user's company code. The item constructor looks up a name through the
 * item's category or vendor row only when the matching code is not empty. Otherwise that name
 * stays null, as both names do after the parameterless constructor.
 */
using Model;
using System;

namespace WindowsApplication2
{
  internal class cStyleDefinition
  {
    private string description;
    private string vendorcode;
    private string categorycode;
    private string categoryname;
    private string vendorname;
    private long? companycode;

    public cStyleDefinition()
    {
      this.description = "";
      this.vendorcode = "";
      this.categorycode = "";
      this.companycode = new long?();
    }

    public cStyleDefinition(Inventory pItem)
    {
      this.description = pItem.Description;
      this.categorycode = pItem.CategoryCode;
      this.vendorcode = pItem.VendorCode;
      if (this.categorycode != "")
        this.categoryname = this.trimString(((CategoriesDataRow) pItem.Categories).Description);
      if (this.vendorcode != "")
        this.vendorname = this.trimString(((VendorDataRow) pItem.VendorInfo).Company);
      // The company code comes from the signed-in user, not from the item, so the same item can
      // give different values under different users.
      this.companycode = ((EmployeeDataRow) CommonUser.CurrentUser).CompanyCode;
    }

    /// <summary>
    /// Returns the trimmed input, or an empty string when Trim throws, as it does for a null name.
    /// </summary>
    private string trimString(string pInput)
    {
      string str = "";
      try
      {
        str = pInput.Trim();
      }
      catch
      {
        str = "";
      }
      return str;
    }

    public string Description
    {
      get
      {
        return this.description;
      }
      set
      {
        this.description = value;
      }
    }

    public string CategoryCode
    {
      get
      {
        return this.categorycode;
      }
      set
      {
        this.categorycode = value;
      }
    }

    public string VendorCode
    {
      get
      {
        return this.vendorcode;
      }
      set
      {
        this.vendorcode = value;
      }
    }

    public string CategoryName
    {
      get
      {
        return this.categoryname;
      }
      set
      {
        this.categoryname = value;
      }
    }

    public string VendorName
    {
      get
      {
        return this.vendorname;
      }
      set
      {
        this.vendorname = value;
      }
    }

    public long? CompanyCode
    {
      get
      {
        return this.companycode;
      }
      set
      {
        this.companycode = value;
      }
    }
  }
}
