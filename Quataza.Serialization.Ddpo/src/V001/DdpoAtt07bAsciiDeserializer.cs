/*
 * Reads one fixed-width text line of the Att07b attachment and writes its values into the Root
 * object graph passed in, so a caller feeds the lines one at a time and the same Root collects
 * them. The three characters at offset 11 pick the record kind: "001" is the header with the
 * period and relief type, and "002" carries the data. Data lines are addressed by a
 * three-character group code at offset 14 and a three-character row code at offset 17, and each
 * group/row pair fills one fixed target. Lines whose codes match no branch change nothing.
 */
using System;
using Quataza.Classes.Ddpo.V001;
using static Quataza.Classes.Ddpo.V001.Att07b;
using Quataza.Common;


namespace Quataza.Serialization.Ddpo.V001
{
	/// <summary>
	/// The Date and Decimal helpers used on the fixed-width slices come from the AsciDeserializer
	/// base class.
	/// </summary>
	internal class DdpoAtt07bAsciiDeserializer : AsciDeserializer
	{
		/// <summary>
		/// Every Substring call needs the line to reach past its slice, or it throws
		/// ArgumentOutOfRangeException. An amount row reads up to offset 142, so such a line must
		/// be at least 143 characters long. A null line throws NullReferenceException before any
		/// field is written.
		/// </summary>
		public void DeserializeLine(string line, Root root)
		{

			// The header period is stored on DOD_DDPO itself, not on Att07b. This is the same
			// place the other attachment readers below write their header period.
			if (line.Substring(11, 3) == "001")
			{
				root.Envelope.Body.DOD_DDPO.PeriodStart = Date(line.Substring(28, 8));
				root.Envelope.Body.DOD_DDPO.PeriodEnd = Date(line.Substring(36, 8));
				// The 15-character field at offset 44 is parsed with Decimal(..., 0), once per
				// comparison. Only the values 10 and 20 are accepted. Any other value throws
				// ApplicationException after the two period dates above have already been stored.
				if (Decimal(line.Substring(44, 15), 0) == 10 ) 
					root.Envelope.Body.DOD_DDPO.Att07b.ReliefType = ReliefTypeEnum.Relief10;
				else if (Decimal(line.Substring(44, 15), 0) == 20)
					root.Envelope.Body.DOD_DDPO.Att07b.ReliefType = ReliefTypeEnum.Relief20;
				else
					throw new ApplicationException("Nepravilen zapis \"Att07b.ReliefTypeEnum\"");
			}

			// A line whose code is "001" can't also be "002", so at most one of the two blocks
			// runs per line.
			if (line.Substring(11, 3) == "002")
			{
				// Group codes 001 to 007 map in reverse onto N6, N5, N4, N3, N2, N1 and N, so
				// group 001 fills N6 and group 007 fills N. Within each group, row 001 carries the
				// period and row 002 carries the eight amounts.
				if (line.Substring(14, 3) == "001" && line.Substring(17, 3) == "001")
				{
					// Period rows hold the start date at offset 23 and the end date at offset 31,
					// eight characters each. Offsets 20 to 22 are not read.
					root.Envelope.Body.DOD_DDPO.Att07b.N6.PeriodStart = Date(line.Substring(23, 8));
					root.Envelope.Body.DOD_DDPO.Att07b.N6.PeriodEnd = Date(line.Substring(31, 8));
				}
				else if (line.Substring(14, 3) == "001" && line.Substring(17, 3) == "002")
				{
					// The amounts are eight consecutive 15-character fields starting at offset 23,
					// so field k (E10 for k=0 up to E80 for k=7) starts at 23 + 15k. For E80 that
					// is 23 + 105 = 128, ending at 142. decimal.Parse uses the current culture and
					// throws FormatException on a blank or non-numeric field, which leaves the
					// amounts before it in this row already assigned.
					root.Envelope.Body.DOD_DDPO.Att07b.N6.E10 = decimal.Parse(line.Substring(23, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N6.E20 = decimal.Parse(line.Substring(38, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N6.E30 = decimal.Parse(line.Substring(53, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N6.E40 = decimal.Parse(line.Substring(68, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N6.E50 = decimal.Parse(line.Substring(83, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N6.E60 = decimal.Parse(line.Substring(98, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N6.E70 = decimal.Parse(line.Substring(113, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N6.E80 = decimal.Parse(line.Substring(128, 15));
				}
				else if (line.Substring(14, 3) == "002" && line.Substring(17, 3) == "001")
				{
					root.Envelope.Body.DOD_DDPO.Att07b.N5.PeriodStart = Date(line.Substring(23, 8));
					root.Envelope.Body.DOD_DDPO.Att07b.N5.PeriodEnd = Date(line.Substring(31, 8));
				}
				else if (line.Substring(14, 3) == "002" && line.Substring(17, 3) == "002")
				{
					root.Envelope.Body.DOD_DDPO.Att07b.N5.E10 = decimal.Parse(line.Substring(23, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N5.E20 = decimal.Parse(line.Substring(38, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N5.E30 = decimal.Parse(line.Substring(53, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N5.E40 = decimal.Parse(line.Substring(68, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N5.E50 = decimal.Parse(line.Substring(83, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N5.E60 = decimal.Parse(line.Substring(98, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N5.E70 = decimal.Parse(line.Substring(113, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N5.E80 = decimal.Parse(line.Substring(128, 15));
				}
				else if (line.Substring(14, 3) == "003" && line.Substring(17, 3) == "001")
				{
					root.Envelope.Body.DOD_DDPO.Att07b.N4.PeriodStart = Date(line.Substring(23, 8));
					root.Envelope.Body.DOD_DDPO.Att07b.N4.PeriodEnd = Date(line.Substring(31, 8));
				}
				else if (line.Substring(14, 3) == "003" && line.Substring(17, 3) == "002")
				{
					root.Envelope.Body.DOD_DDPO.Att07b.N4.E10 = decimal.Parse(line.Substring(23, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N4.E20 = decimal.Parse(line.Substring(38, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N4.E30 = decimal.Parse(line.Substring(53, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N4.E40 = decimal.Parse(line.Substring(68, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N4.E50 = decimal.Parse(line.Substring(83, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N4.E60 = decimal.Parse(line.Substring(98, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N4.E70 = decimal.Parse(line.Substring(113, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N4.E80 = decimal.Parse(line.Substring(128, 15));
				}
				else if (line.Substring(14, 3) == "004" && line.Substring(17, 3) == "001")
				{
					root.Envelope.Body.DOD_DDPO.Att07b.N3.PeriodStart = Date(line.Substring(23, 8));
					root.Envelope.Body.DOD_DDPO.Att07b.N3.PeriodEnd = Date(line.Substring(31, 8));
				}
				else if (line.Substring(14, 3) == "004" && line.Substring(17, 3) == "002")
				{
					root.Envelope.Body.DOD_DDPO.Att07b.N3.E10 = decimal.Parse(line.Substring(23, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N3.E20 = decimal.Parse(line.Substring(38, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N3.E30 = decimal.Parse(line.Substring(53, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N3.E40 = decimal.Parse(line.Substring(68, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N3.E50 = decimal.Parse(line.Substring(83, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N3.E60 = decimal.Parse(line.Substring(98, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N3.E70 = decimal.Parse(line.Substring(113, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N3.E80 = decimal.Parse(line.Substring(128, 15));
				}
				else if (line.Substring(14, 3) == "005" && line.Substring(17, 3) == "001")
				{
					root.Envelope.Body.DOD_DDPO.Att07b.N2.PeriodStart = Date(line.Substring(23, 8));
					root.Envelope.Body.DOD_DDPO.Att07b.N2.PeriodEnd = Date(line.Substring(31, 8));
				}
				else if (line.Substring(14, 3) == "005" && line.Substring(17, 3) == "002")
				{
					root.Envelope.Body.DOD_DDPO.Att07b.N2.E10 = decimal.Parse(line.Substring(23, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N2.E20 = decimal.Parse(line.Substring(38, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N2.E30 = decimal.Parse(line.Substring(53, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N2.E40 = decimal.Parse(line.Substring(68, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N2.E50 = decimal.Parse(line.Substring(83, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N2.E60 = decimal.Parse(line.Substring(98, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N2.E70 = decimal.Parse(line.Substring(113, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N2.E80 = decimal.Parse(line.Substring(128, 15));
				}
				else if (line.Substring(14, 3) == "006" && line.Substring(17, 3) == "001")
				{
					root.Envelope.Body.DOD_DDPO.Att07b.N1.PeriodStart = Date(line.Substring(23, 8));
					root.Envelope.Body.DOD_DDPO.Att07b.N1.PeriodEnd = Date(line.Substring(31, 8));
				}
				else if (line.Substring(14, 3) == "006" && line.Substring(17, 3) == "002")
				{
					root.Envelope.Body.DOD_DDPO.Att07b.N1.E10 = decimal.Parse(line.Substring(23, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N1.E20 = decimal.Parse(line.Substring(38, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N1.E30 = decimal.Parse(line.Substring(53, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N1.E40 = decimal.Parse(line.Substring(68, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N1.E50 = decimal.Parse(line.Substring(83, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N1.E60 = decimal.Parse(line.Substring(98, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N1.E70 = decimal.Parse(line.Substring(113, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N1.E80 = decimal.Parse(line.Substring(128, 15));
				}
				else if (line.Substring(14, 3) == "007" && line.Substring(17, 3) == "001")
				{
					root.Envelope.Body.DOD_DDPO.Att07b.N.PeriodStart = Date(line.Substring(23, 8));
					root.Envelope.Body.DOD_DDPO.Att07b.N.PeriodEnd = Date(line.Substring(31, 8));
				}
				else if (line.Substring(14, 3) == "007" && line.Substring(17, 3) == "002")
				{
					root.Envelope.Body.DOD_DDPO.Att07b.N.E10 = decimal.Parse(line.Substring(23, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N.E20 = decimal.Parse(line.Substring(38, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N.E30 = decimal.Parse(line.Substring(53, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N.E40 = decimal.Parse(line.Substring(68, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N.E50 = decimal.Parse(line.Substring(83, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N.E60 = decimal.Parse(line.Substring(98, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N.E70 = decimal.Parse(line.Substring(113, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.N.E80 = decimal.Parse(line.Substring(128, 15));
				}
				else if (line.Substring(14, 3) == "999" && line.Substring(17, 3) == "001")
				{
					//nothing
				}
				else if (line.Substring(14, 3) == "999" && line.Substring(17, 3) == "002")
				{
					// Group 999 holds the totals. Its row 001 is accepted and ignored. Its row 002
					// uses the same eight-field layout as the group rows but stores into E10Sum to
					// E80Sum on Att07b, and this method does not compare those values with the
					// group rows.
					root.Envelope.Body.DOD_DDPO.Att07b.E10Sum = decimal.Parse(line.Substring(23, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.E20Sum = decimal.Parse(line.Substring(38, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.E30Sum = decimal.Parse(line.Substring(53, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.E40Sum = decimal.Parse(line.Substring(68, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.E50Sum = decimal.Parse(line.Substring(83, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.E60Sum = decimal.Parse(line.Substring(98, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.E70Sum = decimal.Parse(line.Substring(113, 15));
					root.Envelope.Body.DOD_DDPO.Att07b.E80Sum = decimal.Parse(line.Substring(128, 15));
				}
			}
		}


	}




}
