/*
 * Checks attachment 5 of a DDPO return and records each problem as a property error on the row or
 * attachment it concerns, not by throwing. ValidateInternal reads the DDPO body from the root,
 * checks row N's empty columns, compares attachment totals with fields of the main form, and runs
 * shared period checks. It then sums column E10 of rows N8 to N1 and tests that sum against
 * E35Sum. Last, it walks the rows from N8 to N in one loop for per-row rules.
 */
namespace Quataza.Validation.Ddpo.V002
{
    using System;

    using Quataza.Classes.Ddpo.V002;
    using Quataza.Classes.Common;
    using Quataza.Common;
    using Quataza.Validations.Common;
    using Quataza.Common.Interfaces;
    internal class Att05Validator : Validator
    {
        /// <summary>
        /// Message for row N's E20, E35 and E50, which must stay empty; those three checks use the
        /// AddPropertyError overload without a severity argument.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";
        /// <summary>
        /// Set at the start of ValidateInternal so later checks reach main-form fields through it.
        /// </summary>
        private DOD_DDPO ddpo; //pomoč za lažje povezave
        public override void ValidateInternal()
        {
            var root = (Root)Root;
            var att05 = root.Envelope.Body.DOD_DDPO.Att05;
            ddpo = root.Envelope.Body.DOD_DDPO; //priključim


            if (att05.N.E20 != null)
                att05.N.AddPropertyError("E20", _mustBeNull);
            if (att05.N.E35 != null)
                att05.N.AddPropertyError("E35", _mustBeNull);
            if (att05.N.E50 != null)
                att05.N.AddPropertyError("E50", _mustBeNull);

            // Runs only when AssessmentOfTaxType is None and there is no ownership change; row N's
            // E10 must then equal main-form E790.
            if (ddpo.AssessmentOfTaxType == DOD_DDPO.AssessmentOfTaxTypeEnum.None && att05.ChangeOfOwnership50 == false && NullToZero(att05.N.E10) != NullToZero(ddpo.E790))
                ddpo.Att05.N.AddPropertyError("E10", "Če je sprememba lastništva NE, mora biti kolona 2 v vrstici n enaka 14 obračuna", this.WarningForBackEndAndErrorForOther);

            if (NullToZero(att05.E50Sum) != NullToZero(ddpo.E820))
                ddpo.Att05.AddPropertyError("E50Sum", "Skupni znesek pokrivanje davčne izgube (kolona 7) mora biti enak polju 15.3 na osnovnem obrazcu.", this.WarningForBackEndAndErrorForOther);

            
            // Oldest row first and N last; the loop below relies on this order, since it treats
            // periods[i - 1] as the year before periods[i].
            INPeriodRow[] periods = new INPeriodRow[] { att05.N8, att05.N7, att05.N6, att05.N5, att05.N4, att05.N3, att05.N2, att05.N1, att05.N };
            // Shared period checks run on the same ordered array before the per-row rules below.
            NPeriodValidationHelper.ValidatePeriods(periods, this.WarningForBackEndAndErrorForOther, att05, 99999, 2000, ddpo.PeriodEnd);

            // Sums E10 over N8 to N1 only; row N is left out. If two rows hold 100 and 50 and the
            // rest hold 0, the sum is 150.
            decimal pokrito = new decimal(0);
            pokrito += NullToZero(att05.N8.E10);
            pokrito += NullToZero(att05.N7.E10);
            pokrito += NullToZero(att05.N6.E10);
            pokrito += NullToZero(att05.N5.E10);
            pokrito += NullToZero(att05.N4.E10);
            pokrito += NullToZero(att05.N3.E10);
            pokrito += NullToZero(att05.N2.E10);
            pokrito += NullToZero(att05.N1.E10);

            // Together the two branches require E35Sum to reach the smaller of the sum and E95.
            // With E95 = 200 and a sum of 150, E35Sum must be at least 150. With E95 = 100, it
            // must be at least 100.
            if (NullToZero(ddpo.E95) > 0)
            {
                if (pokrito < NullToZero(ddpo.E95))
                {
                    if (att05.E35Sum < pokrito)
                        att05.AddPropertyError("E35Sum", "Če je 2.8 obračuna večje od vsote za n-8..n-1 v stolpcu 2, vsota v koloni 5 ne sme biti manjša od te vsote", this.WarningForBackEndAndErrorForOther);
                }
                else
                {
                    if (att05.E35Sum < ddpo.E95)
                        att05.AddPropertyError("E35Sum", "V znesku iz zap. 2.8 obračuna morate zmanjšati nepokrite davčne zgube iz preteklih let v Prilogi 5 (stolpec 5)", this.WarningForBackEndAndErrorForOther);
                }
            }




            for (int i = 0; i < periods.Length; i++)
            {
                // Every element must be a PeriodAtt05Data, or the cast throws
                // InvalidCastException.
                var row = (Quataza.Classes.Ddpo.V002.Att05.PeriodAtt05Data)periods[i];
                if (i > 0)
                {
                    //mora biti ostanek iz prejšnjega naslednje leto
                    var previous = (Quataza.Classes.Ddpo.V002.Att05.PeriodAtt05Data)periods[i - 1];
                    // The previous row is the older year. When it still has a remainder in E60,
                    // this row may not show coverage in E50.
                    if (NullToZero(previous.E60) > 0 && NullToZero(row.E50) > 0)
                    {
                        row.AddPropertyError("E50", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti pokrivanja.", this.WarningForBackEndAndErrorForOther);
                    }
                }


                // Any of PeriodEnd, E10, E20, E30, E35 or E50 filled makes PeriodStart required.
                // The next block is the mirror rule for PeriodEnd.
                if (row.PeriodEnd != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E35 != null || row.E50 != null)
                {
                    if (row.PeriodStart == null)
                        row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", this.WarningForBackEndAndErrorForOther);
                }

                if (row.PeriodStart != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E35 != null || row.E50 != null)
                {
                    if (row.PeriodEnd == null)
                        row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", this.WarningForBackEndAndErrorForOther);
                }

                // With an ownership change, both period dates are capped at the fixed cutoff
                // below. Each date is checked only when it is present.
                if (ddpo.Att05.ChangeOfOwnership50)
                {
                    if (row.PeriodStart != null)
                    {
                        if (row.PeriodStart > new DateTime(2004, 12, 31))
                            row.AddPropertyError("PeriodStart", "Pri spremembi lastništva se lahko vpisuje le obdobja do 31.12.2004", this.WarningForBackEndAndErrorForOther);
                    }
                    if (row.PeriodEnd != null)
                    {
                        if (row.PeriodEnd > new DateTime(2004, 12, 31))
                            row.AddPropertyError("PeriodEnd", "Pri spremembi lastništva se lahko vpisuje le obdobja do 31.12.2004", this.WarningForBackEndAndErrorForOther);
                    }
                }

                // Coverage in E50 may not exceed E40 for the same row.
                if (NullToZero(row.E50) > NullToZero(row.E40))
                    row.AddPropertyError("E50", "Podatek v koloni 7 ne sme biti večji od podatka v koloni 6", this.WarningForBackEndAndErrorForOther);

                if (row.E10 < 0)
                    row.AddPropertyError("E10", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                if (row.E35 < 0)
                    row.AddPropertyError("E35", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                if (row.E40 < 0)
                    row.AddPropertyError("E40", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                if (row.E50 < 0)
                    row.AddPropertyError("E50", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                if (row.E60 < 0)
                    row.AddPropertyError("E60", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);

            }
        }
    }
}
