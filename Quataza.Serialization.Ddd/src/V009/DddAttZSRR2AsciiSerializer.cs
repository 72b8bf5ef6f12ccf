/*
 * Writes the investment relief attachment (AttZSRR2) as fixed-width text under key 812. It writes
 * a header line, then always exactly two detail lines, serial 1 for equipment and serial 2 for
 * intangible assets, then a totals line with serial 999. Every line starts with the prefix made of
 * the taxpayer item, the four-character period-end year and 01. The header is built the same way
 * as the regional-employment attachment's, including the two-character region code from the
 * settlement register. Each amount line carries three filled amounts, E20, E30 and E40, followed
 * by eight zero amounts.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddd.V009
{
    class DddAttZSRR2AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Always writes four lines whatever the data. Equipment and IntangibleAssets must be
        /// non-null, because their members are read directly and access through null throws.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException if root is not a Root.
            Root typedRoot = (Root)root;
            var body = typedRoot.Envelope.Body;
            var attZSRR2 = typedRoot.Envelope.Body.DDD_DDD.AttZSRR2;
            // Serial number of the current amount line; it is set explicitly for each block rather
            // than counted.
            int ind = 0;

            var davcna = typedRoot.GetEdpTaxPayer().Item;
            // PeriodEnd must be set, since .Value on an empty nullable throws before any line is
            // written.
            string id = typedRoot.GetEdpTaxPayer().Item + AsciSerializer.FixedLengthString(body.DDD_DDD.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string line = "";

            #region " Header "
            line = id;
            line += "812";                                  // Key
            // These literals are already three characters, so PadLeft leaves them unchanged.
            line += "001".PadLeft(3, '0');                    // MainRecord
            line += "000".PadLeft(3, '0');                    // QuaterSubmissionType
            line += "000".PadLeft(3, '0');                    // YearSubmissionType
            line += "000".PadLeft(3, '0');                    // ZerothQuaterType
            line += "000".PadLeft(3, '0');                    // FirstQuaterType
            line += "000".PadLeft(3, '0');                    // SecondQuaterType
            line += "000".PadLeft(3, '0');                    // ThirdQuaterType
            // The version from the form description is fixed to five characters so the period
            // dates that follow keep their columns.
            line += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);
            line += AsciSerializer.Date(typedRoot.Envelope.Body.DDD_DDD.PeriodStart);
            line += AsciSerializer.Date(typedRoot.Envelope.Body.DDD_DDD.PeriodEnd);
            line += AsciSerializer.FixedLengthStringInt(attZSRR2.Community, 4);
            line += AsciSerializer.FixedLengthStringInt(attZSRR2.Settlement, 4);
            RRSettlement settlement;
            // The region code is always two characters. A throwing lookup, a null settlement, or a
            // region other than the four listed all give two spaces, keeping the columns after it
            // aligned.
            try
            {
                settlement = RRSettlementLoader.GetRRSettlementByCode(attZSRR2.Settlement, attZSRR2.Community);
                if (settlement.Obmocje == RRSettlement.ObmocjeEnum.Pokolpje)
                {
                    line += "PO";
                }
                else if (settlement.Obmocje == RRSettlement.ObmocjeEnum.Maribor)
                {
                    line += "MB";
                }
                else if (settlement.Obmocje == RRSettlement.ObmocjeEnum.Hrastnik)
                {
                    line += "HR";
                }
                else if (settlement.Obmocje == RRSettlement.ObmocjeEnum.Pomurje)
                {
                    line += "MU";
                }
                else
                {
                    line += "  ";
                }
            }
            catch
            {
                line += "  ";
            }
            // Fills the rest of the header with blanks; adding a header field without shortening
            // this padding makes the line longer.
            line += AsciSerializer.FixedLengthString(" ", 177);
            writer.WriteLine(line);
            #endregion

            #region " Equipment "
            // Serial 1 is the only thing separating the equipment line from the intangible-assets
            // line, whose layout is identical.
            ind = 1;
            line = id;
            line += "812";                                  // Key
            line += "002".PadLeft(3, '0');                    // Record Key (002 or 999)
            line += AsciSerializer.FixedLengthInt(ind, 3);     // Serial Number
            line += "000";                                  // First Occurence
            line += "000";                                  // Second Occurence
            line += "000";                                  // Third Occurence
            line += "000";                                  // Fourth Occurence
            line += "000";                                  // Fith Occurence
            // Two eight-zero fields are written as constant filler ahead of the amounts, in the
            // same place on both amount lines and the totals line.
            line += "00000000";
            line += "00000000";
            // E20, E30 and E40 fill the first three amount columns, each through the helper with
            // arguments 14 and 2; the eight zero amounts after them complete the record.
            line += CobolHelper.DecToDecNOverpunch(attZSRR2.Equipment.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(attZSRR2.Equipment.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(attZSRR2.Equipment.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            writer.WriteLine(line);
            #endregion

            #region " IntangibleAssets "
            // Same layout as the equipment line, with serial 2 and the intangible-assets amounts.
            ind = 2;
            line = id;
            line += "812";                                  // Key
            line += "002".PadLeft(3, '0');                    // Record Key (002 or 999)
            line += AsciSerializer.FixedLengthInt(ind, 3);     // Serial Number
            line += "000";                                  // First Occurence
            line += "000";                                  // Second Occurence
            line += "000";                                  // Third Occurence
            line += "000";                                  // Fourth Occurence
            line += "000";                                  // Fith Occurence
            line += "00000000";
            line += "00000000";
            line += CobolHelper.DecToDecNOverpunch(attZSRR2.IntangibleAssets.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(attZSRR2.IntangibleAssets.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(attZSRR2.IntangibleAssets.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            writer.WriteLine(line);
            #endregion

            #region " Total "
            // The totals use serial 999 under the same record key 002 as the amount lines, so only
            // the serial separates them.
            ind = 999;
            line = id;
            line += "812";                                  // Key
            line += "002".PadLeft(3, '0');                    // Record Key (002 or 999)
            line += AsciSerializer.FixedLengthInt(ind, 3);     // Serial Number
            line += "000";                                  // First Occurence
            line += "000";                                  // Second Occurence
            line += "000";                                  // Third Occurence
            line += "000";                                  // Fourth Occurence
            line += "000";                                  // Fith Occurence
            line += "00000000";
            line += "00000000";
            // The sums come from the model and are not recomputed from Equipment and
            // IntangibleAssets here. For example, E20 values of 100.00 and 50.00 should give an
            // E20Sum of 150.00, but whatever E20Sum holds is what gets written.
            line += CobolHelper.DecToDecNOverpunch(attZSRR2.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(attZSRR2.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(attZSRR2.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0M, 14, 2);
            writer.WriteLine(line);
            #endregion
        }
    }
}
