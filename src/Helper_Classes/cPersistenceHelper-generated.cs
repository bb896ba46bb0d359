/*
 * Builds IdeaBlade RdbQuery objects for receipts, receiving, sales orders, vendors, monthly totals
 * and zip codes, and runs them through a caller-supplied PersistenceManager. Most of these queries
 * run with QueryStrategy.CacheOnly, so they see only entities already in that manager's cache and
 * never the database. The shared clause properties are rebuilt on every read, so each query gets
 * its own clause object holding the company code current at that moment. The date properties turn
 * DateTime.Today into bounds for the Between clauses. The cache-file methods write the manager's
 * entity set through GZip and AES into a file and read it back the same way, and restoring one
 * fills the cache that the CacheOnly queries search.
 */
namespace WindowsApplication2.Helper_Classes {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Linq;
    using IdeaBlade.Persistence;
    using IdeaBlade.Persistence.Rdb;
    using IdeaBlade.Verification;
    using Model;

    public partial class cPersistenceHelper {

        /// <summary>
        /// Returns an EntityList of ReceiptHeader.
        /// </summary>
        public static EntityList<ReceiptHeader> GetReceiptHeader_SaleDate(PersistenceManager pPersMgr,DateTime pStartTime , DateTime pEndTime ) {
            // Clauses added to one RdbQuery are combined with AND, so a header must match both the
            // company and the date range.
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptHeader));
            // The company code here comes from the current user cast to EmployeeDataRow rather
            // than from CompanyCodeClause. The cast throws InvalidCastException if the current
            // user is some other type.
            rdbQuery.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            rdbQuery.AddClause("ReceiptDateTime", EntityQueryOp.Between, pStartTime, pEndTime);
            // The span tells the query to bring each header's ReceiptDetail rows along with it, so
            // callers can walk the details without a second query.
            rdbQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            // CacheOnly searches only entities already held by pPersMgr. If nothing was fetched or
            // restored into it, the list comes back empty rather than going to the database.
            return pPersMgr.GetEntities<ReceiptHeader>(rdbQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Returns an EntityList of ReceiptHeader.
        /// </summary>
        public static EntityList<ReceiptHeader> GetReceiptHeader_Wkst(PersistenceManager pPersMgr, string pLocationId, DateTime pStart, DateTime pEnd, QueryStrategy queryStrategy) {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptHeader));
            rdbQuery.AddClause(CompanyCodeClause);
            // LocationId and the date range narrow the company's receipts to one location's window
            // before the receipt type filter is applied.
            rdbQuery.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);
            rdbQuery.AddClause("ReceiptDateTime", EntityQueryOp.Between, pStart, pEnd);
            // ReceiptTypeClause keeps only rows whose ReceiptType is in ReceiptTypeSaleReturn,
            // that is 0 or 1.
            rdbQuery.AddClause(ReceiptTypeClause);
            // Unlike most methods here, the caller picks the QueryStrategy, so this query can
            // reach the database when the chosen strategy allows it.
            return pPersMgr.GetEntities<ReceiptHeader>(rdbQuery, queryStrategy);
        }

        /// <summary>
        /// Returns an EntityList of ReceiptTender.
        /// </summary>
        public static EntityList<ReceiptTender> GetReceiptTender(PersistenceManager pPersMgr, string pLocationId, Int64? pReceiptNum) {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptTender));
            rdbQuery.AddClause(CompanyCodeClause);
            rdbQuery.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);
            rdbQuery.AddClause("ReceiptNum", EntityQueryOp.EQ, pReceiptNum);
            return pPersMgr.GetEntities<ReceiptTender>(rdbQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Returns an EntityList of ReceiptTender.
        /// </summary>
        public static EntityList<ReceiptTender> GetReceiptTender_byDate(PersistenceManager pPersMgr, DateTime? pStart, DateTime? pEnd) {
            var rdbQuery = new RdbQuery(typeof(ReceiptTender));
            rdbQuery.AddClause(CompanyCodeClause);
            // The subquery follows the ReceiptHeader_ReceiptTender relation, so a tender is kept
            // only when its related header's ReceiptDateTime falls in the range. The tender's own
            // columns carry no date filter.
            var subquery = rdbQuery.AddSubquery(EntityRelations.ReceiptHeader_ReceiptTender);
            // This uses the generated EntityColumn instead of a string name, so removing that
            // member breaks the build rather than the query at run time.
            subquery.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<ReceiptTender>(rdbQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Returns an EntityList of ReceivingDetail.
        /// </summary>
        public static EntityList<ReceivingDetail> GetReceivingDetail(PersistenceManager pPersMgr, ArrayList pGroupIds, DateTime? startDate, DateTime? endDate) {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceivingDetail));
            // In matches any group id in the list. The overloads that take a single Int64? use EQ
            // instead, and the last of them also narrows the result to one ItemNum.
            rdbQuery.AddClause("InvGroupId", EntityQueryOp.In, pGroupIds);
            rdbQuery.AddClause("ReceiveDateTime", EntityQueryOp.Between, startDate, endDate);
            return pPersMgr.GetEntities<ReceivingDetail>(rdbQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Returns an EntityList of ReceivingDetail.
        /// </summary>
        public static EntityList<ReceivingDetail> GetReceivingDetail(PersistenceManager pPersMgr, Int64? pGroupId, DateTime? startDate, DateTime? endDate) {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceivingDetail));
            rdbQuery.AddClause("InvGroupId", EntityQueryOp.EQ, pGroupId);
            rdbQuery.AddClause("ReceiveDateTime", EntityQueryOp.Between, startDate, endDate);
            return pPersMgr.GetEntities<ReceivingDetail>(rdbQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Returns an EntityList of ReceivingDetail.
        /// </summary>
        public static EntityList<ReceivingDetail> GetReceivingDetail(PersistenceManager pPersMgr, Int64? pGroupId, DateTime? startDate, DateTime? endDate, Int64? pItemNum) {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceivingDetail));
            rdbQuery.AddClause("InvGroupId", EntityQueryOp.EQ, pGroupId);
            rdbQuery.AddClause("ReceiveDateTime", EntityQueryOp.Between, startDate, endDate);
            // This adds a third AND condition, so only receipts of that one item within the group
            // and date range are returned.
            rdbQuery.AddClause("ItemNum", EntityQueryOp.EQ, pItemNum);
            return pPersMgr.GetEntities<ReceivingDetail>(rdbQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Returns an EntityList of ReceivingDetail.
        /// </summary>
        public static EntityList<ReceivingDetail> GetReceivingDetail_ReceiveNum(PersistenceManager pPersMgr, string pLocationId, Int64? pReceiveNum) {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceivingDetail));
            // Matching rests on location and receiving number alone; no company clause is added to
            // this query.
            rdbQuery.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);
            rdbQuery.AddClause("ReceivingNum", EntityQueryOp.EQ, pReceiveNum);
            return pPersMgr.GetEntities<ReceivingDetail>(rdbQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Returns an EntityList of ReceivingDetail.
        /// </summary>
        public static EntityList<ReceivingDetail> GetReceivingDetail_StoreItem(PersistenceManager pPersMgr, Int64? pInvGroupId, Int64? pItemNum) {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceivingDetail));
            rdbQuery.AddClause("ItemNum", EntityQueryOp.EQ, pItemNum);
            rdbQuery.AddClause("InvGroupId", EntityQueryOp.EQ, pInvGroupId);
            return pPersMgr.GetEntities<ReceivingDetail>(rdbQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Returns an EntityList of ReceivingHeader.
        /// </summary>
        public static EntityList<ReceivingHeader> GetReceivingHeader(PersistenceManager pPersMgr, ArrayList pStoreIds, DateTime? pStart, DateTime? pEnd) {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceivingHeader));
            // pStoreIds is matched with In against LocationId, so passing several ids returns
            // receiving headers for all of those locations within the date range.
            rdbQuery.AddClause("LocationId", EntityQueryOp.In, pStoreIds);
            rdbQuery.AddClause("ReceiveDateTime", EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<ReceivingHeader>(rdbQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Returns an EntityList of ReceivingHeader.
        /// </summary>
        public static EntityList<ReceivingHeader> GetReceivingHeader_byIndex(PersistenceManager pPersMgr, String pLocationId, Int64? pPoNum) {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceivingHeader));
            rdbQuery.AddClause("PONum", EntityQueryOp.EQ, pPoNum);
            rdbQuery.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);
            return pPersMgr.GetEntities<ReceivingHeader>(rdbQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Returns an EntityList of SOHeader.
        /// </summary>
        public static EntityList<SOHeader> GetSOHeader(PersistenceManager pPersMgr, ArrayList pLocIds, DateTime? pStart, DateTime? pEnd) {
            RdbQuery rdbQuery = new RdbQuery(typeof(SOHeader));
            // Same pattern as GetReceivingHeader, but the range is applied to the order's
            // OrderDate.
            rdbQuery.AddClause("LocationId", EntityQueryOp.In, pLocIds);
            rdbQuery.AddClause("OrderDate", EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<SOHeader>(rdbQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Returns an EntityList of SOHeader.
        /// </summary>
        public static EntityList<SOHeader> GetSOHeader_byPaymentDate(PersistenceManager pPersMgr, DateTime? pStart, DateTime? pEnd) {
            var rdbQuery = new RdbQuery(typeof(SOHeader));
            rdbQuery.AddClause(CompanyCodeClause);
            // A sales order header is returned when an SOPayment linked through SOHeader_SOPayment
            // has a PaymentDate in the range. The order's own dates are not checked.
            var subQuery = rdbQuery.AddSubquery(EntityRelations.SOHeader_SOPayment);
            subQuery.AddClause("PaymentDate", EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<SOHeader>(rdbQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Returns an EntityList of SOPayment. 
        /// </summary>
        public static EntityList<SOPayment> GetSOPayment_Wkst(PersistenceManager pPersMgr, ArrayList pLocation, DateTime? pStart, DateTime? pEnd) {
            var rdbQuery = new RdbQuery(typeof(SOPayment));
            rdbQuery.AddClause(CompanyCodeClause);
            // Unlike GetSOPayment_byDate, this also restricts LocationId to the listed locations.
            rdbQuery.AddClause("LocationId", EntityQueryOp.In, pLocation);
            rdbQuery.AddClause("PaymentDate", EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<SOPayment>(rdbQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Returns an EntityList of SOPayment.
        /// </summary>
        public static EntityList<SOPayment> GetSOPayment_byDate(PersistenceManager pPersMgr, DateTime? pStart, DateTime? pEnd) {
            var rdbQuery = new RdbQuery(typeof(SOPayment));
            rdbQuery.AddClause(CompanyCodeClause);
            rdbQuery.AddClause("PaymentDate", EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<SOPayment>(rdbQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Returns an EntityList of SOPayment.
        /// </summary>
        public static EntityList<SOPayment> GetSOPayment_byDateAlt(PersistenceManager pPersMgr, DateTime? pStart, DateTime? pEnd) {
            var rdbQuery = new RdbQuery(typeof(SOPayment));
            rdbQuery.AddClause(CompanyCodeClause);
            var subQuery1 = rdbQuery.AddSubquery(EntityRelations.SOHeader_SOPayment);
            var subQuery2 = subQuery1.AddSubquery(EntityRelations.SOHeader_SOPayment);
            subQuery2.AddClause("PaymentDate", EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<SOPayment>(rdbQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Returns an EntityList of Vendor.By Index.
        /// </summary>
        public static EntityList<Vendor> GetVendor_All(PersistenceManager pPersMgr) {
            RdbQuery rdbQuery = new RdbQuery(typeof(Vendor));
            rdbQuery.AddClause(CompanyCodeClause);
            // Results are sorted ascending by the Company column.
            rdbQuery.AddOrderBy(VendorDataRow.CompanyEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<Vendor>(rdbQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Returns an EntityList of Vendor.By Index.
        /// </summary>
        public static EntityList<Vendor> GetVendor_Inactive(PersistenceManager pPersMgr, bool? pInactive = null) {
            RdbQuery rdbQuery = new RdbQuery(typeof(Vendor));
            rdbQuery.AddClause(CompanyCodeClause);
            // pInactive goes straight into an EQ clause. With the default null, the clause
            // compares Inactive against null, the same comparison InactiveNullClause builds.
            rdbQuery.AddClause("Inactive", EntityQueryOp.EQ, pInactive);
            rdbQuery.AddOrderBy(VendorDataRow.CompanyEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<Vendor>(rdbQuery, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Returns an EntityList of WkstMothlyTotal.By Index
        /// </summary>
        public static EntityList<WkstMothlyTotal> GetWkstMothlyTotal(PersistenceManager pPersMgr, DateTime? pStart, DateTime? pEnd, QueryStrategy pStrategy) {
            RdbQuery rdbQuery = new RdbQuery(typeof(WkstMothlyTotal));
            rdbQuery.AddClause(CompanyCodeClause);
            // MonthStart is filtered with Between, so passing StartOfYear and EndOfYear selects
            // the rows whose MonthStart falls in the current year.
            rdbQuery.AddClause("MonthStart", EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<WkstMothlyTotal>(rdbQuery, pStrategy);
        }

        /// <summary>
        /// Returns an EntityList of ZipCodes.By Index
        /// </summary>
        public static EntityList<ZipCodes> GetZipCodes(PersistenceManager pPersMgr, String city, String state, String zip, QueryStrategy queryStrategy) {
            RdbQuery rdbQuery = new RdbQuery(typeof(ZipCodes));
            // The three clauses apply together, so a row must match zip, city and state at once.
            rdbQuery.AddClause("Zip", EntityQueryOp.EQ, zip);
            rdbQuery.AddClause("City", EntityQueryOp.EQ, city);
            rdbQuery.AddClause("State", EntityQueryOp.EQ, state);
            return pPersMgr.GetEntities<ZipCodes>(rdbQuery, queryStrategy);
        }

        /// <summary>
        /// Returns the max legth of an entity property.
        /// </summary>
        public static int GetMaxStringLengthAttribute(Type entityType, string propertyName) {
            // GetProperty returns null when the type has no public property by that name, and the
            // next line then throws NullReferenceException.
            var property = entityType.GetProperty(propertyName);
            // First throws InvalidOperationException when the property carries no
            // StringLengthVerifierAttribute. Inherited attributes are not searched because the
            // second argument is false.
            StringLengthVerifierAttribute att = (StringLengthVerifierAttribute) property.GetCustomAttributes(typeof(StringLengthVerifierAttribute), false).First();
            return att.MaxValue;
        }

        /// <summary>
        /// This clause is built anew on each read from cCompany.CompanyCode at that moment. A query
        /// therefore picks up a changed company, and no two queries share one clause instance.
        /// </summary>
        public static EntityQueryClause CompanyCodeClause {
            get {
                return new EntityQueryClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
            }
        }

        /// <summary>
        /// Each Inactive property returns a new clause on every read, so callers can add it to any
        /// query without sharing state with other queries.
        /// </summary>
        public static EntityQueryClause InactiveFalseClause {
            get {
                return new EntityQueryClause("Inactive", EntityQueryOp.EQ, false);
            }
        }

        public static EntityQueryClause InactiveTrueClause {
            get {
                return new EntityQueryClause("Inactive", EntityQueryOp.EQ, true);
            }
        }

        /// <summary>
        /// Compares Inactive with null through EQ, the same clause GetVendor_Inactive builds when
        /// it is called with no argument.
        /// </summary>
        public static EntityQueryClause InactiveNullClause {
            get {
                return new EntityQueryClause("Inactive", EntityQueryOp.EQ, null);
            }
        }

        /// <summary>
        /// Pairs the In operator with ReceiptTypeSaleReturn so that ReceiptType 0 or 1 matches;
        /// GetReceiptHeader_Wkst relies on this clause.
        /// </summary>
        public static EntityQueryClause ReceiptTypeClause {
            get {
                return new EntityQueryClause("ReceiptType", EntityQueryOp.In, ReceiptTypeSaleReturn);
            }
        }

        /// <summary>
        /// Matches only ReceiptType 3, a value outside ReceiptTypeSaleReturn, so it selects
        /// receipts that ReceiptTypeClause leaves out.
        /// </summary>
        public static EntityQueryClause ReceiptTypeVoidClause {
            get {
                return new EntityQueryClause("ReceiptType", EntityQueryOp.EQ, 3);
            }
        }

        /// <summary>
        /// Matches only ReceiptType 4, which is also outside the 0 and 1 held by
        /// ReceiptTypeSaleReturn.
        /// </summary>
        public static EntityQueryClause ReceiptTypeLossesClause {
            get {
                return new EntityQueryClause("ReceiptType", EntityQueryOp.EQ, 4);
            }
        }

        /// <summary>
        /// Each read returns a fresh ArrayList of boxed ints, so a caller that adds to it cannot
        /// change what the next query receives.
        /// </summary>
        public static ArrayList ReceiptTypeSaleReturn {
            get {
                return new ArrayList() { 0, 1 };
            }
        }

        /// <summary>
        /// Returns the most recent Sunday at midnight, counting today. Each weekday steps back by
        /// its distance from Sunday: a Wednesday moves back 3 days, and a Sunday stays put.
        /// </summary>
        public static DateTime StartOfWeek {
            get {
                var today = DateTime.Today;
                try {
                    switch (today.DayOfWeek) {
                        case DayOfWeek.Friday:
                            today = today.AddDays(-5);
                            break;
                        case DayOfWeek.Monday:
                            today = today.AddDays(-1);
                            break;
                        case DayOfWeek.Saturday:
                            today = today.AddDays(-6);
                            break;
                        case DayOfWeek.Sunday:
                            break;
                        case DayOfWeek.Thursday:
                            today = today.AddDays(-4);
                            break;
                        case DayOfWeek.Tuesday:
                            today = today.AddDays(-2);
                            break;
                        case DayOfWeek.Wednesday:
                            today = today.AddDays(-3);
                            break;
                        default:
                            break;
                    }
                }
                catch { }
                return today;
            }
        }

        /// <summary>
        /// Day 1 of the current month at midnight, the lower bound that pairs with EndOfMonth.
        /// </summary>
        public static DateTime StartOfMonth {
            get {
                return new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            }
        }

        public static DateTime StartOfYear {
            get {
                return new DateTime(DateTime.Today.Year, 1, 1);
            }
        }

        /// <summary>
        /// Takes today's month in the previous year. Day 1 exists in every month, so this never
        /// fails the way a Feb 29 date moved back a year would.
        /// </summary>
        public static DateTime StartOfMonthLastYear {
            get {
                return new DateTime(DateTime.Today.Year - 1, DateTime.Today.Month, 1);
            }
        }

        public static DateTime StartOfLastYear {
            get {
                return new DateTime(DateTime.Today.Year - 1, 1, 1);
            }
        }

        /// <summary>
        /// Starts at the first of next month and steps back one millisecond. In March this yields
        /// March 31 23:59:59.999, and AddMonths carries December into January of the next year.
        /// </summary>
        public static DateTime EndOfMonth {
            get {
                DateTime d = StartOfMonth.AddMonths(1);
                d = d.AddMilliseconds(-1);
                return d;
            }
        }

        /// <summary>
        /// Steps back one millisecond from January 1 of next year, giving December 31 23:59:59.999.
        /// Between with StartOfYear then covers the whole year without reaching the next one.
        /// </summary>
        public static DateTime EndOfYear {
            get {
                DateTime d = new DateTime(DateTime.Today.Year + 1, 1, 1);
                d = d.AddMilliseconds(-1);
                return d;
            }
        }

        /// <summary>
        /// Writes the manager's entity set to filename as GZip output inside AES encryption.
        /// FileMode.Create overwrites any file that already exists.
        /// </summary>
        public static void StoreLocalCacheFile(PersistenceManager pPersMgr, byte[] key, String filename) {
            // The same byte array serves as Key and IV. AES keys must be 16, 24 or 32 bytes and
            // the IV setter accepts only the 16-byte block size, so only a 16-byte key gets past
            // both setters.
            var decryptor = new System.Security.Cryptography.AesManaged {
                Key = key,
                IV = key
            };
            // The streams nest as file, then CryptoStream, then GZipStream. Disposal runs
            // innermost first, so GZip writes its trailer into the crypto stream, which then
            // writes its final padded block before the file closes; reordering them would leave a
            // file RestoreLocalCacheFile cannot read.
            using (var ofs = new System.IO.FileStream(filename, System.IO.FileMode.Create)) {
                using (var cs = new System.Security.Cryptography.CryptoStream(
                    ofs, decryptor.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write)) {
                    using (var gz = new System.IO.Compression.GZipStream(cs, System.IO.Compression.CompressionMode.Compress)) {
                        pPersMgr.SaveEntitySet(gz, true);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the same file layout as StoreLocalCacheFile, so either restore method can read
        /// its output with the same key.
        /// </summary>
        public static void StoreLocalCacheFileAlt(PersistenceManager pPersMgr, byte[] key, String filename) {
            var decryptor = new System.Security.Cryptography.AesManaged {
                Key = key,
                IV = key
            };
            using (var ofs = new System.IO.FileStream(filename, System.IO.FileMode.Create)) {
                using (var cs = new System.Security.Cryptography.CryptoStream(
                    ofs, decryptor.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write)) {
                    using (var gz = new System.IO.Compression.GZipStream(cs, System.IO.Compression.CompressionMode.Compress)) {
                        pPersMgr.SaveEntitySet(gz, true);
                    }
                }
            }
        }

        /// <summary>
        /// Same stream stack and key rule as the overload above, but only the entities in pList are
        /// saved, not the manager's whole entity set.
        /// </summary>
        public static void StoreLocalCacheFile(PersistenceManager pPersMgr, byte[] key, String filename, EntityList<Entity> pList) {
            var decryptor = new System.Security.Cryptography.AesManaged {
                Key = key,
                IV = key
            };
            using (var ofs = new System.IO.FileStream(filename, System.IO.FileMode.Create)) {
                using (var cs = new System.Security.Cryptography.CryptoStream(
                    ofs, decryptor.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write)) {
                    using (var gz = new System.IO.Compression.GZipStream(cs, System.IO.Compression.CompressionMode.Compress)) {
                        pPersMgr.SaveEntitySet(pList, gz, true);
                    }
                }
            }
        }

        /// <summary>
        /// Reverses the write path: the file goes through AES decryption and GZip decompression
        /// into RestoreEntitySet on pPersMgr. FileMode.Open throws FileNotFoundException when the
        /// file is absent.
        /// </summary>
        public static void RestoreLocalCacheFile(PersistenceManager pPersMgr, byte[] key, String filename) {
            var decryptor = new System.Security.Cryptography.AesManaged {
                Key = key,
                IV = key
            };
            using (var ofs = new System.IO.FileStream(filename, System.IO.FileMode.Open)) {
                using (var cs = new System.Security.Cryptography.CryptoStream(
                        ofs, decryptor.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read)) {
                    using (var gz = new System.IO.Compression.GZipStream(cs, System.IO.Compression.CompressionMode.Decompress)) {
                        // Restored entities land in pPersMgr's cache, which is where the CacheOnly
                        // queries in this class search.
                        pPersMgr.RestoreEntitySet(gz, RestoreStrategy.Normal, true);
                    }
                }
            }
        }

        /// <summary>
        /// Same read path as RestoreLocalCacheFile, so output from any of the store methods can be
        /// read here with the matching key.
        /// </summary>
        public static void RestoreLocalCacheFileAlt(PersistenceManager pPersMgr, byte[] key, String filename) {
            var decryptor = new System.Security.Cryptography.AesManaged {
                Key = key,
                IV = key
            };
            using (var ofs = new System.IO.FileStream(filename, System.IO.FileMode.Open)) {
                using (var cs = new System.Security.Cryptography.CryptoStream(
                        ofs, decryptor.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read)) {
                    using (var gz = new System.IO.Compression.GZipStream(cs, System.IO.Compression.CompressionMode.Decompress)) {
                        pPersMgr.RestoreEntitySet(gz, RestoreStrategy.Normal, true);
                    }
                }
            }
        }
    }
}
