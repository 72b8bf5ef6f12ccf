/*
 * Writes a third attachment as fixed-width lines. The order is a header record, four fixed page-A
 * records, and then page B. Page B has a pair of records for each period N3 to N whose two dates
 * are set, followed by a pair of totals records. Every line starts with the key from the taxpayer
 * number and the four-character period-end year, then the attachment code 009. All records after
 * the header carry 002 and a space-padded page letter. CreateLine builds the per-period pairs with
 * the same layout as the totals pair.
 */
using Quataza.Classes.Ddd.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V007
{
    internal class DddAtt10AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root r = root as Root;
            DDD_DDD DDD = r.Envelope.Body.DDD_DDD;
            Att10 model = DDD.Att10;
            var tin = r.GetEdpTaxPayer().Item;
            var keyStart = $"{tin}{AsciSerializer.FixedLengthString(DDD.PeriodEnd.Value.Year.ToString(), 4)}01"; //01 krajnji obrazac

            string line = "";
            line = keyStart; //Osnovni dio ključa
            line += "009"; //zaglavlje 
            line += "001";//rb 1
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            line += Date(DDD.PeriodStart);
            line += Date(DDD.PeriodEnd);
            // Two blanks and 185 spaces fill the rest of the header after the period dates.
            line += "  ";
            line += FixedLengthString(" ", 185);
            writer.WriteLine(line);

            #region Stranica A

            // Each page-A record uses two zero date fields and then three amount columns. The
            // fifth field tells the four records apart: A, B, AB and C.
            line = keyStart; //Osnovni dio ključa
            line += "009"; //vrsta obrasca
            line += "002"; //brojcana oznaka pogledaj excelicu 'PETA ZAPAŽANJA'
            line += "  A"; // TablicaA
            line += "  A";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";
            line += "00000000";
            line += CobolHelper.DecToDecNOverpunch(model.TableA.E10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.TableA.CheckE10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.TableA.ReliefE10, 14, 2);
            line += "".PadLeft(144, '0');
            writer.WriteLine(line);

            line = keyStart; //Osnovni dio ključa
            line += "009"; //vrsta obrasca
            line += "002"; //brojcana oznaka pogledaj excelicu 'PETA ZAPAŽANJA'
            line += "  A"; // TablicaA
            line += "  B";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";
            line += "00000000";
            // The B record fills only its first amount column, with TableA.E20. Its other two are
            // zero.
            line += CobolHelper.DecToDecNOverpunch(model.TableA.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += "".PadLeft(144, '0');
            writer.WriteLine(line);

            line = keyStart; //Osnovni dio ključa
            line += "009"; //vrsta obrasca
            line += "002"; //brojcana oznaka pogledaj excelicu 'PETA ZAPAŽANJA'
            line += "  A"; // TablicaA
            line += " AB";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";
            line += "00000000";
            // The AB record is written with all three amounts zero, whatever the model holds.
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += "".PadLeft(144, '0');
            writer.WriteLine(line);

            line = keyStart; //Osnovni dio ključa
            line += "009"; //vrsta obrasca
            line += "002"; //brojcana oznaka pogledaj excelicu 'PETA ZAPAŽANJA'
            line += "  A"; // TablicaA
            line += "  C";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";
            line += "00000000";
            // The C record writes E30 and its check value, and its relief column is always zero.
            line += CobolHelper.DecToDecNOverpunch(model.TableA.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.TableA.CheckE30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += "".PadLeft(144, '0');
            writer.WriteLine(line);

            #endregion Stranica A

            #region Stranica B
            //Tabele po godinama za b
            if (model.TableB.N3.PeriodStart != null && model.TableB.N3.PeriodEnd != null)
            {
                // The periods are numbered 001 to 004 from N3 to N. A period without both dates is
                // skipped without renumbering.
                CreateLine(writer, keyStart, model.TableB.N3, "001");
            }
            if (model.TableB.N2.PeriodStart != null && model.TableB.N2.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, model.TableB.N2, "002");
            }
            if (model.TableB.N1.PeriodStart != null && model.TableB.N1.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, model.TableB.N1, "003");
            }
            if (model.TableB.N.PeriodStart != null && model.TableB.N.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, model.TableB.N, "004");
            }
            // The totals pair mirrors CreateLine with 999 as the sequence. Its first record has
            // zero dates and is all zeros, because page B totals have no period.
            line = keyStart; //Osnovni dio ključa
            line += "009"; //vrsta obrasca
            line += "002"; //brojcana oznaka pogledaj excelicu 'PETA ZAPAŽANJA'
            line += "  B"; // TablicaB
            line += "999"; // UKUPNO
            line += "001";
            line += "000";
            line += "000";
            line += "".PadLeft(8, '0');
            line += "".PadLeft(8, '0');

            // The 192 zeros match the width of six amount fields plus the 96-character filler in
            // the second record.
            line += "".PadLeft(192, '0');
            writer.WriteLine(line);
            line = keyStart; //Osnovni dio ključa
            line += "009"; //vrsta obrasca
            line += "002"; //brojcana oznaka pogledaj excelicu 'PETA ZAPAŽANJA'
            line += "  B"; // Tablica B
            line += "999"; // UKUPNO
            line += "002";
            line += "000";
            line += "000";
            line += "".PadLeft(8, '0');
            line += "".PadLeft(8, '0');
            // The second totals record carries the model's sum properties and does not add up the
            // period records written above.
            line += CobolHelper.DecToDecNOverpunch(model.TableB.E10Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.TableB.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.TableB.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.TableB.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.TableB.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.TableB.E60Sum, 14, 2);
            line += "".PadLeft(96, '0');
            writer.WriteLine(line);
            #endregion Stranica B
        }

        /// <summary>
        /// Writes two records for one page-B period, both sharing the sequence in zap. Record 001
        /// carries only the period's dates, followed by zero filler. Record 002 has zero dates and
        /// the six amounts E10 to E60.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att10.TableBData.PeriodAtt10Data vrsta, string zap)
        {
            string line = "";
            line = keyStart; //Osnovni dio ključa
            line += "009"; //vrsta obrasca
            line += "002"; //brojcana oznaka pogledaj excelicu 'PETA ZAPAŽANJA'
            line += "  B"; // Tablica B
            line += zap;
            line += "001";
            line += "000";
            line += "000";
            line += Date(vrsta.PeriodStart);
            line += Date(vrsta.PeriodEnd);
            line += "".PadLeft(192, '0');
            writer.WriteLine(line);
            line = keyStart; //Osnovni dio ključa
            line += "009"; //vrsta obrasca
            line += "002"; //brojcana oznaka pogledaj excelicu 'PETA ZAPAŽANJA'
            line += "  B"; // Tablica B
            line += zap;
            line += "002";
            line += "000";
            line += "000";
            // Zeros fill the date columns in the amounts record, so its columns line up with the
            // first record's.
            line += "".PadLeft(8, '0');
            line += "".PadLeft(8, '0');
            line += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            line += "".PadLeft(96, '0');
            writer.WriteLine(line);
        }
    }
}
