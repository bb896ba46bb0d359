/*
 * Static helpers that move a PersistenceManager's entity cache to and from encrypted files under
 * the common application-data folder, and that run SQL Server backup, restore, create and upgrade
 * commands. There are three save formats, and each has its own restore. SaveEntitySetToLocalFile
 * writes one DES-encrypted base64 file, which the three-argument RestoreEntitySetFromLocalFile
 * reads back. The Alt save writes a single Cache_HO.bin, read by RestoreEntitySetFromLocalFileAlt.
 * The Alt2 save writes one file per entity type under Data_HO, read by
 * RestoreEntitySetFromLocalFileAlt2 and RestoreEntitySetEmployee. The static
 * EntitySetEncryptionKey is the key every restore uses, so it must hold the same string that was
 * passed to the matching save before any restore runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IdeaBlade.Persistence;
using Microsoft.Win32;
using System.Windows.Forms;
using IdeaBlade.Util;
using System.Resources;
using System.Reflection;
using System.Deployment;
using System.Deployment.Application;
using IdeaBlade.UI;
using Model;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Collections;
using System.Runtime.Serialization;
using WindowsApplication2.Helper_Classes;
using System.Management;
using System.Data.SqlClient;

namespace WindowsApplication2
{
    class UiHelper
    {

        /// <summary>
        /// Base names joined by GetEntitySetFileName. A demo install gets "DemoData.bin" and any
        /// other install gets "BackOfficeLocal.bin".
        /// </summary>
        static string mEntitySetFileNameBase = "BackOfficeLocal";
        static string mEntitySetFileNameDemo = "DemoData";
        static string mEntitySetFileNameExtension = "bin";

        /// <summary>
        /// Holds the exception message from the last failed CreateDatabase call. CreateDatabase
        /// resets it to an empty string at the start of each call, so read it only after a false
        /// return.
        /// </summary>
        public static string CreateDatabaseError;


        /// <summary>
        /// Passphrase that every restore method hashes or decrypts with. Callers must assign it
        /// before restoring, and it must equal the pEncryptionKey string given to the save that
        /// wrote the file; otherwise decryption fails and the restore takes its failure path.
        /// </summary>
        static string mEntitySetEncryptionKey;
        public static string EntitySetEncryptionKey { get { return mEntitySetEncryptionKey; } set { mEntitySetEncryptionKey = value; } }

        /// <summary>
        /// The demo flag in company settings is the only input that changes the result.
        /// </summary>
        public static string GetEntitySetFileName(string pUserName)
        {
            if (CompanySettings.Default.isDemoVersion)
            {
                return mEntitySetFileNameDemo+"."+ mEntitySetFileNameExtension;
            }
            else
                return mEntitySetFileNameBase + "." + mEntitySetFileNameExtension;
        }


        static bool mWorkingOffline;
        public static bool WorkingOffline { get { return mWorkingOffline; } set { mWorkingOffline = value; } }





        #region Save

        /// <summary>
        /// Discards every pending change held by the manager, restoring the cache to its last saved
        /// or fetched state.
        /// </summary>
        internal static void RejectChanges(PersistenceManager pPersistenceManager)
        {
            pPersistenceManager.RejectChanges();
        }


        /// <summary>
        /// Saves to the database only when the manager reports pending changes, and reports the
        /// outcome in a message box instead of throwing. A failed save shows the inner exception
        /// text carried on the SaveResult.
        /// </summary>
        internal static void SaveAllChanges(PersistenceManager pPersistenceManager)
        {
            if (pPersistenceManager.HasChanges())
            {
                try
                {
                    pPersistenceManager.SaveChanges();
                    MessageBox.Show("Changes saved to database");

                }
                catch (PersistenceManagerSaveException ex)
                {
                    MessageBox.Show("Errors saving changes to database: \n\n" + ex.SaveResult.Exception.ToString());
                }

            }
            else
            {
                MessageBox.Show("No changes to save");
            }
        }



        /// <summary>
        /// Serializes the whole cache into memory, base64-encodes it, DES-encrypts that text with
        /// pEncryptionKey, and writes the result to pFileName in the shared data folder. The
        /// three-argument RestoreEntitySetFromLocalFile reverses these steps in the opposite order.
        /// Every failure is only traced, so callers get no signal that the save did not happen.
        /// </summary>
        internal static void SaveEntitySetToLocalFile(PersistenceManager pPersistenceManager, string pEncryptionKey, string pFileName)
        {
            MemoryStream memStream = null;
            string sourceString = null;
            string encryptedString = null;

            string commonPath =Environment.GetFolderPath( Environment.SpecialFolder.CommonApplicationData ) + "\\RealTimePOS\\";

            string filePath = commonPath;

            // Creates the folder if needed. On failure the user has already seen the exception
            // text from IsValidUserAppDataPath, followed by this message.
            if (!IsValidUserAppDataPath(commonPath))
            {
                MessageBox.Show("Unable to write data to folder "+ commonPath+".");
                return;
            }
            
            filePath = commonPath + pFileName;
            
            // An empty placeholder is written first so that the FileInfo below has an existing
            // file whose read-only attribute can be inspected.
            if (!File.Exists(filePath))
            {
                File.WriteAllText(filePath, "");
            }

            FileInfo info = new FileInfo(filePath);
            // Clears a read-only flag, because opening the StreamWriter for overwrite would
            // otherwise throw.
            if (info.IsReadOnly)
                info.IsReadOnly = false;

            try
            {
                memStream = new MemoryStream();
                // Opening with append false truncates the file at once, so if serialization below
                // throws, the file is left empty.
                StreamWriter streamWriter = new StreamWriter(filePath, false);

                try
                {
                    pPersistenceManager.SaveEntitySet(memStream, true);
                    // Base64 is taken over the stream's underlying buffer. Restore reverses this
                    // by decoding base64 after decryption.
                    sourceString = Convert.ToBase64String( memStream.GetBuffer() );
                    encryptedString = CryptoFns.SimpleDESEncrypt(sourceString, pEncryptionKey);
                    streamWriter.Write(encryptedString);
                    TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Cache Save Successful");
                }
                catch (Exception ex)
                {
                    TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Cache Save Error");
                    TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, ex.Message);
                }
                finally
                {
                    // Runs on success and failure alike, so the file handle is always released
                    // before the method returns.
                    streamWriter.Flush();
                    streamWriter.Close();
                    TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Cache Location: " + pFileName);
                }
            }
            catch (Exception ex)
            {
                TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Error Saving Cache: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the entire cache as one file, Cache_HO.bin, in the shared data folder, ignoring
        /// pFileName. The key is the MD5 hash of the passphrase, and
        /// RestoreEntitySetFromLocalFileAlt rebuilds that key from EntitySetEncryptionKey the same
        /// way. Errors are traced, never thrown.
        /// </summary>
        internal static void SaveEntitySetToLocalFileAlt(PersistenceManager pPersistenceManager, string pEncryptionKey, string pFileName)
        {

            string commonPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            commonPath += "\\RealTimePOS\\";

            string filePath = commonPath + "Cache_HO.bin";

            try
            {
                // Forces a full garbage collection before the cache is serialized.
                System.GC.Collect();

                byte[] mDatabaseKey = CryptoFns.MD5Hash(pEncryptionKey, Encoding.Default);

                cPersistenceHelper.StoreLocalCacheFile(pPersistenceManager, mDatabaseKey, filePath);
               
                TraceFns.WriteLineIf(Settings.DebugSettings.Default.SavingDebug, "Cache File Saved Successfully");
            }
            catch (Exception ex)
            {
                TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Error Saving Cache: " + ex.Message);
            }
        }


        /// <summary>
        /// Writes one encrypted file per entity type into the Data_HO subfolder, in the order
        /// returned by FixPersistenceOrder. For example, the CompanyInfo type goes to
        /// Cache_HO_CompanyInfo.bin. RestoreEntitySetFromLocalFileAlt2 walks the same list and
        /// paths, so renaming a type or changing the prefix breaks reading of existing files.
        /// </summary>
        internal static void SaveEntitySetToLocalFileAlt2(PersistenceManager pPersistenceManager, string pEncryptionKey, string pFileName)
        {

            string commonPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            commonPath += "\\RealTimePOS\\Data_HO\\";

            string filePath = commonPath + "Cache_HO.bin";

            string tFilePre = "Cache_HO_";
            string tFilePost =".bin";

            if (!Directory.Exists(commonPath))
                Directory.CreateDirectory(commonPath);

            try
            {
                byte[] mDatabaseKey = CryptoFns.MD5Hash(pEncryptionKey, Encoding.Default);

                // A single list is reused for every type. ReplaceRange swaps its contents, so each
                // file receives only the current type's entities.
                EntityList<Entity> storeList = new EntityList<Entity>();
                IList<Type> lTypes = cPersistenceHelper.FixPersistenceOrder();

                for (int i = 0; i < lTypes.Count; i++)
                {
                    Type lType = lTypes[i];


                   
                    // Each type has its own try, so one failing type is traced and the loop
                    // continues with the remaining types.
                    try
                    {
                        System.GC.Collect();

                        // CacheOnly reads entities already held in memory without querying the
                        // database, so a type that was never loaded produces a file with no
                        // entities.
                        storeList.ReplaceRange(pPersistenceManager.GetEntities(lType, QueryStrategy.CacheOnly));


                        string tSubFilePath = commonPath + tFilePre + lType.Name + tFilePost;
                        cPersistenceHelper.StoreLocalCacheFile(pPersistenceManager, mDatabaseKey, tSubFilePath, storeList);
                    }
                    catch (Exception ex)
                    {
                        TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Error Saving Type Cache: " + lType.Name + ". Error Message: " + ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Error Saving Cache: " + ex.Message);
            }
        }






        #region Restore Entity Sets

        /// <summary>
        /// Entry point for a full cache restore with the Normal strategy. The company setting
        /// chooses the per-type Data_HO files or the single Cache_HO.bin, and must match the save
        /// method in use or nothing will be found.
        /// </summary>
        internal static bool RestoreEntitySetFromLocalFile(PersistenceManager pPersistenceManager, string pFilePath)
        {
            RestoreStrategy lRestore = RestoreStrategy.Normal;

            if (CompanySettings.Default.UseMultipleSavedCacheFiles)
                return RestoreEntitySetFromLocalFileAlt2(pPersistenceManager, pFilePath, lRestore);
            else
                return RestoreEntitySetFromLocalFileAlt(pPersistenceManager, pFilePath, lRestore);

            
        }


        /// <summary>
        /// Same switch as the full restore, but in multi-file mode it loads only the
        /// employee-related types, via RestoreEntitySetEmployee. In single-file mode it still loads
        /// the whole Cache_HO.bin.
        /// </summary>
        internal static bool RestoreEntitySetLogin(PersistenceManager pPersistenceManager, string pFilePath)
        {
             RestoreStrategy lRestore=  RestoreStrategy.Normal;
            
             if (CompanySettings.Default.UseMultipleSavedCacheFiles)
                 return RestoreEntitySetEmployee(pPersistenceManager, pFilePath, lRestore);
             else
                return RestoreEntitySetFromLocalFileAlt(pPersistenceManager, pFilePath, lRestore);

        }

        /// <summary>
        /// Reads the single DES-encrypted file written by SaveEntitySetToLocalFile. It falls back
        /// to the embedded Cache_Secondary resource when the file is missing, when any outer error
        /// occurs, when the table shape no longer matches, or on a SerializationException. The
        /// return value therefore reports success of whichever source was finally used.
        /// </summary>
        internal static bool RestoreEntitySetFromLocalFile(PersistenceManager pPersistenceManager, string pFilePath, RestoreStrategy pRestoreStrategy)
        {

            bool lReturn = true;

            MemoryStream lMemStream = null;
            string lSourceString = null;
            byte[] dataBytes = null;

            // Built but never read.
            string lCachePath = Application.UserAppDataPath + "\\";

            string lFilePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\RealTimePOS\\" + pFilePath;

            try
            {
                // When this marker path exists, the method returns false before loading anything.
                string lBackUpPath = lFilePath + "\\RealTimePOS\\ClearCacheOnStart.txt";
                if (File.Exists(lBackUpPath))
                {
                    return false;
                }

            }
            catch
            {

            }

            try
            {


                
                StreamReader streamReader;
                if (File.Exists(lFilePath))
                {
                    streamReader = new StreamReader(lFilePath);
                }
                else
                {
                    string lMessage = "Unable to find the entity set '" + pFilePath + "'. This must first have been created during a connected session. " + Environment.NewLine + "Aborting.";
                    // A missing file is not an error here. The embedded resource is loaded
                    // instead, and its result is returned.
                    lReturn = RestoreEntitySetFromResource(pPersistenceManager, pFilePath, pRestoreStrategy);
                    return lReturn;
                }

                bool lBreakSave = false;
                try
                {
                    lSourceString = streamReader.ReadToEnd();
                    dataBytes = System.Convert.FromBase64String(CryptoFns.SimpleDESDecrypt(lSourceString, EntitySetEncryptionKey));
                    lMemStream = new MemoryStream(dataBytes);
                   

                    // The final true argument is passed straight to the library's
                    // RestoreEntitySet, the same flag used for the resource fallback.
                    pPersistenceManager.RestoreEntitySet(lMemStream, pRestoreStrategy, true);
                }
                catch (Exception ex)
                {
                    // Matched by exact message text, so this branch applies only when the runtime
                    // throws this wording. It indicates the stored rows have more columns than the
                    // current table, and the embedded resource is loaded instead.
                    if (ex.Message == "Input array is longer than the number of columns in this table.")
                    {
                        lReturn = RestoreEntitySetFromResource(pPersistenceManager, pFilePath, pRestoreStrategy);
                    }
                    else
                    {
                        string lMessage = ex.Message;
                        // A SerializationException marks the file for a timestamped copy in the
                        // finally block and loads the resource instead. Other exceptions are only
                        // traced and leave lReturn true.
                        if (ex is SerializationException)
                        {
                            lBreakSave = true;
                            lMessage = lMessage + Environment.NewLine + "You must be the user who saved the entity set.";

                            lReturn = RestoreEntitySetFromResource(pPersistenceManager, pFilePath, pRestoreStrategy);
                        }

                        TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Data Restore Error     " + DateTime.Now.ToLongTimeString());
                        TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, lMessage);
                    }
                }
                finally
                {
                    streamReader.Close();
                    // Runs after the reader is closed, so the copy does not conflict with the
                    // still-open handle.
                    if (lBreakSave)
                    {
                        // Date parts are not zero-padded. For example, month 3, day 7, hour 9,
                        // minute 5 give the suffix "37-95.bak" after the year.
                        String lDateStamp = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString();
                        lDateStamp = lDateStamp + "-" + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + ".bak";

                        string lSourcePath = lFilePath + "\\RealTimePOS\\" + pFilePath;
                        string lNewFilePath = lFilePath + "\\RealTimePOS\\" + pFilePath.Replace(".bin", lDateStamp);
                        File.Copy(lSourcePath, lNewFilePath);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any unexpected error, including a failed backup copy in the finally block, ends
                // in a resource restore.
                string lMessage = ex.Message;
                lReturn = RestoreEntitySetFromResource(pPersistenceManager, pFilePath, pRestoreStrategy);
            }

            return lReturn;
        }


        /// <summary>
        /// Loads Cache_HO.bin, written by SaveEntitySetToLocalFileAlt, using the MD5 hash of
        /// EntitySetEncryptionKey. It returns false when the ClearCacheOnStart marker exists, when
        /// the file is missing, or when the restore throws. Unlike the DES restore, it never falls
        /// back to the embedded resource.
        /// </summary>
        internal static bool RestoreEntitySetFromLocalFileAlt(PersistenceManager pPersistenceManager, string pFilePath, RestoreStrategy pRestoreStrategy)
        {

            DateTime lTimer = DateTime.Now;

            bool lReturn = true;

            string commonPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            commonPath += "\\RealTimePOS\\";

            string lFilePath = commonPath + "Cache_HO.bin";

            try
            {
                // The marker is checked before anything else. An error while checking is only
                // traced, and loading then continues.
                string lBackUpPath = commonPath + "ClearCacheOnStart.txt";

                if (File.Exists(lBackUpPath))
                {
                    TraceFns.WriteLineIf(Settings.DebugSettings.Default.CacheFile, "Skipping Load Cache File");
                    return false;
                    
                }

            }
            catch (Exception ex)
            {
                TraceFns.WriteLineIf(Settings.DebugSettings.Default.CacheFile, "Error Loading Cache File: " + ex.Message);
            }


           
                string lMessage;
                byte[] lEncryptKey;
                
                
                
                // No file means nothing was saved yet. The method returns false without tracing
                // and without the timing line at the end.
                if (!File.Exists(lFilePath))
                {
                    lMessage = "Unable to find the entity set '" + pFilePath + "'. This must first have been created during a connected session. " + Environment.NewLine + "Aborting.";
        
                    lReturn = false;
                    return lReturn;
                }
                try
                {
                    lEncryptKey = CryptoFns.MD5Hash(EntitySetEncryptionKey, Encoding.Default);

                    // When the debug LoadCache setting is false, this one call skips loading and
                    // turns the setting back on, so the next restore loads normally. lReturn is
                    // still true in that case.
                    if (Settings.DebugSettings.Default.LoadCache)
                        cPersistenceHelper.RestoreLocalCacheFile(pPersistenceManager, lEncryptKey, lFilePath);
                    else
                        Settings.DebugSettings.Default.LoadCache = true;

                    lReturn = true;

                }
                catch (Exception ex)
                {
                    TraceFns.WriteLineIf(Settings.DebugSettings.Default.CacheFile, ex.Message);
                    lReturn = false;

                    // try to backup the cache file so that the saving occurs next time to store a valid state
                    try
                    {
                        TraceFns.WriteLineIf(Settings.DebugSettings.Default.CacheFile, "Backing up Cache File");
                        // Same unpadded stamp as in the DES restore. "Cache_HO.bin" becomes
                        // "Cache_HO" followed by year, month, day, "-", hour, minute and ".bak".
                        String lDateStamp = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString();
                        lDateStamp = lDateStamp + "-" + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + ".bak";

                        string lSourcePath = lFilePath;
                        string lNewFilePath = lSourcePath.Replace(".bin",lDateStamp);
                        // File.Copy throws if a copy with the same stamp already exists, for
                        // example after two failures in the same minute. The empty catch then
                        // leaves only the earlier copy.
                        File.Copy(lSourcePath, lNewFilePath);
                    }
                    catch
                    {
                    }
                }

                // Elapsed time from entry is traced whenever the method gets past the missing-file
                // check.
                TraceFns.WriteLineIf(Settings.DebugSettings.Default.InitialLoad, "RestoreEntitySetAlt: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(lTimer)));

                return lReturn;
            
        }


        /// <summary>
        /// Restores the per-type files written by SaveEntitySetToLocalFileAlt2, walking
        /// FixPersistenceOrder so types load in the same order they were saved. It returns false
        /// early only for the ClearCacheOnStart marker or a missing CompanyInfo file. Otherwise the
        /// result is whatever the last type's attempt set.
        /// </summary>
        internal static bool RestoreEntitySetFromLocalFileAlt2(PersistenceManager pPersistenceManager, string pFilePath, RestoreStrategy pRestoreStrategy)
        {

            DateTime lTimer = DateTime.Now;

            bool lReturn = true;

            string commonPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            commonPath += "\\RealTimePOS\\Data_HO\\";

            string lFilePath = commonPath + "Cache_HO.bin";
            string lFilePre = "Cache_HO_";
            string lFilePost = ".bin";

            try
            {
                string lBackUpPath = commonPath + "ClearCacheOnStart.txt";

                if (File.Exists(lBackUpPath))
                {
                    TraceFns.WriteLineIf(Settings.DebugSettings.Default.CacheFile, "Skipping Load Cache File");
                    return false;
                    
                }

            }
            catch (Exception ex)
            {
                TraceFns.WriteLineIf(Settings.DebugSettings.Default.CacheFile, "Error Loading Cache File: " + ex.Message);
            }


           
            string lMessage;
            byte[] lEncryptKey;

            // Creates Data_HO if absent, so the per-type existence checks below run against a real
            // folder.
            if (!Directory.Exists(commonPath))
                Directory.CreateDirectory(commonPath);

            try
            {
                lEncryptKey = CryptoFns.MD5Hash(EntitySetEncryptionKey, Encoding.Default);

                EntityList<Entity> storeList = new EntityList<Entity>();
                IList<Type> lTypes = cPersistenceHelper.FixPersistenceOrder();

                for (int i = 0; i < lTypes.Count; i++)
                {
                    Type lType = lTypes[i];

               

                    string lSubFilePath =commonPath + lFilePre + lType.Name + lFilePost;

                    // Only a missing CompanyInfo file aborts the whole restore. For any other
                    // type, execution falls through to the restore attempt, and an exception there
                    // is handled by the catch below.
                    if (!File.Exists(lSubFilePath))
                    {
                        lMessage = "Unable to find the entity set '" + pFilePath + "'. This must first have been created during a connected session. " + Environment.NewLine + "Aborting.";

                       if (lType == typeof(CompanyInfo))
                            return false;
                    }


                    try
                    {

                        // The LoadCache skip applies to the first type reached only. That call
                        // sets the flag to true, so every later type in the loop loads. For
                        // example, with the flag false and three types, the first type is skipped
                        // and the other two are restored.
                        if (Settings.DebugSettings.Default.LoadCache)
                            cPersistenceHelper.RestoreLocalCacheFile(pPersistenceManager, lEncryptKey, lSubFilePath);
                        else
                            Settings.DebugSettings.Default.LoadCache = true;


                        // Each success overwrites lReturn. If type 2 fails and type 3 then
                        // succeeds, the method returns true.
                        lReturn = true;


                    }
                    catch (Exception ex)
                    {
                        TraceFns.WriteLineIf(Settings.DebugSettings.Default.CacheFile, ex.Message);
                        lReturn = false;


                        // try to backup the cache file so that the saving occurs next time to store a valid state
                        try
                        {
                            TraceFns.WriteLineIf(Settings.DebugSettings.Default.CacheFile, "Backing up Cache File");
                            String lDateStamp = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString();
                            lDateStamp = lDateStamp + "-" + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + ".bak";

                            string lSourcePath = lSubFilePath;
                            string lNewFilePath = lSourcePath.Replace(".bin", lDateStamp);
                            // Copies just the failing type's file, for example
                            // Cache_HO_CompanyInfo.bin becomes Cache_HO_CompanyInfo followed by
                            // the stamp.
                            File.Copy(lSourcePath, lNewFilePath);
                        }
                        catch
                        {
                        }
                    }
                }
            
            }
            catch
            {
            }

                TraceFns.WriteLineIf(Settings.DebugSettings.Default.InitialLoad, "RestoreEntitySetAlt2: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(lTimer)));

                return lReturn;
            
        }

        /// <summary>
        /// Same per-type restore as RestoreEntitySetFromLocalFileAlt2, but over EmployeeTypes only.
        /// It reads the same Data_HO files, so they must have been written by the Alt2 save. Its
        /// timing is traced under the Alt2 label.
        /// </summary>
        internal static bool RestoreEntitySetEmployee(PersistenceManager pPersistenceManager, string pFilePath, RestoreStrategy pRestoreStrategy)
        {

            DateTime lTimer = DateTime.Now;

            bool lReturn = true;

            string commonPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            commonPath += "\\RealTimePOS\\Data_HO\\";

            string lFilePre = "Cache_HO_";
            string lFilePost = ".bin";

            try
            {
                string lBackUpPath = commonPath + "ClearCacheOnStart.txt";

                if (File.Exists(lBackUpPath))
                {
                    TraceFns.WriteLineIf(Settings.DebugSettings.Default.CacheFile, "Skipping Load Cache File");
                    return false;

                }

            }
            catch (Exception ex)
            {
                TraceFns.WriteLineIf(Settings.DebugSettings.Default.CacheFile, "Error Loading Cache File: " + ex.Message);
            }



            string lMessage;
            byte[] lEncryptKey;

            if (!Directory.Exists(commonPath))
                Directory.CreateDirectory(commonPath);

            try
            {
                lEncryptKey = CryptoFns.MD5Hash(EntitySetEncryptionKey, Encoding.Default);

                EntityList<Entity> storeList = new EntityList<Entity>();
                IList<Type> lTypes = cPersistenceHelper.EmployeeTypes();

                for (int i = 0; i < lTypes.Count; i++)
                {
                    Type lType = lTypes[i];



                    string lSubFilePath = commonPath + lFilePre + lType.Name + lFilePost;

                    if (!File.Exists(lSubFilePath))
                    {
                        lMessage = "Unable to find the entity set '" + pFilePath + "'. This must first have been created during a connected session. " + Environment.NewLine + "Aborting.";

                        // The abort check names CompanyInfo, so it has an effect only if
                        // EmployeeTypes includes that type.
                        if (lType == typeof(CompanyInfo))
                            return false;
                    }


                    try
                    {

                        if (Settings.DebugSettings.Default.LoadCache)
                            cPersistenceHelper.RestoreLocalCacheFile(pPersistenceManager, lEncryptKey, lSubFilePath);
                        else
                            Settings.DebugSettings.Default.LoadCache = true;


                        lReturn = true;


                    }
                    catch (Exception ex)
                    {
                        TraceFns.WriteLineIf(Settings.DebugSettings.Default.CacheFile, ex.Message);
                        lReturn = false;


                        // try to backup the cache file so that the saving occurs next time to store a valid state
                        try
                        {
                            TraceFns.WriteLineIf(Settings.DebugSettings.Default.CacheFile, "Backing up Cache File");
                            String lDateStamp = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString();
                            lDateStamp = lDateStamp + "-" + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + ".bak";

                            string lSourcePath = lSubFilePath;
                            string lNewFilePath = lSourcePath.Replace(".bin", lDateStamp);
                            File.Copy(lSourcePath, lNewFilePath);
                        }
                        catch
                        {
                        }
                    }
                }

            }
            catch
            {
            }

            TraceFns.WriteLineIf(Settings.DebugSettings.Default.InitialLoad, "RestoreEntitySetAlt2: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(lTimer)));

            return lReturn;

        }


        /// <summary>
        /// Restores from the DES-encrypted base64 string kept in saved cache settings, using the
        /// same decryption as the file-based DES restore. An empty setting loads nothing and still
        /// returns true, while any decryption or restore error returns false.
        /// </summary>
        internal static bool RestoreEntitySetFromSettingString(PersistenceManager pPersistenceManager, string pFilePath, RestoreStrategy pRestoreStrategy)
        {
            bool lReturn = true;
            MemoryStream lMemStream = null;
            string lSourceString = null;
            byte[] dataBytes = null;

            try
            {
                if (Settings.SavedCacheSettings.Default.EncryptedContent != "")
                {
                    lSourceString = Settings.SavedCacheSettings.Default.EncryptedContent;
                    if (lSourceString == "")
                        return false;

                    dataBytes = System.Convert.FromBase64String(CryptoFns.SimpleDESDecrypt(lSourceString, EntitySetEncryptionKey));
                    lMemStream = new MemoryStream(dataBytes);

                    pPersistenceManager.RestoreEntitySet(lMemStream, pRestoreStrategy, true);
                }
            }
            catch
            {
                lReturn = false;
            }

            return lReturn;
        }

        /// <summary>
        /// Loads the Cache_Secondary resource embedded in the assembly. It is the last fallback for
        /// the DES file restore, so this data is what the manager holds when the local file cannot
        /// be read.
        /// </summary>
        internal static bool RestoreEntitySetFromResource(PersistenceManager pPersistenceManager, string pFilePath, RestoreStrategy pRestoreStrategy)
        {
            bool lReturn = true;
            MemoryStream lMemStream = null;
            try
            {
                 lMemStream = new MemoryStream(WindowsApplication2.Properties.Resources.Cache_Secondary);

                 pPersistenceManager.RestoreEntitySet(lMemStream, pRestoreStrategy, true);
            }
            catch 
            {
                lReturn = false;
            }

            return lReturn;
        }

        #endregion


        #endregion


        #region Application Wide Routines

        /// <summary>
        /// Despite the name, it only ensures the folder exists. It returns true if the folder is
        /// present or was created, and false after showing the exception message to the user.
        /// </summary>
        private static bool IsValidUserAppDataPath(string pFolderPath)
        {
            bool lReturn = false;

            try
            {
                if (!Directory.Exists(pFolderPath))
                {
                    Directory.CreateDirectory(pFolderPath);
                }
                lReturn = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                lReturn = false;
            }

            return lReturn;
        }


        #region Backup / Restore Database

        /// <summary>
        /// Runs a full BACKUP of the RealtimePOS database through master to filePath, which must be
        /// writable by the SQL Server service. Any failure, whether connecting, permissions or
        /// path, returns false with no detail.
        /// </summary>
        internal static bool BackUpDatabase(string aUserId, string aPassword, string aServer, string filePath)
        {
            string connectionString;
            connectionString = "Data Source=" + aServer + ";Password=" + aPassword + ";Persist Security Info=True;User ID=" + aUserId + ";Initial Catalog=master";
            try
            {
                string sqlCommand = "BACKUP DATABASE RealtimePOS TO DISK=@filePath";
                using (SqlConnection conn = new SqlConnection(connectionString))
                using (SqlCommand command = new SqlCommand(sqlCommand, conn))
                {
                    // The path is sent as a parameter, so it is never spliced into the command
                    // text.
                    command.Parameters.AddWithValue("@filePath", filePath);
                    conn.Open();
                    command.ExecuteNonQuery();
                    conn.Close();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Runs the creation script embedded as StoreMasterPOS.sql against master through SMO, then
        /// brings RealtimePOS online if the script created it. Failure returns false and stores the
        /// message in CreateDatabaseError. aDatabase is not used; the script and the lookup decide
        /// the database name.
        /// </summary>
        internal static bool CreateDatabase(string aUserId, string aPassword, string aServer,  string aDatabase)
        {
            TraceFns.WriteLineIf(true, "Attempting to create new Database.");

            string connectionString;
            connectionString = "Data Source=" + aServer + ";Password=" + aPassword + ";Persist Security Info=True;User ID=" + aUserId + ";Initial Catalog=master";

            SqlConnection connection = null;
            Microsoft.SqlServer.Management.Smo.Server server = null;
            Microsoft.SqlServer.Management.Smo.Database db = null;

            CreateDatabaseError = "";
            //===Create Database=====
            try
            {
                string createDBScript=String.Empty;
                //request script from resource file

                Stream sqlFile = Assembly.GetExecutingAssembly().GetManifestResourceStream("WindowsApplication2.Resources.StoreMasterPOS.sql");
                using (StreamReader reader = new StreamReader(sqlFile))
                {
                    createDBScript = reader.ReadToEnd();
                }

                connection = new SqlConnection(connectionString);
                server = new Microsoft.SqlServer.Management.Smo.Server(new Microsoft.SqlServer.Management.Common.ServerConnection(connection));
                // The whole script goes through SMO's ServerConnection in one call rather than
                // through a plain SqlCommand.
                server.ConnectionContext.ExecuteNonQuery(createDBScript);

                db = server.Databases["RealtimePOS"];
                // A script that creates no RealtimePOS database still counts as success.
                if (db != null)
                {
                    db.SetOnline();
                }

                return true;
            }
            catch (Exception ex)
            {
                
                CreateDatabaseError = ex.Message;
                return false;
            }
            finally
            {
                connection = null;
                server = null;
                db=null;
            }
        }
        

        /// <summary>
        /// Overwrites the existing RealtimePOS database from backUpFile. All three statements reuse
        /// one command and one connection, in a fixed order: switch to single-user with immediate
        /// rollback so the restore gets exclusive access, restore WITH REPLACE, then return to
        /// multi-user.
        /// </summary>
        internal static bool RestoreDatabase(string aUserId, string aPassword, string aServer,string backUpFile)
        {
            string connectionString;
            connectionString = "Data Source=" + aServer + ";Password=" + aPassword + ";Persist Security Info=True;User ID=" + aUserId + ";Initial Catalog=master";

            SqlConnection connection = null;
            SqlCommand command = null;
            Microsoft.SqlServer.Management.Smo.Server server = null;
            Microsoft.SqlServer.Management.Smo.Database db = null;
            try
            {
                connection = new SqlConnection(connectionString);

                //Killing all transactions so that we could be able to restore
                string killConnection = "ALTER DATABASE RealtimePOS SET Single_User WITH Rollback Immediate";
                string script = "restore database RealtimePOS from disk=@fileName with replace";
                command = new SqlCommand(script, connection);
                command.CommandType = CommandType.Text;
                command.CommandText = killConnection;

                // A freshly constructed connection is never open, so this check only guards the
                // Open call below.
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Open();
                //Initiate the kill connection query
                command.ExecuteNonQuery();

                //Initiate restore query
                command.CommandText = script;
                // The parameter is added only after the first statement has run, so it is attached
                // just to the restore statement and remains on the multi-user statement that
                // follows.
                command.Parameters.AddWithValue("@fileName", backUpFile);
                command.ExecuteNonQuery();

                // Open database for multi user access

                killConnection = "ALTER DATABASE RealtimePOS SET Multi_User";
                command.CommandText = killConnection;
                command.ExecuteNonQuery();


                //Close connection
                connection.Close();

                // SMO is given the now-closed connection so it can look up the restored database
                // and set it online.
                server = new Microsoft.SqlServer.Management.Smo.Server(new Microsoft.SqlServer.Management.Common.ServerConnection(connection));


                db = server.Databases["RealtimePOS"];
                db.SetOnline();
                server.Refresh();

                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                // Disposal runs on both success and failure. Any exception before this point has
                // already been turned into a false return.
                if (connection != null)
                    connection.Dispose();
                if (command != null)
                    command.Dispose();
                server = null;
                db = null;

            }

           
        }

        /// <summary>
        /// Restores RealtimePOS onto a server that does not have it yet. The MOVE clauses place the
        /// data and log files in the primary file folder of the first database SMO lists, named
        /// RealtimePOS.mdf and RealtimePOS_Log.ldf. The logical names in the backup must be
        /// RealtimePOS and RealtimePOS_log, or the restore fails and the method returns false.
        /// </summary>
        internal static bool RestoreDatabaseFromScrath(string aUserId, string aPassword, string aServer, string backUpFile)
        {
            string connectionString;
            connectionString = "Data Source=" + aServer + ";Password=" + aPassword + ";Persist Security Info=True;User ID=" + aUserId + ";Initial Catalog=master";

            try
            {
                string sql = "restore database RealtimePOS from disk=@fileName with move 'RealtimePOS' to @dbPath, move 'RealtimePOS_log' to @logPath";
                Microsoft.SqlServer.Management.Smo.Server server;
                Microsoft.SqlServer.Management.Smo.Database db;
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    server = new Microsoft.SqlServer.Management.Smo.Server(new Microsoft.SqlServer.Management.Common.ServerConnection(connection));
                    // Database index 0 is used only to learn the server's data folder. Nothing
                    // else is read from it.
                    db = server.Databases[0];
                    string dbPath = System.IO.Path.Combine(db.PrimaryFilePath, "RealtimePOS.mdf");
                    string dbLogPath = System.IO.Path.Combine(db.PrimaryFilePath, "RealtimePOS_Log.ldf");

                    using (SqlCommand cmd = new SqlCommand(sql, connection))
                    {
                        cmd.Parameters.AddWithValue("@fileName", backUpFile);
                        cmd.Parameters.AddWithValue("@dbPath", dbPath);
                        cmd.Parameters.AddWithValue("@logPath", dbLogPath);

                        if (connection.State == ConnectionState.Open)
                        {
                            connection.Close();
                        }

                        connection.Open();
                        cmd.ExecuteNonQuery();
                        connection.Close();
                    }
                    server.Refresh();
                    server = null;

                    // A new SMO server object is built after the restore so the collection
                    // includes the new RealtimePOS entry, which is then set online.
                    server = new Microsoft.SqlServer.Management.Smo.Server(new Microsoft.SqlServer.Management.Common.ServerConnection(connection));
                    db = null;
                    db= server.Databases["RealtimePOS"];
                    db.SetOnline();
                    db.Refresh();

                }
                server = null;
                db = null;
                return true;
            }
            catch
            {
                return false;
            }
        }





        #endregion

        /// <summary>
        /// Runs updateScript against aDatabase through SMO. Unlike the other database helpers, it
        /// rethrows every error to the caller instead of returning a status.
        /// </summary>
        internal static void UpgradeDB(string aUserId, string aPassword, string aServer,  string aDatabase , string updateScript)
        {

            // Here the catalog is aDatabase rather than master, so unqualified names in the script
            // resolve inside that database.
            string connectionString = "Data Source=" + aServer + ";Password=" + aPassword + ";Persist Security Info=True;User ID=" + aUserId + ";Initial Catalog=" + aDatabase;

            SqlConnection connection = null;
            Microsoft.SqlServer.Management.Smo.Server server = null;

            try
            {

                connection = new SqlConnection(connectionString);
                server = new Microsoft.SqlServer.Management.Smo.Server(new Microsoft.SqlServer.Management.Common.ServerConnection(connection));
                server.ConnectionContext.ExecuteNonQuery(updateScript);
                server.Refresh();

                TraceFns.WriteLineIf(true, "Change Script run successfully.");

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                connection = null;
                server = null;
               
            }
        }



        #endregion


    }
}
