/*
 * Checks the attachment's rows and records field errors on them through AddPropertyError, using
 * the expense type and period of the main DDD_DDD form and E666 of Att01d. It first enforces which
 * columns must stay empty in which rows. It then compares row N's period and the E60 total with
 * the main form and hands all seven rows to NPeriodValidationHelper.ValidatePeriods. Finally it
 * loops over the rows checking completeness, E60 against E50 and the previous row's E70, and
 * negative values. E50 and E70 are read as already stored, so their checks reflect whatever the
 * calculator last wrote.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V010;
using Quataza.Common;

namespace Quataza.Validation.Ddd.V010
{
    //inherits Quataza.Validations.Common.Validator
    internal class Att08aValidator : Validations.Common.Validator
    {
        private const string _mustBeNull = "Polje mora biti prazno.";
        private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

        public override void ValidateInternal()
        {
            var root = (Root)Root;
            Att08a A = root.Envelope.Body.DDD_DDD.Att08a;
            DDD_DDD ddd = root.Envelope.Body.DDD_DDD;

            // Att01d supplies E666, which the E60 total must match when expenses are Realni.
            Att01d c1 = ddd.Att01d;

            // ready for NPeriodValidationHelper.ValidatePeriods
            Quataza.Common.Interfaces.INPeriodRow[] periods = { A.N6, A.N5, A.N4, A.N3, A.N2, A.N1, A.N };

            #region first column
            // E10 may be filled only in the current row N, and each earlier row that has it gets
            // its own error.
            if (A.N6.E10 != null)
                ((BaseClass)A.N6).AddPropertyError("E10", _mustBeNull);
            if (A.N5.E10 != null)
                ((BaseClass)A.N5).AddPropertyError("E10", _mustBeNull);
            if (A.N4.E10 != null)
                ((BaseClass)A.N4).AddPropertyError("E10", _mustBeNull);
            if (A.N3.E10 != null)
                ((BaseClass)A.N3).AddPropertyError("E10", _mustBeNull);
            if (A.N2.E10 != null)
                ((BaseClass)A.N2).AddPropertyError("E10", _mustBeNull);
            if (A.N1.E10 != null)
                ((BaseClass)A.N1).AddPropertyError("E10", _mustBeNull);
            #endregion
            #region second column
            // E20 and E30 are allowed only in the earlier rows, so row N must leave both empty.
            if (A.N.E20 != null)
                ((BaseClass)A.N).AddPropertyError("E20", _mustBeNull);
            #endregion
            #region third column
            if (A.N.E30 != null)
                ((BaseClass)A.N).AddPropertyError("E30", _mustBeNull);
            #endregion

            #region current - n
            // The comparison runs only when both dates are set, because a missing date is reported
            // by the loop below. The error goes on PeriodStart even when only the end date
            // differs.
            if (A.N.PeriodStart != null && A.N.PeriodEnd != null
                && (A.N.PeriodStart != ddd.PeriodStart || A.N.PeriodEnd != ddd.PeriodEnd))
                A.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna");
            #endregion
            #region fifth column
            // With Realni expenses the E60 total must equal E666 of Att01d. With any other expense
            // type, row N must not carry an E10 amount.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                if (NullToZero(A.E60Sum) != NullToZero(c1.E666))
                    ((BaseClass)ddd.Att08a).AddPropertyError("E60Sum", "Skupni znesek koriščenja davčne olajšave v dav. obd. n (kolona 7) mora biti enak polju 15.4 na osnovnem obrazcu.");
            }
            else if (A.N.E10 != null)
                ((BaseClass)A.N).AddPropertyError("E10", "V tekočem obdobju zneska vlaganj v raziskave in razvoj ne vpisujete, ker olajšava iz tega naslova ni možna. Davčna osnova se za obdobje obračuna ugotavlja na podlagi dejanskih prihodkov in normiranih odhodkov.");
            #endregion

            // here all periods are validated at once
            // errors on BackEnd are expressed as warnings on GUI
            NPeriodValidationHelper.ValidatePeriods(periods, WarningForBackEndAndErrorForOther, A, 99999, 2007, ddd.PeriodEnd);

            // Rows run from N6 at index 0 to N at index 6, so periods[i - 1] is the next older
            // row, and i > 0 skips N6, which has none.
            for (var i = 0; i < periods.Length; i++)
            {
                var p = (Att08a.PeriodAtt008aData)periods[i];
                // when the previous row still has a remainder, relief must not be used here
                if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                {
                    // For example, if N4 has E70 = 30 and N3 has E60 = 10, then N3's E60 is
                    // flagged; if N4's E70 is 0 or below, N3 may use relief. For non-Realni
                    // returns, any nonzero E60 is rejected in every row.
                    if (i > 0)
                        if (NullToZero(((Att08a.PeriodAtt008aData)periods[i - 1]).E70) > 0 && NullToZero(p.E60) > 0)
                            ((BaseClass)p).AddPropertyError("E60", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.");
                }
                else if (NullToZero(p.E60) != 0)
                    ((BaseClass)p).AddPropertyError("E60", "Olajšavo je možno koristiti le v davčnem obdobju, za katero se davčna osnova ugotavlja na podlagi dejanskih prihodkov in dejanskih odhodkov.");

                // If any info is given, PeriodStart must be given
                if ((p.PeriodEnd != null || p.E10 != null || p.E20 != null || p.E30 != null || p.E40 != null || p.E60 != null) && p.PeriodStart == null)
                    ((BaseClass)p).AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.");

                // If any info is given, PeriodEnd must be given
                if ((p.PeriodStart != null || p.E10 != null || p.E20 != null || p.E30 != null || p.E40 != null || p.E60 != null) && p.PeriodEnd == null)
                    ((BaseClass)p).AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.");

                // Check column 7 < 6
                if (NullToZero(p.E60) > NullToZero(p.E50))
                    ((BaseClass)p).AddPropertyError("E60", "Podatek v koloni 7 ne sme biti večji od podatka v koloni 6");

                // Negative values
                if (p.E10 < 0 && p.E10 != null)
                    ((BaseClass)p).AddPropertyError("E10", "Podatek ne sme biti negativen");
                if (p.E20 < 0 && p.E20 != null)
                    ((BaseClass)p).AddPropertyError("E20", "Podatek ne sme biti negativen");
                if (p.E40 < 0 && p.E40 != null)
                    ((BaseClass)p).AddPropertyError("E40", "Podatek ne sme biti negativen");
                if (p.E50 < 0 && p.E50 != null)
                    ((BaseClass)p).AddPropertyError("E50", "Podatek ne sme biti negativen");
                if (p.E60 < 0 && p.E60 != null)
                    ((BaseClass)p).AddPropertyError("E60", "Podatek ne sme biti negativen");
                // A negative E70 from the calculator means E60 exceeded E50, so such a row is
                // flagged twice: once on E60 by the column check above and once on E70 here.
                if (p.E70 < 0 && p.E70 != null)
                    ((BaseClass)p).AddPropertyError("E70", "Podatek ne sme biti negativen");
            }
        }
    }
}
