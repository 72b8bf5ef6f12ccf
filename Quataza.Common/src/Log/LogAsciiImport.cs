/*
 * Logs an imported ASCII payload. The document methods of LogObjectBase read, write and clear the
 * Ascii text, while the exception and description methods do nothing and return null, so
 * IsException is always false for this log.
 */
namespace Quataza.Common.Log
{
	public class LogAsciiImport : LogObjectBase
	{
		string _ascii;

		public string Ascii
		{
			get { return _ascii; }
			set
			{
				_ascii = value;
			}
		}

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

		public override string SetDescription(string des)
		{
			return null;
		}

		public override void ClearDescription()
		{
		}

		public override string GetDocument()
		{
			return Ascii;
		}

		/// <summary>
		/// Returns the argument itself, so a caller chaining on the result sees exactly what was
		/// stored.
		/// </summary>
		public override string SetDocument(string doc)
		{
			Ascii = doc;
			return doc;
		}

		public override void ClearDocument()
		{
			Ascii = null;
		}

		public LogAsciiImport()
		{
		}

		public LogAsciiImport(string ascii)
		{
			_ascii = ascii;
		}

		public override string FileNamePrefix
		{
			get { return "AsciiImport"; }
		}
	}
}
