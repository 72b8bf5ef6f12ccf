/*
 * Writes the Att10 section as fixed-width ASCII records with the shared taxpayer, zone and
 * period-end prefix. After a header record, Serialize walks CountryList. For each country it
 * writes two records per deduction, the income type text and then twelve amount columns, followed
 * by a country totals pair numbered 999. A final pair keyed 999/999 carries the attachment-wide
 * totals. The integer-parsed country code and a per-country row counter form the key, so the
 * records of one country are written together.
 */
using Quataza.Classes.Ddpo.V006;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V006
{
    internal class DdpoAtt10AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// CountryCode is parsed with int.Parse at every use. A code that is not an integer throws
        /// FormatException and a null one throws ArgumentNullException; either stops the write
        /// after the earlier records have already reached the writer.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root r = ((Root)root);
            Att10 att = r.Envelope.Body.DOD_DDPO.Att10;

            string head = r.GetEdpTaxPayer().Item + FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);

            string key = "";
            key = head;
            key += "010";
            key += "001";
            key += "000";
            key += "000";
            key += "000";
            key += "000";
            key += "000";
            key += "000";
            key += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            key += Date(r.Envelope.Body.DOD_DDPO.PeriodStart);
            key += Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            key += "  ";
            key += FixedLengthString(" ", 185);
            writer.WriteLine(key);

            //tabela A
            foreach (Att10.CountryRowData row in r.Envelope.Body.DOD_DDPO.Att10.CountryList)
            {
                // RowNo restarts at 1 for each country, so a row number is unique only together
                // with the country code. A country with three deductions gets rows 001 to 003 and
                // then its 999 totals.
                int RowNo = 0;
                foreach (Att10.DeducationRowData deduction in row.DeducationList)
                {
                    RowNo++;
                    key = head;
                    key += "010";
                    key += "002";
                    // Because the code is parsed first, "4" and "004" both become 4 before
                    // FixedLengthInt formats it with width 3.
                    key += FixedLengthInt(int.Parse(row.CountryCode), 3);
                    key += FixedLengthInt(RowNo, 3);
                    key += "001";
                    key += "000";
                    key += "000";
                    key += "000";
                    // The income type fills the whole 208-character data area of this 001 record;
                    // the 002 record that follows keeps the same country and row.
                    key += FixedLengthString(deduction.IncomeType, 208);
                    writer.WriteLine(key);


                    key = head;
                    key += "010";
                    key += "002";
                    key += FixedLengthInt(int.Parse(row.CountryCode), 3);
                    key += FixedLengthInt(RowNo, 3);
                    key += "002";
                    key += "000";
                    key += "000";
                    key += "000";
                    // Sixteen zeros fill the date slots, followed by twelve amounts: E10 to E100
                    // from the deduction and two encoded zeros. That gives 16 + 12 × 16 = 208
                    // characters.
                    key += "00000000";
                    key += "00000000";
                    key += CobolHelper.DecToDecNOverpunch(deduction.E10, 14, 2);
                    key += CobolHelper.DecToDecNOverpunch(deduction.E20, 14, 2);
                    key += CobolHelper.DecToDecNOverpunch(deduction.E30, 14, 2);
                    key += CobolHelper.DecToDecNOverpunch(deduction.E40, 14, 2);
                    key += CobolHelper.DecToDecNOverpunch(deduction.E50, 14, 2);
                    key += CobolHelper.DecToDecNOverpunch(deduction.E60, 14, 2);
                    key += CobolHelper.DecToDecNOverpunch(deduction.E70, 14, 2);
                    key += CobolHelper.DecToDecNOverpunch(deduction.E80, 14, 2);
                    key += CobolHelper.DecToDecNOverpunch(deduction.E90, 14, 2);
                    key += CobolHelper.DecToDecNOverpunch(deduction.E100, 14, 2);
                    key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    key += CobolHelper.DecToDecNOverpunch(0, 14, 2);

                    writer.WriteLine(key);
                }
                // Country totals use row 999 and are written for every country, even one with an
                // empty DeducationList; the 001 record is blank filler.
                key = head;
                key += "010";
                key += "002";
                key += FixedLengthInt(int.Parse(row.CountryCode), 3);
                key += "999";
                key += "001";
                key += "000";
                key += "000";
                key += "000";
                key += FixedLengthString(" ", 208);
                writer.WriteLine(key);

                key = head;
                key += "010";
                key += "002";
                key += FixedLengthInt(int.Parse(row.CountryCode), 3);
                key += "999";
                key += "002";
                key += "000";
                key += "000";
                key += "000";
                key += "00000000";
                key += "00000000";
                // Only E10, E70, E80 and E90 are totalled per country, taken from the row's stored
                // sums; the other eight columns are encoded zeros.
                key += CobolHelper.DecToDecNOverpunch(row.E10Sum, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(row.E70Sum, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(row.E80Sum, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(row.E90Sum, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                key += CobolHelper.DecToDecNOverpunch(0, 14, 2);

                writer.WriteLine(key);
            }
            //tabela drugo
            key = head;
            // The closing pair keyed 999/999 is written once, even when CountryList is empty. Its
            // 001 record is blank, and its 002 record holds only the attachment-level E90Sum and
            // E100Sum, in columns nine and ten.
            key += "010";
            key += "002";
            key += "999";
            key += "999";
            key += "001";
            key += "000";
            key += "000";
            key += "000";
            key += FixedLengthString(" ", 208);
            writer.WriteLine(key);

            key = head;
            key += "010";
            key += "002";
            key += "999";
            key += "999";
            key += "002";
            key += "000";
            key += "000";
            key += "000";
            key += "00000000";
            key += "00000000";
            key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(att.E90Sum, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(att.E100Sum, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            key += CobolHelper.DecToDecNOverpunch(0, 14, 2);

            writer.WriteLine(key);
        }

    }
}
