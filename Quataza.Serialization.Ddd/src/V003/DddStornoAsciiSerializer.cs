/*
 * Writes the three fixed-width records that stand in for a whole filing when it is cancelled. The
 * first is a header with the period, form version, origin and today's dates. The second holds the
 * document identifiers, and the third closes the block. The first two records start with the
 * taxpayer identifier, the four-character year of PeriodEnd and "01", while the closing record
 * starts with the bare identifier. Counters and processing times are literal zeros or blanks, and
 * no form data beyond the period is written.
 */
using System;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V003;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V003
{
    internal class DddStornoAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Expects root to be a Root with PeriodEnd set. Any other IRoot fails the cast, and a null
        /// PeriodEnd throws on .Value before any record is written.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var stornoRoot = (Root)root;
            var stornoDdd = stornoRoot.Envelope.Body.DDD_DDD;
            // GetEdpTaxPayer is called twice. originalEdp keeps the bare identifier for the
            // closing record, and edpPrefix extends it with the year and "01" for the first two
            // records.
            var originalEdp = stornoRoot.GetEdpTaxPayer().Item;
            var edpPrefix = stornoRoot.GetEdpTaxPayer().Item + FixedLengthString(stornoDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            // Only CobolVersion is used from the form description; it fills the five-character
            // version field of the header.
            var cobolDescription = FormsLoader.GetFormDescription(stornoRoot);
            var output = "";

            output = edpPrefix;
            output += "001"; //File No.
            output += "001"; //Sent time(s) of file counter
            output += "000"; //Processed time(s)
            output += "000"; //Document accepted successfully time(s)
            output += "000"; //Document accepted successfully with errors time(s)
            output += "000"; //Document accepted successfully with warnings time(s)
            output += "000"; //Document accepted with review time(s)
            output += "000"; //Document not accepted time(s)
            output += Date(stornoDdd.PeriodStart);
            output += Date(stornoDdd.PeriodEnd);
            output += FixedLengthString(cobolDescription.CobolVersion, 5);
            output += Origin(stornoRoot.MetaData.CreationOrgin);
            output += "0"; //Program ID
            output += "S"; //Processing type
            output += FixedLengthString(" ", 30); //Original document ID
            output += FixedLengthString(stornoRoot.MetaData.CreatedBy, 2); //Created by
            // Today's date goes into three fields of this record, each from its own DateTime.Today
            // call.
            output += Date(DateTime.Today);
            output += Date(DateTime.Today); //Program run on
            output += "00000000"; //Processing start time
            output += "00000000"; //Processing stop time
            output += "00000000"; //Real number of sent licences
            output += Date(DateTime.Today); //Processig date
            output += "00000000"; //Processing time
            output += "EUR"; //Currency
            output += "S"; //Doc type
            output += FixedLengthString(" ", 9); //Sif number
            output += Date(stornoRoot.MetaData.ReceivedOn); //Form reception date
            output += FixedLengthString(" ", 75); //Filter
            writer.WriteLine(output);

            output = edpPrefix;
            output += "001"; //File No.
            output += "009"; //Report No.
            output += "000"; //Sent time(s) of file counter
            output += "000"; //Processed time(s)
            output += "000"; //Document accepted successfully time(s)
            output += "000"; //Document accepted successfully with errors time(s)
            output += "000"; //Document accepted successfully with warnings time(s)
            output += "000"; //Document accepted with review time(s)
            // A null DocID or DocChangedID is replaced by a single space fitted to 30 characters,
            // so FixedLengthString never receives null here.
            if (stornoRoot.MetaData.DocID == null)
            {
                output += FixedLengthString(" ", 30); //DocID
            }
            else
            {
                output += FixedLengthString(stornoRoot.MetaData.DocID, 30); //DocID
            }
            if (stornoRoot.MetaData.DocChangedID == null)
            {
                output += FixedLengthString(" ", 30); //DocChangedID
            }
            else
            {
                output += FixedLengthString(stornoRoot.MetaData.DocChangedID, 30); //DocChangedID
            }
            output += Date(DateTime.Today);
            output += FixedLengthString(" ", 140);
            writer.WriteLine(output);

            // The closing record restarts from originalEdp without the year and "01". Five "999"
            // groups and a 14-digit number follow, with no padding after them.
            output = originalEdp;
            output += "999"; //File No.
            output += "999"; //Report No.
            output += "999";
            output += "999";
            output += "999";
            output += "00000000000003";
            writer.WriteLine(output);
        }
    }
}
