/*
 * Checks attachment 11 against the form totals, its own row periods and attachment 10. The form's
 * E970 must equal E30Sum, each row needs a start and end date in order, and no two rows may share
 * or overlap a period. A row whose period differs from the form's period needs an attachment 10
 * correction with exactly the same dates. Most of these checks use
 * WarningForBackEndAndErrorForOther as their severity.
 */
namespace Quataza.Validation.Ddpo.V009
{
    using Quataza.Common;
    using Quataza.Classes.Ddpo.V009;
    using Quataza.Common.Registers;
    using Quataza.Validations.Common;

	internal class Att11Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root r = (Root)this.Root;

            Att11 att = r.Envelope.Body.DOD_DDPO.Att11;
            Att10 att10 = r.Envelope.Body.DOD_DDPO.Att10;
                       
            DOD_DDPO values = r.Envelope.Body.DOD_DDPO;

            // Missing values count as zero on both sides, so the check passes when both are empty.
            if (NullToZero(values.E970) != NullToZero(att.E30Sum))
            {
                att.AddPropertyError("E30Sum", "Podatek v 19 obračuna mora biti enak znesku Skupaj povečanje ali zmanjšanje davka priloge 11", this.WarningForBackEndAndErrorForOther);
            }


            foreach (Att11.RowData row in att.Table)
            {
                //datum od in do morata biti
                if (row.PeriodStart==null)
                {
                    row.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici mora biti vpisan");
                }

                if (row.PeriodEnd == null)
                {
                    row.AddPropertyError("PeriodEnd", "Datum DO obdobja v vrstici mora biti vpisan");
                }

                //datum od mora biti manjši od datuma do
                if (row.PeriodStart>row.PeriodEnd)
                {
                    row.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici ne sme biti večji kot datum DO obdobja", this.WarningForBackEndAndErrorForOther);
                }

                //obdobja se ne smejo ponavljati

                foreach (Att11.RowData row2 in att.Table)
                {
                    // Each row is compared with every other row, so a clashing pair is reported on
                    // both rows, once from each side of the outer loop.
                    if (row!=row2)
                    {
                        // Two rows with both dates missing also compare equal here. The break ends
                        // the inner loop, so once a duplicate is found no further overlap checks
                        // are made for this row.
                        if (row.PeriodStart == row2.PeriodStart && row.PeriodEnd == row2.PeriodEnd)
                    {
                        row.AddPropertyError("PeriodStart", "Eno obdobje je lahko vpisano samo enkrat", this.WarningForBackEndAndErrorForOther);
                        row.AddPropertyError("PeriodEnd", "Eno obdobje je lahko vpisano samo enkrat", this.WarningForBackEndAndErrorForOther);
                        break;
                    }


                    // Overlap includes shared end days: a row from 1 Jan to 31 Mar and one from 31
                    // Mar to 30 Jun overlap, because neither starts after the other ends.
                    if (row.PeriodStart != null && row.PeriodEnd != null && row2.PeriodStart != null && row2.PeriodEnd != null
                        && !(row.PeriodStart > row2.PeriodEnd || row.PeriodEnd < row2.PeriodStart))
                    {
                        row.AddPropertyError("PeriodStart", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", this.WarningForBackEndAndErrorForOther);
                        row.AddPropertyError("PeriodEnd", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", this.WarningForBackEndAndErrorForOther);
                    }

                    }
                }

                //Izrecna zahteva: Mora obstajati ustrezna priloga 10 
                if (row.PeriodStart!=r.Envelope.Body.DOD_DDPO.PeriodStart
                    || row.PeriodEnd!=r.Envelope.Body.DOD_DDPO.PeriodEnd
                    )
                {
                    bool found=false;
                    foreach (var v in att10.Corrections)
                    {
                        // A correction counts only when both dates are equal; matching the start
                        // alone is not enough.
                        if (row.PeriodStart==v.PeriodStart 
                            && row.PeriodEnd==v.PeriodEnd
                            )
                        {
                            found = true; 
                        }
                    }
                    if (!found)
                    {
                        row.AddObjectError("Vrstica nima ustrezne priloge 10", this.WarningForBackEndAndErrorForOther);
                    }
                }
            }
        }
    }
}
