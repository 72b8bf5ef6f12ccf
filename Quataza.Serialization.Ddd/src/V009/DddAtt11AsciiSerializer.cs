/*
 * Writes attachment 11 as fixed-width lines that all begin with the same file key. First comes a
 * header record. Then, for each country, there are two lines per deduction row and two
 * country-total lines, and finally two grand-total lines. Each logical record is split into a text
 * line (sub-code 001) and an amount line (sub-code 002) that share the same country and row
 * numbers. Amounts go through CobolHelper.DecToDecNOverpunch with 14 and 2, and columns without a
 * value get zero amounts, so every amount line keeps twelve amount columns.
 */
using Quataza.Common;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V009;
using Quataza.Common.Helpers;
using Quataza.Classes.Common;

namespace Quataza.Serialization.Ddd.V009
{
    internal class DddAtt11AsciiSerializer : AsciSerializer
    {
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            // The cast throws InvalidCastException for any root that is not a V009 Root, so this
            // serializer works only on that model.
            Quataza.Classes.Ddd.V009.Root sourceRoot = (Quataza.Classes.Ddd.V009.Root)root;

            DDD_DDD body = sourceRoot.Envelope.Body.DDD_DDD;
            Att11 att = body.Att11;

            string edp = sourceRoot.GetEdpTaxPayer().Item;
           
            //DOSYA ANAHTARI           
            string keyStart = sourceRoot.GetEdpTaxPayer().Item + FixedLengthString(body.PeriodEnd.Value.Year.ToString(), 4) + "01";

            //KAYIT TİPİ 001 -KÜNYE
            string line = "";
            // keyStart is the taxpayer item, then the period-end year fitted to 4, then the fixed "01".
            // PeriodEnd.Value throws InvalidOperationException when no period end is set. Every
            // line written below starts with keyStart.
            line = keyStart;
            line += "010";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // The form's CobolVersion is fitted to 5 characters and followed by the period start
            // and end dates; the trailing blanks fill the rest of the header.
            line += FixedLengthString(FormsLoader.GetFormDescription(sourceRoot).CobolVersion, 5);
            line += Date(body.PeriodStart);
            line += Date(body.PeriodEnd);
            line += "  ";
            line += FixedLengthString(" ", 185);
            writer.WriteLine(line);

            //KAYIT TİPİ 002 -AĞIRLIKLI SÜTUĞUNA ATANAN GELİRLERİN ÜLKELERİ İBAREMİZ

            foreach (Att11.CountryRowData item in sourceRoot.Envelope.Body.DDD_DDD.Att11.CountryList)
            {
                // rowCounter restarts at 1 for each country, so row numbers are unique only within one
                // country; 999 is used after the real rows as the country-total row number.
                int rowCounter = 0;
                foreach (Att11.DeducationRowData Deduc in item.DeducationList)
                {
                    rowCounter += 1;
                    line = keyStart;
                    line += "010";
                    line += "002";
                    // int.Parse turns a country code that is not all digits, or is null, into an
                    // exception that stops the whole write. FixedLengthInt lays out the parsed
                    // number, not the original text, in 3 positions.
                    line += FixedLengthInt(int.Parse(item.CountryCode), 3);
                    line += FixedLengthInt(rowCounter, 3);
                    line += "001";
                    line += "000";
                    line += "000";
                    line += "000";
                    // The first line of the pair holds the income type text, fitted to 208
                    // characters.
                    line += FixedLengthString(Deduc.IncomeType, 208);
                    writer.WriteLine(line);

                    line = keyStart;
                    line += "010";
                    line += "002";
                    line += FixedLengthInt(int.Parse(item.CountryCode), 3);
                    line += FixedLengthInt(rowCounter, 3);
                    line += "002";
                    line += "000";
                    line += "000";
                    line += "000";
                    // The two 8-character zero fields come before the amounts. E10 to E100 then
                    // fill the first ten of the twelve amount columns, and the last two are always
                    // zero.
                    line += "00000000";
                    line += "00000000";
                    line += CobolHelper.DecToDecNOverpunch(Deduc.E10, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(Deduc.E20, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(Deduc.E30, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(Deduc.E40, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(Deduc.E50, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(Deduc.E60, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(Deduc.E70, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(Deduc.E80, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(Deduc.E90, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(Deduc.E100, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(0, 14, 2);

                    writer.WriteLine(line);
                }

                // Country total, first line: row number 999 with a blank 208-character text field,
                // in the same layout as a row's text line.
                line = keyStart;
                line += "010";
                line += "002";
                line += FixedLengthInt(int.Parse(item.CountryCode), 3);
                line += FixedLengthInt(999, 3);
                line += "001";
                line += "000";
                line += "000";
                line += "000";
                line += FixedLengthString(" ", 208);
                writer.WriteLine(line);

                line = keyStart;
                line += "010";
                line += "002";
                line += FixedLengthInt(int.Parse(item.CountryCode), 3);
                line += FixedLengthInt(999, 3);
                line += "002";
                line += "000";
                line += "000";
                line += "000";
                line += "00000000";
                line += "00000000";
                // The country total carries only E10Sum, E70Sum, E80Sum and E90Sum, in the same
                // columns as E10, E70, E80 and E90 of the rows; every other column is zero.
                line += CobolHelper.DecToDecNOverpunch(item.E10Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(item.E70Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(item.E80Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(item.E90Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                writer.WriteLine(line);
            }

            // Genel Toplam
            //Anlaşmasız Ülkelere Dair Genel Toplam Kayıt İçeriği

            line = keyStart;
            // The grand total uses 999 for both country and row number. It is written once, after
            // all countries, even when CountryList is empty.
            line += "010";
            line += "002";
            line += "999";
            line += "999";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(" ", 208);
            writer.WriteLine(line);

            line = keyStart;
            line += "010";
            line += "002";
            line += "999";
            line += "999";
            line += "002";
            line += "000";
            line += "000";
            line += "000";

            line += "00000000";
            line += "00000000";

            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            // Only the attachment-level E90Sum and E100Sum are carried, in the ninth and tenth
            // amount columns.
            line += CobolHelper.DecToDecNOverpunch(att.E90Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E100Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            writer.WriteLine(line);
        }
    }
}
