/*
 * Writes one tax-return attachment as fixed-width text lines, in this order: a header record, one
 * salary record for each period from N5 down to N that has both dates set, a totals record for
 * those periods, and a closing record with income tax worked out from the year's tax brackets.
 * Every line starts with the same key, built from the taxpayer identifier, the four-character year
 * of PeriodEnd and "01". Each line is then built by appending fixed codes, dates from Date(),
 * amounts from CobolHelper.DecToDecNOverpunch and padding. The lines go to the writer in the order
 * they are built. NullToZero is used only in the tax arithmetic, so null Att01d amounts count as
 * zero there.
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V009
{
    /// <summary>
    /// Holds no fields, so one instance can serialize any number of roots one after another.
    /// </summary>
    class DddAtt08bAsciiSerializer : AsciSerializer
    {

        /// <summary>
        /// The cast throws InvalidCastException when root is not a Classes.Ddd.V009.Root. Body,
        /// Att01d and Att08b must all be present, because their members are read without null
        /// checks.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Classes.Ddd.V009.Root _root = (Classes.Ddd.V009.Root)root;
            Classes.Ddd.V009.DDD_DDD body = _root.Envelope.Body.DDD_DDD;

            Classes.Ddd.V009.Att01d att01d = body.Att01d;
            Classes.Ddd.V009.Att08b att08b = body.Att08b;

            // PeriodEnd must hold a value here, or .Value throws before anything is written. The
            // resulting key starts every line that follows, so all records of one return share it.
            string key = _root.GetEdpTaxPayer().Item + FixedLengthString(body.PeriodEnd.Value.Year.ToString(),4)+ "01";

            string line = "";

            //first
            line = key;
            line += "072";//vrsta aplik
            line += "001";//zapis
            line += "000";//položaj
            line += "000";//zapis
            line += "000";
            line += "000";
            line += "000";
            line += "000";

            // The CobolVersion of the form description is cut or padded by FixedLengthString to
            // five characters. This keeps the dates that follow at fixed offsets.
            line += FixedLengthString(FormsLoader.GetFormDescription(_root).CobolVersion, 5);

            line += Date(body.PeriodStart);
            line += Date(body.PeriodEnd);
            line += "  ";//prijava
            // The header carries a zero amount in the same encoding as the data amounts, followed
            // by 169 spaces of fill.
            line += CobolHelper.DecToDecNOverpunch(0.00M, 14, 2);
            line += FixedLengthString(" ", 169);//fill
            writer.WriteLine(line);


            // A period record is written only when both its start and end dates are set. The third
            // code is fixed per period (N5=001, N4=002, N3=003, N2=004, N1=005, N=006), not a
            // running counter, so a skipped period leaves a gap, e.g. only N3 and N give positions
            // 003 and 006.
            if (att08b.N5.PeriodStart != null && att08b.N5.PeriodEnd != null)
            {
                //2 salary data type N5
                line = key;
                line += "072";//vrsta aplik
                line += "002";//zapis
                line += "001";//položaj
                line += "000";//zapis
                line += "000";
                line += "000";
                line += "000";
                line += "000";

                line += Date(att08b.N5.PeriodStart);
                line += Date(att08b.N5.PeriodEnd);

                line += CobolHelper.DecToDecNOverpunch(att08b.N5.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N5.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N5.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N5.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N5.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N5.E70, 14, 2);

                // Ninety-six zeros pad the record after the six amounts. The same fill follows six
                // amounts in the totals record, so both record kinds end at the same width.
                line += new string('0', 96);//fill
                writer.WriteLine(line);
            }
            if (att08b.N4.PeriodStart != null && att08b.N4.PeriodEnd != null)
            {
                //2 salary data type N4
                line = key;
                line += "072";//vrsta aplik
                line += "002";//zapis
                line += "002";//položaj
                line += "000";//zapis
                line += "000";
                line += "000";
                line += "000";
                line += "000";

                line += Date(att08b.N4.PeriodStart);
                line += Date(att08b.N4.PeriodEnd);

                line += CobolHelper.DecToDecNOverpunch(att08b.N4.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N4.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N4.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N4.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N4.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N4.E70, 14, 2);

                line += new string('0', 96);//fill
                writer.WriteLine(line);
            }

            if (att08b.N3.PeriodStart != null && att08b.N3.PeriodEnd != null)
            {
                //2 salary data type N3
                line = key;
                line += "072";//vrsta aplik
                line += "002";//zapis
                line += "003";//položaj
                line += "000";//zapis
                line += "000";
                line += "000";
                line += "000";
                line += "000";

                line += Date(att08b.N3.PeriodStart);
                line += Date(att08b.N3.PeriodEnd);

                line += CobolHelper.DecToDecNOverpunch(att08b.N3.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N3.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N3.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N3.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N3.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N3.E70, 14, 2);

                line += new string('0', 96);//fill
                writer.WriteLine(line);
            }

            if (att08b.N2.PeriodStart != null && att08b.N2.PeriodEnd != null)
            {
                //2 salary data type N2
                line = key;
                line += "072";//vrsta aplik
                line += "002";//zapis
                line += "004";//položaj
                line += "000";//zapis
                line += "000";
                line += "000";
                line += "000";
                line += "000";

                line += Date(att08b.N2.PeriodStart);
                line += Date(att08b.N2.PeriodEnd);

                line += CobolHelper.DecToDecNOverpunch(att08b.N2.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N2.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N2.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N2.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N2.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N2.E70, 14, 2);

                line += new string('0', 96);//fill
                writer.WriteLine(line);
            }

            if (att08b.N1.PeriodStart != null && att08b.N1.PeriodEnd != null)
            {
                //2 salary data type N1
                line = key;
                line += "072";//vrsta aplik
                line += "002";//zapis
                line += "005";//položaj
                line += "000";//zapis
                line += "000";
                line += "000";
                line += "000";
                line += "000";

                line += Date(att08b.N1.PeriodStart);
                line += Date(att08b.N1.PeriodEnd);

                line += CobolHelper.DecToDecNOverpunch(att08b.N1.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N1.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N1.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N1.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N1.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N1.E70, 14, 2);

                line += new string('0', 96);//fill
                writer.WriteLine(line);
            }

            if (att08b.N.PeriodStart != null && att08b.N.PeriodEnd != null)
            {
                //2 salary data type N
                line = key;
                line += "072";//vrsta aplik
                line += "002";//zapis
                line += "006";//položaj
                line += "000";//zapis
                line += "000";
                line += "000";
                line += "000";
                line += "000";

                line += Date(att08b.N.PeriodStart);
                line += Date(att08b.N.PeriodEnd);

                line += CobolHelper.DecToDecNOverpunch(att08b.N.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N.E70, 14, 2);

                line += new string('0', 96);//fill
                writer.WriteLine(line);
            }

            // The totals record uses position 999 and is always written, even when no period
            // record was written above. It carries the E20Sum to E70Sum values held by Att08b,
            // which are not summed here.
            line = key;
            line += "072";//vrsta aplik
            line += "002";//zapis
            line += "999";//položaj
            line += "000";//zapis
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // Two runs of eight zeros fill the slots where the period records place their start
            // and end dates.
            line += new string('0', 8);//fill
            line += new string('0', 8);//fill
            line += CobolHelper.DecToDecNOverpunch(att08b.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att08b.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att08b.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att08b.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att08b.E60Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att08b.E70Sum, 14, 2);
            line += new string('0', 96);//fill
            writer.WriteLine(line);

            // The closing record carries record code 999 and is always the last line this method
            // writes.
            line = key;
            line += "072";//vrsta aplik
            line += "999";//zapis
            line += "000";//položaj
            line += "000";//zapis
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // The date comes from the envelope metadata (FirstReceivedOn), not from the return
            // body.
            line += Date(_root.MetaData.FirstReceivedOn);

            // Unlike the 14-and-2 amounts elsewhere, this zero value is encoded with width 3 and 2
            // decimals.
            line += CobolHelper.DecToDecNOverpunch(0.00M, 3, 2);

            // These three Att01d amounts are passed straight to the encoder, nulls included. Only
            // the tax calculation below converts nulls to zero.
            line += CobolHelper.DecToDecNOverpunch(att01d.E675, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att01d.E770, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att01d.E780, 14, 2);

            // E900 is always zero and is written before the tax figures.
            decimal E900 = 0.00M;
            line += CobolHelper.DecToDecNOverpunch(E900, 14, 2);
            // The bracket table is looked up by the calendar year of PeriodEnd, the same year that
            // goes into the key.
            var year = TaxLoader.GetTaxClassesByYear(body.PeriodEnd.Value.Year);

            // Example: E770 = 30000 and E675 = null gives a totalIncome of 30000.
            decimal totalIncome = this.NullToZero(att01d.E770) + this.NullToZero(att01d.E675);//total income =  E.770 + E.675
            decimal E910 = 0M;

            // Every bracket whose TaxAbove is strictly below totalIncome overwrites E910, so the
            // last matching bracket in TaxBases order decides the result. Example with brackets
            // {TaxAbove 0, rate 20} then {TaxAbove 30000, IncomeTax 6000, rate 30} and income
            // 40000: the first gives 8000, then the second gives 6000 + 10000 × 30 / 100 = 9000,
            // and 9000 remains. When income is zero or negative, no bracket matches and E910 stays
            // 0.
            foreach (var yearCategory in year.TaxBases)
            {
                if (totalIncome > yearCategory.TaxAbove)
                {
                    // A bracket starting at zero taxes the whole income at its rate, with no fixed
                    // IncomeTax part.
                    if (yearCategory.TaxAbove == 0.00M)
                        E910 = totalIncome * yearCategory.TaxRate / 100.00M;
                    else
                    {
                        // The fixed IncomeTax of the bracket is added to the rate applied only to
                        // the part of income above TaxAbove.
                        E910 = yearCategory.IncomeTax + ((totalIncome - yearCategory.TaxAbove) * yearCategory.TaxRate / 100.00M);
                    }
                }
            }
            // The tax is passed through CurrencyHelper.EURRoundUp once, after the loop, so only
            // the final bracket result is rounded.
            E910 = CurrencyHelper.EURRoundUp(E910);

            line += CobolHelper.DecToDecNOverpunch(E910, 14, 2);
            // E920 is the tax minus E780, with null E780 taken as zero. It is negative when E780
            // exceeds the tax, e.g. 9000 − 9500 = −500.
            decimal E920 = E910 - this.NullToZero(att01d.E780);//  E.910 - E.780 = E.920
            line += CobolHelper.DecToDecNOverpunch(E920, 14, 2);
            line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 99);//fill
            writer.WriteLine(line);
        }

        /// <summary>
        /// Returns 0 for null and the contained value otherwise.
        /// </summary>
        private decimal NullToZero(decimal? dec)
        {
            if (dec == null)
            {
                return 0;
            }
            return (decimal)dec;
        }

    }
}
