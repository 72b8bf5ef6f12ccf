/*
 * Checks the V002 attachment 3a rows and ties them to the main form. Each row must have a Date,
 * and a missing one is a critical error. In both the resource and the obligation lists, no amount
 * may be negative and no Type may appear twice. The TotalSum.ReserveOrLoss values of the rows are
 * added up and compared with E763 after the loop. Every failure is recorded through
 * AddPropertyError on the object that holds the offending property.
 */
using Quataza.Common;
using Quataza.Validations.Common;
using ClassesDdpoV002 = Quataza.Classes.Ddpo.V002;

namespace Quataza.Validation.Ddpo.V002
{
    internal class Att03aValidator : Validator
    {
        public override void ValidateInternal()
        {
            var root = (ClassesDdpoV002.Root) this.Root;
            var att = root.Envelope.Body.DOD_DDPO.Att03a;
            var ddpo = root.Envelope.Body.DOD_DDPO;

            // Row totals are added without NullToZero, so one row whose TotalSum.ReserveOrLoss is
            // null leaves the running sum null for all later rows.
            decimal? totalSumReserveOrLoss = 0;
            
            foreach (var row in att.List)
            {
                //Datum združitve ali delitve mora biti vpisan
                if (!row.Date.HasValue)
                    row.AddPropertyError(nameof(row.Date),
                        "Datum združitve ali delitve mora biti vpisan", ErrorType.Critical);

                //calculation of sum of data

                totalSumReserveOrLoss = totalSumReserveOrLoss + row.TotalSum.ReserveOrLoss;

                //Znesek v koloni 2 ali 3 ne sme biti negativen
                //Vrsta je lahko le enkrat
                
                foreach(var thisResource in row.Resource)
                {
                    // NullToZero makes a missing amount count as zero, so only a value actually
                    // entered below zero is reported.
                    if (NullToZero(thisResource.FairValue) < 0)
                        thisResource.AddPropertyError(nameof(thisResource.FairValue),
                            "Znesek v koloni 2 ne sme biti negativen", WarningForBackEndAndErrorForOther);

                    if (NullToZero(thisResource.TaxValue) < 0)
                        thisResource.AddPropertyError(nameof(thisResource.TaxValue),
                            "Znesek v koloni 3 ne sme biti negativen", WarningForBackEndAndErrorForOther);

                    // Each item is compared with every other item of the same list, so both items
                    // of a repeated Type are marked; for types A, B, A the first and third items
                    // each get one error.
                    foreach (var otherResource in row.Resource)
                    {
                        if (thisResource != otherResource &&
                            thisResource.Type == otherResource.Type)
                            thisResource.AddPropertyError(nameof(thisResource.Type),
                                "Vrstice se ne smejo ponavljati", WarningForBackEndAndErrorForOther);
                    }
                }

                // The obligation list gets the same negativity and duplicate checks as the
                // resource list, with the same column numbers in the messages.
                foreach (var thisResource in row.ObligationToResource)
                {
                    if (NullToZero(thisResource.FairValue) < 0)
                        thisResource.AddPropertyError(nameof(thisResource.FairValue),
                            "Znesek v koloni 2 ne sme biti negativen", WarningForBackEndAndErrorForOther);

                    if (NullToZero(thisResource.TaxValue) < 0)
                        thisResource.AddPropertyError(nameof(thisResource.TaxValue),
                            "Znesek v koloni 3 ne sme biti negativen", WarningForBackEndAndErrorForOther);

                    foreach (var otherResource in row.ObligationToResource)
                    {
                        if (thisResource != otherResource &&
                            thisResource.Type == otherResource.Type)
                            thisResource.AddPropertyError(nameof(thisResource.Type),
                                "Vrstice se ne smejo ponavljati", WarningForBackEndAndErrorForOther);
                    }
                }
            }

            // E763 is read with null as zero, so an empty E763 passes when the row totals sum to
            // 0.
            if (!(totalSumReserveOrLoss == NullToZero(ddpo.E763)))
            {
                //Znesek v 12.7 mora biti enak skupni vsoti v koloni 4 priloge 3a
                ddpo.AddPropertyError(nameof(ddpo.E763),
                    "Znesek v 12.7 mora biti enak skupni vsoti v koloni 4 priloge 3a", WarningForBackEndAndErrorForOther);
            }
        }
    }
}
