/*
 * Checks the Att08b attachment and records each problem as a property error on a row or on the
 * attachment, without stopping at the first one. Rows N and N1 must hold no positive amounts. When
 * the return's expense type is IvP, the E60 total must equal field E675 of Att01d, and row N's
 * period must equal the return period. The six rows are then walked in order from N5 to N. Each
 * row is checked against the 2011 cutoff, for usage against the amount available and the previous
 * row's remainder, for complete dates and for sign.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V008;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
    internal class Att08bValidator : Validator
    {
        private const string _mustBeNull = "Polje mora biti prazno.";
        /// <summary>
        /// This message is shared by every positive amount found in rows N and N1.
        /// </summary>
        private const string _mustBeNull2011 = "Izpolnjujejo se le vrstice s podatki do leta 2011";
        private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

        public override void ValidateInternal()
        {
            var root = (Root)Root;
            var data = root.Envelope.Body.DDD_DDD.Att08b;
            var ddd = root.Envelope.Body.DDD_DDD;
            var att1d = ddd.Att01d;

            // Only values above zero are flagged, so empty, zero or negative cells in rows N and
            // N1 pass this block.
            if (NullToZero(data.N.E20) > 0) data.N.AddPropertyError("E20", _mustBeNull2011);
            if (NullToZero(data.N.E30) > 0) data.N.AddPropertyError("E30", _mustBeNull2011);
            if (NullToZero(data.N.E40) > 0) data.N.AddPropertyError("E40", _mustBeNull2011);
            if (NullToZero(data.N.E50) > 0) data.N.AddPropertyError("E50", _mustBeNull2011);
            if (NullToZero(data.N.E60) > 0) data.N.AddPropertyError("E60", _mustBeNull2011);
            if (NullToZero(data.N.E70) > 0) data.N.AddPropertyError("E70", _mustBeNull2011);

            if (NullToZero(data.N1.E20) > 0) data.N1.AddPropertyError("E20", _mustBeNull2011);
            if (NullToZero(data.N1.E30) > 0) data.N1.AddPropertyError("E30", _mustBeNull2011);
            if (NullToZero(data.N1.E40) > 0) data.N1.AddPropertyError("E40", _mustBeNull2011);
            if (NullToZero(data.N1.E50) > 0) data.N1.AddPropertyError("E50", _mustBeNull2011);
            if (NullToZero(data.N1.E60) > 0) data.N1.AddPropertyError("E60", _mustBeNull2011);
            if (NullToZero(data.N1.E70) > 0) data.N1.AddPropertyError("E70", _mustBeNull2011);

            // This check applies only to expense type IvP, and both totals go through NullToZero
            // before they are compared.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski && NullToZero(data.E60Sum) != NullToZero(att1d.E675))
                ddd.Att08b.AddPropertyError("E60Sum", "Skupni znesek  koriščenje davčne olajšave v dav. obd (kolona 6) mora biti enak polju 15.5 na osnovnem obrazcu.");

            // This is checked only when both dates of row N are present; a half-filled row N is
            // caught instead by the completeness checks in the loop.
            if (data.N.PeriodStart != null && data.N.PeriodEnd != null && (data.N.PeriodStart != ddd.PeriodStart || data.N.PeriodEnd != ddd.PeriodEnd))
                data.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna");

            // The array order fixes which row counts as previous inside the loop, so reordering it
            // changes the remainder check.
            var attachment = new INPeriodRow[] {data.N5, data.N4, data.N3, data.N2, data.N1, data.N};
            // Period checks shared across these rows run before the per-row rules, receiving the
            // ordered array, the attachment, 2007 and the return's end date.
            NPeriodValidationHelper.ValidatePeriods(attachment, WarningForBackEndAndErrorForOther, data, 99999, 2007, ddd.PeriodEnd);

            for (var i = 0; i < attachment.Length; i++)
            {
                // The cast assumes every element is a PeriodAtt008bData; any other INPeriodRow
                // would throw here.
                var current = (Att08b.PeriodAtt008bData)attachment[i];

                // Only the start year is compared, so a row starting in 2011 passes even if it
                // ends later.
                if (current.PeriodStart != null && current.PeriodStart.Value.Year > 2011)
                    current.AddPropertyError("PeriodStart", "Olajšavo je bilo možno uveljavljati le do konca koledarskega leta 2011.");

                if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                {
                    // The first row has no predecessor, so the remainder rule starts at the second
                    // row.
                    if (i > 0)
                    {
                        var prev = (Att08b.PeriodAtt008bData)attachment[i - 1];

                        // For example, if N4 still shows a remainder E70 of 30, any positive E60
                        // in N3 is an error.
                        if (NullToZero(prev.E70) > 0 && NullToZero(current.E60) > 0) 
                            current.AddPropertyError("E60", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.");
                    }

                    // Usage in a row may not exceed the amount that row makes available in E50.
                    if (NullToZero(current.E60) > NullToZero(current.E50)) 
                        current.AddPropertyError("E60", "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5");
                        
                }
                else if (NullToZero(current.E60) > 0)
                    current.AddPropertyError("E60", "Olajšavo je možno koristiti le v davčnem obdobju, za katero se davčna osnova ugotavlja na podlagi dejanskih prihodkov in dejanskih odhodkov.");


                // E50 and E70 are left out of the "any data" test, so a row holding only those
                // columns does not require dates.
                if (current.PeriodStart == null && (current.PeriodEnd != null || current.E20 != null || current.E30 != null || current.E40 != null || current.E60 != null))
                    current.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.");

                if (current.PeriodEnd == null && (current.PeriodStart != null || current.E20 != null || current.E30 != null || current.E40 != null || current.E60 != null))
                    current.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.");

                // Each listed column is checked separately, so one row can collect several sign
                // errors at once.
                if (NullToZero(current.E20) < 0) current.AddPropertyError("E20", "Podatek ne sme biti negativen");
                if (NullToZero(current.E40) < 0) current.AddPropertyError("E40", "Podatek ne sme biti negativen");
                if (NullToZero(current.E50) < 0) current.AddPropertyError("E50", "Podatek ne sme biti negativen");
                if (NullToZero(current.E60) < 0) current.AddPropertyError("E60", "Podatek ne sme biti negativen");
                if (NullToZero(current.E70) < 0) current.AddPropertyError("E70", "Podatek ne sme biti negativen");
            }
        }
    }
}
