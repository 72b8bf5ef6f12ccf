/*
 * Logs an exception raised as a business-layer fault. LogException's constructor formats the
 * exception and may attach a document. The overrides here map exception text to ExceptionAsString
 * and documents to RootAsString, while descriptions are ignored. IsException is always true.
 */
using System;
using Quataza.Common.Enumerators;
using Quataza.Common.Helpers;

namespace Quataza.Common.Log
{
	public class LogBLLException : LogException
	{
		public LogBLLException(Exception e)
			: base(e)
		{
		}

		public LogBLLException()
		{
		}

		/// <summary>
		/// Identifies this kind of log in ToString output, for example "BLLException" followed by
		/// the received time.
		/// </summary>
		public override string FileNamePrefix
		{
			get { return "BLLException"; }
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
	}
}
