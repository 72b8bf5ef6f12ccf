/*
 * Turns the late-payment statement attachment into fixed-width lines. The first is a header record
 * with the period, the deadline and payment dates, the received flag and the settlement text.
 * After it comes one record per row of the attachment's table, in the order the table enumerates.
 * Unlike the other attachments, the record id comes from the attachment's CobolId property instead
 * of a literal. Table records use tab 002 and carry their 1-based row number in zap1.
 */
using Quataza.Classes.Ddd.V006;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V006
{
    internal class DddAttZDavP4AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Expects a Root holding AttZDavP4 with PeriodEnd set. Both the cast and Nullable.Value
        /// throw before any line is written if not.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var rootData = (Root)root;
            DDD_DDD document = rootData.Envelope.Body.DDD_DDD;
            AttZDavP4 att = document.AttZDavP4;

            var taxNumber = rootData.GetEdpTaxPayer().Item;
            var keyStart = rootData.GetEdpTaxPayer().Item + DddAttZDavP4AsciiSerializer.FixedLengthString(document.PeriodEnd.Value.Year.ToString(), 4) + "01";

            var line = "";
            line = keyStart;
            line += att.CobolId;        //Id             -  9-11
            line += "000";              //tab               -  12-14
            line += "000";              //zap1              -  15-17
            line += "000";              //zap2              -  18-20
            line += "000";              //fizicna           -  21-23
            line += "000";              //pravna            -  24-26
            line += "000";              //steviloRacuna     -  27-29
            line += "000";              //2inKasnejse       -  30-32

            line += DddAttZDavP4AsciiSerializer.FixedLengthString(FormsLoader.GetFormDescription(rootData).CobolVersion, 5); //verzija - 33-37
            line += DddAttZDavP4AsciiSerializer.Date(document.PeriodStart);    //from              -  38-45
            line += DddAttZDavP4AsciiSerializer.Date(document.PeriodEnd);      //   to             -  46-53
            // Each of the five statement dates goes through the shared Date formatter, and
            // WasReceived through the shared Bool formatter.
            line += DddAttZDavP4AsciiSerializer.Date(att.Deadline);            //RokZaVlogoIzjave  - 54-61
            line += DddAttZDavP4AsciiSerializer.Bool(att.WasReceived);                   //ObvestilniVlozek - 62-63
            line += DddAttZDavP4AsciiSerializer.Date(att.Submited);            //   RokPodatkaSoPredlozeni  - 64-71
            line += DddAttZDavP4AsciiSerializer.Date(att.DueDate);             //RokPlacilaNapoveduanega - 72-79
            line += DddAttZDavP4AsciiSerializer.Date(att.SelfReportDate);      //DatumSamoprijave - 80-87
            line += DddAttZDavP4AsciiSerializer.Date(att.PaymentDate);         //DatumPlacila - 88-95
            // Settlement fills a 100-character text field, followed by a 45-character blank
            // filler.
            line += DddAttZDavP4AsciiSerializer.FixedLengthString(att.Settlement, 100);    //PodatkiOPorocevalcu  - AlphaC100
            line += DddAttZDavP4AsciiSerializer.FixedLengthString(" ", 45);    //Filler AlphaC45
            writer.WriteLine(line);

            // number counts table rows from 1. With an empty table only the header record is
            // written.
            int number = 0;
            foreach (var rowOfData in att.Table)
            {
                number += 1;
                line = keyStart;
                line += att.CobolId;        //Id             -  9-11
                line += "002";              //tab               -  12-14
                line += DddAttZDavP4AsciiSerializer.FixedLengthInt(number, 3); //zap1              -  15-17
                line += "000";              //zap2              -  18-20
                line += "000";              //fizicna           -  21-23
                line += "000";              //pravna            -  24-26
                line += "000";              //steviloRacuna     -  27-29
                line += "000";              //2inKasnejse       -  30-32

               
                // Table rows carry no version field: the obligation name follows the position
                // codes directly, then E10 to E30 as DecN14.2 overpunched amounts.
                line += DddAttZDavP4AsciiSerializer.FixedLengthString(rowOfData.KindOfObligation, 160);    //NazivObvezn AlphaC160

                line += CobolHelper.DecToDecNOverpunch(rowOfData.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(rowOfData.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(rowOfData.E30, 14, 2);
                writer.WriteLine(line);
            }
        }
    }
}
