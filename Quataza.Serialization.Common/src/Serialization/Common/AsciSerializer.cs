/*
 * Formats .NET values into the fixed-width fields of ASCII records and writes caption-coded amount
 * lines through an IAsciiStringWriter. The static formatters pad numbers with leading zeros and
 * strings with trailing spaces. They add a trailing sign character where the layout has one, and
 * most of them throw when a value does not fit. AsciDeserializer reads the same layouts back. The
 * WriteProperty methods look up a decimal property by name through reflection and turn each
 * CaptionAttribute on it into a numbering code. They emit one line per attribute, but only when
 * the value is set and nonzero.
 */
using System;
using System.Reflection;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Serialization.Common
{
    public abstract class AsciSerializer
    {
        public static string String(string str)
        {
            if (str != null)
            {
                // Line breaks and tabs are removed because records are written back to back with
                // no separators, so an embedded break would shift every later field.
                string str2 = str.Replace("\n", "").Replace("\r", "").Replace("\t", "");
                str2 = CobolHelper.ConvertStringNetToCobol(str2);
                return str2;
            }
            else return "";
        }

        public static string Date(DateTime? dateTime)
        {
            if (dateTime != null)
            {
                 // The year is written unpadded while month and day are padded to two digits,
                 // giving eight characters for four-digit years.
                 return dateTime.Value.Year +
                    FixedLengthInt(dateTime.Value.Month, 2) +
                    FixedLengthInt(dateTime.Value.Day, 2);
            }
            else
            {
                // AsciDeserializer.Date reads this back as null, since it treats an all-zeros
                // field as no date.
                return "00000000";
            }
        }

		public static string Decimal(decimal? dec, int decimalPlaces, int length)
		{
			string input = "";

			if (dec != null)
			{
				string nFormat = "N" + decimalPlaces.ToString();
				// The N format adds group and decimal separators, and removing both commas and
				// periods leaves only digits, so the last decimalPlaces digits are the fraction.
				// For example, 1234.5 with two places becomes "1,234.50" and then "123450".
				input = Math.Abs((decimal)dec).ToString(nFormat);
				input = input.Replace(",","");
				input = input.Replace(".","");
                // The last character is the sign, so the digits may fill length-1 places.
                if (input.Length > length - 1)
                {
                    throw new ApplicationException(string.Format("Podatek {0} je daljši od predvidenih {1} znakov",
                                input, length));
                }

                while (input.Length < length - 1) input = "0" + input;

                // Continuing the example with length 8, the digits pad to "0123450" and the sign
                // makes "0123450+", the form AsciDeserializer.Decimal parses.
                if (dec >= 0) input += "+";
                else input += "-";

                return input.Substring(0, length);
            }

			while(input.Length < length-1) input = "0" +input;
            // A null value is written as zeros with a plus sign, so it reads back as zero, not
            // null.
            input += "+";
			return input;
		}

        public static string DecimalNoSign(decimal? dec, int decimalPlaces, int length)
        {
            string input = "";

            if (dec != null)
            {
                string nFormat = "N" + decimalPlaces.ToString();
                input = Math.Abs((decimal)dec).ToString(nFormat);
                input = input.Replace(",", "");
                input = input.Replace(".", "");
                // With no sign character, the digits may use the full length.
                if (input.Length > length)
                {
                    throw new ApplicationException(string.Format("Podatek {0} je daljši od predvidenih {1} znakov",
                                input, length));
                }

                while (input.Length < length) input = "0" + input;

                return input.Substring(0, length);
            }

            while (input.Length < length) input = "0" + input;
            return input;
        }

        public static string DecimalAbsolute(decimal? dec, int decimalPlaces, int length)
		{
			string input = "";
			if(dec != null)
			{
				// The sign is dropped, so a negative value is written as its magnitude.
				if(dec < 0) dec *= (-1);
				string nFormat = "N"+decimalPlaces.ToString();
				input = ((decimal)dec).ToString(nFormat);
				input = input.Replace(",","");
				input = input.Replace(".","");

                while (input.Length < length) input = "0" + input;

                // This method has no length check: when the digits exceed length, Substring keeps
                // the leading digits and drops the trailing ones.
                return input.Substring(0, length);
            }
            while (input.Length < length) input = "0" + input;
            return input;
		}

		public static string FixedLengthString(string sx, int length)
		{
			string input = (sx == null) ? "" : sx;
			string output ="";

			// The raw text is cut to length before the CobolHelper conversion, then padded on the
			// right with spaces.
			if (input.Length > length) output = String(input.Substring(0,length));
			else output = String(input);
			while (output.Length < length)
				output += " ";

			return output;
		}	

		public static string FixedLengthStringInt(string sx, int length)
		{
			string input = (sx == null) ? "" : sx;
			string output ="";

			if (input.Length > length) 
			{
				// Input that is too long keeps its rightmost length characters, and short input
				// gets leading zeros: "123456" at length 4 gives "3456", and "12" gives "0012".
				int st = input.Length - length;
				output = String(input.Substring(st,length));
			}
			else output = String(input);
			while (output.Length < length)
				output = "0" + output;

			return output;
		}

		public static string FixedLengthInt(int? i, int length)
		{
			// For null, ToString gives an empty string, so the result is length zeros. A number
			// longer than length is returned whole, not cut.
			string output = i.ToString();;
            if (i != null) {
                while (output.Length < length) output = "0" + output;
            }
            else
            {
                while (output.Length < length)
                    output = "0" + output;
            }

			return output;
		}

		//tu je problem ... lahko je da gre za prazna polja v xml zapisu ali namerno za false
		public static string Bool(bool value)
		{
			// Pairs with AsciDeserializer.Bool, which accepts only these two codes.
			if(value == true) return "DA";
			return "NE";
		}

        public static string Bool1(bool value)
        {
            // Single-letter variant, read back by AsciDeserializer.Bool1.
            if (value == true) return "D";
            return "N";
        }

		/// <summary>
		/// Several enum values share a code, so the mapping cannot be reversed exactly: "E" always
		/// reads back as AsciiImport.
		/// </summary>
		public static string Origin(OrginEnum orginEnum)
		{
			switch (orginEnum)
			{
				case OrginEnum.Manual:
					return "M"; 
                case OrginEnum.AsciiImport:
					return "E"; 
                case OrginEnum.XmlImport:
                    return "E"; 
                case OrginEnum.EDavkiO:
                case OrginEnum.EDavkiP:
                    return "E";
                default:
					throw new Exception("Enum presega dano velikost!");
			}
		}

		public static string EconomicZone(EconomicZoneEnum economicZoneEnum)
		{
			// Inverse of AsciDeserializer.EZ.
			switch(economicZoneEnum)
			{
				case EconomicZoneEnum.NoZone:
					return "0";
				case EconomicZoneEnum.Zone1:
					return "1";
				case EconomicZoneEnum.Zone2:
					return "2";
				case EconomicZoneEnum.Summa:
					return "3";
                default:
					throw new ApplicationException(string.Format("Nepodprta vrednost '{0}' za tip 'EconomicZoneEnum'.", economicZoneEnum));
			}

		}

		public static string Amount(decimal? amount)
		{
			string output = "";
            if (amount != null)
            {
                decimal? absolute = amount;
                if (amount < 0) absolute = amount * (-1);

                //zaokroževanje na cele dele
                decimal dec = Math.Round((decimal)absolute, 0);
                output = dec.ToString();

                if (output.Length > 14) throw new ApplicationException("Zneski ne smejo imeti več kot 14 znakov (14 mest za tolarje oz. 12+2 mesti za evre)");

                while (output.Length < 14) output = "0" + output;

                // The sign comes from the unrounded amount, so -0.4 is written as zeros with a
                // minus. Likewise, -1234.6 becomes "00000000001235-", 15 characters in all.
                if (amount >= 0) output += "+";
                else output += "-";
            }
            else output = "00000000000000+";

			return output;
		}

        public void WritePropertyEur(IAsciiStringWriter writer, string taxNo, string prefix, string property, int numberOfNumbersFromAttribute, object valueObject)
        {
            // Multiplying by 100 makes Amount's whole-number rounding keep two decimals. For
            // example, 12.345 becomes 1234.5, rounds to 1234 and is written as "00000000001234+",
            // which AsciDeserializer.AmountEur reads back as 12.34.
            WriteProperty(writer, taxNo, prefix, property, numberOfNumbersFromAttribute, valueObject, true);
        }

		public void WriteProperty(IAsciiStringWriter writer, string taxNo, string prefix, string property, int numberOfNumbersFromAttribute, object valueObject)
        {
            WriteProperty(writer, taxNo, prefix, property, numberOfNumbersFromAttribute, valueObject, false);
        }

        private void WriteProperty(IAsciiStringWriter writer, string taxNo, string prefix, string property, int numberOfNumbersFromAttribute, object valueObject, bool isEur)
		{
			// The property is found by name on the runtime type, and CaptionAttributes inherited
			// from base declarations are included.
			PropertyInfo prop = valueObject.GetType().GetProperty(property);
			object[] attrs = prop.GetCustomAttributes(typeof(CaptionAttribute),true);

			if(attrs != null)
			{
				//ta blok bi lahko šel v funkcijo če vzamemo v obzir dejzstvo da se za Earc na koncu poda še decimalke √
				foreach(CaptionAttribute ca in attrs)
				{
					object m = prop.GetValue(valueObject,new object[] {});
					// Unboxing to decimal? works only for a boxed decimal or null; a property of
					// another type throws InvalidCastException.
					decimal? amount = (decimal?)m;
                    if (isEur)
                    {
                        amount *= 100; //evri -> vsako pozicijo pomnožimo sa 100
                    }

                    // A line is written only for attributes marked ShortCut and only for a set,
                    // nonzero amount, so zero values leave no line.
                    if (ca.ShortCut && amount != 0 && amount != null)
					{
						string str = ca.Caption;
						string[] nums = str.Split(new char[] {'.'});

                        //glede na to da je cobolovski ni tako obsežen 
						string s = "";
						// Each dot-separated caption level becomes a three-digit group, and
						// missing levels become "000", giving nine characters. For example,
						// caption "12.3" gives "012003000", and an empty level counts as 0.
						switch(nums.Length)
						{
							case 1:
								if(nums[0] == "") nums[0] = "0";
								s = FixedLengthInt(Convert.ToInt32(nums[0]),3) + "000000";
								break;
							case 2:
								if(nums[0] == "") nums[0] = "0";
								if(nums[1] == "") nums[1] = "0";
								s = FixedLengthInt(Convert.ToInt32(nums[0]),3) + FixedLengthInt(Convert.ToInt32(nums[1]),3) + "000";
								break;
							case 3:
								if(nums[0] == "") nums[0] = "0";
								if(nums[1] == "") nums[1] = "0";
								if(nums[2] == "") nums[2] = "0";
								s = FixedLengthInt(Convert.ToInt32(nums[0]),3) + FixedLengthInt(Convert.ToInt32(nums[1]),3) +
                                FixedLengthInt(Convert.ToInt32(nums[2]),3);
								break;
							default:
								throw new Exception("Neustrezno št. nivojev numeracije (več kot trije)!");
						}

                        // The record holds the tax number in 8 characters, the prefix in 6, the
                        // nine-digit code and the 15-character signed amount, 38 in all; the
                        // writer then pads it to its line length.
                        s = FixedLengthString(taxNo, 8) + FixedLengthString(prefix,6) + s + Amount(amount);
						writer.WriteLine(s);
					}
				}
			}
		}

        public void WritePropertyCobolPodZneski(IAsciiStringWriter writer, string keyStart, string prefix, string property, int numberOfNumbersFromAttribute, object valueObject)
        {
            PropertyInfo prop = valueObject.GetType().GetProperty(property);
            object[] attrs = prop.GetCustomAttributes(typeof(CaptionAttribute), true);

            if (attrs != null)
            {
                //ta blok bi lahko šel v funkcijo če vzamemo v obzir dejzstvo da se za Earc na koncu poda še decimalke √
                foreach (CaptionAttribute ca in attrs)
                {
                    object m = prop.GetValue(valueObject, new object[] { });
                    decimal? amount = (decimal?)m;
                    
                    // This variant does not scale the amount. The amount keeps its fraction for
                    // the CobolHelper formatting below instead of being rounded by Amount.
                    if (ca.ShortCut && amount != 0 && amount != null)
                    {
                        string str = ca.Caption;
                        string[] nums = str.Split(new char[] { '.' });
                        string s = "";
                        // Here the code is 15 characters: the level groups followed by zeros, so
                        // caption "12.3" gives "012003" plus nine zeros.
                        switch (nums.Length)
                        {
                            case 1:
                                if (nums[0] == "") nums[0] = "0";
                                s = FixedLengthInt(Convert.ToInt32(nums[0]), 3) + "000000000000";
                                break;
                            case 2:
                                if (nums[0] == "") nums[0] = "0";
                                if (nums[1] == "") nums[1] = "0";
                                s = FixedLengthInt(Convert.ToInt32(nums[0]), 3) + FixedLengthInt(Convert.ToInt32(nums[1]), 3) + "000000000";
                                break;
                            case 3:
                                if (nums[0] == "") nums[0] = "0";
                                if (nums[1] == "") nums[1] = "0";
                                if (nums[2] == "") nums[2] = "0";
                                s = FixedLengthInt(Convert.ToInt32(nums[0]), 3) + FixedLengthInt(Convert.ToInt32(nums[1]), 3) +
                                FixedLengthInt(Convert.ToInt32(nums[2]), 3) + "000000";
                                break;
                            default:
                                throw new Exception("Neustrezno št. nivojev numeracije (več kot trije)!");
                        }

                        // keyStart is written at its own length rather than a fixed width. It is
                        // followed by the 6-character prefix, the 15-character code, 19 zeros, the
                        // amount formatted by CobolHelper and 176 zeros.
                        s = FixedLengthString(keyStart,keyStart.Length) + FixedLengthString(prefix, 6) + s + 
                            "0000000000000000000" + CobolHelper.DecToDecNOverpunch(amount, 14, 2) + "".PadRight(176,'0');
                        writer.WriteLine(s);
                    }
                }
            }
        }

        public void WritePropertyLetter(IAsciiStringWriter writer, string taxNo, string prefix, string property, int numberOfNumbersFromAttribute, object valueObject)
        {
            PropertyInfo prop = valueObject.GetType().GetProperty(property);
            object[] attrs = prop.GetCustomAttributes(typeof(CaptionAttribute), true);

            if (attrs != null)
            {
                //ta blok bi lahko šel v funkcijo če vzamemo v obzir dejzstvo da se za Earc na koncu poda še decimalke √
                foreach (CaptionAttribute ca in attrs)
                {
                    object m = prop.GetValue(valueObject, new object[] { });
                    decimal? amount = (decimal?)m;

                    if (ca.ShortCut && amount != 0 && amount != null)
                    {
                        string str = ca.Caption;
                        string[] nums = str.Split(new char[] { '.' });

                        //glede na to da je cobolovski ni tako obsežen 
                        string s = "";
                        // Only one or two caption levels are accepted here; a three-level caption
                        // reaches the default and throws.
                        switch (nums.Length)
                        {
                            case 1:
                                if (nums[0] == "") nums[0] = "0";
                                s = FixedLengthInt(Convert.ToInt32(nums[0]), 3) + "000";
                                break;
                            case 2:
                                if (nums[0] == "") nums[0] = "0";
                                if (nums[1] == "") nums[1] = "0";
                                s = FixedLengthInt(Convert.ToInt32(nums[0]), 3) + FixedLengthInt(Convert.ToInt32(nums[1]), 3);
                                break;
                            default:
                                throw new Exception("Neustrezno št. nivojev numeracije (več kot trije)!");
                        }

                        // The prefix field is 9 characters and the code 6, so the line keeps the
                        // 38-character width of WriteProperty: 8 + 9 + 6 + 15.
                        s = FixedLengthString(taxNo, 8) + FixedLengthString(prefix, 9) + s + Amount(amount);
                        writer.WriteLine(s);
                    }
                }
            }
        }

        public string Enum(object enumValue, int length)
        {
            string str = enumValue.ToString();
            // The three known names map to fixed digit codes whatever length is; any other value
            // is written by its name.
            switch (str)
            { 
                case "SingleEntry":
                    return "1";
                case "DoubleEntry":
                    return "2";
                case "Records":
                    return "3";
            }

            // Other names are right-aligned with leading spaces, and a name longer than length
            // throws.
            if (str.Length <= length)
                for (; str.Length < length; str = " " + str) { }
            else throw new Exception("Enum presega dano velikost!");
          
            return str;
        }

        public string EnumL(object enumValue, int length)
        {
            string str = enumValue.ToString();
            // Only two names are mapped here, so Records is written by its name; names are
            // left-aligned with trailing spaces.
            switch (str)
            {
                case "SingleEntry":
                    return "1";
                case "DoubleEntry":
                    return "2";
            }

            if (str.Length <= length)
                for (; str.Length < length; str += " ") { }
            else throw new Exception("Enum presega dano velikost!");

            return str;
        }

	}
}
