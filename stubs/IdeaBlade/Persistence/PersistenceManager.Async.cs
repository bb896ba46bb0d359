// Stand-in for IdeaBlade DevForce asynchronous fetches (written from the program's calls only).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;

namespace IdeaBlade.Persistence
{
    public partial class PersistenceManager
    {
        /// <summary>One asynchronous request, known by its user state (token).</summary>
        private sealed class AsyncRequest
        {
            public IEntityQuery Query;
            public QueryStrategy Strategy;
            public object UserState;
            public int Period;
            public SynchronizationContext Context;
            public bool Cancelled;
            public bool Running;
            public Timer Timer;
            /// <summary>Keys of the rows saves deleted since the fetch started.</summary>
            public HashSet<string> Deleted = new HashSet<string>();
        }

        private readonly Dictionary<object, AsyncRequest> mAsync = new Dictionary<object, AsyncRequest>();

        /// <summary>
        /// Raised on the thread that started the request (the UI thread) when an asynchronous fetch
        /// ends. With a period, the fetch repeats until a handler sets TimerInterval to 0.
        /// </summary>
        public event EventHandler<GetEntitiesCompletedEventArgs> GetEntitiesCompleted;

        #region Starting and cancelling

        public void GetEntitiesAsync<T>(IEntityQuery pQuery, QueryStrategy pStrategy, object pUserState) where T : Entity
        {
            GetEntitiesAsync<T>(pQuery, pStrategy, pUserState, 0);
        }

        public void GetEntitiesAsync<T>(IEntityQuery pQuery, QueryStrategy pStrategy, object pUserState, double pPeriodMs) where T : Entity
        {
            AsyncRequest request = new AsyncRequest();
            request.Query = pQuery;
            request.Strategy = pStrategy;
            request.UserState = pUserState;
            request.Period = (int)pPeriodMs;
            request.Context = SynchronizationContext.Current ?? new SynchronizationContext();
            object key = pUserState ?? request;
            lock (mAsync)
            {
                AsyncRequest previous;
                if (mAsync.TryGetValue(key, out previous))
                {
                    StopTimer(previous);
                    previous.Cancelled = true;
                }
                mAsync[key] = request;
            }
            Start(request);
        }

        /// <summary>Cancels the request with this token; its completion reports Cancelled.</summary>
        public void CancelAsync(object pUserState)
        {
            AsyncRequest request;
            lock (mAsync)
            {
                if (pUserState == null || !mAsync.TryGetValue(pUserState, out request))
                {
                    return;
                }
                mAsync.Remove(pUserState);
                request.Cancelled = true;
                if (request.Running)
                {
                    return;
                }
                StopTimer(request);
            }
            request.Context.Post(s => Complete(request, null, null), null);
        }

        private static void StopTimer(AsyncRequest pRequest)
        {
            if (pRequest.Timer != null)
            {
                pRequest.Timer.Dispose();
                pRequest.Timer = null;
            }
        }

        #endregion

        #region Running

        private void Start(AsyncRequest pRequest)
        {
            lock (mAsync)
            {
                pRequest.Running = true;
                pRequest.Deleted.Clear();
            }
            ThreadPool.QueueUserWorkItem(s =>
            {
                FetchResult fetched = null;
                Exception error = null;
                if (!pRequest.Cancelled && pRequest.Strategy != QueryStrategy.CacheOnly && mConnected)
                {
                    try
                    {
                        fetched = Fetch(pRequest.Query);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                }
                pRequest.Context.Post(x => Complete(pRequest, fetched, error), null);
            });
        }

        /// <summary>Runs on the caller's thread: merges the rows, raises the event, repeats if asked.</summary>
        private void Complete(AsyncRequest pRequest, FetchResult pFetched, Exception pError)
        {
            lock (mAsync)
            {
                pRequest.Running = false;
            }
            EntityList<Entity> entities = new EntityList<Entity>();
            if (!pRequest.Cancelled && pError == null)
            {
                try
                {
                    if (pFetched != null)
                    {
                        DropDeleted(pFetched, pRequest.Deleted);
                        entities.AddRange(Merge(pFetched, MergeStrategy.PreserveChanges));
                    }
                    else
                    {
                        entities.AddRange(RunQuery(pRequest.Query, QueryStrategy.CacheOnly));
                    }
                }
                catch (Exception ex)
                {
                    pError = ex;
                }
            }
            if (pError != null)
            {
                RaiseServerError(new PersistenceServerException(pError.Message, pError));
            }
            GetEntitiesCompletedEventArgs args = new GetEntitiesCompletedEventArgs(entities, pError, pRequest.Cancelled,
                pRequest.UserState, pRequest.Period);
            EventHandler<GetEntitiesCompletedEventArgs> handler = GetEntitiesCompleted;
            if (handler != null)
            {
                handler(this, args);
            }
            lock (mAsync)
            {
                if (pRequest.Cancelled || args.TimerInterval <= 0)
                {
                    object key = pRequest.UserState ?? pRequest;
                    AsyncRequest current;
                    if (mAsync.TryGetValue(key, out current) && current == pRequest)
                    {
                        mAsync.Remove(key);
                    }
                    return;
                }
                pRequest.Period = args.TimerInterval;
                pRequest.Timer = new Timer(s =>
                {
                    lock (mAsync)
                    {
                        StopTimer(pRequest);
                        if (pRequest.Cancelled)
                        {
                            return;
                        }
                    }
                    Start(pRequest);
                }, null, args.TimerInterval, Timeout.Infinite);
            }
        }

        /// <summary>A save deleted these rows: the fetches under way may have read them before and leave them out.</summary>
        private void NoteDeleted(List<Entity> pRows)
        {
            lock (mAsync)
            {
                foreach (AsyncRequest request in mAsync.Values.Where(r => r.Running))
                {
                    foreach (Entity row in pRows.Where(r => r.RowState == DataRowState.Deleted && r.Table.PrimaryKey.Length > 0))
                    {
                        request.Deleted.Add(RowKey(row.Table, c => row[c, DataRowVersion.Original]));
                    }
                }
            }
        }

        /// <summary>Leaves out of the fetched rows those a save deleted after the fetch read them.</summary>
        private void DropDeleted(FetchResult pFetched, HashSet<string> pDeleted)
        {
            if (pDeleted.Count == 0)
            {
                return;
            }
            foreach (FetchedRows rows in pFetched.Spans.Concat(new[] { pFetched.Main }))
            {
                DataTable table = GetTable(rows.Info.EntityType);
                rows.Rows.RemoveAll(v => pDeleted.Contains(RowKey(table, c => Entity.ToStorage(v[c.Ordinal], c.DataType))));
            }
        }

        private static string RowKey(DataTable pTable, Func<DataColumn, object> pValue)
        {
            return pTable.TableName + "\u0001" + string.Join("\u0001", pTable.PrimaryKey.Select(pValue));
        }

        #endregion
    }
}
