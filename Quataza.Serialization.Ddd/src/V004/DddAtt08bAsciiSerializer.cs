/*
 * Writes the older-taxpayer relief annex as fixed-width text lines through the writer: one header
 * line, up to six period lines, one totals line, and a closing summary line. Every line starts
 * with the same prefix, built from the taxpayer identifier, the year of the period end and "01".
 * Fixed three-character codes follow the prefix and select the kind of line. Amounts are formatted
 * by CobolHelper.DecToDecNOverpunch with a digit count and two decimals, and dates by Date. The
 * closing line recomputes a tax figure from the year's tax class table and writes it beside its
 * difference from a reported figure.
 */
using System;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V004;
// ReSharper disable PossibleInvalidOperationException

namespace Quataza.Serialization.Ddd.V004
{
    /// <summary>
    /// Keeps no state of its own; FixedLengthString, Date and the other field formatters come from
    /// its base class, so each Serialize call builds every line from scratch.
    /// </summary>
    internal class DddAtt08bAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Casts root to Root, so any other IRoot implementation throws InvalidCastException.
        /// ddd.PeriodEnd must have a value, or the first .Value access throws before anything is
        /// written. Lines go out in a fixed order: header, periods N5 down to N, totals, summary.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root rootd = (Root)root;
            var ddd = rootd.Envelope.Body.DDD_DDD;
            Att08b att08b = ddd.Att08b;
            var edp = rootd.GetEdpTaxPayer().Item;
            // Built once and reused by every line, so all lines share it. For example, a period
            // ending in 2023 gives edp + "2023" + "01".
            var prefix = edp + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string s = "";
            s = prefix;
            s += "072";
            s += "001";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            s += "000";
            // The form's CobolVersion string is fitted to a 5-character field.
            s += FixedLengthString(FormsLoader.GetFormDescription(rootd).CobolVersion, 5);
            s += Date(ddd.PeriodStart);
            s += Date(ddd.PeriodEnd);
            s += "  ";
            // The relief type is written as the constant 10 or 20 in an amount field. Any other
            // value throws ApplicationException before this method has written any line, so no
            // partial annex is produced.
            if (att08b.ReliefType == Att08b.ReliefTypeEnum.Relief10)
            {
                s += CobolHelper.DecToDecNOverpunch(10, 14, 2);
            }
            else if (att08b.ReliefType == Att08b.ReliefTypeEnum.Relief20)
            {
                s += CobolHelper.DecToDecNOverpunch(20, 14, 2);
            }
            else
            {
                throw new ApplicationException(@"Nepravilen zapis ""Att08b.ReliefTypeEnum""");
            }
            // Pads the header out with spaces to the record's fixed width.
            s += FixedLengthString(" ", 169);
            writer.WriteLine(s);
            // A period line is written only when both of its dates are set. Skipped periods leave
            // gaps in the sub-row codes: if only N1 and N are filled, only 005 and 006 appear. The
            // 24-character literal has the same width as the eight three-character groups of the
            // header: 072, 002, the sub-row number and five zero groups.
            if (att08b.N5.PeriodStart != null && att08b.N5.PeriodEnd != null)
            {
                s = prefix;
                s += "072002001000000000000000";
                s += Date(att08b.N5.PeriodStart);
                s += Date(att08b.N5.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att08b.N5.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N5.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N5.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N5.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N5.E50, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N5.E60, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N5.E70, 14, 2);
                // Zero fill that completes the period line.
                s += new string('0', 80);
                writer.WriteLine(s);
            }
            if (att08b.N4.PeriodStart != null && att08b.N4.PeriodEnd != null)
            {
                s = prefix;
                s += "072002002000000000000000";
                s += Date(att08b.N4.PeriodStart);
                s += Date(att08b.N4.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att08b.N4.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N4.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N4.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N4.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N4.E50, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N4.E60, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N4.E70, 14, 2);
                s += new string('0', 80);
                writer.WriteLine(s);
            }
            if (att08b.N3.PeriodStart != null && att08b.N3.PeriodEnd != null)
            {
                s = prefix;
                s += "072002003000000000000000";
                s += Date(att08b.N3.PeriodStart);
                s += Date(att08b.N3.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att08b.N3.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N3.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N3.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N3.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N3.E50, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N3.E60, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N3.E70, 14, 2);
                s += new string('0', 80);
                writer.WriteLine(s);
            }
            if (att08b.N2.PeriodStart != null && att08b.N2.PeriodEnd != null)
            {
                s = prefix;
                s += "072002004000000000000000";
                s += Date(att08b.N2.PeriodStart);
                s += Date(att08b.N2.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att08b.N2.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N2.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N2.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N2.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N2.E50, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N2.E60, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N2.E70, 14, 2);
                s += new string('0', 80);
                writer.WriteLine(s);
            }
            if (att08b.N1.PeriodStart != null && att08b.N1.PeriodEnd != null)
            {
                s = prefix;
                s += "072002005000000000000000";
                s += Date(att08b.N1.PeriodStart);
                s += Date(att08b.N1.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att08b.N1.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N1.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N1.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N1.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N1.E50, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N1.E60, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N1.E70, 14, 2);
                s += new string('0', 80);
                writer.WriteLine(s);
            }
            if (att08b.N.PeriodStart != null && att08b.N.PeriodEnd != null)
            {
                s = prefix;
                s += "072002006000000000000000";
                s += Date(att08b.N.PeriodStart);
                s += Date(att08b.N.PeriodEnd);
                s += CobolHelper.DecToDecNOverpunch(att08b.N.E10, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N.E20, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N.E30, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N.E40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N.E50, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N.E60, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att08b.N.E70, 14, 2);
                s += new string('0', 80);
                writer.WriteLine(s);
            }
            // The totals line uses sub-row 999 and sixteen zeros in place of the two dates. Its
            // sums are read as stored on att08b; they are not added up from the period lines
            // above.
            s = prefix;
            s += "072002999000000000000000";
            s += new string('0', 8);
            s += new string('0', 8);
            s += CobolHelper.DecToDecNOverpunch(att08b.E10Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att08b.E20Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att08b.E30Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att08b.E40Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att08b.E50Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att08b.E60Sum, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(att08b.E70Sum, 14, 2);
            s += new string('0', 80);
            writer.WriteLine(s);
            // The summary line uses row number 999 under the record code of the header. In place
            // of the period dates it carries the date the submission was first received, taken
            // from the metadata.
            Att08b1 att08b1 = rootd.Envelope.Body.DDD_DDD.Att08b1;
            s = prefix;
            s += "072"; // F1           ?id       +9
            s += "999"; // Row number   ?n        +12
            s += "000"; // Groups       NumOfRelE +15
            s += "000"; // Grp1         KA_TR     +18
            s += "000"; // Grp2         V nad 65  +21
            s += "000"; // Grp3         V do 65   +24
            s += "000"; // Grp4         single    +27
            s += "000"; // Grp5         married   +30 
            s += Date(rootd.MetaData.FirstReceivedOn); // Prva predloga +38
            // The same relief code as the header, here in a three-digit field.
            if (att08b.ReliefType == Att08b.ReliefTypeEnum.Relief10)
            {
                s += CobolHelper.DecToDecNOverpunch(10, 3, 2);
            }
            else if (att08b.ReliefType == Att08b.ReliefTypeEnum.Relief20)
            {
                s += CobolHelper.DecToDecNOverpunch(20, 3, 2);
            }
            else
            {
                s += CobolHelper.DecToDecNOverpunch(0, 3, 2); 
            }
            s += CobolHelper.DecToDecNOverpunch(ddd.E675, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(ddd.E770, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(ddd.E780, 14, 2);
            // Adds TableAllSum over every row of Att08b1, counting nulls as zero; an empty list
            // gives 0.
            decimal tableAAllSum = 0;
            foreach (Att08b1.RowData data in att08b1.List)
            {
                tableAAllSum += NullToZero(data.TableAllSum);
            }
            s += CobolHelper.DecToDecNOverpunch(tableAAllSum, 14, 2);
            // The loop overwrites incomeTax for every bracket whose TaxAbove is below the base, so the
            // last matching bracket in list order wins; this relies on TaxBases ascending by
            // TaxAbove. Example with brackets (0, 16%) and (8000, 26%, IncomeTax 1280) and a base
            // of 10000: first 1600, then 1280 + 2000*26/100 = 1800. A base of 0 or less matches no
            // bracket, because 0 > 0 is false, so incomeTax stays 0.
            TaxClasses taxbasesByYear = TaxLoader.GetTaxClassesByYear(ddd.PeriodEnd.Value.Year);
            // The tax base is E770 plus E675, each counted as zero when null.
            decimal taxbase = NullToZero(ddd.E770) + NullToZero(ddd.E675);
            decimal incomeTax = 0;
            foreach (TaxBase tax in taxbasesByYear.TaxBases)
            {
                if (taxbase > tax.TaxAbove)
                {
                    if (tax.TaxAbove == 0)
                    {
                        incomeTax = taxbase * tax.TaxRate / 100;
                    }
                    else
                    {
                        incomeTax = tax.IncomeTax + (taxbase - tax.TaxAbove)*tax.TaxRate/100;
                    }
                }
            }
            // Rounded before both writing and the difference, so the two written figures agree.
            incomeTax = CurrencyHelper.EURRoundUp(incomeTax);
            s += CobolHelper.DecToDecNOverpunch(incomeTax, 14, 2);
            // Recomputed tax minus the reported E780; it is negative when E780 is larger.
            decimal dif = incomeTax - NullToZero(ddd.E780);
            s += CobolHelper.DecToDecNOverpunch(dif, 14, 2);
            // Space padding to the fixed record width.
            s += FixedLengthString(" ", 99);
            writer.WriteLine(s);
        }

        /// <summary>
        /// Lets missing amounts count as zero in the sums and in the tax base: null gives 0, any
        /// other value is returned unchanged.
        /// </summary>
        private decimal NullToZero(decimal? dec)
        {
            if (!dec.HasValue)
            {
                return 0;
            } 
            return dec.Value;
        }
    }
}
