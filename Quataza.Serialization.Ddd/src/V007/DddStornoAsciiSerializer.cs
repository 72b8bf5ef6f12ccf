/*
 * Writes the short record set for an annulled version 7 return, always exactly three lines. The
 * first is a 001/001 header with the period, form version, origin, creator and processing dates.
 * The second is a 001/009 header holding the document and changed-document identifiers, and the
 * third is a closing line. Only the period and the metadata are read, never any attachment.
 */
namespace Quataza.Serialization.Ddd.V007
{
    using System;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;
    using Quataza.Serialization.Ddd.V001;
    using QuatazaSerializer = Quataza.Serialization.Common;

    internal class DddStornoAsciiSerializer : QuatazaSerializer.AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var r = (Classes.Ddd.V007.Root)root;
            var ddd = r.Envelope.Body.DDD_DDD;

            var taxPayer = root.GetEdpTaxPayer().Item;
            // The two header lines start with the tax-payer identifier, the PeriodEnd year as four
            // characters and 01. PeriodEnd.Value throws InvalidOperationException when PeriodEnd
            // has no value.
            var taxPayerYear = root.GetEdpTaxPayer().Item + QuatazaSerializer.AsciSerializer.FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";
            // base part of length 

            var Item = "";

            // record 001 001
            Item = taxPayerYear;
            Item += "001";
            Item += "001"; // 001 HDR
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += QuatazaSerializer.AsciSerializer.Date(ddd.PeriodStart);
            Item += QuatazaSerializer.AsciSerializer.Date(ddd.PeriodEnd);
            Item += QuatazaSerializer.AsciSerializer.FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(r).CobolVersion, 5);
            Item += QuatazaSerializer.AsciSerializer.Origin(r.MetaData.CreationOrgin);
            Item += "0";
            Item += "S";
            Item += QuatazaSerializer.AsciSerializer.FixedLengthString(" ", 30);
            Item += QuatazaSerializer.AsciSerializer.FixedLengthString(r.MetaData.CreatedBy, 2);
            // Today's date fills this field, the next one and the one after the three zero-filled
            // dates. All three therefore carry the day the records are written, not a date taken
            // from the return.
            Item += QuatazaSerializer.AsciSerializer.Date(DateTime.Today);
            Item += QuatazaSerializer.AsciSerializer.Date(DateTime.Today);
            Item += "00000000";
            Item += "00000000";
            Item += "00000000";
            Item += QuatazaSerializer.AsciSerializer.Date(DateTime.Today);
            Item += "00000000";
            Item += "EUR";
            Item += "S";
            Item += QuatazaSerializer.AsciSerializer.FixedLengthString(" ", 9);
            Item += QuatazaSerializer.AsciSerializer.Date(r.MetaData.ReceivedOn);
            Item += QuatazaSerializer.AsciSerializer.FixedLengthString(" ", 75);
            writer.WriteLine(Item);

            // record 001 009
            Item = taxPayerYear;
            Item += "001";
            Item += "009"; // 009 HDR2
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // A null DocID or DocChangedID becomes 30 spaces, so the line keeps its width and the
            // following date stays in its column.
            if (r.MetaData.DocID == null)
            {
                Item += QuatazaSerializer.AsciSerializer.FixedLengthString(" ", 30);
            }
            else
            {
                Item += QuatazaSerializer.AsciSerializer.FixedLengthString(r.MetaData.DocID, 30);
            }
            if (r.MetaData.DocChangedID == null)
            {
                Item += QuatazaSerializer.AsciSerializer.FixedLengthString(" ", 30);
            }
            else
            {
                Item += QuatazaSerializer.AsciSerializer.FixedLengthString(r.MetaData.DocChangedID, 30);
            }
            Item += QuatazaSerializer.AsciSerializer.Date(DateTime.Today);
            Item += QuatazaSerializer.AsciSerializer.FixedLengthString(" ", 140);
            writer.WriteLine(Item);

            // record FINAL
            Item = taxPayer;
            Item += "999";
            Item += "999";
            Item += "999";
            Item += "999";
            Item += "999";
            // The count is the literal 3, matching the three lines written here. It does not read
            // writer.Count, so lines already in the writer before this call are not included.
            Item += "00000000000003";
            writer.WriteLine(Item);

        }
    }
}
