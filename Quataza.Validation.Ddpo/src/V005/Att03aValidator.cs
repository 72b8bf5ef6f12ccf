/*
 * Checks attachment 3a of the DDPO return against the status change type chosen in the main
 * return, then walks each attachment row once to check its transformation type, date and amounts,
 * while counting Segmentation and Join rows and summing ReserveOrLoss for row 4. After the loop,
 * the counts decide whether the number and kind of Segmentation and Join forms fit, and the row 4
 * sum is compared with E763. All findings go to AddObjectError or AddPropertyError on the objects
 * checked; nothing is returned and no input is changed.
 */
namespace Quataza.Validation.Ddpo.V005
{
    using System;

    using Quataza.Classes.Ddpo.V005;
    using Quataza.Common;
    using Quataza.Validations.Common;

    internal class Att03aValidator : Validator
    {
        public override void ValidateInternal()
        {
            // Root is cast to this form's V005 Root type, so any other root type makes the cast
            // throw InvalidCastException; the locals below are shortcuts into the same tree.
            Root root                      = (Root)this.Root;
            Att03a Att03DDPO               = root.Envelope.Body.DOD_DDPO.Att03a;
            DOD_DDPO dodDDPO               = root.Envelope.Body.DOD_DDPO;


            // Starts at 0 rather than null, so adding NullToZero values keeps it a number; it
            // holds the ReserveOrLoss of the rows picked at the later Segmentation check.
            decimal?   tmpSumRow4          = 0;          // za kontrolo drugega pogoja, da je vrednost v vrstico 4 enaka 763. polju


            // count is the number of Segmentation rows, countReceive and countReceiveRemain split
            // those by FormRelatingToType, and countGive counts Join rows; all four are read only
            // after the loop.
            int count = 0;
            int countReceive = 0;
            int countReceiveRemain = 0;
            int countGive = 0;


            // The attachment is flagged as a whole when the status change type is none of Divide,
            // Join or SpinOff, but every row is still checked below.
            if (dodDDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.Divide
                && dodDDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.Join
                && dodDDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.SpinOff)
            {
                Att03DDPO.AddObjectError(
                    "Podatki v prilogo 3a se vpisujejo le, če je v osnovnem obračunu pod vrsta oddanega obračuna izbran Davčni obračun v primeru statusnih sprememb/Davčni obračun pri združitvah ali Davčni obračun pri razdelitvah ali Davčni obračun pri oddelitvah",
                    this.WarningForBackEndAndErrorForOther);
            }

            foreach (var x in Att03DDPO.List)
            {
                // A Segmentation row fits only Divide or SpinOff, and a Join row only Join, so
                // each row's type must match the return's status change type.
                if (x.TransformationType == Att03a.TransformationTypeEnum.Segmentation)
                {
                    if (dodDDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.Divide && dodDDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.SpinOff)
                    {
                        x.AddPropertyError("TransformationType", "Opcijo Delitev lahko izberete le, če je v osnovnem obračunu pod vrsta oddanega obračuna izbran Davčni obračun v primeru statusnih sprememb/Davčni obračun pri razdelitvah ali Davčni obračun pri oddelitvah", WarningForBackEndAndErrorForOther);
                    }

                    // Counted even when the error above was added, so the form-count checks after
                    // the loop still see every Segmentation row as given.
                    count++;
                    if (x.FormRelatingToType == Att03a.FormRelatingToTypeEnum.TransferredProperty)
                    {
                        countReceive++;
                    }
                    if (x.FormRelatingToType == Att03a.FormRelatingToTypeEnum.RemainingProperty)
                    {
                        countReceiveRemain++;
                    }
                }
                if (x.TransformationType == Att03a.TransformationTypeEnum.Join)
                {
                    if (dodDDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.Join)
                    {
                        x.AddPropertyError("TransformationType", "Opcijo Združitev lahko izberete le, če je v osnovnem obračunu pod vrsta oddanega obračuna izbran Davčni obračun v primeru statusnih sprememb/Davčni obračun pri združitvah", WarningForBackEndAndErrorForOther);
                    }
                    countGive++;
                }
                // A row whose type is neither Join nor Segmentation gets a Critical error, unlike
                // the other row checks, and enters neither tally.
                if (x.TransformationType != Att03a.TransformationTypeEnum.Join && x.TransformationType != Att03a.TransformationTypeEnum.Segmentation)
                {
                    x.AddPropertyError("TransformationType", "Izbrana mora biti združitev ali delitev", ErrorType.Critical);
                }
                if (x.Date == null)
                {
                    x.AddPropertyError("Date", "Datum združitve ali delitve mora biti vpisan", WarningForBackEndAndErrorForOther);
                }
                else
                {
                    // The date is compared only when the main return has an AssessmentDate; if
                    // that is null, any row date passes.
                    if (dodDDPO.AssessmentOfTaxStatus.StatusChangeDetails.AssessmentDate != null && x.Date != dodDDPO.AssessmentOfTaxStatus.StatusChangeDetails.AssessmentDate)
                    {
                        x.AddPropertyError("Date", "Datum mora biti enak Obračunskemu dnevu (na osnovnem obračunu pod Vrsta oddanega obračuna)", WarningForBackEndAndErrorForOther);
                    }
                }

                if (x.TransformationType == Att03a.TransformationTypeEnum.Segmentation)
                {
                    //če je vrstica ena v tabeli ali pa če je izbrana druga vrsta preneseno premoženje
                    if (Att03DDPO.List.Count == 1 || x.FormRelatingToType == Att03a.FormRelatingToTypeEnum.RemainingProperty)
                    {
                        // Example: with two Segmentation rows, one TransferredProperty and one
                        // RemainingProperty, only the RemainingProperty row adds its
                        // ReserveOrLoss; with a single row in the list, that row adds it whatever
                        // its form type. Join rows never add.
                        tmpSumRow4 += this.NullToZero(x.TotalSum.ReserveOrLoss);
                    }
                }

                foreach (var y in x.Resource)
                {
                    // Null amounts count as zero, so only a value actually below zero is flagged.
                    if (this.NullToZero(y.FairValue) < 0)
                    {
                        y.AddPropertyError("FairValue", "Znesek v koloni 2 ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                    }
                    if (this.NullToZero(y.TaxValue) < 0)
                    {
                        y.AddPropertyError("TaxValue", "Znesek v koloni 3 ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                    }
                    // Every other resource with the same Type flags y, so each of two duplicate
                    // rows gets the error once, and with three equal rows each gets it twice; the
                    // y != z test skips comparing a row with itself.
                    foreach (var z in x.Resource)
                    {
                        if (y != z)
                        {
                            if (y.Type == z.Type)
                            {
                                y.AddPropertyError("Type", "Vrstice se ne smejo ponavljati", this.WarningForBackEndAndErrorForOther);
                            }
                        }
                    }
                }
                // Obligation rows get the same non-negative and duplicate Type checks as the
                // resources, but separately, so a Type may repeat across the two lists.
                foreach (var y in x.ObligationToResource)
                {
                    if (this.NullToZero(y.FairValue) < 0)
                    {
                        y.AddPropertyError("FairValue", "Znesek v koloni 2 ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                    }
                    if (this.NullToZero(y.TaxValue) < 0)
                    {
                        y.AddPropertyError("TaxValue", "Znesek v koloni 3 ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                    }

                    foreach (var z in x.ObligationToResource)
                    {
                        if (y != z)
                        {
                            if (y.Type == z.Type)
                            {
                                y.AddPropertyError("Type", "Vrstice se ne smejo ponavljati", this.WarningForBackEndAndErrorForOther);
                            }
                        }
                    }
                }
            }

            // Zero Segmentation rows pass; exactly one, or more than two, are flagged, and exactly
            // two go on to the form-type check.
            if (count > 2 || count == 1)
            {
                Att03DDPO.AddObjectError("Za delitev je potrebno oddati 2 prilogi 3a", this.WarningForBackEndAndErrorForOther);
            }
            if (count == 2)
            {
                // Two rows pass only as one TransferredProperty and one RemainingProperty; two of
                // the same kind fail.
                if (countReceive != 1 || countReceiveRemain != 1)
                {
                    Att03DDPO.AddObjectError("Za delitev mora biti en obrazec za preostalo in en za preneseno premoženje", this.WarningForBackEndAndErrorForOther);
                }
            }
            // Zero or one Join row passes.
            if (countGive > 1)
            {
                Att03DDPO.AddObjectError("Za združitev je potrebno oddati 1 prilogo 3a", WarningForBackEndAndErrorForOther);
            }




            #region Primerjave v razmerju 1

            // The sum check runs only when E763 is above zero; a null or non-positive E763 skips
            // it. Example: rows summing to 100 against an E763 of 80 flag E763.
            if (dodDDPO.E763 > 0 && dodDDPO.E763 != null)
            {
                if (tmpSumRow4  != this.NullToZero(dodDDPO.E763))
                {
                    dodDDPO.AddPropertyError("E763", "Če je znesek v 12.7 večji od 0, mora biti enak skupni vsoti v koloni 4 priloge 3a", this.WarningForBackEndAndErrorForOther);
                }
            }
            #endregion





        }
    }
}
