/*
 * Writes the V009 form-15 attachment as fixed-width lines: a header record, then one "002" record
 * per related person, numbered from 1 in table order, with no total record. The row layout matches
 * form 14's with two differences: the seven-character slot after the country code holds relation
 * flags, and two of the amounts come from the row.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V009
{
    internal class DdpoAtt15AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root model = (Root)root;
            Classes.Ddpo.V009.Att15 att = model.Envelope.Body.DOD_DDPO.Att15;
            string edp = model.GetEdpTaxPayer().Item;

            var key = model.GetEdpTaxPayer().Item +
                      AsciSerializer.FixedLengthInt(model.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
                      AsciSerializer.Date(model.Envelope.Body.DOD_DDPO.PeriodEnd);

            string line = "";
            line = key;
            line += "015";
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

            int idx = 0;
            foreach (var row in model.Envelope.Body.DOD_DDPO.Att15.Table)
            {
                idx++;

                line = key;
                line += "015";
                line += "002";
                line += AsciSerializer.FixedLengthInt(idx, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += AsciSerializer.FixedLengthString(row.RelatedPersonName, 100);
                line += AsciSerializer.FixedLengthString(row.TaxNo, 20);
                // As in form 14, a null or non-numeric country code makes int.Parse throw.
                line += AsciSerializer.FixedLengthInt(int.Parse(row.CountryCode), 3);

                // Each of the seven flags takes one position and holds its letter when set, a
                // space otherwise. With only RelationA and RelationC set, the slot reads "A C
                // ".
                line += (row.RelationA ? "A" : " ");
                line += (row.RelationB ? "B" : " ");
                line += (row.RelationC ? "C" : " ");
                line += (row.RelationD ? "D" : " ");
                line += (row.RelationE ? "E" : " ");
                line += (row.RelationF ? "F" : " ");
                line += (row.RelationG ? "G" : " ");
                // A single space and 13 spaces of fill follow the flags.
                line += " ";
                line += AsciSerializer.FixedLengthString(" ", 13);
                // E10 and E20 fill the first two amount positions; the last two are zero.
                line += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                writer.WriteLine(line);
            }
        }
    }
}
