/*
 * Checks the Att07b attachment of a DOD_DDPO return and records each problem on the object at
 * fault through AddPropertyError, so checking continues after the first error. It first requires
 * ReliefType to be Relief00 and certain columns to be empty. It then ties E70Sum to the return's
 * expense type and to field E846. Finally it walks the period rows N7 through N in that order,
 * hands them to NPeriodValidationHelper, and applies per-row checks, one of which compares each
 * row with the row before it.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;


namespace Quataza.Validation.Ddpo.V008
{
    internal class Att07bValidator : Validator
    {
        /// <summary>
        /// Shared message for every column below that must stay null; these errors are raised
        /// without an explicit ErrorType.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";
        /// <summary>
        /// Shared message for positive E70 values under Normirani expenses, raised as Critical both
        /// for the sum and for each row.
        /// </summary>
        private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";


        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            Att07b att07b = root.Envelope.Body.DOD_DDPO.Att07b;
            Classes.Ddpo.V008.DOD_DDPO data = root.Envelope.Body.DOD_DDPO;

            if(att07b.ReliefType != Att07b.ReliefTypeEnum.Relief00)
                att07b.AddPropertyError("ReliefType", "Za obračune od leta 2012 dalje ni več možno uveljavljanje novih olajšav", ErrorType.Critical);
            // E10 and E30 must be null in all eight rows, while E20 and E40 must be null only in
            // row N; any non-null value, zero included, is reported.
            if(att07b.N7.E10 != null)
                att07b.N7.AddPropertyError("E10", _mustBeNull);
            if(att07b.N6.E10 != null)
                att07b.N6.AddPropertyError("E10", _mustBeNull);
            if(att07b.N5.E10 != null)
                att07b.N5.AddPropertyError("E10", _mustBeNull);
            if(att07b.N4.E10 != null)
                att07b.N4.AddPropertyError("E10", _mustBeNull);
            if(att07b.N3.E10 != null)
                att07b.N3.AddPropertyError("E10", _mustBeNull);
            if(att07b.N2.E10 != null)
                att07b.N2.AddPropertyError("E10", _mustBeNull);
            if(att07b.N1.E10 != null)
                att07b.N1.AddPropertyError("E10", _mustBeNull);
            if(att07b.N.E10 != null)
                att07b.N.AddPropertyError("E10", _mustBeNull);
            if(att07b.N.E20 != null)
                att07b.N.AddPropertyError("E20", _mustBeNull);
            if(att07b.N7.E30 != null)
                att07b.N7.AddPropertyError("E30", _mustBeNull);
            if(att07b.N6.E30 != null)
                att07b.N6.AddPropertyError("E30", _mustBeNull);
            if(att07b.N5.E30 != null)
                att07b.N5.AddPropertyError("E30", _mustBeNull);
            if(att07b.N4.E30 != null)
                att07b.N4.AddPropertyError("E30", _mustBeNull);
            if(att07b.N3.E30 != null)
                att07b.N3.AddPropertyError("E30", _mustBeNull);
            if(att07b.N2.E30 != null)
                att07b.N2.AddPropertyError("E30", _mustBeNull);
            if(att07b.N1.E30 != null)
                att07b.N1.AddPropertyError("E30", _mustBeNull);
            if(att07b.N.E30 != null)
                att07b.N.AddPropertyError("E30", _mustBeNull);
            if(att07b.N.E40 != null)
                att07b.N.AddPropertyError("E40", _mustBeNull);

            // With Normirani expenses any positive E70Sum is Critical; for any other VrstaOdhodkov
            // value E70Sum must equal E846 after NullToZero, so E70Sum 1200 against E846 1000 is
            // Critical.
            if(data.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                if(NullToZero(att07b.E70Sum) > 0)
                    att07b.AddPropertyError("E70Sum", _mustBeNullNorm, Quataza.Common.ErrorType.Critical);
            }
            else
                if(NullToZero(att07b.E70Sum) != NullToZero(data.E846))
                    att07b.AddPropertyError("E70Sum", "Skupni znesek koriščenja davčne olajšave (kolona 9) mora biti enak polju 15.7 na osnovnem obrazcu.", ErrorType.Critical);


            // Row N's period is compared with the return's period only when both of its dates are
            // filled; a half-filled period is left to the row checks below.
            if(att07b.N.PeriodStart != null && att07b.N.PeriodEnd != null && (att07b.N.PeriodStart != data.PeriodStart || att07b.N.PeriodEnd != data.PeriodEnd))
                att07b.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna");

            // The order runs from N7 to N, and the loop treats element i-1 as the previous row of
            // element i, so reordering changes which rows are paired.
            INPeriodRow[] periodRows = new INPeriodRow[] { att07b.N7, att07b.N6, att07b.N5, att07b.N4, att07b.N3, att07b.N2, att07b.N1, att07b.N };
            NPeriodValidationHelper.ValidatePeriods(periodRows, WarningForBackEndAndErrorForOther, att07b, 72, 2006, data.PeriodEnd);

            for(int i = 0; i < periodRows.Length; i++)
            {
                Att07b.PeriodAtt07bData row = (Att07b.PeriodAtt07bData)periodRows[i];

                // Only the year of PeriodStart is tested, so any start in 2012 or later is
                // reported.
                if(row.PeriodStart != null && row.PeriodStart.Value.Year > 2011)
                    row.AddPropertyError("PeriodStart", "Vnos je možen le za obdobja do konca leta 2011");

                // Only for Dejanski expenses and from the second row on: N5 with E80 100 followed
                // by N4 with E70 50 flags N4.
                if(data.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski && i > 0)
                {
                    Att07b.PeriodAtt07bData prev = (Att07b.PeriodAtt07bData)periodRows[i-1];
                    if(NullToZero(prev.E80) > 0 && NullToZero(row.E70) > 0)
                    {
                        row.AddPropertyError("E70", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.");
                    }
                }

                // A row counts as used when any listed field is set; E60 and E80 are in neither
                // list, so a row holding only those raises neither error.
                if((row.PeriodEnd != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E40 != null || row.E50 != null || row.E55 != null || row.E70 != null) && row.PeriodStart == null)
                    row.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.");
                if((row.PeriodStart != null || row.E10 != null || row.E20 != null || row.E30 != null || row.E40 != null || row.E50 != null || row.E55 != null || row.E70 != null) && row.PeriodEnd == null)
                    row.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.");

                // Dejanski rows fail when E70 exceeds E60, e.g. 300 against 200; for any other
                // expense type a positive E70 is Critical.
                if(data.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
                {
                    if(NullToZero(row.E70) > NullToZero(row.E60))
                        row.AddPropertyError("E70", "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8");
                }
                else
                {
                    if(NullToZero(row.E70) > 0)
                        row.AddPropertyError("E70", _mustBeNullNorm, ErrorType.Critical);
                }

                // A null field is not reported; only values below zero in these columns are.
                if(row.E10 < 0 && row.E10 != null) row.AddPropertyError("E10", "Podatek ne sme biti negativen");
                if(row.E20 < 0 && row.E20 != null) row.AddPropertyError("E20", "Podatek ne sme biti negativen");
                if(row.E30 < 0 && row.E30 != null) row.AddPropertyError("E30", "Podatek ne sme biti negativen");
                if(row.E55 < 0 && row.E55 != null) row.AddPropertyError("E55", "Podatek ne sme biti negativen");
                if(row.E60 < 0 && row.E60 != null) row.AddPropertyError("E60", "Podatek ne sme biti negativen");
                if(row.E70 < 0 && row.E70 != null) row.AddPropertyError("E70", "Podatek ne sme biti negativen");
                if(row.E80 < 0 && row.E80 != null) row.AddPropertyError("E80", "Podatek ne sme biti negativen");
            }
        }
    }
}
