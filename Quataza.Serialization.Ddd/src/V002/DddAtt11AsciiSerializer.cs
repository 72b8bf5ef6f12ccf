/*
 * Builds the fixed-width records for the attachment with level-1 code "010": a header, then for
 * each country in CountryList two records per deduction row and a two-record country total, and
 * finally a two-record grand total under country 999. Every record shares the key made of the
 * taxpayer identifier, the four-character period-end year and "01". The country code is parsed to
 * an integer and written into the third three-character level slot, and the deduction row number
 * goes into the fourth. Each data row is split into a text record (level 5 "001", the income type)
 * and an amount record (level 5 "002", twelve amounts). The totals follow the same pair pattern,
 * with "999" in the row slot.
 */
using System;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Common;
using Quataza.Classes.Ddd.V002;

namespace Quataza.Serialization.Ddd.V002
{
    internal class DddAtt11AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root xmlRoot = (Root)root;
            DDD_DDD xmlBody = xmlRoot.Envelope.Body.DDD_DDD;
            Att11 att = xmlBody.Att11;

            string edp = xmlRoot.GetEdpTaxPayer().Item;
            string key = edp + FixedLengthString(xmlBody.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string line = "";
            line = key;

            line += "010";//level 1
            line += "001"; //level 2
            line += "000"; //level 3
            line += "000"; //level 4
            line += "000"; //level 5
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(xmlRoot).CobolVersion, 5);    // verzija	Same like in Scheme
            line += Date(xmlBody.PeriodStart);    //period from
            line += Date(xmlBody.PeriodEnd);    //period to
            line += "  "; //Attachment number
            line += FixedLengthString(" ", 185);    // free space
            writer.WriteLine(line);

            // Iterates the same Att11 object held in att. Records are grouped by country in list
            // order, and nothing here sorts them by code.
            foreach (Att11.CountryRowData item in xmlRoot.Envelope.Body.DDD_DDD.Att11.CountryList) // Values for CountryCode
            {
                // line
                int rt1 = 0;
                // rt1 restarts at 0 for each country, so deduction rows are numbered 001 upward
                // within a country. The two records of one row share that number.
                foreach (Att11.DeducationRowData dest in item.DeducationList)
                {
                    rt1++;

                    // line A
                    line = key;
                    line += "010"; //level 1
                    line += "002"; //level 2
                    // Int32.Parse throws FormatException if CountryCode is not an integer string,
                    // and ArgumentNullException if it is null. A code such as "040" becomes 40
                    // before FixedLengthInt fits it into three characters.
                    line += FixedLengthInt(Int32.Parse(item.CountryCode), 3); //level 3
                    line += FixedLengthInt(rt1, 3); //level 4
                    line += "001"; //level 5
                    line += "000";
                    line += "000";
                    line += "000";
                    // Everything after the key and level slots in the text record is the income
                    // type, fitted to 208 characters.
                    line += FixedLengthString(dest.IncomeType, 208);
                    writer.WriteLine(line);

                    // line B
                    line = key;
                    line += "010"; //level 1
                    line += "002"; //level 2
                    line += FixedLengthInt(Int32.Parse(item.CountryCode), 3); //level 3
                    line += FixedLengthInt(rt1, 3); //level 4
                    line += "002"; //level 5
                    line += "000";
                    line += "000";
                    line += "000";
                    // Two zero date slots of eight characters come first, then the ten amounts E10
                    // to E100 and two trailing zero amounts.
                    line += "00000000"; //datum book
                    line += "00000000"; //datum platy
                    line += CobolHelper.DecToDecNOverpunch(dest.E10, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(dest.E20, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(dest.E30, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(dest.E40, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(dest.E50, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(dest.E60, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(dest.E70, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(dest.E80, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(dest.E90, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(dest.E100, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    writer.WriteLine(line);

                }


                // summary
                // line C
                line = key;
                // The country total is written even when the country has no deduction rows. Record
                // 001 is blank text. Record 002 fills only E10Sum, E70Sum, E80Sum and E90Sum from
                // the model and leaves every other amount slot at zero.
                line += "010"; //level 1
                line += "002"; //level 2
                line += FixedLengthInt(Int32.Parse(item.CountryCode), 3);
                line += "999"; //level 3
                line += "001"; //level 4
                line += "000"; //level 5
                line += "000";
                line += "000";
                line += FixedLengthString(" ", 208);
                writer.WriteLine(line);

                // line D 
                line = key;
                line += "010"; //level 1
                line += "002"; //level 2
                line += FixedLengthInt(Int32.Parse(item.CountryCode), 3);
                line += "999"; //level 3
                line += "002"; //level 4
                line += "000"; //level 5
                line += "000";
                line += "000";
                line += "00000000"; //datum book
                line += "00000000"; //datum platy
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

            // line E
            line = key;
            // The grand total follows all countries, with 999 in both the country slot and the row
            // slot. Its text record is 208 spaces.
            line += "010"; //level 1
            line += "002"; //level 2
            line += "999";
            line += "999"; //level 3
            line += "001"; //level 4
            line += "000"; //level 5
            line += "000";
            line += "000";
            line += FixedLengthString(" ", 208);
            writer.WriteLine(line);

            // line F sum by both country and all incomes
            line = key;
            line += "010"; //level 1
            line += "002"; //level 2
            line += "999";
            line += "999"; //level 3
            line += "002"; //level 4
            line += "000"; //level 5
            line += "000";
            line += "000";
            line += "00000000"; //datum book
            line += "00000000"; //datum platy
            // Only the attachment-wide E90Sum and E100Sum are written in the grand total. The
            // other ten amount slots are zero.
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E90Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E100Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            writer.WriteLine(line);

        }


    }
}
