/*
 * Checks the Att07a attachment of a DOD_DDPO document and records each problem with
 * AddPropertyError on the affected object, so every check runs and errors pile up instead of
 * stopping at the first one. The expense mode in UgotavljanjeNorm.VrstaOdhodkov decides which
 * amount rules apply: under Normirani the usage amounts must not be positive, and under Dejanski
 * rows are chained to their predecessors and the E70 total is matched against the main form. Cells
 * that must always be empty are checked first. The rows N7 to N are then passed as one ordered
 * array to NPeriodValidationHelper and checked one by one.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddpo.V009
{
	class Att07aValidator : Validator
	{
		/// <summary>
		/// _mustBeNull is for cells that must stay empty in every mode, and _mustBeNullNorm for
		/// amounts that are rejected under Normirani.
		/// </summary>
		private const string _mustBeNull = "Polje mora biti prazno.";
		private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

		/// <summary>
		/// Root must be the V009 Root type, or the cast throws InvalidCastException, and the
		/// Envelope, Body, DOD_DDPO and Att07a chain is dereferenced with no null checks.
		/// </summary>
		public override void ValidateInternal()
		{
			Root root = (Root)Root;
			Att07a control = root.Envelope.Body.DOD_DDPO.Att07a;
			DOD_DDPO dod = root.Envelope.Body.DOD_DDPO;

			if (dod.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
			{
				// These use "> 0", so a stored zero passes here, unlike the null checks below,
				// which reject any value including zero.
				if (NullToZero(control.N.E10) > 0)
				{
					control.N.AddPropertyError("E10", _mustBeNullNorm);
				}
				if (NullToZero(control.E70Sum) > 0)
				{
					control.AddPropertyError("E70Sum", _mustBeNullNorm);
				}
			}

			// These run whatever the expense mode: E10 is rejected for N7 to N1, E20 and E40 only
			// for N, and E30 for all eight rows.
			if (control.N7.E10 != null)
			{
				control.N7.AddPropertyError("E10", _mustBeNull);
			}
			if (control.N6.E10 != null)
			{
				control.N6.AddPropertyError("E10", _mustBeNull);
			}
			if (control.N5.E10 != null)
			{
				control.N5.AddPropertyError("E10", _mustBeNull);
			}
			if (control.N4.E10 != null)
			{
				control.N4.AddPropertyError("E10", _mustBeNull);
			}
			if (control.N3.E10 != null)
			{
				control.N3.AddPropertyError("E10", _mustBeNull);
			}
			if (control.N2.E10 != null)
			{
				control.N2.AddPropertyError("E10", _mustBeNull);
			}
			if (control.N1.E10 != null)
			{
				control.N1.AddPropertyError("E10", _mustBeNull);
			}
			if (control.N.E20 != null)
			{
				control.N.AddPropertyError("E20", _mustBeNull);
			}
			if (control.N7.E30 != null)
			{
				control.N7.AddPropertyError("E30", _mustBeNull);
			}
			if (control.N6.E30 != null)
			{
				control.N6.AddPropertyError("E30", _mustBeNull);
			}
			if (control.N5.E30 != null)
			{
				control.N5.AddPropertyError("E30", _mustBeNull);
			}
			if (control.N4.E30 != null)
			{
				control.N4.AddPropertyError("E30", _mustBeNull);
			}
			if (control.N3.E30 != null)
			{
				control.N3.AddPropertyError("E30", _mustBeNull);
			}
			if (control.N2.E30 != null)
			{
				control.N2.AddPropertyError("E30", _mustBeNull);
			}
			if (control.N1.E30 != null)
			{
				control.N1.AddPropertyError("E30", _mustBeNull);
			}
			if (control.N.E30 != null)
			{
				control.N.AddPropertyError("E30", _mustBeNull);
			}
			if (control.N.E40 != null)
			{
				control.N.AddPropertyError("E40", _mustBeNull);
			}

			// 2014	-253	-253	5. čl. (tr. 8.1.o, r) - Podatki o izračunu dejanskih stroškov za ugotavljanje DO v posameznem DO

			if (control.N.PeriodStart != null && control.N.PeriodEnd != null &&
				(control.N.PeriodStart != dod.PeriodStart || control.N.PeriodEnd != dod.PeriodEnd))
			{
				// The check runs only when both dates of N are set, because the per-row checks in
				// the loop report a missing date. A mismatch in either date is reported on
				// PeriodStart.
				control.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna");
			}

			// The order from oldest to newest matters, because the loop treats rows[i - 1] as the
			// previous period. The cast in the loop also assumes that every element is an
			// Att07a.PeriodAtt07aData.
			INPeriodRow[] rows = new INPeriodRow[] { control.N7, control.N6, control.N5, control.N4, control.N3, control.N2, control.N1, control.N };
			// 2005	72	4. člen_8/1/p	Dejanski znesek neizčrpanega dela davčne olajšave, ki ga gospodarska družba prenaša v naslednje davčno obdobje	00
			// 2014	-233	15	-233	4. čl. (tr. 8.1.p) - Dejanski znesek neizčrpanega dela DO, prenesen v naslednje DO
			NPeriodValidationHelper.ValidatePeriods(rows, ErrorType.Critical, control, 72, 2005, dod.PeriodEnd);
			for (int i = 0; i < rows.Length; i++)
			{
				Att07a.PeriodAtt07aData row = (Att07a.PeriodAtt07aData)rows[i];

				if (dod.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
				{
					// N7 has no predecessor, so it is skipped. Example: N6.E80 = 100 and N5.E70 =
					// 50 flags N5.E70, but if N6.E80 is 0, any usage in N5 is allowed.
					if (i > 0)
					{
						Att07a.PeriodAtt07aData prevRow = (Att07a.PeriodAtt07aData)rows[i - 1];
						if (NullToZero(prevRow.E80) > 0 && NullToZero(row.E70) > 0)
						{
							row.AddPropertyError("E70", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.");
						}
					}
				}
				else if (NullToZero(row.E70) > 0)
				{
					// This branch covers every mode other than Dejanski, not only Normirani.
					row.AddPropertyError("E70", _mustBeNullNorm);
				}

				// E60 and E80 are not in either list, so a row holding only those values does not
				// require dates.
				if ((row.PeriodEnd != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E40 != null || row.E50 != null || row.E55 != null || row.E70 != null) && row.PeriodStart == null)
				{
					row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.");
				}
				if ((row.PeriodStart != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E40 != null || row.E50 != null || row.E55 != null || row.E70 != null) && row.PeriodEnd == null)
				{
					// 2005	15	15	Vpisan podatek vrstice je, a datum manjka
					row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.");
				}

				// Example: E60 = 40 and E70 = 50 flags E70, while E70 = 40 passes.
				if (dod.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski
					&& NullToZero(row.E70) > NullToZero(row.E60))
				{
					// 2005	64	4. člen_8/1/k	Znesek koriščenja davčne olajšave v tekočem davč. obdobju iz prejšnjih DO v vrst. 8 se lahko največ izkoristi v skladu z drugim odstavkom 4. člena ZDDO-2	00
					row.AddPropertyError("E70", "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8");
				}

				// Lifted comparisons on null return false, so empty cells pass. E40 and E50 are
				// not checked for negatives.
				if (row.E10 < 0)
				{
					row.AddPropertyError("E10", "Podatek ne sme biti negativen");
				}
				if (row.E20 < 0)
				{
					row.AddPropertyError("E20", "Podatek ne sme biti negativen");
				}
				if (row.E30 < 0)
				{
					row.AddPropertyError("E30", "Podatek ne sme biti negativen");
				}
				if (row.E55 < 0)
				{
					row.AddPropertyError("E55", "Podatek ne sme biti negativen");
				}
				if (row.E60 < 0)
				{
					row.AddPropertyError("E60", "Podatek ne sme biti negativen");
				}
				if (row.E70 < 0)
				{
					row.AddPropertyError("E70", "Podatek ne sme biti negativen");
				}
				if (row.E80 < 0)
				{
					row.AddPropertyError("E80", "Podatek ne sme biti negativen");
				}
			}

			// Example: E850 = 30 and E843 = 20 require E70Sum = 50. dod.Att07a is the same object
			// as control.
			if (dod.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski
				&& NullToZero(control.E70Sum) != NullToZero(dod.E850) + NullToZero(dod.E843))
			{
				dod.Att07a.AddPropertyError("E70Sum", "Skupni znesek koriščenja davčne olajšave (kolona 9) mora biti enak znesku v vrstici 15.6 na osnovnem obrazcu.");
			}
		}
	}
}
