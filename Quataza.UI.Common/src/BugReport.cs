/*
 * Builds and sends a bug report through the WSBugReport web service proxy. Send reads the current
 * document file and encodes the exception text, document bytes and description with
 * EncodingHelper. It then works out a version string and sends only if the service first answers
 * IsServiceAlive.
 */
using System;
using System.IO;
using Quataza.Common.Helpers;
using Quataza.Common;
using System.Windows.Forms;
using System.Deployment.Application;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.UI.Common.WSBugReport;

namespace Quataza.UI.Common
{
	class BugReport
	{

		WSBugReport.BugReport wsBugReport;

		public bool Send(string name, string email, string phoneNumber, string description, int bugReportType, Exception exc, DocumentKey documentKey)
		{
			byte[] byteDoc = null;
			string filePath = null;
			// A missing or unreadable document file is ignored and byteDoc stays null.
			try
			{
				filePath = Config.DataFolder + FileNameHelper.GetFileNameWithStatusFolderAndExtension(documentKey);
				byteDoc = File.ReadAllBytes(filePath);
			}
			catch { }

			byte[] byteException = EncodingHelper.Encode(ErrorHelper.FormatException(exc));
			byteDoc = EncodingHelper.Encode(byteDoc);
			byte[] byteDescription = EncodingHelper.Encode(description);

			wsBugReport = new WSBugReport.BugReport();

			string version = null;
			try
			{
                // Pelias builds take the ClickOnce deployment version when network deployed, and
                // other types use Config.Verzija. Either path falls back to a fixed string when no
                // version is known.
                if (Config.AppType == AppTypeEnum.FrontEnd)
				{
					if (ApplicationDeployment.IsNetworkDeployed)
					{
						ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;
						version = ad.CurrentVersion.ToString();
					}
					else
					{
						version = "neznana";
					}
				}
				else
				{
					if (Config.Verzija != "")
					{
						version = Config.Verzija;
					}
					else
					{
						version = "neznana";
					}
				}
			}
			catch { }

			if (wsBugReport.IsServiceAlive())
			{
				return wsBugReport.Send(name, email, phoneNumber, bugReportType, byteDescription,
					byteException, byteDoc, Environment.OSVersion.VersionString, version, (int)Config.AppType, (int)Config.FormType);
			}
			return false;
		}

		/// <summary>
		/// Returns only whether the service answers IsServiceAlive.
		/// </summary>
		public bool Send(byte[] byts, string phoneNumber, string name, string email)
		{
			wsBugReport = new WSBugReport.BugReport();

			if (wsBugReport.IsServiceAlive())
			{
				return true;
			}
			return false;
		}
	}
}
