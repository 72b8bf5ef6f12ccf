/*
 * Fills in the derived columns of the Att08a attachment and then checks it. Att08aCalculator reads
 * the six period rows N5, N4, N3, N2, N1 and N. It writes each row's E50 and E70, and writes the
 * column totals E10Sum through E70Sum onto the attachment. Att08aValidator reads the same rows,
 * including the E50 and E70 values the calculator writes, and records problems with
 * AddPropertyError instead of throwing. Its checks depend on VrstaOdhodkov of the enclosing
 * DDD_DDD, on the return's own PeriodStart and PeriodEnd, and on field E666 of Att01d.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V009;
using Quataza.Common;
using Quataza.Common.Interfaces;
using System.Windows;

namespace Quataza.Validation.Ddd.V009
{
    #region Calculator

    /// <summary>
    /// Kalkulacija Att08a
    /// </summary>
    internal class Att08aCalculator : Quataza.Validations.Common.Calculator
    {
        /// <summary>
        /// Works only on Att08a and writes its results back into it. The per-row E50 values must be
        /// set before E50Sum and E70 are computed, because both read those values back from the
        /// rows.
        /// </summary>
        protected override void CalculateInternal()
        {   
            var root = (Root)base.Root;
            var Att08a = root.Envelope.Body.DDD_DDD.Att08a;


            // E40Sum, E50Sum, E60Sum and E70Sum cover all six rows. E10Sum takes only row N, and
            // E20Sum and E30Sum take only the five earlier rows, which matches the validator's
            // rule that those cells stay empty in the other rows.
            decimal? E10Sum = 0;
            decimal? E20Sum = 0;
            decimal? E30Sum = 0;
            decimal? E40Sum = 0;
            decimal? E50Sum = 0;
            decimal? E60Sum = 0;
            decimal? E70Sum = 0;

            E10Sum += NullToZero(Att08a.N.E10);
            Att08a.E10Sum = E10Sum;

            E20Sum += NullToZero(Att08a.N5.E20);
            E20Sum += NullToZero(Att08a.N4.E20);
            E20Sum += NullToZero(Att08a.N3.E20);
            E20Sum += NullToZero(Att08a.N2.E20);
            E20Sum += NullToZero(Att08a.N1.E20);
            Att08a.E20Sum = E20Sum;

            E30Sum += NullToZero(Att08a.N5.E30);
            E30Sum += NullToZero(Att08a.N4.E30);
            E30Sum += NullToZero(Att08a.N3.E30);
            E30Sum += NullToZero(Att08a.N2.E30);
            E30Sum += NullToZero(Att08a.N1.E30);
            Att08a.E30Sum = E30Sum;

            E40Sum += NullToZero(Att08a.N5.E40);
            E40Sum += NullToZero(Att08a.N4.E40);
            E40Sum += NullToZero(Att08a.N3.E40);
            E40Sum += NullToZero(Att08a.N2.E40);
            E40Sum += NullToZero(Att08a.N1.E40);
            E40Sum += NullToZero(Att08a.N.E40);
            Att08a.E40Sum = E40Sum;

            // pom_e10 through pom_e60 hold the raw row totals for N5 through N in that order, so
            // pom_e10 belongs to row N5, not to column E10.
            decimal? pom_e10 = new decimal?(0);
            decimal? pom_e20 = new decimal?(0);
            decimal? pom_e30 = new decimal?(0);
            decimal? pom_e40 = new decimal?(0);
            decimal? pom_e50 = new decimal?(0);
            decimal? pom_e60 = new decimal?(0);


            // A row's available amount is E10 + E20 + E30 + E40. The validator rejects negative
            // E10, E20 and E40 but not E30, so E30 is the term that can pull the total below zero.
            // Example: E10 = 0, E20 = 100, E30 = -150 and E40 = 20 give -30.
            pom_e10 = NullToZero(Att08a.N5.E10) + NullToZero(Att08a.N5.E20) + NullToZero(Att08a.N5.E30) + NullToZero(Att08a.N5.E40);
            pom_e20 = NullToZero(Att08a.N4.E10) + NullToZero(Att08a.N4.E20) + NullToZero(Att08a.N4.E30) + NullToZero(Att08a.N4.E40);
            pom_e30 = NullToZero(Att08a.N3.E10) + NullToZero(Att08a.N3.E20) + NullToZero(Att08a.N3.E30) + NullToZero(Att08a.N3.E40);
            pom_e40 = NullToZero(Att08a.N2.E10) + NullToZero(Att08a.N2.E20) + NullToZero(Att08a.N2.E30) + NullToZero(Att08a.N2.E40);
            pom_e50 = NullToZero(Att08a.N1.E10) + NullToZero(Att08a.N1.E20) + NullToZero(Att08a.N1.E30) + NullToZero(Att08a.N1.E40);
            pom_e60 = NullToZero(Att08a.N.E10) + NullToZero(Att08a.N.E20) + NullToZero(Att08a.N.E30) + NullToZero(Att08a.N.E40);

            // A negative total is clamped to 0 before it is stored as E50, so the example's -30
            // becomes E50 = 0, while a total of 70 is stored as 70.
            if (pom_e10 < 0)
                Att08a.N5.E50 = 0;
            else
                Att08a.N5.E50 = pom_e10;

            if (pom_e20 < 0)
                Att08a.N4.E50 = 0;
            else
                Att08a.N4.E50 = pom_e20;

            if (pom_e30 < 0)
                Att08a.N3.E50 = 0;
            else
                Att08a.N3.E50 = pom_e30;

            if (pom_e40 < 0)
                Att08a.N2.E50 = 0;
            else
                Att08a.N2.E50 = pom_e40;

            if (pom_e50 < 0)
                Att08a.N1.E50 = 0;
            else
                Att08a.N1.E50 = pom_e50;

            if (pom_e60 < 0)
                Att08a.N.E50 = 0;
            else
                Att08a.N.E50 = pom_e60;

            E50Sum += NullToZero(Att08a.N5.E50);
            E50Sum += NullToZero(Att08a.N4.E50);
            E50Sum += NullToZero(Att08a.N3.E50);
            E50Sum += NullToZero(Att08a.N2.E50);
            E50Sum += NullToZero(Att08a.N1.E50);
            E50Sum += NullToZero(Att08a.N.E50);
            Att08a.E50Sum = E50Sum;

            E60Sum += NullToZero(Att08a.N5.E60);
            E60Sum += NullToZero(Att08a.N4.E60);
            E60Sum += NullToZero(Att08a.N3.E60);
            E60Sum += NullToZero(Att08a.N2.E60);
            E60Sum += NullToZero(Att08a.N1.E60);
            E60Sum += NullToZero(Att08a.N.E60);
            Att08a.E60Sum = E60Sum;

            // E70 is what remains after the use in E60 and is not clamped. E50 = 70 with E60 = 100
            // yields E70 = -30, which the validator reports both as E60 above E50 and as a
            // negative E70.
            Att08a.N5.E70 = NullToZero(Att08a.N5.E50) - NullToZero(Att08a.N5.E60);
            Att08a.N4.E70 = NullToZero(Att08a.N4.E50) - NullToZero(Att08a.N4.E60);
            Att08a.N3.E70 = NullToZero(Att08a.N3.E50) - NullToZero(Att08a.N3.E60);
            Att08a.N2.E70 = NullToZero(Att08a.N2.E50) - NullToZero(Att08a.N2.E60);
            Att08a.N1.E70 = NullToZero(Att08a.N1.E50) - NullToZero(Att08a.N1.E60);
            Att08a.N.E70 = NullToZero(Att08a.N.E50) - NullToZero(Att08a.N.E60);

            E70Sum += NullToZero(Att08a.N5.E70);
            E70Sum += NullToZero(Att08a.N4.E70);
            E70Sum += NullToZero(Att08a.N3.E70);
            E70Sum += NullToZero(Att08a.N2.E70);
            E70Sum += NullToZero(Att08a.N1.E70);
            E70Sum += NullToZero(Att08a.N.E70);
            Att08a.E70Sum = E70Sum;
        }
    }
    #endregion


    #region Validator

    /// <summary>
    /// Validator za Att08a
    /// </summary>
    internal class Att08aValidator : Quataza.Validations.Common.Validator
    {
        /// <summary>
        /// Shared message for cells that must be left empty in a given row.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";
        private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

        public override void ValidateInternal()
        {
            var root = (Root)base.Root;
            var Att08a = root.Envelope.Body.DDD_DDD.Att08a;
            var ddd = root.Envelope.Body.DDD_DDD;
            var Att01d = ddd.Att01d;


            // Column E10 may hold a value only in row N, and E20 and E30 only in the five earlier
            // rows.
            if (Att08a.N5.E10 != null)
                Att08a.N5.AddPropertyError("E10", _mustBeNull);
            if (Att08a.N4.E10 != null)
                Att08a.N4.AddPropertyError("E10", _mustBeNull);
            if (Att08a.N3.E10 != null)
                Att08a.N3.AddPropertyError("E10", _mustBeNull);
            if (Att08a.N2.E10 != null)
                Att08a.N2.AddPropertyError("E10", _mustBeNull);
            if (Att08a.N1.E10 != null)
                Att08a.N1.AddPropertyError("E10", _mustBeNull);

            if (Att08a.N.E20 != null)
                Att08a.N.AddPropertyError("E20", _mustBeNull);
            if (Att08a.N.E30 != null)
                Att08a.N.AddPropertyError("E30", _mustBeNull);

            // Runs only when both dates of row N are present, and a mismatch in either date is
            // reported on PeriodStart. A row with a missing date is caught by the per-row date
            // checks further down.
            if (Att08a.N.PeriodStart != null && Att08a.N.PeriodEnd != null
                && (Att08a.N.PeriodStart != ddd.PeriodStart || Att08a.N.PeriodEnd != ddd.PeriodEnd))
            {
                Att08a.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna");
            }


            // With PoDejanskih, the total use E60Sum must equal Att01d.E666. Any other
            // VrstaOdhodkov forbids a current amount in N.E10.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                if (NullToZero(Att08a.E60Sum) != NullToZero(Att01d.E666))
                    ddd.Att08a.AddPropertyError("E60Sum", "Skupni znesek koriščenja davčne olajšave v dav. obd. n (kolona 7) mora biti enak polju 15.4 na osnovnem obrazcu.");
            }
            else
            {
                if (Att08a.N.E10 != null)
                    Att08a.N.AddPropertyError("E10", "V tekočem obdobju zneska vlaganj v raziskave in razvoj ne vpisujete, ker olajšava iz tega naslova ni možna. Davčna osnova se za obdobje obračuna ugotavlja na podlagi dejanskih prihodkov in normiranih odhodkov.");
            }



            // Rows are listed N5 first and N last, and the loop below relies on this order when it
            // looks at the row before the current one.
            var periodData = new INPeriodRow[] { Att08a.N5, Att08a.N4, Att08a.N3, Att08a.N2, Att08a.N1, Att08a.N };

            const int UNLIMITED_YEAR = 99999;
            // The period ranges of the rows are checked in the shared helper, which receives
            // UNLIMITED_YEAR, 2007 and the return's PeriodEnd, with
            // WarningForBackEndAndErrorForOther passed through from the base validator.
            Quataza.Classes.Common.NPeriodValidationHelper.ValidatePeriods(
                periodData,
                base.WarningForBackEndAndErrorForOther,
                Att08a,
                UNLIMITED_YEAR,
                2007,
                ddd.PeriodEnd);

            for (int idx = 0; idx < periodData.Length; idx++)
            {
                // Every entry must be a PeriodAtt008aData, otherwise the cast throws
                // InvalidCastException.
                var Att08a_a = (Att08a.PeriodAtt008aData)periodData[idx];

                if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                {
                   
                    // Row N5 has no row before it, so the carry-over rule starts at idx 1.
                    if (idx > 0)
                    {
                        var Att08a_a_previus = (Att08a.PeriodAtt008aData)periodData[idx - 1]; 


                        // Use is blocked in a row while the row listed just before it still has a
                        // positive remainder. Example: N4.E70 = 50 with N3.E60 = 10 reports an
                        // error on N3.E60, while N4.E70 = 0 allows that use.
                        if (NullToZero(Att08a_a_previus.E70) > 0 && NullToZero(Att08a_a.E60) > 0)
                            Att08a_a.AddPropertyError("E60", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.");
                    }
                }
                else
                {
                    // Without PoDejanskih, no row may show any use at all, positive or negative.
                    if (NullToZero(Att08a_a.E60) != 0)
                        Att08a_a.AddPropertyError("E60", "Olajšavo je možno koristiti le v davčnem obdobju, za katero se davčna osnova ugotavlja na podlagi dejanskih prihodkov in dejanskih odhodkov.");
                }



                // A row that holds any entered amount or one of its dates needs both PeriodStart
                // and PeriodEnd. E50 and E70 are not in this list because the calculator fills
                // them for every row.
                if ((Att08a_a.PeriodEnd != null || Att08a_a.E10 != null || Att08a_a.E20 != null || Att08a_a.E30 != null || Att08a_a.E40 != null || Att08a_a.E60 != null)    
                    && (Att08a_a.PeriodStart == null))
                    Att08a_a.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.");


                if ((Att08a_a.PeriodStart != null || Att08a_a.E10 != null || Att08a_a.E20 != null || Att08a_a.E30 != null || Att08a_a.E40 != null || Att08a_a.E60 != null)
                    && (Att08a_a.PeriodEnd == null))
                    Att08a_a.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.");


                // Use in E60 may not exceed the available E50, which the calculator never stores
                // below 0.
                if (NullToZero(Att08a_a.E60) > NullToZero(Att08a_a.E50))
                    Att08a_a.AddPropertyError("E60", "Podatek v koloni 7 ne sme biti večji od podatka v koloni 6");

                    // E30 is left out of these sign checks, so a negative E30 only lowers the
                    // row's E50 instead of producing an error.
                    if (Att08a_a.E10 < 0)
                    Att08a_a.AddPropertyError("E10", "Podatek ne sme biti negativen");
                if (Att08a_a.E20 < 0)
                    Att08a_a.AddPropertyError("E20", "Podatek ne sme biti negativen");
                if (Att08a_a.E40 < 0)
                    Att08a_a.AddPropertyError("E40", "Podatek ne sme biti negativen");
                if (Att08a_a.E50 < 0)
                    Att08a_a.AddPropertyError("E50", "Podatek ne sme biti negativen");
                if (Att08a_a.E60 < 0)
                    Att08a_a.AddPropertyError("E60", "Podatek ne sme biti negativen");
                if (Att08a_a.E70 < 0)
                    Att08a_a.AddPropertyError("E70", "Podatek ne sme biti negativen");


            }
        }
    }
    #endregion
}
