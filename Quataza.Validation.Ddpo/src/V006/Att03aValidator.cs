/*
 * Checks attachment 3a entries against the status-change type and assessment date on the main
 * return, and validates each entry's resource and obligation rows. It then checks entry counts
 * across all entries and, when E763 is positive, ties one entry's TotalSum.ReserveOrLoss (which
 * Att03aCalculator writes) to E763. The per-entry loop both reports errors and fills the counters
 * and totalSum1. The checks after the loop read those values, so they must stay after it.
 */
using Quataza.Classes.Ddpo.V006;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V006
{
    internal class Att03aValidator : Validator
    {
        public override void ValidateInternal()
        {

            var root = (Quataza.Classes.Ddpo.V006.Root)Root;
            var att03a = root.Envelope.Body.DOD_DDPO.Att03a;
            var ddpo = root.Envelope.Body.DOD_DDPO;
            // Holds one entry's total, not a sum. Each qualifying entry assigns it, so the last
            // qualifying entry in List wins, and it stays 0 when no entry qualifies.
            decimal? totalSum1 = 0;

            // Counters for Segmentation and Join entries. The Segmentation entries are further
            // split by FormRelatingToType for the pairing check after the loop.
            int countDelitev = 0;
            int countZdruzitev = 0;

            int countDelitevPreneseno = 0;
            int countDelitevPreostalo = 0;

            // Runs once for the whole attachment, whatever List holds, when the status-change type
            // is none of Join, Divide or SpinOff.
            if (ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.Join 
                && ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.Divide
                && ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.SpinOff)
            { 
                att03a.AddObjectError("Podatki v prilogo 3a se vpisujejo le, če je v osnovnem obračunu pod vrsta oddanega obračuna izbran Davčni obračun v primeru statusnih sprememb/Davčni obračun pri združitvah ali Davčni obračun pri razdelitvah ali Davčni obračun pri oddelitvah", WarningForBackEndAndErrorForOther);
            }

            foreach (var attPriloga in att03a.List)
            {

                // The status-change type is also checked per entry, so each mismatching entry gets
                // its own property error besides the object error above.
                if (attPriloga.TransformationType == Att03a.TransformationTypeEnum.Segmentation)
                {
                    if (ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.Divide
                        && ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.SpinOff)
                    {
                        attPriloga.AddPropertyError("TransformationType", "Opcijo Delitev lahko izberete le, če je v osnovnem obračunu pod vrsta oddanega obračuna izbran Davčni obračun v primeru statusnih sprememb/Davčni obračun pri razdelitvah ali Davčni obračun pri oddelitvah", WarningForBackEndAndErrorForOther);
                    }
                    
                    // Counted even when the type check above reported an error, so the count rules
                    // after the loop still apply to that entry.
                    countDelitev++;
                    
                    if (attPriloga.FormRelatingToType == Att03a.FormRelatingToTypeEnum.TransferredProperty) 
                    {
                        countDelitevPreneseno++;
                    }

                    if (attPriloga.FormRelatingToType == Att03a.FormRelatingToTypeEnum.RemainingProperty)
                    {
                        countDelitevPreostalo++;
                    }

                }

                if (attPriloga.TransformationType == Att03a.TransformationTypeEnum.Join)
                {
                    if (ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.Join)
                    {
                        attPriloga.AddPropertyError("TransformationType", "Opcijo Združitev lahko izberete le, če je v osnovnem obračunu pod vrsta oddanega obračuna izbran Davčni obračun v primeru statusnih sprememb/Davčni obračun pri združitvah", WarningForBackEndAndErrorForOther);
                    }

                    countZdruzitev++;
                }

                // Any TransformationType other than Join or Segmentation is rejected. This call
                // passes no severity argument, unlike the other checks here.
                if (attPriloga.TransformationType != Att03a.TransformationTypeEnum.Join && attPriloga.TransformationType != Att03a.TransformationTypeEnum.Segmentation)
                {
                    attPriloga.AddPropertyError("TransformationType", "Izbrana mora biti združitev ali delitev");
                }

                if (attPriloga.Date == null)
                {
                    attPriloga.AddPropertyError("Date", "Datum združitve ali delitve mora biti vpisan", WarningForBackEndAndErrorForOther);
                }
                else if (ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AssessmentDate != null)
                {
                    // Compared only when both dates are present. A missing AssessmentDate skips
                    // the check, and a missing entry Date is reported above instead.
                    if (attPriloga.Date.Value != ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AssessmentDate.Value)
                    {
                        attPriloga.AddPropertyError("Date", "Datum mora biti enak Obračunskemu dnevu (na osnovnem obračunu pod Vrsta oddanega obračuna)", WarningForBackEndAndErrorForOther);
                    }
                }


                // For Segmentation entries, only the RemainingProperty entry feeds totalSum1,
                // while entries of any other type always feed it. For example, a transferred entry
                // with reserve 30 and a remaining entry with reserve 10 give totalSum1 = 10.
                if (attPriloga.TransformationType == Att03a.TransformationTypeEnum.Segmentation)
                {
                    if (attPriloga.FormRelatingToType == Att03a.FormRelatingToTypeEnum.RemainingProperty)
                    {
                        totalSum1 = NullToZero(attPriloga.TotalSum.ReserveOrLoss);
                    }
                }
                else
                {
                    totalSum1 = NullToZero(attPriloga.TotalSum.ReserveOrLoss);
                }

                foreach (var priloga in attPriloga.Resource) {

                    if (NullToZero(priloga.FairValue) < 0 )
                    {
                        priloga.AddPropertyError("FairValue", "Znesek v koloni 2 ne sme biti negativen", WarningForBackEndAndErrorForOther);
                    }

                    if (NullToZero(priloga.TaxValue) < 0)
                    {
                        priloga.AddPropertyError("TaxValue", "Znesek v koloni 3 ne sme biti negativen", WarningForBackEndAndErrorForOther);
                    }

                    // Each row is compared with every other row of the same list. Both rows of a
                    // duplicate Type pair get an error, and a row matching two others gets two
                    // calls.
                    foreach (Att03a.RowResourceData priloga1 in attPriloga.Resource)
                    {
                        if (priloga != priloga1 && priloga.Type == priloga1.Type)
                        {
                            priloga.AddPropertyError("Type", "Vrstice se ne smejo ponavljati", WarningForBackEndAndErrorForOther);
                        }
                    }
                }

                foreach (var priloga in attPriloga.ObligationToResource)
                {

                    if (NullToZero(priloga.FairValue) < 0)
                    {
                        priloga.AddPropertyError("FairValue", "Znesek v koloni 2 ne sme biti negativen", WarningForBackEndAndErrorForOther);
                    }

                    if (NullToZero(priloga.TaxValue) < 0)
                    {
                        priloga.AddPropertyError("TaxValue", "Znesek v koloni 3 ne sme biti negativen", WarningForBackEndAndErrorForOther);
                    }


                    foreach (Att03a.RowObligationToResourceData priloga1 in attPriloga.ObligationToResource)
                    {
                        if (priloga != priloga1 && priloga.Type == priloga1.Type)
                        {
                            priloga.AddPropertyError("Type", "Vrstice se ne smejo ponavljati", WarningForBackEndAndErrorForOther);
                        }
                    }
                }
            }

            // Zero or two Segmentation entries pass, while one, three or more raise the object
            // error.
            switch (countDelitev)
            {
                case 2:
                    break;
                case 0:
                    break;
                default:
                    att03a.AddObjectError("Za delitev je potrebno oddati 2 prilogi 3a", WarningForBackEndAndErrorForOther);
                    break;
            }

            if (countDelitev == 2)
            {
                // With two Segmentation entries, exactly one must be RemainingProperty and one
                // TransferredProperty. Two transferred entries give counts 0 and 2 and fail.
                if (countDelitevPreostalo != 1 || countDelitevPreneseno != 1)
                {
                    att03a.AddObjectError("Za delitev mora biti en obrazec za preostalo in en za preneseno premoženje", WarningForBackEndAndErrorForOther);
                }
            }

            // At most one Join entry is allowed.
            if (countZdruzitev != 0 && countZdruzitev != 1)
            {
                att03a.AddObjectError("Za združitev je potrebno oddati 1 prilogo 3a", WarningForBackEndAndErrorForOther);
            }

            // A null E763 compares as not greater than 0, so only positive values are checked.
            // When no entry qualified, totalSum1 is still 0 and any positive E763 fails.
            if ((ddpo.E763 > 0) && ddpo.E763 != null)
            {
                if (totalSum1 != NullToZero(ddpo.E763))
                {
                    ddpo.AddPropertyError("E763", "Če je znesek v 12.7 večji od 0, mora biti enak skupni vsoti v koloni 4 priloge 3a", WarningForBackEndAndErrorForOther);
                }
            }

        }
    }
}
