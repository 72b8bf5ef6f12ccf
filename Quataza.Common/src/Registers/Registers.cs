/*
 * Keeps the activity, country, tax office and tax office branch lists in static arrays and answers
 * validation and lookup queries against them. The static constructor fills all four through
 * RegistersLoader the first time Registers is touched, so an unreadable registers file makes every
 * later use fail. RegistersLoader parses the XML by element name, turns each child node into a
 * record and converts the lists to arrays; only countries are sorted. Document version 1 sees
 * every country, while other versions see only active ones.
 */
namespace Quataza.Common.Registers
{
	using System;
	using System.IO;
	using System.Reflection;
	using System.Xml.Serialization;
	using System.Xml;
	using System.Collections;

	public class Registers
	{
		private static Country[] _countries;
		private static Activity[] _activities;

		private static TaxOffice[] _taxOffices;
		private static TaxOfficeBranch[] _taxOfficeBranches;
		static Registers()
		{
			RegistersLoader registersLoader = new RegistersLoader();
			// Fills all four arrays in one pass; the out arguments are the class's own static
			// fields.
			registersLoader.LoadAllRegisters(out _activities, out _countries, out _taxOffices, out _taxOfficeBranches);
		}

		public static Country[] GetCountries(int documentVersion, Quataza.Classes.Common.Enumerators.FormTypeEnum formType)
		{
			bool oldLoader = false;
			// Version 1 returns the shared cached array itself, so callers must not modify it;
			// other versions get a new array of active countries, still in name order.
			if(documentVersion == 1)
			{
				oldLoader = true;
			}
			if(oldLoader)
			{
				return _countries;
			}
			else
			{
				ArrayList countriesDdpop = new ArrayList();
				foreach (Country country in _countries)
				{
					if (country.IsActive)
					{
						countriesDdpop.Add(country);
					}
				}
				return (Country[])countriesDdpop.ToArray(typeof(Country));
			}
		}

		public static Activity[] Activities	{ get { return _activities; } }

		public static TaxOffice[] TaxOffices { get { return _taxOffices; } }

		public static TaxOfficeBranch[] TaxOfficeBranches { get { return _taxOfficeBranches; } }

		public static bool IsActivityCodeValid(string activityCode)
		{
			foreach (Activity activity in _activities)
			{
				// Compares against Activity.Code, the major and minor code joined with no
				// separator, and ignores IsActive.
				if (activity.Code == activityCode)
				{
					return true;
				}
			}
			return false;
		}

		public static bool IsCountryCodeValid(string countryCode, int documentVersion, Quataza.Classes.Common.Enumerators.FormTypeEnum formType)
		{
			bool oldLoader = false;
			if (documentVersion == 1)
			{
				oldLoader = true;
			}

			string code;
			try
			{
				code = countryCode;
			}
			catch
			{
				return false;
			}
			foreach (Country item in _countries)
			{
				// Version 1 accepts inactive countries too; other versions count only active ones.
				if (oldLoader || item.IsActive)
				{
					if (item.Code == code)
					{
						return true;
					}
				}
			}
			return false;
		}

		public static bool IsTaxOfficeCodeValid(string taxOfficeCode)
		{
			// Any office counts, whatever its IsActive value.
			foreach (TaxOffice taxOffice in _taxOffices)
			{
				if (taxOffice.Code == taxOfficeCode)
				{
					return true;
				}
			}
			return false;
		}

		public static TaxOffice TaxOfficeByCode(string taxOfficeCode)
		{
			TaxOffice tOffice = null;
			// The scan does not stop at a match, so when codes repeat the last match wins; the
			// result is null when nothing matches.
			foreach (TaxOffice taxOffice in _taxOffices)
			{
				if (taxOffice.Code == taxOfficeCode)
				{
					tOffice = taxOffice;
				}
			}
			return tOffice;
		}

		public static bool IsTaxOfficeBranchCodeValid(string taxOfficeBranchCode)
		{
			string code;
			try
			{
				code = taxOfficeBranchCode;
			}
			catch
			{
				return false;
			}
			foreach (TaxOfficeBranch item in _taxOfficeBranches)
			{
				// The loader stores branch codes untrimmed, so the match is exact, including
				// whitespace.
				if (item.Code == code)
				{
					return true;
				}
			}
			return false;
		}

		public static TaxOfficeBranch TaxOfficeBranchByCode(string taxOfficeBranchCode)
		{
			TaxOfficeBranch taxOfficeBranch = null;
			foreach (TaxOfficeBranch item in _taxOfficeBranches)
			{
				if (item.Code == taxOfficeBranchCode)
				{
					taxOfficeBranch = item;
				}
			}
			return taxOfficeBranch;
		}
	}

	public class RegistersLoader
	{
		/// <summary>
		/// The two-argument constructor leaves this empty when it is given a null path.
		/// </summary>
		private string _registersPath = string.Empty;
		public RegistersLoader()
		{
			// Builds the path of Quataza.Registers.xml in the assembly's directory, removing a
			// leading "file:\" if one is present.
			string location = Path.GetDirectoryName(new System.Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
			if (location.ToLower().StartsWith(@"file:\"))
			{
				location = location.Remove(0, 6);
			}
			_registersPath = location + @"\Quataza.Registers.xml";
		}

		public RegistersLoader(string registersPath, string formsPath)
		{
			if (registersPath != null)
				_registersPath = registersPath;
		}

		public void LoadAllRegisters(out Activity[] activities, out Country[] countries, out TaxOffice[] taxOffices, out TaxOfficeBranch[] taxOfficeBranches)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(_registersPath);
			// Each of the four sections is found by element name under the document root; a
			// missing section or a missing child element gives null and then a
			// NullReferenceException.
			XmlNode root = doc.DocumentElement;

			ArrayList activitiesArray = new ArrayList();
			ArrayList countriesArray = new ArrayList();
			ArrayList taxOfficesArray = new ArrayList();
			ArrayList taxOfficeBranchesArray = new ArrayList();
            
            #region loading Activities
            foreach(XmlNode itemNode in root["Activities"].ChildNodes)
			{
				string majorCode;
				string minorCode;
				string shortName;
				string longName;
				bool isActive;
				Activity activity;

				majorCode = itemNode["MajorCode"].InnerText.Trim();
				minorCode = itemNode["MinorCode"].InnerText.Trim();
				shortName = itemNode["ShortName"].InnerText.Trim();
				longName = itemNode["LongName"].InnerText.Trim();
				// IsActive is true only when the trimmed text equals "true" in any letter case;
				// any other text, such as "1" or "yes", gives false.
				isActive = ((itemNode["IsActive"].InnerText.Trim().ToLower())==bool.TrueString.ToLower());
				activity = new Activity(majorCode, minorCode, shortName, longName, isActive);
				activitiesArray.Add(activity);
			}
            #endregion
            #region loading Countries
			foreach (XmlNode itemNode in root["Countries"].ChildNodes)
			{
				string code;
				string name;
				bool isActive;
				Country country;

				// Country codes are kept untrimmed, unlike names, so any whitespace in the XML
				// becomes part of the code.
				code = itemNode["Code"].InnerText;
				name = itemNode["Name"].InnerText.Trim();
				isActive = ((itemNode["IsActive"].InnerText.Trim().ToLower()) == bool.TrueString.ToLower());
				country = new Country(code, name, isActive);
				countriesArray.Add(country);
			}
            #endregion
            #region loading TaxOffices
            foreach (XmlNode itemNode in root["TaxOffices"].ChildNodes)
			{
				string code;
				string name;
				bool isActive;
				TaxOffice taxOffice;

				code = itemNode["Code"].InnerText.Trim();
				name = itemNode["Name"].InnerText.Trim();
				isActive = ((itemNode["IsActive"].InnerText.Trim().ToLower()) == bool.TrueString.ToLower());
				taxOffice = new TaxOffice(code, name, isActive);
				taxOfficesArray.Add(taxOffice);
			}
            #endregion
            #region loading taxOfficeBranches
            foreach (XmlNode itemNode in root["TaxOfficeBranches"].ChildNodes)
			{
				string code;
				string name;
				bool isActive;
				TaxOfficeBranch taxOfficeBranch;

				code = itemNode["Code"].InnerText;
				name = itemNode["Name"].InnerText.Trim();
				isActive = ((itemNode["IsActive"].InnerText.Trim().ToLower()) == bool.TrueString.ToLower());
				taxOfficeBranch = new TaxOfficeBranch(code, name, isActive);
				taxOfficeBranchesArray.Add(taxOfficeBranch);
			}
            #endregion
            #region converting to arrays
            // Only countries are sorted, by name through CountryComparer; the other lists keep
            // document order.
            countriesArray.Sort(new CountryComparer());

			activities = (Activity[])activitiesArray.ToArray(typeof(Activity));

			countries = (Country[])countriesArray.ToArray(typeof(Country));

			taxOffices = (TaxOffice[])taxOfficesArray.ToArray(typeof(TaxOffice));

			taxOfficeBranches = (TaxOfficeBranch[])taxOfficeBranchesArray.ToArray(typeof(TaxOfficeBranch));
            #endregion
        }
	}
}
