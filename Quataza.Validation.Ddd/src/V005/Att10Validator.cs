/*
 * Checks attachment 10 of the return against the return's own fields. It reports problems by
 * adding property or object errors to the attachment's tables; it does not throw. Table A's relief
 * columns are bounded by the smaller of the paid and checked amounts, must match the return fields
 * E740 and E750, and its paid amounts are compared with E310. Table B holds four period rows, N3,
 * N2, N1 and N. They are checked as a group for presence, for the years in which each row may be
 * filled and for a cap of 0.5% of E130, then row by row for complete periods, order of use and
 * non-negative amounts. Most findings use WarningForBackEndAndErrorForOther, and a few are plain
 * warnings or hard validations.
 */
using System.Linq;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V005;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V005
{
    internal class Att10Validator : Validator
    {
        /// <summary>
        /// Reads only from the Root document and reports by adding errors to its nodes; no value is
        /// changed here.
        /// </summary>
        public override void ValidateInternal()
        {
            // The cast throws InvalidCastException if Root is not this form's Root type.
            Root root = (Root)Root;

            Att10 att10 = root.Envelope.Body.DDD_DDD.Att10;
            // This is the same DDD_DDD node that att10 was taken from; it holds the return-level
            // fields such as E130, E310, E740, E745, E750 and the return period.
            DDD_DDD eDavkiObrazec = root.Envelope.Body.DDD_DDD;

            // Priloga 10
            // If(E740 > 0) then Priloga 10.TabelaA.E10 or Priloga 10.TabelaA.Preverjeno must be not null
            // Tabela A
            decimal temp = 0;
            // Row A of table A must be filled when E740 is positive, and either the amount or the
            // checked amount is enough.
            if (NullToZero(eDavkiObrazec.E740) > 0)
            {
                if (!(att10.TableA.E10.HasValue || att10.TableA.CheckE10.HasValue))
                {
                    att10.TableA.AddPropertyError("E10", "Če je 15.10 obračuna večje od 0, mora biti izpolnjena vrstica A tabele A", WarningForBackEndAndErrorForOther);
                }
            }
            // ReliefE10 = min(E10, Preverjeno)
            if (NullToZero(att10.TableA.E10) < NullToZero(att10.TableA.CheckE10))
                temp = NullToZero(att10.TableA.E10);
            else
                temp = NullToZero(att10.TableA.CheckE10);

            // Example: E10 = 1,000 and CheckE10 = 800 give temp = 800, so a ReliefE10 of 900 is
            // flagged while 800 passes.
            if (temp < NullToZero(att10.TableA.ReliefE10))
            {
                att10.TableA.AddPropertyError("ReliefE10", "Vrstica A v tabeli A - znesek v koloni 4 ne sme biti večji od manjšega od zneskov iz kolon 2 in 3.", WarningForBackEndAndErrorForOther);
            }
            // 15.10 must be equal to TableA.ReliefE10
            if (NullToZero(eDavkiObrazec.E740) != NullToZero(att10.TableA.ReliefE10))
            {
                // This check does not depend on the one above, so a relief that is both above the
                // bound and unequal to E740 gets two errors on ReliefE10.
                att10.TableA.AddPropertyError("ReliefE10", "15.10 obračuna mora biti enako koloni 4 vrstice A v tabeli A", WarningForBackEndAndErrorForOther);
            }

            // Tabela C
            // ReliefE30 = Min(E30, Preverjeno)
            if (NullToZero(att10.TableA.E30) < NullToZero(att10.TableA.CheckE30))
                temp = NullToZero(att10.TableA.E30);
            else
                temp = NullToZero(att10.TableA.CheckE30);

            // temp was just reassigned to min(E30, CheckE30) of row C, and E750 must not exceed
            // it.
            if (temp < NullToZero(eDavkiObrazec.E750))
            {
                att10.TableA.AddPropertyError("E30", "15.12 obračuna ne sme biti večje od manjšega od zneskov iz stolpcev 2 in 3 vrstice C", WarningForBackEndAndErrorForOther);
            }

            // Warning if nepriznani odhodki manjsi kot tabela A
            temp = NullToZero(att10.TableA.E10) + NullToZero(att10.TableA.E20) + NullToZero(att10.TableA.E30);
            // A sum of column 2 (E10 + E20 + E30) above E310 only raises a plain warning, never a
            // blocking error.
            if (temp > NullToZero(eDavkiObrazec.E310))
            {
                att10.TableA.AddPropertyError("E10", "Znesek izplačil za donacije v davčnem obdobju (vsota podatkov v koloni 2 tabele A) praviloma ne more presegati zneska nepriznanih odhodkov za donacije v zap. 6.16.", ErrorType.NonCritical);
            }

            // TabelaB
            if ((att10.TableB.N.PeriodStart != null && att10.TableB.N.PeriodEnd != null) &&
                (att10.TableB.N.PeriodStart != eDavkiObrazec.PeriodStart || att10.TableB.N.PeriodEnd != eDavkiObrazec.PeriodEnd))
            {
                // This is only checked when both dates of row N are set; a half-filled row is
                // caught by the per-row checks in the loop below.
                att10.TableB.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);
            }

            if (att10.TableB.N.E20 != null)
            {
                // Any value in E20 of row N, even zero, is a hard validation error, because the
                // check tests for null rather than zero.
                att10.TableB.N.AddPropertyError("E20", "Polje mora biti prazno.", ErrorType.Critical);
            }

            // If(E745 > 0) => Att10.TableB must be filled
            if (NullToZero(eDavkiObrazec.E745) > 0)
            {
                // Table B counts as empty only when all eight period dates are null; amounts alone
                // do not make it count as filled here.
                if (att10.TableB.N3.PeriodStart == null &&
                    att10.TableB.N3.PeriodEnd == null &&
                    att10.TableB.N2.PeriodStart == null &&
                    att10.TableB.N2.PeriodEnd == null &&
                    att10.TableB.N1.PeriodStart == null &&
                    att10.TableB.N1.PeriodEnd == null &&
                    att10.TableB.N.PeriodStart == null &&
                    att10.TableB.N.PeriodEnd == null)
                {
                    att10.TableB.AddObjectError("Če je 15.11 obračuna večje od 0, mora biti izpolnjena tabela B priloge 10", WarningForBackEndAndErrorForOther);
                }
            }

            if (NullToZero(eDavkiObrazec.E745) != NullToZero(att10.TableB.E50Sum))
            {
                // E745 must equal the table's E50Sum total whether or not E745 is positive.
                att10.TableB.AddPropertyError("E50Sum", "Znesek v 15.11 obračuna mora biti enak skupaj koriščenju dav. olajšave (kolona 6) tabele B v prilogi 10", WarningForBackEndAndErrorForOther);
            }

            // Data is allowed only from year 2007 on
            if (eDavkiObrazec.PeriodEnd.Value.Year < 2007 &&
                    !(att10.TableB.N3.PeriodStart == null &&
                    att10.TableB.N3.PeriodEnd == null &&
                    att10.TableB.N2.PeriodStart == null &&
                    att10.TableB.N2.PeriodEnd == null &&
                    att10.TableB.N1.PeriodStart == null &&
                    att10.TableB.N1.PeriodEnd == null &&
                    att10.TableB.N.PeriodStart == null &&
                    att10.TableB.N.PeriodEnd == null))
            {
                // This is reached for returns ending before 2007 that have any period date set in
                // table B. PeriodEnd.Value throws if the return has no end date, so this check and
                // the year checks below need that date.
                att10.TableB.AddObjectError("Tabela B priloge 10 se lahko izpolnjuje le, če je davčno obdobje DO od leta 2007 dalje", WarningForBackEndAndErrorForOther);
            }

            // In year 2007 only row n can be specified
            if (eDavkiObrazec.PeriodEnd.Value.Year == 2007 &&
                    (att10.TableB.N3.PeriodStart != null ||
                    att10.TableB.N3.PeriodEnd != null ||
                    att10.TableB.N2.PeriodStart != null ||
                    att10.TableB.N2.PeriodEnd != null ||
                    att10.TableB.N1.PeriodStart != null ||
                    att10.TableB.N1.PeriodEnd != null))
            {
                // For a 2007 end year only row N may carry dates, and N1 to N3 must be empty.
                att10.TableB.AddObjectError("Za leto 2007 je lahko izpolnjena le vrstica n", WarningForBackEndAndErrorForOther);
            }

            // In year 2008 only rows n-1 and n can be specified
            if (eDavkiObrazec.PeriodEnd.Value.Year == 2008 &&
                    (att10.TableB.N3.PeriodStart != null ||
                    att10.TableB.N3.PeriodEnd != null ||
                    att10.TableB.N2.PeriodStart != null ||
                    att10.TableB.N2.PeriodEnd != null))
            {
                // For 2008, rows N1 and N are allowed. The allowance widens by one row each year,
                // so from 2010 on no year check blocks any row.
                att10.TableB.AddObjectError("Za leto 2008 sta lahko izpolnjeni le vrstici n-1 in n", WarningForBackEndAndErrorForOther);
            }

            // In year 2009 only three rows can be specified
            if (eDavkiObrazec.PeriodEnd.Value.Year == 2009 &&
                    (att10.TableB.N3.PeriodStart != null ||
                    att10.TableB.N3.PeriodEnd != null))
            {
                att10.TableB.AddObjectError("Za leto 2009 so lahko izpolnjene le vrstice n-2, n-1 in n", WarningForBackEndAndErrorForOther);
            }

            // This is the cap on the relief used, 0.5% of E130. For example, E130 = 200,000 gives
            // 1,000 before rounding.
            temp = (NullToZero(eDavkiObrazec.E130) * (decimal).5) / 100; // max possible relief E50Sum
            // The cap is rounded by CurrencyHelper.EURRoundUp, so E50Sum is compared with the
            // rounded value.
            temp = CurrencyHelper.EURRoundUp(temp);

            if (NullToZero(att10.TableB.E50Sum) > temp)
            {
                att10.TableB.AddPropertyError("E50Sum", "Skupaj možna olajšava (kolona 6) tabele B ne sme biti večja od 0,5% vrstice 4 obračuna", WarningForBackEndAndErrorForOther);
            }

            // Relief from TableA will be added too
            decimal razlikaMedDejanskoDvigovanoInUtemeljevanoDO = NullToZero(att10.TableB.E50Sum) + NullToZero(att10.TableA.ReliefE10);
            razlikaMedDejanskoDvigovanoInUtemeljevanoDO = CurrencyHelper.EURRoundUp(razlikaMedDejanskoDvigovanoInUtemeljevanoDO);

            if (razlikaMedDejanskoDvigovanoInUtemeljevanoDO > temp)
            {
                att10.TableB.AddPropertyError("E50Sum", "Davčna olajšava se lahko koristi največ v višini, ki je 0,5 % od podatka v Polju 4 obračuna(Davčno priznani prihodki)", WarningForBackEndAndErrorForOther);
            }

            // Rows are listed oldest first, N3 to N, and the loop below relies on this order when
            // it compares each row with the one before it.
            var plist = new INPeriodRow[] { 
                    att10.TableB.N3,
                    att10.TableB.N2,
                    att10.TableB.N1,
                    att10.TableB.N
            };

            // Period checks shared through NPeriodValidationHelper run on the same ordered rows,
            // with 2007 and the return's PeriodEnd passed along.
            NPeriodValidationHelper.ValidatePeriods(plist,
                WarningForBackEndAndErrorForOther,
                att10,
                99999,
                2007,
                eDavkiObrazec.PeriodEnd);

            for (int i = 0; i < plist.Length; i++)
            {
                // The cast throws if a row is not PeriodAtt10Data, so table B must hold only that
                // row type.
                var row = (Att10.TableBData.PeriodAtt10Data)plist[i];

                // A row counts as used if E10 is non-zero or any of PeriodEnd, E20, E30 or E50 is
                // set; E40 and E60 are not looked at. Example: a row with only E30 = 50 needs both
                // dates.
                if (!(row.PeriodEnd == null && NullToZero(row.E10) == 0 && row.E20 == null && row.E30 == null && row.E50 == null))
                {
                    if (row.PeriodStart == null)
                    {
                        row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                    }
                }
                // This is the mirror check for the end date, with PeriodStart taking the place of
                // PeriodEnd among the signs of use.
                if (!(row.PeriodStart == null && NullToZero(row.E10) == 0 && row.E20 == null && row.E30 == null && row.E50 == null))
                {
                    if (row.PeriodEnd == null)
                    {
                        row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
                    }
                }

                // If(Att10.TableB.Row n-1.E60 > 0) and (Att10.TableB.Row n.E50 > 0) => Warn the oldest unused relief should be used first
                if (i > 0)
                {
                    // lastRow is the next older period because plist runs oldest first. N3 has no
                    // older row, hence the i > 0 guard.
                    var lastRow = (Att10.TableBData.PeriodAtt10Data)plist[i-1];
                    decimal percenatageCheck = NullToZero(lastRow.E60);

                    // Example: N2 with E60 = 300 left and N1 with E50 = 100 gives a warning on N1,
                    // because newer relief is being used while older relief remains.
                    if (percenatageCheck > 0 && NullToZero(row.E50) > 0)
                    {
                        row.AddPropertyError("E50", "Priporočljivo je najprej črpati najstarejšo neizkoriščeno olajšavo.", ErrorType.NonCritical);
                    }
                }
                // If(Att10.TableB.Row n.E50 > Att10.TableB.Row n.E40) => Error Can not be greather than pridobljeno
                if (NullToZero(row.E50) > NullToZero(row.E40))
                {
                    // Column 6 (E50) is capped, row by row, by column 5 (E40).
                    row.AddPropertyError("E50", "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5", WarningForBackEndAndErrorForOther);
                }

                // Sign checks run on every row, used or empty, and each negative column gets its
                // own error.
                if (NullToZero(row.E10) < 0)
                {
                    row.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (NullToZero(row.E30) < 0)
                {
                    row.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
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
        }
    }
}
