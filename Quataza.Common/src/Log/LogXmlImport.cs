/*
 * Logs an imported XML payload. The document methods read, write and clear Xml, the exception and
 * description methods are no-ops returning null, and IsException is always false.
 */
namespace Quataza.Common.Log
{
	public class LogXmlImport : LogObjectBase
	{
		string _xml;

		public string Xml
		{
			get { return _xml; }
			set
			{
				_xml = value;
			}
		}

		public LogXmlImport()
		{
		}

		/// <summary>
		/// Stores xml directly in the field. Passing null gives the same state as the parameterless
		/// constructor.
		/// </summary>
		public LogXmlImport(string xml)
		{
			_xml = xml;
		}

		public override string FileNamePrefix => "XmlImport";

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
			return Xml;
		}

		public override string SetDocument(string doc)
		{
			Xml = doc;
			return doc;
		}

		public override void ClearDocument()
		{
			Xml = null;
		}

    }
}
