/*
 * Base for logs that wrap an exception. It keeps the Exception object for in-process use, its
 * formatted text in ExceptionAsString for storage, and optionally the document being handled in
 * RootAsString. The Exception constructor fills these fields, and for a BLLException it also takes
 * over that exception's LogObject and document. Descriptions are ignored.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Quataza.Common.Helpers;

namespace Quataza.Common.Log
{
	public abstract class LogException : LogObjectBase
	{
		public override bool IsException()
		{
			return true;
		}

		public override string GetException()
		{
			return ExceptionAsString;
		}

		public override string SetException(string e)
		{
			ExceptionAsString = e;
			return ExceptionAsString;
		}

		public override void ClearException()
		{
			ExceptionAsString = null;
		}

		public override string GetDescription()
		{
			return null;
		}

		public override string SetDescription(string des)
		{
			return null;
		}

		public override void ClearDescription()
		{
			
		}

		public override string GetDocument()
		{
			return RootAsString;
		}

		public override string SetDocument(string doc)
		{
			RootAsString = doc;
			return RootAsString;
		}

		public override void ClearDocument()
		{
			RootAsString = null;
		}

		Exception _exception;

		/// <summary>
		/// Excluded from XML serialization. ExceptionAsString carries the exception in text form
		/// instead.
		/// </summary>
		[XmlIgnore]
		public Exception Exception
		{
			get { return _exception; }
			set { _exception = value; }
		}
		string _exceptionAsString;

		public string ExceptionAsString
		{
			get { return _exceptionAsString; }
			set
			{
				_exceptionAsString = value;
			}
		}
		LogObjectBase _logObject;

		public LogObjectBase LogObject
		{
			get { return _logObject; }
			set { _logObject = value; }
		}
		string _rootAsString;

		public string RootAsString
		{
			get { return _rootAsString; }
			set { _rootAsString = value; }
		}


		public LogException()
		{
		}

		public LogException(Exception e)
		{
			_exception = e;
			_exceptionAsString = ErrorHelper.FormatException(e);

			// Only a BLLException supplies LogObject and RootAsString. For any other exception,
			// only the two fields above are set.
			var bllException = e as BLLException;
			if (bllException != null)
			{
				_logObject = bllException.LogObject;
				// Prefers the document already carried by the exception. The file read below is
				// only a fallback when that text is null or empty.
				if (!string.IsNullOrEmpty(bllException.RootAsString))
				{
					RootAsString = bllException.RootAsString;
				}
				else
				{
					try
					{
						// Walks from e itself down the InnerException chain and uses only the
						// first FileReadException found. Its DocumentKey gives a file name, which
						// is joined to Config.DataFolder by plain string concatenation. Any
						// failure here, such as a missing file, is swallowed, and RootAsString
						// then stays null.
						for (var exc = e; exc != null; exc = exc.InnerException)
						{
							if (exc is FileReadException)
							{
								var fileException = (FileReadException)exc;
								var dKey = fileException.DocumentKey;
								var fileName =
									Quataza.Common.Helpers.
										FileNameHelper.GetFileNameWithStatusFolderAndExtension(dKey);
								RootAsString = File.ReadAllText(Config.DataFolder + fileName);
								break;
							}
						}
					}
					catch
					{
					}
				}

			}
		}
	}
}
