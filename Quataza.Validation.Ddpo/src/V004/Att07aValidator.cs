/*
 * Checks attachment 7a of the DOD_DDPO return, which holds one period row each from N7 to N, and
 * records each problem as a property error on a row or on the attachment. It first rejects values
 * in columns that must stay empty for certain rows. It then checks the column-4 rule for row n-4
 * and that row N matches the period of the return. The rows go to
 * NPeriodValidationHelper.ValidatePeriods, and one pass then checks each row while adding up
 * column E70 by year. Those sums are finally compared with E850 and E843 of the main form.
 */
namespace Quataza.Validation.Ddpo.V004
{
	using Quataza.Common.Interfaces;
	using Quataza.Classes.Common;
	using Quataza.Classes.Ddpo.V004;
	using Quataza.Common;

	/// <summary>
	/// Summary description for Att07aValidator.
	/// </summary>
	internal class Att07aValidator : Quataza.Validations.Common.Validator
    {
		private const string _mustBeNull = "Polje mora biti prazno.";

        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;
            Att07a att07a = root.Envelope.Body.DOD_DDPO.Att07a;
            DOD_DDPO dddpo = root.Envelope.Body.DOD_DDPO;
            INPeriodRow[] rows;

            // E10 must be empty in rows N7 to N1, E20 and E40 in row N, and E30 in rows N7 to N4
            // and N; any non-null value, zero included, is reported.
            if (att07a.N7.E10 != null)
                att07a.N7.AddPropertyError("E10", _mustBeNull);

            if (att07a.N6.E10 != null)
                att07a.N6.AddPropertyError("E10", _mustBeNull);

            if (att07a.N5.E10 != null)
                att07a.N5.AddPropertyError("E10", _mustBeNull);

            if (att07a.N4.E10 != null)
                att07a.N4.AddPropertyError("E10", _mustBeNull);

            if (att07a.N3.E10 != null)
                att07a.N3.AddPropertyError("E10", _mustBeNull);

            if (att07a.N2.E10 != null)
                att07a.N2.AddPropertyError("E10", _mustBeNull);

            if (att07a.N1.E10 != null)
                att07a.N1.AddPropertyError("E10", _mustBeNull);

            if (att07a.N.E20 != null)
                att07a.N.AddPropertyError("E20", _mustBeNull);

            if (att07a.N7.E30 != null)
                att07a.N7.AddPropertyError("E30", _mustBeNull);

            if (att07a.N6.E30 != null)
                att07a.N6.AddPropertyError("E30", _mustBeNull);

            if (att07a.N5.E30 != null)
                att07a.N5.AddPropertyError("E30", _mustBeNull);

            if (att07a.N4.E30 != null)
                att07a.N4.AddPropertyError("E30", _mustBeNull);

            if (att07a.N.E30 != null)
                att07a.N.AddPropertyError("E30", _mustBeNull);

            if (att07a.N.E40 != null)
                att07a.N.AddPropertyError("E40", _mustBeNull);

            // Column 4 in row n-4 is allowed only if n-3 to n-1 together span less than 36 months.
            // For example, a start of 1.1.2003 plus 36 months is 1.1.2006; the day after an n-1 end
            // of 31.12.2005 is the same date, so the value is rejected. A missing n-3 start or n-1 end
            // means the value is rejected.
            if (att07a.N4.E30 != null)
            {
                if (att07a.N3.PeriodStart != null
                    && att07a.N1.PeriodEnd != null
                    && att07a.N3.PeriodStart.Value.AddMonths(36) > att07a.N1.PeriodEnd.Value.AddDays(1))
                {
                }
                else
                {
                    // Also reached when the n-3 start or the n-1 end is missing; the severity
                    // comes from WarningForBackEndAndErrorForOther, as in every later check.
                    att07a.N4.AddPropertyError("E30", "Kolona 4 v vrstici n-4 se lahko izpolnjuje le, če je katero od obdobij v n-3 do n-1 krajše od 12 mesecev.", WarningForBackEndAndErrorForOther);
                }
            }

            // obdobje v N mora biti enako obdobju v obračunu
            if (att07a.N.PeriodStart != null
                && att07a.N.PeriodEnd != null
                && (att07a.N.PeriodStart != dddpo.PeriodStart
                || att07a.N.PeriodEnd != dddpo.PeriodEnd))
            {
                // Checked only when both dates of row N are present; a different start or a
                // different end is reported on PeriodStart alone.
                att07a.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);
            }

			// Rows run from N7 to N, so in the loop below index i-1 is the row just before row i.
			rows = new INPeriodRow[] {
				att07a.N7,
				att07a.N6,
				att07a.N5,
				att07a.N4,
				att07a.N3,
				att07a.N2,
				att07a.N1,
				att07a.N };

			// dolžina leta
			NPeriodValidationHelper.ValidatePeriods(rows, WarningForBackEndAndErrorForOther, att07a, 72, 2005, dddpo.PeriodEnd);

			// Column E70 is split by the year of each row's end date, and isIn2Years stays true
			// only while every row starts and ends in the same calendar year.
			decimal periodTillY2005Sum = 0;
			decimal periodFromY2006Sum = 0;
			bool isIn2Years = true;

			for(int i = 0; i < rows.Length; i++)
			{
				Att07a.PeriodAtt07aData row = (Att07a.PeriodAtt07aData)rows[i];
				if(i > 0)
				{
					Att07a.PeriodAtt07aData prevRow = (Att07a.PeriodAtt07aData)rows[i-1];
					// A positive remainder E80 in the previous row forbids a positive E70 here; a
					// null on either side compares false, so a previous E80 of 500 with an E70 of
					// 200 is flagged, but a null previous E80 is not.
					if(prevRow.E80 > 0
						&& row.E70 > 0)
					{
						row.AddPropertyError("E70", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.", WarningForBackEndAndErrorForOther);
					}
				}

				// Any of these fields being filled requires the start date; E60 or E80 alone does
				// not trigger this check.
				if(row.PeriodEnd != null
					|| row.E10 != null
					|| row.E20 != null
					|| row.E30 != null
					|| row.E40 != null
					|| row.E50 != null
					|| row.E55 != null
					|| row.E70 != null)
				{
					if(row.PeriodStart == null)
					{
						row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
					}
				}
			    
				// The same rule applies to the end date, with PeriodStart in place of PeriodEnd
				// among the triggers.
				if(row.PeriodStart != null
					|| row.E10 != null
					|| row.E20 != null
					|| row.E30 != null
					|| row.E40 != null
					|| row.E50 != null
					|| row.E55 != null
					|| row.E70 != null)
				{
					if(row.PeriodEnd == null)
					{
						row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
					}
				}

				// A row from 1.1.2005 to 31.12.2005 with an E70 of 100 adds 100 to the pre-2006
				// sum; a row spanning two years or missing a date, including a fully empty row,
				// sets isIn2Years to false for the whole attachment.
				if(row.PeriodStart != null
					&& row.PeriodEnd != null
					&& row.PeriodStart.Value.Year == row.PeriodEnd.Value.Year)
				{
					if(row.PeriodEnd.Value.Year < 2006)
					{
						periodTillY2005Sum += NullToZero(row.E70);
					}
					else
					{
						periodFromY2006Sum += NullToZero(row.E70);
					}
				}
				else
				{
					isIn2Years = false;
				}

				// Nulls count as zero here, so an E70 of 10 with an empty E60 is flagged.
				if (NullToZero(row.E70) > NullToZero(row.E60))
				{
					row.AddPropertyError("E70", "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8", WarningForBackEndAndErrorForOther);
				}

				// A null nullable decimal already compares false against 0; E40 and E50 get no
				// sign check.
				if (row.E10 < 0 && row.E10 != null)
				{
					row.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
				if (row.E20 < 0 && row.E20 != null)
				{
					row.AddPropertyError("E20", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
				if (row.E30 < 0 && row.E30 != null)
				{
					row.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
				if (row.E55 < 0 && row.E55 != null)
				{
					row.AddPropertyError("E55", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
				if (row.E60 < 0 && row.E60 != null)
				{
					row.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
				if (row.E70 < 0 && row.E70 != null)
				{
					row.AddPropertyError("E70", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
				if (row.E80 < 0 && row.E80 != null)
				{
					row.AddPropertyError("E80", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
			}

			// When every row lies within one calendar year, the two sums must match E850 and E843
			// separately. Otherwise the stored total att07a.E70Sum, which this method does not
			// compute, must equal E850 plus E843.
			if(isIn2Years)
			{
				if(periodTillY2005Sum != NullToZero(dddpo.E850)
					|| periodFromY2006Sum != NullToZero(dddpo.E843))
				{
					att07a.AddPropertyError("E70Sum", "Vsota kolone 9 v vrsticah do leta 2005 mora biti enaka 15.5, od 2006 dalje pa 15.6 osnovnega obrazca.", WarningForBackEndAndErrorForOther);
				}
			}
			else if(NullToZero(att07a.E70Sum) != NullToZero(dddpo.E850) + NullToZero(dddpo.E843)
				)
			{
				dddpo.Att07a.AddPropertyError("E70Sum", "Skupni znesek koriščenja davčne olajšave (kolona 9) mora biti enak vsoti 15.5 in 15.6 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);
			}
		}
    }
}
