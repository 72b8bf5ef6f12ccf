/*
 * Checks the Att07b attachment of a DDPO return and records each problem as an error on the
 * attachment, on a row or on the metadata. For returns whose period starts before 2012, it first
 * looks up the taxpayer's community and that region's relief rate for the end year, and compares
 * the rate with the chosen relief type. It then flags cells that must stay empty and matches the
 * relief total against field E846 of the main form. Next it checks the row periods through
 * NPeriodValidationHelper, and finally runs per-row checks on completeness, limits and signs.
 * Severity is WarningForBackEndAndErrorForOther unless a check sets Critical or NonCritical.
 */
using System;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Common.Registers;


namespace Quataza.Validation.Ddpo.V006
{
    class Att07bValidator : Validator
    {
        /// <summary>
        /// Shared message for every cell that must stay empty; each use of it is reported as
        /// Critical.
        /// </summary>
        const string _mustBeNull = "Polje mora biti prazno.";

        public override void ValidateInternal()
        {

            Root root = (Root)Root;
            // Att07b and dodddpo are taken from the same Body without null checks, and
            // PeriodStart.Value is read straight away below, so the return's start date must be
            // set or an InvalidOperationException follows.
            Att07b Att07b = root.Envelope.Body.DOD_DDPO.Att07b;
            DOD_DDPO dodddpo = root.Envelope.Body.DOD_DDPO;
            string regionCode;
            decimal regionRelief;

            // The region check runs only when the return period starts before 2012; later returns
            // go straight to the empty-cell checks.
            if (dodddpo.PeriodStart.Value.Year < 2012)
            {

                // Without a community code the region cannot be resolved, so errors go on both the
                // attachment and the CommunityCode metadata property, and the relief comparison is
                // skipped.
                if (String.IsNullOrEmpty(ValidationExtraData.CommunityCode))
                {
                    Att07b.AddObjectError("Ni podatka o občini zavezanca, preverjanje regije ni možno", WarningForBackEndAndErrorForOther);
                    root.MetaData.AddPropertyError("CommunityCode", "Določite občino zavezanca", WarningForBackEndAndErrorForOther);
                    regionCode = "00";
                }
                else if (CommunityLoader.GetCommunityByCode(ValidationExtraData.CommunityCode) == null)
                {
                    Att07b.AddObjectError("Občine zavezanca ni v šifrantu, preverjanje regije ni možno", WarningForBackEndAndErrorForOther);
                    root.MetaData.AddPropertyError("CommunityCode", "Občine zavezanca ni v šifrantu", WarningForBackEndAndErrorForOther);
                }
                else
                {
                    regionCode = CommunityLoader.GetCommunityByCode(ValidationExtraData.CommunityCode).RegionCode;

                    // The rate is looked up by the year of PeriodEnd, not PeriodStart, so a period
                    // running from 2011 into 2012 is checked against the 2012 rate.
                    regionRelief = RegionReliefLoader.GetRegionReliefByYearCode(dodddpo.PeriodEnd.Value.Year, regionCode);
                    // A rate of 0 means the region allows no regional relief; this error is added
                    // whatever ReliefType holds.
                    if (regionRelief == 0)
                    {
                        Att07b.AddPropertyError("ReliefType", string.Format("Za regijo {0} regijska olajšava ni dovoljena", regionCode), WarningForBackEndAndErrorForOther);
                    }

                    // Choosing 20% where the rate is 10 gets the usual severity. The opposite case
                    // below, 10% chosen where 20 is allowed, is only NonCritical. Rates other than
                    // 0, 10 and 20 raise nothing here.
                    if (regionRelief == 10 && Att07b.ReliefType == Att07b.ReliefTypeEnum.Relief20)
                    {
                        Att07b.AddPropertyError("ReliefType", string.Format("Za regijo {0} je dovoljena le 10% regijska olajšava", regionCode), WarningForBackEndAndErrorForOther);
                    }

                    if (regionRelief == 20 && Att07b.ReliefType == Att07b.ReliefTypeEnum.Relief10)
                    {
                        Att07b.AddPropertyError("ReliefType", string.Format("Za regijo {0} je dovoljena 20% regijska olajšava", regionCode), ErrorType.NonCritical);
                    }
                    
                    // When the period ends in 2012, a NonCritical note goes on column E10 of row N
                    // whether or not that cell holds a value.
                    if (dodddpo.PeriodEnd.Value.Year == 2012)
                    {
                        Att07b.N.AddPropertyError("E10", "Vpisujete lahko le za vlaganja oziroma stroške do 31.12.2011", ErrorType.NonCritical);
                    }
                }
            }

            // Cells that must stay empty raise Critical errors: E10 in rows n-7 to n-1, E20 in row
            // N, E30 in rows n-7 to n-4 and in row N, and E40 in row N. E30 stays open in rows n-3
            // to n-1, and row N's E10 is governed by the year rule below.
            if (Att07b.N7.E10 != null)
            {
                Att07b.N7.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            }
            if (Att07b.N6.E10 != null)
            {
                Att07b.N6.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            }
            if (Att07b.N5.E10 != null)
            {
                Att07b.N5.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            }
            if (Att07b.N4.E10 != null)
            {
                Att07b.N4.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            }
            if (Att07b.N3.E10 != null)
            {
                Att07b.N3.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            }
            if (Att07b.N2.E10 != null)
            {
                Att07b.N2.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            }
            if (Att07b.N1.E10 != null)
            {
                Att07b.N1.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);
            }

            if (Att07b.N.E20 != null)
            {
                Att07b.N.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);
            }

            if (Att07b.N7.E30 != null)
            {
                Att07b.N7.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            }

            if (Att07b.N6.E30 != null)
            {
                Att07b.N6.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            }

            if (Att07b.N5.E30 != null)
            {
                Att07b.N5.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            }

            if (Att07b.N4.E30 != null)
            {
                Att07b.N4.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            }

            if (Att07b.N.E30 != null)
            {
                Att07b.N.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);
            }

            if (Att07b.N.E40 != null)
            {
                Att07b.N.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);
            }
            // Row N's E10 may hold an amount only when the period starts in 2011 or earlier; null
            // and 0 both pass because NullToZero maps null to 0.
            if (dodddpo.PeriodStart.Value.Year>2011 && NullToZero(Att07b.N.E10)>0)
            {
                Att07b.N.AddPropertyError("E10", "Za obračune od leta 2012 dalje ne sme biti zneska v koloni 2 vrstice n", ErrorType.Critical);
            }

            // Null on either side counts as 0, so an empty total matches an E846 of 0; any
            // mismatch is reported on E70Sum.
            if (NullToZero(Att07b.E70Sum) != NullToZero(dodddpo.E846))
            {
                dodddpo.Att07b.AddPropertyError("E70Sum", "Skupni znesek koriščenja davčne olajšave (kolona 9) mora biti enak polju 15.7 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);
            }


            //preverjanje pravilnosti obdobja ko je vrednost v stolpcu 4 v vrstici n-4
            if (Att07b.N4.E30 != null)
            {
                //datum v N3 in N1
                if (Att07b.N3.PeriodStart != null && Att07b.N1.PeriodEnd != null)
                {
                    // Row n-4 column 4 is allowed when n-3 through n-1 span less than 36 months,
                    // e.g. a start of 1.1.2009 plus 36 months less one day is 31.12.2011, which must
                    // come after the n-1 end.
                    if (((DateTime)Att07b.N3.PeriodStart).AddMonths(36).AddDays(-1) > (DateTime)Att07b.N1.PeriodEnd)
                    {
                        //ok
                    }
                    else
                    {
                        Att07b.N4.AddPropertyError("E30", "Kolona 4 v vrstici n-4 se lahko izpolnjuje le, če je katero od obdobij v n-3 do n-1 krajše od 12 mesecev.", WarningForBackEndAndErrorForOther);
                    }
                }
                else
                {
                    // With N3's start or N1's end missing, the span cannot be measured, so a
                    // filled column 4 in row n-4 is rejected with the same message.
                    Att07b.N4.AddPropertyError("E30", "Kolona 4 v vrstici n-4 se lahko izpolnjuje le, če je katero od obdobij v n-3 do n-1 krajše od 12 mesecev.", WarningForBackEndAndErrorForOther);
                }
            }

            // Checked only when both of row N's dates are set; a difference in either the start or
            // the end is reported on PeriodStart.
            if (Att07b.N.PeriodStart != null && Att07b.N.PeriodEnd != null && (Att07b.N.PeriodStart != dodddpo.PeriodStart || Att07b.N.PeriodEnd != dodddpo.PeriodEnd))
            {
                Att07b.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);
            }

            // Rows run oldest first, from n-7 to N. The previous-row check in the loop below
            // relies on this order, and the same array is passed to ValidatePeriods.
            INPeriodRow[] Att07bPeriods = new INPeriodRow[] { 
                Att07b.N7,
                Att07b.N6,
                Att07b.N5,
                Att07b.N4,
                Att07b.N3,
                Att07b.N2,
                Att07b.N1,
                Att07b.N
            };
            // Validates the dates of all eight rows together, passing the severity, the attachment
            // that receives the errors, and the return's end date.
            NPeriodValidationHelper.ValidatePeriods(Att07bPeriods, WarningForBackEndAndErrorForOther, Att07b, 72, 2006, dodddpo.PeriodEnd);

            for(int i = 0; i < Att07bPeriods.Length; i++)
            {
                // Each row is cast to PeriodAtt07bData to reach its E columns; a row of any other
                // type would throw an InvalidCastException.
                Att07b.PeriodAtt07bData data = (Att07b.PeriodAtt07bData)Att07bPeriods[i];

                if (i > 0)
                {
                    Att07b.PeriodAtt07bData prevData = (Att07b.PeriodAtt07bData)Att07bPeriods[i-1];

                    // A positive E80 in the older row forbids a positive E70 in this row; for
                    // example, 100 left over in n-2 makes any use in n-1 an error. Row n-7 has no
                    // predecessor and is skipped by i > 0.
                    if (NullToZero(prevData.E80) > 0 && NullToZero(data.E70) > 0)
                    {
                        data.AddPropertyError("E70", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.", WarningForBackEndAndErrorForOther);
                    }
                }

                //v primeru, da je katero koli polje izpolneno, mora biti "Od" in "Do" izpolnjeno
                if ((data.PeriodEnd != null || data.E10 != null || data.E20 != null || data.E30 != null || data.E40 != null || data.E50 != null || data.E55 != null || data.E70 != null) && data.PeriodStart == null)
                {
                    // E60 and E80 are not among the fields that make the dates required, so a row
                    // holding only those values needs no dates.
                    data.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", WarningForBackEndAndErrorForOther);
                }

                if ((data.PeriodStart != null || data.E10 != null || data.E20 != null || data.E30 != null || data.E40 != null || data.E50 != null || data.E55 != null || data.E70 != null) && data.PeriodEnd == null)
                {
                    data.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", WarningForBackEndAndErrorForOther);
                }

                // E70 may not exceed E60, with null read as 0, so an E70 of 5 against an empty E60
                // fails.
                if (NullToZero(data.E70) > NullToZero(data.E60))
                {
                    data.AddPropertyError("E70", "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8", WarningForBackEndAndErrorForOther);
                }

                // Sign checks cover only E10, E20, E30, E55, E60, E70 and E80; a null value fails
                // the < 0 test and raises nothing.
                if (data.E10 < 0 && data.E10 != null)
                {
                    data.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }

                if (data.E20 < 0 && data.E20 != null)
                {
                    data.AddPropertyError("E20", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }

                if (data.E30 < 0 && data.E30 != null)
                {
                    data.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }

                if (data.E55 < 0 && data.E55 != null)
                {
                    data.AddPropertyError("E55", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (data.E60 < 0 && data.E60 != null)
                {
                    data.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
                if (data.E70 < 0 && data.E70 != null)
                {
                    data.AddPropertyError("E70", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }

                if (data.E80 < 0 && data.E80 != null)
                {
                    data.AddPropertyError("E80", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
