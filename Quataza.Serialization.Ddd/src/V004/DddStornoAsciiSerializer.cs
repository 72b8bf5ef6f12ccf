/*
 * Writes a cancellation of a return as three lines: a header marked with "S", a record 009 naming
 * the document ids, and a closing line. It uses the same line prefix as the full document
 * (taxpayer Item, period end year and "01"), so PeriodEnd must have a value. No amounts and no
 * taxpayer details are written. Several header date slots take today's date from the system clock
 * instead of values from the model.
 */
using System;

using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V004;
using Quataza.Serialization.Common;


namespace Quataza.Serialization.Ddd.V004
{
    class DddStornoAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root _root = (Root)root;
            DDD_DDD body = _root.Envelope.Body.DDD_DDD;

            string edp = root.GetEdpTaxPayer().Item;

            string leto = _root.GetEdpTaxPayer().Item + FixedLengthString(body.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string tempL = "";

            // header

            tempL = leto;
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
            tempL += FixedLengthString(FormsLoader.GetFormDescription(_root).CobolVersion, 5);
            tempL += Origin(_root.MetaData.CreationOrgin);
            tempL += "0";
            // "S" takes the slot that the full document fills with a blank.
            tempL += "S";
            tempL += FixedLengthString(" ", 30);
            tempL += FixedLengthString(_root.MetaData.CreatedBy, 2);
            // Today's date is written here, again in the next slot where the full document writes
            // FirstReceivedOn, and once more after three zero slots.
            tempL += Date(DateTime.Today);
            tempL += Date(DateTime.Today);
            tempL += "00000000";
            tempL += "00000000";
            tempL += "00000000";
            tempL += Date(DateTime.Today);
            tempL += "00000000";
            tempL += "EUR";
            // "S" and nine blanks fill the ten characters that hold the resend reason in the full
            // document.
            tempL += "S";
            tempL += FixedLengthString(" ", 9);
            tempL += Date(_root.MetaData.ReceivedOn);
            tempL += FixedLengthString(" ", 75);
            writer.WriteLine(tempL);



            tempL = leto;
            tempL += "001";
            tempL += "009";
            tempL += "000"; /* Id druge strani */
            tempL += "000";
            tempL += "000"; /* Id tretje strani */
            tempL += "000";
            tempL += "000"; /* Id cetrtepge strani */
            tempL += "000";
            if (_root.MetaData.DocID == null)
                tempL += FixedLengthString(" ", 30);
            else
                tempL += FixedLengthString(_root.MetaData.DocID, 30);

            // DocChangedID gets its own 30-character slot, blank when null, in the place where the
            // full document writes RowGuid.
            if (_root.MetaData.DocChangedID == null)
                tempL += FixedLengthString(" ", 30);
            else
                tempL += FixedLengthString(_root.MetaData.DocChangedID, 30);
            // Today's date follows the two ids, and 140 blanks pad the record.
            tempL += Date(DateTime.Today);
            tempL += FixedLengthString(" ", 140);
            writer.WriteLine(tempL);



            // footer za document
            tempL = edp;
            tempL += "999";
            tempL += "999";
            tempL += "999";
            tempL += "999";
            tempL += "999";
            // The count is fixed at 3, matching the three lines this method writes: the header,
            // record 009 and this closing line.
            tempL += "00000000000003";
            writer.WriteLine(tempL);
        }
    }
}
