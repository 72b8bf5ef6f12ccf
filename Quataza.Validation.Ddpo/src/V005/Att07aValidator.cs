/*
 * Checks the Att07a block of a DOD_DDPO body and records errors on the row or block objects
 * instead of returning a result. Cells that must stay empty are flagged critical first. The N
 * row's period is then compared with the return period, and the rows go to a shared period helper.
 * A single loop enforces the per-row rules and totals E70 by calendar year. Those totals are
 * compared with E850 and E843 only when every row lies within one calendar year; otherwise the
 * stored E70Sum is compared with their sum.
 */
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V005 {
    class Att07aValidator
      : Validations.Common.Validator {

        /// <summary>
        /// Shared message for every cell that must stay empty; those checks are all raised as
        /// Critical, while the later rule checks use WarningForBackEndAndErrorForOther.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";

        public override void ValidateInternal()
        {
            Classes.Ddpo.V005.Root root = (Classes.Ddpo.V005.Root)this.Root;
            Classes.Ddpo.V005.Att07a att = root.Envelope.Body.DOD_DDPO.Att07a;

            // doddpo is the body object that att was read from, so doddpo.Att07a further down is
            // the same object as att.
            Classes.Ddpo.V005.DOD_DDPO doddpo = root.Envelope.Body.DOD_DDPO;

            // The empty-cell rules cover E10 on N7 to N1, E20 and E40 on N, and E30 on N7 to N4
            // and N; HasValue means any entered number, zero included, is flagged.
            if (att.N7.E10.HasValue)
                att.N7.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);

            if (att.N6.E10.HasValue)
                att.N6.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);

            if (att.N5.E10.HasValue)
                att.N5.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);

            if (att.N4.E10.HasValue)
                att.N4.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);

            if (att.N3.E10.HasValue)
                att.N3.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);

            if (att.N2.E10.HasValue)
                att.N2.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);

            if (att.N1.E10.HasValue)
                att.N1.AddPropertyError("E10", _mustBeNull, ErrorType.Critical);

            if (att.N.E20.HasValue)
                att.N.AddPropertyError("E20", _mustBeNull, ErrorType.Critical);

            if (att.N7.E30.HasValue)
                att.N7.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);

            if (att.N6.E30.HasValue)
                att.N6.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);

            if (att.N5.E30.HasValue)
                att.N5.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);

            if (att.N4.E30.HasValue)
                att.N4.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);

            if (att.N.E30.HasValue)
                att.N.AddPropertyError("E30", _mustBeNull, ErrorType.Critical);

            if (att.N.E40.HasValue)
                att.N.AddPropertyError("E40", _mustBeNull, ErrorType.Critical);

            // N4.E30 is already flagged critical above; this adds a second error unless N3 start
            // plus 36 months minus one day falls after N1 end, and also when either date is
            // missing. Example: a start of 2010-01-01 gives 2012-12-31, so an N1 end of 2012-12-31
            // fails and 2012-06-30 passes.
            if (att.N4.E30.HasValue)
                if (!(att.N3.PeriodStart.HasValue && att.N1.PeriodEnd.HasValue && att.N3.PeriodStart.Value.AddMonths(36).AddDays(-1) > att.N1.PeriodEnd.Value))
                    att.N4.AddPropertyError("E30", "Kolona 4 v vrstici n-4 se lahko izpolnjuje le, če je katero od obdobij v n-3 do n-1 krajše od 12 mesecev.", WarningForBackEndAndErrorForOther);

            // Checked only when both N dates are entered; a mismatch in either bound reports a
            // single error on PeriodStart.
            if (att.N.PeriodStart.HasValue && att.N.PeriodEnd.HasValue && (att.N.PeriodStart != doddpo.PeriodStart || att.N.PeriodEnd != doddpo.PeriodEnd))
                att.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", WarningForBackEndAndErrorForOther);

            // Order matters: the loop below treats rows[i - 1] as the preceding row, so N7 comes
            // first and N last.
            Classes.Ddpo.V005.Att07a.PeriodAtt07aData[] rows = new[] { att.N7, att.N6, att.N5, att.N4, att.N3, att.N2, att.N1, att.N };

            Classes.Common.NPeriodValidationHelper.ValidatePeriods(
                rows, this.WarningForBackEndAndErrorForOther, att,
                72, 2005, doddpo.PeriodEnd);

            decimal e70before2006 = 0;
            decimal e70after2006 = 0;

            // Cleared as soon as one row lacks a date or spans two calendar years, including a row
            // left fully empty, which switches the final check to the E70Sum comparison.
            bool aggregateValidation = true;

            for (int i = 0; i < rows.Length; i++)
            {
                Classes.Ddpo.V005.Att07a.PeriodAtt07aData data = rows[i];

                // The first row has no predecessor, so this rule starts at index 1: a positive E80
                // in the row before forbids a positive E70 here, with empty cells counted as zero.
                if (i > 0)
                {
                    Classes.Ddpo.V005.Att07a.PeriodAtt07aData prevData = rows[i - 1];
                    if (NullToZero(prevData.E80) > 0 && NullToZero(data.E70) > 0)
                        data.AddPropertyError("E70", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.", this.WarningForBackEndAndErrorForOther);
                }

                // E60 and E80 are in neither list, so a row holding only those needs no dates.
                if ((data.PeriodEnd.HasValue || data.E10.HasValue || data.E20.HasValue || data.E30.HasValue || data.E40.HasValue || data.E50.HasValue || data.E55.HasValue || data.E70.HasValue) &&
                    !data.PeriodStart.HasValue)
                    data.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", this.WarningForBackEndAndErrorForOther);

                if ((data.PeriodStart.HasValue || data.E10.HasValue || data.E20.HasValue || data.E30.HasValue || data.E40.HasValue || data.E50.HasValue || data.E55.HasValue || data.E70.HasValue) &&
                    !data.PeriodEnd.HasValue)
                    data.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", this.WarningForBackEndAndErrorForOther);

                // A row is bucketed by its end year: 2005 or earlier goes to e70before2006 and
                // later years to e70after2006; e.g. 2005-01-01 to 2005-12-31 with an E70 of 100
                // adds 100 to the first total.
                if (data.PeriodStart.HasValue && data.PeriodEnd.HasValue && data.PeriodStart.Value.Year == data.PeriodEnd.Value.Year)
                {
                    if (data.PeriodEnd.Value.Year < 2006)
                        e70before2006 += NullToZero(data.E70);
                    else
                        e70after2006 += NullToZero(data.E70);
                }
                else
                    aggregateValidation = false;

                // Empty E70 or E60 count as zero, so any positive E70 without E60 is flagged.
                if (NullToZero(data.E70) > NullToZero(data.E60))
                    data.AddPropertyError("E70", "Podatek v koloni 9 ne sme biti večji od podatka v koloni 8", this.WarningForBackEndAndErrorForOther);

                // A lifted comparison on an empty value is false, so only entered negative numbers
                // are flagged; E40 and E50 get no sign check.
                if (data.E10 < 0 && data.E10.HasValue)
                    data.AddPropertyError("E10", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (data.E20 < 0 && data.E20.HasValue)
                    data.AddPropertyError("E20", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (data.E30 < 0 && data.E30.HasValue)
                    data.AddPropertyError("E30", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (data.E55 < 0 && data.E55.HasValue)
                    data.AddPropertyError("E55", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (data.E60 < 0 && data.E60.HasValue)
                    data.AddPropertyError("E60", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (data.E70 < 0 && data.E70.HasValue)
                    data.AddPropertyError("E70", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
                if (data.E80 < 0 && data.E80.HasValue)
                    data.AddPropertyError("E80", "Podatek ne sme biti negativen", WarningForBackEndAndErrorForOther);
            }

            if (aggregateValidation)
            {
                // The total before 2006 is compared with E850 and the total from 2006 on with
                // E843, and both must match to pass.
                if (e70before2006 != NullToZero(doddpo.E850) ||
                    e70after2006 != NullToZero(doddpo.E843))
                {
                    att.AddPropertyError("E70Sum", "Vsota kolone 9 v vrsticah do leta 2005 mora biti enaka 15.5, od 2006 dalje pa 15.6 osnovnega obrazca.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                // Used when the year split is unusable: the stored E70Sum, empty as zero, must
                // equal E850 plus E843; e.g. 300 against 100 and 200 passes.
                if (NullToZero(att.E70Sum) != NullToZero(doddpo.E850) + NullToZero(doddpo.E843))
                    doddpo.Att07a.AddPropertyError("E70Sum", "Skupni znesek koriščenja davčne olajšave (kolona 9) mora biti enak vsoti 15.5 in 15.6 na osnovnem obrazcu.", WarningForBackEndAndErrorForOther);
            }
        }

    }

}
