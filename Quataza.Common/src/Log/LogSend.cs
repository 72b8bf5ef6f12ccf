/*
 * Logs a document as text together with the DocumentErrors returned by an external system, under
 * the prefix "Send". The document methods read, write and clear RootAsString, while exception and
 * description calls are no-ops returning null, so IsException is always false. The errors value is
 * filled only through the two-argument constructor or its property.
 */
namespace Quataza.Common.Log
{
    public class LogSend : LogObjectBase
	{
		string _rootAsString;

		public string RootAsString
		{
			get { return _rootAsString; }
			set { _rootAsString = value; }
		}
		DocumentErrors _documentErrors;

		public DocumentErrors DocumentErrorsFromExtSys
		{
			get { return _documentErrors; }
			set
			{
				_documentErrors = value;
			}
		}

		public LogSend() { }

		/// <summary>
		/// Either argument may be null; each is stored as given, and no check is made here.
		/// </summary>
		public LogSend(string xml, DocumentErrors documentErrorsFromExtSys)
		{
			RootAsString = xml;
			DocumentErrorsFromExtSys = documentErrorsFromExtSys;
		}

		public override string FileNamePrefix => "Send";

		public override bool IsException()
		{
			return false;
		}

		public override string GetException()
		{
			return null;
		}

		public override string SetException(string e)
		{
			return null;
		}

		public override void ClearException()
		{
		}

		public override string GetDescription()
		{
			return null;
		}

		public override string SetDescription(string e)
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
			return doc;
		}

		public override void ClearDocument()
		{
			RootAsString = null;
		}
    }
}
