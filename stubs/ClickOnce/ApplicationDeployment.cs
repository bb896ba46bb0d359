// Stand-in for ClickOnce deployment, System.Deployment.Application (written from the program's calls only): the program is never network deployed here.
using System;
using System.ComponentModel;

namespace System.Deployment.Application
{
    public delegate void DeploymentProgressChangedEventHandler(object sender, DeploymentProgressChangedEventArgs e);

    public class DeploymentProgressChangedEventArgs : ProgressChangedEventArgs
    {
        public DeploymentProgressChangedEventArgs(int pProgressPercentage, object pUserState, long pBytesCompleted, long pBytesTotal)
            : base(pProgressPercentage, pUserState)
        {
            BytesCompleted = pBytesCompleted;
            BytesTotal = pBytesTotal;
        }

        public long BytesCompleted { get; }

        public long BytesTotal { get; }
    }

    public class UpdateCheckInfo
    {
        internal UpdateCheckInfo()
        {
        }

        public bool UpdateAvailable { get; internal set; }

        public Version AvailableVersion { get; internal set; }
    }

    public class DeploymentException : SystemException
    {
        public DeploymentException(string pMessage)
            : base(pMessage)
        {
        }
    }

    public class DeploymentDownloadException : DeploymentException
    {
        public DeploymentDownloadException(string pMessage)
            : base(pMessage)
        {
        }
    }

    public class InvalidDeploymentException : DeploymentException
    {
        public InvalidDeploymentException(string pMessage)
            : base(pMessage)
        {
        }
    }

    /// <summary>
    /// The program is installed from its build, not through network deployment: IsNetworkDeployed
    /// is false and CurrentDeployment throws InvalidDeploymentException, as for any application
    /// that was not deployed that way. No instance can therefore exist; its members are the
    /// shapes the program calls.
    /// </summary>
    public sealed class ApplicationDeployment
    {
        private const string cNotDeployed = "Application identity is not set: the application is not network deployed.";

        private ApplicationDeployment()
        {
        }

        public event DeploymentProgressChangedEventHandler UpdateProgressChanged;

        public event AsyncCompletedEventHandler UpdateCompleted;

        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidDeploymentException(cNotDeployed); }
        }

        public UpdateCheckInfo CheckForDetailedUpdate()
        {
            throw new InvalidDeploymentException(cNotDeployed);
        }

        public void UpdateAsync()
        {
            throw new InvalidDeploymentException(cNotDeployed);
        }

        public void UpdateAsyncCancel()
        {
        }
    }
}
