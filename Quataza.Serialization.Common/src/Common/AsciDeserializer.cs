/*
 * Parses fixed-width text fields into .NET values, reversing the layouts AsciSerializer writes.
 * Strings go through CobolHelper, and dates are read as four year digits followed by two month
 * digits and two day digits. Decimals and amounts are read from digit runs that end in a sign
 * character. One- and two-letter codes and digit codes map to bool and enum values. Every method
 * takes one field string, and the static ones are inherited by AsciDeserializerBase for the form
 * deserializers.
 */
using System;
using Quataza.Common.Helpers;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Common
{
	public class AsciDeserializer
	{
		public static string String(string str)
		{
			// Null gives an empty string rather than null, and the spaces left by fixed-width
			// padding are trimmed before the conversion.
			if (str == null) return "";
			string str1 = CobolHelper.ConvertStringCobolToNet(str.Trim());
			return str1;
		}
		
		public static DateTime? Date(string dateTime)
		{
            // Blank, all-nines and all-zeros fields mean no date, which matches the 00000000 that
            // AsciSerializer.Date writes for null.
            if (string.IsNullOrEmpty(dateTime) || dateTime.Trim() == "" || dateTime.Trim(new Char[] { '9' }) == "" || dateTime.Trim(new Char[] { '0' }) == "")
                return null;

			// Needs at least eight characters: four year digits, two month digits and two day
			// digits. An invalid month or day throws from the DateTime constructor.
			int year = Convert.ToInt32(dateTime.Substring(0,4));
			int month = Convert.ToInt32(dateTime.Substring(4,2));
			int day = Convert.ToInt32(dateTime.Substring(6,2));
			DateTime dt = new DateTime(year,month,day);
			return dt;
		}

        public static decimal? Decimal(string strDec, int decPlaces)
        {
            if (strDec != null)
            {
                // The last character is the sign, the decPlaces characters before it are the
                // fraction, and the rest is the integer part. For "0001234+" with decPlaces 2,
                // str1 is "00012", str2 is "34" and the text parsed is "00012,34".
                string str1 = strDec.Substring(0, strDec.Length + 1 - (decPlaces + 2));
                string str2 = strDec.Substring(strDec.Length - (decPlaces + 1), decPlaces);
                decimal dc = Convert.ToDecimal(str1 + "," + str2);
                // A trailing minus negates the parsed value; any other sign character leaves it
                // positive.
                if (strDec.Substring(strDec.Length - 1, 1) == "-") dc *= -1;
                return dc;
            }
            else return 0;
        }

		public static decimal? DecimalAbsolute(string strDec,int decPlaces)
		{
            if (strDec != null)
            {
                // This layout has no sign character, so the last decPlaces characters are the
                // fraction: "123456" with decPlaces 2 is parsed from "1234,56".
                string str1 = strDec.Substring(0, strDec.Length - decPlaces);
                string str2 = strDec.Substring(strDec.Length - decPlaces, decPlaces);
                decimal dc = Convert.ToDecimal(str1 + "," + str2);
                return dc;
            }
            else return 0;
		}

		public static int? Int(string i)
		{
            // Null yields 0 instead of null, as in Decimal and DecimalAbsolute.
            if (i != null)
            {
                int j = Convert.ToInt32(i);
                return j;
            }
            else return 0;
		}

		public static decimal? Amount(string sa)
		{
            if (sa != null)
            {
                // The first 14 characters are whole-unit digits and character 14 is the sign, the
                // layout AsciSerializer.Amount writes. Unlike the methods above, null gives null
                // here.
                decimal dc = Convert.ToDecimal(sa.Substring(0, 14));
                if (sa.Substring(14, 1) == "-") dc *= -1;
                return dc;
            }

            else return null;
		}

		public static decimal? AmountEur(string sa)
		{
            if (sa != null)
            {
                // Same layout as Amount, but the digits hold hundredths, so "00000000012345+"
                // becomes 123.45.
                decimal dc = Convert.ToDecimal(sa.Substring(0, 14));
                dc /= 100; //odrežemo decimalna mesta ... evri
                if (sa.Substring(14, 1) == "-") dc *= -1;
                return dc;
            }

            else return null;
		}

		public static bool Bool(string bol)
		{
			// Only the exact codes AsciSerializer.Bool writes are accepted; any other value,
			// including null or lowercase, throws.
			switch(bol)
			{
				case "DA":
					return true;
				case "NE":
					return false;
				default:
					throw new Exception("Neustrezen boolean zapis!");
			}
		}

        public static bool Bool1(string bol)
        {
            switch (bol)
            {
                case "D":
                    return true;
                case "N":
                    return false;
                default:
                    throw new Exception("Neustrezen boolean zapis!");
            }
        }

		public static EconomicZoneEnum EZ(string ez)
		{
			// Inverse of AsciSerializer.EconomicZone; codes outside 0 to 3 throw.
			switch(ez)
			{
				case "0":
					return EconomicZoneEnum.NoZone;
				case "1":
					return EconomicZoneEnum.Zone1;
				case "2":
					return EconomicZoneEnum.Zone2;
				case "3":
					return EconomicZoneEnum.Summa;
				default:
					throw new Exception("Neustrezen EconomicZoneEnum zapis!");
			}
		}

		/// <summary>
		/// E and V (made on a computer) give AsciiImport; M and any other code, including null,
		/// give Manual rather than throwing.
		/// </summary>
		public static OrginEnum OE(string oe)
		{
			switch(oe)
			{
				case "E":
				case "V":
					return OrginEnum.AsciiImport;
				default:
                    return OrginEnum.Manual;
			}
		}

		private string CondSubstr(string inString,int start,int end)
		{
			//Pogojan samo zato da delamo z nornirmalnimi zapiši Lenght -> če je 
			if(start >= end | start >= inString.Length-1) return "";

			//če zahtevamo daljši del stringa na pozicija do dva da vrnemo to kar je
			if(inString.Length-1 >= end) 
				return inString.Substring(start,end);

			//pogoj samo za to v na koncu vsake vrstice je navadno druga struktura (to Je progneminus)
			if(inString.Length-1 < end) 
				return inString.Substring(start,inString.Length-1).PadRight(end,' ');
            
			//tega pogoja nebi smelo biti v treh prejšnjih zajeti smo vse pogoje 
			throw new Exception("Neustrezena uporaba funkcije CondSubstr!");
		}

		
	}
}
