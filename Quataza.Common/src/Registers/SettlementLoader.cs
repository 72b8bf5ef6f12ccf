/*
 * Loads all settlements from an XML file beside the executing assembly once, in the static
 * constructor, sorts them by name, and answers lookups by scanning that array. GetSettlementByCode
 * and GetAllInCommunity normalise their codes to three and four digits before matching.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;

namespace Quataza.Common.Registers
{
	/// <summary>
	/// Summary description for SettlementLoader.
	/// </summary>
	public class SettlementLoader
	{
		private static string _settlementPath = string.Empty;
		private static Settlement[] settlements;

		/// <summary>
		/// Returns the cached array itself, so changes made by a caller affect every later lookup.
		/// </summary>
		public static Settlement[] Settlements
		{
			get	{ return settlements;}
		}


		/// <summary>
		///     static constructor definition
		/// </summary>
		static SettlementLoader()
		{
			//find bin directory
			string _path = System.IO.Path.GetDirectoryName(new System.Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
			Settlement[] s;
			ArrayList setl = new ArrayList();

			if (_path.ToLower().StartsWith(@"file:\"))
				_path = _path.Remove(0,6);

			_settlementPath = _path + @"\Quataza.Settlements.xml";
			FileStream fs = null;

			// Any failure here escapes the static constructor, so every later use of the class
			// throws TypeInitializationException.
			try
			{
				fs = new FileStream(_settlementPath,FileMode.Open,FileAccess.Read);
				XmlSerializer xs = new XmlSerializer(typeof(Settlement[]));
				s = (Settlement[]) xs.Deserialize(fs);
				foreach (Settlement st in s)
				{
					setl.Add(st);
				}
				setl.Sort(new SettlementComparer());
				settlements = (Settlement[]) setl.ToArray(typeof(Settlement));
			}
			finally
			{
				if (fs != null)
					fs.Close();
			}
		}


		public static Settlement GetSettlementByCode(string code, string communityCode)
		{
			Settlement settlementItem = null;
			// Codes are left-padded with zeros or cut to their last three characters, e.g. "7"
			// becomes "007" and "12345" becomes "345"; the community code gets the same treatment
			// at four digits.
			while (code.Length < 3)
				code = "0" + code;

			if (code.Length > 3)
				code = code.Substring(code.Length - 3, 3);
			while (communityCode.Length < 4)
				communityCode = "0" + communityCode;

			if (communityCode.Length > 4)
				communityCode = communityCode.Substring(communityCode.Length - 4, 4);

			foreach (Settlement s in settlements)
			{
				if (s.Code == code && s.CommunityCode == communityCode)
				{
					settlementItem = s;
					break;
				}
			}
			return settlementItem;
		}


		public static List<Settlement> GetAllInCommunity(string communityCode)
		{
			List<Settlement> setl = new List<Settlement>();

			while (communityCode.Length < 4)
				communityCode = "0" + communityCode;

			if (communityCode.Length > 4)
				communityCode = communityCode.Substring(communityCode.Length - 4, 4);

			foreach (Settlement s in settlements)
			{
				if (s.CommunityCode == communityCode)
					setl.Add(s);
			}
			return setl;
		}


		/// <summary>
		/// Compares both codes exactly as given, with no padding, so callers must pass them already
		/// in their stored form.
		/// </summary>
		public static bool IsInSettlements(string code, string communityCode)
		{
			foreach (Settlement s in settlements)
			{
				if (s.Code == code && s.CommunityCode == communityCode)
					return true;
			}
			return false;
		}

	}
}
