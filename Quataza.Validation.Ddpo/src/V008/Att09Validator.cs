/*
 * Checks attachment 9 of a V008 return against the main return and records critical and
 * non-critical errors on the fields or tables involved. It never stops at the first problem, so
 * one run can report many errors. Table A is checked first, and the rules depend on the expense
 * kind and the year the period starts. Table B is then checked against the return's period and
 * fields E903 and E170, and against relief already claimed in table A. Last, each table B row is
 * checked on its own, in order from oldest to current.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;
using DDPO = Quataza.Classes.Ddpo.V008;

namespace Quataza.Validation.Ddpo.V008
{
	internal class Att09Validator : Validator
	{
		private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

		public override void ValidateInternal()
		{
			// The cast throws InvalidCastException if Root is not a V008 root.
			var root = (DDPO.Root)Root;
			var att09 = root.Envelope.Body.DOD_DDPO.Att09;
			var ddpo = root.Envelope.Body.DOD_DDPO;

			// Scratch value, reused for several "smaller of two columns" results and for the
			// column 2 total.
			var sum = 0m;

			// For Normirani returns every listed table A field must be empty. A value of zero is
			// treated as empty because of the "?? 0", so only non-zero values are reported.
			if(ddpo.UgotavljanjeNorm.VrstaOdhodkov == DDPO.DOD_DDPO.VrstaOdhodkovEnum.Normirani)
			{
				if((att09.TableA.E10 ?? 0) != 0)
				{
					att09.TableA.AddPropertyError("E10", _mustBeNullNorm, ErrorType.Critical);
				}

				if((att09.TableA.CheckE10 ?? 0) != 0)
				{
					att09.TableA.AddPropertyError("CheckE10", _mustBeNullNorm, ErrorType.Critical);
				}

				if((att09.TableA.ReliefE10 ?? 0) != 0)
				{
					att09.TableA.AddPropertyError("ReliefE10", _mustBeNullNorm, ErrorType.Critical);
				}
				if((att09.TableA.E20 ?? 0) != 0)
				{
					att09.TableA.AddPropertyError("E20", _mustBeNullNorm, ErrorType.Critical);
				}
				if((att09.TableA.CheckE20 ?? 0) != 0)
				{
					att09.TableA.AddPropertyError("CheckE20", _mustBeNullNorm, ErrorType.Critical);
				}
				if((att09.TableA.ReliefE20 ?? 0) != 0)
				{
					att09.TableA.AddPropertyError("ReliefE20", _mustBeNullNorm, ErrorType.Critical);
				}
				if((att09.TableA.SumReliefE10ReliefE20 ?? 0) != 0)
				{
					att09.TableA.AddPropertyError("SumReliefE10ReliefE20", _mustBeNullNorm, ErrorType.Critical);
				}
				if((att09.TableA.E30 ?? 0) != 0)
				{
					att09.TableA.AddPropertyError("E30", _mustBeNullNorm, ErrorType.Critical);
				}
				if((att09.TableA.CheckE30 ?? 0) != 0)
				{
					att09.TableA.AddPropertyError("CheckE30", _mustBeNullNorm, ErrorType.Critical);
				}
			}
			else
			{ 
				// A positive E900 needs at least one of E10 or CheckE10 filled. An explicit zero
				// counts as filled here, because this test checks for null and not for zero.
				if((ddpo.E900 ?? 0) > 0)
				{
					if(att09.TableA.E10 == null && att09.TableA.CheckE10 == null)
					{
						att09.TableA.AddPropertyError("E10", "Če je 15.13 obračuna večje od 0, mora biti izpolnjena vrstica A preglednice A", ErrorType.Critical);
					}
				}
				// Null counts as zero on both sides, so E900 null with ReliefE10 = 0 passes, while
				// E900 = 100 with ReliefE10 null fails.
				if((ddpo.E900 ?? 0) != (att09.TableA.ReliefE10 ?? 0))
				{
					att09.TableA.AddPropertyError("ReliefE10", "Znesek v 15.13 obračuna mora biti enak znesku v stolpcu 4 točke A, preglednice A, priloge 9", ErrorType.Critical);
				}

				// sum becomes the smaller of E10 and CheckE10, with null read as 0. For example,
				// E10 = 500 and CheckE10 = 300 give 300, so a ReliefE10 of 400 is reported. If one
				// of the two is null, sum is 0 and any positive ReliefE10 fails.
				if((att09.TableA.E10 ?? 0) < (att09.TableA.CheckE10 ?? 0))
				{
					sum = att09.TableA.E10 ?? 0;
				}
				else
				{
					sum = att09.TableA.CheckE10 ?? 0;
				}

				if(sum < (att09.TableA.ReliefE10 ?? 0))
				{
					att09.TableA.AddPropertyError("ReliefE10", "Koriščenje olajšave v vrstici A (15.13 obračuna) ne sme biti večje od manjšega od zneskov iz stolpcev 2 in 3", ErrorType.Critical);
				}

				// In row B of table A only columns 2 (E20) is allowed; any value in CheckE20 or
				// ReliefE20, zero included, is reported.
				if(att09.TableA.CheckE20 != null)
				{
					att09.TableA.AddPropertyError("CheckE20", "Kolona 3 v vrstici B preglednice A mora biti prazna", ErrorType.Critical);
				}
				if(att09.TableA.ReliefE20 != null)
				{
					att09.TableA.AddPropertyError("ReliefE20", "Kolona 4 v vrstici B preglednice A mora biti prazna", ErrorType.Critical);
				}

				// Row C (E30/CheckE30) is checked only for periods starting before 2015; from 2015
				// it must be empty. PeriodStart.Value throws if PeriodStart has no value.
				if(ddpo.PeriodStart.Value.Year < 2015)
				{
					if((ddpo.E910 ?? 0) > 0)
					{
						if(att09.TableA.E30 == null && att09.TableA.CheckE30 == null)
						{
							att09.TableA.AddPropertyError("E30", "Če je 15.15 obračuna večje od 0, mora biti izpolnjena vrstica C preglednice A", ErrorType.Critical);
						}
					}
	
					if((att09.TableA.E30 ?? 0) < (att09.TableA.CheckE30 ?? 0))
					{
						sum = att09.TableA.E30 ?? 0;
					}
					else
					{
						sum = att09.TableA.CheckE30 ?? 0;
					}
	
					// E910 is capped by the smaller of E30 and CheckE30, and the same error goes
					// on both columns.
					if(sum < (ddpo.E910 ?? 0))
					{
						att09.TableA.AddPropertyError("E30", "Znesek polja 15.15 obračuna ne sme biti večji od nižjega od zneskov iz stolpcev 2 in 3 preglednice A, točka C", ErrorType.Critical);
						att09.TableA.AddPropertyError("CheckE30", "Znesek polja 15.15 obračuna ne sme biti večji od nižjega od zneskov iz stolpcev 2 in 3 preglednice A, točka C", ErrorType.Critical);
					}

					// Any positive E30 also gets a non-critical warning, on top of any critical
					// error above.
					if((att09.TableA.E30 ?? 0) > 0)
					{
						att09.TableA.AddPropertyError("E30", "V skladu z določbami Zakona o političnih strankah ZPolS je prepovedano financiranje političnih strank s strani pravnih oseb.", ErrorType.NonCritical);
					}
				}
				else
				{
					// Only one error is added even if both columns are filled: it goes on E30 when
					// E30 is non-zero, otherwise on CheckE30.
					if((att09.TableA.E30 ?? 0) != 0 || (att09.TableA.CheckE30 ?? 0) != 0)
					{
						if((att09.TableA.E30 ?? 0) != 0)
						{
							att09.TableA.AddPropertyError("E30", "za obračune od leta 2015 dalje se vrstica C preglednice A ne izpolnjuje", ErrorType.Critical);
						}
						else
						{
							att09.TableA.AddPropertyError("CheckE30", "za obračune od leta 2015 dalje se vrstica C preglednice A ne izpolnjuje", ErrorType.Critical);
						}
					}
				}


				// Adds column 2 of rows A, B and C, with null read as 0, and compares the total
				// with E430. Exceeding it is only a non-critical warning.
				sum = (att09.TableA.E10 ?? 0) + (att09.TableA.E20 ?? 0) + (att09.TableA.E30 ?? 0);

				if(sum > (ddpo.E430 ?? 0))
				{
					att09.TableA.AddPropertyError("E10", "Vsota podatkov v koloni 2 preglednice A ne sme biti večja od 6.20 na osnovnem obračunu, izjema je dopustna le, če je bil izvzem iz davčno priznanih odhodkov za ta izplačila opravljen že v obračunu za predhodno davčno obdobje.", ErrorType.NonCritical);
				}

			}
			// The row N period is compared only when both of its dates are present. A mismatch on
			// either date is reported on PeriodStart.
			if(att09.TableB.N.PeriodStart != null && att09.TableB.N.PeriodEnd != null)
			{
				if(att09.TableB.N.PeriodStart != ddpo.PeriodStart || att09.TableB.N.PeriodEnd != ddpo.PeriodEnd)
				{
					att09.TableB.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", ErrorType.Critical);
				}
			}
			

			// For periods ending before 2007, all six fields of all five table B rows must be
			// null. Any single value, zero included, gives one error on the whole table.
			if(ddpo.PeriodEnd != null && ddpo.PeriodEnd.Value.Year < 2007)
			{
				if(att09.TableB.N4.PeriodStart == null && att09.TableB.N4.PeriodEnd == null
					&& att09.TableB.N4.E10 == null && att09.TableB.N4.E20 == null 
					&& att09.TableB.N4.E30 == null && att09.TableB.N4.E50 == null 
					&& att09.TableB.N3.PeriodStart == null && att09.TableB.N3.PeriodEnd == null
					&& att09.TableB.N3.E10 == null && att09.TableB.N3.E20 == null 
					&& att09.TableB.N3.E30 == null && att09.TableB.N3.E50 == null 
					&& att09.TableB.N2.PeriodStart == null && att09.TableB.N2.PeriodEnd == null 
					&& att09.TableB.N2.E10 == null && att09.TableB.N2.E20 == null 
					&& att09.TableB.N2.E30 == null && att09.TableB.N2.E50 == null 
					&& att09.TableB.N1.PeriodStart == null && att09.TableB.N1.PeriodEnd == null 
					&& att09.TableB.N1.E10 == null && att09.TableB.N1.E20 == null 
					&& att09.TableB.N1.E30 == null && att09.TableB.N1.E50 == null 
					&& att09.TableB.N.PeriodStart == null && att09.TableB.N.PeriodEnd == null
					&& att09.TableB.N.E10 == null && att09.TableB.N.E20 == null 
					&& att09.TableB.N.E30 == null && att09.TableB.N.E50 == null)
				{

				}
				else
				{
					att09.TableB.AddObjectError("Preglednica B priloge 9 se lahko izpolnjuje le za obračune z zaključkom obdobja od leta 2007 dalje", ErrorType.Critical);
				}
			}


			// A positive E903 needs at least one date in any table B row. Amounts alone do not
			// satisfy this check.
			if((ddpo.E903 ?? 0) > 0)
			{
				if(att09.TableB.N4.PeriodStart == null && att09.TableB.N4.PeriodEnd == null
					&& att09.TableB.N3.PeriodStart == null && att09.TableB.N3.PeriodEnd == null
					&& att09.TableB.N2.PeriodStart == null && att09.TableB.N2.PeriodEnd == null
					&& att09.TableB.N1.PeriodStart == null && att09.TableB.N1.PeriodEnd == null
					&& att09.TableB.N.PeriodStart == null && att09.TableB.N.PeriodEnd == null)
				{
					att09.TableB.AddObjectError("Če je 15.14 obračuna večje od 0, mora biti izpolnjena preglednica B priloge 9", ErrorType.Critical);
				}
			}

			if((att09.TableA.E20 ?? 0) < (att09.TableA.CheckE20 ?? 0))
			{
				sum = att09.TableA.E20 ?? 0;
			}
			else
			{
				sum = att09.TableA.CheckE20 ?? 0;
			}

			// Only Dejanski returns must copy table A row B column 2 into row N column 2. Every
			// other expense kind must leave row N E10 at zero.
			if(ddpo.UgotavljanjeNorm.VrstaOdhodkov == DDPO.DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
			{
				if((att09.TableB.N.E10 ?? 0) != (att09.TableA.E20 ?? 0))
				{
					att09.TableB.N.AddPropertyError("E10", "Stolpec 2, vrstica n preglednice B mora biti enako stolpcu 2 vrstice B v tabeli A", ErrorType.Critical);
				}
			}
			else
			{
				if((att09.TableB.N.E10 ?? 0) != 0)
				{
					att09.TableB.N.AddPropertyError("E10", "Zavezanci, ki oddajajo obračun za davčno obdobje v katerem ugotavljajo davčno osnovo z upoštevanjem normiranih odhodkov, podatka v to polje ne morejo vpisovati", ErrorType.Critical);
				}
			}

			if(ddpo.UgotavljanjeNorm.VrstaOdhodkov == DDPO.DOD_DDPO.VrstaOdhodkovEnum.Normirani)
			{
				if((att09.TableB.E50Sum ?? 0) > 0)
				{
					att09.TableB.AddPropertyError("E50Sum", _mustBeNullNorm, ErrorType.Critical);
				}
			}
			else
			{
				// The cap is 0.5% of E170, passed to CurrencyHelper.EURRoundUp, and it is 0 when
				// E170 is negative. For example, E170 = 10000 gives 50 before rounding.
				var max = 0m;

				if((ddpo.E170 ?? 0) < 0)
				{
					max = 0;
				}
				else
				{
					max = (ddpo.E170 ?? 0) * 0.5m / 100;
					max = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(max);
				}

				if((att09.TableB.E50Sum ?? 0) > max)
				{
					att09.TableB.AddPropertyError("E50Sum", "Skupaj koriščenje olajšave (kolona 6) preglednice B ne sme biti večja od 0,5% vrstice 4 obračuna", ErrorType.Critical);
				}

				// E50Sum must equal E903 as well as stay within the cap, so E903 is indirectly
				// capped too.
				if((att09.TableB.E50Sum ?? 0) != (ddpo.E903 ?? 0))
				{
					att09.TableB.AddPropertyError("E50Sum", "Skupaj koriščenje olajšave (kolona 6) preglednice B mora biti enako 15.14 obračuna", ErrorType.Critical);
				}

				// Relief from table B and from row A of table A share one cap. For example, with a
				// cap of 50, E50Sum = 30 and ReliefE10 = 25 give 55 and fail, even though each is
				// under 50 on its own.
				var valA = (att09.TableB.E50Sum ?? 0) + (att09.TableA.ReliefE10 ?? 0);

				if(valA > max)
				{
					att09.TableB.AddPropertyError("E50Sum", "Vsota skupaj koriščenja olajšave (kolona 6) preglednice B in stolpca 4 vrstice A v preglednici A ne sme biti večja od 0,5% vrstice 4 obračuna", ErrorType.Critical);
				}
			}

			// The rows run from oldest (N4) to current (N). The previous-row check in the loop
			// depends on this order.
			INPeriodRow[] rows = new INPeriodRow[] { att09.TableB.N4, att09.TableB.N3, att09.TableB.N2, att09.TableB.N1, att09.TableB.N} ;

			NPeriodValidationHelper.ValidatePeriods(rows, WarningForBackEndAndErrorForOther, att09, 48, 2007, ddpo.PeriodEnd);
			
			
			for(int i = 0 ; i < rows.Length; i++)
			{
				// The cast throws InvalidCastException if a row is not a PeriodAtt09Data.
				var currentRow = (DDPO.Att09.TableBData.PeriodAtt09Data)rows[i];
				
				if(currentRow.PeriodEnd.HasValue && currentRow.PeriodEnd.Value.Year < 2007)
				{
					currentRow.AddPropertyError(nameof(currentRow.PeriodEnd), "Za obdobja pred 2007 vnos ni dovoljen", ErrorType.Critical);
				}

				// A row with any value in it needs both dates. A row that is fully empty passes
				// both checks.
				if(currentRow.PeriodStart == null && (currentRow.PeriodEnd != null || currentRow.E10 != null || currentRow.E20 != null || currentRow.E30 != null || currentRow.E50 != null))
				{
					currentRow.AddPropertyError(nameof(currentRow.PeriodStart), "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", ErrorType.Critical);
				}

				if(currentRow.PeriodEnd == null && (currentRow.PeriodStart != null || currentRow.E10 != null || currentRow.E20 != null || currentRow.E30 != null || currentRow.E50 != null))
				{
					currentRow.AddPropertyError(nameof(currentRow.PeriodEnd), "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", ErrorType.Critical);
				}

				if(i > 0)
				{
					var prevRow = (DDPO.Att09.TableBData.PeriodAtt09Data)rows[i-1];
					// If the older row still shows a positive E60 while this row claims E50, a
					// non-critical hint is added. The first row has no older row, so it is never
					// checked.
					if((prevRow.E60 ?? 0) > 0 && (currentRow.E50 ?? 0) > 0)
					{
						currentRow.AddPropertyError(nameof(currentRow.E50), "Priporočljivo je, da se najprej koristi najstarejša olajšava", ErrorType.NonCritical);
					}
				}


				// The relief claimed (E50) may not exceed E40 in the same row, with null read as
				// 0.
				if((currentRow.E50 ?? 0) > (currentRow.E40 ?? 0))
				{
					currentRow.AddPropertyError(nameof(currentRow.E50), "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5", ErrorType.Critical);
				}

				if((currentRow.E10 ?? 0) < 0)
				{
					currentRow.AddPropertyError(nameof(currentRow.E10), "Podatek ne sme biti negativen", ErrorType.Critical);
				}

				if((currentRow.E40 ?? 0) < 0)
				{
					currentRow.AddPropertyError(nameof(currentRow.E40), "Podatek ne sme biti negativen", ErrorType.Critical);
				}

				if((currentRow.E50 ?? 0) < 0)
				{
					currentRow.AddPropertyError(nameof(currentRow.E50), "Podatek ne sme biti negativen", ErrorType.Critical);
				}

				if((currentRow.E60 ?? 0) < 0)
				{
					currentRow.AddPropertyError(nameof(currentRow.E60), "Podatek ne sme biti negativen", ErrorType.Critical);
				}
			}


		}
	}
}
