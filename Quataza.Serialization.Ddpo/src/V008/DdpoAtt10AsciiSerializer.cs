/*
 * Writes the Att10 part of a V008 Ddpo form as fixed-layout text lines through an
 * IAsciiStringWriter. Serialize first builds a key prefix from the taxpayer identifier, the
 * economic zone number and the period end. It then writes a title line, then two lines for each
 * deduction row of each country, then two per-country sum lines after each country, and finally
 * two sum lines over all countries. Every line starts with that prefix, followed by a run of
 * three-character segments. Every amount goes through CobolHelper.DecToDecNOverpunch with the same
 * (14, 2) arguments.
 */
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Common;

namespace Quataza.Serialization.Ddpo.V008
{
    class DdpoAtt10AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// save form data to writer
        /// </summary>
        /// <param name="writer">writer to save data to</param>
        /// <param name="root">form data</param>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException when root is any other IRoot type, so only the
            // V008 Root is accepted.
            Classes.Ddpo.V008.Root form = (Classes.Ddpo.V008.Root)root;
            // att10form is read only for the final all-countries sum line; per-country sums come
            // from each CountryRowData instead.
            Classes.Ddpo.V008.Att10 att10form = form.Envelope.Body.DOD_DDPO.Att10;

            string edpTaxPayer = form.GetEdpTaxPayer().Item;
            // Every Att serializer of this version builds keyStart from the same three values, so
            // all lines share one prefix; PeriodEnd appears both here and in the title line.
            string keyStart = edpTaxPayer + FixedLengthInt(form.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(form.Envelope.Body.DOD_DDPO.PeriodEnd);
            string textLine = "";


            #region Title row
            // The title line is written once before any data, even when CountryList is empty;
            // after "010" it has "001", while every other line has "002".
            textLine = keyStart;
            textLine += "010";
            textLine += "001";
            textLine += "000";
            textLine += "000";
            textLine += "000";
            textLine += "000";
            textLine += "000";
            textLine += "000";
            textLine += FixedLengthString(FormsLoader.GetFormDescription(form).CobolVersion, 5);
            textLine += Date(form.Envelope.Body.DOD_DDPO.PeriodStart);
            textLine += Date(form.Envelope.Body.DOD_DDPO.PeriodEnd);
            textLine += "  ";
            textLine += FixedLengthString(" ", 185);

            writer.WriteLine(textLine);

            #endregion Title row

            foreach (Classes.Ddpo.V008.Att10.CountryRowData country in form.Envelope.Body.DOD_DDPO.Att10.CountryList)
            {
                // counter restarts for each country, so detail numbers are per country: two
                // countries with two and one deduction rows are numbered 1, 2 and then 1.
                int counter = 0;
                // Each deduction row produces a pair of lines that differ in the segment after the
                // counter: "001" carries the IncomeType text and "002" carries the amounts.
                foreach (Classes.Ddpo.V008.Att10.DeducationRowData row in country.DeducationList)
                {
                    counter++;
                    #region Detail E00
                    textLine = keyStart;
                    textLine += "010";
                    textLine += "002";
                    // CountryCode must be a numeric string. int.Parse throws on an keyStart or
                    // non-numeric code, and no row is written for that country.
                    textLine += FixedLengthInt(int.Parse(country.CountryCode), 3);
                    textLine += FixedLengthInt(counter, 3);
                    textLine += "001";
                    textLine += "000";
                    textLine += "000";
                    textLine += "000";
                    textLine += FixedLengthString(row.IncomeType, 208);
                    
                    writer.WriteLine(textLine);
                    #endregion Detail E00

                    #region Detail E01
                    textLine = keyStart;
                    textLine += "010";
                    textLine += "002";
                    // The country code is parsed again for every line, so the same value appears
                    // on the E00, E01 and both sum lines of that country.
                    textLine += FixedLengthInt(int.Parse(country.CountryCode), 3);
                    textLine += FixedLengthInt(counter, 3);
                    textLine += "002";
                    textLine += "000";
                    textLine += "000";
                    textLine += "000";
                    // These two runs of eight zeros sit where Att11 detail lines put each row's
                    // PeriodStart and PeriodEnd dates; Att10 rows have no dates.
                    textLine += "00000000";
                    textLine += "00000000";
                    // The ten amounts E10 through E100 fill the first ten amount slots in order;
                    // the sum lines below put E10Sum, E70Sum, E80Sum, E90Sum and E100Sum into the
                    // matching slots.
                    textLine += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
                    textLine += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);
                    textLine += CobolHelper.DecToDecNOverpunch(row.E30, 14, 2);
                    textLine += CobolHelper.DecToDecNOverpunch(row.E40, 14, 2);
                    textLine += CobolHelper.DecToDecNOverpunch(row.E50, 14, 2);
                    textLine += CobolHelper.DecToDecNOverpunch(row.E60, 14, 2);
                    textLine += CobolHelper.DecToDecNOverpunch(row.E70, 14, 2);
                    textLine += CobolHelper.DecToDecNOverpunch(row.E80, 14, 2);
                    textLine += CobolHelper.DecToDecNOverpunch(row.E90, 14, 2);
                    textLine += CobolHelper.DecToDecNOverpunch(row.E100, 14, 2);
                    // The last two amount slots carry no data in Att10 and are always zero.
                    textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);

                    writer.WriteLine(textLine);
                    #endregion Detail E01
                }
                #region Sum for country E00
                // The per-country sum pair follows that country's deduction rows and has "999"
                // where detail lines have the counter. It is written even for a country with an
                // empty DeducationList.
                textLine = keyStart;
                textLine += "010";
                textLine += "002";
                textLine += FixedLengthInt(int.Parse(country.CountryCode), 3);
                textLine += "999";
                textLine += "001";
                textLine += "000";
                textLine += "000";
                textLine += "000";
                textLine += FixedLengthString(" ", 208);

                writer.WriteLine(textLine);
                #endregion Sum for country E00

                #region Sum for country E01
                textLine = keyStart;
                textLine += "010";
                textLine += "002";
                textLine += FixedLengthInt(int.Parse(country.CountryCode), 3);
                textLine += "999";
                textLine += "002";
                textLine += "000";
                textLine += "000";
                textLine += "000";
                textLine += "00000000";
                textLine += "00000000";
                // Only slots 1, 7, 8 and 9 carry country totals (E10Sum, E70Sum, E80Sum, E90Sum);
                // the other slots are zero, so E20 to E60 and E100 get no per-country total here.
                textLine += CobolHelper.DecToDecNOverpunch(country.E10Sum, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(country.E70Sum, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(country.E80Sum, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(country.E90Sum, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);

                writer.WriteLine(textLine);
                #endregion Sum for country E01

            }

            #region Sum for all countries E00
            // The all-countries pair has "999" for both the country code and the counter and is
            // written once after the loop. An empty CountryList therefore yields the title line
            // plus these two lines.
            textLine = keyStart;
            textLine += "010";
            textLine += "002";
            textLine += "999";
            textLine += "999";
            textLine += "001";
            textLine += "000";
            textLine += "000";
            textLine += "000";
            textLine += FixedLengthString(" ", 208);

            writer.WriteLine(textLine);
            #endregion Sum for all countries E00

            #region Sum for all countries E01

            textLine = keyStart;
            textLine += "010";
            textLine += "002";
            textLine += "999";
            textLine += "999";
            textLine += "002";
            textLine += "000";
            textLine += "000";
            textLine += "000";
            textLine += "00000000";
            textLine += "00000000";
            // Only slots 9 and 10 hold data, taken from att10form.E90Sum and att10form.E100Sum;
            // all other slots are zero.
            textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            textLine += CobolHelper.DecToDecNOverpunch(att10form.E90Sum, 14, 2);
            textLine += CobolHelper.DecToDecNOverpunch(att10form.E100Sum, 14, 2);
            textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            textLine += CobolHelper.DecToDecNOverpunch(0, 14, 2);

            writer.WriteLine(textLine);
            #endregion Sum for all countries E01

            //File structure ends with Att10 row!
        }

    }
}
