/*
 * Checks attachment 06 of the return in Root and records each problem as a property error on the
 * row concerned. Row N is first compared with the main form. Then the 21 rows from N20 to N are
 * put in one ordered array, passed to NPeriodValidationHelper for the shared period checks, and
 * walked once for the per-row rules. Every rule except the two must-be-empty checks uses the
 * WarningForBackEndAndErrorForOther severity.
 */
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;
namespace Quataza.Validation.Ddd.V007
{
    internal class Att06Validator : Validator
    {
        /// <summary>
        /// Shared message for row N columns E20 and E40, which must be empty here; only HasValue is
        /// tested, so any value is reported, zero included.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";
        public override void ValidateInternal()
        {
            var root = (Root)this.Root;
            var att06 = root.Envelope.Body.DDD_DDD.Att06;
            var dddDdd = root.Envelope.Body.DDD_DDD;
            // N20
            if (att06.N.E20.HasValue)
            {
                att06.N.AddPropertyError("E20", _mustBeNull);
            }
            // N40
            if (att06.N.E40.HasValue)
            {
                att06.N.AddPropertyError("E40", _mustBeNull);
            }
            // Both sides go through NullToZero, so an empty E40Sum matches an empty or zero E660,
            // and only a real difference is reported.
            if (!(this.NullToZero(att06.E40Sum) == this.NullToZero(dddDdd.E660)))
            {
                dddDdd.Att06.AddPropertyError("E40Sum", "Skupni znesek pokrivanje davčne izgube (kolona 5) mora biti enak polju 15.2 na osnovnem obrazcu.", this.WarningForBackEndAndErrorForOther);
            }
            if (!(this.NullToZero(att06.N.E10) == this.NullToZero(dddDdd.E640)))
            {
                dddDdd.Att06.N.AddPropertyError("E10", "V stolpcu 2 mora biti znesek v vrstici n enak znesku v polju 14 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);
            }
            // This check runs only when both ends of row N are filled; a missing end is reported
            // by the per-row checks below. A mismatch in either date is reported on PeriodStart.
            if (att06.N.PeriodStart != null && att06.N.PeriodEnd != null && (att06.N.PeriodStart != dddDdd.PeriodStart | att06.N.PeriodEnd != dddDdd.PeriodEnd))
            {
                att06.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", this.WarningForBackEndAndErrorForOther);
            }
            // The loop below compares each row with the one before it, so the order matters: N20
            // comes first and N last.
            INPeriodRow[] periodsArray = new INPeriodRow[] { 
                att06.N20,
                att06.N19,
                att06.N18,
                att06.N17,
                att06.N16,
                att06.N15,
                att06.N14,
                att06.N13,
                att06.N12,
                att06.N11,
                att06.N10,
                att06.N9,
                att06.N8,
                att06.N7,
                att06.N6,
                att06.N5,
                att06.N4,
                att06.N3,
                att06.N2,
                att06.N1,
                att06.N
        
            };
            NPeriodValidationHelper.ValidatePeriods(periodsArray, this.WarningForBackEndAndErrorForOther, att06, 99999, 2000, dddDdd.PeriodEnd);
            for (int i = 0; i <= periodsArray.Length - 1; i++)
            {
                var Cur = (Att06.PeriodAtt006Data)periodsArray[i];
                if (i > 0)
                {
                    var prev = (Att06.PeriodAtt006Data)periodsArray[i - 1];
                    // Row 0 (N20) has nothing before it and skips this rule. Example: prev.E50 =
                    // 100 with Cur.E40 = 30 reports an error, while prev.E50 = 0 allows any E40.
                    if (this.NullToZero(prev.E50) > 0 & this.NullToZero(Cur.E40) > 0)
                    {
                        Cur.AddPropertyError("E40", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti pokrivanja.", this.WarningForBackEndAndErrorForOther);
                    }
                }
                // If any of PeriodEnd, E10, E20 or E40 is filled, PeriodStart is required, and a
                // row with all of them empty counts as unused. The next check does the same for
                // PeriodEnd.
                if (!(Cur.PeriodEnd == null & (Cur.E10 == null & (Cur.E20 == null & Cur.E40 == null))))
                {
                    if (Cur.PeriodStart == null)
                    {
                        Cur.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", this.WarningForBackEndAndErrorForOther);
                    }
                }
                if (!(Cur.PeriodStart == null & (Cur.E10 == null & (Cur.E20 == null & Cur.E40 == null))))
                {
                    if (Cur.PeriodEnd == null)
                    {
                        Cur.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", this.WarningForBackEndAndErrorForOther);
                    }
                }
                // Empty values count as zero, so E40 = 50 with E30 empty fails, while an empty E40
                // never fails.
                if (this.NullToZero(Cur.E40) > this.NullToZero(Cur.E30))
                {
                    Cur.AddPropertyError("E40", "Podatek v koloni 5 ne sme biti večji od podatka v koloni 4", this.WarningForBackEndAndErrorForOther);
                }
                // A lifted comparison with null yields false, so an empty value is never reported
                // and only a filled value below zero is. The same holds for E30, E40 and E50.
                if (Cur.E10 < 0 & Cur.E10 != null)
                {
                    Cur.AddPropertyError("E10", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                }
                if (Cur.E30 < 0 & Cur.E30 != null)
                {
                    Cur.AddPropertyError("E30", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                }
                if (Cur.E40 < 0 & Cur.E40 != null)
                {
                    Cur.AddPropertyError("E40", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                }
                if (Cur.E50 < 0 & Cur.E50 != null)
                {
                    Cur.AddPropertyError("E50", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
