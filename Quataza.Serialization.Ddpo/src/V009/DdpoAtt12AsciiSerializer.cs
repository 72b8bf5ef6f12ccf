/*
 * Writes the V009 form-12 attachment as fixed-width lines: a header record, then the TableA rows,
 * then the TableB rows. Each row yields two "002" records under form code "012". Sub-line "001"
 * holds the E20 text, and sub-line "002" holds two codes, an enum, a date and four amounts. A
 * three-character table marker, "  A" or "  B", comes before the row index so rows of the two
 * tables are told apart. This attachment has no total record.
 */
using System;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V009
{
    internal class DdpoAtt12AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root model = (Root)root;
            Classes.Ddpo.V009.Att12 att = model.Envelope.Body.DOD_DDPO.Att12;
            string edp = model.GetEdpTaxPayer().Item;

            var key = model.GetEdpTaxPayer().Item +
                      AsciSerializer.FixedLengthInt(model.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
                      AsciSerializer.Date(model.Envelope.Body.DOD_DDPO.PeriodEnd);

            string line = "";
            line = key;
            line += "012";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += AsciSerializer.FixedLengthString(
                FormsLoader.GetFormDescription(model).CobolVersion, 5);
            line += AsciSerializer.Date(model.Envelope.Body.DOD_DDPO.PeriodStart);
            line += AsciSerializer.Date(model.Envelope.Body.DOD_DDPO.PeriodEnd);
            line += "  ";
            line += AsciSerializer.FixedLengthString(" ", 185);
            writer.WriteLine(line);

            var idx = 0;
            foreach (var row in model.Envelope.Body.DOD_DDPO.Att12.TableA)
            {
                idx++;

                line = key;
                line += "012";
                line += "002";
                // The marker fills one three-character group, so the prefix has eight groups like
                // the header's.
                line += "  A";
                line += AsciSerializer.FixedLengthInt(idx, 3);
                line += "001";
                line += "000";
                line += "000";
                line += "000";
                line += AsciSerializer.FixedLengthString(row.E20, 208);
                writer.WriteLine(line);

                line = key;
                line += "012";
                line += "002";
                line += "  A";
                line += AsciSerializer.FixedLengthInt(idx, 3);
                line += "002";
                line += "000";
                line += "000";
                line += "000";
                // The second sub-line lays out E10 and E30 as 12-wide text fields, E40 through the
                // inherited Enum helper at width 1, and E50 as a date.
                line += AsciSerializer.FixedLengthString(row.E10, 12);
                line += AsciSerializer.FixedLengthString(row.E30, 12);
                line += Enum(row.E40, 1);
                line += AsciSerializer.Date(row.E50);
                // E60 is multiplied by 100 before encoding, so a model value of 0.25 is encoded as
                // 25 with two decimals.
                line += CobolHelper.DecToDecNOverpunch(row.E60 * 100, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E80, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E90, 14, 2);
                // The four amounts are followed by 112 zero characters and 15 spaces of fill.
                line += "".PadRight(112, '0');
                line += AsciSerializer.FixedLengthString(" ", 15);
                writer.WriteLine(line);
            }

            // Numbering restarts for TableB, so both tables begin at row 1. With two A rows and
            // one B row, the indices are A1, A2 and B1.
            idx = 0;
            // TableB rows use the same two-record layout as TableA and differ only in the "  B"
            // marker.
            foreach (var row in model.Envelope.Body.DOD_DDPO.Att12.TableB)
            {
                idx++;

                line = key;
                line += "012";
                line += "002";
                line += "  B";
                line += AsciSerializer.FixedLengthInt(idx, 3);
                line += "001";
                line += "000";
                line += "000";
                line += "000";
                line += AsciSerializer.FixedLengthString(row.E20, 208);
                writer.WriteLine(line);

                line = key;
                line += "012";
                line += "002";
                line += "  B";
                line += AsciSerializer.FixedLengthInt(idx, 3);
                line += "002";
                line += "000";
                line += "000";
                line += "000";
                line += AsciSerializer.FixedLengthString(row.E10, 12);
                line += AsciSerializer.FixedLengthString(row.E30, 12);
                line += Enum(row.E40, 1);
                line += AsciSerializer.Date(row.E50);
                line += CobolHelper.DecToDecNOverpunch(row.E60 * 100, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E80, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E90, 14, 2);
                line += "".PadRight(112, '0');
                line += AsciSerializer.FixedLengthString(" ", 15);
                writer.WriteLine(line);
            }
        }
    }
}
