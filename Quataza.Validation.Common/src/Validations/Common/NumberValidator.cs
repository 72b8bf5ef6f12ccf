/*
 * Three static checks for digit strings of length 13, 8 and 7. Each one rejects a wrong length or
 * any non-digit, forms a weighted sum of all digits but the last, and compares the last digit with
 * a check digit taken from that sum modulo 11. Bad format returns false rather than throwing.
 */
using System;

namespace Quataza.Validations.Common
{
	/// <summary>
	/// Summary description for NumberValidator.
	/// </summary>
	public class NumberValidator
	{
		/// <summary>
		/// emso must not be null, since Length is read first.
		/// </summary>
		public static bool ValidateEmso(string emso)
		{
			if (emso.Length != 13) return false;
			try
			{
				// long.Parse accepts a leading sign, so "-" plus twelve digits passes here and
				// is then rejected by the digit check below.
				long.Parse(emso);
			}
			catch
			{
				return false;
			}

			foreach (char c in emso) if (c < '0' || c > '9') return false;
			int w = 0;
			for (int i=0; i < 6; i++)
			{
				w = w + Int32.Parse(emso.Substring(i, 1)) * (7-i);
			}

			for (int i=6; i < 12; i++)
			{
				w = w + Int32.Parse(emso.Substring(i, 1)) * (13-i);
			}

			// DivRem leaves the remainder in w; for example, eleven zeros then 1 weighs 1×2, which
			// gives remainder 2 and check digit 9, so 0000000000019 passes, while remainder 1
			// gives 10, which never matches a single digit.
			int r = Math.DivRem(w, 11, out w);
			w = 11 - w;
			if (w == 11) w = 0;
			bool valid = (w.ToString() == emso.Substring(12, 1));
			return valid;
		}

		public static bool ValidateDS(string ds)
		{
			if (ds == null) return false;
			if (ds.Length != 8) return false;
			// Rejects surrounding whitespace, which Int32.Parse would accept.
			if (ds.Trim() != ds) return false;

			int w = 0;
			try
			{
				w = Int32.Parse(ds);
			}
			catch
			{
				return false;
			}

			foreach (char c in ds) if (c < '0' || c > '9') return false;
			w = 0;
			for (int i=0; i < 7; i++)
			{
				w += Int32.Parse(ds.Substring(i, 1)) * (8-i);
			}

			int r = Math.DivRem(w, 11, out w);
			w = 11 - w;
			// Unlike ValidateEmso, remainder 1 maps to check digit 0 and remainder 0 is always
			// invalid.
			if (w == 10) w = 0;
			if (w == 11) return false;
			bool valid = (w.ToString() == ds.Substring(7, 1));
			return valid;
		}

		public static bool ValidateMS(string ms)
		{
			// Follows the same rules as ValidateDS over seven characters with weights 7 down to 2;
			// ms must not be null.
			if (ms.Length != 7) return false;
			int w = 0;
			try
			{
				w = Int32.Parse(ms);
			}
			catch
			{
				return false;
			}

			foreach (char c in ms) if (c < '0' || c > '9') return false;
			w = 0;
			for (int i=0; i < 6; i++)
			{
				w += Int32.Parse(ms.Substring(i, 1)) * (7-i);
			}

			int r = Math.DivRem(w, 11, out w);
			w = 11 - w;
			if (w == 10) w = 0;
			if (w == 11) return false;
			bool valid = (w.ToString() == ms.Substring(6, 1));
			return valid;
		}
	}
}
