/*
 * Checks attachment 9 of the return against the return's own fields. Problems are recorded as
 * property or object errors on the rows involved. Table A is checked in one of two ways. Under
 * Normirani expenses every table A field must be empty or zero. Under any other expense type,
 * reliefs are matched to return fields E900 and E910 and capped by the smaller of each row's two
 * columns. Table B is then checked against the return's period, E903 and a cap of 0.5% of E170,
 * and each of its five period rows is checked in order from oldest (N4) to newest (N); the local
 * min is reused in turn as a minimum, a sum and a cap, and each use sets it first.
 */
using System;
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Classes.Ddpo.V007;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;

namespace Quataza.Validation.Ddpo.V007
{
	internal class Att09Validator : Validator
	{
		/// <summary>
		/// Shared message for every field that has to stay empty when expenses are Normirani; it is
		/// used for the table A fields and for TableB.E50Sum.
		/// </summary>
		private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

		public override void ValidateInternal()
		{
			Root root = (Root)this.Root;

			Att09 att09 = root.Envelope.Body.DOD_DDPO.Att09;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			decimal min = new decimal(0);

            //Preglednica A
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                // Under Normirani all nine table A fields must be empty or zero; each field is
                // tested on its own, so several filled fields give several errors.
                if (NullToZero(att09.TableA.E10) != new decimal(0))
                    att09.TableA.AddPropertyError("E10", _mustBeNullNorm);
                if (NullToZero(att09.TableA.CheckE10) != new decimal(0))
                    att09.TableA.AddPropertyError("CheckE10", _mustBeNullNorm);
                if (NullToZero(att09.TableA.ReliefE10) != new decimal(0))
                    att09.TableA.AddPropertyError("ReliefE10", _mustBeNullNorm);
                if (NullToZero(att09.TableA.E20) != new decimal(0))
                    att09.TableA.AddPropertyError("E20", _mustBeNullNorm);
                if (NullToZero(att09.TableA.CheckE20) != new decimal(0))
                    att09.TableA.AddPropertyError("CheckE20", _mustBeNullNorm);
                if (NullToZero(att09.TableA.ReliefE20) != new decimal(0))
                    att09.TableA.AddPropertyError("ReliefE20", _mustBeNullNorm);
                if(NullToZero(att09.TableA.SumReliefE10ReliefE20) != new decimal(0))
                    att09.TableA.AddPropertyError("SumReliefE10ReliefE20", _mustBeNullNorm);
                if (NullToZero(att09.TableA.E30) != new decimal(0))
                    att09.TableA.AddPropertyError("E30", _mustBeNullNorm);
                if (NullToZero(att09.TableA.CheckE30) != new decimal(0))
                    att09.TableA.AddPropertyError("CheckE30", _mustBeNullNorm);
            }
            else
            {
                // Every non-Normirani expense type lands here. A positive E900 needs row A to have
                // at least one of E10 and CheckE10 filled; a zero or empty E900 needs neither.
                if (NullToZero(ddpo.E900) > 0)
                {
                    if (att09.TableA.E10 == null && att09.TableA.CheckE10 == null)
                        att09.TableA.AddPropertyError("E10", "Če je 15.13 obračuna večje od 0, mora biti izpolnjena vrstica A preglednice A");
                }
                // ReliefE10 must match E900 whether or not the checks above passed, so this can
                // add a second error to ReliefE10.
                if (NullToZero(ddpo.E900) != NullToZero(att09.TableA.ReliefE10))
                    att09.TableA.AddPropertyError("ReliefE10", "Znesek v 15.13 obračuna mora biti enak znesku v stolpcu 4 točke A, preglednice A, priloge 9");
                // min becomes the lower of E10 and CheckE10, so ReliefE10 is capped by the smaller
                // column: with E10 = 100, CheckE10 = 80 and ReliefE10 = 90, min is 80 and the
                // error is raised.
                if (NullToZero(att09.TableA.E10) < NullToZero(att09.TableA.CheckE10))
                    min = NullToZero(att09.TableA.E10);
                else
                    min = NullToZero(att09.TableA.CheckE10);
                if (min < NullToZero(att09.TableA.ReliefE10))
                    att09.TableA.AddPropertyError("ReliefE10", "Koriščenje olajšave v vrstici A (15.13 obračuna) ne sme biti večje od manjšega od zneskov iz stolpcev 2 in 3");
                // Row B may only carry E20: CheckE20 and ReliefE20 are tested against null, so
                // even an entered zero fails.
                if (att09.TableA.CheckE20 != null)
                    att09.TableA.AddPropertyError("CheckE20", "Kolona 3 v vrstici B preglednice A mora biti prazna");
                if (att09.TableA.ReliefE20 != null)
                    att09.TableA.AddPropertyError("ReliefE20", "Kolona 4 v vrstici B preglednice A mora biti prazna");
                // Row C follows the pattern of row A, but its cap is applied to return field E910
                // rather than to a relief column in the table.
                if (NullToZero(ddpo.E910) > 0)
                {
                    if (att09.TableA.E30 == null && att09.TableA.CheckE30 == null)
                        att09.TableA.AddPropertyError("E30", "Če je 15.15 obračuna večje od 0, mora biti izpolnjena vrstica C preglednice A");
                }
                if (NullToZero(att09.TableA.E30) < NullToZero(att09.TableA.CheckE30))
                    min = NullToZero(att09.TableA.E30);
                else
                    min = NullToZero(att09.TableA.CheckE30);
                // The error goes on both E30 and CheckE30 because either column can be the smaller
                // one that E910 exceeds; e.g. E30 = 500, CheckE30 = 300 and E910 = 400 flag both.
                if (min < NullToZero(ddpo.E910))
                {
                    att09.TableA.AddPropertyError("E30", "Znesek polja 15.15 obračuna ne sme biti večji od nižjega od zneskov iz stolpcev 2 in 3 preglednice A, točka C");
                    att09.TableA.AddPropertyError("CheckE30", "Znesek polja 15.15 obračuna ne sme biti večji od nižjega od zneskov iz stolpcev 2 in 3 preglednice A, točka C");
                }
                // min is reused here as the column 2 total of rows A to C; going above E430 is
                // raised only as NonCritical.
                min = NullToZero(att09.TableA.E10) + NullToZero(att09.TableA.E20) + NullToZero(att09.TableA.E30);
                if (min > NullToZero(ddpo.E430))
                    att09.TableA.AddPropertyError("E10", "Vsota podatkov v koloni 2 preglednice A ne sme biti večja od 6.20 na osnovnem obračunu, " +
                        "izjema je dopustna le, če je bil izvzem iz davčno priznanih odhodkov za ta izplačila opravljen že v obračunu za predhodno davčno obdobje.", ErrorType.NonCritical);
            }

            //Preglednica B
            if (att09.TableB.N.PeriodStart != null && att09.TableB.N.PeriodEnd != null && (att09.TableB.N.PeriodStart != ddpo.PeriodStart || att09.TableB.N.PeriodEnd != ddpo.PeriodEnd))
                att09.TableB.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna");

            // Table B must stay completely empty when the return's period ends before 2007; the
            // check is skipped while the return's PeriodEnd is empty.
            if (ddpo.PeriodEnd != null && ddpo.PeriodEnd.Value.Year < 2007 && (
                att09.TableB.N4.PeriodStart != null ||
                att09.TableB.N4.PeriodEnd != null ||
                att09.TableB.N4.E10 != null ||
                att09.TableB.N4.E20 != null ||
                att09.TableB.N4.E30 != null ||
                att09.TableB.N4.E50 != null ||

                att09.TableB.N3.PeriodStart != null ||
                att09.TableB.N3.PeriodEnd != null ||
                att09.TableB.N3.E10 != null ||
                att09.TableB.N3.E20 != null ||
                att09.TableB.N3.E30 != null ||
                att09.TableB.N3.E50 != null ||

                att09.TableB.N2.PeriodStart != null ||
                att09.TableB.N2.PeriodEnd != null ||
                att09.TableB.N2.E10 != null ||
                att09.TableB.N2.E20 != null ||
                att09.TableB.N2.E30 != null ||
                att09.TableB.N2.E50 != null ||

                att09.TableB.N1.PeriodStart != null ||
                att09.TableB.N1.PeriodEnd != null ||
                att09.TableB.N1.E10 != null ||
                att09.TableB.N1.E20 != null ||
                att09.TableB.N1.E30 != null ||
                att09.TableB.N1.E50 != null ||

                att09.TableB.N.PeriodStart != null ||
                att09.TableB.N.PeriodEnd != null ||
                att09.TableB.N.E10 != null ||
                att09.TableB.N.E20 != null ||
                att09.TableB.N.E30 != null ||
                att09.TableB.N.E50 != null)
                )
                att09.TableB.AddObjectError("Preglednica B priloge 9 se lahko izpolnjuje le za obračune z zaključkom obdobja od leta 2007 dalje");

            // A positive E903 requires table B to have at least one period date in any of its five
            // rows; amounts in rows that have no dates do not satisfy this check.
            if (NullToZero(ddpo.E903) > 0 && (att09.TableB.N4.PeriodStart == null &&
                att09.TableB.N4.PeriodEnd == null &&
                att09.TableB.N3.PeriodStart == null &&
                att09.TableB.N3.PeriodEnd == null &&
                att09.TableB.N2.PeriodStart == null &&
                att09.TableB.N2.PeriodEnd == null &&
                att09.TableB.N1.PeriodStart == null &&
                att09.TableB.N1.PeriodEnd == null &&
                att09.TableB.N.PeriodStart == null &&
                att09.TableB.N.PeriodEnd == null))
                att09.TableB.AddObjectError("Če je 15.14 obračuna večje od 0, mora biti izpolnjena preglednica B priloge 9");

            if (NullToZero(att09.TableA.E20) < NullToZero(att09.TableA.CheckE20))
                min = NullToZero(att09.TableA.E20);
            else
                min = NullToZero(att09.TableA.CheckE20);
            // When expenses are Dejanski, row N of table B must repeat table A's E20; for any
            // other expense type, row N's E10 must be empty or zero.
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
            {
                if (NullToZero(att09.TableB.N.E10) != NullToZero(att09.TableA.E20))
                    att09.TableB.N.AddPropertyError("E10", "Stolpec 2, vrstica n preglednice B mora biti enako stolpcu 2 vrstice B v tabeli A");
            }
            else
            {
                if (NullToZero(att09.TableB.N.E10) != 0)
                    att09.TableB.N.AddPropertyError("E10", "Zavezanci, ki oddajajo obračun za davčno obdobje v katerem ugotavljajo davčno osnovo z upoštevanjem normiranih odhodkov, podatka v to polje ne morejo vpisovati");
            }
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                if (NullToZero(att09.TableB.E50Sum) > 0)
                    att09.TableB.AddPropertyError("E50Sum", _mustBeNullNorm);
            }
            else
            {
                // The cap is 0.5% of E170, or zero when E170 is negative, rounded with
                // CurrencyHelper.EURRoundUp: E170 = 10,000 gives 50, and E170 = 12,345 gives
                // 61.725 before rounding.
                if (NullToZero(ddpo.E170) < new decimal(0))
                    min = new decimal(0);
                else
                {
                    min = NullToZero(ddpo.E170) * new decimal(0.5) / new decimal(100);
                    min = CurrencyHelper.EURRoundUp(min);
                }
                if (NullToZero(att09.TableB.E50Sum) > min)
                    att09.TableB.AddPropertyError("E50Sum", "Skupaj koriščenje olajšave (kolona 6) preglednice B ne sme biti večja od 0,5% vrstice 4 obračuna");
                // E50Sum must also equal E903, so together with the check above, E903 itself has
                // to stay within the cap.
                if (NullToZero(att09.TableB.E50Sum) != NullToZero(ddpo.E903))
                    att09.TableB.AddPropertyError("E50Sum", "Skupaj koriščenje olajšave (kolona 6) preglednice B mora biti enako 15.14 obračuna");

                // Table B's total and row A's ReliefE10 share one cap: with a cap of 50, E50Sum =
                // 30 and ReliefE10 = 25 each pass alone, but their sum of 55 fails.
                decimal sumB = NullToZero(att09.TableB.E50Sum) + NullToZero(att09.TableA.ReliefE10);

                if (sumB > min)
                    att09.TableB.AddPropertyError("E50Sum", "Vsota skupaj koriščenja olajšave (kolona 6) preglednice B in stolpca 4 vrstice A v preglednici A ne sme biti večja od 0,5% vrstice 4 obračuna");
            }

            // Rows are listed oldest to newest; the loop below relies on this order, because
            // periods[i - 1] has to be the period just before row i.
            INPeriodRow[] periods = new INPeriodRow[] { att09.TableB.N4, att09.TableB.N3, att09.TableB.N2, att09.TableB.N1, att09.TableB.N };
            NPeriodValidationHelper.ValidatePeriods(periods, WarningForBackEndAndErrorForOther, att09, 48, 2007, ddpo.PeriodEnd);
            for (int i = 0; i < periods.Length; i++)
            {
                // The cast gives access to E40, E50 and E60; an entry of any other row type would
                // throw InvalidCastException.
                Att09.TableBData.PeriodAtt09Data row = (Att09.TableBData.PeriodAtt09Data)periods[i];

                // Each row gets its own pre-2007 end date check, even when the return's period
                // ends later.
                if (row.PeriodEnd != null && ((DateTime)row.PeriodEnd).Year < 2007)
                    row.AddPropertyError("PeriodEnd", "Za obdobja pred 2007 vnos ni dovoljen");

                // A row holding any value needs both of its dates; E40 and E60 do not count as
                // values here, and a fully empty row passes.
                if ((row.PeriodEnd != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E50 != null) && row.PeriodStart == null)
                    row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.");
                if ((row.PeriodStart != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E50 != null) && row.PeriodEnd == null)
                    row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.");

                //correct order of usage of relief
                if (i > 0)
                {
                    // This raises a warning, not an error, when the older row still has unused
                    // relief in E60 while this newer row draws on E50: N2.E60 = 10 with N1.E50 = 5
                    // flags N1.E50. Only the directly preceding row is compared.
                    Att09.TableBData.PeriodAtt09Data rowBefore = (Att09.TableBData.PeriodAtt09Data)periods[i - 1];
                    if (NullToZero(rowBefore.E60) > 0 && NullToZero(row.E50) > 0)
                        row.AddPropertyError("E50", "Priporočljivo je, da se najprej koristi najstarejša olajšava", ErrorType.NonCritical);
                }

                // Relief used in E50 may not exceed E40 of the same row.
                if (NullToZero(row.E50) > NullToZero(row.E40))
                    row.AddPropertyError("E50", "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5");
                // Negative amounts are rejected separately for E10, E40, E50 and E60; E20 and E30
                // are not tested here.
                if (NullToZero(row.E10) < 0)
                    row.AddPropertyError("E10", "Podatek ne sme biti negativen");
                if (NullToZero(row.E40) < 0)
                    row.AddPropertyError("E40", "Podatek ne sme biti negativen");
                if (NullToZero(row.E50) < 0)
                    row.AddPropertyError("E50", "Podatek ne sme biti negativen");
                if (NullToZero(row.E60) < 0)
                    row.AddPropertyError("E60", "Podatek ne sme biti negativen");
            }
        }
    }
}
