/*
 * Orders FileInfo objects by last write time, oldest first, for non-generic sorts; any other type
 * throws on the cast.
 */
using System;
using System.Collections;
using System.IO;

namespace Quataza.Common
{
	public class CompareFileInfo:IComparer
	{
		public int Compare(object x, object y)
		{
			FileInfo f1 = (FileInfo)x;
			FileInfo f2 = (FileInfo)y;
			return DateTime.Compare(f1.LastWriteTime, f2.LastWriteTime);
		}
	}
}
