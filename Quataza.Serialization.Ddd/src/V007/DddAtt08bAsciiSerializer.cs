/*
 * Writes one attachment as fixed-width text lines in a fixed order: a header record, one record
 * for each period from N5 down to N whose two dates are both set, a totals record, and a closing
 * record that also works out the year's tax. Every line starts with the same key: the taxpayer
 * number, the period-end year as four characters, and a fixed suffix. After the key comes the
 * attachment code and three-digit groups that set header (001), period and totals (002) and
 * closing (999) records apart. Amounts go through CobolHelper.DecToDecNOverpunch with 14 and 2,
 * and each line goes to the caller's writer as soon as it is built.
 */
using Quataza.Classes.Ddd.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V007
{
    internal class DddAtt08bAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // Expects this version's Root. Any other IRoot gives null from the cast, and the
            // member access on the next line then fails.
            Root r = root as Root;
            DDD_DDD DDD = r.Envelope.Body.DDD_DDD;
            Att08b model = DDD.Att08b;
            var tin = r.GetEdpTaxPayer().Item;
            // Every record in the attachment reuses this key. PeriodEnd must have a value, because
            // .Value is read without a check.
            var keyStart = $"{tin}{AsciSerializer.FixedLengthString(DDD.PeriodEnd.Value.Year.ToString(), 4)}01"; //01 krajnji obrazac

            string line = "";
            line = keyStart; //Osnovni dio ključa
            line += "072"; //zaglavlje 
            line += "001";//rb 1
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // The form version text comes from FormsLoader for this root and is fitted to five
            // characters.
            line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            line += Date(DDD.PeriodStart);
            line += Date(DDD.PeriodEnd);
            line += "  ";
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // zaglavlje
            line += FixedLengthString(" ", 169);
            writer.WriteLine(line);

            // A period record is written only when both of its dates are set. A skipped period is
            // not renumbered, so when only N is filled, sequence 006 is the only period record.
            if (model.N5.PeriodStart != null && model.N5.PeriodEnd != null)
            {
                line = keyStart; //Osnovni dio ključa
                // The third group numbers the periods 001 to 006, from N5 to N. The zero groups
                // that follow keep the 24-character prefix the same length as the header's.
                line += "072002001000000000000000"; //zaglavlje N5
                line += Date(model.N5.PeriodStart);
                line += Date(model.N5.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(model.N5.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N5.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N5.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N5.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N5.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N5.E70, 14, 2);
                // Zero filler follows the six amount fields, so every period record has the same
                // length.
                line += "".PadLeft(96, '0');
                writer.WriteLine(line);
            }

            if (model.N4.PeriodStart != null && model.N4.PeriodEnd != null)
            {
                line = keyStart; //Osnovni dio ključa
                line += "072002002000000000000000"; //zaglavlje N4
                line += Date(model.N4.PeriodStart);
                line += Date(model.N4.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(model.N4.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N4.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N4.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N4.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N4.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N4.E70, 14, 2);
                line += "".PadLeft(96, '0');
                writer.WriteLine(line);
            }

            if (model.N3.PeriodStart != null && model.N3.PeriodEnd != null)
            {
                line = keyStart; //Osnovni dio ključa
                line += "072002003000000000000000"; //zaglavlje N3
                line += Date(model.N3.PeriodStart);
                line += Date(model.N3.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(model.N3.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N3.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N3.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N3.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N3.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N3.E70, 14, 2);
                line += "".PadLeft(96, '0');
                writer.WriteLine(line);
            }

            if (model.N2.PeriodStart != null && model.N2.PeriodEnd != null)
            {
                line = keyStart; //Osnovni dio ključa
                line += "072002004000000000000000"; //zaglavlje N2
                line += Date(model.N2.PeriodStart);
                line += Date(model.N2.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(model.N2.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N2.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N2.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N2.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N2.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N2.E70, 14, 2);
                line += "".PadLeft(96, '0');
                writer.WriteLine(line);
            }

            if (model.N1.PeriodStart != null && model.N1.PeriodEnd != null)
            {
                line = keyStart; //Osnovni dio ključa
                line += "072002005000000000000000"; //zaglavlje N1
                line += Date(model.N1.PeriodStart);
                line += Date(model.N1.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(model.N1.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N1.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N1.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N1.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N1.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N1.E70, 14, 2);
                line += "".PadLeft(96, '0');
                writer.WriteLine(line);
            }

            if (model.N.PeriodStart != null && model.N.PeriodEnd != null)
            {
                line = keyStart; //Osnovni dio ključa
                line += "072002006000000000000000"; //zaglavlje N
                line += Date(model.N.PeriodStart);
                line += Date(model.N.PeriodEnd);
                line += CobolHelper.DecToDecNOverpunch(model.N.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(model.N.E70, 14, 2);
                line += "".PadLeft(96, '0');
                writer.WriteLine(line);
            }


            // The totals record is always written, even when no period record was. It uses the
            // model's sum properties and does not add up the rows written above.
            line = keyStart; //Osnovni dio ključa
            line += "072002999000000000000000"; //zaglavlje 999 suma
            // Zeros fill the two date columns so the amounts line up with the period records.
            line += "".PadLeft(8, '0');
            line += "".PadLeft(8, '0');
            line += CobolHelper.DecToDecNOverpunch(model.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.E60Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.E70Sum, 14, 2);
            line += "".PadLeft(96, '0');
            writer.WriteLine(line);


            line = keyStart; //Osnovni dio ključa
            line += "072"; //zaglavlje obrazca
            line += "999";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // The closing record carries the first-received date from the metadata instead of a
            // period date.
            line += Date(r.MetaData.FirstReceivedOn); 
            line += CobolHelper.DecToDecNOverpunch(0, 3, 2);
            line += CobolHelper.DecToDecNOverpunch(DDD.E675, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(DDD.E770, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(DDD.E780, 14, 2);
            // E790 is always written as zero.
            decimal E790 = 0;
            line += CobolHelper.DecToDecNOverpunch(E790, 14, 2);
            TaxClasses TaxClasses = TaxLoader.GetTaxClassesByYear(DDD.PeriodEnd.Value.Year);
            // The bracket lookup uses E770 plus E675 as its base, with a missing value counted as
            // zero.
            decimal E680 = NullToZero(DDD.E770) + NullToZero(DDD.E675);
            decimal E700 = 0;

            // Every bracket whose TaxAbove is below the base overwrites E700, so the last such
            // bracket in enumeration order wins. For example, take brackets {TaxAbove 0, rate 20}
            // and {TaxAbove 30000, IncomeTax 6000, rate 30} with a base of 40000. The first gives
            // 8000, then the second gives 6000 + 10000*30/100 = 9000. A base of zero or less skips
            // every bracket, so E700 stays 0.
            foreach (TaxBase tb in TaxClasses.TaxBases)
            {
                if (E680 <= tb.TaxAbove)
                    continue;

                if (tb.TaxAbove == 0)
                    E700 = (E680 * tb.TaxRate) / 100;
                else
                    E700 = tb.IncomeTax + ((E680 - tb.TaxAbove) * tb.TaxRate) / 100;
            }
            // The tax is passed through CurrencyHelper.EURRoundUp before it is written, so E810
            // below is derived from the rounded value.
            E700 = CurrencyHelper.EURRoundUp(E700);
            line += CobolHelper.DecToDecNOverpunch(E700, 14, 2);
            // E780 is subtracted from the computed tax, with a missing E780 counted as zero. When
            // E780 is the larger, the difference is negative and is written as it is.
            decimal E810 = E700 - NullToZero(DDD.E780);
            line += CobolHelper.DecToDecNOverpunch(E810, 14, 2);
            line += FixedLengthString(" ", 99);
            writer.WriteLine(line);
        }

        /// <summary>
        /// Lets the tax arithmetic treat missing amounts as zero. E675 and E770 are still written
        /// above as they are, without this step.
        /// </summary>
        private decimal NullToZero(decimal? dec)
        {
            if (dec == null)
                return 0;
            else
                return dec.Value;
        }

    }
}
