/*
 * Logs an exception together with a user-supplied description. The base LogException constructor
 * formats the exception and may attach a document, and then UserDescription is stored. Unlike its
 * base, this class maps the description methods to UserDescription, while exceptions still map to
 * ExceptionAsString and documents to RootAsString.
 */
using System;

namespace Quataza.Common.Log
{
	public class LogUIException : LogException
	{
		string _userDescription;

		public string UserDescription {

			get { return _userDescription; }
			set { _userDescription = value; }
		}

		public LogUIException(Exception e, string userDescription)
			: base(e)
		{
			_userDescription = userDescription;
		}

		/// <summary>
		/// Leaves the exception, its text, the document and UserDescription all null.
		/// </summary>
		public LogUIException()
		{
		}

		public override string FileNamePrefix
		{
			get { return "UIException"; }
		}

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
			return UserDescription;
		}

		public override string SetDescription(string des)
		{
			UserDescription = des;
			return UserDescription;
		}

		public override void ClearDescription()
		{
			UserDescription = null;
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
	}
}
