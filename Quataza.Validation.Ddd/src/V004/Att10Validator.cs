/*
 * Checks attachment 10 against the main return and adds property or object errors, most of them
 * with the WarningForBackEndAndErrorForOther type. In table A, rows A, B and C are each capped at
 * the smaller of columns 2 and 3, and the relief figures are tied to fields E740, E750 and E130 of
 * the main return. Table B is checked for presence, totals, which rows each tax year allows and
 * the 0.5% limit. Then each of its four period rows goes through NPeriodValidationHelper and is
 * checked for filled dates and for column 6 not exceeding column 5. Every check runs on its own,
 * so one input can raise several errors.
 */
using Quataza.Classes.Ddd.V004;
using Quataza.Common.Helpers;
using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V004
{
	internal class Att10Validator : Validator
	{
		public override void ValidateInternal()
		{
			// izenačitev
			Root root = (Root)Root;
			Att10 att10 = root.Envelope.Body.DDD_DDD.Att10;
			DDD_DDD ddd = root.Envelope.Body.DDD_DDD;
			
			decimal rsum = 0;


			if (NullToZero(ddd.E740) > 0) //15.12 obračuna
			{
				// Row A counts as filled when E10 or CheckE10 has a value; a zero counts as
				// filled, and only null counts as missing.
				if (att10.TableA.E10 == null && att10.TableA.CheckE10 == null)
				{
					// če ni izpolnjena
					att10.TableA.AddPropertyError("E10", "Če je 15.12 obračuna večje od 0, mora biti izpolnjena vrstica A tabele A", WarningForBackEndAndErrorForOther);
				}
			}

			// This equality check runs whether or not E740 is positive; null and zero both compare
			// as 0, so a missing E740 with ReliefE10 of 0 passes.
			if (NullToZero(ddd.E740) != NullToZero(att10.TableA.ReliefE10))
			{
				att10.TableA.AddPropertyError("ReliefE10", "15.12 obračuna mora biti enako koloni 4 vrstice A v tabeli A", WarningForBackEndAndErrorForOther);
			}



			// vrstica A
			if (NullToZero(att10.TableA.E10) < NullToZero(att10.TableA.CheckE10))
			{
				// če je 2 A vrstica < 2 B vrstica
				rsum = NullToZero(att10.TableA.E10);
			}
			else
			{
				// drugače
				rsum = NullToZero(att10.TableA.CheckE10);
			}

			// rsum now holds the smaller of columns 2 and 3 of row A; for example, E10 = 800 and
			// CheckE10 = 500 give 500, so ReliefE10 = 600 is flagged.
			if (rsum < NullToZero(att10.TableA.ReliefE10))
			{
				// če je izreda summe vrstica 2 in 3 < 4 A vrstica
				att10.TableA.AddPropertyError("ReliefE10", "Koriščenje olajšave v vrstici A (15.12 obračuna) ne sme biti večje od manjšega od zneskov iz stolpcev 2 in 3", WarningForBackEndAndErrorForOther);
			}

			// vrstica B
			if (NullToZero(att10.TableA.E20) < NullToZero(att10.TableA.CheckE20))
			{
				// če je 2 B vrstica < 3 B vrstica
				rsum = NullToZero(att10.TableA.E20);
			}
			else
			{
				// drugače
				rsum = NullToZero(att10.TableA.CheckE20);
			}

			if (rsum < NullToZero(att10.TableA.ReliefE20))
			{
				// če je izreda summe vrstica 2 in 3 < 4 B vrstica
				att10.TableA.AddPropertyError("ReliefE20", "Koriščenje olajšave v vrstici B ne sme biti večje od manjšega od zneskov iz stolpcev 2 in 3", WarningForBackEndAndErrorForOther);
			}

			// vsota vrstica A in B
			rsum = (NullToZero(ddd.E130) * (decimal)0.005);
			
			// vsota vrstic
			if (att10.TableA.SumReliefE10ReliefE20 > rsum)
			{
				// če vsota vrstic presega 0.5 % davčne osnove
				att10.TableA.AddPropertyError("SumReliefE10ReliefE20", "Vsota vrstic A in B v koloni 4 ne sme presegati 0,5% obdavčenega prihodka (polje 4 obračuna)", WarningForBackEndAndErrorForOther);
			}


			// Row C is tied to E750: it must be filled when E750 is positive, and below that E750
			// may not exceed the smaller of columns 2 and 3 of row C.
			if (NullToZero(ddd.E750) > 0) //15.14 obračuna
			{
				if (att10.TableA.E30 == null && att10.TableA.CheckE30 == null)
				{
					// če ni izpolnjena
					att10.TableA.AddPropertyError("E30", "Če je 15.14 obračuna večje od 0, mora biti izpolnjena vrstica C tabele A", WarningForBackEndAndErrorForOther);
				}
			}

			// vrstica C
			if (NullToZero(att10.TableA.E30) < NullToZero(att10.TableA.CheckE30))
			{
				// če je 2 C vrstica < 3 C vrstica
				rsum = NullToZero(att10.TableA.E30);
			}
			else
			{
				// drugače
				rsum = NullToZero(att10.TableA.CheckE30);
			}
			// Here the cap is checked against E750 itself rather than a relief column, and both
			// E30 and CheckE30 get the error so that either field shows it.
			if (rsum < NullToZero(ddd.E750))
			{
				// če je manj od 15.14 obračuna
				att10.TableA.AddPropertyError("E30", "Znesek polja 15.14 obračuna ne sme biti večji od nižjega od zneskov iz stolpcev 2 in 3 tabele A, točka C", WarningForBackEndAndErrorForOther);
				att10.TableA.AddPropertyError("CheckE30", "Znesek polja 15.14 obračuna ne sme biti večji od nižjega od zneskov iz stolpcev 2 in 3 tabele A, točka C", WarningForBackEndAndErrorForOther);
			}

			// A4
			rsum = NullToZero(att10.TableA.E10) + NullToZero(att10.TableA.E20) + NullToZero(att10.TableA.E30);
			// The column 2 sum of rows A, B and C must not exceed E310; this error is always
			// raised as ErrorType.NonCritical, not as WarningForBackEndAndErrorForOther.
			if (rsum > NullToZero(ddd.E310))
			{
				// če je vsota A2, B2 in C2 večja od 6.16 obračuna
				att10.TableA.AddPropertyError("E10", "Vsota podatkov v koloni 2 tabele A mora biti manjša ali enaka 6.16 na osnovnem obračunu", ErrorType.NonCritical);
			}

			// Column 3 of row n must stay empty; any value, zero included, is flagged.
			if (att10.TableB.N.E20 != null)
			{
				// določenost drugega stolpca
				att10.TableB.N.AddPropertyError("E20", "Polje mora biti prazno.");
			}


			// Table B counts as empty only when all eight period bounds of rows N3, N2, N1 and N
			// are null; amounts without dates do not make it filled.
			if (NullToZero(ddd.E745) > 0) //15.13 obračuna
			{
				if (att10.TableB.N3.PeriodStart == null && att10.TableB.N3.PeriodEnd == null && att10.TableB.N2.PeriodStart == null && att10.TableB.N2.PeriodEnd == null && att10.TableB.N1.PeriodStart == null && att10.TableB.N1.PeriodEnd == null && att10.TableB.N.PeriodStart == null && att10.TableB.N.PeriodEnd == null) //TableB tabela v aplikaciji
				{
					// če ni izpolnjena
					att10.TableB.AddObjectError("Če je 15.13 obračuna večje od 0, mora biti izpolnjena tabela B priloge 10", WarningForBackEndAndErrorForOther);
				}
			}

			// E745 must equal the column 6 total; both missing compare as equal.
			if (NullToZero(ddd.E745) != NullToZero(att10.TableB.E50Sum))
			{
				att10.TableB.AddPropertyError("E50Sum", "Znesek v 15.13 obračuna mora biti enak skupaj koriščenju dav. olajšave (kolona 6) tabele B v prilogi 10", WarningForBackEndAndErrorForOther);
			}

			// ...DavDo < 2007 in vrstici niso prazne
			if (ddd.PeriodEnd.Value.Year < 2007 && !(att10.TableB.N3.PeriodStart == null && att10.TableB.N3.PeriodEnd == null && att10.TableB.N2.PeriodStart == null && att10.TableB.N2.PeriodEnd == null && att10.TableB.N1.PeriodStart == null && att10.TableB.N1.PeriodEnd == null && att10.TableB.N.PeriodStart == null && att10.TableB.N.PeriodEnd == null))
			{
				// The year checks read ddd.PeriodEnd.Value, so the main return's period end must
				// be set. Before 2007 no row may have a date; 2007 allows only row n, 2008 rows
				// n-1 and n, and 2009 rows n-2 to n, with no row limit here for later years.
				att10.TableB.AddObjectError("Tabela B priloge 10 se lahko izpolnjuje le, če je davčno obdobje DO od leta 2007 dalje", WarningForBackEndAndErrorForOther);
			}


			// DavDo = 2007 in stoplca N-3, N-2 in N-1 nista prazna
			if (ddd.PeriodEnd.Value.Year == 2007 && !(att10.TableB.N3.PeriodStart == null && att10.TableB.N3.PeriodEnd == null && att10.TableB.N2.PeriodStart == null && att10.TableB.N2.PeriodEnd == null && att10.TableB.N1.PeriodStart == null && att10.TableB.N1.PeriodEnd == null))
			{
				att10.TableB.AddObjectError("Za leto 2007 je lahko izpolnjena le vrstica n", WarningForBackEndAndErrorForOther);
			}

			// DavDo = 2008 in stolpca N-3 ni prazen
			if (ddd.PeriodEnd.Value.Year == 2008 && !(att10.TableB.N3.PeriodStart == null && att10.TableB.N3.PeriodEnd == null && att10.TableB.N2.PeriodStart == null && att10.TableB.N2.PeriodEnd == null))
			{
				att10.TableB.AddObjectError("Za leto 2008 sta lahko izpolnjeni le vrstici n-1 in n", WarningForBackEndAndErrorForOther);
			}

			// DavDo = 2009 in stolpca N-3 ni prazen
			if (ddd.PeriodEnd.Value.Year == 2009 && !(att10.TableB.N3.PeriodStart == null && att10.TableB.N3.PeriodEnd == null))
			{
				att10.TableB.AddObjectError("Za leto 2009 so lahko izpolnjene le vrstice n-2, n-1 in n", WarningForBackEndAndErrorForOther);
			}


			// posledni vrstici E10 enaka A vrstici E20
			if (NullToZero(att10.TableB.N.E10) != NullToZero(att10.TableA.ReliefE20))
			{
				// Column 2 of row n must match the row B relief of table A; with NullToZero on
				// both sides, null and 0 match.
				att10.TableB.N.AddPropertyError("E10", "Stolpec 2, vrstica n tabele B mora biti enako znesku iz stolpca 4 tabele A, vrstica B ", WarningForBackEndAndErrorForOther);
			}

			// A10Sum <= DDD.E130 * 0.005
			rsum = NullToZero(ddd.E130) * (decimal)0.5 / 100;
			// The 0.5% limit of E130 goes through CurrencyHelper.EURRoundUp before use; for E130 =
			// 100000 the limit is 500, and the combined check below reuses it.
			rsum = CurrencyHelper.EURRoundUp(rsum);
			if (NullToZero(att10.TableB.E50Sum) > rsum)
			{
				att10.TableB.AddPropertyError("E50Sum", "Skupaj možna olajšava (kolona 6) tabele B ne sme biti večja od 0,5% vrstice 4 obračuna", WarningForBackEndAndErrorForOther);
			}

			// A10Sum + A2.2 <= DDD.E130 * 0.005
			decimal rsum2 = NullToZero(att10.TableB.E50Sum) + NullToZero(att10.TableA.ReliefE10);
			// The combined total of table B column 6 and the row A relief is rounded the same way,
			// so E50Sum = 300 and ReliefE10 = 250 give 550, which fails a 500 limit.
			rsum2 = CurrencyHelper.EURRoundUp(rsum2);
			if (rsum2 > rsum)
			{
				att10.TableB.AddPropertyError("E50Sum", "Vsota stolpca 4 tabele A.A in skupaj kolone 6 tabele B ne sme biti večja od 0,5% vrstice 4 obračuna", WarningForBackEndAndErrorForOther);
			}


			// The rows are listed oldest first, N3 to N, and the helper gets them in this order
			// together with the main return's period end.
			var nlist = new Quataza.Common.Interfaces.INPeriodRow[]
						{
							att10.TableB.N3,
							att10.TableB.N2,
							att10.TableB.N1,
							att10.TableB.N
						};

			NPeriodValidationHelper.ValidatePeriods(nlist, WarningForBackEndAndErrorForOther, att10, 48, 2007, ddd.PeriodEnd);

			foreach (INPeriodRow nitem in nlist)
			{
				var row = ((Att10.TableBData.PeriodAtt10Data)nitem);

				// E2 do E6
				if (row.PeriodEnd != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E50 != null)
				{
					if (row.PeriodStart == null)
					{
						// Any of PeriodEnd, E10, E20, E30 or E50 makes PeriodStart required; the
						// next block does the same for PeriodEnd.
						row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
					}
				}

				if (row.PeriodStart != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E50 != null)
				{
					if (row.PeriodEnd == null)
					{
						row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
					}
				}

				// validiranje E6 > E5
				if (NullToZero(row.E50) > NullToZero(row.E40))
				{
					// Column 6 may not exceed column 5, with nulls treated as zero, so a positive
					// column 6 with an empty column 5 is flagged.
					row.AddPropertyError("E50", "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5", WarningForBackEndAndErrorForOther);
				}
			}



		}
	}
}
