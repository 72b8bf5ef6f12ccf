/*
 * Checks the regional and investment relief attachment (Att07b) of a DDPO return and records every
 * problem as an error on the attachment, one of its rows or the root metadata, without stopping at
 * the first one. The region check needs the taxpayer's community code to be present and found by
 * CommunityLoader. Only then, and only for periods starting before 2012, is the region's allowed
 * relief percentage compared with the chosen relief type. Fixed cells of the rows N7..N must be
 * empty, the column 9 total must match E846 and row N must cover the return period. Finally the
 * eight rows go oldest first to NPeriodValidationHelper and through a per-row loop.
 */
using System;

using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V005;
using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddpo.V005
{
    class Att07bValidator : Validator
    {
        #region Constants

        /// <summary>
        /// Used for every "cell must be empty" error below, and each of those is raised as
        /// Critical.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";

        #endregion

        public override void ValidateInternal()
        {
            // The cast requires base.Root to be this version's Root; any other type throws
            // InvalidCastException.
            Root root = (Root)base.Root;
            Att07b att = root.Envelope.Body.DOD_DDPO.Att07b;
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

            // The three branches exclude each other, so a missing or unknown community code skips
            // the region checks completely; the error is recorded both on the attachment and on
            // MetaData's CommunityCode property.
            if (String.IsNullOrEmpty(base.ValidationExtraData.CommunityCode)) //ni regije
            {
                att.AddObjectError("Ni podatka o občini zavezanca, preverjanje regije ni možno", WarningForBackEndAndErrorForOther);
                root.MetaData.AddPropertyError("CommunityCode", "Določite občino zavezanca", base.WarningForBackEndAndErrorForOther);
            }
            else if (Quataza.Common.Registers.CommunityLoader.GetCommunityByCode(base.ValidationExtraData.CommunityCode) == null)
            {
                att.AddObjectError("Občine zavezanca ni v šifrantu, preverjanje regije ni možno", WarningForBackEndAndErrorForOther);
                root.MetaData.AddPropertyError("CommunityCode", "Občine zavezanca ni v šifrantu", WarningForBackEndAndErrorForOther);
            }
            else if (ddpo.PeriodStart.Value.Year < 2012)
            {
                // The second lookup of the same code cannot return null, because the branch above
                // already handled that case.
                String region = Quataza.Common.Registers.CommunityLoader.GetCommunityByCode(base.ValidationExtraData.CommunityCode).RegionCode;

                // The relief table is looked up by the year of PeriodEnd, although the branch is
                // chosen by the year of PeriodStart. For example, a period from 1 Jul 2011 to 30
                // Jun 2012 uses the 2012 entry and also reaches the check at the end of this
                // block.
                decimal relief = Quataza.Common.Registers.RegionReliefLoader.GetRegionReliefByYearCode(ddpo.PeriodEnd.Value.Year, region);
                // A value of 0 means no regional relief is allowed. A value of 10 rejects
                // Relief20, and a value of 20 with Relief10 is only NonCritical; any other value
                // raises nothing.
                if (relief == 0)
                {
                    att.AddPropertyError("ReliefType", String.Format("Za regijo {0} regijska olajšava ni dovoljena", region), WarningForBackEndAndErrorForOther);
                }
                if (relief == 10 && att.ReliefType == Att07b.ReliefTypeEnum.Relief20)
                {
                    att.AddPropertyError("ReliefType", String.Format("Za regijo {0} je dovoljena le 10% regijska olajšava", region), WarningForBackEndAndErrorForOther);
                }
                if (relief == 20 && att.ReliefType == Att07b.ReliefTypeEnum.Relief10)
                {
                    att.AddPropertyError("ReliefType", String.Format("Za regijo {0} je dovoljena 20% regijska olajšava", region), ErrorType.NonCritical);
                }

                // Reached only when the period starts before 2012 and ends in 2012, that is, when
                // it spans the year boundary; row N column E10 then gets a NonCritical note.
                if (ddpo.PeriodEnd.Value.Year == 2012)
                {
                    att.N.AddPropertyError("E10", "Vpisujete lahko le za vlaganja oziroma stroške do 31.12.2011", ErrorType.NonCritical);
                }
            }

            #region Kolona 2 dopusten le za obdobja do 31.12.2011 - Regionalna oloajšava je samo do konca leta 2011 veljavna

            // These emptiness checks run for every return, whatever its year. Row N is not among
            // them for E10; it is handled separately further down.
            if (att.N7.E10 != null)
            {
                att.N7.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            }
            if (att.N6.E10 != null)
            {
                att.N6.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            }
            if (att.N5.E10 != null)
            {
                att.N5.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            }
            if (att.N4.E10 != null)
            {
                att.N4.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            }
            if (att.N3.E10 != null)
            {
                att.N3.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            }
            if (att.N2.E10 != null)
            {
                att.N2.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            }
            if (att.N1.E10 != null)
            {
                att.N1.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            }

            #endregion

            #region Kolona 3 dopusten le za obdobja do 31.12.2010 - Investicijska oloajšava je samo do konca leta 2010 veljavna

            // Column E20 is checked only on row N, while column E30 below is checked on rows N7 to
            // N4 and N but not on N3 to N1.
            if (att.N.E20 != null)
            {
                att.N.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            }

            #endregion

            #region Kolona 4 dopusten le za obdobja do 31.12.2010 - Olajšava za naložbe v gospodarske panoge v slabše razvitih regijah je samo do konca leta 2010 veljavna

            if (att.N7.E30 != null)
            {
                att.N7.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            }
            if (att.N6.E30 != null)
            {
                att.N6.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            }
            if (att.N5.E30 != null)
            {
                att.N5.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            }
            if (att.N4.E30 != null)
            {
                att.N4.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            }
            if (att.N.E30 != null)
            {
                att.N.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            }

            #endregion

            #region Kolona 5 dopusten le za obdobja do 31.12.2010 - Olajšava za naložbe v gospodarske panog pomembne za Slovenijo je samo do konca leta 2010 veljavna

            if (att.N.E40 != null)
            {
                att.N.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);
            }

            #endregion

            // Row N column E10 is rejected only when it is positive and the period starts after
            // 2011; a null or zero value passes.
            if (ddpo.PeriodStart.Value.Year > 2011 && NullToZero(att.N.E10) > 0)
            {
                att.N.AddPropertyError("E10", "Za obračune od leta 2012 dalje ne sme biti zneska v koloni 2 vrstice n",ErrorType.Critical);
            }

            // NullToZero makes a missing total equal to 0, so a null total against a null E846
            // passes, while a null total against an E846 of 500 fails.
            if (NullToZero(att.E70Sum) != NullToZero(ddpo.E846))
            {
                ddpo.Att07b.AddPropertyError("E70Sum", "Skupni znesek koriščenja davčne olajšave (kolona 9) mora biti enak polju 15.7 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);
            }

            // Row n-4 column 4 is allowed only when n-3 to n-1 together span less than 36 months.
            // Example: n-3 starting 1 Jan and n-1 ending 31 Dec two years later gives start plus
            // 36 months less one day on that 31 Dec, not after the end, so it is an error. A
            // missing start or end also raises the error.
            if (att.N4.E30 != null)
            {
                if ((att.N3.PeriodStart == null) || (att.N1.PeriodEnd == null) || (att.N3.PeriodStart.Value.AddMonths(36).AddDays(-1) <= att.N1.PeriodEnd.Value))
                {
                    att.N4.AddPropertyError("E30", "Kolona 4 v vrstici n-4 se lahko izpolnjuje le, če je katero od obdobij v n-3 do n-1 krajše od 12 mesecev.", WarningForBackEndAndErrorForOther);
                }
            }

            // The dates are compared only when both are filled in; missing dates are reported by
            // the per-row loop. If the return's own PeriodStart is null, the lifted != makes any
            // filled row N mismatch.
            if ((att.N.PeriodStart != null) && (att.N.PeriodEnd != null) && ((att.N.PeriodStart != ddpo.PeriodStart) || (att.N.PeriodEnd != ddpo.PeriodEnd)))
            {
                att.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);
            }

            // The order runs from the oldest row (N7) to the current row (N); the previous-row
            // check in the loop below depends on it.
            INPeriodRow[] table = { att.N7, att.N6,att.N5, att.N4, att.N3, att.N2, att.N1, att.N };
            NPeriodValidationHelper.ValidatePeriods(table, WarningForBackEndAndErrorForOther, att, 12*6, 2006, ddpo.PeriodEnd);

            for (int i = 0; i < table.Length; i++)
            {
                Att07b.PeriodAtt07bData row = (Att07b.PeriodAtt07bData)table[i];

                // Row N7 has no predecessor. Example: if N3.E80 is 100 and N2.E70 is 50, then
                // N2.E70 gets the error.
                if (i > 0)
                {
                    Att07b.PeriodAtt07bData prevRow = (Att07b.PeriodAtt07bData)table[i - 1];
                    if (NullToZero(prevRow.E80) > 0 && NullToZero(row.E70) > 0)
                    {
                        row.AddPropertyError("E70", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.", WarningForBackEndAndErrorForOther);
                    }
                }

                // E60 and E80 do not count as data for this rule or for the next one, so a row
                // holding only them needs no dates.
                if (row.PeriodEnd != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E40 != null || row.E50 != null || row.E55 != null || row.E70 != null)
                {
                    if (row.PeriodStart == null)
                    {
                        row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                    }
                }
                if (row.PeriodStart != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E40 != null || row.E50 != null || row.E55 != null || row.E70 != null)
                {
                    if (row.PeriodEnd == null)
                    {
                        row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
                    }
                }

                // Missing values count as 0. For example, E70 = 50 with E60 null fails, and E70 =
                // 0 with E60 null passes.
                if (NullToZero(row.E70) > NullToZero(row.E60))
                {
                    row.AddPropertyError("E70", "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8", WarningForBackEndAndErrorForOther);
                }

                // Each line flags a negative value in its own column; with nullable decimals a
                // null never compares less than zero.
                if ((row.E10 < 0) && (row.E10 != null)) { row.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther); }
                if ((row.E20 < 0) && (row.E20 != null)) { row.AddPropertyError("E20", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther); }
                if ((row.E30 < 0) && (row.E30 != null)) { row.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther); }
                if ((row.E55 < 0) && (row.E55 != null)) { row.AddPropertyError("E55", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther); }
                if ((row.E60 < 0) && (row.E60 != null)) { row.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther); }
                if ((row.E70 < 0) && (row.E70 != null)) { row.AddPropertyError("E70", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther); }
                if ((row.E80 < 0) && (row.E80 != null)) { row.AddPropertyError("E80", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther); }
            }

        }
    }
}
