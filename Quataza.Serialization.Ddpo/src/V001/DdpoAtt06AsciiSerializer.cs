/*
 * Writes the 006 attachment as fixed-position records: a header line, up to seven dated blocks and
 * a closing sum block. The blocks are taken in the order N6, N5, N4, N3, N2, N1, N, and they get
 * OznSestavy 001 to 007 in that order, so N6 is 001 and N is 007. A block is written only when
 * both its start and end dates are set, and then as two lines: branch 001 with the two dates and
 * branch 002 with the nine amounts E10 to E90. The sum block with OznSestavy 999 is always
 * written, so the shortest output is three lines.
 */
using Quataza.Classes.Common.V001;
using Quataza.Classes.Ddpo.V001;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V001
{
    class DdpoAtt06AsciiSerializer : AsciSerializer
    {
		/// <summary>
		/// The root must be a Ddpo V001 Root, or the cast throws before any line is written. Att06
		/// and each of its N blocks are read with no null checks.
		/// </summary>
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root typedRoot = (Root)root;
			string edp = typedRoot.GetEdpTaxPayer().Item;
			string line = "";

			// Each record is rebuilt from the taxpayer value, so all lines share the same prefix.
			// The line variable is reassigned, not appended to, at the start of every record.
			line = edp;
			line += "006";  //  OznSment
			line += "001";  //  OznVersSment
			line += "000";  //  OznSestavy
			line += "000";  //  OznVetve
			line += "000";  //  CisRadku
			// The header matches the 004 header field for field, apart from the attachment mark.
			line += FormsLoader.GetFormDescription(typedRoot).CobolVersion;  //  PriznTypVypDat
			line += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodStart);    //  DatOd
			line += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);    //  DatDo
			writer.WriteLine(line);

			// N6 is the first block and gets OznSestavy 001. A block with only one of its two
			// dates set is skipped whole, its amounts included.
			if ((typedRoot.Envelope.Body.DOD_DDPO.Att06.N6.PeriodStart.HasValue) && (typedRoot.Envelope.Body.DOD_DDPO.Att06.N6.PeriodEnd.HasValue))
			{
				// Both lines of a block share the marks 006 and 002 and the block's OznSestavy.
				// OznVetve 001 or 002 tells the two lines apart, and CisRadku stays 000
				// throughout.
				line = edp;
				line += "006";  //  OznSment
				line += "002";  //  OznVersSment
				line += "001";  //  OznSestavy
				line += "001";  //  OznVetve
				line += "000";  //  CisRadku
				// The HasValue test above ensures that Date receives a nullable that holds a value
				// here.
				line += Date(typedRoot.Envelope.Body.DOD_DDPO.Att06.N6.PeriodStart);    //  VyrDatOd
				line += Date(typedRoot.Envelope.Body.DOD_DDPO.Att06.N6.PeriodEnd);    //  VyrDatDo
				writer.WriteLine(line);

				// Branch 002 of the same block carries the nine amounts in fixed order from E10 to
				// E90; reordering these calls shifts every later field.
				line = edp;
				line += "006";  //  OznSment
				line += "002";  //  OznVersSment
				line += "001";  //  OznSestavy
				line += "002";  //  OznVetve
				line += "000";  //  CisRadku
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N6.E10);  //  VeklE10
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N6.E20);  //  VeklE20
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N6.E30);  //  VeklE30
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N6.E40);  //  VeklE40
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N6.E50);  //  VeklE50
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N6.E60);  //  VeklE60
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N6.E70);  //  VeklE70
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N6.E80);  //  VeklE80
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N6.E90);  //  VeklE90
				writer.WriteLine(line);
			}

			// N5 gets OznSestavy 002. The numbers are tied to the block, not to how many blocks
			// were written, so skipping N6 leaves 001 absent instead of renumbering the rest.
			if ((typedRoot.Envelope.Body.DOD_DDPO.Att06.N5.PeriodStart.HasValue) && (typedRoot.Envelope.Body.DOD_DDPO.Att06.N5.PeriodEnd.HasValue))
			{
				line = edp;
				line += "006";  //  OznSment
				line += "002";  //  OznVersSment
				line += "002";  //  OznSestavy
				line += "001";  //  OznVetve
				line += "000";  //  CisRadku
				line += Date(typedRoot.Envelope.Body.DOD_DDPO.Att06.N5.PeriodStart);    //  VyrDatOd
				line += Date(typedRoot.Envelope.Body.DOD_DDPO.Att06.N5.PeriodEnd);    //  VyrDatDo
				writer.WriteLine(line);

				line = edp;
				line += "006";  //  OznSment
				line += "002";  //  OznVersSment
				line += "002";  //  OznSestavy
				line += "002";  //  OznVetve
				line += "000";  //  CisRadku
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N5.E10);  //  VeklE10
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N5.E20);  //  VeklE20
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N5.E30);  //  VeklE30
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N5.E40);  //  VeklE40
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N5.E50);  //  VeklE50
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N5.E60);  //  VeklE60
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N5.E70);  //  VeklE70
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N5.E80);  //  VeklE80
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N5.E90);  //  VeklE90
				writer.WriteLine(line);
			}

			// N4 gets OznSestavy 003, under the same rule that both dates must be set.
			if ((typedRoot.Envelope.Body.DOD_DDPO.Att06.N4.PeriodStart.HasValue) && (typedRoot.Envelope.Body.DOD_DDPO.Att06.N4.PeriodEnd.HasValue))
			{
				line = edp;
				line += "006";  //  OznSment
				line += "002";  //  OznVersSment
				line += "003";  //  OznSestavy
				line += "001";  //  OznVetve
				line += "000";  //  CisRadku
				line += Date(typedRoot.Envelope.Body.DOD_DDPO.Att06.N4.PeriodStart);    //  VyrDatOd
				line += Date(typedRoot.Envelope.Body.DOD_DDPO.Att06.N4.PeriodEnd);    //  VyrDatDo
				writer.WriteLine(line);

				line = edp;
				line += "006";  //  OznSment
				line += "002";  //  OznVersSment
				line += "003";  //  OznSestavy
				line += "002";  //  OznVetve
				line += "000";  //  CisRadku
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N4.E10);  //  VeklE10
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N4.E20);  //  VeklE20
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N4.E30);  //  VeklE30
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N4.E40);  //  VeklE40
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N4.E50);  //  VeklE50
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N4.E60);  //  VeklE60
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N4.E70);  //  VeklE70
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N4.E80);  //  VeklE80
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N4.E90);  //  VeklE90
				writer.WriteLine(line);
			}

			// N3 gets OznSestavy 004 and is written or skipped independently of the blocks before
			// it.
			if ((typedRoot.Envelope.Body.DOD_DDPO.Att06.N3.PeriodStart.HasValue) && (typedRoot.Envelope.Body.DOD_DDPO.Att06.N3.PeriodEnd.HasValue))
			{
				line = edp;
				line += "006";  //  OznSment
				line += "002";  //  OznVersSment
				line += "004";  //  OznSestavy
				line += "001";  //  OznVetve
				line += "000";  //  CisRadku
				line += Date(typedRoot.Envelope.Body.DOD_DDPO.Att06.N3.PeriodStart);    //  VyrDatOd
				line += Date(typedRoot.Envelope.Body.DOD_DDPO.Att06.N3.PeriodEnd);    //  VyrDatDo
				writer.WriteLine(line);

				line = edp;
				line += "006";  //  OznSment
				line += "002";  //  OznVersSment
				line += "004";  //  OznSestavy
				line += "002";  //  OznVetve
				line += "000";  //  CisRadku
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N3.E10);  //  VeklE10
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N3.E20);  //  VeklE20
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N3.E30);  //  VeklE30
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N3.E40);  //  VeklE40
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N3.E50);  //  VeklE50
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N3.E60);  //  VeklE60
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N3.E70);  //  VeklE70
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N3.E80);  //  VeklE80
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N3.E90);  //  VeklE90
				writer.WriteLine(line);
			}

			// N2 gets OznSestavy 005 and is written or skipped independently of the blocks before
			// it.
			if ((typedRoot.Envelope.Body.DOD_DDPO.Att06.N2.PeriodStart.HasValue) && (typedRoot.Envelope.Body.DOD_DDPO.Att06.N2.PeriodEnd.HasValue))
			{
				line = edp;
				line += "006";  //  OznSment
				line += "002";  //  OznVersSment
				line += "005";  //  OznSestavy
				line += "001";  //  OznVetve
				line += "000";  //  CisRadku
				line += Date(typedRoot.Envelope.Body.DOD_DDPO.Att06.N2.PeriodStart);    //  VyrDatOd
				line += Date(typedRoot.Envelope.Body.DOD_DDPO.Att06.N2.PeriodEnd);    //  VyrDatDo
				writer.WriteLine(line);

				line = edp;
				line += "006";  //  OznSment
				line += "002";  //  OznVersSment
				line += "005";  //  OznSestavy
				line += "002";  //  OznVetve
				line += "000";  //  CisRadku
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N2.E10);  //  VeklE10
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N2.E20);  //  VeklE20
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N2.E30);  //  VeklE30
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N2.E40);  //  VeklE40
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N2.E50);  //  VeklE50
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N2.E60);  //  VeklE60
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N2.E70);  //  VeklE70
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N2.E80);  //  VeklE80
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N2.E90);  //  VeklE90
				writer.WriteLine(line);
			}

			// N1 gets OznSestavy 006 and is written or skipped independently of the blocks before
			// it.
			if ((typedRoot.Envelope.Body.DOD_DDPO.Att06.N1.PeriodStart.HasValue) && (typedRoot.Envelope.Body.DOD_DDPO.Att06.N1.PeriodEnd.HasValue))
			{
				line = edp;
				line += "006";  //  OznSment
				line += "002";  //  OznVersSment
				line += "006";  //  OznSestavy
				line += "001";  //  OznVetve
				line += "000";  //  CisRadku
				line += Date(typedRoot.Envelope.Body.DOD_DDPO.Att06.N1.PeriodStart);    //  VyrDatOd
				line += Date(typedRoot.Envelope.Body.DOD_DDPO.Att06.N1.PeriodEnd);    //  VyrDatDo
				writer.WriteLine(line);

				line = edp;
				line += "006";  //  OznSment
				line += "002";  //  OznVersSment
				line += "006";  //  OznSestavy
				line += "002";  //  OznVetve
				line += "000";  //  CisRadku
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N1.E10);  //  VeklE10
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N1.E20);  //  VeklE20
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N1.E30);  //  VeklE30
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N1.E40);  //  VeklE40
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N1.E50);  //  VeklE50
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N1.E60);  //  VeklE60
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N1.E70);  //  VeklE70
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N1.E80);  //  VeklE80
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N1.E90);  //  VeklE90
				writer.WriteLine(line);
			}

			// N, the last dated block, gets OznSestavy 007. For example, if only N1 and N have
			// both dates, the output is the header, 006/001, 006/002, 007/001, 007/002 and the two
			// 999 lines, seven lines in all.
			if ((typedRoot.Envelope.Body.DOD_DDPO.Att06.N.PeriodStart.HasValue) && (typedRoot.Envelope.Body.DOD_DDPO.Att06.N.PeriodEnd.HasValue))
			{
				line = edp;
				line += "006";  //  OznSment
				line += "002";  //  OznVersSment
				line += "007";  //  OznSestavy
				line += "001";  //  OznVetve
				line += "000";  //  CisRadku
				line += Date(typedRoot.Envelope.Body.DOD_DDPO.Att06.N.PeriodStart);    //  VyrDatOd
				line += Date(typedRoot.Envelope.Body.DOD_DDPO.Att06.N.PeriodEnd);    //  VyrDatDo
				writer.WriteLine(line);

				line = edp;
				line += "006";  //  OznSment
				line += "002";  //  OznVersSment
				line += "007";  //  OznSestavy
				line += "002";  //  OznVetve
				line += "000";  //  CisRadku
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N.E10);  //  VeklE10
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N.E20);  //  VeklE20
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N.E30);  //  VeklE30
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N.E40);  //  VeklE40
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N.E50);  //  VeklE50
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N.E60);  //  VeklE60
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N.E70);  //  VeklE70
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N.E80);  //  VeklE80
				line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.N.E90);  //  VeklE90
				writer.WriteLine(line);
			}

			// The sum block is written unconditionally, even when no dated block was, so the
			// closing records are always present.
			line = edp;
			line += "006";  //  OznSment
			line += "002";  //  OznVersSment
			line += "999";  //  OznSestavy
			line += "001";  //  OznVetve
			line += "000";  //  CisRadku
			// Eight spaces fill each of the two date fields, because the sum block carries no
			// period.
			line += new string(' ', 8);  //  VyrDatOd
			line += new string(' ', 8);  //  VyrDatDo
			writer.WriteLine(line);

			// Branch 002 of the sum block uses the same nine-amount layout as the dated blocks, so
			// its fields line up with theirs.
			line = edp;
			line += "006";  //  OznSment
			line += "002";  //  OznVersSment
			line += "999";  //  OznSestavy
			line += "002";  //  OznVetve
			line += "000";  //  CisRadku
			// The totals are read from the sum properties of Att06, not added up here from the
			// blocks written above.
			line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.E10Sum);  //  VeklE10
			line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.E20Sum);  //  VeklE20
			line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.E30Sum);  //  VeklE30
			line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.E40Sum);  //  VeklE40
			line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.E50Sum);  //  VeklE50
			line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.E60Sum);  //  VeklE60
			line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.E70Sum);  //  VeklE70
			line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.E80Sum);  //  VeklE80
			line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att06.E90Sum);  //  VeklE90
			writer.WriteLine(line);
		}
	}
}
