/*
 * Bundles a list of count lines to import with one text field for items that could not be
 * imported. The constructor starts both empty, so neither is null unless a caller assigns null.
 */
using System.Collections.Generic;

namespace WindowsApplication2
{
public class cInvPiImportData
{
    private List<cInvPiData> importdata;
    private string itemsnotimported;

    public cInvPiImportData()
    {
        importdata = new List<cInvPiData>();
        itemsnotimported = "";
    }

    /// <summary>
    /// Class data for import.
    /// </summary>
    public List<cInvPiData> ImportData
    {
        get { return importdata; }
        set { importdata = value; }
    }

    /// <summary>
    /// Class items not imported.
    /// </summary>
    public string ItemsNotImported
    {
        get { return itemsnotimported; }
        set { itemsnotimported = value; }
    }
}
}
