/*
 * Writes a cancellation as exactly three fixed-width lines: a header record, a record carrying the
 * document IDs and today's date, and a trailer. The first two records start with the taxpayer
 * item, the year of PeriodEnd in four characters and "01". These are followed by eight
 * three-character groups, with form code 001 and a section code first. The trailer hard-codes a
 * count of three to match the lines written.
 */
using System;
using Quataza.Classes.Ddd.V006;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V006
{
    internal class DddStornoAsciiSerializer : AsciSerializer
    {
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {

            Quataza.Common.Interfaces.IRoot r = root;

            Root document = (Root)root;







            var body = document.Envelope.Body.DDD_DDD;

            string edp = document.GetEdpTaxPayer().Item;
            // PeriodEnd must hold a value, since reading Value on an empty nullable throws
            // InvalidOperationException.
            string recStart = document.GetEdpTaxPayer().Item +
                              FixedLengthString(body.PeriodEnd.Value.Year.ToString(),4)+"01";

            string line = "";
            line = recStart;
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
            // The version string comes from the form description looked up for this root and is
            // padded to five characters.
            line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion , 5);
            line += Origin(document.MetaData.CreationOrgin);
            line += "0";
            line += "S";
            line += FixedLengthString(" ", 30);
            line += FixedLengthString(document.MetaData.CreatedBy, 2);
            // Today's date is stamped at serialization time, so runs on different days give
            // different output for the same document.
            line += Date(DateTime.Today);
            line += Date(DateTime.Today);
            line += "00000000";
            line += "00000000";
            line += "00000000";
            line += Date(DateTime.Today);
            line += "00000000";
            line += "EUR";
            line += "S";
            line += FixedLengthString(" ", 9);
            line += Date(document.MetaData.ReceivedOn);
            line += FixedLengthString(" ", 75);
            

            writer.WriteLine(line);
            line = recStart;
            line += "001";
            line += "009";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // A null ID is replaced by 30 spaces, so the field keeps its width whether or not an
            // ID is set.
            if (document.MetaData.DocID == null) {
                line += FixedLengthString(@" ", 30);
            } else {
                line += FixedLengthString(document.MetaData.DocID, 30);
            }
            if (document.MetaData.DocChangedID == null) {
                line += FixedLengthString(@" ",30);
            } else {
                line += FixedLengthString(document.MetaData.DocChangedID, 30);
            }
            
            line += Date(DateTime.Today);
            line += FixedLengthString(" ", 140);
            writer.WriteLine(line);

            // The trailer starts with the taxpayer item alone, without the year and "01" that the
            // other two records carry.
            line = edp;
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
