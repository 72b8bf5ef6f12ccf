/*
 * Looks up a rate line for a form type in an XML file beside the executing assembly. The file is
 * read once and kept in a static array for later calls. GetNormRateLine picks the entry,
 * GetNormRate returns its Rate, and GetNormDecimal returns that Rate divided by 100.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Common.Registers
{
	/// <summary>
	/// Summary description for NormRateLoader.
	/// </summary>
	public class NormRateLoader
	{
		private static string _normRatePath = string.Empty;
		private static NormRate[] normRate;


		/// <summary>
		///     static constructor definition
		/// </summary>
		static NormRateLoader()
		{
			//find bin directory
			string _path = System.IO.Path.GetDirectoryName(new System.Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
			if (_path.ToLower().StartsWith(@"file:\"))
				_path = _path.Remove(0,6);

			_normRatePath = _path + @"\Quataza.NormRate.xml";
		}

		public static NormRate GetNormRateLine(FormTypeEnum formType, DateTime? periodFrom, DateTime? datSubmitted)
		{
			NormRate normRateLine = new NormRate();
			FileStream fs = null;
			try
			{
				//load items from xml (only first time)
				if (normRate == null)
				{
					// The file is loaded lazily on the first call; if opening or deserializing it
					// throws, the array stays null and the next call tries again.
					fs = new FileStream(_normRatePath, FileMode.Open, FileAccess.Read);
					XmlSerializer xs = new XmlSerializer(typeof(NormRate[]));
					normRate = (NormRate[]) xs.Deserialize(fs);
				}

				
				// Tracks the latest ValidFrom accepted so far; an entry replaces the current pick
				// only when its ValidFrom is strictly later, so on a tie the first entry in file
				// order wins.
				DateTime? validFromMax = null;

				foreach (NormRate n in normRate)
				{
					if (formType == n.FormType)
					{
						// A lifted comparison with a null operand is false, so a null periodFrom
						// or ValidFrom accepts the entry; e.g. with entries valid from 2010 and
						// 2015 and periodFrom in 2012, only the 2010 entry passes.
						if (!(periodFrom < n.ValidFrom))
						{
							if (n.SubmissionFrom != null)
								if (n.SubmissionFrom > datSubmitted)
									continue;
							if (n.SubmissionTo != null)
								if (n.SubmissionTo < datSubmitted)
									continue;
							if (validFromMax != null)
								if (!(validFromMax < n.ValidFrom))
									continue;

							validFromMax = n.ValidFrom;
							normRateLine = n;
						}
					}
				}
			}
			finally
			{
				if (fs != null)
					fs.Close();
			}
			// When nothing matches, this is the fresh NormRate created above, whose Rate is 0.
			return normRateLine;
		}


		public static decimal GetNormRate(FormTypeEnum formType, DateTime? periodFrom, DateTime? datSubmitted)
		{
			decimal ret = 0;

			NormRate n = GetNormRateLine(formType, periodFrom, datSubmitted);
			if (n == null)
				ret = 0;
			else
				ret = n.Rate;

			return ret;
		}


		/// <summary>
		/// Returns the rate as a fraction, e.g. a Rate of 25 gives 0.25.
		/// </summary>
		public static decimal GetNormDecimal(FormTypeEnum formType, DateTime? periodFrom, DateTime? datSubmitted)
		{
			decimal ret = 0;

			NormRate n = GetNormRateLine(formType, periodFrom, datSubmitted);
			if (n == null)
				ret = 0;
			else
				ret = n.Rate / 100;

			return ret;
		}
	}
}
