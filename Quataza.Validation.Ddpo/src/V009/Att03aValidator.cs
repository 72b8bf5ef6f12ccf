/*
 * Checks attachment 3a of a V009 DDPO return against the status-change type chosen on the main
 * form. It walks every row once and adds property errors on the row or on its resource and
 * obligation lines. Along the way it counts segmentation and join rows and keeps one ReserveOrLoss
 * figure. After the loop, those counts and that figure feed object-level checks on the attachment
 * and a property check on E763.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
	/// <summary>
	/// Validator 
	/// </summary>
    internal class Att03aValidator : Validator
    {
		/// <summary>
		/// Validates data
		/// </summary>
        public override void ValidateInternal()
        {
            Root root = (Root) Root;

            Att03a att03A = root.Envelope.Body.DOD_DDPO.Att03a;

            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

            // sum is overwritten, not accumulated: it ends as the TotalSum.ReserveOrLoss of the
            // last row that qualifies below, and stays 0 when no row qualifies.
            decimal? sum = 0m;

            // rowCount counts Segmentation rows, which the next two counters split into
            // transferred and remaining property; mergingCount counts Join rows.
            int rowCount = 0;
            int partitionOriginalCount = 0;
            int partitionNewCount = 0;
            int mergingCount = 0;

            // The whole attachment is flagged unless the status change is Join, Divide, SpinOff or
            // SpinOut, and the per-row checks still run afterwards.
            if (
                !( ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Join
                || ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Divide
                || ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOff
                || ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOut
                ))
            {
	            att03A.AddObjectError(
		            "Podatki v prilogo 3a se vpisujejo le, če je v osnovnem obračunu pod vrsta oddanega obračuna izbran Davčni obračun v primeru statusnih sprememb/Davčni obračun pri združitvah ali Davčni obračun pri razdelitvah ali Davčni obračun pri oddelitvah ali Davčni obračun pri izčlenitvah");
            }

            foreach (Att03a.RowData row in att03A.List)
            {
                if (row.TransformationType == Att03a.TransformationTypeEnum.Segmentation)
                {
                    // A Segmentation row is allowed only for Divide, SpinOff or SpinOut, but it is
                    // counted below whether or not this error is added.
                    if (!(ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.Divide
	                    || ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOff
	                    || ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 == DOD_DDPO.StatusChangeTypeEnum1.SpinOut
	                ))
                    {
	                    row.AddPropertyError("TransformationType", "Opcijo Delitev lahko izberete le, če je v osnovnem obračunu pod vrsta oddanega obračuna izbran Davčni obračun v primeru statusnih sprememb/Davčni obračun pri razdelitvah ali Davčni obračun pri oddelitvah ali Davčni obračun pri izčlenitvah");
                    }

                    rowCount++;

                    if (row.FormRelatingToType == Att03a.FormRelatingToTypeEnum.TransferredProperty)
                        partitionNewCount++;
                    if (row.FormRelatingToType == Att03a.FormRelatingToTypeEnum.RemainingProperty)
                        partitionOriginalCount++;
                }

                if (row.TransformationType == Att03a.TransformationTypeEnum.Join)
                {
                    if (ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 != DOD_DDPO.StatusChangeTypeEnum1.Join)
                    {
	                    row.AddPropertyError("TransformationType", "Opcijo Združitev lahko izberete le, če je v osnovnem obračunu pod vrsta oddanega obračuna izbran Davčni obračun v primeru statusnih sprememb/Davčni obračun pri združitvah");
                    }

                    mergingCount++;
                }

                // A row of any other transformation type gets this error and is counted in neither
                // rowCount nor mergingCount.
                if (row.TransformationType != Att03a.TransformationTypeEnum.Join && row.TransformationType != Att03a.TransformationTypeEnum.Segmentation)
                {
	                row.AddPropertyError("TransformationType", "Izbrana mora biti združitev ali delitev");
                }

                // The date must be present. It is compared with AssessmentDate only when that date
                // is set, so a missing AssessmentDate skips the comparison.
                if (!row.Date.HasValue)
                {
	                row.AddPropertyError("Date", "Datum združitve ali delitve mora biti vpisan");
                }
                else if (ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AssessmentDate.HasValue && row.Date.Value != ddpo.AssessmentOfTaxStatus.StatusChangeDetails.AssessmentDate)
                {
					row.AddPropertyError("Date", "Datum mora biti enak Obračunskemu dnevu (na osnovnem obračunu pod Vrsta oddanega obračuna)");
                }

                // Among Segmentation rows, only the remaining-property form supplies the figure.
                // Every non-Segmentation row, including rows with invalid types, supplies it too,
                // and when two rows qualify the later one wins.
                if (row.TransformationType == Att03a.TransformationTypeEnum.Segmentation)
                {
                    if (row.FormRelatingToType == Att03a.FormRelatingToTypeEnum.RemainingProperty)
                    {
                        sum = NullToZero(row.TotalSum.ReserveOrLoss);
                    }
                }
                else
                {
                    sum = NullToZero(row.TotalSum.ReserveOrLoss);
                }


                foreach (Att03a.RowResourceData rowData in row.Resource)
                {

                    if (NullToZero(rowData.FairValue) < 0)
                    {
                        rowData.AddPropertyError("FairValue", "Znesek v koloni 2 ne sme biti negativen");
                    }

                    if (NullToZero(rowData.TaxValue) < 0)
                    {
                        rowData.AddPropertyError("TaxValue", "Znesek v koloni 3 ne sme biti negativen");
                    }

                    Att03a.RowResourceData object1 = rowData;

                    // Each line is compared with every other line of the same row. Both lines of a
                    // duplicated Type get an error, and a Type repeated three times puts two
                    // errors on each of its lines.
                    foreach (Att03a.RowResourceData row2 in row.Resource)
                    {


                        if (object1 == row2)
                            continue;

                        if (object1.Type == row2.Type)
                        {
                            object1.AddPropertyError("Type", "Vrstice se ne smejo ponavljati");
                        }

                    }
                }

                foreach (Att03a.RowObligationToResourceData rowObligationToResourceData in row.ObligationToResource)
                {
                    if (NullToZero(rowObligationToResourceData.FairValue) < 0)
                    {
                        rowObligationToResourceData.AddPropertyError("FairValue", "Znesek v koloni 2 ne sme biti negativen");
                    }

                    if (NullToZero(rowObligationToResourceData.TaxValue) < 0)
                    {
                        rowObligationToResourceData.AddPropertyError("TaxValue", "Znesek v koloni 3 ne sme biti negativen");
                    }

                    Att03a.RowObligationToResourceData object2 = rowObligationToResourceData;

                    // The same pairwise duplicate check runs on the obligation lines, separately
                    // from the resource lines.
                    foreach (Att03a.RowObligationToResourceData row2 in row.ObligationToResource)
                    {


                        if (object2 == row2)
                            continue;

                        if (object2.Type == row2.Type)
                        {
                            object2.AddPropertyError("Type", "Vrstice se ne smejo ponavljati");
                        }

                    }
                }
            }

            // Segmentation needs exactly two rows, one remaining and one transferred. Zero rows
            // passes, while 1, 3 or more rows fall to default. For example, two
            // TransferredProperty rows give counts 0 and 2 and fail case 2.
            switch (rowCount)
            {
                case 0:
                    break;
                case 2:
                    if (partitionOriginalCount != 1 || partitionNewCount != 1)
                    {
	                    att03A.AddObjectError( "Za delitev mora biti en obrazec za preostalo in en za preneseno premoženje" );
                    }
                    break;
                default:
	                att03A.AddObjectError("Za delitev je potrebno oddati 2 prilogi 3a");
                    break;
            }

            // More than one Join row is an error; zero or one passes.
            if (mergingCount != 0 && mergingCount != 1)
            {
	            att03A.AddObjectError("Za združitev je potrebno oddati 1 prilogo 3a");
            }

            // The check applies only when E763 is set and above zero, and then E763 must equal
            // sum. For example, E763 500 with a qualifying row figure of 480 adds the error.
            if (ddpo.E763 > 0 && ddpo.E763.HasValue && sum != NullToZero(ddpo.E763))
            {
	            ddpo.AddPropertyError("E763", "Če je znesek v 12.7 večji od 0, mora biti enak skupni vsoti v koloni 4 priloge 3a");
            }

        }
    }
}
