/*
 * Turns the attachment 07b part of a V001 DDPO return into fixed-width text lines, built by string
 * concatenation and written straight to the given writer. Serialize is the single entry point: it
 * writes the header, then checks columns 6 down to 1 and N in turn, and ends with the two totals
 * lines. Every line starts with the taxpayer ID and form code "072", and the Date, Amount and
 * Decimal helpers come from the AsciSerializer base class.
 */
using Quataza.Classes.Ddpo.V001;
using Quataza.Common;
using Quataza.Common.Interfaces;
using System;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V001
{
    /// <summary>
    /// Writes attachment 07b as a header line, then a pair of lines for each period column that has
    /// both dates, then two totals lines.
    /// </summary>
    class DdpoAtt07bAsciiSerializer : AsciSerializer
    {
		/// <summary>
		/// Output order is fixed: header, then up to seven column pairs, then both totals lines,
		/// which are written even when no column has dates.
		/// </summary>
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			// The cast throws InvalidCastException if root is not the V001 Root type, before
			// anything is written.
			var d = (Quataza.Classes.Ddpo.V001.Root)root;
			// The taxpayer ID read here prefixes every line the method writes.
			var edp = d.GetEdpTaxPayer().Item;
			// The operation type stays "000" for every line of this attachment.
			var operType = "000";
			string line = "";
			line = edp;
			line += "072";
			line += "001";
			line += operType;
			line += "000";
			line += "000";
			// The version field comes from the form description that FormsLoader returns for this
			// root.
			line += FormsLoader.GetFormDescription(d).CobolVersion;
			// The header carries the period of the whole return, not the period of any column.
			line += Date(d.Envelope.Body.DOD_DDPO.PeriodStart);
			line += Date(d.Envelope.Body.DOD_DDPO.PeriodEnd);
			// The header ends with the relief type as a number; any value other than X10 or X20
			// stops the whole export with an exception.
			if (d.Envelope.Body.DOD_DDPO.Att07b.ReliefType == Quataza.Classes.Ddpo.V001.Att07b.ReliefTypeEnum.Relief10)
			{
				// Decimal receives the relief number 10 or 20 with the same two further arguments
				// in both branches, so the two header variants differ only in that value.
				line += Decimal(10, 0, 15);
			}
			else if (d.Envelope.Body.DOD_DDPO.Att07b.ReliefType == Quataza.Classes.Ddpo.V001.Att07b.ReliefTypeEnum.Relief20)
			{
				line += Decimal(20, 0, 15);
			}
			else
			{
				// Because this throw comes before WriteLine, a bad relief type leaves the header
				// unwritten as well.
				throw new ApplicationException("Nepravilen zapis \"Att07b.ReliefTypeEnum\"");
			}
			writer.WriteLine(line);

			// Kolona 6
			if (d.Envelope.Body.DOD_DDPO.Att07b.N6.PeriodStart != null && d.Envelope.Body.DOD_DDPO.Att07b.N6.PeriodEnd != null)
			{
				// Every column writes two lines: sub-record "001" holds the period dates and
				// sub-record "002" holds the amounts E10 to E80.
				line = edp;
				line += "072";
				// Detail lines use record type "002", against "001" in the header.
				line += "002";
				// Columns are written from 6 down to 1 and then N, with sequence numbers 001 to
				// 007 in that order; keep the number matched to the column when changing the
				// order.
				line += "001";
				line += "001";
				// In detail lines the operation type follows the sequence and sub-record numbers,
				// whereas in the header it comes right after the record type.
				line += operType;
				// The enclosing check guarantees both column dates are set when they reach Date.
				line += Date(d.Envelope.Body.DOD_DDPO.Att07b.N6.PeriodStart);
				line += Date(d.Envelope.Body.DOD_DDPO.Att07b.N6.PeriodEnd);
				writer.WriteLine(line);

				// The line is reset to the taxpayer ID so the amounts line does not carry over the
				// dates line.
				line = edp;
				line += "072";
				line += "002";
				line += "001";
				line += "002";
				line += operType;
				// The eight amounts go in fixed order E10 to E80, and the second totals line uses
				// the same order for the matching sums.
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N6.E10);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N6.E20);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N6.E30);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N6.E40);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N6.E50);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N6.E60);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N6.E70);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N6.E80);
				writer.WriteLine(line);
			}

			// Kolona 5
			if (d.Envelope.Body.DOD_DDPO.Att07b.N5.PeriodStart != null && d.Envelope.Body.DOD_DDPO.Att07b.N5.PeriodEnd != null)
			{
				line = edp;
				line += "072";
				line += "002";
				// Column 5 gets 002. If column 6 was skipped for a missing date, this pair still
				// keeps 002, so the sequence can have gaps: with only columns 6 and N dated, the
				// output holds 001 and 007 and nothing between.
				line += "002";
				line += "001";
				line += operType;
				line += Date(d.Envelope.Body.DOD_DDPO.Att07b.N5.PeriodStart);
				line += Date(d.Envelope.Body.DOD_DDPO.Att07b.N5.PeriodEnd);
				writer.WriteLine(line);

				line = edp;
				line += "072";
				line += "002";
				line += "002";
				line += "002";
				line += operType;
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N5.E10);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N5.E20);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N5.E30);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N5.E40);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N5.E50);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N5.E60);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N5.E70);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N5.E80);
				writer.WriteLine(line);
			}

			// Kolona 4
			if (d.Envelope.Body.DOD_DDPO.Att07b.N4.PeriodStart != null && d.Envelope.Body.DOD_DDPO.Att07b.N4.PeriodEnd != null)
			{
				line = edp;
				line += "072";
				line += "002";
				// Sequence 003 is for column 4, and both of the column's lines must carry the same
				// number.
				line += "003";
				line += "001";
				line += operType;
				line += Date(d.Envelope.Body.DOD_DDPO.Att07b.N4.PeriodStart);
				line += Date(d.Envelope.Body.DOD_DDPO.Att07b.N4.PeriodEnd);
				writer.WriteLine(line);

				line = edp;
				line += "072";
				line += "002";
				line += "003";
				line += "002";
				line += operType;
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N4.E10);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N4.E20);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N4.E30);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N4.E40);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N4.E50);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N4.E60);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N4.E70);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N4.E80);
				writer.WriteLine(line);
			}

			// Kolona 3
			if (d.Envelope.Body.DOD_DDPO.Att07b.N3.PeriodStart != null && d.Envelope.Body.DOD_DDPO.Att07b.N3.PeriodEnd != null)
			{
				line = edp;
				line += "072";
				line += "002";
				line += "004";
				line += "001";
				line += operType;
				line += Date(d.Envelope.Body.DOD_DDPO.Att07b.N3.PeriodStart);
				line += Date(d.Envelope.Body.DOD_DDPO.Att07b.N3.PeriodEnd);
				writer.WriteLine(line);

				line = edp;
				line += "072";
				line += "002";
				line += "004";
				line += "002";
				line += operType;
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N3.E10);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N3.E20);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N3.E30);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N3.E40);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N3.E50);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N3.E60);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N3.E70);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N3.E80);
				writer.WriteLine(line);
			}

			// Kolona 2
			if (d.Envelope.Body.DOD_DDPO.Att07b.N2.PeriodStart != null && d.Envelope.Body.DOD_DDPO.Att07b.N2.PeriodEnd != null)
			{
				line = edp;
				line += "072";
				line += "002";
				// Column 2 gets 005 and column 1 below gets 006.
				line += "005";
				line += "001";
				line += operType;
				line += Date(d.Envelope.Body.DOD_DDPO.Att07b.N2.PeriodStart);
				line += Date(d.Envelope.Body.DOD_DDPO.Att07b.N2.PeriodEnd);
				writer.WriteLine(line);

				line = edp;
				line += "072";
				line += "002";
				line += "005";
				line += "002";
				line += operType;
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N2.E10);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N2.E20);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N2.E30);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N2.E40);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N2.E50);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N2.E60);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N2.E70);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N2.E80);
				writer.WriteLine(line);
			}

			// Kolona 1
			if (d.Envelope.Body.DOD_DDPO.Att07b.N1.PeriodStart != null && d.Envelope.Body.DOD_DDPO.Att07b.N1.PeriodEnd != null)
			{
				line = edp;
				line += "072";
				line += "002";
				line += "006";
				line += "001";
				line += operType;
				line += Date(d.Envelope.Body.DOD_DDPO.Att07b.N1.PeriodStart);
				line += Date(d.Envelope.Body.DOD_DDPO.Att07b.N1.PeriodEnd);
				writer.WriteLine(line);

				line = edp;
				line += "072";
				line += "002";
				line += "006";
				line += "002";
				line += operType;
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N1.E10);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N1.E20);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N1.E30);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N1.E40);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N1.E50);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N1.E60);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N1.E70);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N1.E80);
				writer.WriteLine(line);
			}


			// Kolona N
			if (d.Envelope.Body.DOD_DDPO.Att07b.N.PeriodStart != null && d.Envelope.Body.DOD_DDPO.Att07b.N.PeriodEnd != null)
			{
				// Column N gets sequence number 007, after column 1.
				line = edp;
				line += "072";
				line += "002";
				line += "007";
				line += "001";
				line += operType;
				line += Date(d.Envelope.Body.DOD_DDPO.Att07b.N.PeriodStart);
				line += Date(d.Envelope.Body.DOD_DDPO.Att07b.N.PeriodEnd);
				writer.WriteLine(line);

				line = edp;
				line += "072";
				line += "002";
				line += "007";
				line += "002";
				line += operType;
				// Column N writes the same E10 to E80 fields as the numbered columns, so every
				// column amounts line has the same layout.
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N.E10);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N.E20);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N.E30);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N.E40);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N.E50);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N.E60);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N.E70);
				line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.N.E80);
				writer.WriteLine(line);
			}

			// Sumi - Prv Red
			line = edp;
			line += "072";
			line += "002";
			// Sequence "999" in place of a column number marks the totals pair, which follows
			// column N.
			line += "999";
			line += "001";
			line += operType;
			// The first totals line has blank period fields, two fields of eight characters in
			// place of the two dates.
			line += "".PadRight(8);
			line += "".PadRight(8);
			writer.WriteLine(line);

			// Sumi - Vtor Red
			line = edp;
			line += "072";
			line += "002";
			line += "999";
			line += "002";
			line += operType;
			// The totals are taken as stored on Att07b; nothing here adds up the column amounts
			// written above or leaves out columns that were skipped.
			line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.E10Sum);
			line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.E20Sum);
			line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.E30Sum);
			line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.E40Sum);
			line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.E50Sum);
			line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.E60Sum);
			line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.E70Sum);
			line += Amount(d.Envelope.Body.DOD_DDPO.Att07b.E80Sum);
			// This is the last line of the attachment; the method returns without closing or
			// flushing the writer.
			writer.WriteLine(line);
		}
    }
}
