using System;

using IdeaBlade.Persistence;

namespace WindowsApplication2
{
    /// <summary>
    /// Saves the persistence manager's cache to the encrypted offline file at exit
    /// (xMainForm.StoreEncryptOffline); cCompany.LoadCacheFile restores it with the same
    /// choice of file layout (UseMultipleSavedCacheFiles).
    /// </summary>
    public class SaveCacheToEntitySetForm
    {
        private PersistenceManager mPersMgr;

        public SaveCacheToEntitySetForm(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
        }

        public void SaveEntitySet()
        {
            string key = UiHelper.EntitySetEncryptionKey ?? CompanySettings.Default.CacheKey ?? "";
            string fileName = UiHelper.GetEntitySetFileName("Offline");
            try
            {
                if (CompanySettings.Default.UseMultipleSavedCacheFiles)
                {
                    UiHelper.SaveEntitySetToLocalFileAlt2(mPersMgr, key, fileName);
                }
                else
                {
                    UiHelper.SaveEntitySetToLocalFileAlt(mPersMgr, key, fileName);
                }
            }
            catch (Exception ex)
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Saving the offline cache failed: " + ex.Message);
            }
        }
    }
}
