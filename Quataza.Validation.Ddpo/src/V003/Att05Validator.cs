/*
 * Validates attachment 5 of the return: it requires row n's E20, E35 and E50 to be empty,
 * cross-checks attachment totals against the main form's E790, E820 and E95, and then applies
 * per-row rules to the nine period rows n-8 to n. ValidateInternal reads the form from Root and
 * caches DOD_DDPO in the ddpo field. It then builds the period array oldest first and passes it to
 * NPeriodValidationHelper. Finally it walks the same array so that each row can be compared with
 * the one before it.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V003;
using Quataza.Classes.Common;
using System;

namespace Quataza.Validation.Ddpo.V003
{
	// Odmera davka od dohodka pravnih oseb
	internal class Att05Validator : Validator
	{
		private const string _mustBeNull = "Polje mora biti prazno.";
        /// <summary>
        /// Reassigned at the start of each ValidateInternal call and read only within that call.
        /// </summary>
        private DOD_DDPO ddpo;

        public override void ValidateInternal()
        {
            var root = (Root)Root;
            var att05 = root.Envelope.Body.DOD_DDPO.Att05;
            ddpo = root.Envelope.Body.DOD_DDPO;
            

			// These three checks use the two-argument AddPropertyError, without the
			// WarningForBackEndAndErrorForOther severity used by every other check.
			if (att05.N.E20 != null)
				att05.N.AddPropertyError("E20", _mustBeNull);

			if (att05.N.E35 != null)
				att05.N.AddPropertyError("E35", _mustBeNull);

			if (att05.N.E50 != null)
				att05.N.AddPropertyError("E50", _mustBeNull);

			// Applies only when AssessmentOfTaxType is None and there is no ownership change;
			// nulls count as zero, so a null E10 against an E790 of 0 passes.
			if (ddpo.AssessmentOfTaxType == DOD_DDPO.AssessmentOfTaxTypeEnum.None &&
				!att05.ChangeOfOwnership50 && 
				!(NullToZero(att05.N.E10) == NullToZero(ddpo.E790)))
				ddpo.Att05.N.AddPropertyError("E10", "Če je sprememba lastništva NE, mora biti kolona 2 v vrstici n enaka 14 obračuna", WarningForBackEndAndErrorForOther);
			
			// Nulls count as zero on both sides, so an empty E50Sum matches an E820 of 0.
			if (NullToZero(att05.E50Sum) != NullToZero(ddpo.E820))
				ddpo.Att05.AddPropertyError("E50Sum", "Skupni znesek pokrivanje davčne izgube (kolona 7) mora biti enak polju 15.3 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);

			// Rows are ordered oldest first, so in the loop below periods[i - 1] is the year
			// before periods[i].
			INPeriodRow[] periods = {
				att05.N8,
				att05.N7,
				att05.N6,
				att05.N5,
				att05.N4,
				att05.N3,
				att05.N2,
				att05.N1,
				att05.N
			};

			NPeriodValidationHelper.ValidatePeriods(periods, WarningForBackEndAndErrorForOther, att05, 99999, 2000, ddpo.PeriodEnd);

			// Sums only the earlier rows n-8 to n-1; row n is excluded. Example: N1.E10 = 300,
			// N2.E10 = 200 and the rest null gives 500.
			decimal E10Sum = 0;
			E10Sum += NullToZero(att05.N8.E10);
			E10Sum += NullToZero(att05.N7.E10);
			E10Sum += NullToZero(att05.N6.E10);
			E10Sum += NullToZero(att05.N5.E10);
			E10Sum += NullToZero(att05.N4.E10);
			E10Sum += NullToZero(att05.N3.E10);
			E10Sum += NullToZero(att05.N2.E10);
			E10Sum += NullToZero(att05.N1.E10);
			

            // The threshold is the smaller of E10Sum and E95. With E95 = 1000 and E10Sum = 500, an
            // E35Sum of 400 is flagged. With E10Sum = 1500, an E35Sum of 900 is flagged. A null
            // E35Sum is never flagged.
            if (NullToZero(ddpo.E95) > 0)
            {
                if (E10Sum < NullToZero(ddpo.E95))
                {
                    if (att05.E35Sum < E10Sum && att05.E35Sum != null)
                        att05.AddPropertyError("E35Sum", "Če je 2.8 obračuna večje od vsote za n-8..n-1 v stolpcu 2, vsota v koloni 5 ne sme biti manjša od te vsote", WarningForBackEndAndErrorForOther);
                }
                else
                {
                    if (att05.E35Sum < ddpo.E95 && att05.E35Sum != null && ddpo.E95 != null)
                        att05.AddPropertyError("E35Sum", "V znesku iz zap. 2.8 obračuna morate zmanjšati nepokrite davčne zgube iz preteklih let v Prilogi 5 (stolpec 5)", WarningForBackEndAndErrorForOther);
                }
            }

            for (int i = 0; i < periods.Length; i++)
            {
                // The cast throws InvalidCastException if a row is not a PeriodAtt05Data.
                var period = (Att05.PeriodAtt05Data)periods[i];

                if (i > 0)
                {
                    var prevPeriod = (Att05.PeriodAtt05Data)periods[i - 1];
                    // A remaining E60 in the older row forbids coverage (E50) in this row; row n-8
                    // at i == 0 has no predecessor and is skipped.
                    if (NullToZero(prevPeriod.E60) > 0 && NullToZero(period.E50) > 0)
                        period.AddPropertyError("E50", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti pokrivanja.", WarningForBackEndAndErrorForOther);
                }

				//- polji DO in ZA če so v vrstici polni morajo biti oboji
				if ((period.PeriodEnd != null || 
					period.E10 != null ||
					period.E20 != null ||
					period.E30 != null ||
					period.E35 != null ||
					period.E50 != null) && period.PeriodStart == null)
                    period.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);

				// This mirrors the check above: any filled value requires PeriodEnd as well.
				if ((period.PeriodStart != null ||
					period.E10 != null ||
					period.E20 != null ||
					period.E30 != null ||
					period.E35 != null ||
					period.E50 != null) && period.PeriodEnd == null)
                    period.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);

				if(att05.ChangeOfOwnership50)
				{
					// With an ownership change, each date is checked on its own against 31 Dec
					// 2004; a date on that day passes and null dates are skipped.
					if(period.PeriodStart != null && period.PeriodStart > new DateTime(2004, 12, 31))
						period.AddPropertyError("PeriodStart", "Pri spremembi lastništva se lahko vpisuje le obdobja do 31.12.2004", WarningForBackEndAndErrorForOther);
					if(period.PeriodEnd != null && period.PeriodEnd > new DateTime(2004, 12, 31))
						period.AddPropertyError("PeriodEnd", "Pri spremembi lastništva se lahko vpisuje le obdobja do 31.12.2004", WarningForBackEndAndErrorForOther);
				}

				//- znesek v koloni 7 ne sme biti večji od prejšnje kolone (K6) stolpec E50 <= E40
				if (NullToZero(period.E50) > NullToZero(period.E40))
                    period.AddPropertyError("E50", "Podatek v koloni 7 ne sme biti večji od podatka v koloni 6", WarningForBackEndAndErrorForOther);

				//- nobeno od polj (kolon 2-7) ne sme biti negativna vrednost
				if (period.E10 < 0 && period.E10 != null)
                    period.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                // As with E10 above, a null value is never reported as negative.
                if (period.E35 < 0 && period.E35 != null)
                    period.AddPropertyError("E35", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (period.E40 < 0 && period.E40 != null)
                    period.AddPropertyError("E40", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (period.E50 < 0 && period.E50 != null)
                    period.AddPropertyError("E50", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (period.E60 < 0 && period.E60 != null)
                    period.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
			}
        }
	}
}
