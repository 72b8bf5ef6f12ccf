/*
 * Validates attachment 7a of the DDPO body. It first flags cells that must stay empty in rows N7
 * through N, checks the N4 column 30 condition, and checks that row N's dates match the body
 * period. It then passes the eight rows to NPeriodValidationHelper and walks them in order from N7
 * to N. That walk checks each row and adds its E70 into one of two year buckets. The final step
 * compares those buckets with E850 and E843 on the body, or, when the rows cannot be split by
 * year, compares the attachment's E70Sum with their total.
 */
using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;


namespace Quataza.Validation.Ddpo.V006
{
    class Att07aValidator : Validator
    {
        const string _mustBeNull = "Polje mora biti prazno.";

        public override void ValidateInternal()
        {
            Classes.Ddpo.V006.Root root = (Classes.Ddpo.V006.Root) this.Root;
            Classes.Ddpo.V006.Att07a att07a = root.Envelope.Body.DOD_DDPO.Att07a;
            Classes.Ddpo.V006.DOD_DDPO body = root.Envelope.Body.DOD_DDPO;

            // In this block and the next, a value in a cell that must stay empty raises the
            // message with default severity, because no severity argument is passed.
            if (att07a.N7.E10.HasValue) att07a.N7.AddPropertyError("E10", _mustBeNull);
            if (att07a.N6.E10.HasValue) att07a.N6.AddPropertyError("E10", _mustBeNull);
            if (att07a.N5.E10.HasValue) att07a.N5.AddPropertyError("E10", _mustBeNull);
            if (att07a.N4.E10.HasValue) att07a.N4.AddPropertyError("E10", _mustBeNull);
            if (att07a.N3.E10.HasValue) att07a.N3.AddPropertyError("E10", _mustBeNull);
            if (att07a.N2.E10.HasValue) att07a.N2.AddPropertyError("E10", _mustBeNull);
            if (att07a.N1.E10.HasValue) att07a.N1.AddPropertyError("E10", _mustBeNull);
            if (att07a.N.E20.HasValue) att07a.N.AddPropertyError("E20", _mustBeNull);

            if (att07a.N7.E30.HasValue) att07a.N7.AddPropertyError("E30", _mustBeNull);
            if (att07a.N6.E30.HasValue) att07a.N6.AddPropertyError("E30", _mustBeNull);
            if (att07a.N5.E30.HasValue) att07a.N5.AddPropertyError("E30", _mustBeNull);
            if (att07a.N4.E30.HasValue) att07a.N4.AddPropertyError("E30", _mustBeNull);
            if (att07a.N.E30.HasValue) att07a.N.AddPropertyError("E30", _mustBeNull);
            if (att07a.N.E40.HasValue) att07a.N.AddPropertyError("E40", _mustBeNull);

            // N4.E30 is flagged unless N3 start and N1 end are both set and N3 start plus 36
            // months minus one day is later than N1 end. Example: an N3 start of 2009-01-01 gives
            // 2011-12-31, so an N1 end of 2011-12-31 raises the error and 2011-06-30 passes.
            if (att07a.N4.E30.HasValue && !(att07a.N3.PeriodStart.HasValue && att07a.N1.PeriodEnd.HasValue
                && att07a.N3.PeriodStart.Value.AddMonths(36).AddDays(-1) > att07a.N1.PeriodEnd.Value))
                att07a.N4.AddPropertyError("E30", "Kolona 4 v vrstici n-4 se lahko izpolnjuje le, če je katero od obdobij v n-3 do n-1 krajše od 12 mesecev.", this.WarningForBackEndAndErrorForOther);

            // The dates are compared only when row N has both of them, and a difference in either
            // date is reported on PeriodStart.
            if (att07a.N.PeriodStart.HasValue && att07a.N.PeriodEnd.HasValue && (att07a.N.PeriodStart != body.PeriodStart || att07a.N.PeriodEnd != body.PeriodEnd))
                att07a.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", this.WarningForBackEndAndErrorForOther);

            // The order matters because the loop treats periods[i - 1] as the row before
            // periods[i].
            INPeriodRow[] periods = new INPeriodRow[] { att07a.N7, att07a.N6, att07a.N5, att07a.N4, att07a.N3, att07a.N2, att07a.N1, att07a.N };
            NPeriodValidationHelper.ValidatePeriods(periods, this.WarningForBackEndAndErrorForOther, att07a, 36 * 2, 2005, body.PeriodEnd);

            decimal sum2005 = 0;
            decimal sum2006 = 0;
            // This flag is cleared as soon as one row cannot be placed in a single calendar year,
            // and the check at the end then falls back to the total.
            bool sumAtRow28IsValid = true;


            for (int i = 0; i < periods.Length; i++)
            {
                Quataza.Classes.Ddpo.V006.Att07a.PeriodAtt07aData row = (Quataza.Classes.Ddpo.V006.Att07a.PeriodAtt07aData)periods[i];

                if (i > 0)
                {
                    Quataza.Classes.Ddpo.V006.Att07a.PeriodAtt07aData rowUnder = (Quataza.Classes.Ddpo.V006.Att07a.PeriodAtt07aData)periods[i - 1];
                    // A positive E80 in the previous row forbids a positive E70 in this row, and a
                    // null on either side never triggers the error.
                    if (NullToZero(rowUnder.E80) > 0 && NullToZero(row.E70) > 0)
                    {
                        row.AddPropertyError("E70", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.", this.WarningForBackEndAndErrorForOther);
                    }
                }


                //PeriodStart, PeriodEnd and one of other fields must be defined
                if (
                    row.PeriodStart == null &&
                    (row.E10 != null ||
                    row.E20 != null ||
                    row.E30 != null ||
                    row.E40 != null ||
                    row.E50 != null ||
                    row.E55 != null ||
                    row.E70 != null ||
                    row.PeriodEnd != null)
                    )
                    row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", this.WarningForBackEndAndErrorForOther);

                // E60 and E80 are in neither list, so a row holding only those passes both date
                // checks, and so does a fully empty row.
                if (row.PeriodEnd == null &&
                     (
                    row.E10 != null ||
                    row.E20 != null ||
                    row.E30 != null ||
                    row.E40 != null ||
                    row.E50 != null ||
                    row.E55 != null ||
                    row.E70 != null ||
                    row.PeriodStart != null))
                    row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", this.WarningForBackEndAndErrorForOther);

                // A row counts toward the year sums only when both dates are set and fall in the
                // same year, so any other row, including an empty one, clears the flag. Example: a
                // row from 2005-01-01 to 2005-12-31 with E70 of 100 adds 100 to sum2005.
                if (!(
                     row.PeriodStart != null &&
                         row.PeriodEnd != null &&
                         row.PeriodStart.Value.Year == row.PeriodEnd.Value.Year
                         ))
                {
                    sumAtRow28IsValid = false;
                }
                else
                {
                    // let's sum row 28 values
                    if (row.PeriodEnd.Value.Year < 2006)
                        sum2005 += NullToZero(row.E70);
                    else
                        sum2006 += NullToZero(row.E70);
                }

                // E70 may not exceed E60, so an E70 of 50 with an empty E60 is flagged.
                if (NullToZero(row.E70) > NullToZero(row.E60))
                {
                    row.AddPropertyError("E70", "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8", this.WarningForBackEndAndErrorForOther);
                }

                // The sign checks skip E40 and E50.
                if (row.E10 < 0 && row.E10 != null) row.AddPropertyError("E10", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                if (row.E20 < 0 && row.E20 != null) row.AddPropertyError("E20", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                if (row.E30 < 0 && row.E30 != null) row.AddPropertyError("E30", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                if (row.E55 < 0 && row.E55 != null) row.AddPropertyError("E55", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                if (row.E60 < 0 && row.E60 != null) row.AddPropertyError("E60", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                if (row.E70 < 0 && row.E70 != null) row.AddPropertyError("E70", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                if (row.E80 < 0 && row.E80 != null) row.AddPropertyError("E80", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);


            }

            // Example: 2005 rows summing to 300 and 2006 rows summing to 200 require E850 = 300
            // and E843 = 200, and a mismatch in either bucket raises one error.
            if (sumAtRow28IsValid)
            {

                // The sum up to 2005 is compared with E850, the sum from 2006 with E843.
                if ((sum2005 != NullToZero(body.E850)) || (sum2006 != NullToZero(body.E843)))
                {
                    att07a.AddPropertyError("E70Sum", "Vsota kolone 9 v vrsticah do leta 2005 mora biti enaka 15.5, od 2006 dalje pa 15.6 osnovnega obrazca.", this.WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                // E70Sum must equal E850 plus E843, so the bucket example above would require 500.
                if (NullToZero(att07a.E70Sum) != NullToZero(body.E850) + NullToZero(body.E843))
                {
                    body.Att07a.AddPropertyError("E70Sum", "Skupni znesek koriščenja davčne olajšave (kolona 9) mora biti enak vsoti 15.5 in 15.6 na osnovnem obrazcu.", this.WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
