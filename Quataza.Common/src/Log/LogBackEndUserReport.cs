/*
 * Logs a report created on the back end. The description methods work on Description and the
 * document methods on RootAsString, while the exception methods do nothing and return null, so
 * IsException is always false even when the report concerns a fault. BugReportType is carried as
 * data only, and no method here reads it.
 */
using Quataza.Classes.Common.Enumerators;
using Quataza.Common.Enumerators;

namespace Quataza.Common.Log
{
	public class LogBackEndUserReport : LogObjectBase
	{
		string _rootAsString;

		public string RootAsString
		{
			get { return _rootAsString; }
			set { _rootAsString = value; }
		}
		string _description;

		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}


		public override string FileNamePrefix
		{
			get { return "BackEndUserReport"; }
		}
		BugReportTypeEnum _bugReportType;

		public BugReportTypeEnum BugReportType
		{
			get { return _bugReportType; }
			set { _bugReportType = value; }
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
			return Description;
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
			return RootAsString;
		}

		/// <summary>
		/// Returns doc unchanged, matching what was just stored.
		/// </summary>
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
