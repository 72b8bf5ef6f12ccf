/*
 * Writes the Att05 attachment of a Root document as fixed-position ASCII lines. A header line
 * carries the taxpayer identifier, fixed code segments, the form description's CobolVersion, the
 * document period and a two-letter flag taken from ChangeOfOwnership25. The period blocks N9, N8
 * and so on down to N1 and N are then checked in that order. A block with both period dates set
 * produces a date line and an amount line, and a block missing either date produces nothing. Two
 * totals lines built from E10Sum to E60Sum are always written last, even when every block was
 * skipped.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V001;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V001
{
	/// <summary>
	/// Every formatted value comes from the inherited Date and Amount helpers. Only literal code
	/// segments and padding are built here.
	/// </summary>
	internal class DdpoAtt05AsciiSerializer : AsciSerializer
	{
		/// <summary>
		/// The cast to Root throws InvalidCastException for any other IRoot. The string s is reused
		/// for every line, but each line restarts from edp, so no text carries over between lines.
		/// </summary>
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root ddpo = (Root)root;
			string edp = ddpo.GetEdpTaxPayer().Item;
			string s = "";

			s = edp;
			s += "005";
			s += "001";
			s += "000";
			s += "000";
			s += "000";
			s += FormsLoader.GetFormDescription(ddpo).CobolVersion;
			s += Date(ddpo.Envelope.Body.DOD_DDPO.PeriodStart);
			s += Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);
			// When ChangeOfOwnership25 is true the header gets "DA", and otherwise it gets "NE".
			// Either way it ends with exactly two characters after the period dates.
			if (ddpo.Envelope.Body.DOD_DDPO.Att05.ChangeOfOwnership25)
			{
				s += "DA";
			}
			else
			{
				s += "NE";
			}

			writer.WriteLine(s);

			// Both dates must be non-null. If only one is set, the whole N9 block, amounts
			// included, is skipped, and nothing in the output marks the gap.
			if (ddpo.Envelope.Body.DOD_DDPO.Att05.N9.PeriodStart != null &&
				ddpo.Envelope.Body.DOD_DDPO.Att05.N9.PeriodEnd != null)
			{
				// Block lines carry "005", "002", a block number, then "001" for the date line or
				// "002" for the amount line, then "000". For example, the N9 date line is edp
				// followed by "005002001001000".
				s = edp;
				s += "005";
				s += "002";
				s += "001";
				s += "001";
				s += "000";
				s += Date(ddpo.Envelope.Body.DOD_DDPO.Att05.N9.PeriodStart);
				s += Date(ddpo.Envelope.Body.DOD_DDPO.Att05.N9.PeriodEnd);
				writer.WriteLine(s);

				s = edp;
				s += "005";
				s += "002";
				s += "001";
				s += "002";
				s += "000";
				// The six amounts go in field order E10 to E60. Their column positions depend on
				// the length of each Amount result.
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N9.E10);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N9.E20);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N9.E30);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N9.E40);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N9.E50);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N9.E60);
				// Three filler fields follow the amounts, each fourteen '0' characters then a '+'.
				// That is 45 characters, the same in every amount line, totals included.
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				writer.WriteLine(s);
			}

			// N8 repeats the N9 layout with block number "002". Each later block raises this
			// number by one.
			if (ddpo.Envelope.Body.DOD_DDPO.Att05.N8.PeriodStart != null &&
				ddpo.Envelope.Body.DOD_DDPO.Att05.N8.PeriodEnd != null)
			{
				s = edp;
				s += "005";
				s += "002";
				s += "002";
				s += "001";
				s += "000";
				s += Date(ddpo.Envelope.Body.DOD_DDPO.Att05.N8.PeriodStart);
				s += Date(ddpo.Envelope.Body.DOD_DDPO.Att05.N8.PeriodEnd);
				writer.WriteLine(s);

				s = edp;
				s += "005";
				s += "002";
				s += "002";
				s += "002";
				s += "000";
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N8.E10);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N8.E20);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N8.E30);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N8.E40);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N8.E50);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N8.E60);
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				writer.WriteLine(s);
			}

			if (ddpo.Envelope.Body.DOD_DDPO.Att05.N7.PeriodStart != null &&
				ddpo.Envelope.Body.DOD_DDPO.Att05.N7.PeriodEnd != null)
			{
				s = edp;
				s += "005";
				s += "002";
				s += "003";
				s += "001";
				s += "000";
				s += Date(ddpo.Envelope.Body.DOD_DDPO.Att05.N7.PeriodStart);
				s += Date(ddpo.Envelope.Body.DOD_DDPO.Att05.N7.PeriodEnd);
				writer.WriteLine(s);

				s = edp;
				s += "005";
				s += "002";
				s += "003";
				s += "002";
				s += "000";
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N7.E10);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N7.E20);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N7.E30);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N7.E40);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N7.E50);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N7.E60);
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				writer.WriteLine(s);
			}

			if (ddpo.Envelope.Body.DOD_DDPO.Att05.N6.PeriodStart != null &&
				ddpo.Envelope.Body.DOD_DDPO.Att05.N6.PeriodEnd != null)
			{
				s = edp;
				s += "005";
				s += "002";
				s += "004";
				s += "001";
				s += "000";
				s += Date(ddpo.Envelope.Body.DOD_DDPO.Att05.N6.PeriodStart);
				s += Date(ddpo.Envelope.Body.DOD_DDPO.Att05.N6.PeriodEnd);
				writer.WriteLine(s);

				s = edp;
				s += "005";
				s += "002";
				s += "004";
				s += "002";
				s += "000";
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N6.E10);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N6.E20);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N6.E30);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N6.E40);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N6.E50);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N6.E60);
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				writer.WriteLine(s);
			}

			if (ddpo.Envelope.Body.DOD_DDPO.Att05.N5.PeriodStart != null &&
				ddpo.Envelope.Body.DOD_DDPO.Att05.N5.PeriodEnd != null)
			{
				s = edp;
				s += "005";
				s += "002";
				s += "005";
				s += "001";
				s += "000";
				s += Date(ddpo.Envelope.Body.DOD_DDPO.Att05.N5.PeriodStart);
				s += Date(ddpo.Envelope.Body.DOD_DDPO.Att05.N5.PeriodEnd);
				writer.WriteLine(s);

				s = edp;
				s += "005";
				s += "002";
				s += "005";
				s += "002";
				s += "000";
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N5.E10);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N5.E20);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N5.E30);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N5.E40);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N5.E50);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N5.E60);
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				writer.WriteLine(s);
			}

			// Block numbers count position in the sequence, not the suffix: N4 is the sixth block
			// checked, so it gets "006", and N1 gets "009".
			if (ddpo.Envelope.Body.DOD_DDPO.Att05.N4.PeriodStart != null &&
				ddpo.Envelope.Body.DOD_DDPO.Att05.N4.PeriodEnd != null)
			{
				s = edp;
				s += "005";
				s += "002";
				s += "006";
				s += "001";
				s += "000";
				s += Date(ddpo.Envelope.Body.DOD_DDPO.Att05.N4.PeriodStart);
				s += Date(ddpo.Envelope.Body.DOD_DDPO.Att05.N4.PeriodEnd);
				writer.WriteLine(s);

				s = edp;
				s += "005";
				s += "002";
				s += "006";
				s += "002";
				s += "000";
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N4.E10);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N4.E20);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N4.E30);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N4.E40);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N4.E50);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N4.E60);
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				writer.WriteLine(s);
			}

			if (ddpo.Envelope.Body.DOD_DDPO.Att05.N3.PeriodStart != null &&
				ddpo.Envelope.Body.DOD_DDPO.Att05.N3.PeriodEnd != null)
			{
				s = edp;
				s += "005";
				s += "002";
				s += "007";
				s += "001";
				s += "000";
				s += Date(ddpo.Envelope.Body.DOD_DDPO.Att05.N3.PeriodStart);
				s += Date(ddpo.Envelope.Body.DOD_DDPO.Att05.N3.PeriodEnd);
				writer.WriteLine(s);

				s = edp;
				s += "005";
				s += "002";
				s += "007";
				s += "002";
				s += "000";
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N3.E10);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N3.E20);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N3.E30);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N3.E40);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N3.E50);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N3.E60);
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				writer.WriteLine(s);
			}

			if (ddpo.Envelope.Body.DOD_DDPO.Att05.N2.PeriodStart != null &&
				ddpo.Envelope.Body.DOD_DDPO.Att05.N2.PeriodEnd != null)
			{
				s = edp;
				s += "005";
				s += "002";
				s += "008";
				s += "001";
				s += "000";
				s += Date(ddpo.Envelope.Body.DOD_DDPO.Att05.N2.PeriodStart);
				s += Date(ddpo.Envelope.Body.DOD_DDPO.Att05.N2.PeriodEnd);
				writer.WriteLine(s);

				s = edp;
				s += "005";
				s += "002";
				s += "008";
				s += "002";
				s += "000";
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N2.E10);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N2.E20);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N2.E30);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N2.E40);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N2.E50);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N2.E60);
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				writer.WriteLine(s);
			}

			if (ddpo.Envelope.Body.DOD_DDPO.Att05.N1.PeriodStart != null &&
				ddpo.Envelope.Body.DOD_DDPO.Att05.N1.PeriodEnd != null)
			{
				s = edp;
				s += "005";
				s += "002";
				s += "009";
				s += "001";
				s += "000";
				s += Date(ddpo.Envelope.Body.DOD_DDPO.Att05.N1.PeriodStart);
				s += Date(ddpo.Envelope.Body.DOD_DDPO.Att05.N1.PeriodEnd);
				writer.WriteLine(s);

				s = edp;
				s += "005";
				s += "002";
				s += "009";
				s += "002";
				s += "000";
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N1.E10);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N1.E20);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N1.E30);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N1.E40);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N1.E50);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N1.E60);
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				writer.WriteLine(s);
			}

			// The unsuffixed N block is checked last and gets block number "010".
			if (ddpo.Envelope.Body.DOD_DDPO.Att05.N.PeriodStart != null &&
				ddpo.Envelope.Body.DOD_DDPO.Att05.N.PeriodEnd != null)
			{
				s = edp;
				s += "005";
				s += "002";
				s += "010";
				s += "001";
				s += "000";
				s += Date(ddpo.Envelope.Body.DOD_DDPO.Att05.N.PeriodStart);
				s += Date(ddpo.Envelope.Body.DOD_DDPO.Att05.N.PeriodEnd);
				writer.WriteLine(s);

				s = edp;
				s += "005";
				s += "002";
				s += "010";
				s += "002";
				s += "000";
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N.E10);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N.E20);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N.E30);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N.E40);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N.E50);
				s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.N.E60);
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				s += "".PadLeft(14, '0');
				s += "".PadLeft(1, '+');
				writer.WriteLine(s);
			}

			// The totals lines use block number "999". Where the dated blocks put the period start
			// and end, this date line holds two runs of eight spaces.
			s = edp;
			s += "005";
			s += "002";
			s += "999";
			s += "001";
			s += "000";
			s += "".PadLeft(8, ' ');
			s += "".PadLeft(8, ' ');
			writer.WriteLine(s);

			// The totals amount line takes the stored E10Sum to E60Sum values as they are. Nothing
			// here adds up the blocks, so a skipped block does not change these figures.
			s = edp;
			s += "005";
			s += "002";
			s += "999";
			s += "002";
			s += "000";
			s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.E10Sum);
			s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.E20Sum);
			s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.E30Sum);
			s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.E40Sum);
			s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.E50Sum);
			s += Amount(ddpo.Envelope.Body.DOD_DDPO.Att05.E60Sum);
			// The same 45-character zero-and-plus filler ends the totals line, keeping its layout
			// in step with the block amount lines.
			s += "".PadLeft(14, '0');
			s += "".PadLeft(1, '+');
			s += "".PadLeft(14, '0');
			s += "".PadLeft(1, '+');
			s += "".PadLeft(14, '0');
			s += "".PadLeft(1, '+');
			writer.WriteLine(s);
		}
	}
}
