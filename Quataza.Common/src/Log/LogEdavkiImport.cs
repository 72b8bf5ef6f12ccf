/*
 * Logs the result of an import with a success flag, an error text, a DocumentErrors value and the
 * document as text. The exception methods work on Error and the document methods on RootAsString,
 * while descriptions are ignored. Success and DocumentErrors are not reached by any of the
 * overridden methods and must be read directly.
 */
namespace Quataza.Common.Log
{
	public class LogEdavkiImport : LogObjectBase
	{
		bool _success;

		public bool Success
		{
			get { return _success; }
			set { _success = value; }
		}
		string _error;

		public string Error
		{
			get { return _error; }
			set
			{
				_error = value;
			}
		}
		DocumentErrors _documentErrors;

		public DocumentErrors DocumentErrors
		{
			get { return _documentErrors; }
			set
			{
				_documentErrors = value;
			}
		}
		string _root;

		public string RootAsString
		{
			get { return _root; }
			set
			{
				_root = value;
			}
		}
		public override string FileNamePrefix => "EDavkiImport";

		/// <summary>
		/// True only for a non-empty Error. Both null and "" give false, so ClearException turns it
		/// back to false.
		/// </summary>
		public override bool IsException()
		{
			if (GetException() != null && GetException() != "")
				return true;
			else
				return false;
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

		public override string GetException()
		{
			return Error;
		}

		public override string SetException(string e)
		{
			Error = e;
			return Error;
		}

		public override void ClearException()
		{
			Error = null;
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
