/*
 * Writes the Att07b part of a DDPO return as fixed-width text records, each starting with the same
 * key built from the taxpayer item, the economic zone number and the period end date. Serialize
 * emits a header record first. It then writes a pair of records through CreateLine for each of the
 * eight period slots, N7 down to N, that has both dates. It ends with two total records of the
 * summed Att07b amounts and a final record of DOD_DDPO amounts plus one amount derived from them.
 * Records go to the writer in this order, one WriteLine each.
 */
using Quataza.Common.Helpers;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V009
{
    class  DdpoAtt07bAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root ddpoRoot = (Root)root;
            DOD_DDPO ddpo = ddpoRoot.Envelope.Body.DOD_DDPO;
            Att07b ddpoAtt07 = ddpoRoot.Envelope.Body.DOD_DDPO.Att07b;
            var edp = ddpoRoot.GetEdpTaxPayer().Item;
            // Every record below begins with this key, so all lines share the taxpayer item, the
            // zone number as one character, and the period end date.
            string partKey = ddpoRoot.GetEdpTaxPayer().Item + Serialization.Common.AsciSerializer.FixedLengthInt(ddpoRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Serialization.Common.AsciSerializer.Date(ddpoRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            //1.vrstica datoteke

            string line = "";
            line = partKey;
            line += "072";   //koda obračuna
            line += "001";   //zaporedna številka
            line += "000";   //stolpec
            line += "000";   //vrstica
            line += "000";   //filler
            line += "000";   //filler
            line += "000";   //filler
            line += "000";   //filler
            line += Serialization.Common.AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(ddpoRoot).CobolVersion, 5);
            line += Serialization.Common.AsciSerializer.Date(ddpoRoot.Envelope.Body.DOD_DDPO.PeriodStart); //datum od
            line += Serialization.Common.AsciSerializer.Date(ddpoRoot.Envelope.Body.DOD_DDPO.PeriodEnd); //datum do
            line += "  "; //filler
            // The header carries a fixed zero amount here; the 169 spaces after it are 16 fewer
            // than the 185 the Att08 header uses, which matches one amount field if each takes 16
            // characters.
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //Uveljavljena olajšava do
            line += Serialization.Common.AsciSerializer.FixedLengthString(" ", 169);
            writer.WriteLine(line);

            decimal d;
            // Slots are tried from N7 to N and given columns 001 to 008. A slot missing either
            // date is skipped without renumbering the rest, so the column code names the slot, not
            // its position in the output; for example, if only N5 and N have dates, columns 003
            // and 008 are written.
            if (ddpoAtt07.N7.PeriodStart != null && ddpoAtt07.N7.PeriodEnd != null)
            {
                CreateLine(writer, partKey, ddpoAtt07.N7, "001");
            }
            if (ddpoAtt07.N6.PeriodStart != null && ddpoAtt07.N6.PeriodEnd != null)
            {
                CreateLine(writer, partKey, ddpoAtt07.N6, "002");
            }
            if (ddpoAtt07.N5.PeriodStart != null && ddpoAtt07.N5.PeriodEnd != null)
            {
                CreateLine(writer, partKey, ddpoAtt07.N5, "003");
            }
            if (ddpoAtt07.N4.PeriodStart != null && ddpoAtt07.N4.PeriodEnd != null)
            {
                CreateLine(writer, partKey, ddpoAtt07.N4, "004");
            }
            if (ddpoAtt07.N3.PeriodStart != null && ddpoAtt07.N3.PeriodEnd != null)
            {
                CreateLine(writer, partKey, ddpoAtt07.N3, "005");
            }
            if (ddpoAtt07.N2.PeriodStart != null && ddpoAtt07.N2.PeriodEnd != null)
            {
                CreateLine(writer, partKey, ddpoAtt07.N2, "006");
            }
            if (ddpoAtt07.N1.PeriodStart != null && ddpoAtt07.N1.PeriodEnd != null)
            {
                CreateLine(writer, partKey, ddpoAtt07.N1, "007");
            }
            if (ddpoAtt07.N.PeriodStart != null && ddpoAtt07.N.PeriodEnd != null)
            {
                CreateLine(writer, partKey, ddpoAtt07.N, "008");
            }
            //last line v1
            line = partKey;
            line += "072";   //koda obračuna
            line += "002";   //zaporedna številka
            line += "999";    //stolpec
            line += "001";    //vrstica
            line += "000";   //filler
            line += "000";   //filler
            line += "000";   //filler
            line += "000";   //filler
            line += new string('0', 8);  //Datum od
            line += new string('0', 8);   //Datum do
            line += new string('0', 192);

            writer.WriteLine(line);


            //last line v2
            line = partKey;
            line += "072";   //koda obračuna
            line += "002";   //zaporedna številka
            line += "999";    //stolpec
            line += "002";    //vrstica
            line += "000";   //filler
            line += "000";   //filler
            line += "000";   //filler
            line += "000";   //filler
            line += new string('0', 8);  //Datum od
            line += new string('0', 8);   //Datum do

            // Nine summed amounts plus 48 zeros; if each amount takes 16 characters, this fills
            // the same 192 positions as the zero body of the record above.
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt07.E10Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt07.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt07.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt07.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt07.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt07.E55Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt07.E60Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt07.E70Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(ddpoAtt07.E80Sum, 14, 2);
            line += new string('0', 48);

            writer.WriteLine(line);

            //last line 3
            line = partKey;
            line += "072";   //koda obračuna
            line += "999";    //stolpec
            line += "000";   //filler
            line += "000";   //filler
            line += "000";   //filler
            line += "000";   //filler
            line += "000";   //filler
            line += "000";   //filler

            // This last record carries the date the return was first received, taken from the
            // metadata rather than from the body.
            line += Serialization.Common.AsciSerializer.Date(ddpoRoot.MetaData.FirstReceivedOn); //Datum vročitve

            // Relief percentage is 10 for Relief10, 20 for Relief20, and 0 for any other relief
            // type.
            if (ddpoRoot.Envelope.Body.DOD_DDPO.Att07b.ReliefType == Att07b.ReliefTypeEnum.Relief10)
                line += CobolHelper.DecToDecNOverpunch(10, 3, 2);
            else if (ddpoRoot.Envelope.Body.DOD_DDPO.Att07b.ReliefType == Att07b.ReliefTypeEnum.Relief20)
                line += CobolHelper.DecToDecNOverpunch(20, 3, 2);
            else line += CobolHelper.DecToDecNOverpunch(0, 3, 2);

            line += CobolHelper.DecToDecNOverpunch(ddpo.E846, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(ddpo.E940, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(ddpo.E950, 14, 2);

            // This amount slot is always written as zero.
            d = 0;
            line += CobolHelper.DecToDecNOverpunch(d, 14, 2);

            // Nullable inputs are read through NullToZero, so a missing value counts as 0. For
            // example, E940 1000, E846 200 and E950Per 20 give (1000 + 200) * 20 / 100 = 240
            // before CurrencyHelper.EURRoundUp is applied.
            d = (NullToZero(ddpo.E940) + NullToZero(ddpo.E846)) * NullToZero(ddpo.E950Per) / 100;
            d = CurrencyHelper.EURRoundUp(d);
            line += CobolHelper.DecToDecNOverpunch(d, 14, 2);

            // The next slot holds that rounded amount minus E950; with the 240 above, E950 of 100
            // and no change from rounding, it is 140.
            d -= NullToZero(ddpo.E950);

            line += CobolHelper.DecToDecNOverpunch(d, 14, 2);
            line += Serialization.Common.AsciSerializer.FixedLengthString(" ", 99);

            writer.WriteLine(line);
        }

        /// <summary>
        /// Maps a missing nullable decimal to 0, so the sums in Serialize yield a number instead of
        /// null when an input is absent.
        /// </summary>
        private decimal NullToZero(decimal? dec)
        {
            if (dec == null)
                return 0;
            return dec.Value;
        }

        /// <summary>
        /// Writes the two records for one period slot: row 001 with the slot's start and end dates
        /// and a zero body, then row 002 with its nine amounts. keyStart is the shared record key
        /// and zap is the column code Serialize picked for the slot.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att07b.PeriodAtt07bData vrsta, string zap)
        {
            //v2 vrstica
            string line = "";
            line = keyStart;
            line += "072";   //koda obračuna
            line += "002";   //zaporedna številka
            line += zap;  //stolpec N
            line += "001";   //vrstica v1
            line += "000";   //filler
            line += "000";   //filler
            line += "000";   //filler
            line += "000";   //filler
            line += Serialization.Common.AsciSerializer.Date(vrsta.PeriodStart);
            line += Serialization.Common.AsciSerializer.Date(vrsta.PeriodEnd);
            line += new string('0', 192);
            writer.WriteLine(line);

            line = keyStart;
            line += "072";   //koda obračuna
            line += "002";   //zaporedna številka
            line += zap; //stolpec N
            line += "002";   //vrstica v2
            line += "000";   //filler
            line += "000";   //filler
            line += "000";   //filler
            line += "000";   //filler
            line += new string('0', 8);  //Datum od
            line += new string('0', 8);   //Datum do
            // Amounts follow in the same E10 to E80 order as the totals record in Serialize, so
            // each column lines up with its sum.
            line += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);  //Dohodek A
            line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);  //Dohodek B
            line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);   //Dohodek C
            line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);    //Razlika A
            line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);    //Razlika B
            line += CobolHelper.DecToDecNOverpunch(vrsta.E55, 14, 2);    //Nerezident olajšava 11%
            line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);    //Nerezident olajšava 1/5
            line += CobolHelper.DecToDecNOverpunch(vrsta.E70, 14, 2);    //Nerezident olajšava do
            line += CobolHelper.DecToDecNOverpunch(vrsta.E80, 14, 2);    //Olajšava A/4
            line += new string('0', 48);
            writer.WriteLine(line);
        }
    }
}
