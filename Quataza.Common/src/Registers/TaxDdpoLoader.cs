/*
 * Serves yearly TaxClassesDdpo records from an XML file beside the assembly, read on the first
 * call and cached in a static array that every method shares. Both lookups pick the exact year
 * when it exists, otherwise the latest earlier year, and throw ApplicationException when there is
 * no such year. The date-aware lookup then copies the chosen record and may replace its rate
 * depending on the tax year and a reference date.
 */
namespace Quataza.Common.Registers
{
	using System;
	using System.IO;
    using System.Reflection;
    using System.Xml.Serialization;

    public class TaxDdpoLoader
	{
		private static string _taxClassesDdpoPath = string.Empty;
		private static TaxClassesDdpo[] taxClassesDdpo;

		static TaxDdpoLoader()
		{
			// Get the full path and file name
			string location = Path.GetDirectoryName(new System.Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
			if (location.ToLower().StartsWith(@"file:\"))
			{
				location = location.Remove(0, 6);
			}
			_taxClassesDdpoPath = location + @"\Quataza.TaxClassesDdpo.xml";
		}

		public static TaxClassesDdpo GetTaxClassesDdpoByYear(int year)
		{
			TaxClassesDdpo taxDdpoClasses = new TaxClassesDdpo();
			FileStream taxStream = null;
			try
			{
				if (taxClassesDdpo == null)
				{
					taxStream = new FileStream(_taxClassesDdpoPath, FileMode.Open, FileAccess.Read);

					XmlSerializer serializer = new XmlSerializer(typeof(TaxClassesDdpo[]));
					taxClassesDdpo = (TaxClassesDdpo[])serializer.Deserialize(taxStream);
				}
				// With entries for years 5 and 8, a request for 8 picks 8, a request for 9 picks
				// 8, and a request for 4 throws.
				int? pickYear = null;
				foreach (TaxClassesDdpo item in taxClassesDdpo)
				{
					if (item.Year == year)
					{
						pickYear = item.Year;
					}
				}
				if (pickYear == null)
				{
					foreach (TaxClassesDdpo item in taxClassesDdpo)
					{
						if ((item.Year < year) && (item.Year > pickYear || pickYear == null))
						{
							pickYear = item.Year;
						}
					}
				}
				if (pickYear == null)
				{
					throw new ApplicationException("Ni šifranta šifranta stopenj davka DDPO po letih");
				}
				foreach (TaxClassesDdpo item in taxClassesDdpo)
				{
					if (item.Year == pickYear)
					{
						// Returns the cached instance itself, so a caller that changes it also
						// changes what later calls see.
						taxDdpoClasses = item;
						break;
					}
				}
			}
			finally
			{
				if (taxStream != null)
				{
					taxStream.Close();
				}
			}

			return taxDdpoClasses;
		}

		public static TaxClassesDdpo GetTaxClassesDdpoByYearDate(int year, DateTime? datIn)
		{
			TaxClassesDdpo taxDdpoClasses = new TaxClassesDdpo();
			FileStream taxStream = null;
            DateTime datr;
            if (datIn == null)
            {
                // A null date means the current local time serves as the reference date.
                datr = DateTime.Now;
            }
            else
            {
                datr = (DateTime)datIn;
            }
            try
			{
				if (taxClassesDdpo == null)
				{
					taxStream = new FileStream(_taxClassesDdpoPath, FileMode.Open, FileAccess.Read);

					XmlSerializer serializer = new XmlSerializer(typeof(TaxClassesDdpo[]));
					taxClassesDdpo = (TaxClassesDdpo[])serializer.Deserialize(taxStream);
				}
				int? pickYear = null;
				foreach (TaxClassesDdpo item in taxClassesDdpo)
				{
					if (item.Year == year)
					{
						pickYear = item.Year;
					}
				}
				if (pickYear == null)
				{
					foreach (TaxClassesDdpo item in taxClassesDdpo)
					{
						if ((item.Year < year) && (item.Year > pickYear || pickYear == null))
						{
							pickYear = item.Year;
						}
					}
				}

				if (pickYear == null)
				{
					throw new ApplicationException("Ni šifranta šifranta stopenj davka DDPO po letih");
				}
				foreach (TaxClassesDdpo item in taxClassesDdpo)
				{
					if (item.Year == pickYear)
					{
						// Builds a new object with only Year and TaxRate copied, so LimitCbCR
						// stays null and the cached record is left unchanged.
						taxDdpoClasses.Year = item.Year;

                        taxDdpoClasses.TaxRate = item.TaxRate;

                        // For tax years after a fixed year, a reference date before a fixed cutoff
                        // forces the rate to 20.
                        if (year > 2011 && datr < new DateTime(2012, 4, 27))
                        {
                            taxDdpoClasses.TaxRate = 20;
                        }

                        // Two single tax years get their own rates, 16 and 15, when the reference
                        // date lies strictly inside a fixed window.
                        if (year == 2014 && datr > new DateTime(2013, 4, 26) && datr < new DateTime(2013, 10, 5))
                        {
                            taxDdpoClasses.TaxRate = 16;
                        }
                        if (year == 2015 && datr > new DateTime(2013, 4, 26) && datr < new DateTime(2013, 10, 5))
                        {
                            taxDdpoClasses.TaxRate = 15;
                        }
                        break;
                    }
                }
			}
			finally
			{
				if (taxStream != null)
				{
					taxStream.Close();
				}
			}

			return taxDdpoClasses;
		}
	

		public static decimal GetLimitCbCR(int year)
		{
			TaxClassesDdpo tcddpo = GetTaxClassesDdpoByYear(year);
			// A year whose record lacks LimitCbCR gives 0; a year that cannot be found still
			// throws from the lookup.
			return tcddpo != null ? tcddpo.LimitCbCR ?? 0 : 0;
		}
	}
}
