/*
 * Checks and fills in attachments 10, 11 and 12 of the return, all reached through
 * Root.Envelope.Body.DDD_DDD. The validators only attach errors and warnings to the data objects,
 * with AddPropertyError or AddObjectError, and change no values. The calculators write derived
 * totals back into the same object tree. Most rules branch on VrstaOdhodkov: the R branch reads
 * figures from Att01d, and every other value reads from Att01n. Att11Validator compares the main
 * form against E100Sum, which Att11Calculator writes, so its check depends on that calculation
 * having run.
 */
namespace Quataza.Validation.Ddd.V008
{
	using System;
	using System.Collections;
	using Quataza.Classes.Ddd.V008;
	using Quataza.Classes.Common;
	using Quataza.Validations.Common;
	using Quataza.Common;
	using Quataza.Common.Helpers;
	using Quataza.Common.Registers;
	using Quataza.Common.Interfaces;

	#region Attachment-Att10-Priloga10
	/// <summary>
	/// Checks donation relief: Table A covers the current period and Table B the rows N3, N2, N1
	/// and N. It compares both tables with the main form figures in Att01d or Att01n.
	/// </summary>
	internal class Att10Validator : Validator
	{
		private const string _mustBeNullNorm = "Olajšavo je možno uveljavljati in koristiti le v davčnem obdobju, za katero se davčna osnova ugotavlja na podlagi dejanskih prihodkov in dejanskih odhodkov.";

		public override void ValidateInternal ()
		{
			Root root = (Root)this.Root;
			DDD_DDD ddd = root.Envelope.Body.DDD_DDD;
			Att10 att10 = root.Envelope.Body.DDD_DDD.Att10;
			Att01d att01d = ddd.Att01d;
			decimal checkVal = 0m;
			if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani)
			{
				if (this.NullToZero (att10.TableA.E10) != 0m)
				{
					ddd.Att10.TableA.AddPropertyError ("E10", Att10Validator._mustBeNullNorm, ErrorType.Critical);
				}
				if (this.NullToZero (att10.TableA.E20) != 0m)
				{
					ddd.Att10.TableA.AddPropertyError ("E20", Att10Validator._mustBeNullNorm, ErrorType.Critical);
				}
				if (this.NullToZero (att10.TableA.CheckE10) != 0m)
				{
					ddd.Att10.TableA.AddPropertyError ("CheckE10", Att10Validator._mustBeNullNorm, ErrorType.Critical);
				}
				if (this.NullToZero (att10.TableA.CheckE30) != 0m)
				{
					ddd.Att10.TableA.AddPropertyError ("CheckE30", Att10Validator._mustBeNullNorm, ErrorType.Critical);
				}
				if (this.NullToZero (att10.TableA.ReliefE10) != 0m)
				{
					ddd.Att10.TableA.AddPropertyError ("ReliefE10", Att10Validator._mustBeNullNorm, ErrorType.Critical);
				}
			}
			if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
			{
				// A positive E740 needs at least one of E10 or CheckE10 entered; an entered zero
				// counts as present here.
				if (this.NullToZero (att01d.E740) > 0m)
				{
					decimal? e10 = att10.TableA.E10;
					if (!e10.HasValue)
					{
						decimal? checkE10 = att10.TableA.CheckE10;
						if (!checkE10.HasValue)
						{
							att10.TableA.AddPropertyError ("E10", "Če je 15.10 obračuna večje od 0, mora biti izpolnjena vrstica A tabele A", ErrorType.Critical);
						}
					}
				}
				// checkVal becomes the smaller of E10 and CheckE10. For example, E10 = 500 and CheckE10
				// = 300 give checkVal = 300, so a ReliefE10 of 400 is flagged.
				if (this.NullToZero (att10.TableA.E10) < this.NullToZero (att10.TableA.CheckE10))
				{
					checkVal = this.NullToZero (att10.TableA.E10);
				}
				else
				{
					checkVal = this.NullToZero (att10.TableA.CheckE10);
				}
				if (checkVal < this.NullToZero (att10.TableA.ReliefE10))
				{
					att10.TableA.AddPropertyError ("ReliefE10", "Vrstica A v tabeli A - znesek v koloni 4 ne sme biti večji od manjšega od zneskov iz kolon 2 in 3.", ErrorType.Critical);
				}
				// Exact equality is required, with null treated as 0, so an empty ReliefE10
				// matches an empty or zero E740.
				if (this.NullToZero (att01d.E740) != this.NullToZero (att10.TableA.ReliefE10))
				{
					att10.TableA.AddPropertyError ("ReliefE10", "15.10 obračuna mora biti enako koloni 4 vrstice A v tabeli A", ErrorType.Critical);
				}
				if (this.NullToZero (att10.TableA.E30) < this.NullToZero (att10.TableA.CheckE30))
				{
					checkVal = this.NullToZero (att10.TableA.E30);
				}
				else
				{
					checkVal = this.NullToZero (att10.TableA.CheckE30);
				}
				if (checkVal < this.NullToZero (att01d.E750))
				{
					att10.TableA.AddPropertyError ("E30", "15.12 obračuna ne sme biti večje od manjšega od zneskov iz stolpcev 2 in 3 vrstice C", ErrorType.Critical);
				}
				// The sum of E10, E20 and E30 above E310 only raises a warning, not an error.
				checkVal = this.NullToZero (att10.TableA.E10) + this.NullToZero (att10.TableA.E20) + this.NullToZero (att10.TableA.E30);
				if (checkVal > this.NullToZero (att01d.E310))
				{
					att10.TableA.AddPropertyError ("E10", "Znesek izplačil za donacije v davčnem obdobju (vsota podatkov v koloni 2 tabele A) praviloma ne more presegati zneska nepriznanih odhodkov za donacije v zap. 6.16.", ErrorType.NonCritical);
				}
			}
			// This fires only when both dates of row N are set; rows with a missing date are
			// reported by the loop further down.
			if (att10.TableB.N.PeriodStart.HasValue && att10.TableB.N.PeriodEnd.HasValue &&
				(att10.TableB.N.PeriodStart != ddd.PeriodStart
				|| att10.TableB.N.PeriodEnd != ddd.PeriodEnd))
			{
				att10.TableB.N.AddPropertyError ("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", ErrorType.Critical);
			}
			// E20 of row N must always be empty, whatever the return type.
			if (att10.TableB.N.E20.HasValue)
			{
				att10.TableB.N.AddPropertyError ("E20", "Polje mora biti prazno.", ErrorType.Critical);
			}
			if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
			{
				if (this.NullToZero (att01d.E745) > 0m)
				{
					// Any single date in any Table B row is enough to count the table as filled.
					if (!(att10.TableB.N3.PeriodStart.HasValue || att10.TableB.N3.PeriodEnd.HasValue ||
						att10.TableB.N2.PeriodStart.HasValue || att10.TableB.N2.PeriodEnd.HasValue ||
						att10.TableB.N1.PeriodStart.HasValue || att10.TableB.N1.PeriodEnd.HasValue ||
						att10.TableB.N.PeriodStart.HasValue || att10.TableB.N.PeriodEnd.HasValue))
					{
						att10.TableB.AddObjectError ("Če je 15.11 obračuna večje od 0, mora biti izpolnjena tabela B priloge 10", ErrorType.Critical);
					}
				}
				if (this.NullToZero (att01d.E745) != this.NullToZero (att10.TableB.E50Sum))
				{
					att10.TableB.AddPropertyError ("E50Sum", "Znesek v 15.11 obračuna mora biti enak skupaj koriščenju dav. olajšave (kolona 6) tabele B v prilogi 10", ErrorType.Critical);
				}
			}
			// The number of Table B rows allowed depends on the year of PeriodEnd. Before 2007
			// none are allowed, in 2007 only N, in 2008 N1 and N, and in 2009 N2, N1 and N. From
			// 2010 on this block adds no row limit.
			if (ddd.PeriodEnd.Value.Year < 2007 && (att10.TableB.N3.PeriodStart.HasValue || att10.TableB.N3.PeriodEnd.HasValue ||
				att10.TableB.N2.PeriodStart.HasValue || att10.TableB.N2.PeriodEnd.HasValue ||
				att10.TableB.N1.PeriodStart.HasValue || att10.TableB.N1.PeriodEnd.HasValue ||
				att10.TableB.N.PeriodStart.HasValue || att10.TableB.N.PeriodEnd.HasValue))
			{
				att10.TableB.AddObjectError ("Tabela B priloge 10 se lahko izpolnjuje le, če je davčno obdobje DO od leta 2007 dalje", ErrorType.Critical);
			}
			if (ddd.PeriodEnd.Value.Year == 2007 && (att10.TableB.N3.PeriodStart.HasValue || att10.TableB.N3.PeriodEnd.HasValue ||
				att10.TableB.N2.PeriodStart.HasValue || att10.TableB.N2.PeriodEnd.HasValue ||
				att10.TableB.N1.PeriodStart.HasValue ||
				att10.TableB.N1.PeriodEnd.HasValue))
			{
				att10.TableB.AddObjectError ("Za leto 2007 je lahko izpolnjena le vrstica n", ErrorType.Critical);
			}
			if (ddd.PeriodEnd.Value.Year == 2008 && (att10.TableB.N3.PeriodStart.HasValue || att10.TableB.N3.PeriodEnd.HasValue ||
				att10.TableB.N2.PeriodStart.HasValue ||
				att10.TableB.N2.PeriodEnd.HasValue))
			{
				att10.TableB.AddObjectError ("Za leto 2008 sta lahko izpolnjeni le vrstici n-1 in n", ErrorType.Critical);
			}
			if (ddd.PeriodEnd.Value.Year == 2009 && (att10.TableB.N3.PeriodStart.HasValue || att10.TableB.N3.PeriodEnd.HasValue))
			{
				att10.TableB.AddObjectError ("Za leto 2009 so lahko izpolnjene le vrstice n-2, n-1 in n", ErrorType.Critical);
			}
			// The relief cap is 0.5 % of E130, taken from Att01d for type R and from Att01n
			// otherwise, then rounded by CurrencyHelper.EURRoundUp. For example, E130 = 200000
			// gives a cap of 1000.
			if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
			{
				checkVal = this.NullToZero (att01d.E130) * 0.5m / 100m;
			}
			else
			{
				checkVal = this.NullToZero (root.Envelope.Body.DDD_DDD.Att01n.E130) * 0.5m / 100m;
			}
			checkVal = CurrencyHelper.EURRoundUp (checkVal);
			if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
			{
				if (this.NullToZero (att10.TableB.E50Sum) > checkVal)
				{
					att10.TableB.AddPropertyError ("E50Sum", "Skupaj možna olajšava (kolona 6) tabele B ne sme biti večja od 0,5% vrstice 4 obračuna", ErrorType.Critical);
				}
				// Table B and Table A relief are also capped together. With a cap of 1000, E50Sum
				// = 700 and ReliefE10 = 400 give 1100 and are flagged, although 700 alone passes
				// the check above.
				decimal reliefSum = this.NullToZero (att10.TableB.E50Sum) + this.NullToZero (att10.TableA.ReliefE10);
				reliefSum = CurrencyHelper.EURRoundUp (reliefSum);
				if (reliefSum > checkVal)
				{
					att10.TableB.AddPropertyError ("E50Sum", "Davčna olajšava se lahko koristi največ v višini, ki je 0,5 % od podatka v Polju 4 obračuna(Davčno priznani prihodki)", ErrorType.Critical);
				}
			}
			else if (this.NullToZero (att10.TableB.N.E10) > 0m)
			{
				att10.TableB.N.AddPropertyError ("E10", "V tekočem obdobju zneska olajšave za donacije ne vpisujete, ker olajšava iz tega naslova ni možna. Davčna osnova se za obdobje obračuna ugotavlja na podlagi dejanskih prihodkov in normiranih odhodkov.", ErrorType.Critical);
			}
			// The rows go from oldest to newest. The loop below relies on this order, because
			// index i - 1 is always the next older row.
			INPeriodRow[] nperiodRows = new INPeriodRow[]
			{
				att10.TableB.N3,
				att10.TableB.N2,
				att10.TableB.N1,
				att10.TableB.N
			};
			// The shared helper receives all four rows together with 99999, 2007 and the return's
			// PeriodEnd, and it adds its findings through the WarningForBackEndAndErrorForOther
			// severity.
			NPeriodValidationHelper.ValidatePeriods (nperiodRows, this.WarningForBackEndAndErrorForOther, att10, 99999, 2007, ddd.PeriodEnd);
			for (int i = 0; i < nperiodRows.Length; i++)
			{
				// The cast expects every row in this array to be a PeriodAtt10Data.
				Att10.TableBData.PeriodAtt10Data periodAtt10Data = (Att10.TableBData.PeriodAtt10Data)nperiodRows[i];
				// A row that holds any value, counting a nonzero E10 or any entered E20, E30 or
				// E50, must have both dates. Each missing date gets its own error.
				if ((periodAtt10Data.PeriodEnd.HasValue || this.NullToZero (periodAtt10Data.E10) != 0m || periodAtt10Data.E20.HasValue || periodAtt10Data.E30.HasValue || periodAtt10Data.E50.HasValue) && !periodAtt10Data.PeriodStart.HasValue)
				{
					periodAtt10Data.AddPropertyError ("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", ErrorType.Critical);
				}
				if ((periodAtt10Data.PeriodStart.HasValue || this.NullToZero (periodAtt10Data.E10) != 0m || periodAtt10Data.E20.HasValue || periodAtt10Data.E30.HasValue || periodAtt10Data.E50.HasValue) && !periodAtt10Data.PeriodEnd.HasValue)
				{
					periodAtt10Data.AddPropertyError ("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", ErrorType.Critical);
				}
				if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
				{
					if (i > 0)
					{
						Att10.TableBData.PeriodAtt10Data previousRow = (Att10.TableBData.PeriodAtt10Data)nperiodRows[i - 1];
						// If the older row still shows a positive E60 while this row claims E50,
						// only a warning is added. For row N3 (i = 0) there is no older row, so no
						// warning is possible.
						if (this.NullToZero (previousRow.E60) > 0m && this.NullToZero (periodAtt10Data.E50) > 0m)
						{
							periodAtt10Data.AddPropertyError ("E50", "Priporočljivo je najprej črpati najstarejšo neizkoriščeno olajšavo.", ErrorType.NonCritical);
						}
					}
					// Under type R, E50 of each row may not exceed E40 of the same row.
					if (this.NullToZero (periodAtt10Data.E50) > this.NullToZero (periodAtt10Data.E40))
					{
						periodAtt10Data.AddPropertyError ("E50", "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5", ErrorType.Critical);
					}
				}
				else if (this.NullToZero (periodAtt10Data.E50) > 0m)
				{
					periodAtt10Data.AddPropertyError ("E50", Att10Validator._mustBeNullNorm, ErrorType.Critical);
				}
				// Negative amounts are errors in each row, independent of the return type.
				if (this.NullToZero (periodAtt10Data.E10) < 0m)
				{
					periodAtt10Data.AddPropertyError ("E10", "Podatek ne sme biti negativen", ErrorType.Critical);
				}
				if (this.NullToZero (periodAtt10Data.E30) < 0m)
				{
					periodAtt10Data.AddPropertyError ("E30", "Podatek ne sme biti negativen", ErrorType.Critical);
				}
				if (this.NullToZero (periodAtt10Data.E40) < 0m)
				{
					periodAtt10Data.AddPropertyError ("E40", "Podatek ne sme biti negativen", ErrorType.Critical);
				}
				if (this.NullToZero (periodAtt10Data.E50) < 0m)
				{
					periodAtt10Data.AddPropertyError ("E50", "Podatek ne sme biti negativen", ErrorType.Critical);
				}
				if (this.NullToZero (periodAtt10Data.E60) < 0m)
				{
					periodAtt10Data.AddPropertyError ("E60", "Podatek ne sme biti negativen", ErrorType.Critical);
				}
			}
		}
	}
	#endregion

	#region Attachment-Att11-Priloga11
	/// <summary>
	/// Computes the foreign tax credit totals for the main country table and for each correction,
	/// writing the results back into Att11.
	/// </summary>
	internal class Att11Calculator : Calculator
	{
		protected override void CalculateInternal ()
		{
			decimal? e90Sum = null;
			decimal? e100Sum = null;
			Root root = (Root)this.Root;
			Att11 att = root.Envelope.Body.DDD_DDD.Att11;
			DDD_DDD ddd = root.Envelope.Body.DDD_DDD;
			Att01d att01d = ddd.Att01d;
			Att01n att01n = ddd.Att01n;
			e90Sum = att.E90Sum;
			e100Sum = att.E100Sum;
			// CalcTable receives the stored sums by ref and the results are copied back. For
			// corrections it never assigns e100Sum, so each stored E100Sum is written back
			// unchanged.
			this.CalcTable (att.CountryList, ref e90Sum, ref e100Sum, ddd, att01d, att01n, false);
			att.E90Sum = e90Sum;
			att.E100Sum = e100Sum;
			foreach (Att11.CorrectionsRowData correctionsRowData in ((IEnumerable)att.Corrections))
			{
				e90Sum = correctionsRowData.E90Sum;
				e100Sum = correctionsRowData.E100Sum;
				this.CalcTable (correctionsRowData.CountryList, ref e90Sum, ref e100Sum, ddd, att01d, att01n, true);
				correctionsRowData.E90Sum = e90Sum;
				correctionsRowData.E100Sum = e100Sum;
			}
		}

		/// <summary>
		/// Fills E70 for each deduction row and E10Sum, E70Sum and E90Sum for each country, then
		/// the table's totals. With correction set, E80Sum is not recalculated and the value
		/// already on the row is used.
		/// </summary>
		private void CalcTable (Att11.CountryTableData countryTableData, ref decimal? e90Sum, ref decimal? e100Sum, DDD_DDD ddd, Att01d dddr, Att01n dddn, bool correction)
		{
			// Running total of E90Sum. It starts at 0 and each E90Sum is always set below, so the
			// lifted addition never yields null.
			decimal? totalCountrySum = new decimal? (0m);
			foreach (Att11.CountryRowData countryRowData in ((IEnumerable)countryTableData))
			{
				decimal? e10Sum = new decimal? (0m);
				decimal? e70Sum = new decimal? (0m);
				foreach (Att11.DeducationRowData deducationRowData in ((IEnumerable)countryRowData.DeducationList))
				{
					// E70 is the smaller of E50 and E60 when E50 is positive, and otherwise the
					// smaller of E30 and E60. For example, E30 = 200, E50 = 0 and E60 = 150 give
					// E70 = 150.
					if (this.NullToZero (deducationRowData.E50) > 0m)
					{
						deducationRowData.E70 = new decimal? (Math.Min (this.NullToZero (deducationRowData.E50), this.NullToZero (deducationRowData.E60)));
					}
					else
					{
						deducationRowData.E70 = new decimal? (Math.Min (this.NullToZero (deducationRowData.E30), this.NullToZero (deducationRowData.E60)));
					}
					// e10Sum and e70Sum start at 0, so the null branches here are never taken and the
					// sums stay plain totals.
					decimal? previousE10Sum = e10Sum;
					decimal? newE10Sum;
					if (previousE10Sum.HasValue)
					{
						newE10Sum = new decimal? (previousE10Sum.GetValueOrDefault () + this.NullToZero (deducationRowData.E10));
					}
					else
					{
						newE10Sum = default(decimal?);
					}
					e10Sum = newE10Sum;
					decimal? previousE70Sum = e70Sum;
					decimal e70 = this.NullToZero (deducationRowData.E70);
					decimal? newE70Sum;
					if (previousE70Sum.HasValue)
					{
						newE70Sum = new decimal? (previousE70Sum.GetValueOrDefault () + e70);
					}
					else
					{
						newE70Sum = default(decimal?);
					}
					e70Sum = newE70Sum;
				}
				countryRowData.E10Sum = e10Sum;
				countryRowData.E70Sum = e70Sum;
				if (!correction)
				{
					// E80Sum is the country's share of E780, in proportion to E10Sum over E130 -
					// E500. For example, E10Sum = 8000, E130 = 100000, E500 = 20000 and E780 =
					// 4000 give 400. The share is 0 when E130 does not exceed E500, which also
					// keeps the divisor positive.
					if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
					{
						if (this.NullToZero (dddr.E130) > this.NullToZero (dddr.E500))
						{
							countryRowData.E80Sum = new decimal? (this.NullToZero (countryRowData.E10Sum) / (this.NullToZero (dddr.E130) - this.NullToZero (dddr.E500)) * this.NullToZero (dddr.E780));
						}
						else
						{
							countryRowData.E80Sum = new decimal? (0m);
						}
					}
					else if (this.NullToZero (dddn.E130) > this.NullToZero (dddn.E500))
					{
						countryRowData.E80Sum = new decimal? (this.NullToZero (countryRowData.E10Sum) / (this.NullToZero (dddn.E130) - this.NullToZero (dddn.E500)) * this.NullToZero (dddn.E780));
					}
					else
					{
						countryRowData.E80Sum = new decimal? (0m);
					}
				}
				// E90Sum is the smaller of E80Sum and E70Sum. Continuing the example, E70Sum = 300
				// gives E90Sum = 300.
				if (this.NullToZero (countryRowData.E80Sum) < this.NullToZero (countryRowData.E70Sum))
				{
					countryRowData.E90Sum = new decimal? (this.NullToZero (countryRowData.E80Sum));
				}
				else
				{
					countryRowData.E90Sum = new decimal? (this.NullToZero (countryRowData.E70Sum));
				}
				decimal? previousTotalCountrySum = totalCountrySum;
				decimal? countryE90Sum = countryRowData.E90Sum;
				decimal? sum;
				if (!(previousTotalCountrySum.HasValue & countryE90Sum.HasValue))
				{
					sum = default(decimal?);
				}
				else
				{
					sum = new decimal? (previousTotalCountrySum.GetValueOrDefault () + countryE90Sum.GetValueOrDefault ());
				}
				decimal? newTotalCountrySum = sum;
				totalCountrySum = newTotalCountrySum;
			}
			e90Sum = totalCountrySum;
			// For the main table only, E100Sum is the total E90Sum capped at E780 of the form that
			// matches VrstaOdhodkov.
			if (!correction)
			{
				if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
				{
					if (this.NullToZero (e90Sum) > this.NullToZero (dddr.E780))
					{
						e100Sum = new decimal? (this.NullToZero (dddr.E780));
						return;
					}
					e100Sum = new decimal? (this.NullToZero (e90Sum));
					return;
				}
				else
				{
					if (this.NullToZero (e90Sum) > this.NullToZero (dddn.E780))
					{
						e100Sum = new decimal? (this.NullToZero (dddn.E780));
						return;
					}
					e100Sum = new decimal? (this.NullToZero (e90Sum));
				}
			}
		}
	}
	#endregion
	#region Attachment-Att11-Priloga11
	/// <summary>
	/// Checks attachment 11: the total against the main form, the country codes, the correction
	/// periods and the income types of the deduction rows.
	/// </summary>
	internal class Att11Validator : Validator
	{
		public override void ValidateInternal ()
		{
			Root root = (Root)this.Root;
			Att11 att = root.Envelope.Body.DDD_DDD.Att11;
			DDD_DDD ddd = root.Envelope.Body.DDD_DDD;
			Att01d att01d = ddd.Att01d;
			Att01n att01n = ddd.Att01n;
			// E790 from Att01d or Att01n may not exceed E100Sum; null values count as 0.
			if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
			{
				if (this.NullToZero (att01d.E790) > this.NullToZero (att.E100Sum))
				{
					att.AddPropertyError ("E100Sum", "Skupna vsota ne sme biti manjša od odbitka tujega davka iz obračuna (vr. 21)", ErrorType.Critical);
				}
			}
			else if (this.NullToZero (att01n.E790) > this.NullToZero (att.E100Sum))
			{
				att.AddPropertyError ("E100Sum", "Skupna vsota ne sme biti manjša od odbitka tujega davka iz obračuna (vr. 21)", ErrorType.Critical);
			}
			// The main table has no period label; formatting a null argument with string.Format
			// inserts an empty string.
			string obdobje = null;
			this.CheckTable (att.CountryList, obdobje);
			foreach (Att11.CorrectionsRowData correctionsRowData in ((IEnumerable)att.Corrections))
			{
				if (!correctionsRowData.PeriodStart.HasValue)
				{
					correctionsRowData.AddPropertyError ("PeriodStart", "Datum pričetka obdobja mora biti vpisan", ErrorType.Critical);
				}
				if (!correctionsRowData.PeriodEnd.HasValue)
				{
					correctionsRowData.AddPropertyError ("PeriodEnd", "Datum konca obdobja mora biti vpisan", ErrorType.Critical);
				}
				// The order of the dates is checked only when both are present.
				if (correctionsRowData.PeriodEnd.HasValue && correctionsRowData.PeriodStart.HasValue && correctionsRowData.PeriodEnd.Value < correctionsRowData.PeriodStart.Value)
				{
					correctionsRowData.AddPropertyError ("PeriodEnd", "Datum konca obdobja ne sme biti manjši od datuma pričetka obdobja", ErrorType.Critical);
				}
				string periodLabel;
				// The prefix shown in front of each message of a correction is built from its
				// dates, using the current culture's short date format "d".
				if (!correctionsRowData.PeriodStart.HasValue || !correctionsRowData.PeriodEnd.HasValue)
				{
					periodLabel = "(napačno obdobje)";
				}
				else
				{
					string[] labelParts = new string[5];
					labelParts[0] = "(Od ";
					int startDateIndex = 1;
					DateTime date = correctionsRowData.PeriodStart.Value;
					labelParts [startDateIndex] = date.ToString ("d");
					labelParts[2] = " Do ";
					int endDateIndex = 3;
					date = correctionsRowData.PeriodEnd.Value;
					labelParts [endDateIndex] = date.ToString ("d");
					labelParts[4] = ") ";
					periodLabel = string.Concat (labelParts);
				}
				this.CheckTable (correctionsRowData.CountryList, periodLabel);
			}
		}

		/// <summary>
		/// Adds errors for every country row of one table, prefixing the messages with obdobje so
		/// that rows of different corrections can be told apart.
		/// </summary>
		private void CheckTable (Att11.CountryTableData countryTableData, string obdobje)
		{
			foreach (Att11.CountryRowData countryRowData in ((IEnumerable)countryTableData))
			{
				// Registers checks the code against the form's VersionNumber and ApplicationType.
				if (!Registers.IsCountryCodeValid (countryRowData.CountryCode, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
				{
					countryRowData.AddPropertyError ("CountryCode", string.Format ("{0} Napačna šifra države", obdobje), ErrorType.Critical);
				}
				// Code "705" is rejected with its own message, even when the register accepts it.
				if (countryRowData.CountryCode == "705")
				{
					countryRowData.AddPropertyError ("CountryCode", string.Format ("{0}Podatkov za Slovenijo ne vnašate v to prilogo", obdobje), ErrorType.Critical);
				}
				int count = 0;
				// The count includes the row itself, so count > 1 means another row has the same
				// code, and every row in the duplicate group gets the error.
				foreach (Att11.CountryRowData otherCountryRowData in ((IEnumerable)countryTableData))
				{
					if (countryRowData.CountryCode == otherCountryRowData.CountryCode)
					{
						count++;
					}
				}
				if (count > 1)
				{
					countryRowData.AddPropertyError ("CountryCode", string.Format ("{0}Ista država se ne sme ponoviti v več tabelah", obdobje), ErrorType.Critical);
				}
				if (countryRowData.DeducationList.Count == 0)
				{
					countryRowData.AddPropertyError ("CountryCode", string.Format ("{0}Država nima nobene vrstice s podatki", obdobje), ErrorType.Critical);
				}
				foreach (Att11.DeducationRowData deducationRowData in ((IEnumerable)countryRowData.DeducationList))
				{
					// IncomeType must be present and at least 3 characters long; null and short
					// values get the same message.
					if (deducationRowData.IncomeType == null)
					{
						deducationRowData.AddPropertyError ("IncomeType", string.Format ("{0}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", obdobje), ErrorType.Critical);
					}
					else if (deducationRowData.IncomeType.Length < 3)
					{
						deducationRowData.AddPropertyError ("IncomeType", string.Format ("{0}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", obdobje), ErrorType.Critical);
					}
				}
			}
		}
	}
	#endregion

	#region Attachment-Att12-Priloga12
	/// <summary>
	/// Fills E30 of each row in the attachment 12 table and their total E30Sum.
	/// </summary>
	internal class Att12Calculator : Calculator
	{
		protected override void CalculateInternal ()
		{
			Root root = (Root)this.Root;
			Att12.TableData table = root.Envelope.Body.DDD_DDD.Att12.Table;
			Att12 att = root.Envelope.Body.DDD_DDD.Att12;
			decimal? e30Sum = new decimal? (0m);
			foreach (Att12.RowData rowData in ((IEnumerable)table))
			{
				// E30 = E10 - E20, with null read as 0. For example, 100 and 30 give 70; an empty
				// table leaves E30Sum at 0.
				rowData.E30 = new decimal? (this.NullToZero (rowData.E10) - this.NullToZero (rowData.E20));
				decimal? previousE30Sum = e30Sum;
				decimal? e30 = rowData.E30;
				decimal? sum;
				// e30Sum starts at 0 and every E30 is set just above, so the null branch is never
				// taken.
				if (!(previousE30Sum.HasValue & e30.HasValue))
				{
					sum = default(decimal?);
				}
				else
				{
					sum = new decimal? (previousE30Sum.GetValueOrDefault () + e30.GetValueOrDefault ());
				}
				decimal? newE30Sum = sum;
				e30Sum = newE30Sum;
			}
			att.E30Sum = e30Sum;
		}
	}
	#endregion
}
