/*
 * Common base for every kind of log record. It holds the environment data stamped on each record:
 * OS and program versions, app and form type, received time and id. It defines three parallel
 * get/set/clear groups for exception text, description and document, which each subclass maps onto
 * its own fields or turns into no-ops returning null. The XmlInclude list lets XmlSerializer write
 * and read any listed subclass through a LogObjectBase reference, so a new subclass must be added
 * to it.
 */
using System;
using System.Xml.Serialization;

namespace Quataza.Common.Log
{
	[XmlInclude(typeof(LogReverse))]
	[XmlInclude(typeof(LogSend))]
	[XmlInclude(typeof(LogXmlImport))]
	[XmlInclude(typeof(LogUserReport))]
	[XmlInclude(typeof(LogEdavkiImport))]
	[XmlInclude(typeof(LogSimple))]
	[XmlInclude(typeof(LogBackEndUserReport))]
	[XmlInclude(typeof(LogUIException))]
	[XmlInclude(typeof(LogBLLException))]
	[XmlInclude(typeof(LogException))]
	[XmlInclude(typeof(LogObjectBase))]
	[XmlInclude(typeof(LogAsciiImport))]
	public abstract class LogObjectBase
	{
		string _osVersion;

		public string OSVersion
		{
			get { return _osVersion; }
			set
			{
				_osVersion = value;
			}
		}
		string _quatazaVersion;

		public string QuatazaVersion
		{
			get { return _quatazaVersion; }
			set
			{
				_quatazaVersion = value;
			}
		}
		Quataza.Classes.Common.Enumerators.AppTypeEnum _appType;

		public Quataza.Classes.Common.Enumerators.AppTypeEnum AppType
		{
			set { _appType = value; }
			get { return _appType; }
		}

		Quataza.Classes.Common.Enumerators.FormTypeEnum _formType;

		public Quataza.Classes.Common.Enumerators.FormTypeEnum FormType
		{
			set
			{
				_formType = value;
			}
			get { return _formType; }
		}

		DateTime _received;

		public DateTime Received
		{
			get { return _received; }
			set { _received = value; }
		}

		/// <summary>
		/// Combines the subclass prefix and the received time, for example "Send", a space, and
		/// Received in the current culture's format. An unset Received prints DateTime.MinValue.
		/// </summary>
		public override string ToString()
		{
			return FileNamePrefix + " " + Received.ToString();
		}

		/// <summary>
		/// Set methods return the value now held, or null when a subclass ignores that kind of
		/// data. Callers therefore cannot rely on getting their argument back.
		/// </summary>
		public abstract bool IsException();
		public abstract string GetException();
		public abstract string SetException(string e);
		public abstract void ClearException();

		public abstract string GetDescription();
		public abstract string SetDescription(string des);
		public abstract void ClearDescription();

		public abstract string GetDocument();
		public abstract string SetDocument(string doc);
		public abstract void ClearDocument();

		public int LogID
		{
			get { return _logID; }
			set { _logID = value; }
		}



		int _logID;

		public abstract string FileNamePrefix { get; }
	}
}
