/*
 * Writes a whole version 4 return as fixed-width text lines through the writer, in a fixed order:
 * header 001, taxpayer record 002, the optional benefit records 003 and 004, identity record 009,
 * then one record 010 per amount. Every line starts with the same prefix, built once from the
 * taxpayer Item, the four-character year of the period end and "01", followed by "001" and the
 * record type. Field widths and padding are hard-coded for each record, so moving or resizing one
 * field shifts every later column in that line. Lines appear in the output in statement order.
 */
using System;

using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddd.V004;
using Quataza.Serialization.Common;


namespace Quataza.Serialization.Ddd.V004
{
    class DddDocumentAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// root must be a version 4 Root, because the cast throws InvalidCastException for any
        /// other IRoot. PeriodEnd must have a value, because its Year is read before anything is
        /// written.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root _root = (Root)root;
            DDD_DDD body = _root.Envelope.Body.DDD_DDD;
            var edp = _root.GetEdpTaxPayer().Item;
            // Example: a period ending in 2023 gives the taxpayer Item followed by "2023" and
            // "01", with FixedLengthString fitting the year to four characters.
            string leto = _root.GetEdpTaxPayer().Item + FixedLengthString(body.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string tempL = "";
            
            // header

            tempL = leto; ;
            // Form number and record type 001; the six groups of zeros after them fill the page id
            // slots noted for every record.
            tempL += "001";
            tempL += "001";
            tempL += "000"; /* Id druge strani */ 
            tempL += "000";
            tempL += "000"; /* Id tretje strani */
            tempL += "000";
            tempL += "000"; /* Id cetrtepge strani */
            tempL += "000";
            tempL += Date(body.PeriodStart);
            tempL += Date(body.PeriodEnd);
            // CobolVersion comes from the form description looked up for this root and is fitted
            // to five characters.
            tempL += FixedLengthString(FormsLoader.GetFormDescription(_root).CobolVersion, 5);
            tempL += Origin(_root.MetaData.CreationOrgin);
            tempL += "0";
            tempL += " "; /* Kompenzacija */
            tempL += FixedLengthString(" ", 30);
            tempL += FixedLengthString(_root.MetaData.CreatedBy, 2);
            // The writing date is always today's date, so writing the same model on different days
            // produces different header lines.
            tempL += Date(DateTime.Today);
            tempL += Date(_root.MetaData.FirstReceivedOn);
            // Five zero-filled eight-character slots that take no value from the model.
            tempL += "00000000";
            tempL += "00000000";
            tempL += "00000000";
            tempL += "00000000";
            tempL += "00000000";
            tempL += "EUR";
            // The resend reason takes ten characters; the cancellation header fills the same slot
            // with "S" and nine blanks.
            tempL += FixedLengthString(body.SentAgainReason, 10);
            tempL += Date(_root.MetaData.ReceivedOn);
            // Trailing blanks pad the header to its fixed record length.
            tempL += FixedLengthString(" ", 75);
            writer.WriteLine(tempL);


            // body 2

            tempL = leto; ;
            tempL += "001";
            tempL += "002";
            tempL += "000"; /* Id druge strani */
            tempL += "000";
            tempL += "000"; /* Id tretje strani */
            tempL += "000";
            tempL += "000"; /* Id cetrtepge strani */
            tempL += "000";

            // A missing registration number is written as seven zeros, the same value the reader
            // turns back into null.
            if (_root.Envelope.Header.taxpayer.maticnaStevilka == null)
                tempL += "0000000";
            else
                tempL += FixedLengthString(_root.Envelope.Header.taxpayer.maticnaStevilka, 7);

            tempL += FixedLengthString(body.TaxSubjectExt.ActivityCode, 5);
            // Enum writes AccountingType as a single character.
            tempL += Enum(body.AccountingType, 1);

            // Residency is written as a single "1" or "0".
            if (_root.Envelope.Header.taxpayer.resident)
                tempL += "1";
            else
                tempL += "0";

            // A null country is written as the fixed code 705 rather than as blanks.
            if (_root.Envelope.Header.taxpayer.countryID == null)
                tempL += "705";
            else
                tempL += FixedLengthString(_root.Envelope.Header.taxpayer.countryID, 3);

            // Only one social security code is written, taken from the first set flag in the order
            // 1, 2, 3, with 4 as the fallback. For example, flags 2 and 3 both set give "2", and
            // no flag set gives "4" even when SocialSecurityType4 is false.
            if (body.SocialSecurityType1)
                tempL += "1";
            else if (body.SocialSecurityType2)
                tempL += "2";
            else if (body.SocialSecurityType3)
                tempL += "3";
            else
                tempL += "4";
            tempL += FixedLengthString(body.SocialSecurityType3Country, 3);
            // The four flags are also written one by one after the country, so both the single
            // code and the separate flags appear in the record.
            tempL += Bool1(body.SocialSecurityType1);
            tempL += Bool1(body.SocialSecurityType2);
            tempL += Bool1(body.SocialSecurityType3);
            tempL += Bool1(body.SocialSecurityType4);
            // Each amount is encoded by CobolHelper.DecToDecNOverpunch with 14 and 2 as its size
            // arguments.
            tempL += CobolHelper.DecToDecNOverpunch(body.SocialSecurityType1Amount, 14, 2);
            tempL += CobolHelper.DecToDecNOverpunch(body.SocialSecurityType3Amount, 14, 2);
            tempL += Bool1(body.BenefitType1);
            tempL += Bool1(body.BenefitType2);
            tempL += Bool1(body.BenefitType3);
            // This flag is written from the model as it stands, while the reader sets it to true
            // on every record 002.
            tempL += Bool1(body.StatementSendToDradetro);
            tempL += " ";
            // One blank and 146 more pad the record to its fixed length.
            tempL += FixedLengthString(" ", 146);

            writer.WriteLine(tempL);


            // Record 003 is written only when BenefitType1 is set, and record 004 only when
            // BenefitType2 is set, so either one may be missing from the output.
            if (body.BenefitType1)
            {
                // body 3
                tempL = leto; ;
                tempL += "001";
                tempL += "003";
                tempL += "000"; /* Id druge strani */
                tempL += "000";
                tempL += "000"; /* Id tretje strani */
                tempL += "000";
                tempL += "000"; /* Id cetrtepge strani */
                tempL += "000";

                // FixedLengthString fits the occupation and evidence texts to 75 characters each,
                // and 58 blanks close the record.
                tempL += FixedLengthString(body.BenefitType1Occupation, 75);
                tempL += FixedLengthString(body.BenefitType1Evidence, 75);
                tempL += FixedLengthString(" ", 58);

                writer.WriteLine(tempL);
            }
            if (body.BenefitType2)
            {
                // body 4
                tempL = leto; ;
                tempL += "001";
                tempL += "004";
                tempL += "000"; /* Id druge strani */
                tempL += "000";
                tempL += "000"; /* Id tretje strani */
                tempL += "000";
                tempL += "000"; /* Id cetrtepge strani */
                tempL += "000";

                tempL += FixedLengthString(body.BenefitType2Occupation, 75);
                tempL += FixedLengthString(body.BenefitType2Evidence, 75);
                tempL += FixedLengthString(" ", 58);

                writer.WriteLine(tempL);

            }

            // Record 009 carries the document identity and is always written, even when both ids
            // are null.
            tempL = leto; ;
            tempL += "001";
            tempL += "009";
            tempL += "000"; /* Id druge strani */
            tempL += "000";
            tempL += "000"; /* Id tretje strani */
            tempL += "000";
            tempL += "000"; /* Id cetrtepge strani */
            tempL += "000";
            // A null DocID becomes 30 blanks and is not passed to FixedLengthString.
            if (_root.MetaData.DocID == null)
                tempL += FixedLengthString(" ", 30);
            else
                tempL += FixedLengthString(_root.MetaData.DocID, 30);
            // RowGuid gets a 100-character slot, which is blank when it is null.
            if (_root.MetaData.RowGuid == null)
                tempL += FixedLengthString(" ", 100);
            else
                tempL += FixedLengthString(_root.MetaData.RowGuid, 100);
            tempL += FixedLengthString(" ", 78);
            writer.WriteLine(tempL);



            // body 10 - 001

            WritePropertyCobolPodZneski(writer, leto, "001010", "E10", 3, body);
            // Each call writes the amount record for the named property of body, with "001010" as
            // the form and record prefix and 3 as the further argument. Lines appear in call
            // order, so E480 is written before E470.
            WritePropertyCobolPodZneski(writer, leto, "001010", "E20", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E30", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E40", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E50", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E60", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E70", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E75", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E80", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E90", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E100", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E110", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E115", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E125", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E130", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E140", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E150", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E160", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E170", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E180", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E193", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E196", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E200", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E210", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E220", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E240", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E250", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E260", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E270", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E280", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E290", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E300", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E310", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E320", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E330", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E350", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E370", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E380", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E385", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E395", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E400", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E410", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E420", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E430", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E440", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E450", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E455", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E480", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E470", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E490", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E500", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E510", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E520", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E530", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E540", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E550", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E560", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E570", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E580", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E590", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E600", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E610", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E620", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E630", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E640", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E650", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E655", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E660", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E663", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E666", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E675", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E680", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E690", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E700", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E710", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E720", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E730", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E740", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E745", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E750", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E760", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E763", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E766", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E768", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E770", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E780", 3, body);

            // The advance tax amounts are written by hand because they live in the
            // AdvanceIncomeTax list, not as direct properties of body.
            tempL = leto; ;
            tempL += "001";
            tempL += "010";
            // The key is group 020, then row 001 or 002 for list entries 0 and 1, then column 001
            // to 004 for E10 to E40, followed by nine zeros. For example, AdvanceIncomeTax[1].E30
            // gives 020002003 followed by 000000000.
            tempL += "020" + "001" + "001" + "000000000";
            // Sixteen zeros fill the slot before the amount.
            tempL += "0000000000000000";
            // The list must hold at least two entries, because index 1 is read below; a shorter
            // list throws after part of the document has already been written.
            tempL += CobolHelper.DecToDecNOverpunch(body.AdvanceIncomeTax[0].E10, 14, 2);
            writer.WriteLine(tempL);

            tempL = leto; ;
            tempL += "001";
            tempL += "010";
            tempL += "020" + "001" + "002" + "000000000";
            tempL += "0000000000000000";
            tempL += CobolHelper.DecToDecNOverpunch(body.AdvanceIncomeTax[0].E20, 14, 2);
            writer.WriteLine(tempL);

            tempL = leto; ;
            tempL += "001";
            tempL += "010";
            tempL += "020" + "001" + "003" + "000000000";
            tempL += "0000000000000000";
            tempL += CobolHelper.DecToDecNOverpunch(body.AdvanceIncomeTax[0].E30, 14, 2);
            writer.WriteLine(tempL);

            tempL = leto; ;
            tempL += "001";
            tempL += "010";
            tempL += "020" + "001" + "004" + "000000000";
            tempL += "0000000000000000";
            tempL += CobolHelper.DecToDecNOverpunch(body.AdvanceIncomeTax[0].E40, 14, 2);
            writer.WriteLine(tempL);


            // Second list entry, using the same four columns as the first.
            tempL = leto; ;
            tempL += "001";
            tempL += "010";
            tempL += "020" + "002" + "001" + "000000000";
            tempL += "0000000000000000";
            tempL += CobolHelper.DecToDecNOverpunch(body.AdvanceIncomeTax[1].E10, 14, 2);
            writer.WriteLine(tempL);

            tempL = leto; ;
            tempL += "001";
            tempL += "010";
            tempL += "020" + "002" + "002" + "000000000";
            tempL += "0000000000000000";
            tempL += CobolHelper.DecToDecNOverpunch(body.AdvanceIncomeTax[1].E20, 14, 2);
            writer.WriteLine(tempL);

            tempL = leto; ;
            tempL += "001";
            tempL += "010";
            tempL += "020" + "002" + "003" + "000000000";
            tempL += "0000000000000000";
            tempL += CobolHelper.DecToDecNOverpunch(body.AdvanceIncomeTax[1].E30, 14, 2);
            writer.WriteLine(tempL);

            tempL = leto; ;
            tempL += "001";
            tempL += "010";
            tempL += "020" + "002" + "004" + "000000000";
            tempL += "0000000000000000";
            tempL += CobolHelper.DecToDecNOverpunch(body.AdvanceIncomeTax[1].E40, 14, 2);
            writer.WriteLine(tempL);


            // 001
            WritePropertyCobolPodZneski(writer, leto, "001010", "E790", 3, body);
            // The amounts after the advance tax block, written through the same helper in the
            // listed order.
            WritePropertyCobolPodZneski(writer, leto, "001010", "E800", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E810", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E820", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E830", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E840", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E850", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E860", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E870", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E880", 3, body);
            WritePropertyCobolPodZneski(writer, leto, "001010", "E890", 3, body);
        }
    }
}
