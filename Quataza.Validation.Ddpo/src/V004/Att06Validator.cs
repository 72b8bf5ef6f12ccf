/*
 * Checks the Att06 attachment of a DOD_DDPO return and records each problem through
 * AddPropertyError on the row or attachment it concerns, without changing any values. It first
 * enforces which cells must stay empty and cross-checks the E80 total and row N's period against
 * the main return. It then hands all seven rows to the shared period helper and walks them in
 * order N6 to N, applying per-row rules, one of which compares each row with the row before it.
 */
namespace Quataza.Validation.Ddpo.V004
{
	using Quataza.Common;
	using Quataza.Common.Interfaces;
	using Quataza.Classes.Common;
	using Quataza.Classes.Ddpo;
	using Quataza.Classes.Ddpo.V004;
	using Quataza.Validations.Common;

	internal class Att06Validator : Validator
	{
		/// <summary>
		/// Message shared by every check that requires a cell to stay empty.
		/// </summary>
		const string _mustBeNull = "Polje mora biti prazno.";

		// Private members

		private DOD_DDPO ddpo;

		/// <summary>
		/// Performs validation on Att06 component
		/// </summary>
		public override void ValidateInternal()
		{
            Root root = (Root)Root;
            Att06 component = root.Envelope.Body.DOD_DDPO.Att06;
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

            #region tehnični podatki
            // Only rows N3, N2 and N1 may carry E30, and row N may not carry E40; these match the
            // rows the calculator totals for E30Sum and E40Sum.
            if (component.N6.E30 != null)
                component.N6.AddPropertyError("E30", _mustBeNull);
            if (component.N5.E30 != null)
                component.N5.AddPropertyError("E30", _mustBeNull);
            if (component.N4.E30 != null)
                component.N4.AddPropertyError("E30", _mustBeNull);
            if (component.N.E30 != null)
                component.N.AddPropertyError("E30", _mustBeNull);
            if (component.N.E40 != null)
                component.N.AddPropertyError("E40", _mustBeNull);



            // Empty values count as zero on both sides, so an empty E80Sum agrees with an empty or
            // zero E830.
            if (NullToZero(component.E80Sum) != NullToZero(ddpo.E830))
                ddpo.Att06.AddPropertyError("E80Sum", "Skupni znesek koriščenja davčne olajšave (kolona 8) mora biti enak polju 15.4 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);

            // This check runs only when row N has both dates; a missing date is reported by the
            // per-row checks in the loop instead.
            if (component.N.PeriodStart != null && component.N.PeriodEnd != null
                && (component.N.PeriodStart != ddpo.PeriodStart || component.N.PeriodEnd != ddpo.PeriodEnd))
                component.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);


            // The rows are passed in the same order, N6 to N, as in the loop below.
            NPeriodValidationHelper.ValidatePeriods(new INPeriodRow[] { component.N6, component.N5, component.N4, component.N3, component.N2, component.N1, component.N },
                    WarningForBackEndAndErrorForOther,
                    component,
                    72,
                    2005,
                    ddpo.PeriodEnd);


            
            Att06.PeriodAtt06Data[] rows = new Att06.PeriodAtt06Data[] { component.N6, component.N5, component.N4, component.N3, component.N2, component.N1, component.N };
            for (int i = 0; i < rows.Length; i++)
            {
                Att06.PeriodAtt06Data row = rows[i];
				// E20 is rejected for rows whose period starts after 2006: a start in 2006 passes,
				// and an empty start skips the check. Unlike the other checks here, this one
				// passes no severity argument.
				if (row.PeriodStart != null)
					if (row.PeriodStart.Value.Year > 2006)
						if (row.E20 != null)
							row.AddPropertyError("E20", "Kolona 2 se lahko vpisuje le za obdobja do leta 2006");

				if (i > 0)
				{
					Att06.PeriodAtt06Data prevRow = rows[i - 1];
					// A positive E90 in the row before forbids a positive E80 in this row; for
					// example, a previous E90 of 35 with an E80 of 10 is reported. The first row
					// has no predecessor and is not checked.
					if (NullToZero(prevRow.E90) > 0 && NullToZero(row.E80) > 0)
						row.AddPropertyError("E80", "Če v prejšnji vrstici neizkoriščeni del ni 0, tu ne more biti koriščenja.", WarningForBackEndAndErrorForOther);

				}
                // Any filled input cell requires both dates. E70 and E90 are left out of these
                // lists because the calculator writes both for every row, as 0 when the row's
                // inputs are empty.
                if (row.PeriodEnd != null || row.E20 != null || row.E30 != null || row.E40 != null || row.E50 != null || row.E60 != null || row.E80 != null)
                    if (row.PeriodStart == null)
                        row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                if (row.PeriodStart != null || row.E20 != null || row.E30 != null || row.E40 != null || row.E50 != null || row.E60 != null || row.E80 != null)
                    if (row.PeriodEnd == null)
                        row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);


                // Empty cells count as zero, so an E80 of 10 with an empty E70 is reported.
                if (NullToZero(row.E80) > NullToZero(row.E70))
                    row.AddPropertyError("E80", "Podatek v koloni 8 ne sme biti večji od podatka v koloni 7", WarningForBackEndAndErrorForOther);
                // Empty cells pass these sign checks, and E40 and E50 are not sign-checked.
                if (row.E20 < 0 && row.E20 != null)
                    row.AddPropertyError("E20", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (row.E30 < 0 && row.E30 != null)
                    row.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (row.E60 < 0 && row.E60 != null)
                    row.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (row.E70 < 0 && row.E70 != null)
                    row.AddPropertyError("E70", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (row.E80 < 0 && row.E80 != null)
                    row.AddPropertyError("E80", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (row.E90 < 0 && row.E90 != null)
                    row.AddPropertyError("E90", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
            }


            #endregion
        
        }
	}
}
