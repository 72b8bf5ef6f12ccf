/*
 * Reads a settlement register from an XML file in the executing assembly's directory, once, when
 * the type is first used. It sorts the register and keeps it in a static array that every lookup
 * scans in order. Each lookup first normalises its codes: a settlement code becomes three digits
 * and a community code four, by adding zeros on the left or keeping only the last digits. The date
 * and period filters build new lists, and the IsRR... and IsCommRR... methods search those lists
 * instead of the whole array. No method here writes to the array after loading.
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
	/// Summary description for RRSettlementLoader.
	/// </summary>
	public class RRSettlementLoader
	{
		/// <summary>
		/// Full path of the XML file, set once in the static constructor.
		/// </summary>
		private static string _rRSettlementPath = string.Empty;
		/// <summary>
		/// Filled once by the static constructor and read by every lookup through RRSettlements.
		/// </summary>
		private static RRSettlement[] rRSettlements;

		/// <summary>
		/// Null if loading failed in the static constructor, which then makes the type unusable.
		/// </summary>
		public static RRSettlement[] RRSettlements
		{
			// Returns the stored array itself, so changing an element through it changes what
			// every later lookup sees.
			get	{ return rRSettlements;}
		}


		/// <summary>
		///     static constructor definition
		/// </summary>
		static RRSettlementLoader()
		{
			//find bin directory
			string _path = System.IO.Path.GetDirectoryName(new System.Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
			RRSettlement[] rs;
			// An ArrayList is used so the entries can be sorted with the non-generic comparer and
			// then turned back into a typed array.
			ArrayList rrSettlements = new ArrayList();

			// The six characters removed are the "file:\" prefix; ToLower makes the check ignore
			// case.
			if (_path.ToLower().StartsWith(@"file:\"))
				_path = _path.Remove(0,6);

			// The XML file must sit in the same directory as the assembly.
			_rRSettlementPath = _path + @"\Quataza.RRSettlements.xml";
			FileStream fs = null;

			// There is no catch here, so a missing file or bad XML escapes the static constructor.
			// The runtime then throws TypeInitializationException on this access and on every
			// later access to the type.
			try
			{
				fs = new FileStream(_rRSettlementPath,FileMode.Open,FileAccess.Read);
				XmlSerializer xs = new XmlSerializer(typeof(RRSettlement[]));
				rs = (RRSettlement[]) xs.Deserialize(fs);
				// Copies the entries in file order, so the sort below decides the final order.
				foreach (RRSettlement s in rs)
				{
					rrSettlements.Add(s);
				}
				// Sorts by Name, so lookups and lists come back in name order.
				rrSettlements.Sort(new RRSettlement.RRSettlementComparer());
				// The typed array replaces the ArrayList, which is not kept.
				rRSettlements = (RRSettlement[]) rrSettlements.ToArray(typeof(RRSettlement));
			}
			finally
			{
				// fs is still null if the FileStream constructor threw, so there is nothing to
				// close.
				if (fs != null)
					fs.Close();
			}
		}


		/// <summary>
		/// Codes are left-padded with zeros or cut to their last digits: "7" becomes "007", and
		/// "12345" as a community code becomes "2345". Returns null when nothing matches. A null
		/// code or communityCode throws.
		/// </summary>
		public static RRSettlement GetRRSettlementByCode(string code, string communityCode)
		{
			// Stays null unless the loop finds a match.
			RRSettlement rrSettlementItem = null;
			// Each pass adds one zero, so an empty code becomes "000" and still takes part in the
			// search.
			while (code.Length < 3)
				code = "0" + code;

			// Keeps the last three characters, so "1234" becomes "234".
			if (code.Length > 3)
				code = code.Substring(code.Length - 3, 3);
			while (communityCode.Length < 4)
				communityCode = "0" + communityCode;

			if (communityCode.Length > 4)
				communityCode = communityCode.Substring(communityCode.Length - 4, 4);

			// The first match in sorted order wins, so for duplicate code pairs only the earliest
			// entry is ever returned.
			foreach (RRSettlement s in RRSettlements)
			{
				if (s.Code == code && s.CommunityCode == communityCode)
				{
					rrSettlementItem = s;
					break;
				}
			}
			return rrSettlementItem;
		}
		
		
		/// <summary>
		/// Returns an empty list when no settlement is in the community.
		/// </summary>
		public static List<RRSettlement> GetAllInCommunity(string communityCode)
		{
			// Entries are added in the order of the sorted array. A null communityCode throws on
			// Length.
			List<RRSettlement> rrSetl = new List<RRSettlement>();

			while (communityCode.Length < 4)
				communityCode = "0" + communityCode;

			if (communityCode.Length > 4)
				communityCode = communityCode.Substring(communityCode.Length - 4, 4);

			foreach (RRSettlement s in RRSettlements)
			{
				if (s.CommunityCode == communityCode)
					rrSetl.Add(s);
			}
			return rrSetl;
		}

        /// <summary>
        /// Uses the same normalising and matching as GetRRSettlementByCode. Unlike IsRR, an empty
        /// code is not rejected: it is padded to "000" and compared.
        /// </summary>
        public static bool IsInRRSettlements(string code, string communityCode)
        {
            while (code.Length < 3)
                code = "0" + code;

            if (code.Length > 3)
                code = code.Substring(code.Length - 3, 3);
            while (communityCode.Length < 4)
                communityCode = "0" + communityCode;

            if (communityCode.Length > 4)
                communityCode = communityCode.Substring(communityCode.Length - 4, 4);

            foreach (RRSettlement s in RRSettlements)
            {
                if (s.Code == code && s.CommunityCode == communityCode)
                    return true;
            }
            return false;
        }

		/// <summary>
		/// Keeps settlements whose Zap period holds date, with a null bound open on that side and
		/// both bounds inclusive. With both bounds null the settlement is always kept.
		/// </summary>
		public static List<RRSettlement> GetAllByDateZap(DateTime? date)
		{
			// Entries are added in array order, and each settlement is added at most once.
			List<RRSettlement> rrSetl = new List<RRSettlement>();

			foreach (RRSettlement s in RRSettlements)
			{
				//vedno se upstevajo
				if (s.PeriodStartZap == null && s.PeriodEndZap == null)
				{
					rrSetl.Add(s);
					continue;
				}

				if (s.PeriodStartZap == null && s.PeriodEndZap != null)
				{
					// A null date makes every comparison false, so any settlement with a bound is
					// also kept.
					if (!(s.PeriodEndZap.Value < date))
					{
						rrSetl.Add(s);
						continue;
					}
				}

				// With only a start, a settlement starting on the same instant as date is kept,
				// since the start is then not greater than date.
				if (s.PeriodStartZap != null && s.PeriodEndZap == null)
				{
					if (!(s.PeriodStartZap.Value > date))
					{
						rrSetl.Add(s);
						continue;
					}
				}
				// Only reached when both bounds are set, since the one-bound cases that match have
				// already continued.
				if (s.PeriodStartZap != null )
				{
					if (!(s.PeriodStartZap.Value > date))
					{
						if (s.PeriodEndZap != null)
						{
							// DateTime comparisons include the time of day. An end of 31 March at
							// 00:00 is before 31 March at 12:00, so that settlement is dropped for
							// the later time.
							if (!(s.PeriodEndZap.Value < date))
							{
								rrSetl.Add(s);
							}
							
						}
					}
				}
			}
			return rrSetl;
		}


        /// <summary>
        /// Same rules as GetAllByDateZap, applied to the Inv period.
        /// </summary>
        public static List<RRSettlement> GetAllByDateInv(DateTime? date)
        {
            // As in GetAllByDateZap, a null date keeps every settlement, because each comparison
            // with null is false and its negation is true.
            List<RRSettlement> rrSetl = new List<RRSettlement>();

            foreach (RRSettlement s in RRSettlements)
            {
                //vedno se upstevajo
                if (s.PeriodStartInv == null && s.PeriodEndInv == null)
                {
                    rrSetl.Add(s);
                    continue;
                }

                if (s.PeriodStartInv == null && s.PeriodEndInv != null)
                {
                    // With only an end, the settlement is kept while the end is on or after date;
                    // an end equal to date is kept.
                    if (!(s.PeriodEndInv.Value < date))
                    {
                        rrSetl.Add(s);
                        continue;
                    }
                }

                if (s.PeriodStartInv != null && s.PeriodEndInv == null)
                {
                    if (!(s.PeriodStartInv.Value > date))
                    {
                        rrSetl.Add(s);
                        continue;
                    }
                }
                if (s.PeriodStartInv != null)
                {
                    if (!(s.PeriodStartInv.Value > date))
                    {
                        if (s.PeriodEndInv != null)
                        {
                            if (!(s.PeriodEndInv.Value < date))
                            {
                                rrSetl.Add(s);
                            }

                        }
                    }
                }
            }
            return rrSetl;
        }


        /// <summary>
        /// Keeps settlements whose Zap period overlaps dateOd to dateDo, ends inclusive. For
        /// example, a period from 1 March to 31 March overlaps a range from 31 March to 30 April.
        /// </summary>
        public static List<RRSettlement> GetAllInPeriodZap(DateTime dateOd, DateTime dateDo)
        {
            // Both dates are non-nullable, so the null handling of the single-date filters does
            // not arise here.
            List<RRSettlement> rrSetl = new List<RRSettlement>();

            foreach (RRSettlement s in RRSettlements)
            {
                //vedno se upstevajo
                if (s.PeriodStartZap == null && s.PeriodEndZap == null)
                {
                    rrSetl.Add(s);
                    continue;
                }

                if (s.PeriodStartZap == null && s.PeriodEndZap != null)
                {
                    // With only an end, the settlement is dropped only when it ends before the
                    // range starts.
                    if (s.PeriodEndZap.Value < dateOd)
                        continue;
                    else
                        rrSetl.Add(s);

                    // This continue runs after either outcome, so a one-bound settlement never
                    // reaches the two-bound check.
                    continue;
                }

                if (s.PeriodStartZap != null && s.PeriodEndZap == null)
                {
                    if (s.PeriodStartZap.Value > dateDo)
                        continue;
                    else
                        rrSetl.Add(s);

                    continue;
                }

                if (s.PeriodStartZap != null && s.PeriodEndZap != null)
                {
                    // Two intervals overlap when each starts no later than the other ends. A
                    // period from 1 to 10 May ends before a range starting on 11 May, so it is
                    // dropped.
                    if (s.PeriodEndZap.Value >= dateOd)
                        if (s.PeriodStartZap.Value <= dateDo)
                        {
                            rrSetl.Add(s);
                        }
                }
            }
            return rrSetl;
        }


        /// <summary>
        /// Same overlap rules as GetAllInPeriodZap, applied to the Inv period.
        /// </summary>
        public static List<RRSettlement> GetAllInPeriodInv(DateTime dateOd, DateTime dateDo)
        {
            // Entries keep array order, and the checks for each bound case mirror
            // GetAllInPeriodZap step by step.
            List<RRSettlement> rrSetl = new List<RRSettlement>();

            foreach (RRSettlement s in RRSettlements)
            {
                //vedno se upstevajo
                if (s.PeriodStartInv == null && s.PeriodEndInv == null)
                {
                    rrSetl.Add(s);
                    continue;
                }

                if (s.PeriodStartInv == null && s.PeriodEndInv != null)
                {
                    if (s.PeriodEndInv.Value < dateOd)
                        continue;
                    else
                        rrSetl.Add(s);

                    continue;
                }

                if (s.PeriodStartInv != null && s.PeriodEndInv == null)
                {
                    if (s.PeriodStartInv.Value > dateDo)
                        continue;
                    else
                        rrSetl.Add(s);

                    continue;
                }

                if (s.PeriodStartInv != null && s.PeriodEndInv != null)
                {
                    if (s.PeriodEndInv.Value >= dateOd)
                        if (s.PeriodStartInv.Value <= dateDo)
                        {
                            rrSetl.Add(s);
                        }
                }
            }
            return rrSetl;
        }





        /// <summary>
        /// An empty or null code gives false; a null communityCode throws.
        /// </summary>
        public static bool IsRR(string code, string communityCode)
        {
            // Tested before padding, so an empty code gives false instead of becoming "000".
            if (code == null || code == "")
                return false;
            while (code.Length < 3)
                code = "0" + code;

            if (code.Length > 3)
                code = code.Substring(code.Length - 3, 3);
            while (communityCode.Length < 4)
                communityCode = "0" + communityCode;

            if (communityCode.Length > 4)
                communityCode = communityCode.Substring(communityCode.Length - 4, 4);

            foreach (RRSettlement s in RRSettlements)
            {
                if (s.Code == code && s.CommunityCode == communityCode)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The date is non-nullable, so the filtered list never takes the null-date path that keeps
        /// every settlement.
        /// </summary>
        public static bool IsRRByDateZap(string code, string communityCode, DateTime date)
        {
            if (code == null || code == "")
                return false;

            // The list is filtered by date before the codes are normalised, so the normalising
            // does not change which settlements it holds.
            List<RRSettlement> rrSetl = GetAllByDateZap(date);

            while (code.Length < 3)
                code = "0" + code;

            if (code.Length > 3)
                code = code.Substring(code.Length - 3, 3);
            while (communityCode.Length < 4)
                communityCode = "0" + communityCode;

            if (communityCode.Length > 4)
                communityCode = communityCode.Substring(communityCode.Length - 4, 4);

            foreach (RRSettlement s in rrSetl)
            {
                if (s.Code == code && s.CommunityCode == communityCode)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Same flow as IsRRByDateZap, but it filters on the Inv period.
        /// </summary>
        public static bool IsRRByDateInv(string code, string communityCode, DateTime date)
        {
            if (code == null || code == "")
                return false;

            // The list is built before communityCode is read, so a null communityCode throws only
            // after the whole filter has run.
            List<RRSettlement> rrSetl = GetAllByDateInv(date);

            while (code.Length < 3)
                code = "0" + code;

            if (code.Length > 3)
                code = code.Substring(code.Length - 3, 3);
            while (communityCode.Length < 4)
                communityCode = "0" + communityCode;

            if (communityCode.Length > 4)
                communityCode = communityCode.Substring(communityCode.Length - 4, 4);

            foreach (RRSettlement s in rrSetl)
            {
                if (s.Code == code && s.CommunityCode == communityCode)
                    return true;
            }
            return false;
        }

        public static bool IsRRInPeriodZap(string code, string communityCode, DateTime dateOd, DateTime dateDo)
        {
            if (code == null || code == "")
                return false;

            // Only settlements whose Zap period overlaps the range are searched. A settlement
            // outside the range gives false even when its codes match.
            List<RRSettlement> rrSetl = GetAllInPeriodZap(dateOd, dateDo);

            while (code.Length < 3)
                code = "0" + code;

            if (code.Length > 3)
                code = code.Substring(code.Length - 3, 3);
            while (communityCode.Length < 4)
                communityCode = "0" + communityCode;

            if (communityCode.Length > 4)
                communityCode = communityCode.Substring(communityCode.Length - 4, 4);

            foreach (RRSettlement s in rrSetl)
            {
                if (s.Code == code && s.CommunityCode == communityCode)
                    return true;
            }
            return false;
        }

        public static bool IsRRInPeriodInv(string code, string communityCode, DateTime dateOd, DateTime dateDo)
        {
            if (code == null || code == "")
                return false;

            List<RRSettlement> rrSetl = GetAllInPeriodInv(dateOd, dateDo);

            while (code.Length < 3)
                code = "0" + code;

            if (code.Length > 3)
                code = code.Substring(code.Length - 3, 3);
            while (communityCode.Length < 4)
                communityCode = "0" + communityCode;

            if (communityCode.Length > 4)
                communityCode = communityCode.Substring(communityCode.Length - 4, 4);

            foreach (RRSettlement s in rrSetl)
            {
                if (s.Code == code && s.CommunityCode == communityCode)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Here code is the community code, padded or cut to four digits.
        /// </summary>
        public static bool IsCommRR(string code)
        {
            // The settlement code plays no part here; any settlement in the community gives true.
            // For example, "1" becomes "0001".
            if (code == null || code == "")
                return false;
            while (code.Length < 4)
                code = "0" + code;

            if (code.Length > 4)
                code = code.Substring(code.Length - 4, 4);

            // Searches the whole array, so the Zap and Inv periods are not considered.
            foreach (RRSettlement s in RRSettlements)
            {
                if (s.CommunityCode == code)
                    return true;
            }
            return false;
        }

        public static bool IsCommRRByDateZap(string code, DateTime date)
        {
            if (code == null || code == "")
                return false;

            // A community counts only if at least one of its settlements passes the date filter.
            List<RRSettlement> rrSetl = GetAllByDateZap(date);

            while (code.Length < 4)
                code = "0" + code;

            if (code.Length > 4)
                code = code.Substring(code.Length - 4, 4);

            foreach (RRSettlement s in rrSetl)
            {
                if (s.CommunityCode == code)
                    return true;
            }
            return false;
        }

        public static bool IsCommRRByDateInv(string code, DateTime date)
        {
            if (code == null || code == "")
                return false;

            List<RRSettlement> rrSetl = GetAllByDateInv(date);

            while (code.Length < 4)
                code = "0" + code;

            if (code.Length > 4)
                code = code.Substring(code.Length - 4, 4);

            foreach (RRSettlement s in rrSetl)
            {
                if (s.CommunityCode == code)
                    return true;
            }
            return false;
        }

        public static bool IsCommRRInPerodZap(string code, DateTime dateOd, DateTime dateDo)
        {
            // A single space or an all-zero community code gives false, not a match.
            if (code == null || code == "" || code == " ")
                return false;

            List<RRSettlement> rrSetl = GetAllInPeriodZap(dateOd, dateDo);

            while (code.Length < 4)
                code = "0" + code;

            // This check runs after padding, so "0" and "000" both become "0000" and are rejected
            // here. Longer codes are cut only afterwards.
            if (code == "000 " || code == "0000")
                return false;

            // The zero check has already run, so "10000" is cut to "0000" here and then compared,
            // not rejected.
            if (code.Length > 4)
                code = code.Substring(code.Length - 4, 4);

            foreach (RRSettlement s in rrSetl)
            {
                if (s.CommunityCode == code)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike IsCommRRInPerodZap, a single space or an all-zero code is not rejected: " " is
        /// padded to "000 " and compared with the stored community codes.
        /// </summary>
        public static bool IsCommRRInPerodInv(string code, DateTime dateOd, DateTime dateDo)
        {
            if (code == null || code == "")
                return false;

            List<RRSettlement> rrSetl = GetAllInPeriodInv(dateOd, dateDo);

            // A code shorter than four characters is padded before the cut, so "12" becomes
            // "0012".
            while (code.Length < 4)
                code = "0" + code;

            if (code.Length > 4)
                code = code.Substring(code.Length - 4, 4);

            foreach (RRSettlement s in rrSetl)
            {
                if (s.CommunityCode == code)
                    return true;
            }
            return false;
        }
    }
}
