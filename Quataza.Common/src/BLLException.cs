/*
 * Business-layer exception that can carry a log object, a log identifier and the root document in
 * use when it was raised. Assigning a root also stores its XML form as text. Inner exceptions
 * reach the base only when configuration allows it.
 */
using System;

using Quataza.Common;
using Quataza.Common.Interfaces;
using System.Xml.Serialization;
using Quataza.Common.Log;

namespace Quataza.Common
{
	public class BLLException : System.ApplicationException
	{
		LogObjectBase _logObject;
		IRoot _root;
		bool _rootEnclosed;
		string _rootAsString;
		string _logID;

		public LogObjectBase LogObject
		{
			get {return _logObject;}
			set {_logObject = value;}
		}

		[XmlIgnore]
		public IRoot Root
		{
			get {return _root;}
			// Setting null stores null but leaves RootEnclosed and RootAsString as they were. A
			// failed serialization is swallowed, so RootAsString keeps its previous value (null on
			// a new exception) while RootEnclosed is already true.
			set {
				_root = value;
				if (Root != null)
				{
					RootEnclosed = true;

					try
					{
						System.IO.StringWriter sw = new System.IO.StringWriter();
						MainSerializer.SerializeAnyRootToXml(sw, _root);
						_rootAsString = sw.ToString();
						sw.Close();
					}
					catch
					{ // sprejmemo, če ne uspe
						;	}
				}
			}
		}

		public bool RootEnclosed
		{
			get	{return _rootEnclosed;}
			set	{_rootEnclosed = value;}
		}

		public string RootAsString
		{
			get	{return _rootAsString;}
			set	{_rootAsString = value;}
		}

		public BLLException() : base()
		{
		}

		public BLLException(string message) : base(message)
		{

		}

		/// <summary>
		/// When Config.IncludeInnerExceptions is false the inner exception is dropped, so
		/// InnerException stays null; the constructors below work the same way.
		/// </summary>
		public BLLException(string message, System.Exception innerException) : base(message, Config.IncludeInnerExceptions ? innerException : null)
		{
		}

		public BLLException(string message, LogObjectBase logObject, System.Exception innerException) : base(message, Config.IncludeInnerExceptions ? innerException : null)
		{
			LogObject = logObject;
		}

		public BLLException(string message, LogObjectBase logObject, IRoot root, System.Exception innerException) : base(message, Config.IncludeInnerExceptions ? innerException : null)
		{
			LogObject = logObject;
			Root = root;
		}
	
		public BLLException(string message, IRoot root, System.Exception innerException) : base(message, Config.IncludeInnerExceptions ? innerException : null)
		{
			Root = root;
		}

		public string LogID
		{
			get {return _logID;}
			set {_logID = value;}
		}
	}
}
