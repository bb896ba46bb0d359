// Stand-in for IdeaBlade DevForce enums, results, options, exceptions and event arguments (written from the program's calls only).
using System;
using System.Collections.Generic;

namespace IdeaBlade.Persistence
{
    #region Enums

    public enum EntityQueryOp
    {
        EQ,
        NE,
        GT,
        GE,
        LT,
        LE,
        Between,
        In,
        StartsWith,
        EndsWith,
        Contains,
        Like,
        IsNull,
        IsNotNull
    }

    public enum EntityBooleanOp
    {
        And,
        Or,
        Not
    }

    public enum QueryStrategy
    {
        Normal,
        CacheOnly,
        DataSourceOnly
    }

    public enum MergeStrategy
    {
        PreserveChanges,
        OverwriteChanges,
        OkIfExists,
        OverwriteChangesIgnoreDeletes
    }

    public enum RestoreStrategy
    {
        Normal
    }

    /// <summary>
    /// Callers in different forms compare with different names for "the data source answers";
    /// here they are all the same value.
    /// </summary>
    public enum DataSourceKeyStatus
    {
        NotAvailable = 0,
        Available = 1,
        Success = 1,
        Ready = 1,
        Valid = 1,
        IsADefault = 1
    }

    public enum PersistenceServiceOption
    {
        None,
        UseDefault
    }

    public enum QueryDirection
    {
        ToChildren,
        ToParents
    }

    #endregion

    #region Save results and options

    public class SaveOptions
    {
        public SaveOptions()
        {
            PersistenceOrder = new List<Type>();
            UpdateBatchSize = 1;
        }

        public List<Type> PersistenceOrder { get; set; }

        public int UpdateBatchSize { get; set; }
    }

    public class SaveResult
    {
        internal SaveResult(bool pOk, IList<Entity> pEntitiesWithErrors, Exception pException, IList<Entity> pSavedEntities)
        {
            Ok = pOk;
            EntitiesWithErrors = pEntitiesWithErrors;
            Exception = pException;
            SavedEntities = pSavedEntities;
        }

        public bool Ok { get; private set; }

        /// <summary>Null on success.</summary>
        public IList<Entity> EntitiesWithErrors { get; private set; }

        public Exception Exception { get; private set; }

        public IList<Entity> SavedEntities { get; private set; }
    }

    /// <summary>The exception a save result carries; its text is its message only.</summary>
    internal class SaveFailure : Exception
    {
        public SaveFailure(string pMessage, Exception pInner) : base(pMessage, pInner)
        {
        }

        public override string ToString()
        {
            return Message;
        }
    }

    #endregion

    #region Exceptions

    public class PersistenceManagerSaveException : Exception
    {
        public PersistenceManagerSaveException(SaveResult pSaveResult)
            : base(pSaveResult.Exception == null ? "Save failed" : pSaveResult.Exception.Message, pSaveResult.Exception)
        {
            SaveResult = pSaveResult;
        }

        public SaveResult SaveResult { get; private set; }
    }

    public class PersistenceServerException : Exception
    {
        public PersistenceServerException(string pMessage) : base(pMessage)
        {
        }

        public PersistenceServerException(string pMessage, Exception pInner) : base(pMessage, pInner)
        {
        }
    }

    #endregion

    #region Event arguments

    public class PersistenceServerErrorEventArgs : EventArgs
    {
        public PersistenceServerErrorEventArgs(Exception pException)
        {
            Exception = pException;
        }

        public Exception Exception { get; private set; }

        public bool Handled { get; set; }
    }

    public class EntityFetchingEventArgs : EventArgs
    {
        public EntityFetchingEventArgs(IEntityQuery pQuery)
        {
            Query = pQuery;
        }

        public IEntityQuery Query { get; private set; }
    }

    public class EntityFetchedEventArgs : EventArgs
    {
        public EntityFetchedEventArgs(IEntityQuery pQuery)
        {
            Query = pQuery;
        }

        public IEntityQuery Query { get; private set; }
    }

    public class GetEntitiesCompletedEventArgs : EventArgs
    {
        internal GetEntitiesCompletedEventArgs(EntityList<Entity> pEntities, Exception pError, bool pCancelled,
            object pUserState, int pTimerInterval)
        {
            Entities = pEntities;
            Error = pError;
            Cancelled = pCancelled;
            UserState = pUserState;
            TimerInterval = pTimerInterval;
        }

        public EntityList<Entity> Entities { get; private set; }

        public Exception Error { get; private set; }

        public bool Cancelled { get; private set; }

        public object UserState { get; private set; }

        /// <summary>Repeat period in milliseconds; the handler sets it to 0 to stop repeating.</summary>
        public int TimerInterval { get; set; }
    }

    #endregion

    #region Attributes and configuration

    [AttributeUsage(AttributeTargets.Property)]
    public class RelationPropertyAttribute : Attribute
    {
        public RelationPropertyAttribute(string pRelationName, QueryDirection pDirection)
        {
            RelationName = pRelationName;
            Direction = pDirection;
        }

        public string RelationName { get; private set; }

        public QueryDirection Direction { get; private set; }
    }

    public class RemotingConfig
    {
        public bool RemotePersistenceEnabled { get; set; }

        public string RemoteBaseUrl { get; set; }
    }

    public class IdeaBladeConfig
    {
        private static readonly IdeaBladeConfig sInstance = new IdeaBladeConfig();

        private IdeaBladeConfig()
        {
            Remoting = new RemotingConfig();
        }

        public static IdeaBladeConfig Instance
        {
            get { return sInstance; }
        }

        public RemotingConfig Remoting { get; private set; }
    }

    public static class PersistenceService
    {
        public static string RemoteBaseURL
        {
            get { return IdeaBladeConfig.Instance.Remoting.RemoteBaseUrl; }
        }
    }

    #endregion
}
