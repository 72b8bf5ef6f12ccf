/*
 * Checks attachment 3a against the status-change data in the main DOD_DDPO return and records
 * errors on the attachment, its rows, its lines or the E763 field. First it checks that the
 * status-change type allows the attachment at all. A single pass over the rows then checks each
 * row's transformation type, date and lines, while counting division and merger rows and keeping
 * one row's TotalSum.ReserveOrLoss. After the pass, the counts are checked against the required
 * number of attachments, and the kept amount is compared with E763. That comparison uses TotalSum,
 * which is the value Att03aCalculator writes.
 */
using System;
using System.Collections.Generic;
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V008
{
    class Att03aValidator : Validations.Common.Validator
    {
        public override void ValidateInternal()
        {
            Quataza.Classes.Ddpo.V008.Root root = (Quataza.Classes.Ddpo.V008.Root)this.Root;
            Quataza.Classes.Ddpo.V008.Att03a att03a = root.Envelope.Body.DOD_DDPO.Att03a;
            Quataza.Classes.Ddpo.V008.DOD_DDPO dodDdpo = root.Envelope.Body.DOD_DDPO;


            // Holds a single row's amount, not a sum: each qualifying row overwrites it, so the
            // last qualifying row in the list decides the value compared with E763.
            decimal? total = 0;

            // Count the Segmentation and Join rows; the attachment-count checks after the loop use
            // them.
            int detailsCountDelitev = 0;
            int detailsCountZdruzitev = 0;

            // Among Segmentation rows only, count the transferred-property and remaining-property
            // forms.
            int detailsCountZFormRelatingToTransferedAssets = 0;
            int detailsCountZFormRelatingToRemainTransferedAssets = 0;


            // The attachment is accepted only with the Join, Divide, SpinOff or SpinOut
            // status-change types; any other type raises one non-critical error for the whole
            // attachment and validation continues.
            if (dodDdpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != Quataza.Classes.Ddpo.V008.DOD_DDPO.StatusChangeTypeEnum1.Join && dodDdpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != Quataza.Classes.Ddpo.V008.DOD_DDPO.StatusChangeTypeEnum1.Divide && dodDdpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != Quataza.Classes.Ddpo.V008.DOD_DDPO.StatusChangeTypeEnum1.SpinOff && dodDdpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != Quataza.Classes.Ddpo.V008.DOD_DDPO.StatusChangeTypeEnum1.SpinOut)
            {
                att03a.AddObjectError("Podatki v prilogo 3a se vpisujejo le, če je v osnovnem obračunu pod vrsta oddanega obračuna izbran Davčni obračun v primeru statusnih sprememb/Davčni obračun pri združitvah ali Davčni obračun pri razdelitvah ali Davčni obračun pri oddelitvah ali Davčni obračun pri izčlenitvah", ErrorType.NonCritical);

            }


            foreach (Quataza.Classes.Ddpo.V008.Att03a.RowData item in att03a.List)
            {
                if (item.TransformationType == Quataza.Classes.Ddpo.V008.Att03a.TransformationTypeEnum.Segmentation)
                {

                    // A Segmentation row needs Divide, SpinOff or SpinOut. The counters below are
                    // still incremented when this check fails, so the count checks after the loop
                    // also see such rows.
                    if (dodDdpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != Quataza.Classes.Ddpo.V008.DOD_DDPO.StatusChangeTypeEnum1.Divide && dodDdpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != Quataza.Classes.Ddpo.V008.DOD_DDPO.StatusChangeTypeEnum1.SpinOff && dodDdpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != Quataza.Classes.Ddpo.V008.DOD_DDPO.StatusChangeTypeEnum1.SpinOut)
                    {
                        item.AddPropertyError("TransformationType", "Opcijo Delitev lahko izberete le, če je v osnovnem obračunu pod vrsta oddanega obračuna izbran Davčni obračun v primeru statusnih sprememb/Davčni obračun pri razdelitvah ali Davčni obračun pri oddelitvah ali Davčni obračun pri izčlenitvah", ErrorType.NonCritical);
                    }

                    detailsCountDelitev++;

                    if (item.FormRelatingToType == Quataza.Classes.Ddpo.V008.Att03a.FormRelatingToTypeEnum.TransferredProperty)
                        detailsCountZFormRelatingToTransferedAssets++;
                    if (item.FormRelatingToType == Quataza.Classes.Ddpo.V008.Att03a.FormRelatingToTypeEnum.RemainingProperty)
                        detailsCountZFormRelatingToRemainTransferedAssets++;

                }

                if (item.TransformationType == Quataza.Classes.Ddpo.V008.Att03a.TransformationTypeEnum.Join)
                {
                    if (dodDdpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != Quataza.Classes.Ddpo.V008.DOD_DDPO.StatusChangeTypeEnum1.Join)
                    {
                        item.AddPropertyError("TransformationType", "Opcijo Združitev lahko izberete le, če je v osnovnem obračunu pod vrsta oddanega obračuna izbran Davčni obračun v primeru statusnih sprememb/Davčni obračun pri združitvah", ErrorType.NonCritical);
                    }


                    detailsCountZdruzitev++;

                }

                // A row whose type is neither Segmentation nor Join gets this error and is not
                // counted, but it still reaches the total assignment through the else branch
                // below.
                if (item.TransformationType != Quataza.Classes.Ddpo.V008.Att03a.TransformationTypeEnum.Segmentation && item.TransformationType != Quataza.Classes.Ddpo.V008.Att03a.TransformationTypeEnum.Join)
                {
                    item.AddPropertyError("TransformationType", "Izbrana mora biti združitev ali delitev");
                }


                if (item.Date == null)
                {
                    item.AddPropertyError("Date", "Datum združitve ali delitve mora biti vpisan");
                }
                else
                {
                    // The row date is compared only when the return has an assessment date; with
                    // no assessment date, any entered date passes.
                    if (dodDdpo.AssessmentOfTaxStatus.StatusChangeDetails.AssessmentDate != null)
                    {
                        DateTime datum = (DateTime)item.Date; // datum ki ga je vpisal uporabnik v prilogo 3a

                        if (datum != dodDdpo.AssessmentOfTaxStatus.StatusChangeDetails.AssessmentDate)
                        {
                            item.AddPropertyError("Date", "Datum mora biti enak Obračunskemu dnevu (na osnovnem obračunu pod Vrsta oddanega obračuna)");
                        }


                    }
                }

                // Only a Segmentation row with the RemainingProperty form, or any row that is not
                // Segmentation, sets total; Segmentation rows for transferred property leave it
                // unchanged.
                if (item.TransformationType == Quataza.Classes.Ddpo.V008.Att03a.TransformationTypeEnum.Segmentation)
                {
                    // če imamo delitev

                    if (item.FormRelatingToType == Quataza.Classes.Ddpo.V008.Att03a.FormRelatingToTypeEnum.RemainingProperty)
                    {
                        // če imamo delitev in gre za formo KNaRazdelitevAliOddelitevPreostaloPremozenjePri

                        total = this.NullToZero(item.TotalSum.ReserveOrLoss);
                    }
                }
                else
                {
                    // če imamo združitev
                    total = this.NullToZero(item.TotalSum.ReserveOrLoss);
                }


                // Amounts in columns 2 and 3 must not be negative. Each value goes through
                // NullToZero before it is compared with 0.
                foreach (Quataza.Classes.Ddpo.V008.Att03a.RowResourceData rowResourceData in item.Resource) // ( Premoženje in sam prenos premoženja )
                {


                    if (this.NullToZero(rowResourceData.FairValue) < new decimal(0))
                        rowResourceData.AddPropertyError("FairValue", "Znesek v koloni 2 ne sme biti negativen");


                    if (this.NullToZero(rowResourceData.TaxValue) < new decimal(0))
                        rowResourceData.AddPropertyError("TaxValue", "Znesek v koloni 3 ne sme biti negativen");


                    // Every line is compared with every other line of the same list, so both lines
                    // of a duplicated Type get the error; a Type that appears three times gets
                    // each of its lines flagged twice.
                    foreach (Quataza.Classes.Ddpo.V008.Att03a.RowResourceData rowResourceData2 in item.Resource)
                    {
                        if (rowResourceData != rowResourceData2 && rowResourceData.Type == rowResourceData2.Type)
                        {
                            rowResourceData.AddPropertyError("Type", "Vrstice se ne smejo ponavljati");
                        }
                    }
                }


                // Obligation lines get the same negative-amount and duplicate-Type checks as the
                // resource lines above.
                foreach (Quataza.Classes.Ddpo.V008.Att03a.RowObligationToResourceData rowObligationToResourceData in item.ObligationToResource)  // (obveznosti in sam prenos obveznosti)
                {
                    if (this.NullToZero(rowObligationToResourceData.FairValue) < new decimal(0))
                        rowObligationToResourceData.AddPropertyError("FairValue", "Znesek v koloni 2 ne sme biti negativen");

                    if (this.NullToZero(rowObligationToResourceData.TaxValue) < new decimal(0))
                        rowObligationToResourceData.AddPropertyError("TaxValue", "Znesek v koloni 3 ne sme biti negativen");

                    foreach (Quataza.Classes.Ddpo.V008.Att03a.RowObligationToResourceData rowObligationToResourceData2 in item.ObligationToResource)
                    {
                        if (rowObligationToResourceData != rowObligationToResourceData2 && rowObligationToResourceData.Type == rowObligationToResourceData2.Type)
                        {
                            rowObligationToResourceData.AddPropertyError("Type", "Vrstice se ne smejo ponavljati");
                        }
                    }
                }
            }

            // A division needs exactly two Segmentation rows, so 0 and 2 pass while 1, 3 or more
            // raise the error.
            switch (detailsCountDelitev)
            {
                case 0:
                    break;
                case 2:
                  break;
                default:
                    att03a.AddObjectError("Za delitev je potrebno oddati 2 prilogi 3a");
                    break;
            }

            if (detailsCountDelitev == 2)
            {

                // With two Segmentation rows, one must be for transferred property and one for
                // remaining property; two rows with the same form, or a row with another form,
                // make a count differ from 1.
                if (detailsCountZFormRelatingToTransferedAssets != 1 || detailsCountZFormRelatingToRemainTransferedAssets != 1)
                {
                    att03a.AddObjectError("Za delitev mora biti en obrazec za preostalo in en za preneseno premoženje");
                }
            }

            // A merger allows at most one Join row.
            if (detailsCountZdruzitev != 1 && detailsCountZdruzitev != 0)
            {
                att03a.AddObjectError("Za združitev je potrebno oddati 1 prilogo 3a");
            }


            // preveritev polja vsota 12.7 == polju total
            if( dodDdpo.E763 > 0  && dodDdpo.E763 != null )
            {
                // When no row set total, it keeps its initial 0, so a positive E763 is reported as
                // a mismatch.
                if (total != this.NullToZero(dodDdpo.E763) || total == null)
                {
                    dodDdpo.AddPropertyError("E763", "Če je znesek v 12.7 večji od 0, mora biti enak skupni vsoti v koloni 4 priloge 3a");
                }
            }
        }


    }
}
