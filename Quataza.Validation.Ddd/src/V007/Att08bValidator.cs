/*
 * Checks the carried-forward relief rows of this attachment and ties them to the main return. The
 * current-period row N may hold no amounts, the column-6 total E60Sum must equal E675 (field
 * 15.5), and row N's period must match the return period. The six rows N5 to N are then handled as
 * one array. A shared helper validates their periods. A loop checks each row against the one
 * before it, requires both period bounds whenever a row holds data, keeps column 6 within column 5
 * and rejects negative amounts.
 */
using System;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V007;
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common.Helpers;
namespace Quataza.Validation.Ddd.V007
{
    internal class Att08bValidator : Validator
    {
        private const String _mustBeNull = "Polje mora biti prazno.";
        public override void ValidateInternal()
        {
            // The root is cast to this return's type, and the attachment and the main form are
            // kept as shortcuts that every check below reads.
            var ddd = (Root)Root;
            var att8b = ddd.Envelope.Body.DDD_DDD.Att08b;
            var dddDdd = ddd.Envelope.Body.DDD_DDD;


            //N

            if (this.NullToZero(att8b.N.E20) > 0)
            {
                // NullToZero lets an empty field pass, so only a positive amount is flagged here.
                // Negative values in N are caught by the loop below, because N is the last entry
                // of the row array.
                att8b.N.AddPropertyError("E20", "Za obračune od leta 2012 dalje ne sme biti zneskov v vrstici n", ErrorType.Critical);
            }
            if (this.NullToZero(att8b.N.E30) > 0)
            {
                att8b.N.AddPropertyError("E30", "Za obračune od leta 2012 dalje ne sme biti zneskov v vrstici n", ErrorType.Critical);
            }
            if (this.NullToZero(att8b.N.E40) > 0)
            {
                att8b.N.AddPropertyError("E40", "Za obračune od leta 2012 dalje ne sme biti zneskov v vrstici n", ErrorType.Critical);
            }
            if (this.NullToZero(att8b.N.E50) > 0)
            {
                att8b.N.AddPropertyError("E50", "Za obračune od leta 2012 dalje ne sme biti zneskov v vrstici n", ErrorType.Critical);
            }
            if (this.NullToZero(att8b.N.E60) > 0)
            {
                att8b.N.AddPropertyError("E60", "Za obračune od leta 2012 dalje ne sme biti zneskov v vrstici n", ErrorType.Critical);
            }
            if (this.NullToZero(att8b.N.E70) > 0)
            {
                att8b.N.AddPropertyError("E70", "Za obračune od leta 2012 dalje ne sme biti zneskov v vrstici n", ErrorType.Critical);
            }




            //skupna vsota ge. polja 15.5

            if (this.NullToZero(att8b.E60Sum) != this.NullToZero(dddDdd.E675))
            {
                // Both sides go through NullToZero, so a missing total matches a missing or zero
                // E675. For example, E60Sum 500 against E675 480 is flagged on the attachment's
                // E60Sum property.
                dddDdd.Att08b.AddPropertyError("E60Sum", "Skupni znesek  koriščenje davčne olajšave v dav. obd (kolona 6) mora biti enak polju 15.5 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);
            }

            //preveri obdobje vrstice N in obdobje obračuna

            if ((att8b.N.PeriodStart != null)
                && (att8b.N.PeriodEnd != null)
                && ((att8b.N.PeriodStart != dddDdd.PeriodStart) || (att8b.N.PeriodEnd != dddDdd.PeriodEnd))) // (obdobje v vrstici N in obračuna ne sovpadata)
            {
                // Only runs when both bounds of N are filled, because a missing bound is reported
                // by the loop instead. A mismatch in either bound is reported on PeriodStart
                // alone.
                att8b.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);
            }

            //--konec kontrol N--


            //od 1-5 

            INPeriodRow[] tabela = { att8b.N5, att8b.N4, att8b.N3, att8b.N2, att8b.N1, att8b.N };
            // The array order, N5 first and N last, fixes which row counts as "previous" in the
            // loop. The helper receives the rows, the severity, the attachment, two numeric limits
            // and the return's period end.
            NPeriodValidationHelper.ValidatePeriods(tabela, WarningForBackEndAndErrorForOther, att8b, 99999, 2007, ddd.Envelope.Body.DDD_DDD.PeriodEnd);


            for (int i = 0; i < tabela.Length; i++)
            {
                var current = (Att08b.PeriodAtt008bData)tabela[i];


                // VR005
                if (i > 0)
                {
                    Att08b.PeriodAtt008bData previous = (Att08b.PeriodAtt008bData)tabela[i - 1];
                    // A row may not use relief (E60) while the row before it still shows a
                    // positive remainder (E70). For example, with N3 E70 200 and N2 E60 50, N2 is
                    // flagged. N5 at index 0 has no predecessor and skips this check.
                    if (this.NullToZero(previous.E70) > 0 && this.NullToZero(current.E60) > 0)
                        current.AddPropertyError("E60", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.", this.WarningForBackEndAndErrorForOther);
                }




                // PeriodEnd, E20, E30, E40 or E60 being present requires a start date. E50 or E70
                // alone does not, and a completely empty row passes both period checks.
                if (current.PeriodEnd != null || current.E20 != null || current.E30 != null || current.E40 != null || current.E60 != null)
                {
                    if (current.PeriodStart == null)
                        current.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", this.WarningForBackEndAndErrorForOther);
                }
                if (current.PeriodStart != null || current.E20 != null || current.E30 != null || current.E40 != null || current.E60 != null)
                {
                    if (current.PeriodEnd == null)
                        current.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", this.WarningForBackEndAndErrorForOther);
                }

                // Missing values count as zero, so E60 100 with E50 empty fails (100 > 0).
                if (this.NullToZero(current.E60) > this.NullToZero(current.E50))
                {
                    current.AddPropertyError("E60", "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5", this.WarningForBackEndAndErrorForOther);
                }

                // Zagotoviti je potrebno, da v obrazcu niso dovoljeni negativni vnosi v nobeno od tabelaričnih vrstic.
                if (current.E20 < 0 && current.E20 != null) { current.AddPropertyError("E20", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther); }
                // A column fails only when it holds a value below zero. A null never fails,
                // because a lifted comparison with null yields false.
                if (current.E40 < 0 && current.E40 != null) { current.AddPropertyError("E40", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther); }
                if (current.E50 < 0 && current.E50 != null) { current.AddPropertyError("E50", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther); }
                if (current.E60 < 0 && current.E60 != null) { current.AddPropertyError("E60", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther); }
                if (current.E70 < 0 && current.E70 != null) { current.AddPropertyError("E70", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther); }


            }



        }
    }
}
