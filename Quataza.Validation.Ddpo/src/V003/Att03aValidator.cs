/*
 * Checks attachment 3a of a V003 DDPO form. Every list entry needs a Date, fair and tax values in
 * resource and obligation rows must not be negative, and no two rows in the same collection may
 * share a Type. It also adds up TotalSum.ReserveOrLoss over all entries. When E763 is positive,
 * E763 must equal that total.
 */
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V003
{
    internal class Att03aValidator : Quataza.Validations.Common.Validator
    {
        public override void ValidateInternal()
        {
            var root = (Quataza.Classes.Ddpo.V003.Root)this.Root;
            var att03a = root.Envelope.Body.DOD_DDPO.Att03a;
            var body = root.Envelope.Body.DOD_DDPO;
            decimal? sumZrTPK = 0;
            foreach (var row in att03a.List)
            {
                if (row.Date == null)
                    row.AddPropertyError(nameof(row.Date), "Datum združitve ali delitve mora biti vpisan");

                // This is lifted decimal? addition, so one null TotalSum.ReserveOrLoss makes the
                // running total null. A null total then differs from any positive E763 checked
                // below.
                sumZrTPK = sumZrTPK + row.TotalSum.ReserveOrLoss;

                foreach (var resourceRow1 in row.Resource)
                {
                    if (NullToZero(resourceRow1.FairValue) < 0)
                    {
                        resourceRow1.AddPropertyError(nameof(resourceRow1.FairValue), "Znesek v koloni 2 ne sme biti negativen", WarningForBackEndAndErrorForOther);
                    }
                    if (NullToZero(resourceRow1.TaxValue) < 0)
                    {
                        resourceRow1.AddPropertyError(nameof(resourceRow1.TaxValue), "Znesek v koloni 3 ne sme biti negativen", WarningForBackEndAndErrorForOther);
                    }

                    // The != test keeps a row from being paired with itself. Every other row in
                    // the same collection is compared with it, so for three rows of the same Type
                    // each row receives two errors, one for each other match. Both members of a
                    // duplicate pair are flagged.
                    foreach(var resourceRow2 in row.Resource)
                    {
                        if(resourceRow1 != resourceRow2 && resourceRow1.Type == resourceRow2.Type)
                        {
                            resourceRow1.AddPropertyError(nameof(resourceRow1.Type), "Vrstice se ne smejo ponavljati", WarningForBackEndAndErrorForOther);
                        }
                    }
                }
                foreach (var resourceRow1 in row.ObligationToResource)
                {
                    if (NullToZero(resourceRow1.FairValue) < 0)
                    {
                        resourceRow1.AddPropertyError(nameof(resourceRow1.FairValue), "Znesek v koloni 2 ne sme biti negativen", WarningForBackEndAndErrorForOther);
                    }
                    if (NullToZero(resourceRow1.TaxValue) < 0)
                    {
                        resourceRow1.AddPropertyError(nameof(resourceRow1.TaxValue), "Znesek v koloni 3 ne sme biti negativen", WarningForBackEndAndErrorForOther);
                    }

                    foreach (var resourceRow2 in row.ObligationToResource)
                    {
                        if (resourceRow1 != resourceRow2 && resourceRow1.Type == resourceRow2.Type)
                        {
                            resourceRow1.AddPropertyError(nameof(resourceRow1.Type), "Vrstice se ne smejo ponavljati", WarningForBackEndAndErrorForOther);
                        }
                    }
                }
            }
            // A null or non-positive E763 skips the check, because the lifted > operator yields
            // false for null. For example, E763 = 60 with a total of 55 adds the error.
            if (body.E763 > 0 && body.E763 != sumZrTPK)
            {
                    body.AddPropertyError(nameof(body.E763), $"Če je znesek v 12.7 večji od 0, mora biti enak skupni vsoti v koloni 4 priloge 3a", WarningForBackEndAndErrorForOther);
            }
        }
    }
}
