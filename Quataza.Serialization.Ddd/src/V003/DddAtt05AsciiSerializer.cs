/*
 * Writes one attachment as fixed-width text lines through the writer: a header line, then for each
 * country one line per income row followed by a country subtotal line, and finally one grand-total
 * line. Every line starts with the eib8 prefix, which joins the taxpayer item, the year of
 * PeriodEnd padded to four characters and the literal "01". A 24-character key follows the prefix,
 * and its last slots tell detail, subtotal and total apart. Subtotal and total amounts are read
 * ready-made from the model and are not summed here.
 */
using Quataza.Classes.Ddd.V003;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V003
{
    class DddAtt05AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddd = (Root)root;
            DDD_DDD dddDddData = ddd.Envelope.Body.DDD_DDD;
            Att05 att05 = dddDddData.Att05;
            string edp =  ddd.GetEdpTaxPayer().Item;
            // PeriodEnd must have a value, because .Value on an empty nullable throws
            // InvalidOperationException before any line is written.
            string eib8 = $"{ddd.GetEdpTaxPayer().Item}{FixedLengthString(dddDddData.PeriodEnd.Value.Year.ToString(), 4)}{"01"}";

            // The header key is eight three-character codes, 24 characters in all, the same width
            // as every detail key below, so the content after the key starts at the same column on
            // every line.
            string eib18 = "";
            eib18 = eib8;
            eib18 += "004";
            eib18 += "001";
            eib18 += "000";
            eib18 += "000";
            eib18 += "000";
            eib18 += "000";
            eib18 += "000";
            eib18 += "000";
            eib18 += FixedLengthString(FormsLoader.GetFormDescription(ddd).CobolVersion, 5);

            eib18 += Date(dddDddData.PeriodStart);
            eib18 += Date(dddDddData.PeriodEnd);
            eib18 +="  ";
            eib18 += FixedLengthString(" ", 185);

            writer.WriteLine(eib18);

            foreach (Quataza.Classes.Common.V003.DoubleTaxTableData.CountryRowData drtCareDetailData in att05.Table.CountryList)
            {
                // number restarts for each country and is incremented before use, so a country's
                // first income row carries 1 and its third carries 3.
                int number = 0;
                foreach (Quataza.Classes.Common.V003.DoubleTaxTableData.IncomeRowData vydajData3 in drtCareDetailData.IncomeList)
                {
                    ++number;
                    eib18 = eib8;
                    eib18 += "004";
                    eib18 += "002";
                    eib18 +="  A";
                    // The country code fills the same slot on both detail and subtotal lines,
                    // which ties each subtotal to its rows.
                    eib18 += FixedLengthString(drtCareDetailData.CountryCode, 3);
                    eib18 += FixedLengthInt(number, 3);
                    eib18 += "000";
                    eib18 += "000";
                    eib18 += "000";
                    eib18 += FixedLengthString(vydajData3.IncomeType, 100);
                    eib18 += CobolHelper.DecToDecNOverpunch(vydajData3.ExcludedIncome, 14, 2);
                    eib18 += CobolHelper.DecToDecNOverpunch(vydajData3.ExcludedExpenses, 14, 2);
                    eib18 += new string('0', 64);
                    eib18 += new string(' ', 12);
                    writer.WriteLine(eib18);
                }
                // The subtotal line is written even when IncomeList is empty. It is marked by 999
                // in the row-number slot, and its 100-character type field is left blank.
                eib18 = eib8;
                eib18 += "004";
                eib18 += "002";
                eib18 += "  A";
                eib18 += FixedLengthString(drtCareDetailData.CountryCode, 3);
                eib18 += "999";
                eib18 += "000";
                eib18 += "000";
                eib18 += "000";
                eib18 += new string(' ', 100);
                eib18 += CobolHelper.DecToDecNOverpunch(drtCareDetailData.ExcludedIncomeSum, 14, 2);
                eib18 += CobolHelper.DecToDecNOverpunch(drtCareDetailData.ExcludedExpensesSum, 14, 2);
                eib18 += new string('0', 64);
                eib18 += new string(' ', 12);
                writer.WriteLine(eib18);
            }
            // The grand total uses 999 in both the country slot and the row slot. It is always
            // written, so an empty CountryList still gives a header line and a total line.
            eib18 = eib8;
            eib18 += "004";
            eib18 += "002";
            eib18 += "  A";
            eib18 += "999";
            eib18 +="999";
            eib18 +="000";
            eib18 += "000";
            eib18 += "000";
            eib18 += new string(' ', 100);
            eib18 += CobolHelper.DecToDecNOverpunch(att05.Table.ExcludedIncomeSum, 14, 2);
            eib18 += CobolHelper.DecToDecNOverpunch(att05.Table.ExcludedExpensesSum, 14, 2);
            eib18 += new string('0', 64);
            eib18 += new string(' ', 12);
            writer.WriteLine(eib18);
        }
    }
}
