/*
 * Loads the community list once from an XML file beside the assembly and answers lookups by
 * community code and by region code. The static constructor reads the whole file eagerly, so a
 * missing or malformed file makes the first use of the class fail. Each lookup first normalizes
 * the caller's code by left-padding it with zeros and keeping the rightmost digits, then scans the
 * cached array.
 */
namespace Quataza.Common.Registers
{
	using System;
	using System.IO;
	using System.Reflection;
	using System.Xml.Serialization;
	using System.Collections.Generic;

	public class CommunityLoader
	{
		private static string _communityPath = string.Empty;
		private static Community[] communities;

		#region Properties
		public static Community[] Communities { get { return communities; } }
		#endregion

		static CommunityLoader()
		{
			// Get the full path and file name
			string location = Path.GetDirectoryName(new System.Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
			// Strips a leading "file:\" prefix of six characters if the path still carries one.
			if (location.ToLower().StartsWith(@"file:\"))
			{
				location = location.Remove(0, 6);
			}
			_communityPath = location + @"\Quataza.Communities.xml";

			FileStream communityStream = null;
			try
			{
				communityStream = new FileStream(_communityPath, FileMode.Open, FileAccess.Read);

				XmlSerializer serializer = new XmlSerializer(typeof(Community[]));
				communities = (Community[])serializer.Deserialize(communityStream);
			}
			finally
			{
				if (communityStream != null) communityStream.Close();
			}
		}

		public static Community GetCommunityByCode(string code)
		{
			Community ret = null;
			// Normalizes the code to four characters: "87" becomes "0087" and "12345" becomes
			// "2345"; a null code throws.
			while(code.Length < 4)
			{
				code = "0" + code;
			}
			if(code.Length > 4)
			{
				code = code.Substring(code.Length - 4, 4);
			}
			while (code.Length < 4)
			{
				code = "0" + code;
			}
			if (code.Length > 4)
			{
				code = code.Substring(code.Length - 4, 4);
			}
			// Returns the first match, or null when no community has the code.
			foreach (Community item in communities)
			{
				if (item.Code == code)
				{
					ret = item;
					break;
				}
			}
			return ret;
		}

		public static List<Community> GetAllInRegion(string regCode)
		{
			List<Community> communitiesInRegion = new List<Community>();
			// Region codes are normalized to two characters the same way, so "1" becomes "01".
			while (regCode.Length < 2)
			{
				regCode = "0" + regCode;
			}
			if (regCode.Length > 2)
			{
				regCode = regCode.Substring(regCode.Length - 2, 2);
			}
			foreach (Community item in communities)
			{
				if (item.RegionCode == regCode)
				{
					communitiesInRegion.Add(item);
				}
			}
			return communitiesInRegion;
		}

		public static List<Community> GetPomurje()
		{
			List<Community> communitiesInPomje = new List<Community>();
			foreach (Community item in communities)
			{
				// Selects every community in region 01 plus three individually listed community
				// codes.
				if (item.RegionCode == "01" || item.Code == "0087" || item.Code == "0202" || item.Code == "0205")
				{
					communitiesInPomje.Add(item);
				}
			}
			return communitiesInPomje;
		}

		public static bool IsPomurje(string code)
		{
			// Null, empty or single-space codes are rejected up front, and any exception during
			// the lookup, including the one an unknown code causes, also yields false.
			if (code == null || code == "" || code == " ")
			{
				return false;
			}
			try
			{
				Community comm = GetCommunityByCode(code);
				while (comm.Code.Length < 4)
				{
					comm.Code = "0" + comm.Code;
				}

				if (code == "000 " || code == "0000")
				{
					return false;
				}
				else
				{
					if (comm.Code.Length > 4)
					{
						comm.Code = comm.Code.Substring(code.Length - 4, 4);
					}

					if (comm.RegionCode == "01" || comm.Code == "0087" || comm.Code == "0202" || comm.Code == "0205")
					{
						return true;
					}
				}
			}
			catch (Exception)
			{
				return false;
			}

			return false;
		}
	}
}
