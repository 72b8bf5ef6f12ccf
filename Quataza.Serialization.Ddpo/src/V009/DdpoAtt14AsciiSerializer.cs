/*
 * Writes the V009 form-14 attachment as fixed-width lines: a header record, then one "002" record
 * per table row, numbered from 1 in table order. Each row record holds the supplier name, tax
 * number, country code and one amount, and no total record follows.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V009
{
    internal class DdpoAtt14AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root model = (Root)root;
            Classes.Ddpo.V009.Att14 att = model.Envelope.Body.DOD_DDPO.Att14;
            string edp = model.GetEdpTaxPayer().Item;

            var key = model.GetEdpTaxPayer().Item +
                      AsciSerializer.FixedLengthInt(model.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
                      AsciSerializer.Date(model.Envelope.Body.DOD_DDPO.PeriodEnd);

            string line = "";
            line = key;
            line += "014";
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
            foreach (var row in model.Envelope.Body.DOD_DDPO.Att14.Table)
            {
                idx++;

                line = key;
                line += "014";
                line += "002";
                // The row index plus five "000" groups matches the header's eight-group prefix.
                line += AsciSerializer.FixedLengthInt(idx, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                // The supplier name takes 100 characters and the tax number 20.
                line += AsciSerializer.FixedLengthString(row.SupplierName, 100);
                line += AsciSerializer.FixedLengthString(row.TaxNo, 20);
                // int.Parse turns the country code into a number before it is written at width 3.
                // A null or non-numeric code makes it throw and stops the attachment partway
                // through.
                line += AsciSerializer.FixedLengthInt(int.Parse(row.CountryCode), 3);
                // The seven spaces, the single space and the 13 spaces leave blank the slots where
                // form 15 writes its relation flags and fill.
                line += AsciSerializer.FixedLengthString(" ", 7);
                line += " ";
                line += AsciSerializer.FixedLengthString(" ", 13);
                // Only the first of the four amounts comes from the row's E10; the other three are
                // zero.
                line += CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                writer.WriteLine(line);
            }
        }
    }
}
