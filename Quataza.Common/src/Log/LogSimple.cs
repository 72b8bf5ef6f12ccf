/*
 * Logs a plain message. The description methods read, write and clear Message, while the exception
 * and document methods do nothing and return null, so IsException is always false and GetDocument
 * always returns null.
 */
namespace Quataza.Common.Log
{
	public class LogSimple : LogObjectBase
	{
		string _message;

		public string Message
		{
			get { return _message; }
			set { _message = value; }
		}

		public override string FileNamePrefix
		{
			get { return "Simple"; }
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

		public override string GetDocument()
		{
			return null;
		}

		public override string SetDocument(string doc)
		{
			return null;
		}

		public override void ClearDocument()
		{
		}

		public override string GetDescription()
		{
			return Message;
		}
	
		

		/// <summary>
		/// Returns the stored Message, which now equals des.
		/// </summary>
		public override string SetDescription(string des)
		{
			Message = des;
			return Message;
		}

		public override void ClearDescription()
		{
			Message = null;
		}
	}
}
