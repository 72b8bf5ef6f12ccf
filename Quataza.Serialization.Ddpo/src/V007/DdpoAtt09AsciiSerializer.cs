/*
 * Turns an attachment 09 form into fixed-width ASCII records, writing one writer line per record.
 * Serialize builds a record key from the taxpayer item, the economic zone number and the period
 * end date, and starts every line with that key followed by "009". It then writes a header record,
 * four table A rows, a pair of lines for each table B period that has both dates, and finally the
 * table B totals pair under row code "999". CreateLine writes the period rows, giving each
 * period's pair the same layout as the totals pair. Lines go out in this fixed order, and only the
 * current line is held in memory.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V007
{
    /// <summary>
    /// Only Serialize is public; it expects a Root and writes straight to the writer it is given.
    /// </summary>
    class DdpoAtt09AsciiSerializer : AsciSerializer
    {

        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException when root is any other IRoot implementation, so
            // only Root instances can be serialized here.
            Root form = (Root)root;
            Att09 body = form.Envelope.Body.DOD_DDPO.Att09;
            string edp = form.GetEdpTaxPayer().Item;

            // This key starts every record written by this method and by CreateLine. The zone
            // number is forced into a single character and the period end date follows it, so
            // changing either width shifts every later field in every line.
            string key = form.GetEdpTaxPayer().Item + FixedLengthInt(form.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
                        Date(form.Envelope.Body.DOD_DDPO.PeriodEnd);

            string line;

            // Header record: "009", then sub-record "001", six zero fields, the five-character
            // COBOL version from the form description, and the period start and end dates, padded
            // with two spaces and 185 blanks.
            line = key;
            line += "009";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(form).CobolVersion, 5);
            line += Date(form.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Date(form.Envelope.Body.DOD_DDPO.PeriodEnd);
            line += "  ";
            line += FixedLengthString(" ", 185);

            writer.WriteLine(line);

            // Table A rows share one layout: table "  A", a three-character row code, four zero
            // fields and two eight-zero slots. These are followed by three amounts, each formatted
            // by DecToDecNOverpunch with 14 digits and 2 decimals, and 144 zeros of filler.
            line = key;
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
            line += CobolHelper.DecToDecNOverpunch(body.TableA.E10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(body.TableA.CheckE10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(body.TableA.ReliefE10, 14, 2);
            line += new string('0', 144);

            writer.WriteLine(line);

            line = key;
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
            line += CobolHelper.DecToDecNOverpunch(body.TableA.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(body.TableA.CheckE20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(body.TableA.ReliefE20, 14, 2);
            line += new string('0', 144);

            writer.WriteLine(line);

            // Row " AB" carries only the relief total. Its first two amounts are always written as
            // zero, so a zero in those positions does not mean E10 or E20 were empty.
            line = key;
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
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(body.TableA.SumReliefE10ReliefE20, 14, 2);
            line += new string('0', 144);

            writer.WriteLine(line);

            // Row "  C" has no relief column, so its third amount is always zero.
            line = key;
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
            line += CobolHelper.DecToDecNOverpunch(body.TableA.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(body.TableA.CheckE30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += new string('0', 144);

            writer.WriteLine(line);

            //---------------------------------------
            if (body.TableB.N4.PeriodStart != null && body.TableB.N4.PeriodEnd != null)
            {
                CreateLine(writer, key, body.TableB.N4, "001");
            }
            //---------------------------------------
            if (body.TableB.N3.PeriodStart != null && body.TableB.N3.PeriodEnd != null)
            {
                CreateLine(writer, key, body.TableB.N3, "002");
            }
            //---------------------------------------
            if (body.TableB.N2.PeriodStart != null && body.TableB.N2.PeriodEnd != null)
            {
                CreateLine(writer, key, body.TableB.N2, "003");
            }
            //---------------------------------------
            if (body.TableB.N1.PeriodStart != null && body.TableB.N1.PeriodEnd != null)
            {
                CreateLine(writer, key, body.TableB.N1, "004");
            }
            //---------------------------------------
            if (body.TableB.N.PeriodStart != null && body.TableB.N.PeriodEnd != null)
            {
                CreateLine(writer, key, body.TableB.N, "005");
            }

            //---------------------------------------
            line = key;
            line += "009";
            line += "002";
            line += "  B";
            line += "999";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 8);
            line += new string('0', 8);
            line += new string('0', 8 * 24);

            writer.WriteLine(line);

            //---------------------------------------
            line = key;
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
            line += CobolHelper.DecToDecNOverpunch(body.TableB.E10Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(body.TableB.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(body.TableB.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(body.TableB.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(body.TableB.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(body.TableB.E60Sum, 14, 2);
            line += new string('0', 96);

            writer.WriteLine(line);
        }

        /// <summary>
        /// Writes the two lines for one table B period under row code zap: sub-record "001" with
        /// the period dates, then "002" with its six amounts. keyStart must be the key built in
        /// Serialize.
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
            // The six amounts use the same 14-digit, 2-decimal overpunch format as table A. They
            // are followed by 96 zeros rather than table A's 144, with the three extra amount
            // columns taking up the difference.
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
