/*
 * Checks the Att07b attachment of a DOD_DDPO return and records every problem as an error on the
 * attachment, its period rows or the root metadata instead of stopping. It first resolves the
 * taxpayer's community to a region code, looks up the regional relief allowed for that region in
 * the year the return ends, and compares it with the chosen relief type. It then requires fixed
 * cells to stay empty, ties the E70Sum total to E846 on the main form, and checks the periods of
 * rows N4 and N. Last, all eight period rows go through the shared period helper and then through
 * per-row rules on completeness, carry-over, column order and sign.
 */
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Classes.Ddpo.V004;
using Quataza.Common.Registers;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddpo.V004
{
    internal class Att07bValidator : Validator
    {
        #region Constants

        /// <summary>
        /// Shared message for every cell that must stay empty; each of those checks raises a
        /// Critical error.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";

        #endregion

        public override void ValidateInternal()
        {

            Root root = (Root)this.Root;

            Att07b att7b = root.Envelope.Body.DOD_DDPO.Att07b;


            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;


            string regionCode;
            // Three outcomes: no community code, a code missing from the register, or a known
            // code. Only the last one reaches the relief comparison; the first two put an error on
            // both the attachment and the metadata's CommunityCode.
            if (string.IsNullOrEmpty(ValidationExtraData.CommunityCode))
            {
                att7b.AddObjectError("Ni podatka o občini zavezanca, preverjanje regije ni možno", WarningForBackEndAndErrorForOther);
                root.MetaData.AddPropertyError("CommunityCode", "Določite občino zavezanca", WarningForBackEndAndErrorForOther);
                regionCode = "00";
            }
            else if (CommunityLoader.GetCommunityByCode(ValidationExtraData.CommunityCode) == null)
            {
                att7b.AddObjectError("Občine zavezanca ni v šifrantu, preverjanje regije ni možno", WarningForBackEndAndErrorForOther);
                root.MetaData.AddPropertyError("CommunityCode", "Občine zavezanca ni v šifrantu", WarningForBackEndAndErrorForOther);
            }
            else
            {
                regionCode = CommunityLoader.GetCommunityByCode(ValidationExtraData.CommunityCode).RegionCode;
                // The allowed relief is looked up by the year of the return's end date and the
                // region. Only the values 0, 10 and 20 are tested below; any other value raises
                // nothing.
                decimal regionalRelief = RegionReliefLoader.GetRegionReliefByYearCode(ddpo.PeriodEnd.Value.Year, regionCode);
                if (regionalRelief == 0)
                {
                    att7b.AddPropertyError("ReliefType", string.Format("Za regijo {0} regijska olajšava ni dovoljena", regionCode), WarningForBackEndAndErrorForOther);
                }
                // Example: a region allowing 10 with Relief20 chosen is flagged, while Relief10 in
                // the same region passes.
                if (regionalRelief == 10 && att7b.ReliefType == Att07b.ReliefTypeEnum.Relief20)
                {
                    att7b.AddPropertyError("ReliefType", string.Format("Za regijo {0} je dovoljena le 10% regijska olajšava", regionCode), WarningForBackEndAndErrorForOther);
                }
                if (regionalRelief == 20 && att7b.ReliefType == Att07b.ReliefTypeEnum.Relief10)
                {
                    // This mismatch is the only one of the three raised as Critical.
                    att7b.AddPropertyError("ReliefType", string.Format("Za regijo {0} je dovoljena 20% regijska olajšava", regionCode), ErrorType.Critical);
                }
            }

            // zeleni del obrazca

            if (att7b.N7.E10 != null)
            {
                // Green section: E10 must be empty in rows N7 to N1 and E20 in row N. Any non-null
                // value, zero included, counts as filled.
                att7b.N7.AddPropertyError("E10", Att07bValidator._mustBeNull, ErrorType.Critical);
            }

            if (att7b.N6.E10 != null)
            {
                att7b.N6.AddPropertyError("E10", Att07bValidator._mustBeNull, ErrorType.Critical);
            }

            if (att7b.N5.E10 != null)
            {
                att7b.N5.AddPropertyError("E10", Att07bValidator._mustBeNull, ErrorType.Critical);
            }

            if (att7b.N4.E10 != null)
            {
                att7b.N4.AddPropertyError("E10", Att07bValidator._mustBeNull, ErrorType.Critical);
            }

            if (att7b.N3.E10 != null)
            {
                att7b.N3.AddPropertyError("E10", Att07bValidator._mustBeNull, ErrorType.Critical);
            }

            if (att7b.N2.E10 != null)
            {
                att7b.N2.AddPropertyError("E10", Att07bValidator._mustBeNull, ErrorType.Critical);
            }

            if (att7b.N1.E10 != null)
            {
                att7b.N1.AddPropertyError("E10", Att07bValidator._mustBeNull, ErrorType.Critical);
            }

            if (att7b.N.E20 != null)
            {
                att7b.N.AddPropertyError("E20", Att07bValidator._mustBeNull, ErrorType.Critical);
            }


            //beli in modri del obrazca
            if (att7b.N7.E30 != null)
            {
                // White and blue sections: E30 must be empty in rows N7 to N4 and in N, and E40 in
                // N. As above, a stored zero is still flagged.
                att7b.N7.AddPropertyError("E30", Att07bValidator._mustBeNull, ErrorType.Critical);
            }

            if (att7b.N6.E30 != null)
            {
                att7b.N6.AddPropertyError("E30", Att07bValidator._mustBeNull, ErrorType.Critical);
            }

            if (att7b.N5.E30 != null)
            {
                att7b.N5.AddPropertyError("E30", Att07bValidator._mustBeNull, ErrorType.Critical);
            }

            if (att7b.N4.E30 != null)
            {
                att7b.N4.AddPropertyError("E30", Att07bValidator._mustBeNull, ErrorType.Critical);
            }

            if (att7b.N.E30 != null)
            {
                att7b.N.AddPropertyError("E30", Att07bValidator._mustBeNull, ErrorType.Critical);
            }

            if (att7b.N.E40 != null)
            {
                att7b.N.AddPropertyError("E40", Att07bValidator._mustBeNull, ErrorType.Critical);
            }


            //validacija celotne Att07b
            if (this.NullToZero(att7b.E70Sum) != this.NullToZero(ddpo.E846))
            {
                // Both sides treat null as zero, so an empty E70Sum with an empty or zero E846
                // passes, while 0 against 150 fails.
                ddpo.Att07b.AddPropertyError("E70Sum", "Skupni znesek koriščenja davčne olajšave (kolona 9) mora biti enak polju 15.7 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);
            }


            // N4 may hold E30 only if N3 to N1 together span less than 36 months. Example: if N3
            // starts 1.1.2010, the cut-off is 31.12.2012. An N1 end of 30.12.2012 passes, but
            // 31.12.2012 or later is flagged. A missing N3 start or N1 end is also flagged.
            if (att7b.N4.E30 != null && (att7b.N3.PeriodStart == null || att7b.N1.PeriodEnd == null || att7b.N3.PeriodStart.Value.AddMonths(36).AddDays(-1) <= att7b.N1.PeriodEnd.Value))
            {
                att7b.N4.AddPropertyError("E30", "Kolona 4 v vrstici n-4 se lahko izpolnjuje le, če je katero od obdobij v n-3 do n-1 krajše od 12 mesecev.", WarningForBackEndAndErrorForOther);
            }

            if (att7b.N.PeriodStart != null && att7b.N.PeriodEnd != null && (att7b.N.PeriodStart != ddpo.PeriodStart || att7b.N.PeriodEnd != ddpo.PeriodEnd))
            {
                // Checked only when both dates are filled; a row with one date is caught by the
                // row loop below. A differing end date is also reported on PeriodStart.
                att7b.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);
            }

            // The row order matters: the loop below compares each row with the one listed just
            // before it, from N7 through to N.
            INPeriodRow[] rows = new INPeriodRow[] { att7b.N7, att7b.N6, att7b.N5, att7b.N4, att7b.N3, att7b.N2, att7b.N1, att7b.N };

            NPeriodValidationHelper.ValidatePeriods(rows, WarningForBackEndAndErrorForOther, att7b, 72, 2006, ddpo.PeriodEnd);

            for (int i = 0; i < rows.Length; i++)
            {

                // The cast assumes every row is a PeriodAtt07bData; any other INPeriodRow would
                // throw InvalidCastException here.
                Att07b.PeriodAtt07bData row = (Att07b.PeriodAtt07bData)rows[i];

                if (i > 0)
                {
                    // Carry-over rule. Example: if the previous row has E80 = 100 and this row has
                    // E70 = 50, this row is flagged. A previous E80 of 0 or null allows any E70.
                    Att07b.PeriodAtt07bData prevRow = (Att07b.PeriodAtt07bData)rows[i - 1];
                    if (this.NullToZero(prevRow.E80) > 0 && this.NullToZero(row.E70) > 0)
                    {
                        row.AddPropertyError("E70", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.", WarningForBackEndAndErrorForOther);
                    }
                }

                if ((row.PeriodEnd != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E40 != null || row.E50 != null || row.E55 != null || row.E70 != null) && row.PeriodStart == null)
                {
                    // A fully empty row passes. Any filled value or end date without a start date
                    // is flagged, and the next check does the same for a missing end date.
                    row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                }

                if ((row.PeriodStart != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E40 != null || row.E50 != null || row.E55 != null || row.E70 != null) && row.PeriodEnd == null)
                {
                    row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
                }

                if (this.NullToZero(row.E70) > this.NullToZero(row.E60))
                {
                    // Nulls count as zero. Example: E70 = 5 with E60 empty gives 5 > 0 and is
                    // flagged.
                    row.AddPropertyError("E70", "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8", WarningForBackEndAndErrorForOther);
                }
                if (row.E10 < 0 && row.E10 != null)
                {
                    // The lifted comparison on a null value yields false, so an empty cell never
                    // counts as negative. E40 and E50 are not checked for sign.
                    row.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }

                if (row.E20 < 0 && row.E20 != null)
                {
                    row.AddPropertyError("E20", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }

                if (row.E30 < 0 && row.E30 != null)
                {
                    row.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }

                if (row.E55 < 0 && row.E55 != null)
                {
                    row.AddPropertyError("E55", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }


                if (row.E60 < 0 && row.E60 != null)
                {
                    row.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }

                if (row.E70 < 0 && row.E70 != null)
                {
                    row.AddPropertyError("E70", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }

                if (row.E80 < 0 && row.E80 != null)
                {
                    row.AddPropertyError("E80", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
