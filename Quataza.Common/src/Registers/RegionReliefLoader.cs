/*
 * Returns the relief amount for a code in a given year from an XML table beside the assembly. The
 * table is loaded on first use and cached in a static array. A year is chosen first, and then the
 * code is matched inside that year's entries.
 */
namespace Quataza.Common.Registers
{
	using System;
	using System.IO;
	using System.Reflection;
	using System.Xml.Serialization;

	public class RegionReliefLoader
	{
		private static string _regionReliefPath = string.Empty;
		private static RegionRelief[] regionRelief;

		static RegionReliefLoader()
		{
			// Get the full path and file name
			string location = Path.GetDirectoryName(new System.Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
			if (location.ToLower().StartsWith(@"file:\"))
			{
				location = location.Remove(0, 6);
			}
			_regionReliefPath = location + @"\Quataza.RegionRelief.xml";
		}

		public static decimal GetRegionReliefByYearCode(int year, string code)
		{
			decimal? regionRelief = null;
			FileStream regionStream = null;
			try
			{
				if (RegionReliefLoader.regionRelief == null)
				{
					regionStream = new FileStream(_regionReliefPath, FileMode.Open, FileAccess.Read);

					XmlSerializer serializer = new XmlSerializer(typeof(RegionRelief[]));
					RegionReliefLoader.regionRelief = (RegionRelief[])serializer.Deserialize(regionStream);
				}
				// The year is either an exact match or, failing that, the latest earlier year:
				// with entries for years 5 and 8, a request for 9 picks 8, while a request for 4
				// finds nothing and throws ApplicationException.
				int? yearPick = null;
				foreach (RegionRelief item in RegionReliefLoader.regionRelief)
				{
					if(item.Year == year)
					{
						yearPick = item.Year;
					}
				}
				if(yearPick == null)
				{
					foreach (RegionRelief item in RegionReliefLoader.regionRelief)
					{
						if((item.Year < year) && (item.Year > yearPick || yearPick == null))
						{
							yearPick = item.Year;
						}
					}
				}
				if (yearPick == null)
				{
					throw new ApplicationException("Ni šifranta regijskih olajšav po letih");
				}
				foreach (RegionRelief item in RegionReliefLoader.regionRelief)
				{
					if(item.Year == yearPick)
					{
						if (item.RegionReliefs != null)
						{
							foreach (RegionReliefYear  relief in item.RegionReliefs)
							{
								// Codes must match exactly, because no padding is applied here.
								if (relief.Code == code)
								{
									regionRelief = relief.Relief;
									break;
								}
							}
						}
					}
				}
			}
			finally
			{
				if (regionStream != null) regionStream.Close();
			}

			// A known year with no matching code, or with a null relief list, returns 0.
			if(regionRelief == null)
			{
				return 0;
			}
			else
			{
				return (decimal)regionRelief;
			}
		}
	}
}
