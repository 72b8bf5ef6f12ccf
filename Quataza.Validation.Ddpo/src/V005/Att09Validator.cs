/*
 * Validates attachment 9 of the return by checking table A and table B against each other and
 * against the main return fields E900 (15.13), E910 (15.15), E903 (15.14), E430, E170 and the
 * return period. Nothing is changed except the error lists: each failed rule adds an error to the
 * table, the row or the field concerned. Most rules use the severity
 * WarningForBackEndAndErrorForOther. The rules run top to bottom in one method. The local `result`
 * holds a different minimum or limit in each block. The last part checks every table B row on its
 * own and against the row before it.
 */
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V005;
using Quataza.Common.Helpers;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddpo.V005
{
	class Att09Validator : Quataza.Validations.Common.Validator
	{
		public override void ValidateInternal()
		{
			Root root = (Root)Root;
			Att09 att09 = root.Envelope.Body.DOD_DDPO.Att09;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			// Scratch value. Each block sets it before reading it, so its meaning changes from
			// block to block: first a minimum of two columns, later the 0.5 % cap.
			decimal result = 0;

			// E900 is field 15.13. When it is positive, row A needs a value in column 2 (E10) or
			// column 3 (CheckE10). One of the two is enough.
			if (NullToZero(ddpo.E900) > 0)//vsebina 15.13
			{
				if (att09.TableA.E10 == null && att09.TableA.CheckE10 == null)//ker se validira
				{
					att09.TableA.AddPropertyError("E10", "Če je 15.13 obračuna večje od 0, mora biti izpolnjena vrstica A preglednice A", WarningForBackEndAndErrorForOther);
				}
			}

			// This equality is checked even when E900 is zero, so a ReliefE10 entered without any
			// 15.13 amount is also flagged.
			if (NullToZero(ddpo.E900) != NullToZero(att09.TableA.ReliefE10))
			{
				att09.TableA.AddPropertyError("ReliefE10", "Znesek v 15.13 obračuna mora biti enak znesku v stolpcu 4 točke A, preglednice A, priloge 9", WarningForBackEndAndErrorForOther);
			}

			// Takes the lower of columns 2 and 3. For example, E10 100 and CheckE10 80 give 80, so
			// a ReliefE10 of 90 is flagged just below. With equal values the else branch picks
			// CheckE10, which gives the same number.
			if (NullToZero(att09.TableA.E10) < NullToZero(att09.TableA.CheckE10)) //določitev nižjega zneska
				result = NullToZero(att09.TableA.E10);
			else
				result = NullToZero(att09.TableA.CheckE10);

			//znesek v ReliefE10 ne sme biti večji od min (Check, E10)
			if (result < NullToZero(att09.TableA.ReliefE10))
			{
				att09.TableA.AddPropertyError("ReliefE10", "Koriščenje olajšave v vrstici A (15.13 obračuna) ne sme biti večje od manjšega od zneskov iz stolpcev 2 in 3", WarningForBackEndAndErrorForOther);
			}

			//preglednica A - vrstica B

			if (att09.TableA.CheckE20 != null)
				att09.TableA.AddPropertyError("CheckE20", "Kolona 3 v vrstici B preglednice A mora biti prazna", WarningForBackEndAndErrorForOther);
			// Columns 3 and 4 of row B must stay empty. Any non-null value is flagged, including
			// zero.
			if (att09.TableA.ReliefE20 != null)
				att09.TableA.AddPropertyError("ReliefE20", "Kolona 4 v vrstici B preglednice A mora biti prazna", WarningForBackEndAndErrorForOther);


			//preglednica A - vrstica C

			if (NullToZero(ddpo.E910) > 0)//vsebina 15.15
			{
				// Same rule as for row A, but keyed on E910 (15.15): row C needs E30 or CheckE30
				// when 15.15 is positive.
				if (att09.TableA.E30 == null && att09.TableA.CheckE30 == null)//ker se validira
				{
					att09.TableA.AddPropertyError("E30", "Če je 15.15 obračuna večje od 0, mora biti izpolnjena vrstica C preglednice A", WarningForBackEndAndErrorForOther);
				}
			}

			//določitev vrednosti nižjega
			if (NullToZero(att09.TableA.E30) < NullToZero(att09.TableA.CheckE30)) //določitev nižjega zneska
				result = NullToZero(att09.TableA.E30);
			else
				result = NullToZero(att09.TableA.CheckE30);
			//znesek v 15.15 ne sme biti večji od min (Check, E30)
			if (result < NullToZero(ddpo.E910))
			{
				// The same message goes on both columns. For example, E30 200, CheckE30 150 and
				// E910 160 exceed the minimum of 150, so both fields are marked.
				att09.TableA.AddPropertyError("E30", "Znesek polja 15.15 obračuna ne sme biti večji od nižjega od zneskov iz stolpcev 2 in 3 preglednice A, točka C", WarningForBackEndAndErrorForOther);
				att09.TableA.AddPropertyError("CheckE30", "Znesek polja 15.15 obračuna ne sme biti večji od nižjega od zneskov iz stolpcev 2 in 3 preglednice A, točka C", WarningForBackEndAndErrorForOther);
			}

			// Column 2 is summed over rows A, B and C. The total must not exceed E430, which the
			// message calls 6.20 of the return. The error is attached to E10 only.
			result = NullToZero(att09.TableA.E10)
				+ NullToZero(att09.TableA.E20)
				+ NullToZero(att09.TableA.E30);
			if (result > NullToZero(ddpo.E430))
			{
				att09.TableA.AddPropertyError("E10", "Vsota podatkov v koloni 2 preglednice A ne sme biti večja od 6.20 na osnovnem obračunu", WarningForBackEndAndErrorForOther);
			}

			//preglednica B

			if (att09.TableB.N.PeriodStart != null && att09.TableB.N.PeriodEnd != null)
			{
				// Row N's period is compared only when both of its dates are present. A mismatch
				// in either date puts the error on PeriodStart.
				if (att09.TableB.N.PeriodStart != ddpo.PeriodStart ||
								att09.TableB.N.PeriodEnd != ddpo.PeriodEnd)
				{
					att09.TableB.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);
				}
			}
			// Skipped if the return has no period end, since PeriodEnd.Value is read only after
			// a null check.
			if (ddpo.PeriodEnd != null && ddpo.PeriodEnd.Value.Year < 2007)
			{
				// For returns whose period ends before 2007, a single value in any of the five
				// rows N4 to N raises one object-level error on table B.
				if ((att09.TableB.N4.PeriodStart != null) || (att09.TableB.N4.PeriodEnd != null) ||
				(att09.TableB.N4.E10 != null) || (att09.TableB.N4.E20 != null) || (att09.TableB.N4.E30 != null) || (att09.TableB.N4.E50 != null) ||
				(att09.TableB.N3.PeriodStart != null) || (att09.TableB.N3.PeriodEnd != null) ||
				(att09.TableB.N3.E10 != null) || (att09.TableB.N3.E20 != null) || (att09.TableB.N3.E30 != null) || (att09.TableB.N3.E50 != null) ||
				(att09.TableB.N2.PeriodStart != null) || (att09.TableB.N2.PeriodEnd != null) ||
				(att09.TableB.N2.E10 != null) || (att09.TableB.N2.E20 != null) || (att09.TableB.N2.E30 != null) || (att09.TableB.N2.E50 != null) ||
				(att09.TableB.N1.PeriodStart != null) || (att09.TableB.N1.PeriodEnd != null) ||
				(att09.TableB.N1.E10 != null) || (att09.TableB.N1.E20 != null) || (att09.TableB.N1.E30 != null) || (att09.TableB.N1.E50 != null) ||
				(att09.TableB.N.PeriodStart != null) || (att09.TableB.N.PeriodEnd != null) ||
				(att09.TableB.N.E10 != null) || (att09.TableB.N.E20 != null) || (att09.TableB.N.E30 != null) || (att09.TableB.N.E50 != null))
				{
					att09.TableB.AddObjectError("Preglednica B priloge 9 se lahko izpolnjuje le za obračune z zaključkom obdobja od leta 2007 dalje", WarningForBackEndAndErrorForOther);
				}
			}

			//validira, ce se 15.14 ucinno uposteva
			if (NullToZero(ddpo.E903) > 0)
			{
				// When 15.14 is positive, at least one date must appear in some row. Amounts
				// without any dates do not satisfy this rule.
				if ((att09.TableB.N4.PeriodStart == null) && (att09.TableB.N4.PeriodEnd == null) &&
						(att09.TableB.N3.PeriodStart == null) && (att09.TableB.N3.PeriodEnd == null) &&
						(att09.TableB.N2.PeriodStart == null) && (att09.TableB.N2.PeriodEnd == null) &&
						(att09.TableB.N1.PeriodStart == null) && (att09.TableB.N1.PeriodEnd == null) &&
						(att09.TableB.N.PeriodStart == null) && (att09.TableB.N.PeriodEnd == null))
				{
					att09.TableB.AddObjectError("Če je 15.14 obračuna večje od 0, mora biti izpolnjena preglednica B priloge 9", WarningForBackEndAndErrorForOther);
				}
			}

			//E50Sum - znesek v vrstici 15.14 mora biti enak vsoti polj E50 v tabeli B
			if (NullToZero(ddpo.E903) != NullToZero(att09.TableB.E50Sum))
			{
				att09.TableB.AddPropertyError("E50Sum", "Znesek v 15.14 obračuna mora biti enak skupaj koriščenju dav. olajšave (kolona 6) preglednice B v prilogi 9", WarningForBackEndAndErrorForOther);
			}

			//določitev nižjega zneska
			if (NullToZero(att09.TableA.E20) < NullToZero(att09.TableA.CheckE20)) //določitev nižjega zneska
				result = NullToZero(att09.TableA.E20);
			else
				result = NullToZero(att09.TableA.CheckE20);

			//preverimo, ce sta vrednosti v tabeli B stolpca 2 (zadnja vrstica) in v tabeli A stolpca 2 (vrstica 20) enaki
			if (NullToZero(att09.TableB.N.E10) != NullToZero(att09.TableA.E20))
			{
				// Column 2 of row N in table B must equal column 2 of row B (E20) in table A.
				att09.TableB.N.AddPropertyError("E10", "Stolpec 2, vrstica n preglednice B mora biti enako stolpcu 2 vrstice B v tabeli A", WarningForBackEndAndErrorForOther);
			}

			//določitev zgornjega maksimuma - 0,5% smo dobili v polju 15.8 (vrstica 4 obračuna)
			if (NullToZero(ddpo.E170) < 0)
				result = 0;
			else
			{
				// The cap is 0.5 % of E170. For example, E170 10000 gives 50 before EURRoundUp. A
				// negative E170 sets the cap to 0, so any positive E50Sum is flagged.
				result = NullToZero(ddpo.E170) * 0.5M / 100; //0,5 % od vrednosti v polju 15.8
				result = CurrencyHelper.EURRoundUp(result);
			}

			//preverimo, ce je v tabeli skupaj koriscenje dav. olajsave manj kot doloceno zgoraj v result
			if (NullToZero(att09.TableB.E50Sum) > result)
			{
				att09.TableB.AddPropertyError("E50Sum", "Skupaj koriščenje olajšave (kolona 6) preglednice B ne sme biti večja od 0,5% vrstice 4 obračuna", WarningForBackEndAndErrorForOther);
			}

			//preverimo, ce je razporeditev E50 enaka tistemu v 15.14
			if (NullToZero(att09.TableB.E50Sum) != NullToZero(ddpo.E903))
			{
				att09.TableB.AddPropertyError("E50Sum", "Skupaj koriščenje olajšave (kolona 6) preglednice B mora biti enako 15.14 obračuna", WarningForBackEndAndErrorForOther);
			}

			//preverimo ali je koriscena dav. olajsava v tabeli B z vecjim stevilom glede na v prilogi A izracunani znesek za manj socialnega kot v A priznana davcna olajsava
			decimal sumRelief = NullToZero(att09.TableB.E50Sum) + NullToZero(att09.TableA.ReliefE10);
			// Table B's total and row A's relief share the same cap. With a cap of 50, E50Sum 30
			// and ReliefE10 25 give 55 and are flagged, even though each one alone passes.
			if (sumRelief > result)
			{
				att09.TableB.AddPropertyError("E50Sum", "Vsota skupaj koriščenja olajšave (kolona 6) preglednice B in stolpca 4 vrstice A v preglednici A ne sme biti večja" +
							" od 0,5% vrstice 4 obračuna", WarningForBackEndAndErrorForOther);
			}

			INPeriodRow[] rows;
			// The rows run from N4 to N. The check at i > 0 relies on this order, because it
			// treats rows[i - 1] as the older row.
			rows = new INPeriodRow[] {att09.TableB.N4, att09.TableB.N3, att09.TableB.N2, att09.TableB.N1, att09.TableB.N};
			NPeriodValidationHelper.ValidatePeriods(rows, WarningForBackEndAndErrorForOther, att09, 48, 2007, ddpo.PeriodEnd);
			for (int i=0; i< rows.Length; i++)
			{
				// Fields E40 and E60 are read through this concrete row type, because the
				// interface array does not expose them here.
				Att09.TableBData.PeriodAtt09Data row = (Att09.TableBData.PeriodAtt09Data)rows[i];
				if (row.PeriodEnd != null)
				{
					if (row.PeriodEnd.Value.Year < 2007)
					{
						row.AddPropertyError("PeriodEnd", "Za obdobja pred 2007 vnos ni dovoljen", WarningForBackEndAndErrorForOther);
					}
				}
				// Any value in a row requires both dates, so the two blocks below check each side.
				// A row that is completely empty passes both.
				if (row.PeriodEnd != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E50 != null)
				{
					if (row.PeriodStart == null)
					{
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
				if (i > 0)//validacije, ki se nanasajo samo na del Preglednice B11
				{
					Att09.TableBData.PeriodAtt09Data older = (Att09.TableBData.PeriodAtt09Data)rows[i - 1];
					// For example, if the older row still has a positive E60 and this row uses a
					// positive E50, a hint is added to this row's E50.
					if (NullToZero(older.E60) > 0 && NullToZero(row.E50) > 0)
					{
						// This is the only rule in the loop with ErrorType.NonCritical. The order
						// of use is a recommendation, not a requirement.
						row.AddPropertyError("E50", "Priporočljivo je, da se najprej koristi najstarejša olajšava", ErrorType.NonCritical);
					}
				}

				// Column 6 (E50) must not exceed column 5 (E40).
				if (NullToZero(row.E50) > NullToZero(row.E40))
				{
					row.AddPropertyError("E50", "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5", WarningForBackEndAndErrorForOther);
				}

				// The sign is checked for E10, E40, E50 and E60. E20 and E30 are not sign-checked
				// in this loop.
				if (NullToZero(row.E10) < 0)
				{
					row.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
				if (NullToZero(row.E40) < 0)
				{
					row.AddPropertyError("E40", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
				if (NullToZero(row.E50) < 0)
				{
					row.AddPropertyError("E50", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
				if (NullToZero(row.E60) < 0)
				{
					row.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
				}
			}
		} //konec validiraj
	} //konec razreda
}
