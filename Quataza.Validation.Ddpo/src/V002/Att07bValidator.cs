/*
 * Validates the Att07b table of the DOD_DDPO form. It checks the chosen ReliefType against the
 * maximum regional relief for the taxpayer's region, requires certain period-row cells to stay
 * empty, and matches the E70Sum total to E846 on the main form. It then checks each period row
 * from N7 through N. The region comes from ValidationExtraData.CommunityCode through
 * CommunityLoader, and the maximum relief comes from RegionReliefLoader for the year of the form's
 * PeriodEnd. Every finding is recorded as an error on the table, a row or the metadata, and no
 * check returns early.
 */
using Quataza.Classes.Ddpo.V002;
using Quataza.Common.Interfaces;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Common;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V002
{
	internal class Att07bValidator : Validator
	{
		/// <summary>
		/// Message shared by every must-be-empty cell check below.
		/// </summary>
		private const string _mustBeNull = "Polje mora biti prazno.";
		public override void ValidateInternal()
		{
			Root root = (Root)this.Root;
			Att07b tablicaBa = root.Envelope.Body.DOD_DDPO.Att07b;

			string regionCode;
			DOD_DDPO osnovniObrazec = root.Envelope.Body.DOD_DDPO;

			// A missing community code is reported on both the table and the metadata, and the
			// regional relief check is skipped, while all later checks still run.
			if (string.IsNullOrEmpty(ValidationExtraData.CommunityCode))
			{
				tablicaBa.AddObjectError("Ni podatka o občini zavezanca, preverjanje regije ni možno", WarningForBackEndAndErrorForOther);
				root.MetaData.AddPropertyError("CommunityCode", "Določite občino zavezanca", WarningForBackEndAndErrorForOther);
				regionCode = "00";
			}
			else
			{
				// An unknown community code gets the same two-sided report and also skips the
				// regional relief check.
				if (CommunityLoader.GetCommunityByCode(ValidationExtraData.CommunityCode) == null)
				{
					tablicaBa.AddObjectError("Občine zavezanca ni v šifrantu, preverjanje regije ni možno", WarningForBackEndAndErrorForOther);
					root.MetaData.AddPropertyError("CommunityCode", "Občine zavezanca ni v šifrantu", WarningForBackEndAndErrorForOther);
				}
				else
				{
					regionCode = CommunityLoader.GetCommunityByCode(ValidationExtraData.CommunityCode).RegionCode;
					// preverjanje maksimalne regijske olajšave
					decimal maxReliefType = RegionReliefLoader.GetRegionReliefByYearCode(osnovniObrazec.PeriodEnd.Value.Year, regionCode);
					if (maxReliefType == 0)
					{
						tablicaBa.AddPropertyError("ReliefType", $"Za regijo {regionCode} regijska olajšava ni dovoljena"
							, WarningForBackEndAndErrorForOther);
					}
					if (maxReliefType == 10 && tablicaBa.ReliefType == Att07b.ReliefTypeEnum.Relief20)
					{
						tablicaBa.AddPropertyError("ReliefType", $"Za regijo {regionCode} je dovoljena le 10% regijska olajšava"
							, WarningForBackEndAndErrorForOther);
					}
					// Choosing the smaller relief where 20 is allowed is only a non-critical
					// finding, unlike the two cases above.
					if (maxReliefType == 20 && tablicaBa.ReliefType == Att07b.ReliefTypeEnum.Relief10)
					{
						tablicaBa.AddPropertyError("ReliefType", $"Za regijo {regionCode} je dovoljena 20% regijska olajšava"
							, ErrorType.NonCritical);
					}

				}
			}

			// Cells that must stay empty are E10 in rows N7 to N1, E20 in row N, E30 in rows N7 to
			// N4 and in N, and E40 in N; E30 in rows N3 to N1 may hold values.
			if (tablicaBa.N7.E10 != null) { tablicaBa.N7.AddPropertyError("E10", _mustBeNull); }
			if (tablicaBa.N6.E10 != null) { tablicaBa.N6.AddPropertyError("E10", _mustBeNull); }
			if (tablicaBa.N5.E10 != null) { tablicaBa.N5.AddPropertyError("E10", _mustBeNull); }
			if (tablicaBa.N4.E10 != null) { tablicaBa.N4.AddPropertyError("E10", _mustBeNull); }
			if (tablicaBa.N3.E10 != null) { tablicaBa.N3.AddPropertyError("E10", _mustBeNull); }
			if (tablicaBa.N2.E10 != null) { tablicaBa.N2.AddPropertyError("E10", _mustBeNull); }
			if (tablicaBa.N1.E10 != null) { tablicaBa.N1.AddPropertyError("E10", _mustBeNull); }
			if (tablicaBa.N.E20 != null) { tablicaBa.N.AddPropertyError("E20", _mustBeNull); }
			if (tablicaBa.N7.E30 != null) { tablicaBa.N7.AddPropertyError("E30", _mustBeNull); }
			if (tablicaBa.N6.E30 != null) { tablicaBa.N6.AddPropertyError("E30", _mustBeNull); }
			if (tablicaBa.N5.E30 != null) { tablicaBa.N5.AddPropertyError("E30", _mustBeNull); }
			if (tablicaBa.N4.E30 != null) { tablicaBa.N4.AddPropertyError("E30", _mustBeNull); }
			//8/2015 sprememba v vrstici N3 lahko podatki vpisani
			if (tablicaBa.N.E30 != null) { tablicaBa.N.AddPropertyError("E30", _mustBeNull); }
			if (tablicaBa.N.E40 != null) { tablicaBa.N.AddPropertyError("E40", _mustBeNull); }

			// Nulls count as zero, so an empty E70Sum matches an empty or zero E846; for example,
			// E70Sum 120 against E846 100 raises an error on E70Sum.
			if (NullToZero(tablicaBa.E70Sum) != NullToZero(osnovniObrazec.E846))
			{
				osnovniObrazec.Att07b.AddPropertyError("E70Sum", "Skupni znesek koriščenja davčne olajšave (kolona 9) mora biti enak polju 15.7 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);
			}

			// The array order matters: the loop below compares each row with the one before it in
			// this array, and the helper receives the rows in this same order.
			INPeriodRow[] periodRows = new INPeriodRow[] { tablicaBa.N7, tablicaBa.N6, tablicaBa.N5, tablicaBa.N4, tablicaBa.N3, tablicaBa.N2, tablicaBa.N1, tablicaBa.N };

			NPeriodValidationHelper.ValidatePeriods(periodRows, WarningForBackEndAndErrorForOther, tablicaBa, 72, 2006, osnovniObrazec.PeriodEnd);

			for (int index = 0; index < periodRows.Length; index++)
			{
				Att07b.PeriodAtt07bData n = (Att07b.PeriodAtt07bData)periodRows[index];

				// Example: if N6 (index 1) has E70 50 and N7 before it has E80 100, N6 gets an
				// error; a null or zero E80 in the previous row allows any E70.
				if (index > 0)
				{
					Att07b.PeriodAtt07bData n_1 = (Att07b.PeriodAtt07bData)periodRows[index - 1];

					if (NullToZero(n_1.E80) > 0 && NullToZero(n.E70) > 0)
					{
						n.AddPropertyError("E70", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.", WarningForBackEndAndErrorForOther);
					}
				}

				// Prazno
				if (n.PeriodEnd != null || n.E10 != null || n.E20 != null || n.E30 != null || n.E40 != null || n.E50 != null || n.E55 != null || n.E70 != null)
				{
					if (n.PeriodStart == null)
					{
						n.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
					}
				}
				// The mirror check: anything else in the row, including PeriodStart, requires
				// PeriodEnd, so a row with only one date gets an error for the other.
				if (n.PeriodStart != null || n.E10 != null || n.E20 != null || n.E30 != null || n.E40 != null || n.E50 != null || n.E55 != null || n.E70 != null)
				{
					if (n.PeriodEnd == null)
					{
						n.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
					}
				}

				// Nulls count as zero here, so E70 of 5 with an empty E60 is reported.
				if (NullToZero(n.E70) > NullToZero(n.E60))
				{
					n.AddPropertyError("E70", "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8", WarningForBackEndAndErrorForOther);
				}

				// Only E10, E20, E30, E55, E60, E70 and E80 are checked for negative values; E40
				// and E50 are not, and a null value never triggers the check.
				if (n.E10 < 0 && n.E10 != null)
				{
					n.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
				if (n.E20 < 0 && n.E20 != null)
				{
					n.AddPropertyError("E20", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
				if (n.E30 < 0 && n.E30 != null)
				{
					n.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
				if (n.E55 < 0 && n.E55 != null)
				{
					n.AddPropertyError("E55", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
				if (n.E60 < 0 && n.E60 != null)
				{
					n.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
				if (n.E70 < 0 && n.E70 != null)
				{
					n.AddPropertyError("E70", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
				if (n.E80 < 0 && n.E80 != null)
				{
					n.AddPropertyError("E80", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
			}
		}
	}
}
