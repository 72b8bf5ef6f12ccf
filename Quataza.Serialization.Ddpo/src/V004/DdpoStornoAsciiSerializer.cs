/*
 * Writes a fixed-width storno return of three records, each starting with the taxpayer type
 * string. The first is a header with index 001 001, holding period, version, origin and creation
 * data. The second has index 001 009 and holds the document ID and changed-document ID. The last
 * is the control record. No attachment data is written.
 */
using System;
using Quataza.Classes.Ddpo.V004;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Ddpo.V004
{
    internal class DdpoStornoAsciiSerializer : Common.AsciSerializer
    {

        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Quataza.Classes.Ddpo.V004.Root r = ((Quataza.Classes.Ddpo.V004.Root)root);
            string TaxPayerType = r.GetEdpTaxPayer().Item;
            string sLine = "";

            sLine = TaxPayerType;

            // After the taxpayer type come a one-digit economic zone number and the period end
            // date, followed by the index and filler groups.
            sLine += FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);
            sLine += Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            sLine += "001";
            sLine += "001";
            sLine += "000";
            sLine += "000";
            sLine += "000";
            sLine += "000";

            sLine += "000";
            sLine += "000";

            sLine += Date(r.Envelope.Body.DOD_DDPO.PeriodStart);
            // The version comes from the form description for this Root, fitted to 5 characters.
            sLine += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(r).CobolVersion, 5);

            sLine += Origin(r.MetaData.CreationOrgin);


            // Both are literal characters, written the same on every call.
            sLine += "0";
            sLine += "S";

            // Written through Bool1 as a single flag that is true only when the advance payment
            // type is Return.
            sLine += Bool1(r.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType == Quataza.Classes.Ddpo.V004.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return);
            sLine += FixedLengthString(" ", 29);
            sLine += FixedLengthString(r.MetaData.CreatedBy, 2);
            sLine += Date(DateTime.Today);
            sLine += Date(DateTime.Today);

            sLine += "00000000";
            sLine += "00000000";
            sLine += "00000000";

            sLine += Date(DateTime.Today);

            sLine += "00000000";
            sLine += "EUR";

            sLine += FixedLengthString(r.Envelope.Body.DOD_DDPO.TypeOfDocument, 10);
            sLine += Date(r.MetaData.ReceivedOn);
            sLine += FixedLengthString(" ", 131);

            writer.WriteLine(sLine);

            sLine = TaxPayerType;
            sLine += FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);

            sLine += Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
            sLine += "001";
            sLine += "009";

            sLine += "000";
            sLine += "000";
            sLine += "000";

            sLine += "000";
            sLine += "000";
            sLine += "000";

            // A null ID becomes 30 spaces, so the record keeps its width either way.
            if (r.MetaData.DocID == null)
                sLine += FixedLengthString(" ", 30);
            else
                sLine += FixedLengthString(r.MetaData.DocID, 30);

            if (r.MetaData.DocChangedID == null)
                sLine += FixedLengthString(" ", 30);
            else
                sLine += FixedLengthString(r.MetaData.DocChangedID, 30);

            sLine += Date(DateTime.Today);
            sLine += FixedLengthString(" ", 140);

            writer.WriteLine(sLine);

            sLine = TaxPayerType;
            sLine += "999";
            sLine += "999";

            sLine += "999";
            sLine += "999";
            sLine += "999";
            // The count is a fixed 3, covering the header, the ID record and this control record
            // itself, so it must change if a record is added or removed.
            sLine += "00000000000003";

            writer.WriteLine(sLine);


        }
    }
}
