// Stands in for System.Deployment (ClickOnce deployment information), which Mono does not have.
// The program here is never installed through ClickOnce, so it is never network deployed and
// there is no current deployment to read.
using System;

namespace System.Deployment.Application
{
	public sealed class ApplicationDeployment
	{
		private ApplicationDeployment()
		{
		}

		public static bool IsNetworkDeployed
		{
			get { return false; }
		}

		public static ApplicationDeployment CurrentDeployment
		{
			get { throw new InvalidDeploymentException("Aplikacija ni nameščena prek ClickOnce."); }
		}

		public Version CurrentVersion
		{
			get { return null; }
		}
	}

	public class InvalidDeploymentException : SystemException
	{
		public InvalidDeploymentException(string message) : base(message)
		{
		}
	}
}
