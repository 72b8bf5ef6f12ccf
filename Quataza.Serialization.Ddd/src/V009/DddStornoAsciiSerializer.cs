/*
 * Writes the three lines of a cancelled return. The first is a header line with the period,
 * version, origin, dates, currency and several flag characters, the second carries the document
 * and changed-document IDs, and the third is a closing line with a fixed count field. Every field
 * is placed by position, so each piece must keep its width.
 */
namespace Quataza.Serialization.Ddd.V009
{
    using System;

    using Common;
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using Classes.Ddd.V009;

    /// <summary>
    /// The DDD ASCII storno serializer.
    /// </summary>
    internal class DddStornoAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Serializes the storno records to ASCII.
        /// </summary>
        /// <param name="writer">The ASCII writer.</param>
        /// <param name="root">The root.</param>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var doc = (Root)root;
            var ddd = doc.Envelope.Body.DDD_DDD;
            var taxPayer = doc.GetEdpTaxPayer().Item;
            // The prefix is the taxpayer item, the PeriodEnd year fitted to 4 places, and "01";
            // PeriodEnd must have a value, since .Value on an empty nullable throws.
            var finalString = doc.GetEdpTaxPayer().Item + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            finalString = finalString + "001";
            finalString = finalString + "001";
            finalString = finalString + "000";
            finalString = finalString + "000";
            finalString = finalString + "000";
            finalString = finalString + "000";
            finalString = finalString + "000";
            finalString = finalString + "000";

            finalString = finalString + Date(ddd.PeriodStart);
            finalString = finalString + Date(ddd.PeriodEnd);
            finalString = finalString + FixedLengthString(FormsLoader.GetFormDescription(doc).CobolVersion, 5);
            finalString = finalString + Origin(doc.MetaData.CreationOrgin);
            finalString = finalString + "0";
            finalString = finalString + "S";
            finalString = finalString + FixedLengthString(" ", 30);
            finalString = finalString + FixedLengthString(doc.MetaData.CreatedBy, 2);
            // Today's date fills several date fields, so the output for the same return differs
            // with the day it is written.
            finalString = finalString + Date(DateTime.Today);
            finalString = finalString + Date(DateTime.Today);
            finalString = finalString + "00000000";
            finalString = finalString + "00000000";
            finalString = finalString + "00000000";
            finalString = finalString + Date(DateTime.Today);
            finalString = finalString + "00000000";
            finalString += "EUR";
            finalString += "S";
            finalString += FixedLengthString(" ", 9);
            finalString += Date(doc.MetaData.ReceivedOn);

            // Item0 becomes "D", Item1 becomes "N" and any other value becomes a blank, so this
            // field is always one character wide.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                finalString += "D";
            }
            else if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani)
            {
                finalString += "N";
            }
            else
            {
                finalString += " ";
            }

            // MannerChange must not be null; each of its two flags becomes "D" when set and "N"
            // otherwise.
            if (ddd.MannerChange.IsNormNextYear)
            {
                finalString += "D";
            }
            else
            {
                finalString += "N";
            }

            if (ddd.MannerChange.IsNotNormNextYear)
            {
                finalString += "D";
            }
            else
            {
                finalString += "N";
            }

            // Only the after-termination status writes a letter; otherwise a blank keeps the
            // width.
            if (ddd.AssessmentOfTaxStatus.IsAfterTermination)
            {
                finalString += "P";
            }
            else
            {
                finalString += " ";
            }

            // Trailing spaces pad the header line out to its full length.
            finalString = finalString + FixedLengthString(" ", 71);

            writer.WriteLine(finalString);

            finalString = doc.GetEdpTaxPayer().Item + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            finalString = finalString + "001";
            // This group is "009" here against "001" in the first line; the rest of the prefix
            // repeats the first line's.
            finalString = finalString + "009";
            finalString = finalString + "000";
            finalString = finalString + "000";
            finalString = finalString + "000";
            finalString = finalString + "000";
            finalString = finalString + "000";
            finalString = finalString + "000";

            // A null DocID is replaced by 30 spaces so the changed-document ID that follows stays
            // in place; DocChangedID below is handled the same way.
            if (doc.MetaData.DocID == null)
            {
                finalString += FixedLengthString(" ", 30);
            }
            else
            {
                finalString = finalString + FixedLengthString(doc.MetaData.DocID, 30);
            }

            if (doc.MetaData.DocChangedID == null)
            {
                finalString += FixedLengthString(" ", 30);
            }
            else
            {
                finalString = finalString + FixedLengthString(doc.MetaData.DocChangedID, 30);
            }

            finalString = finalString + Date(DateTime.Today);

            finalString = finalString + FixedLengthString(" ", 140);

            writer.WriteLine(finalString);

            finalString = taxPayer;
            finalString += "999";
            finalString += "999";
            finalString += "999";
            finalString += "999";
            finalString += "999";
            // The count field here is a fixed 14-digit value, not derived from writer.Count as in
            // the general closing line.
            finalString += "00000000000003";

            writer.WriteLine(finalString);
        }
    }
}
