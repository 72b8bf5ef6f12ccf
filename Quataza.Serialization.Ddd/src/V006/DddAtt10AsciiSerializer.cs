/*
 * Writes the records for one attachment from the form's Att10 data, each starting with the shared
 * key of taxpayer id, four-character year and "01". After a header come four table A records that
 * are always written, with sub-table codes A, B, AB and C; the AB record is all zeros. Table B is
 * written through CreateLine as a pair of records for each period N3, N2, N1, N whose dates are
 * both set, and is closed by a pair of sum records with row code 999. In every pair, record 001
 * holds the dates and record 002 holds the amounts.
 */
namespace Quataza.Serialization.Ddd.V006
{
    using Common;
    using Quataza.Classes.Ddd.V006;
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;

    /// <summary>
    /// The ddd att10 ascii serializer.
    /// </summary>
    class DddAtt10AsciiSerializer : AsciSerializer
    {
        ///<summary>
        /// Serialize
        /// </summary> 
        /// <param name="writer">
        /// The writer.
        /// </param>
        /// <param name="root">
        /// The tax form.
        /// </param>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // local objects
            Root typedRoot = (Root)root;
            
            DDD_DDD dddDdd = typedRoot.Envelope.Body.DDD_DDD;
            Att10 att10 = dddDdd.Att10;

            string idZavezanca = typedRoot.GetEdpTaxPayer().Item;

            // PeriodEnd must be set, because .Value on an empty nullable throws before any record
            // is written.
            string keyStart = idZavezanca + FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";
            
            string vrsta;

            // header
            vrsta = keyStart;
            vrsta += "009"; // sifra sheme odbitkov
            vrsta += "001"; // tip zapisa    
            vrsta += "000"; // sifra zapisa
            vrsta += "000"; // zaporedna stevilka
            vrsta += "000"; // zaporedna stevilka
            vrsta += "000"; // zaporedna stevilka
            vrsta += "000"; // zaporedna stevilka
            vrsta += "000"; // zaporedna stevilka
            vrsta += FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);
            vrsta += Date(dddDdd.PeriodStart);
            vrsta += Date(dddDdd.PeriodEnd);
            vrsta += "  "; // koda vrste izvajalca

            vrsta += FixedLengthString(" ", 185);
            writer.WriteLine(vrsta);
            
            // A row - odbitek za otroski dodatek in za nego otroka
            
            // AA
            vrsta = keyStart;
            vrsta += "009"; // sifra seme odbitkov
            vrsta += "002"; // tip zapisa
            vrsta += "  A"; //zapis iz tabele A
            vrsta += "  A"; // podtabela
            vrsta += "000";
            vrsta += "000";
            vrsta += "000";
            vrsta += "000";
            vrsta += "00000000";
            vrsta += "00000000";
            // Sub-table A writes E10 with its CheckE10 and ReliefE10. Three amounts plus 144 zeros
            // match the 192 zeros that follow the dates in table B records, if each amount takes
            // 16 characters.
            vrsta += CobolHelper.DecToDecNOverpunch(att10.TableA.E10, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(att10.TableA.CheckE10, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(att10.TableA.ReliefE10, 14, 2);
            vrsta += new string('0', 144);
            writer.WriteLine(vrsta);
            
            // AB
            vrsta = keyStart;
            vrsta += "009"; // sifra seme odbitkov
            vrsta += "002"; // tip zapisa
            vrsta += "  A"; //zapis iz tabele A
            vrsta += "  B"; // podtabela
            vrsta += "000";
            vrsta += "000";
            vrsta += "000";
            vrsta += "000";
            vrsta += "00000000";
            vrsta += "00000000";
            // Sub-table B carries only E20. The other two amount positions are zero.
            vrsta += CobolHelper.DecToDecNOverpunch(att10.TableA.E20, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            vrsta += new string('0', 144);
            writer.WriteLine(vrsta);
            
            // vrstica v primeru da ima zavezanec doklade da je eden od prejimenovanih pogojev za dodatek izpolnjen
            vrsta = keyStart;
            // This record is written every time, with all of its amounts zero.
            vrsta += "009"; // sifra seme odbitkov
            vrsta += "002"; // tip zapisa
            vrsta += "  A"; //zapis iz tabele A
            vrsta += " AB"; // podtabela
            vrsta += "000";
            vrsta += "000";
            vrsta += "000";
            vrsta += "000";
            vrsta += "00000000";
            vrsta += "00000000";
            vrsta += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            vrsta += new string('0', 144);
            writer.WriteLine(vrsta);
            
            // AC
            vrsta = keyStart;
            vrsta += "009"; // sifra seme odbitkov
            vrsta += "002"; // tip zapisa
            vrsta += "  A"; //zapis iz tabele A
            vrsta += "  C"; // podtabela
            vrsta += "000";
            vrsta += "000";
            vrsta += "000";
            vrsta += "000";
            vrsta += "00000000";
            vrsta += "00000000";
            // Sub-table C writes E30 and CheckE30, with zero in the third amount position.
            vrsta += CobolHelper.DecToDecNOverpunch(att10.TableA.E30, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(att10.TableA.CheckE30, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            vrsta += new string('0', 144);
            writer.WriteLine(vrsta);

            // B row - odbitek za zavezanca ki visi prispevek od enoverbne pokojnine
            if (att10.TableB.N3.PeriodStart!=null && att10.TableB.N3.PeriodEnd!=null)
                CreateLine(writer, keyStart, att10.TableB.N3, "001");
            // Each period is written only when both of its dates are set, as in the N3 check
            // above. Codes 001 to 004 follow the position in the sequence N3, N2, N1, N, so a
            // skipped period leaves a gap in the codes.
            if (att10.TableB.N2.PeriodStart!=null && att10.TableB.N2.PeriodEnd!=null)
                CreateLine(writer, keyStart, att10.TableB.N2, "002");
            if (att10.TableB.N1.PeriodStart!=null && att10.TableB.N1.PeriodEnd!=null)
                CreateLine(writer, keyStart, att10.TableB.N1, "003");
            if (att10.TableB.N.PeriodStart!=null && att10.TableB.N.PeriodEnd!=null)
                CreateLine(writer, keyStart, att10.TableB.N, "004");

            // sum
            vrsta = keyStart;
            // The sum pair is always written, even when every period was skipped. Its 001 record
            // is all zeros and has no dates.
            vrsta += "009"; // sifra seme odbitkov
            vrsta += "002"; // tip zapisa
            vrsta += "  B"; // zapis iz tabele B
            vrsta += "999"; // zaporedna stevilka vrste
            vrsta += "001"; // oznaka odbitka
            vrsta += "000"; // sifra seme odbitkov
            vrsta += "000"; // sifra razreda oprostitve
            vrsta += "000";
            vrsta += new string('0', 8);
            vrsta += new string('0', 8);
            vrsta += new string('0', 192);
            writer.WriteLine(vrsta);

            vrsta = keyStart;
            vrsta += "009"; // sifra seme odbitkov
            vrsta += "002"; // tip zapisa
            vrsta += "  B"; // zapis iz tabele B
            vrsta += "999"; // zaporedna stevilka vrste
            vrsta += "002"; // oznaka odbitka
            vrsta += "000"; // sifra seme odbitkov
            vrsta += "000"; // sifra razreda oprostitve
            vrsta += "000";
            vrsta += new string('0', 8);
            vrsta += new string('0', 8);
            // The sums come from the E..Sum properties, not from the periods written above. There
            // are six of them, E10Sum to E60Sum, matching the six amounts in each period's 002
            // record.
            vrsta += CobolHelper.DecToDecNOverpunch(att10.TableB.E10Sum, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(att10.TableB.E20Sum, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(att10.TableB.E30Sum, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(att10.TableB.E40Sum, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(att10.TableB.E50Sum, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(att10.TableB.E60Sum, 14, 2);
            vrsta += new string('0', 96);
            writer.WriteLine(vrsta);
        }

        /// <summary>
        /// Writes the two records for one table B period: record 001 with PeriodStart and
        /// PeriodEnd, then record 002 with amounts E10 to E60. Here vrsta is the period data and
        /// the text is built in vr. zap is the row code chosen by the caller.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att10.TableBData.PeriodAtt10Data vrsta, string zap)
        {
            string vr = "";
            vr = keyStart;
            vr += "009"; // sifra seme odbitkov
            vr += "002"; // tip zapisa
            vr += "  B"; //zapis iz tabele B
            vr += zap; // zaporedna stevilka vrste
            vr += "001"; // oznaka odbitka
            vr += "000"; // sifra seme odbitkov
            vr += "000"; // sifra razreda oprostitve
            vr += "000";
            vr += Date(vrsta.PeriodStart);
            vr += Date(vrsta.PeriodEnd);
            // 192 zeros fill the amount area of the date record. The 002 record splits the same
            // length into six amounts and 96 zeros, which adds up if each amount takes 16
            // characters.
            vr += new string('0', 192);
            writer.WriteLine(vr);

            vr = keyStart;
            vr += "009"; // sifra seme odbitkov
            vr += "002"; // tip zapisa
            vr += "  B"; //zapis iz tabele B
            vr += zap; // zaporedna stevilka vrste
            vr += "002"; // oznaka odbitka
            vr += "000"; // sifra seme odbitkov
            vr += "000"; // sifra razreda oprostitve
            vr += "000";
            // Zeros fill the date positions, since this record does not carry the dates.
            vr += new string('0', 8);
            vr += new string('0', 8);
            vr += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            vr += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            vr += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            vr += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            vr += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            vr += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            vr += new string('0', 96);
            writer.WriteLine(vr);
        }
    }
}
