/*
 * Checks attachment 9 against the main form fields and within itself, and records each problem as
 * a property or object error on the table objects instead of stopping. Table A's rows A and C must
 * be present when the linked form amounts are positive, and they are capped by the smaller of
 * their columns 2 and 3 and by a column 2 total. Table B is checked against the form period and
 * the form amounts, and against a limit of 0.5% of E170; the five period rows are then passed to
 * the shared period helper and checked one by one in a loop. The local sum is reused and
 * overwritten across several independent checks.
 */
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.Validation.Ddpo.V006
{
	class Att09Validator : Validator
	{
		public override void ValidateInternal()
		{
			var root = (Quataza.Classes.Ddpo.V006.Root)this.Root;
			var att09 = root.Envelope.Body.DOD_DDPO.Att09;
			var ddpo = root.Envelope.Body.DOD_DDPO;

			decimal sum = 0;

			// NullToZero turns a null E900 into zero, so a null or negative E900 skips the
			// presence check, and either E10 or CheckE10 alone is enough.
			if (NullToZero(ddpo.E900) > 0)
			{
				if (att09.TableA.E10.HasValue == false && att09.TableA.CheckE10.HasValue == false)
					att09.TableA.AddPropertyError("E10", "Če je 15.13 obračuna večje od 0, mora biti izpolnjena vrstica A preglednice A", WarningForBackEndAndErrorForOther);
			}
			// This runs even when E900 is zero or null, so ReliefE10 must then also be null or
			// zero.
			if (NullToZero(ddpo.E900) != NullToZero(att09.TableA.ReliefE10))
				att09.TableA.AddPropertyError("ReliefE10", "Znesek v 15.13 obračuna mora biti enak znesku v stolpcu 4 točke A, preglednice A, priloge 9", WarningForBackEndAndErrorForOther);

			// The sum becomes the smaller of columns 2 and 3 of row A, with nulls as zero; for
			// example, E10 = 1000 and CheckE10 = 600 give 600, so a ReliefE10 of 700 is reported.
			if (NullToZero(att09.TableA.E10) < NullToZero(att09.TableA.CheckE10))
				sum = NullToZero(att09.TableA.E10);
			else
				sum = NullToZero(att09.TableA.CheckE10);

			if (sum < NullToZero(att09.TableA.ReliefE10))
				att09.TableA.AddPropertyError("ReliefE10", "Koriščenje olajšave v vrstici A (15.13 obračuna) ne sme biti večje od manjšega od zneskov iz stolpcev 2 in 3", WarningForBackEndAndErrorForOther);

			// Only column 2 (E20) may be filled in row B, and that value must also match column 2
			// of table B's row N.
			if (att09.TableA.CheckE20 != null)
				att09.TableA.AddPropertyError("CheckE20", "Kolona 3 v vrstici B preglednice A mora biti prazna", WarningForBackEndAndErrorForOther);
			if (att09.TableA.ReliefE20 != null)
				att09.TableA.AddPropertyError("ReliefE20", "Kolona 4 v vrstici B preglednice A mora biti prazna", WarningForBackEndAndErrorForOther);

			if (NullToZero(ddpo.E910) > 0)
			{
				if (att09.TableA.E30.HasValue == false && att09.TableA.CheckE30.HasValue == false)
					att09.TableA.AddPropertyError("E30", "Če je 15.15 obračuna večje od 0, mora biti izpolnjena vrstica C preglednice A", WarningForBackEndAndErrorForOther);
			}

			// This uses the same smaller-of-two rule as row A, but the limit is compared with the
			// form field E910 itself, and the error is attached to both columns.
			if (NullToZero(att09.TableA.E30) < NullToZero(att09.TableA.CheckE30))
				sum = NullToZero(att09.TableA.E30);
			else
				sum = NullToZero(att09.TableA.CheckE30);

			if (sum < NullToZero(ddpo.E910))
			{
				att09.TableA.AddPropertyError("E30", "Znesek polja 15.15 obračuna ne sme biti večji od nižjega od zneskov iz stolpcev 2 in 3 preglednice A, točka C", WarningForBackEndAndErrorForOther);
				att09.TableA.AddPropertyError("CheckE30", "Znesek polja 15.15 obračuna ne sme biti večji od nižjega od zneskov iz stolpcev 2 in 3 preglednice A, točka C", WarningForBackEndAndErrorForOther);
			}

			// The sum is reset here to the column 2 total of rows A, B and C; for example, 100 +
			// 200 + 300 = 600 against an E430 of 500 is reported on E10.
			sum = NullToZero(att09.TableA.E10) + NullToZero(att09.TableA.E20) + NullToZero(att09.TableA.E30);
			if (sum > NullToZero(ddpo.E430))
				att09.TableA.AddPropertyError("E10", "Vsota podatkov v koloni 2 preglednice A ne sme biti večja od 6.20 na osnovnem obračunu", WarningForBackEndAndErrorForOther);

			// This only compares when both dates of row N are present; a row missing a date is
			// reported by the per-row loop below.
			if (att09.TableB.N.PeriodStart != null && att09.TableB.N.PeriodEnd != null && (att09.TableB.N.PeriodStart != ddpo.PeriodStart || att09.TableB.N.PeriodEnd != ddpo.PeriodEnd))
				att09.TableB.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);

			// Table B must be entirely empty when the form period ends before 2007; only the dates
			// and E10, E20, E30 and E50 of each row are tested, not E40 or E60.
			if (ddpo.PeriodEnd.Value.Year < 2007)
			{
				//preglednica se sme izpolnjevati le od leta 2007
				if (att09.TableB.N4.PeriodStart == null &&
					att09.TableB.N4.PeriodEnd == null &&
					att09.TableB.N4.E10 == null &&
					att09.TableB.N4.E20 == null &&
					att09.TableB.N4.E30 == null &&
					att09.TableB.N4.E50 == null &&

					att09.TableB.N3.PeriodStart == null &&
					att09.TableB.N3.PeriodEnd == null &&
					att09.TableB.N3.E10 == null &&
					att09.TableB.N3.E20 == null &&
					att09.TableB.N3.E30 == null &&
					att09.TableB.N3.E50 == null &&

					att09.TableB.N2.PeriodStart == null &&
					att09.TableB.N2.PeriodEnd == null &&
					att09.TableB.N2.E10 == null &&
					att09.TableB.N2.E20 == null &&
					att09.TableB.N2.E30 == null &&
					att09.TableB.N2.E50 == null &&

					att09.TableB.N1.PeriodStart == null &&
					att09.TableB.N1.PeriodEnd == null &&
					att09.TableB.N1.E10 == null &&
					att09.TableB.N1.E20 == null &&
					att09.TableB.N1.E30 == null &&
					att09.TableB.N1.E50 == null &&

					att09.TableB.N.PeriodStart == null &&
					att09.TableB.N.PeriodEnd == null &&
					att09.TableB.N.E10 == null &&
					att09.TableB.N.E20 == null &&
					att09.TableB.N.E30 == null &&
					att09.TableB.N.E50 == null)
				{
				}
				else
				{
					att09.TableB.AddObjectError("Preglednica B priloge 9 se lahko izpolnjuje le za obračune z zaključkom obdobja od leta 2007 dalje", WarningForBackEndAndErrorForOther);
				}
			}

			// Only the period dates count as filled here, so rows holding amounts without dates
			// still trigger this error.
			if (NullToZero(ddpo.E903) > 0)
			{
				if (att09.TableB.N4.PeriodStart == null &&
					att09.TableB.N4.PeriodEnd == null &&
					att09.TableB.N3.PeriodStart == null &&
					att09.TableB.N3.PeriodEnd == null &&
					att09.TableB.N2.PeriodStart == null &&
					att09.TableB.N2.PeriodEnd == null &&
					att09.TableB.N1.PeriodStart == null &&
					att09.TableB.N1.PeriodEnd == null &&
					att09.TableB.N.PeriodStart == null &&
					att09.TableB.N.PeriodEnd == null
					)
				{
					att09.TableB.AddObjectError("Če je 15.14 obračuna večje od 0, mora biti izpolnjena preglednica B priloge 9", WarningForBackEndAndErrorForOther);
				}
			}

			// The equality holds in both directions, so a zero or null E903 requires E50Sum to be
			// empty or zero.
			if (NullToZero(ddpo.E903) != NullToZero(att09.TableB.E50Sum))
				att09.TableB.AddPropertyError("E50Sum", "Znesek v 15.14 obračuna mora biti enak skupaj koriščenju dav. olajšave (kolona 6) preglednice B v prilogi 9", WarningForBackEndAndErrorForOther);

			if (NullToZero(att09.TableB.N.E10) != NullToZero(att09.TableA.E20))
				att09.TableB.N.AddPropertyError("E10", "Stolpec 2, vrstica n preglednice B mora biti enako stolpcu 2 vrstice B v tabeli A", WarningForBackEndAndErrorForOther);

			// The limit is zero for a negative E170; otherwise it is 0.5% of E170 passed through
			// CurrencyHelper.EURRoundUp, for example E170 = 10001 gives 50.005 before rounding.
			decimal taxbase;

			if (NullToZero(ddpo.E170) < 0)
			{
				taxbase = 0;
			}
			else
			{
				taxbase = NullToZero(ddpo.E170) * 0.5m / 100;
				taxbase = CurrencyHelper.EURRoundUp(taxbase);
			}

			if (NullToZero(att09.TableB.E50Sum) > taxbase)
				att09.TableB.AddPropertyError("E50Sum", "Skupaj koriščenje olajšave (kolona 6) preglednice B ne sme biti večja od 0,5% vrstice 4 obračuna", WarningForBackEndAndErrorForOther);

			if (NullToZero(att09.TableB.E50Sum) != NullToZero(ddpo.E903))
				att09.TableB.AddPropertyError("E50Sum", "Skupaj koriščenje olajšave (kolona 6) preglednice B mora biti enako 15.14 obračuna", WarningForBackEndAndErrorForOther);

			// The combined cap can fail even when each part passes on its own; for example, with a
			// limit of 50, an E50Sum of 30 plus a ReliefE10 of 25 gives 55, which is reported.
			var reliefsum = NullToZero(att09.TableB.E50Sum) + NullToZero(att09.TableA.ReliefE10);

			if (reliefsum > taxbase)
				att09.TableB.AddPropertyError("E50Sum", "Vsota skupaj koriščenja olajšave (kolona 6) preglednice B in stolpca 4 vrstice A v preglednici A ne sme biti večja od 0,5% vrstice 4 obračuna", WarningForBackEndAndErrorForOther);

			// The rows are ordered from oldest (N4) to current (N); the loop below relies on this
			// order when it compares each row with the one before it.
			Quataza.Common.Interfaces.INPeriodRow[] rows = new Quataza.Common.Interfaces.INPeriodRow[] {
				att09.TableB.N4,
				att09.TableB.N3,
				att09.TableB.N2,
				att09.TableB.N1,
				att09.TableB.N
			};

			Quataza.Classes.Common.NPeriodValidationHelper.ValidatePeriods(rows, WarningForBackEndAndErrorForOther, att09, 48, 2007, ddpo.PeriodEnd);

			for (int i = 0; i < rows.Length; i++)
			{
				var row = (Att09.TableBData.PeriodAtt09Data)rows[i];

				// A row's own end date may not fall before 2007, whatever the form period is.
				if (row.PeriodEnd != null && row.PeriodEnd.Value.Year < 2007)
					row.AddPropertyError("PeriodEnd", "Za obdobja pred 2007 vnos ni dovoljen", WarningForBackEndAndErrorForOther);

				// Any of the end date or E10 to E50 requires a start date; E40 and E60 alone do
				// not.
				if ((row.PeriodEnd != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E50 != null) && row.PeriodStart == null)
					row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);

				if ((row.PeriodStart != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E50 != null) && row.PeriodEnd == null)
					row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);

				// N4 has no older row and is skipped; if the older row still shows a positive E60
				// while this row uses relief in E50, only a NonCritical hint is added.
				if (i > 0)
				{
					var prevRow = (Att09.TableBData.PeriodAtt09Data)rows[i - 1];

					if (NullToZero(prevRow.E60) > 0 && NullToZero(row.E50) > 0)
						row.AddPropertyError("E50", "Priporočljivo je, da se najprej koristi najstarejša olajšava", ErrorType.NonCritical);
				}

				// For example, E40 = 100 and E50 = 120 is reported on E50.
				if (NullToZero(row.E50) > NullToZero(row.E40))
					row.AddPropertyError("E50", "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5", WarningForBackEndAndErrorForOther);

				// Non-negativity is checked for E10, E40, E50 and E60; E20 and E30 are not checked
				// in this loop.
				if (NullToZero(row.E10) < 0)
					row.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

				if (NullToZero(row.E40) < 0)
					row.AddPropertyError("E40", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

				if (NullToZero(row.E50) < 0)
					row.AddPropertyError("E50", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);

				if (NullToZero(row.E60) < 0)
					row.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
			}
		}
	}
}
