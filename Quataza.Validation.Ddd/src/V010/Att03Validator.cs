/*
 * Checks the Att03 lines after their totals are in place and attaches each error to the affected
 * line and column through AddPropertyError. It does not stop at the first problem, so one run can
 * report many. It rejects negative amounts line by line, requires E10 to equal E270 and E260 to
 * equal E470 in each year column, and flags E340 and E350 when both are positive in the same
 * column. Missing amounts count as 0 in every comparison, so a null on one side matches an
 * explicit 0 on the other.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V010;
using Quataza.Classes.Common;
using Quataza.Common;

namespace Quataza.Validation.Ddd.V010
{
    class Att03Validator: Quataza.Validations.Common.Validator
    {
        private const string _positive = "Vrednost polja mora biti pozitivna.";

        /// <summary>
        /// Each year column is checked on its own; a problem in LastYear never adds an error to
        /// CurrentYear.
        /// </summary>
        public override void ValidateInternal()
        {
            Root korenLocal = (Root)this.Root;

            DDD_DDD pogodba = korenLocal.Envelope.Body.DDD_DDD;
            Att03 attForValidate = korenLocal.Envelope.Body.DDD_DDD.Att03;

            // Every line is checked here except E280, E300, E310 and E330, so those may hold
            // negative amounts without an error. E280 is the calculator result that subtracts E350
            // and can be negative.
            validatePositive(attForValidate.E10);
            validatePositive(attForValidate.E20);
            validatePositive(attForValidate.E30);
            validatePositive(attForValidate.E40);
            validatePositive(attForValidate.E50);
            validatePositive(attForValidate.E60);
            validatePositive(attForValidate.E70);
            validatePositive(attForValidate.E80);
            validatePositive(attForValidate.E90);
            validatePositive(attForValidate.E100);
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
            validatePositive(attForValidate.E290);
            validatePositive(attForValidate.E320);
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
            validatePositive(attForValidate.E470);


            // Both sides get the same message so that each field shows it; e.g. E10 1000 against
            // E270 990 marks CurrentYear on both lines.
            if (NullToZero(attForValidate.E10.CurrentYear) != NullToZero(attForValidate.E270.CurrentYear))
            {
                attForValidate.E10.AddPropertyError("CurrentYear", "Vrednost sredstev in vrednost obveznosti do virov sredstev mora biti izenačena.");
                attForValidate.E270.AddPropertyError("CurrentYear", "Vrednost sredstev in vrednost obveznosti do virov sredstev mora biti izenačena.");
            }

            if (NullToZero(attForValidate.E10.LastYear) != NullToZero(attForValidate.E270.LastYear))
            {
                attForValidate.E10.AddPropertyError("LastYear", "Vrednost sredstev in vrednost obveznosti do virov sredstev mora biti izenačena.");
                attForValidate.E270.AddPropertyError("LastYear", "Vrednost sredstev in vrednost obveznosti do virov sredstev mora biti izenačena.");
            }


            // E260 and E470 are compared as entered; Att03Calculator recomputes neither of them.
            if (NullToZero(attForValidate.E260.CurrentYear) != NullToZero(attForValidate.E470.CurrentYear))
            {
                attForValidate.E260.AddPropertyError("CurrentYear", "Vrednost zabilančnih sredstev in vrednost zabilančnih obveznosti mora biti izenačena.");
                attForValidate.E470.AddPropertyError("CurrentYear", "Vrednost zabilančnih sredstev in vrednost zabilančnih obveznosti mora biti izenačena.");
            }

            if (NullToZero(attForValidate.E260.LastYear) != NullToZero(attForValidate.E470.LastYear))
            {
                attForValidate.E260.AddPropertyError("LastYear", "Vrednost zabilančnih sredstev in vrednost zabilančnih obveznosti mora biti izenačena.");
                attForValidate.E470.AddPropertyError("LastYear", "Vrednost zabilančnih sredstev in vrednost zabilančnih obveznosti mora biti izenačena.");
            }

            // Fires only when both are strictly above 0. One positive value with the other 0, null
            // or negative passes this check, and negative values are reported by validatePositive
            // instead.
            if (NullToZero(attForValidate.E340.CurrentYear) > 0 && NullToZero(attForValidate.E350.CurrentYear) > 0)
            {
                attForValidate.E340.AddPropertyError("CurrentYear", "Podjetnikov dohodek in negativni poslovni izid se medsebojno izključujeta!");
                attForValidate.E350.AddPropertyError("CurrentYear", "Podjetnikov dohodek in negativni poslovni izid se medsebojno izključujeta!");
            }
            if (NullToZero(attForValidate.E340.LastYear) > 0 && NullToZero(attForValidate.E350.LastYear) > 0)
            {
                attForValidate.E340.AddPropertyError("LastYear", "Podjetnikov dohodek in negativni poslovni izid se medsebojno izključujeta!");
                attForValidate.E350.AddPropertyError("LastYear", "Podjetnikov dohodek in negativni poslovni izid se medsebojno izključujeta!");
            }
        }


        /// <summary>
        /// Reports each column separately, so a line that is negative in both years gets two
        /// errors; null is read as 0 and never counts as negative.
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
