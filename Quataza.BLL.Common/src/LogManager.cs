#region Using directives
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.IO;
using Quataza.Common;
using Quataza.Common.Log;
using Quataza.Common.Interfaces;
#endregion

namespace Quataza.BLL.Common
{
	/// <summary>
	/// Manager, ki skrbi za logiranje
	/// </summary>
	public class LogManager  : ILogManager
	{
		private const string _logFolder = "Log";

		#region Constructor
		
		/// <summary>
		/// Constructor
		/// </summary>
		public LogManager()
		{
		}
		#endregion  Constructor




		#region Private Methods

		/// <summary>
		/// Pripravi Folder
		/// </summary>
		private void CreateLogFolder()
		{
			// Config.DataFolder must end with a path separator, since the folder name is appended
			// directly.
			string directoryPath = Config.DataFolder + _logFolder + @"\";
			if (!Directory.Exists(directoryPath))
			{
				Directory.CreateDirectory(directoryPath);
			}
		}
	
		/// <summary>
		/// Zaloguje BLL Exception
		/// </summary>
		/// <param name="e"></param>
		public void LogBLLException(Exception e)
		{
			try
			{
				// The returned file name is stored on a BLLException as its LogID so the user can
				// refer to the log file; any failure while logging is swallowed so logging never
				// masks the original exception.
				string logFile = Log(new LogBLLException(e));
				if (e is BLLException)
				{
					((BLLException)e).LogID = logFile;
				}
			}
			catch (Exception )
			{
			}
		}

		/// <summary>
		/// LogUIException
		/// </summary>
		public void LogUIException(Exception e, string userDescription)
		{
			try
			{
				LogUIException logUIException = new LogUIException(e, userDescription);
				// Errors while writing the report are ignored for the same reason.
				Log(new LogUIException(e, userDescription));
			}
			catch
			{
			}

		}

		/// <summary>
		/// Prepise v logObject splosne vrednosti
		/// </summary>
		/// <param name="logObject"></param>
		private void AddCommonData(LogObjectBase logObject)
		{
			logObject.OSVersion = Environment.OSVersion.VersionString;
			logObject.AppType = Config.AppType;
			logObject.QuatazaVersion = Config.Verzija;
			logObject.FormType = Config.FormType;
		}

		/// <summary>
		/// Zalogira report, ki ga kreira uporabnik
		/// </summary>
		/// <param name="logObject"></param>
		/// <returns>Ime lokalne XML datoteke</returns>
		public string LogUserReport(LogObjectBase logObject)
		{
			// Pridobi lokacijo, kjer se shranjuje
			string folder = ConfigurationManager.AppSettings["RaportLocation"];
			// The timestamp goes down to milliseconds, e.g. "Report_05032014_142301123.xml", so
			// reports written in the same second get distinct names.
			string fileName = logObject.FileNamePrefix + "_" + DateTime.Now.ToString("ddMMyyyy_HHmmssfff") + ".xml";
			return Log(logObject, folder + @"\" + fileName);
		}
	
		/// <summary>
		/// Creates the log folder first, because StreamWriter fails if the directory is missing.
		/// </summary>
		public string Log(LogObjectBase logObject)
		{
			CreateLogFolder();

			// Dodaj se ostale vrednosti, ki jih ne dodaja UI
			this.AddCommonData(logObject);
			string userName = Config.Username;
			// Slashes are removed from the user name because they would act as path separators in
			// the file name.
			userName = userName.Replace("/", "");
			userName = userName.Replace("\\", "");
			string fileName =
				logObject.FileNamePrefix + "_" + DateTime.Now.ToString("ddMMyyyy_HHmmssfff")
				+  "_U" + Config.TaxOfficeCode + "_I" + Config.TaxOfficeBranchCode + "_US" + userName
				+ ".xml";
			return Log(logObject, Config.DataFolder + _logFolder + @"\" + fileName);
		}

		/// <summary>
		/// Zalogira dogodek na file
		/// </summary>
		/// <param name="logObject"></param>
		/// <param name="fullFileName"></param>
		/// <returns>Ime lokalne XML datoteke</returns>
		private string Log(LogObjectBase logObject, string fullFileName)
		{
			try
			{
				// Serialize
				XmlSerializer xmlSerializer = new XmlSerializer(logObject.GetType());
				// An existing file with the same name is overwritten.
				StreamWriter sw = new StreamWriter(fullFileName);
				try
				{
					xmlSerializer.Serialize(sw, logObject);
				}
				finally
				{
					sw.Close();
				}
				// Only the file name is returned, not the full path.
				return Path.GetFileName(fullFileName);
			}
			catch (Exception e)
			{
				// Failures are wrapped so callers see a single logging exception type with the
				// cause kept inside.
				throw new ApplicationException("Napaka pri logiranju.", e);
			};
		}
		#endregion Private Methods

	}
}
