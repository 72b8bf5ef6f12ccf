/*
 * Checks attachment 10 against the return and against itself, and adds field-level errors or
 * warnings to table A, table B and its year rows. Table A checks compare the relief with the
 * smaller of two entered limits and tie it to E740. Table B checks tie E50Sum to E745 and cap it
 * at 0.5% of E130. They also restrict which year rows may be filled by the return's end year.
 * Per-row checks then run over N3 to N, oldest first, with each row compared to the one before it.
 */
using Quataza.Classes.Ddd.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddd.V007
{
	internal class Att10Validator : Validator
	{
		public override void ValidateInternal()
		{
			var dr = (Root) Root;
			var att10 = dr.Envelope.Body.DDD_DDD.Att10;
			var dddData = dr.Envelope.Body.DDD_DDD;

			// Holds several different limits in turn: first the row A minimum, then the row C
			// minimum, then the column-2 sum, and finally the 0.5% cap.
			decimal correctE40Comparison = 0;

			decimal differnce = 0;

			//validacije!!!

			#region tabela A

			if (NullToZero(dddData.E740) > 0)
			{
				// Only warns when both cells are null and E740 is positive.
				if (att10.TableA.E10 == null && att10.TableA.CheckE10 == null)
				{
					att10.TableA.AddPropertyError("E10", "Če je 15.10 obračuna večje od 0, mora biti izpolnjena vrstica A tabele A", WarningForBackEndAndErrorForOther);
				}
			}
			// The allowed relief is the smaller of E10 and CheckE10. For example, with E10 = 500
			// and CheckE10 = 300 the limit is 300, so a ReliefE10 of 400 is reported.
			if (NullToZero(att10.TableA.E10) < NullToZero(att10.TableA.CheckE10))
			{
				correctE40Comparison = NullToZero(att10.TableA.E10);
			}
			else
			{
				correctE40Comparison = NullToZero(att10.TableA.CheckE10);
			}
			if (correctE40Comparison < NullToZero(att10.TableA.ReliefE10))
			{
				att10.TableA.AddPropertyError("ReliefE10", "Vrstica A v tabeli A - znesek v koloni 4 ne sme biti večji od manjšega od zneskov iz kolon 2 in 3.", WarningForBackEndAndErrorForOther);
			}
			if (NullToZero(dddData.E740) != NullToZero(att10.TableA.ReliefE10))
			{
				att10.TableA.AddPropertyError("ReliefE10", "15.10 obračuna mora biti enako koloni 4 vrstice A v tabeli A", WarningForBackEndAndErrorForOther);
			}

			//E30//C -  01.01.2009 - DO - znesek honorarjev, pridobljenih na podlagi avtorskih pogodb, izključene iz plačila dohodnine in preostanek odhodkov obdobja, kot izhajajo iz vrstice C Priloge 4

			if (NullToZero(att10.TableA.E30) < NullToZero(att10.TableA.CheckE30))
			{
				correctE40Comparison = NullToZero(att10.TableA.E30);
			}
			else
			{
				correctE40Comparison = NullToZero(att10.TableA.CheckE30);
			}
			// Same minimum rule for row C: E750 may not exceed the smaller of E30 and CheckE30.
			if (correctE40Comparison < NullToZero(dddData.E750))
			{
				att10.TableA.AddPropertyError("E30", "15.12 obračuna ne sme biti večje od manjšega od zneskov iz stolpcev 2 in 3 vrstice C", WarningForBackEndAndErrorForOther);
			}

			//comparison

			correctE40Comparison = NullToZero(att10.TableA.E10) + NullToZero(att10.TableA.E20) + NullToZero(att10.TableA.E30);

			// Only a warning: the column-2 payments E10 + E20 + E30 are compared with E310.
			if (correctE40Comparison > NullToZero(dddData.E310))
			{
				att10.TableA.AddPropertyError("E10", "Znesek izplačil za donacije v davčnem obdobju (vsota podatkov v koloni 2 tabele A) praviloma ne more presegati zneska nepriznanih odhodkov za donacije v zap. 6.16.", ErrorType.NonCritical);
			}

			#endregion

			#region tabela B

			#region N

			//date validation

			if (att10.TableB.N.PeriodStart != null && att10.TableB.N.PeriodEnd != null)
			{
				// Both dates of row N must equal the return's period, and are checked only when
				// both are filled.
				if (att10.TableB.N.PeriodStart != dddData.PeriodStart || att10.TableB.N.PeriodEnd != dddData.PeriodEnd)
				{
					att10.TableB.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);
				}
			}

			//rocna validacija

			if (att10.TableB.N.E20 != null)
			{
				// This is a hard error whatever the mode, so N.E20 must stay null.
				att10.TableB.N.AddPropertyError("E20", "Polje mora biti prazno.", ErrorType.Critical);
			}

			#endregion

			if (NullToZero(dddData.E745) > 0)
			{
				// Table B counts as empty only when all eight period dates are null. Amounts alone
				// do not make it filled.
				if (att10.TableB.N3.PeriodStart == null && att10.TableB.N3.PeriodEnd == null && att10.TableB.N2.PeriodStart == null && att10.TableB.N2.PeriodEnd == null && att10.TableB.N1.PeriodStart == null && att10.TableB.N1.PeriodEnd == null && att10.TableB.N.PeriodStart == null && att10.TableB.N.PeriodEnd == null)
				{
					att10.TableB.AddObjectError("Če je 15.11 obračuna večje od 0, mora biti izpolnjena tabela B priloge 10", WarningForBackEndAndErrorForOther);
				}
			}
			if (NullToZero(dddData.E745) != NullToZero(att10.TableB.E50Sum))
			{
				att10.TableB.AddPropertyError("E50Sum", "Znesek v 15.11 obračuna mora biti enak skupaj koriščenju dav. olajšave (kolona 6) tabele B v prilogi 10", WarningForBackEndAndErrorForOther);
			}

			// These year checks allow the rows step by step. Before 2007 no row may be filled. In
			// 2007 only N may be filled, in 2008 N1 and N, and in 2009 N2, N1 and N. From 2010 on,
			// all four rows may be filled.
			if (dddData.PeriodEnd.Value.Year < 2007)
			{
				if (att10.TableB.N3.PeriodStart != null || att10.TableB.N3.PeriodEnd != null || att10.TableB.N2.PeriodStart != null || att10.TableB.N2.PeriodEnd != null || att10.TableB.N1.PeriodStart != null || att10.TableB.N1.PeriodEnd != null || att10.TableB.N.PeriodStart != null || att10.TableB.N.PeriodEnd != null)
				{
					att10.TableB.AddObjectError("Tabela B priloge 10 se lahko izpolnjuje le, če je davčno obdobje DO od leta 2007 dalje", WarningForBackEndAndErrorForOther);
				}
			}
			if (dddData.PeriodEnd.Value.Year == 2007)
			{
				if (att10.TableB.N3.PeriodStart != null || att10.TableB.N3.PeriodEnd != null || att10.TableB.N2.PeriodStart != null || att10.TableB.N2.PeriodEnd != null || att10.TableB.N1.PeriodStart != null || att10.TableB.N1.PeriodEnd != null)
				{
					att10.TableB.AddObjectError("Za leto 2007 je lahko izpolnjena le vrstica n", WarningForBackEndAndErrorForOther);
				}
			}
			if (dddData.PeriodEnd.Value.Year == 2008)
			{
				if (att10.TableB.N3.PeriodStart != null || att10.TableB.N3.PeriodEnd != null || att10.TableB.N2.PeriodStart != null || att10.TableB.N2.PeriodEnd != null)
				{
					att10.TableB.AddObjectError("Za leto 2008 sta lahko izpolnjeni le vrstici n-1 in n", WarningForBackEndAndErrorForOther);
				}
			}
			if (dddData.PeriodEnd.Value.Year == 2009)
			{
				if (att10.TableB.N3.PeriodStart != null || att10.TableB.N3.PeriodEnd != null)
				{
					att10.TableB.AddObjectError("Za leto 2009 so lahko izpolnjene le vrstice n-2, n-1 in n", WarningForBackEndAndErrorForOther);
				}
			}
			// The 0.5% cap is rounded with EURRoundUp. For example, E130 = 100000 gives 500, and
			// an E50Sum of 500.01 is reported.
			correctE40Comparison = ((NullToZero(dddData.E130) * (decimal)(0.5)) / 100);
			correctE40Comparison = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(correctE40Comparison);

			if (NullToZero(att10.TableB.E50Sum) > correctE40Comparison)
			{
				att10.TableB.AddPropertyError("E50Sum", "Skupaj možna olajšava (kolona 6) tabele B ne sme biti večja od 0,5% vrstice 4 obračuna", WarningForBackEndAndErrorForOther);
			}

			differnce = NullToZero(att10.TableB.E50Sum) + NullToZero(att10.TableA.ReliefE10);
			differnce = CurrencyHelper.EURRoundUp(differnce);
			if (differnce > correctE40Comparison)
			{
				att10.TableB.AddPropertyError("E50Sum", "Davčna olajšava se lahko koristi največ v višini, ki je 0,5 % od podatka v Polju 4 obračuna(Davčno priznani prihodki)", WarningForBackEndAndErrorForOther);
			}

			#region Validira tabelo B

			// Period validation
			INPeriodRow[] periodRows = new INPeriodRow[] {
				att10.TableB.N3,
				att10.TableB.N2,
				att10.TableB.N1,
				att10.TableB.N
			};

			NPeriodValidationHelper.ValidatePeriods(
				periodRows,
				WarningForBackEndAndErrorForOther,
				att10,
				99999,
				2007,
				dddData.PeriodEnd
			);

			for (int i = 0; i < periodRows.Length; i++)
			{
				var currentRow = (Att10.TableBData.PeriodAtt10Data)periodRows[i];
				// A row counts as used when it has an end date, a non-zero E10, or any non-null
				// E20, E30 or E50. A zero E10 alone does not require a start date.
				if (currentRow.PeriodEnd != null || NullToZero(currentRow.E10) != 0 || currentRow.E20 != null || currentRow.E30 != null || currentRow.E50 != null)
				{
					if (currentRow.PeriodStart == null)
					{
						currentRow.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
					}
				}
				if (currentRow.PeriodStart != null || NullToZero(currentRow.E10) != 0 || currentRow.E20 != null || currentRow.E30 != null || currentRow.E50 != null)
				{
					if (currentRow.PeriodEnd == null)
					{
						currentRow.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
					}
				}

				if (i > 0)
				{
					var previousRow = (Att10.TableBData.PeriodAtt10Data)periodRows[i - 1];
					
					// Warns when the older row still has an unused remainder (E60 > 0) but the
					// newer row already draws relief. For example, if N2.E60 = 50 and N1.E50 = 20,
					// N1 gets the warning.
					if (NullToZero(previousRow.E60) > 0 && NullToZero(currentRow.E50) > 0)
					{
						currentRow.AddPropertyError("E50", "Priporočljivo je najprej črpati najstarejšo neizkoriščeno olajšavo.", ErrorType.NonCritical);
					}
				}

				// Relief used (E50) may not exceed the row's floored total E40, which keeps E60
				// from going negative.
				if (NullToZero(currentRow.E50) > NullToZero(currentRow.E40))
				{
					currentRow.AddPropertyError("E50", "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5", WarningForBackEndAndErrorForOther);
				}
				if (NullToZero(currentRow.E10) < 0)
				{
					currentRow.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
				if (NullToZero(currentRow.E30) < 0)
				{
					currentRow.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
				if (NullToZero(currentRow.E40) < 0)
				{
					currentRow.AddPropertyError("E40", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
				if (NullToZero(currentRow.E50) < 0)
				{
					currentRow.AddPropertyError("E50", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
				if (NullToZero(currentRow.E60) < 0)
				{
					currentRow.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
			}

			#endregion

			#endregion
		}
	}
}
