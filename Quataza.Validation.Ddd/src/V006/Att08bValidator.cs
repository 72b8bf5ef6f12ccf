/*
 * Validates the Att08b attachment of a DDD_DDD return by adding object and property errors to the
 * document instead of throwing. It first looks up the taxpayer's community through CommunityLoader
 * to get a region code. For periods ending before 2012 it checks the declared ReliefType against
 * the region's relief from RegionReliefLoader; from 2012 on it requires zero relief. It then
 * checks that some cells are empty, compares row N with the return's period and with E675, and
 * passes the six period rows to NPeriodValidationHelper before running its own per-row checks.
 * Most findings use the WarningForBackEndAndErrorForOther severity from the base Validator.
 */
using System;
using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V006;
using Quataza.Validations.Common;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddd.V006
{
    class Att08bValidator : Validator
    {
        /// <summary>
        /// Shared message for cells that must stay empty ("the field must be empty").
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";

        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;
            Att08b att08b = root.Envelope.Body.DDD_DDD.Att08b;
            DDD_DDD data = root.Envelope.Body.DDD_DDD;
            // Region code used for the relief lookup and in the message texts; the branch for an
            // empty community uses "00".
            string registrationObjectsCode;

            if (string.IsNullOrEmpty(data.CommunityCode))
            {
                // An empty community is reported twice: once on the attachment, because the region
                // cannot be checked, and once on the CommunityCode field.
                att08b.AddObjectError("Ni podatka o občini zavezanca, preverjanje regije ni možno", WarningForBackEndAndErrorForOther);
                data.AddPropertyError("CommunityCode", "Določite občino zavezanca", WarningForBackEndAndErrorForOther);
                registrationObjectsCode = "00";
            }
            else if (CommunityLoader.GetCommunityByCode(data.CommunityCode) == null)
            {
                att08b.AddObjectError("Občine zavezanca ni v šifrantu, preverjanje regije ni možno", WarningForBackEndAndErrorForOther);
                data.AddPropertyError("CommunityCode", "Občine zavezanca ni v šifrantu", WarningForBackEndAndErrorForOther);

            }
            else
            {
                // The declared community is compared with the one in ValidationExtraData only when
                // that one exists in the code list; a mismatch is a warning for all modes, so it
                // never blocks the return.
                if (CommunityLoader.GetCommunityByCode(this.ValidationExtraData.CommunityCode) != null &&
                    this.ValidationExtraData.CommunityCode != data.CommunityCode)
                {
                    data.AddPropertyError("CommunityCode", "Občina zavezanca se ne ujema z evidencami", ErrorType.NonCritical);
                }

                // The region code of the declared community is what decides the allowed relief
                // below.
                registrationObjectsCode = CommunityLoader.GetCommunityByCode(data.CommunityCode).RegionCode;

                decimal? relief;
                // The branch is chosen by the year of the period end; for earlier years the
                // allowed relief percentage comes from RegionReliefLoader for that year and
                // region.
                if (root.Envelope.Body.DDD_DDD.PeriodEnd.Value.Year < 2012)
                {
                    relief = RegionReliefLoader.GetRegionReliefByYearCode(data.PeriodEnd.Value.Year, registrationObjectsCode);
                    // Allowed relief 0 accepts only zero, 10 rejects twenty and warns on zero, and
                    // 20 warns on anything but twenty. For example, relief 10 with twenty declared
                    // gives the "only 10% allowed" message. A null relief matches none of these
                    // comparisons, so no check fires.
                    if (relief == 0 && att08b.ReliefType != Att08b.ReliefTypeEnum.Relief0)
                    {
                        att08b.AddPropertyError("ReliefType", String.Format("Za regijo {0} regijska olajšava ni dovoljena", registrationObjectsCode), WarningForBackEndAndErrorForOther);

                    }
                    if (relief == 10 && att08b.ReliefType == Att08b.ReliefTypeEnum.Relief20)
                    {
                        att08b.AddPropertyError("ReliefType", String.Format("Za regijo {0} je dovoljena le 10% regijska olajšava", registrationObjectsCode), WarningForBackEndAndErrorForOther);

                    }
                    if (relief == 10 && att08b.ReliefType == Att08b.ReliefTypeEnum.Relief0)
                    {
                        // Claiming less than the region allows is only a warning, unlike claiming
                        // more.
                        att08b.AddPropertyError("ReliefType", String.Format("Za regijo {0} je dovoljena 10% regijska olajšava", registrationObjectsCode), ErrorType.NonCritical);

                    }
                    if (relief == 20 && att08b.ReliefType != Att08b.ReliefTypeEnum.Relief20)
                    {
                        att08b.AddPropertyError("ReliefType", String.Format("Za regijo {0} je dovoljena 20% regijska olajšava", registrationObjectsCode), ErrorType.NonCritical);

                    }
                }
                else
                {
                    //od 2012 dalje mora biti relief 0
                    if (att08b.ReliefType != Att08b.ReliefTypeEnum.Relief0)
                    {
                        att08b.AddPropertyError("ReliefType", String.Format("Od leta 2012 dalje regijska olajšava ni dovoljena", registrationObjectsCode), WarningForBackEndAndErrorForOther);
                    }
                }
            }


            // These cells must be empty: E10 in rows N5 to N1, and E20 and E30 in row N. Any
            // value, including 0, is an Error in every mode.
            if (att08b.N5.E10 != null)
            {
                att08b.N5.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            }
            if (att08b.N4.E10 != null)
            {
                att08b.N4.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            }
            if (att08b.N3.E10 != null)
            {
                att08b.N3.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            }
            if (att08b.N2.E10 != null)
            {
                att08b.N2.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            }
            if (att08b.N1.E10 != null)
            {
                att08b.N1.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            }
            if (att08b.N.E20 != null)
            {
                att08b.N.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            }
            if (att08b.N.E30 != null)
            {
                att08b.N.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            }
            // NullToZero counts an empty E10 as 0, so only a positive amount in row N fails when
            // zero relief is declared.
            if (att08b.ReliefType == Att08b.ReliefTypeEnum.Relief0 && this.NullToZero(att08b.N.E10) > 0)
            {
                att08b.N.AddPropertyError("E10", "Za regijo brez olajšave kolona 2 v vrstici n ne sme biti izpolnjena", ErrorType.Critical);
            }

            // This test uses the year of the period start, while the relief branch above uses the
            // year of the period end. From 2012 every amount column of row N must be empty or not
            // positive.
            if (root.Envelope.Body.DDD_DDD.PeriodStart.Value.Year > 2011)
            {
                if (this.NullToZero(att08b.N.E10) > 0)
                {
                    att08b.N.AddPropertyError("E10", "Za obračune od leta 2012 dalje ne sme biti zneskov v vrstici n", ErrorType.Critical);
                }
                if (this.NullToZero(att08b.N.E20) > 0)
                {
                    att08b.N.AddPropertyError("E20", "Za obračune od leta 2012 dalje ne sme biti zneskov v vrstici n", ErrorType.Critical);
                }
                if (this.NullToZero(att08b.N.E30) > 0)
                {
                    att08b.N.AddPropertyError("E30", "Za obračune od leta 2012 dalje ne sme biti zneskov v vrstici n", ErrorType.Critical);
                }
                if (this.NullToZero(att08b.N.E40) > 0)
                {
                    att08b.N.AddPropertyError("E40", "Za obračune od leta 2012 dalje ne sme biti zneskov v vrstici n", ErrorType.Critical);
                }
                if (this.NullToZero(att08b.N.E50) > 0)
                {
                    att08b.N.AddPropertyError("E50", "Za obračune od leta 2012 dalje ne sme biti zneskov v vrstici n", ErrorType.Critical);
                }
                if (this.NullToZero(att08b.N.E60) > 0)
                {
                    att08b.N.AddPropertyError("E60", "Za obračune od leta 2012 dalje ne sme biti zneskov v vrstici n", ErrorType.Critical);
                }
                if (this.NullToZero(att08b.N.E70) > 0)
                {
                    att08b.N.AddPropertyError("E70", "Za obračune od leta 2012 dalje ne sme biti zneskov v vrstici n", ErrorType.Critical);
                }
            }
            // Both sides go through NullToZero before the decimal Equals, so null and 0 count as
            // equal. The total of column 7 must match field E675 of the main form.
            if (!(this.NullToZero(att08b.E60Sum).Equals(this.NullToZero(data.E675))))
            {
                data.Att08b.AddPropertyError("E60Sum", "Skupni znesek  koriščenje davčne olajšave v dav. obd (kolona 7) mora biti enak polju 15.5 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);
            }

            // This runs only when both bounds of row N are filled; a missing bound is reported by
            // the per-row checks below.
            if (att08b.N.PeriodStart != null && att08b.N.PeriodEnd != null && (att08b.N.PeriodStart != data.PeriodStart || att08b.N.PeriodEnd != data.PeriodEnd))
            {
                att08b.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);
            }
            // The order matters because the loop below compares each row with the one before it in
            // this array, with N last.
            INPeriodRow[] periodRows = new INPeriodRow[] { att08b.N5, att08b.N4, att08b.N3, att08b.N2, att08b.N1, att08b.N };
            // The generic period checks are handed to the shared helper; the checks specific to
            // this attachment follow in the loop.
            NPeriodValidationHelper.ValidatePeriods(periodRows, WarningForBackEndAndErrorForOther, att08b, 99999, 2007, data.PeriodEnd);

            //posebni dodatni
            for (int i = 0; i < periodRows.Length; i++)
            {
                // Every row in the array is an Att08b.PeriodAtt008bData, so the cast exposes the E
                // columns.
                Att08b.PeriodAtt008bData row = (Att08b.PeriodAtt008bData)periodRows[i];

                if (i > 0)
                {
                    Att08b.PeriodAtt008bData prvRow = (Att08b.PeriodAtt008bData)periodRows[i - 1];
                    // A positive remainder E70 in the previous row forbids any use E60 in this
                    // row. For example, N2.E70 = 100 and N1.E60 = 50 flags N1.E60. The first row
                    // has no predecessor and is skipped.
                    if (this.NullToZero(prvRow.E70) > 0 && this.NullToZero(row.E60) > 0)
                    {
                        row.AddPropertyError("E60", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.", WarningForBackEndAndErrorForOther);
                    }
                }


                // A value in PeriodEnd, E10, E20, E30, E40 or E60 requires PeriodStart; the next
                // check is the mirror for PeriodEnd. E50 and E70 do not trigger either check.
                if ((row.PeriodEnd != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E40 != null || row.E60 != null) && row.PeriodStart == null)
                {
                    row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                }
                if ((row.PeriodStart != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E40 != null || row.E60 != null) && row.PeriodEnd == null)
                {
                    row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
                }


                // Nulls count as 0, so E60 = 10 with an empty E50 is flagged; column 7 may not
                // exceed column 6.
                if (this.NullToZero(row.E60) > this.NullToZero(row.E50))
                {
                    row.AddPropertyError("E60", "Podatek v koloni 7 ne sme biti večji od podatka v koloni 6", WarningForBackEndAndErrorForOther);

                }
                // A lifted comparison with null gives false, so an empty cell is never reported as
                // negative.
                if (row.E10 < 0 && row.E10 != null)
                {
                    row.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (row.E20 < 0 && row.E20 != null)
                {
                    row.AddPropertyError("E20", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (row.E40 < 0 && row.E40 != null)
                {
                    row.AddPropertyError("E40", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (row.E50 < 0 && row.E50 != null)
                {
                    row.AddPropertyError("E50", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (row.E60 < 0 && row.E60 != null)
                {
                    row.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (row.E70 < 0 && row.E70 != null)
                {
                    row.AddPropertyError("E70", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }

            }

        }
    }

}
