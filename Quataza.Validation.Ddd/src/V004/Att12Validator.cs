/*
 * Checks the correction attachment against the return. Its summed tax change must equal the
 * return's E800. Each table row needs both period dates, with the start not after the end. Each
 * row's period must also be unique and must not overlap the other rows. If a row's period is not
 * the return's own, it must match a correction entry in Att11. Errors attach to the row or field
 * they concern, and most take their severity from WarningForBackEndAndErrorForOther.
 */
using Quataza.Classes.Ddd.V004;
using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Validations.Common;



namespace Quataza.Validation.Ddd.V004
{
   class Att12Validator : Validator
    {
      

        public override void ValidateInternal()
        {
            Root r = (Root)this.Root;
            Att12 prilozna = r.Envelope.Body.DDD_DDD.Att12;
            Att11 prilozna11 = r.Envelope.Body.DDD_DDD.Att11;


            var dddDdd = r.Envelope.Body.DDD_DDD;

            // Both sides go through NullToZero, so an empty E800 and an empty E30Sum count as
            // equal, while an empty sum against a nonzero E800 fails.
            if (NullToZero(dddDdd.E800)!=NullToZero(prilozna.E30Sum))
            {
                prilozna.AddPropertyError(nameof(prilozna.E30Sum), "Podatek v 22 obračuna mora biti enak znesku Skupaj povečanje ali zmanjšanje davka priloge 12",WarningForBackEndAndErrorForOther);
            }

            foreach (var row in prilozna.Table)
            {
                if (row.PeriodStart == null)
                {
                    row.AddPropertyError(nameof(row.PeriodStart), "Datum OD obdobja v vrstici mora biti vpisan", ErrorType.Critical);
                }
                if (row.PeriodEnd == null)
                {
                    row.AddPropertyError(nameof(row.PeriodEnd), "Datum DO obdobja v vrstici mora biti vpisan", ErrorType.Critical);
                }

                // If either date is null, the lifted comparison is false, so a missing date
                // produces only the errors above and not this one.
                if (row.PeriodStart > row.PeriodEnd)
                {
                    row.AddPropertyError(nameof(row.PeriodStart), "Datum OD obdobja v vrstici ne sme biti večji kot datum DO obdobja", WarningForBackEndAndErrorForOther);
                }




                // Every other row is compared with this one, so a clash is reported on both rows
                // of each pair.
                foreach (var row2 in prilozna.Table)
                {
                    if (row!=row2)
                    {
                        if (row.PeriodStart==row2.PeriodStart && row.PeriodEnd==row2.PeriodEnd)
                        {
                            row.AddPropertyError(nameof(row.PeriodStart), "Eno obdobje je lahko vpisano samo enkrat", WarningForBackEndAndErrorForOther);
                            row.AddPropertyError(nameof(row.PeriodEnd), "Eno obdobje je lahko vpisano samo enkrat", WarningForBackEndAndErrorForOther);
                            // Once an exact duplicate is found, the break stops comparing this row
                            // with any further rows, including the overlap test below.
                            break;
                        }

                        // Two periods are disjoint when one ends before the other starts. For
                        // example, 1.1–31.3 and 1.4–30.6 pass, while 1.1–31.3 and 1.3–30.6
                        // overlap. A shared boundary day counts as overlap.
                        var nezdruzljivo = row.PeriodStart == null || row.PeriodEnd == null || row2.PeriodStart == null || row2.PeriodEnd == null ||
                            row.PeriodStart > row2.PeriodEnd || row.PeriodEnd < row2.PeriodStart;
                        if (!nezdruzljivo)
                        {
                            row.AddPropertyError(nameof(row.PeriodStart), "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", WarningForBackEndAndErrorForOther);
                            row.AddPropertyError(nameof(row.PeriodEnd), "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", WarningForBackEndAndErrorForOther);
                        }
                    }
                }

                // A row for the return's own period needs nothing more. Any other period must
                // equal, on both dates, the period of some correction in Att11.
                if (row.PeriodStart!=dddDdd.PeriodStart || row.PeriodEnd != dddDdd.PeriodEnd)
                {
                    bool ok = false;
                    foreach (var row11 in prilozna11.Corrections)
                    {
                        if (row.PeriodStart == row11.PeriodStart && row.PeriodEnd == row11.PeriodEnd)
                        {
                            ok = true;
                        }

                    }
                    if (!ok)
                    {
                        row.AddPropertyError(nameof(row.PeriodStart), "Vrstica nima ustrezne priloge 11", WarningForBackEndAndErrorForOther);
                    }
                }




            }


        }
    }
}
