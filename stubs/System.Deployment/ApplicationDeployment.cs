// Stand-in for System.Deployment's ApplicationDeployment (ClickOnce), whose types Mono lacks. A
// program started here is never deployed through ClickOnce, so it answers as an undeployed program.
namespace System.Deployment.Application
{
    public sealed class ApplicationDeployment
    {
        private ApplicationDeployment() { }

        public static bool IsNetworkDeployed => false;

        public static ApplicationDeployment CurrentDeployment =>
            throw new InvalidDeploymentException("Application is not installed.");

        public Version CurrentVersion { get; private set; }

        public Uri UpdateLocation { get; private set; }

        public bool Update() => throw new DeploymentDownloadException("No deployment to update from.");
    }

    public class DeploymentException : SystemException
    {
        public DeploymentException(string message) : base(message) { }
    }

    public class DeploymentDownloadException : DeploymentException
    {
        public DeploymentDownloadException(string message) : base(message) { }
    }

    public class InvalidDeploymentException : DeploymentException
    {
        public InvalidDeploymentException(string message) : base(message) { }
    }
}
