/*
 * Writes attachment 009 as fixed-width records: a header, four fixed table A records, up to five
 * table B period record pairs and a table B totals pair. Each record starts with the shared key of
 * taxpayer item, economic zone digit and period end date, followed by "009" and a record type.
 * Table A and the totals use fixed row codes instead of counters, and every amount comes from
 * values already on Att09. CreateLine writes the two records for one table B period.
 */
using Quataza.Classes.Ddpo.V002;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Common;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V002
{
	class DdpoAtt09AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
		{
			Root t = (Root)root;
			Att09 o = t.Envelope.Body.DOD_DDPO.Att09;
			
			string ident = t.GetEdpTaxPayer().Item + FixedLengthInt(t.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(t.Envelope.Body.DOD_DDPO.PeriodEnd);

			string line = "";

			// Header record built the same way as the attachment 008 header, apart from the
			// attachment code.
			line = ident;
			line += "009";
			line += "001"; // witness
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += FixedLengthString(FormsLoader.GetFormDescription(t).CobolVersion, 5); // form version - fields are changed in new version!
			line += Date(t.Envelope.Body.DOD_DDPO.PeriodStart);
			line += Date(t.Envelope.Body.DOD_DDPO.PeriodEnd);
			line += "  "; // editing
			line += FixedLengthString(" ", 185); // rezervni
			writer.WriteLine(line);

			// table A
			line = ident;
			// Table A is always written as four records keyed "  A", "  B", " AB" and "  C". The
			// E10 and E20 records carry the value, its check value and its relief in three amount
			// slots.
			line += "009";
			line += "002";
			line += "  A";
			line += "  A";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "00000000";
			line += "00000000";
			line += CobolHelper.DecToDecNOverpunch(o.TableA.E10, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(o.TableA.CheckE10, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(o.TableA.ReliefE10, 14, 2);
			line += new string('0', 144);
			writer.WriteLine(line); // Table a E10
			line = ident;
			line += "009";
			line += "002";
			line += "  A";
			line += "  B";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "00000000";
			line += "00000000";
			line += CobolHelper.DecToDecNOverpunch(o.TableA.E20, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(o.TableA.CheckE20, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(o.TableA.ReliefE20, 14, 2);
			line += new string('0', 144);
			writer.WriteLine(line); // table a E20
			line = ident;
			line += "009";
			line += "002";
			line += "  A";
			line += " AB";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "00000000";
			line += "00000000";
			// The AB record carries only the sum of the two reliefs; its first two amount slots
			// are zero.
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(o.TableA.SumReliefE10ReliefE20, 14, 2);
			line += new string('0', 144);
			writer.WriteLine(line); // table a sum
			line = ident;
			line += "009";
			line += "002";
			line += "  A";
			line += "  C";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "00000000";
			line += "00000000";
			line += CobolHelper.DecToDecNOverpunch(o.TableA.E30, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(o.TableA.CheckE30, 14, 2);
			// E30 has no relief amount, so its third slot is zero.
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += new string('0', 144);
			writer.WriteLine(line); // table a E30


			// Table B
			// period n4
			if (o.TableB.N4.PeriodStart != null && o.TableB.N4.PeriodEnd != null)
			{
				// Periods go out in the order N4, N3, N2, N1, N with fixed sequence numbers 001 to
				// 005. A period missing either date is skipped and its number is left unused, so
				// later periods keep their numbers.
				CreateLine(writer, ident, o.TableB.N4, "001");
			}
			
			if (o.TableB.N3.PeriodStart != null && o.TableB.N3.PeriodEnd != null)
			{
				CreateLine(writer, ident, o.TableB.N3, "002");
			}
			
			if (o.TableB.N2.PeriodStart != null && o.TableB.N2.PeriodEnd != null)
			{
				CreateLine(writer, ident, o.TableB.N2, "003");
			}
			
			if (o.TableB.N1.PeriodStart != null && o.TableB.N1.PeriodEnd != null)
			{
				CreateLine(writer, ident, o.TableB.N1, "004");
			}
			
			if (o.TableB.N.PeriodStart != null && o.TableB.N.PeriodEnd != null)
			{
				CreateLine(writer, ident, o.TableB.N, "005");
			}

            // Table B totals use sequence 999 and are written even when no period was written.
            // Sub-record 001 holds zeros where a period record holds its dates, and sub-record 002
            // holds the six sums from TableB.
            line = ident;
            line += "009";
			line += "002";
			line += "  B";
			line += "999";
			line += "001";
			line += "000";
			line += "000";
			line += "000";
			line += new string('0',8);
			line += new string('0', 8);
			line += new string('0', 192);
			writer.WriteLine(line);

			line = ident;
			line += "009";
			line += "002";
			line += "  B";
			line += "999";
			line += "002";
			line += "000";
			line += "000";
			line += "000";
			line += new string('0', 8);
			line += new string('0', 8);
			line += CobolHelper.DecToDecNOverpunch(o.TableB.E10Sum, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(o.TableB.E20Sum, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(o.TableB.E30Sum, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(o.TableB.E40Sum, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(o.TableB.E50Sum, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(o.TableB.E60Sum, 14, 2);
			line += new string('0', 96);
			writer.WriteLine(line);
			
		}

		/// <summary>
		/// Writes the two records of one table B period under sequence zap: sub-record 001 with the
		/// period start and end dates plus zero filler, then sub-record 002 with amounts E10 to
		/// E60. It does not check the dates itself; Serialize calls it only when both are non-null.
		/// </summary>
		private void CreateLine(IAsciiStringWriter writer, string keyStart, Att09.TableBData.PeriodAtt09Data vrsta, string zap)
		{
			string line = "";
			line = keyStart;
			line += "009";
			line += "002";
			line += "  B";
			line += zap;
			line += "001";
			line += "000";
			line += "000";
			line += "000";
			line += Date(vrsta.PeriodStart);
			line += Date(vrsta.PeriodEnd);
			line += new string('0', 192);
			writer.WriteLine(line);

			line = keyStart;
			line += "009";
			line += "002";
			line += "  B";
			line += zap;
			line += "002";
			line += "000";
			line += "000";
			line += "000";
			line += new string('0', 8);
			line += new string('0', 8);
			line += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
			line += new string('0', 96);
			writer.WriteLine(line);
		}
	}
}
