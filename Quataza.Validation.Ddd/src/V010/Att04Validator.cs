/*
 * Checks the Att04 lines and adds errors or warnings to a line's CurrentYear or LastYear through
 * AddPropertyError, carrying on past each one. Beyond non-negative amounts, it requires that E50
 * and E60 are not both positive, that E350 stays within E370 plus E380, that the payroll lines
 * agree with each other and with E450, and that E460 is a whole number within a month range.
 * Missing amounts are read as 0 throughout, and each rule is applied to each year column
 * separately. Checks on calculated lines such as E460.CurrentYear test whatever Att04Calculator or
 * the input left there.
 */
using System;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V010;
using Quataza.Classes.Common;
using Quataza.Common;

namespace Quataza.Validation.Ddd.V010
{
    class Att04Validator : Quataza.Validations.Common.Validator
    {
        private const string _positive = "Vrednost polja mora biti pozitivna.";

        /// <summary>
        /// Calls without an ErrorType argument use the default of AddPropertyError; only the checks
        /// that pass ErrorType.NonCritical add warnings.
        /// </summary>
        public override void ValidateInternal()
        {
            Root korenLocal = (Root)this.Root;

            Att04 attForValidate = korenLocal.Envelope.Body.DDD_DDD.Att04;

            DDD_DDD tmpHeader = korenLocal.Envelope.Body.DDD_DDD;

            // E100 is the only line from E10 to E460 left out here, so it may be negative. E460 is
            // included, so a negative month count gets this error as well as the range error
            // below.
            validatePositive(attForValidate.E10);
            validatePositive(attForValidate.E20);
            validatePositive(attForValidate.E30);
            validatePositive(attForValidate.E40);
            validatePositive(attForValidate.E50);
            validatePositive(attForValidate.E60);
            validatePositive(attForValidate.E70);
            validatePositive(attForValidate.E80);
            validatePositive(attForValidate.E90);
            validatePositive(attForValidate.E110);
            validatePositive(attForValidate.E120);
            validatePositive(attForValidate.E130);
            validatePositive(attForValidate.E140);
            validatePositive(attForValidate.E150);
            validatePositive(attForValidate.E160);
            validatePositive(attForValidate.E170);
            validatePositive(attForValidate.E180);
            validatePositive(attForValidate.E190);
            validatePositive(attForValidate.E200);
            validatePositive(attForValidate.E210);
            validatePositive(attForValidate.E220);
            validatePositive(attForValidate.E230);
            validatePositive(attForValidate.E240);
            validatePositive(attForValidate.E250);
            validatePositive(attForValidate.E260);
            validatePositive(attForValidate.E270);
            validatePositive(attForValidate.E280);
            validatePositive(attForValidate.E290);
            validatePositive(attForValidate.E300);
            validatePositive(attForValidate.E310);
            validatePositive(attForValidate.E320);
            validatePositive(attForValidate.E330);
            validatePositive(attForValidate.E340);
            validatePositive(attForValidate.E350);
            validatePositive(attForValidate.E360);
            validatePositive(attForValidate.E370);
            validatePositive(attForValidate.E380);
            validatePositive(attForValidate.E390);
            validatePositive(attForValidate.E400);
            validatePositive(attForValidate.E410);
            validatePositive(attForValidate.E420);
            validatePositive(attForValidate.E430);
            validatePositive(attForValidate.E440);
            validatePositive(attForValidate.E450);
            validatePositive(attForValidate.E460);

            // Rejected only when both are strictly positive; e.g. E50 100 with E60 0 passes.
            if (NullToZero(attForValidate.E50.CurrentYear) > 0 && NullToZero(attForValidate.E60.CurrentYear) > 0)
            {
                attForValidate.E50.AddPropertyError("CurrentYear", "Povečanje in zmanjšanje zalog nedokončane proizvodnje se medsebojno izključujeta!");
                attForValidate.E60.AddPropertyError("CurrentYear", "Povečanje in zmanjšanje zalog nedokončane proizvodnje se medsebojno izključujeta!");
            }

            if (NullToZero(attForValidate.E50.LastYear) > 0 && NullToZero(attForValidate.E60.LastYear) > 0)
            {
                attForValidate.E50.AddPropertyError("LastYear", "Povečanje in zmanjšanje zalog nedokončane proizvodnje se medsebojno izključujeta!");
                attForValidate.E60.AddPropertyError("LastYear", "Povečanje in zmanjšanje zalog nedokončane proizvodnje se medsebojno izključujeta!");
            }

            // E350 is compared with E370 plus E380 of the same column. E.g. E350 300 with E370 100
            // and E380 150 exceeds 250, and only E350 is marked.
            decimal skupajFinancniOdhodki;
            skupajFinancniOdhodki = NullToZero(attForValidate.E370.CurrentYear) + NullToZero(attForValidate.E380.CurrentYear);
            if (NullToZero(attForValidate.E350.CurrentYear) > skupajFinancniOdhodki)
            {
                attForValidate.E350.AddPropertyError("CurrentYear", "Finančni odhodki za obresti ne morejo presegati skupne višine finančnih odhodkov iz finančnih oz. poslovnih obveznosti.");
            }

            skupajFinancniOdhodki = NullToZero(attForValidate.E370.LastYear) + NullToZero(attForValidate.E380.LastYear);
            if (NullToZero(attForValidate.E350.LastYear) > skupajFinancniOdhodki)
            {
                attForValidate.E350.AddPropertyError("LastYear", "Finančni odhodki za obresti ne morejo presegati skupne višine finančnih odhodkov iz finančnih oz. poslovnih obveznosti.");
            }

            // E170 and E450 are checked in both directions. A positive E170 with E450 at 0 is an
            // error on E170, while a positive E450 with E170 at 0 is only a warning on E450. A
            // negative E450 matches neither case and is left to validatePositive.
            if (NullToZero(attForValidate.E170.CurrentYear) > 0 && NullToZero(attForValidate.E450.CurrentYear) == 0)
            {
                attForValidate.E170.AddPropertyError("CurrentYear", "Stroškov plač ni mogoče uveljavljati, če ni zaposlenih v obdobju.");
            }

            if (NullToZero(attForValidate.E170.CurrentYear) == 0 && NullToZero(attForValidate.E450.CurrentYear) > 0)
            {
                attForValidate.E450.AddPropertyError("CurrentYear", "V obdobju so izkazani zaposleni, ne pa tudi stroški plač zanje.", ErrorType.NonCritical);
            }

            if (NullToZero(attForValidate.E170.LastYear) > 0 && NullToZero(attForValidate.E450.LastYear) == 0)
            {
                attForValidate.E170.AddPropertyError("LastYear", "Stroškov plač ni mogoče uveljavljati, če ni zaposlenih v obdobju.");
            }

            if (NullToZero(attForValidate.E170.LastYear) == 0 && NullToZero(attForValidate.E450.LastYear) > 0)
            {
                attForValidate.E450.AddPropertyError("LastYear", "V obdobju so izkazani zaposleni, ne pa tudi stroški plač zanje.", ErrorType.NonCritical);
            }

            // Warns unless E170, E180 and E190 are all positive or all 0; e.g. 500, 80 and 0 warn
            // on all three lines, and so does any negative value among them.
            if (!(NullToZero(attForValidate.E170.CurrentYear) > 0 && NullToZero(attForValidate.E180.CurrentYear) > 0 && NullToZero(attForValidate.E190.CurrentYear) > 0))
            {
                if (!(NullToZero(attForValidate.E170.CurrentYear) == 0 && NullToZero(attForValidate.E180.CurrentYear) == 0 && NullToZero(attForValidate.E190.CurrentYear) == 0))
                {
                    attForValidate.E170.AddPropertyError("CurrentYear", "Vpisani podatki o stroških plač in pokojninskih in drugih socialnih zavarovanjih niso logični.", ErrorType.NonCritical);
                    attForValidate.E180.AddPropertyError("CurrentYear", "Vpisani podatki o stroških plač in pokojninskih in drugih socialnih zavarovanjih niso logični.", ErrorType.NonCritical);
                    attForValidate.E190.AddPropertyError("CurrentYear", "Vpisani podatki o stroških plač in pokojninskih in drugih socialnih zavarovanjih niso logični.", ErrorType.NonCritical);
                }
            }

            if (!(NullToZero(attForValidate.E170.LastYear) > 0 && NullToZero(attForValidate.E180.LastYear) > 0 && NullToZero(attForValidate.E190.LastYear) > 0))
            {
                if (!(NullToZero(attForValidate.E170.LastYear) == 0 && NullToZero(attForValidate.E180.LastYear) == 0 && NullToZero(attForValidate.E190.LastYear) == 0))
                {
                    attForValidate.E170.AddPropertyError("LastYear", "Vpisani podatki o stroških plač in pokojninskih in drugih socialnih zavarovanjih niso logični.", ErrorType.NonCritical);
                    attForValidate.E180.AddPropertyError("LastYear", "Vpisani podatki o stroških plač in pokojninskih in drugih socialnih zavarovanjih niso logični.", ErrorType.NonCritical);
                    attForValidate.E190.AddPropertyError("LastYear", "Vpisani podatki o stroških plač in pokojninskih in drugih socialnih zavarovanjih niso logični.", ErrorType.NonCritical);
                }
            }

            // The fractional test comes first, so a value such as 2.5 gets only the whole-number
            // message and not the range message too; Math.Truncate(2.5) is 2, which differs from
            // 2.5.
            decimal tmp1;
            tmp1 = NullToZero(attForValidate.E460.CurrentYear);
            if (tmp1 != Math.Truncate(tmp1))
            {
                attForValidate.E460.AddPropertyError("CurrentYear", "Vpisano mora biti celo število med 1 in 12");
            }
            else
            {
                // A null CurrentYear is read as 0 and fails this range of 1 to 12, whereas
                // Att04Calculator always writes at least 1 here.
                if (NullToZero(attForValidate.E460.CurrentYear) < 1 || NullToZero(attForValidate.E460.CurrentYear) > 12)
                {
                    attForValidate.E460.AddPropertyError("CurrentYear", "Število mesecev mora biti med 1 in 12");
                }
            }

            // The prior year also accepts 0, so a null LastYear passes; its range is 0 to 12
            // rather than 1 to 12.
            tmp1 = NullToZero(attForValidate.E460.LastYear);
            if (tmp1 != Math.Truncate(tmp1))
            {
                attForValidate.E460.AddPropertyError("LastYear", "Vpisano mora biti celo število med 1 in 12");
            }
            else
            {
                if (NullToZero(attForValidate.E460.LastYear) < 0 || NullToZero(attForValidate.E460.LastYear) > 12)
                {
                    attForValidate.E460.AddPropertyError("LastYear", "Število mesecev mora biti med 0 in 12");
                }
            }
        }


        /// <summary>
        /// Works like the Att03Validator helper: each column is checked on its own, and a null
        /// counts as 0, so it is never reported.
        /// </summary>
        private void validatePositive(YearsData vrstica)
        {
            if (NullToZero(vrstica.CurrentYear) < 0)
            {
                vrstica.AddPropertyError("CurrentYear", "Znesek ne sme biti negativen.");
            }
            if (NullToZero(vrstica.LastYear) < 0)
            {
                vrstica.AddPropertyError("LastYear", "Znesek ne sme biti negativen.");
            }
        }
    }
}
