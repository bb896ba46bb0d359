// Stand-in for IdeaBlade DevForce checkpoints (written from the program's calls only).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace IdeaBlade.Persistence
{
    public partial class PersistenceManager
    {
        /// <summary>The state of one row before its first change after a checkpoint.</summary>
        private sealed class RowSnapshot
        {
            public DataRowState State;
            public object[] Current;
            public object[] Original;
        }

        private readonly List<Dictionary<Entity, RowSnapshot>> mCheckpoints = new List<Dictionary<Entity, RowSnapshot>>();
        private bool mRollingBack;

        #region Checkpoints

        /// <summary>Starts a checkpoint; checkpoints nest.</summary>
        public void BeginCheckpoint()
        {
            lock (mLock)
            {
                mCheckpoints.Add(new Dictionary<Entity, RowSnapshot>());
            }
        }

        public bool IsCheckpointing
        {
            get { return mCheckpoints.Count > 0; }
        }

        /// <summary>Undoes every change made since the most recent checkpoint, and closes it.</summary>
        public void RollbackCheckpoint()
        {
            lock (mLock)
            {
                if (mCheckpoints.Count == 0)
                {
                    throw new InvalidOperationException("There is no checkpoint to roll back to.");
                }
                Dictionary<Entity, RowSnapshot> journal = mCheckpoints[mCheckpoints.Count - 1];
                mCheckpoints.RemoveAt(mCheckpoints.Count - 1);
                mRollingBack = true;
                try
                {
                    foreach (KeyValuePair<Entity, RowSnapshot> pair in journal)
                    {
                        Restore(pair.Key, pair.Value);
                    }
                }
                finally
                {
                    mRollingBack = false;
                }
            }
        }

        /// <summary>Closes every checkpoint without undoing anything.</summary>
        public void ClearCheckpoints()
        {
            lock (mLock)
            {
                mCheckpoints.Clear();
            }
        }

        private void JournalCapture(Entity pRow)
        {
            if (mCheckpoints.Count == 0 || mRollingBack)
            {
                return;
            }
            RowSnapshot snapshot = null;
            foreach (Dictionary<Entity, RowSnapshot> journal in mCheckpoints)
            {
                if (journal.ContainsKey(pRow))
                {
                    continue;
                }
                if (snapshot == null)
                {
                    snapshot = Snapshot(pRow);
                }
                journal.Add(pRow, snapshot);
            }
        }

        /// <summary>Saved rows are settled: a later rollback leaves them as saved.</summary>
        private void ForgetInCheckpoints(IEnumerable<Entity> pRows)
        {
            foreach (Dictionary<Entity, RowSnapshot> journal in mCheckpoints)
            {
                foreach (Entity row in pRows)
                {
                    journal.Remove(row);
                }
            }
        }

        private static RowSnapshot Snapshot(Entity pRow)
        {
            RowSnapshot s = new RowSnapshot();
            s.State = pRow.RowState;
            DataColumn[] columns = pRow.Table.Columns.Cast<DataColumn>().ToArray();
            if (pRow.HasVersion(DataRowVersion.Current))
            {
                s.Current = columns.Select(c => pRow[c, DataRowVersion.Current]).ToArray();
            }
            else if (pRow.HasVersion(DataRowVersion.Proposed))
            {
                s.Current = columns.Select(c => pRow[c, DataRowVersion.Proposed]).ToArray();
            }
            if (pRow.HasVersion(DataRowVersion.Original))
            {
                s.Original = columns.Select(c => pRow[c, DataRowVersion.Original]).ToArray();
            }
            return s;
        }

        private void Restore(Entity pRow, RowSnapshot pSnapshot)
        {
            if (pSnapshot.State == DataRowState.Detached)
            {
                if (pRow.RowState != DataRowState.Detached)
                {
                    DetachEntity(pRow, true);
                }
                return;
            }
            EnsureAttached(pRow, pSnapshot.Original ?? pSnapshot.Current);
            switch (pSnapshot.State)
            {
                case DataRowState.Unchanged:
                    SetValues(pRow, pSnapshot.Current);
                    pRow.AcceptChanges();
                    break;
                case DataRowState.Modified:
                    SetValues(pRow, pSnapshot.Original);
                    pRow.AcceptChanges();
                    SetValues(pRow, pSnapshot.Current);
                    if (pRow.RowState == DataRowState.Unchanged)
                    {
                        pRow.SetModified();
                    }
                    break;
                case DataRowState.Added:
                    if (pRow.RowState != DataRowState.Added)
                    {
                        pRow.AcceptChanges();
                        pRow.SetAdded();
                    }
                    SetValues(pRow, pSnapshot.Current);
                    break;
                case DataRowState.Deleted:
                    SetValues(pRow, pSnapshot.Original);
                    pRow.AcceptChanges();
                    pRow.Delete();
                    break;
            }
        }

        /// <summary>Puts a detached or deleted row back among the current rows with the given values.</summary>
        private void EnsureAttached(Entity pRow, object[] pValues)
        {
            if (pRow.RowState == DataRowState.Deleted)
            {
                pRow.RejectChanges();
            }
            if (pRow.RowState == DataRowState.Detached)
            {
                if (!pRow.HasVersion(DataRowVersion.Proposed))
                {
                    pRow.BeginEdit();
                }
                pRow.ItemArray = pValues;
                pRow.Table.Rows.Add(pRow);
                pRow.AcceptChanges();
                mDetached.Remove(pRow);
            }
        }

        private static void SetValues(Entity pRow, object[] pValues)
        {
            if (pValues == null)
            {
                return;
            }
            for (int i = 0; i < pValues.Length; i++)
            {
                if (!Equals(pRow[i], pValues[i]))
                {
                    pRow[i] = pValues[i];
                }
            }
        }

        #endregion
    }
}
