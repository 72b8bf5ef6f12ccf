/*
 * Derives and checks the figures of attachment 9 of a DOD_DDPO return. Att09Calculator fills
 * derived fields: the caps CheckE10 and CheckE20 from E170, ReliefE10 from E900, the table A
 * relief total, and for table B the per-row E40 and E60 plus column totals over the five period
 * rows N4, N3, N2, N1 and N. Att09Validator reads those derived fields alongside the entered ones
 * and records property or object errors, all at the WarningForBackEndAndErrorForOther level. Its
 * checks on CheckE10, CheckE20, SumReliefE10ReliefE20, E40 and E50Sum therefore reflect the
 * calculator's output only when the calculator has run on the same root first.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V003;
using static Quataza.Classes.Ddpo.V003.Att09;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V003;

/// <summary>
/// Writes computed values back into the Att09 tables of the root document so that later validation
/// and output see them.
/// </summary>
public class Att09Calculator : Calculator
{
    protected override void CalculateInternal()
    {
        var root = (Root)Root;
        TableAData? tableA = root.Envelope.Body.DOD_DDPO.Att09.TableA;
        TableBData? tableBData = root.Envelope.Body.DOD_DDPO.Att09.TableB;

        var dodDdpo = root.Envelope.Body.DOD_DDPO;

        // A negative E170 sets both caps to zero instead of negative amounts; for example E170 =
        // 1000 gives CheckE10 = 3 (0.3%) and CheckE20 = 5 (0.5%), while E170 = -200 gives 0 and 0.
        if (NullToZero(dodDdpo.E170) < 0)
        {
            tableA.CheckE10 = 0;
            tableA.CheckE20 = 0;
        }
        else
        {
            tableA.CheckE10 = NullToZero(dodDdpo.E170) * (decimal)0.003;
            tableA.CheckE20 = NullToZero(dodDdpo.E170) * (decimal)0.005;
        }
        // ReliefE10 is overwritten from E900 on every run, but ReliefE20 is not set here, so the
        // total uses whatever ReliefE20 already holds.
        tableA.ReliefE10 = NullToZero(dodDdpo.E900);
        tableA.SumReliefE10ReliefE20 = NullToZero(tableA.ReliefE10) + NullToZero(tableA.ReliefE20);

        // The accumulators start at 0, not null, so each += of a non-null operand keeps them
        // non-null and every column total is a number even when all rows are empty.
        decimal? sum1 = 0;
        decimal? sum2 = 0;
        decimal? sum3 = 0;
        decimal? sum4 = 0;
        decimal? sum5 = 0;
        decimal? sum6 = 0;

        // Column totals add the five period rows in the fixed order N4 to N; the same order is
        // used for every column below.
        sum1 += NullToZero(tableBData.N4.E10);
        sum1 += NullToZero(tableBData.N3.E10);
        sum1 += NullToZero(tableBData.N2.E10);
        sum1 += NullToZero(tableBData.N1.E10);
        sum1 += NullToZero(tableBData.N.E10);
        tableBData.E10Sum = sum1;

        sum2 += NullToZero(tableBData.N4.E20);
        sum2 += NullToZero(tableBData.N3.E20);
        sum2 += NullToZero(tableBData.N2.E20);
        sum2 += NullToZero(tableBData.N1.E20);
        sum2 += NullToZero(tableBData.N.E20);
        tableBData.E20Sum = sum2;

        sum3 += NullToZero(tableBData.N4.E30);
        sum3 += NullToZero(tableBData.N3.E30);
        sum3 += NullToZero(tableBData.N2.E30);
        sum3 += NullToZero(tableBData.N1.E30);
        sum3 += NullToZero(tableBData.N.E30);
        tableBData.E30Sum = sum3;

        decimal? nSum1 = 0;
        decimal? nSum2 = 0;
        decimal? nSum3 = 0;
        decimal? nSum4 = 0;
        decimal? nSum5 = 0;

        // Each row's E10, E20 and E30 are added into a row total that becomes that row's E40.
        nSum1 = NullToZero(tableBData.N4.E10) + NullToZero(tableBData.N4.E20) + NullToZero(tableBData.N4.E30);
        nSum2 = NullToZero(tableBData.N3.E10) + NullToZero(tableBData.N3.E20) + NullToZero(tableBData.N3.E30);
        nSum3 = NullToZero(tableBData.N2.E10) + NullToZero(tableBData.N2.E20) + NullToZero(tableBData.N2.E30);
        nSum4 = NullToZero(tableBData.N1.E10) + NullToZero(tableBData.N1.E20) + NullToZero(tableBData.N1.E30);
        nSum5 = NullToZero(tableBData.N.E10) + NullToZero(tableBData.N.E20) + NullToZero(tableBData.N.E30);

        // Negative row totals are clamped to zero; for example N4 with E10 = 100, E20 = -50, E30 =
        // -80 gives nSum1 = -30 and E40 = 0.
        if (nSum1 < 0)
            tableBData.N4.E40 = 0;
        else
            tableBData.N4.E40 = nSum1;

        if (nSum2 < 0)
            tableBData.N3.E40 = 0;
        else
            tableBData.N3.E40 = nSum2;

        if (nSum3 < 0)
            tableBData.N2.E40 = 0;
        else
            tableBData.N2.E40 = nSum3;

        if (nSum4 < 0)
            tableBData.N1.E40 = 0;
        else
            tableBData.N1.E40 = nSum4;

        if (nSum5 < 0)
            tableBData.N.E40 = 0;
        else
            tableBData.N.E40 = nSum5;

        // E40Sum adds the clamped E40 values, so it can exceed E10Sum + E20Sum + E30Sum; with rows
        // totalling -30 and 40 it is 40, not 10.
        sum4 += NullToZero(tableBData.N4.E40);
        sum4 += NullToZero(tableBData.N3.E40);
        sum4 += NullToZero(tableBData.N2.E40);
        sum4 += NullToZero(tableBData.N1.E40);
        sum4 += NullToZero(tableBData.N.E40);
        tableBData.E40Sum = sum4;

        sum5 += NullToZero(tableBData.N4.E50);
        sum5 += NullToZero(tableBData.N3.E50);
        sum5 += NullToZero(tableBData.N2.E50);
        sum5 += NullToZero(tableBData.N1.E50);
        sum5 += NullToZero(tableBData.N.E50);
        tableBData.E50Sum = sum5;

        // E60 is E40 minus E50 with no clamping, so it can be negative (E40 = 50, E50 = 70 gives
        // -20), and such rows lower E60Sum.
        tableBData.N4.E60 = NullToZero(tableBData.N4.E40) - NullToZero(tableBData.N4.E50);
        tableBData.N3.E60 = NullToZero(tableBData.N3.E40) - NullToZero(tableBData.N3.E50);
        tableBData.N2.E60 = NullToZero(tableBData.N2.E40) - NullToZero(tableBData.N2.E50);
        tableBData.N1.E60 = NullToZero(tableBData.N1.E40) - NullToZero(tableBData.N1.E50);
        tableBData.N.E60 = NullToZero(tableBData.N.E40) - NullToZero(tableBData.N.E50);

        sum6 += NullToZero(tableBData.N4.E60);
        sum6 += NullToZero(tableBData.N3.E60);
        sum6 += NullToZero(tableBData.N2.E60);
        sum6 += NullToZero(tableBData.N1.E60);
        sum6 += NullToZero(tableBData.N.E60);
        tableBData.E60Sum = sum6;
    }
}

/// <summary>
/// Checks Att09 against the main return fields and its own derived values, attaching messages to
/// the offending field, row or table rather than stopping at the first failure.
/// </summary>
internal class Att09Validator : Validator
{
    public override void ValidateInternal()
    {
        var root = (Root)Root;
        var att09 = root.Envelope.Body.DOD_DDPO.Att09;
        var dodDdpo = root.Envelope.Body.DOD_DDPO;
        decimal result = 0;
        // A positive E900 requires row A of table A to carry either an entered E10 or a CheckE10.
        if (NullToZero(dodDdpo.E900) > 0)
        {
            if (att09.TableA.E10 == null && att09.TableA.CheckE10 == null)
            {
                att09.TableA.AddPropertyError(nameof(TableAData.E10), "Če je 15.13 obračuna večje od 0, mora biti izpolnjena vrstica A tabele A", WarningForBackEndAndErrorForOther);
            }

        }
        // result becomes the smaller of E10 and CheckE10; for E10 = 4 and CheckE10 = 3 it is 3, so
        // a ReliefE10 of 3.5 is flagged.
        if (NullToZero(att09.TableA.E10) < NullToZero(att09.TableA.CheckE10))
            result = NullToZero(att09.TableA.E10);
        else
            result = NullToZero(att09.TableA.CheckE10);
        if (result < NullToZero(att09.TableA.ReliefE10))
            att09.TableA.AddPropertyError(nameof(TableAData.ReliefE10), "Koriščenje olajšave v vrstici A (15.13 obračuna) ne sme biti večje od manjšega od zneskov iz stolpcev 2 in 3",
            WarningForBackEndAndErrorForOther);
        // Same minimum rule for row B, comparing ReliefE20 against the smaller of E20 and
        // CheckE20.
        if (NullToZero(att09.TableA.E20) < NullToZero(att09.TableA.CheckE20))
            result = NullToZero(att09.TableA.E20);
        else
            result = NullToZero(att09.TableA.CheckE20);
        if (result < NullToZero(att09.TableA.ReliefE20))
            att09.TableA.AddPropertyError(nameof(TableAData.ReliefE20), "Koriščenje olajšave v vrstici B ne sme biti večje od manjšega od zneskov iz stolpcev 2 in 3",
            WarningForBackEndAndErrorForOther);
        // The combined cap is 0.5% of E170 passed through CurrencyHelper.EURRoundUp, or zero when
        // E170 is negative; E170 = 1000 gives a cap computed from 5.
        if (NullToZero(dodDdpo.E170) < 0)
            result = 0;
        else
        {
            result = NullToZero(dodDdpo.E170) * (decimal)0.005;
            result = CurrencyHelper.EURRoundUp(result);
        }
        // SumReliefE10ReliefE20 is compared without NullToZero; a lifted comparison with null is
        // false, so a null total raises no error here.
        if (att09.TableA.SumReliefE10ReliefE20 > result)
            att09.TableA.AddPropertyError(nameof(TableAData.SumReliefE10ReliefE20), "Vsota vrstic A in B v koloni 4 ne sme presegati 0,5% obdavčenega prihodka",
            WarningForBackEndAndErrorForOther);


        if (NullToZero(dodDdpo.E910) > 0)
        {
            if (att09.TableA.E30 == null && att09.TableA.CheckE30 == null)
                att09.TableA.AddPropertyError(nameof(TableAData.E30), "Če je 15.15 obračuna večje od 0, mora biti izpolnjena vrstica C tabele A", WarningForBackEndAndErrorForOther);

        }

        // When E910 exceeds the smaller of E30 and CheckE30, the same message is attached to both
        // E30 and CheckE30.
        if (NullToZero(att09.TableA.E30) < NullToZero(att09.TableA.CheckE30))
            result = NullToZero(att09.TableA.E30);
        else
            result = NullToZero(att09.TableA.CheckE30);
        if (result < NullToZero(dodDdpo.E910))
        {
            att09.TableA.AddPropertyError(nameof(TableAData.E30), "Znesek polja 15.15 obračuna ne sme biti večji od nižjega od zneskov iz stolpcev 2 in 3 tabele A, točka C",
            WarningForBackEndAndErrorForOther);
            att09.TableA.AddPropertyError(nameof(TableAData.CheckE30), "Znesek polja 15.15 obračuna ne sme biti večji od nižjega od zneskov iz stolpcev 2 in 3 tabele A, točka C",
            WarningForBackEndAndErrorForOther);
        }
        // result is reused for the column 2 total of table A, which must not exceed E430; the
        // error is attached to E10 only.
        result = NullToZero(att09.TableA.E10) + NullToZero(att09.TableA.E20) + NullToZero(att09.TableA.E30);

        if (result > NullToZero(dodDdpo.E430))
            att09.TableA.AddPropertyError(nameof(TableAData.E10), "Vsota podatkov v koloni 2 tabele A ne sme biti večja od 6.20 na osnovnem obračunu",
            WarningForBackEndAndErrorForOther);

        // PeriodEnd must have a value here, since .Value on a null nullable throws
        // InvalidOperationException.
        if (dodDdpo.PeriodEnd.Value.Year < 2007)
        {
            // Any entered date or amount in any of the five rows raises one table-level error for
            // returns whose period ends before the year in the condition; E40 and E60 are not
            // tested because the calculator fills them.
            if (!(att09.TableB.N4.PeriodStart == null && att09.TableB.N4.PeriodEnd == null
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
            && att09.TableB.N.E30 == null && att09.TableB.N.E50 == null))
            {
                att09.TableB.AddObjectError("Tabela B priloge 9 se lahko izpolnjuje le za obračune z zaključkom obdobja od leta 2007 dalje",
                WarningForBackEndAndErrorForOther);
            }
        }
        if (NullToZero(dodDdpo.E903) > 0)
        {
            // Only the dates count here: a positive E903 with amounts but no start or end date in
            // every row still raises the error.
            if (att09.TableB.N4.PeriodStart == null && att09.TableB.N4.PeriodEnd == null
           && att09.TableB.N3.PeriodStart == null && att09.TableB.N3.PeriodEnd == null
            && att09.TableB.N2.PeriodStart == null && att09.TableB.N2.PeriodEnd == null
            && att09.TableB.N1.PeriodStart == null && att09.TableB.N1.PeriodEnd == null
            && att09.TableB.N.PeriodStart == null && att09.TableB.N.PeriodEnd == null)
            {
                att09.TableB.AddObjectError("Če je 15.14 obračuna večje od 0, mora biti izpolnjena tabela B priloge 9",
                WarningForBackEndAndErrorForOther);
            }
        }

        // E903 must match E50Sum exactly; both absent compare equal after NullToZero.
        if (NullToZero(dodDdpo.E903) != NullToZero(att09.TableB.E50Sum))
        {
            att09.TableB.AddPropertyError(nameof(TableBData.E50Sum), "Znesek v 15.14 obračuna mora biti enak skupaj koriščenju dav. olajšave (kolona 6) tabele B v prilogi 9",
            WarningForBackEndAndErrorForOther);
        }

        if (NullToZero(att09.TableA.E20) < NullToZero(att09.TableA.CheckE20))
            result = NullToZero(att09.TableA.E20);
        else
            result = NullToZero(att09.TableA.CheckE20);
        // Row N's E10 must equal ReliefE20 of table A; the minimum computed just above does not
        // take part in this check.
        if (NullToZero(att09.TableB.N.E10) != NullToZero(att09.TableA.ReliefE20))
        {
            att09.TableB.N.AddPropertyError(nameof(TableBData.PeriodAtt09Data.E10),
            "Stolpec 2, vrstica n tabele B mora biti enako stolpcu 4 vrstice B v tabeli A",
            WarningForBackEndAndErrorForOther);
        }
        // Recomputes the same 0.5% cap as before, written as 0.5 / 100, and applies it to the
        // table B relief total.
        if (NullToZero(dodDdpo.E170) < 0)
            result = 0;
        else
        {
            result = NullToZero(dodDdpo.E170) * (decimal)0.5 / 100;
            result = CurrencyHelper.EURRoundUp(result);
        }
        if (NullToZero(att09.TableB.E50Sum) > result)
        {
            att09.TableB.AddPropertyError(nameof(TableBData.E50Sum), "Skupaj koriščenje olajšave (kolona 6) tabele B ne sme biti večja od 0,5% vrstice 4 obračuna",
            WarningForBackEndAndErrorForOther);
        }
        // The table B relief total plus ReliefE10 shares the single 0.5% cap, so each may pass on
        // its own while their sum fails.
        decimal resultTemp = NullToZero(att09.TableB.E50Sum) + NullToZero(att09.TableA.ReliefE10);
        if (resultTemp > result)
        {
            att09.TableB.AddPropertyError(nameof(TableBData.E50Sum), "Vsota skupaj koriščenja olajšave (kolona 6) tabele B in stolpca 4 vrstice A v tabeli A ne sme biti večja od 0,5% vrstice 4 obračuna",
            WarningForBackEndAndErrorForOther);
        }
        // The rows are listed in the same order the calculator uses for its sums.
        var periods = new INPeriodRow[]
        {
            att09.TableB.N4,
            att09.TableB.N3,
            att09.TableB.N2,
            att09.TableB.N1,
            att09.TableB.N
        };
        // Date rules across the rows are delegated to NPeriodValidationHelper with the rows, the
        // error level, the attachment, two fixed numbers and the return's PeriodEnd.
        NPeriodValidationHelper.ValidatePeriods(periods, WarningForBackEndAndErrorForOther, att09, 48, 2007, dodDdpo.PeriodEnd);

        for (int i = 0; i < periods.Length; i++)
        {
            var period = (TableBData.PeriodAtt09Data)periods[i];
            // A row holding an end date or any entered amount must also have a start date; the
            // next block applies the mirror rule for the end date.
            if (!(period.PeriodEnd == null && period.E10 == null && period.E20 == null && period.E30 == null && period.E50 == null))
            {
                if (period.PeriodStart == null)
                    period.AddPropertyError(nameof(TableBData.PeriodAtt09Data.PeriodStart), "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.",
                    WarningForBackEndAndErrorForOther);
            }
            if (!(period.PeriodStart == null && period.E10 == null && period.E20 == null && period.E30 == null && period.E50 == null))
            {
                if (period.PeriodEnd == null)
                    period.AddPropertyError(nameof(TableBData.PeriodAtt09Data.PeriodEnd), "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.",
                    WarningForBackEndAndErrorForOther);
            }
            // Each row's relief used (E50) must not exceed its E40, which is the calculator's
            // clamped row total, so a row whose E10 to E30 sum is negative allows no relief.
            if (NullToZero(period.E50) > NullToZero(period.E40))
            {
                period.AddPropertyError(nameof(TableBData.PeriodAtt09Data.E50), "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5",
                    WarningForBackEndAndErrorForOther);
            }
        }
    }
}
