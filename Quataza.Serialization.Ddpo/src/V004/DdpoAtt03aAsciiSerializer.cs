/*
 * Turns each entry of the Att03a list into a group of fixed-layout text lines and writes them
 * through the writer in list order. Every line starts with the same key, built once from the
 * taxpayer item, the economic zone number and the period end date. It is followed by literal code
 * fields and two counters. For each entry the order is a header line, one line per Resource, a
 * Sum1 line, one line per ObligationToResource, then a Sum2 line and a TotalSum line. An entry
 * with m resources and n obligations therefore yields 5 + m + n lines.
 */
namespace Quataza.Serialization.Ddpo.V004 {
    using System.Collections.Generic;
    using Quataza.Serialization.Common;
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using DdpoClasses = Quataza.Classes.Ddpo.V004;
    using Quataza.Common.Helpers;
    using Quataza.Classes.Ddpo;

    public class DdpoAtt03aAsciiSerializer : AsciSerializer {

        /// <summary>
        /// Expects a DdpoClasses.Root, and any other IRoot makes the cast throw
        /// InvalidCastException. The key and form lookups run before the first WriteLine, so a
        /// failure there leaves the writer untouched.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root) {
            var fRoot = (DdpoClasses.Root)root;
            var data = fRoot.Envelope.Body.DOD_DDPO.Att03a;

            // The key is computed once and prefixes every line, so all lines of the attachment
            // share the taxpayer, zone and period end. The zone number goes through FixedLengthInt
            // with width 1.
            var key = fRoot.GetEdpTaxPayer().Item + FixedLengthInt(fRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(fRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            // i numbers list entries from 1 and is written on every line of its entry. j numbers
            // the amount lines inside one entry.
            int i = 0, j;

            foreach (var row in data.List) {
                ++i;

                var r = string.Empty;
                r = key;
                r += "351";
                r += "001";
                r += FixedLengthInt(i, 3);
                r += "000";
                r += "000";
                r += "000";
                r += "000";
                r += "000";
                // Only the header line of an entry carries the form's CobolVersion, held to width
                // 5.
                r += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(fRoot).CobolVersion, 5);
                r += Date(row.Date);
                r += "00000000";
                // Any other enum value writes two spaces, so the following fields keep the same
                // offsets as in the OP and NP cases.
                if (row.FormRelatingToType == DdpoClasses.Att03a.FormRelatingToTypeEnum.RemainingProperty)
                    r += "OP";
                else if (row.FormRelatingToType == DdpoClasses.Att03a.FormRelatingToTypeEnum.TransferredProperty)
                    r += "NP";
                else
                    r += "  ";
                // The same rule applies to this one-character field: an unmatched value writes a
                // single space.
                if (row.TransformationType == DdpoClasses.Att03a.TransformationTypeEnum.Join)
                    r += "Z";
                else if (row.TransformationType == DdpoClasses.Att03a.TransformationTypeEnum.Segmentation)
                    r += "D";
                else
                    r += " ";
                r += FixedLengthString(" ", 184);

                writer.WriteLine(r);

                j = 0;
                // Resource lines take j = 1, 2, 3 and so on, in list order. With no resources none
                // are written, and the Sum1 line still follows.
                foreach (var resource in row.Resource) {
                    ++j;

                    r = string.Empty;
                    r = key;
                    r += "351";
                    r += "002";
                    r += FixedLengthInt(i, 3);
                    r += FixedLengthInt(j, 3);
                    r += "000";
                    r += "000";
                    r += "000";
                    r += "000";
                    r += "00000000";
                    r += "00000000";
                    // Each of the three amounts goes through DecToDecNOverpunch(14, 2). The Sum1,
                    // Sum2 and TotalSum lines use the same call shape, so every 002 line of an
                    // entry has this layout.
                    r += resource.FairValue.DecToDecNOverpunch(14, 2);
                    r += resource.TaxValue.DecToDecNOverpunch(14, 2);
                    r += resource.ReserveOrLoss.DecToDecNOverpunch(14, 2);
                    r += new string('0', 144);

                    writer.WriteLine(r);
                }

                // Sum1 is written with j fixed at 8, whatever number of resource lines came before
                // it. For example, after three resources the j values read 1, 2, 3, 8.
                j = 8;
                r = string.Empty;
                r = key;
                r += "351";
                r += "002";
                r += FixedLengthInt(i, 3);
                r += FixedLengthInt(j, 3);
                r += "000";
                r += "000";
                r += "000";
                r += "000";
                r += "00000000";
                r += "00000000";
                r += row.Sum1.FairValue.DecToDecNOverpunch(14, 2);
                r += row.Sum1.TaxValue.DecToDecNOverpunch(14, 2);
                r += row.Sum1.ReserveOrLoss.DecToDecNOverpunch(14, 2);
                r += new string('0', 144);

                writer.WriteLine(r);
                
                // Obligation lines keep counting from the Sum1 value, so two obligations get j = 9
                // and 10.
                foreach (var resource in row.ObligationToResource) {
                    ++j;

                    r = string.Empty;
                    r = key;
                    r += "351";
                    r += "002";
                    r += FixedLengthInt(i, 3);
                    r += FixedLengthInt(j, 3);
                    r += "000";
                    r += "000";
                    r += "000";
                    r += "000";
                    r += "00000000";
                    r += "00000000";
                    r += resource.FairValue.DecToDecNOverpunch(14, 2);
                    r += resource.TaxValue.DecToDecNOverpunch(14, 2);
                    r += resource.ReserveOrLoss.DecToDecNOverpunch(14, 2);
                    r += new string('0', 144);

                    writer.WriteLine(r);
                }

                // Sum2 and TotalSum take the fixed values 11 and 12, after all obligation lines.
                j = 11;
                r = string.Empty;
                r = key;
                r += "351";
                r += "002";
                r += FixedLengthInt(i, 3);
                r += FixedLengthInt(j, 3);
                r += "000";
                r += "000";
                r += "000";
                r += "000";
                r += "00000000";
                r += "00000000";
                r += row.Sum2.FairValue.DecToDecNOverpunch(14, 2);
                r += row.Sum2.TaxValue.DecToDecNOverpunch(14, 2);
                r += row.Sum2.ReserveOrLoss.DecToDecNOverpunch(14, 2);
                r += new string('0', 144);

                writer.WriteLine(r);

                j = 12;
                r = string.Empty;
                r = key;
                r += "351";
                r += "002";
                r += FixedLengthInt(i, 3);
                r += FixedLengthInt(j, 3);
                r += "000";
                r += "000";
                r += "000";
                r += "000";
                r += "00000000";
                r += "00000000";
                r += row.TotalSum.FairValue.DecToDecNOverpunch(14, 2);
                r += row.TotalSum.TaxValue.DecToDecNOverpunch(14, 2);
                r += row.TotalSum.ReserveOrLoss.DecToDecNOverpunch(14, 2);
                r += new string('0', 144);

                writer.WriteLine(r);
            }
        }
    }
}
