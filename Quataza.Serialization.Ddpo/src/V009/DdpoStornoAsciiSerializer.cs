/*
 * Writes a fixed three-line submission. The header line holds the period, form version, origin,
 * fill type "S", several dates, the currency and the D/N flags. The second line holds the document
 * id and the changed-document id. The third is a control line with a hard-coded count. The first
 * two lines begin with the tax payer item, the zone digit and the period end.
 */
namespace Quataza.Serialization.Ddpo.V009
{
    using System;

    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Classes.Ddpo.V009;
    using Quataza.Serialization.Common;

    internal class DdpoStornoAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // Throws InvalidCastException if root is not this version's Root.
            var r = (Root)root;
            var d = r.Envelope.Body.DOD_DDPO;

            string edpTaxPayerId = root.GetEdpTaxPayer().Item;
            string line = "";

            line = edpTaxPayerId;
            line += AsciSerializer.FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);
            line += AsciSerializer.Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            line += "001";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += AsciSerializer.Date(r.Envelope.Body.DOD_DDPO.PeriodStart);
            line += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            line += AsciSerializer.Origin(r.MetaData.CreationOrgin);
            line += "0"; // stranka v lasti
            line += "S"; // vrsta izpolnitve obrazca
            line += "N";
            line += AsciSerializer.FixedLengthString(" ", 29);
            line += AsciSerializer.FixedLengthString(r.MetaData.CreatedBy, 2);
            // DateTime.Today is the local date at the moment of running, so the same input yields
            // different lines on different days.
            line += AsciSerializer.Date(DateTime.Today);
            line += AsciSerializer.Date(DateTime.Today);
            line += "00000000"; // datum pred knjizenja
            line += "00000000";
            line += "00000000";
            line += AsciSerializer.Date(DateTime.Today);
            line += "00000000";
            line += "EUR"; // Valuta
            line += AsciSerializer.FixedLengthString(r.Envelope.Body.DOD_DDPO.TypeOfDocument, 10); // Vrsta dokumenta
            line += AsciSerializer.Date(r.MetaData.ReceivedOn);
            // Dejanski maps to D and Normirani to N; any other enum value leaves one space, so the
            // line length stays fixed.
            if (d.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
                line += "D";
            else if (d.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
                line += "N";
            else
                line += " ";
            // Each boolean flag takes one position, D when true and N when false.
            if (d.UgotavljanjeNorm.IsNormNextYear)
                line += "D";
            else
                line += "N";
            if (d.UgotavljanjeNorm.IsNotNormNextYear)
                line += "D";
            else
                line += "N";
            if (d.IsTaxPayerForCbCR)
                line += "D";
            else
                line += "N";
            line += AsciSerializer.FixedLengthString(" ", 79); // ZAPOLNJUJE DURS

            writer.WriteLine(line);

            // Second line uses record code 009 and carries the ids.
            line = edpTaxPayerId;
            line += AsciSerializer.FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);
            line += AsciSerializer.Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            line += "001";
            line += "009";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";

            // A null id becomes 30 spaces rather than being passed to FixedLengthString.
            if (r.MetaData.DocID == null)
                line += AsciSerializer.FixedLengthString(" ", 30); 
            else
                line += AsciSerializer.FixedLengthString(r.MetaData.DocID, 30);
            if (r.MetaData.DocChangedID == null)
                line += AsciSerializer.FixedLengthString(" ", 30);
            else
                line += AsciSerializer.FixedLengthString(r.MetaData.DocChangedID, 30);
            line += AsciSerializer.Date(DateTime.Today);
            // After the ids and today's date, 140 spaces are left blank.
            line += AsciSerializer.FixedLengthString(" ", 140); // ZAPOLNJUJE DURS
            writer.WriteLine(line);

            // Control line: five "999" groups and a 14-digit count of 3, the number of lines this
            // method writes including this one.
            line = edpTaxPayerId;
            line += "999";
            line += "999";
            line += "999";
            line += "999";
            line += "999";
            line += "00000000000003";

            writer.WriteLine(line);
        }
    }
}
