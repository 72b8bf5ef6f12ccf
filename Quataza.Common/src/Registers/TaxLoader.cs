/*
 * Reads yearly TaxClasses records from an XML file beside the assembly on the first call of any
 * method and keeps them in one static array. GetTaxClassesByYear needs an exact year. The two norm
 * getters fall back to the latest earlier year and then to a fixed default.
 */
namespace Quataza.Common.Registers
{
	using System;
	using System.IO;
	using System.Reflection;
	using System.Xml.Serialization;

	public class TaxLoader
	{
		private static string _taxClassesPath = string.Empty;
		private static TaxClasses[] taxClasses;

		static TaxLoader()
		{
			// Get the full path and file name
			string location = Path.GetDirectoryName(new System.Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
			if (location.ToLower().StartsWith(@"file:\"))
			{
				location = location.Remove(0, 6);
			}
			_taxClassesPath = location + @"\Quataza.TaxClasses.xml";
		}

		public static TaxClasses GetTaxClassesByYear(int year)
		{
			TaxClasses taxClass = new TaxClasses();
			FileStream taxStream = null;
			try
			{
				if (taxClasses == null)
				{
					taxStream = new FileStream(_taxClassesPath, FileMode.Open, FileAccess.Read);

					XmlSerializer serializer = new XmlSerializer(typeof(TaxClasses[]));
					taxClasses = (TaxClasses[])serializer.Deserialize(taxStream);
				}
				foreach (TaxClasses item in taxClasses)
				{
					// No fallback here: an unmatched year returns a new TaxClasses with zero
					// values and null arrays, not null.
					if (item.Year == year)
					{
						taxClass = item;
						break;
					}
				}
			}
			finally
			{
				if (taxStream != null) taxStream.Close();
			}

			return taxClass;
		}

		public static decimal GetTaxRateNorm(int year)
		{
			TaxClasses taxClass = new TaxClasses();
			FileStream taxStream = null;
			// The value 200 marks that nothing has been found yet; the later checks test for it.
			decimal ret = 200;
			try
			{
				if (taxClasses == null)
				{
					taxStream = new FileStream(_taxClassesPath, FileMode.Open, FileAccess.Read);

					XmlSerializer serializer = new XmlSerializer(typeof(TaxClasses[]));
					taxClasses = (TaxClasses[])serializer.Deserialize(taxStream);
				}
				if (taxClasses == null)
				{
					ret = 0;
				}

				foreach (TaxClasses item in taxClasses)
				{
					if (item.Year == year)
					{
						ret = item.TaxRateNorm;
						break;
					}
				}
				if (ret == 200)
				{
					// Because maxYear starts at 0, only positive years qualify; with entries for
					// years 5 and 8, a request for 9 takes the norm of year 8.
					int maxYear = 0;
					foreach (TaxClasses item in taxClasses)
					{
						if (item.Year < year && item.Year > maxYear)
						{
							ret = item.TaxRateNorm;
							maxYear = item.Year;
						}
					}
				}
				if (ret == 200)
				{
					// With no exact or earlier year, the default 20 is returned, as for a request
					// for year 4 with entries for 5 and 8.
					ret = 20;
				}
			}
			finally
			{
				if (taxStream != null) taxStream.Close();
			}

			return ret;
		}

		public static decimal GetCostsNorm(int year)
		{
			TaxClasses taxClass = new TaxClasses();
			FileStream taxStream = null;
			// Uses the same 200 marker and fallback scheme as GetTaxRateNorm, with a default of 70
			// when nothing matches.
			decimal ret = 200;
			try
			{
				if (taxClasses == null)
				{
					taxStream = new FileStream(_taxClassesPath, FileMode.Open, FileAccess.Read);

					XmlSerializer serializer = new XmlSerializer(typeof(TaxClasses[]));
					taxClasses = (TaxClasses[])serializer.Deserialize(taxStream);
				}
				if (taxClasses == null)
				{
					ret = 0;
				}

				foreach (TaxClasses item in taxClasses)
				{
					if (item.Year == year)
					{
						ret = item.CostsNorm;
						break;
					}
				}
				if (ret == 200)
				{
					int maxYear = 0;
					foreach (TaxClasses item in taxClasses)
					{
						if (item.Year < year && item.Year > maxYear)
						{
							ret = item.CostsNorm;
							maxYear = item.Year;
						}
					}
				}
				if (ret == 200)
				{
					ret = 70;
				}
			}
			finally
			{
				if (taxStream != null) taxStream.Close();
			}

			return ret;
		}
	}
}
