/*
 * Resolves region codes to Region records read from an XML file beside the assembly. The static
 * constructor only builds the path. The file is read on the first GetRegionByCode call, and the
 * array is kept for later calls.
 */
namespace Quataza.Common.Registers
{
	using System;
	using System.IO;
	using System.Reflection;
	using System.Xml.Serialization;

	public class RegionLoader
	{
		private static string _regionPath = string.Empty;
		private static Region[] region;

		static RegionLoader()
		{
			// Get the full path and file name
			string location = Path.GetDirectoryName(new System.Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
			if (location.ToLower().StartsWith(@"file:\"))
			{
				location = location.Remove(0, 6);
			}
			_regionPath = location + @"\Quataza.Regions.xml";
		}

		public static Region GetRegionByCode(string code)
		{
			Region reg = new Region();
			FileStream regionStream = null;
			try
			{
				if (region == null)
				{
					regionStream = new FileStream(_regionPath, FileMode.Open, FileAccess.Read);

					XmlSerializer serializer = new XmlSerializer(typeof(Region[]));
					region = (Region[])serializer.Deserialize(regionStream);
				}
				if (code == null)
				{
					throw new ApplicationException("Zavezanec nima podatka o šifri regije");
				}
				else
				{
					// Pads the code with zeros to two characters, so "1" becomes "01"; longer
					// codes are left unchanged.
					while (code.Length < 2)
					{
						code = "0" + code;
					}
				}
				foreach (Region item in region)
				{
					if (item.Code == code)
					{
						reg = item;
						break;
					}
				}
			}
			finally
			{
				if (regionStream != null) regionStream.Close();
			}

			// An unmatched code returns a new blank Region, never null.
			return reg;
		}

	}
}
