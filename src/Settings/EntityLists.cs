/*
 * Holds three per-user entity lists in one shared settings object, reached through Default, so a
 * list assigned by one form is the same object that another form reads.
 */
using System.Configuration;

using IdeaBlade.Persistence;

namespace WindowsApplication2.Settings
{
    /// <summary>
    /// Entity lists shared between forms during one run (kept in memory, never saved).
    /// </summary>
    public sealed class EntityLists : ApplicationSettingsBase
    {
        private static EntityLists defaultInstance = (EntityLists)Synchronized(new EntityLists());

        public static EntityLists Default
        {
            get { return defaultInstance; }
        }

        #region Settings
        [UserScopedSetting]
        public EntityList<Model.Inventory> Inventory
        {
            get { return (EntityList<Model.Inventory>)this["Inventory"]; }
            set { this["Inventory"] = value; }
        }

        [UserScopedSetting]
        public EntityList<Model.ReceiptHeader> ReceiptHeaders
        {
            get { return (EntityList<Model.ReceiptHeader>)this["ReceiptHeaders"]; }
            set { this["ReceiptHeaders"] = value; }
        }

        [UserScopedSetting]
        public EntityList<Model.Vendor> Vendor
        {
            get
            {
                // Inventory and ReceiptHeaders read as null until assigned, but Vendor replaces a
                // null with an empty list, so callers can add to it at once and every later read
                // returns that same list object.
                if (this["Vendor"] == null)
                {
                    this["Vendor"] = new EntityList<Model.Vendor>();
                }
                return (EntityList<Model.Vendor>)this["Vendor"];
            }
            set { this["Vendor"] = value; }
        }
        #endregion
    }
}
