/*
 * Writes a cancellation return as exactly three records. The first is a heading record with the
 * period, form version, origin, today's dates and a few flags from the body. The second carries
 * the document ID and the ID of the changed document, and the third is a closing total. No
 * attachments or amounts are written, and the closing count is fixed rather than read from the
 * writer.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V008
{
    internal class DddStornoAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var rootCasted = (Root) root;
            var body = rootCasted.Envelope.Body.DDD_DDD;
            var header = root.GetEdpTaxPayer().Item;
            // shortHeader is the taxpayer item followed by the four-character year of PeriodEnd
            // and "01", so PeriodEnd must be set. The closing record uses the plain header
            // instead.
            var shortHeader = rootCasted.GetEdpTaxPayer().Item + FixedLengthString(body.PeriodEnd.Value.Year.ToString(),4) + "01";
            var line = "";

            line = shortHeader;
            line += "001";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += Date(body.PeriodStart);
            line += Date(body.PeriodEnd);
            line += FixedLengthString(FormsLoader.GetFormDescription(rootCasted).CobolVersion, 5);
            line += Origin(rootCasted.MetaData.CreationOrgin);
            line += "0";
            line += "S";
            line += FixedLengthString(" ", 30);
            line += FixedLengthString(rootCasted.MetaData.CreatedBy,2);
            // Today's date fills three slots in this record, so the same return serializes
            // differently on different days.
            line += Date(System.DateTime.Today);
            line += Date(System.DateTime.Today);
            line += "00000000";
            line += "00000000";
            line += "00000000";
            line += Date(System.DateTime.Today);
            line += "00000000";
            line += "EUR";
            line += "S";
            line += FixedLengthString(" ", 9);
            line += Date(rootCasted.MetaData.ReceivedOn);
            // Only Dejanski and Normirani map to a letter. Any other VrstaOdhodkov value becomes
            // a single space, so the position is still filled.
            if(body.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                line += "D";
            else if (body.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani)
                line += "N";
            else
                line += " ";

            if(body.MannerChange.IsNormNextYear)
                line += "D";
            else
                line += "N";

            if(body.MannerChange.IsNotNormNextYear)
                line += "D";
            else
                line += "N";

            // When the return is not after termination this position is a space, not "N" as in the
            // two flags above.
            if(body.AssessmentOfTaxStatus.IsAfterTermination)
                line += "P";
            else
                line += " ";

            line += FixedLengthString(" ", 71);
            writer.WriteLine(line);

            /////////////////////////////////////////////////////////////////////////////////////////////
            line = shortHeader;
            line += "001";
            line += "009";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";

            // A null DocID is written as 30 spaces instead of being passed to FixedLengthString;
            // DocChangedID below is handled the same way.
            if (rootCasted.MetaData.DocID == null)
                line += FixedLengthString(" ", 30);
            else
                line += FixedLengthString(rootCasted.MetaData.DocID, 30);

            if (rootCasted.MetaData.DocChangedID == null)
                line += FixedLengthString(" ", 30);
            else
                line += FixedLengthString(rootCasted.MetaData.DocChangedID, 30);

            line += Date(System.DateTime.Today);
            line += FixedLengthString(" ", 140);

            writer.WriteLine(line);

            /////////////////////////////////////////////////////////////////////////////////////////////
            line = header;
            line += "999";
            line += "999";
            line += "999";
            line += "999";
            line += "999";

            // The hard-coded total of 3 matches the three lines this method writes, this one
            // included. Adding or removing a record here means changing this value.
            line += "00000000000003";

            writer.WriteLine(line);
        }

    }
}
