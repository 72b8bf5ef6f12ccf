/*
 * Validates attachment 12. The total E30Sum must equal the return's E800. Each row must have an
 * ordered start and end date, must not repeat or overlap another row's period, and, unless it
 * covers the return's own period, must match an attachment 11 correction by exact start and end
 * dates.
 */
using Quataza.Classes.Ddd.V003;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V003
{
    class Att12Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root r = (Root)this.Root;
            Att12 a = r.Envelope.Body.DDD_DDD.Att12;
            Att11 att11 = r.Envelope.Body.DDD_DDD.Att11;
            DDD_DDD ddd = r.Envelope.Body.DDD_DDD;

            if (!(this.NullToZero(ddd.E800) == this.NullToZero(a.E30Sum)))
            {
                a.AddPropertyError("E30Sum", "Podatek v 22 obračuna mora biti enak znesku Skupaj povečanje ali zmanjšanje davka priloge 12",this.WarningForBackEndAndErrorForOther);            
            }

            foreach (var att12Row in a.Table)
            {
                if (att12Row.PeriodStart == null)
                {
                    att12Row.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici mora biti vpisan", ErrorType.Critical);
                }
                if (att12Row.PeriodEnd == null)
                {
                    att12Row.AddPropertyError("PeriodEnd", "Datum DO obdobja v vrstici mora biti vpisan", ErrorType.Critical);
                }
                // This comparison is false when either date is null, so a missing date is reported
                // only by the checks above.
                if (att12Row.PeriodStart > att12Row.PeriodEnd)
                {
                    att12Row.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici ne sme biti večji kot datum DO obdobja",this.WarningForBackEndAndErrorForOther);
                }
                // Each pair of rows is checked from both sides, so both rows of a clash receive
                // the errors. After an exact duplicate, the break skips the overlap check and any
                // remaining rows.
                foreach (var okh in a.Table)
                {
                    if(att12Row != okh)
                    {
                        if (att12Row.PeriodStart == okh.PeriodStart && att12Row.PeriodEnd == okh.PeriodEnd)
                        {
                            att12Row.AddPropertyError("PeriodStart", "Eno obdobje je lahko vpisano samo enkrat",this.WarningForBackEndAndErrorForOther);
                            att12Row.AddPropertyError("PeriodEnd", "Eno obdobje je lahko vpisano samo enkrat", this.WarningForBackEndAndErrorForOther);
                            break;
                        }
                        // Two periods are separate only if one starts strictly after the other
                        // ends. A row that ends on the day another starts therefore counts as
                        // overlapping.
                        if (att12Row.PeriodStart != null && att12Row.PeriodEnd != null && okh.PeriodStart != null && okh.PeriodEnd != null &&
                            !(att12Row.PeriodStart > okh.PeriodEnd || att12Row.PeriodEnd < okh.PeriodStart))
                        {
                            att12Row.AddPropertyError("PeriodStart", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", this.WarningForBackEndAndErrorForOther);
                            att12Row.AddPropertyError("PeriodEnd", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", this.WarningForBackEndAndErrorForOther);
                        }
                    }
                }
                // Rows for the return's own period need no attachment 11. Any other period needs a
                // correction with exactly the same start and end dates.
                if (att12Row.PeriodStart != ddd.PeriodStart || att12Row.PeriodEnd != ddd.PeriodEnd)
                {
                    bool found = false;
                    foreach (var att11Correction in att11.Corrections)
                    {
                        if (att12Row.PeriodStart == att11Correction .PeriodStart && att12Row.PeriodEnd == att11Correction .PeriodEnd)
                        {
                            found = true;
                        }
                    }
                    if (found == false)
                    {
                        att12Row.AddPropertyError("PeriodStart", "Vrstica nima ustrezne priloge 11", this.WarningForBackEndAndErrorForOther);
                    }
                }
            }
        }
    }
}
