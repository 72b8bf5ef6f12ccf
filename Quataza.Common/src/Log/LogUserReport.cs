/*
 * Logs a report filled in by a user: contact fields, the document text, optional exception text, a
 * BugReportType and a description. The three method groups map onto Exception, Description and
 * Document, so IsException depends only on whether the Exception text is non-empty. Name,
 * PhoneNumber, Email and BugReportType are plain data that none of the overridden methods read.
 */
using System;
using Quataza.Common.Enumerators;

namespace Quataza.Common.Log
{
	public class LogUserReport : LogObjectBase
	{
		string _name;

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		string _phoneNumber;

		public string PhoneNumber
		{
			get { return _phoneNumber; }
			set
			{
				_phoneNumber = value;
			}
		}
		string _email;

		public string Email
		{
			get { return _email; }
			set { _email = value; }
		}
		string _document;

		public string Document
		{
			get { return _document; }
			set
			{
				_document = value;
			}
		}
		/// <summary>
		/// Holds the exception as text, not as an Exception object, so it is stored like the other
		/// string fields.
		/// </summary>
		string _exception;

		public string Exception
		{
			get { return _exception; }
			set
			{
				_exception = value;
			}
		} 
		BugReportTypeEnum _bugReportType;

		public BugReportTypeEnum BugReportType
		{
			get { return _bugReportType; }
			set { _bugReportType = value; }
		}
		string _description;

		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}
	

		public override string FileNamePrefix
		{
			get { return "UserReport"; }
		}

		/// <summary>
		/// Null or "" gives false. Any other text, even whitespace, gives true.
		/// </summary>
		public override bool IsException()
		{
			if (GetException() != null && GetException() != "")
				return true;
			else
				return false;
		}

		public override string GetException()
		{
			return Exception;
		}

		public override string SetException(string e)
		{
			Exception = e;
			return Exception;
		}

		public override void ClearException()
		{
			Exception = null;
		}

		public override string GetDescription()
		{
            return Description ;
		}

		public override string SetDescription(string des)
		{
			Description = des;
			return Description;
		}

		public override void ClearDescription()
		{
			Description = null;
		}

		public override string GetDocument()
		{
			return Document;
		}

		public override string SetDocument(string doc)
		{
			Document = doc;
			return Document;
		}

		public override void ClearDocument()
		{
			Document = null;
		}
	}
}
