/*
 * Four bug report kinds: an exception or a user report, each with or without an enclosed file.
 */
using System;

namespace Quataza.Common.Enumerators
{
	public enum BugReportTypeEnum
	{
		Exception,
		ExceptionWithEnclosedFile,
		UserReport,
		UserReportWithEnclosedFile
	}
}
