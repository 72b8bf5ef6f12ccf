/*
 * Validates the loss-coverage attachment (Att06) of the return against the main form's Att01d
 * values and against its own rows, recording every failure as a property error on the row or
 * attachment concerned rather than stopping. ValidateInternal first runs the checks that apply to
 * every period: row N's empty fields, the totals matched against the main form, row N's period and
 * the coverage cap. It then hands off to one of two row validators, chosen by the start year of
 * the return's period. The expense type (VrstaOdhodkov) decides whether loss coverage is allowed
 * at all.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V010
{
    /// <summary>
    /// Runs once per return through the overridden ValidateInternal and uses the Root set on the
    /// base Validator.
    /// </summary>
    internal class Att06Validator : Validator
    {
        #region Consts

        /// <summary>
        /// Message for fields of row N that must stay empty.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";
        private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

        #endregion

        /// <summary>
        /// Every check runs on its own, so one return can collect several errors on the same field,
        /// for example both a mismatch error and a cap error on E40Sum.
        /// </summary>
        public override void ValidateInternal()
        {
            var root = (Root)Root;
            var att06 = root.Envelope.Body.DDD_DDD.Att06;
            var ddd = root.Envelope.Body.DDD_DDD;
            var att01d = ddd.Att01d;
            var att01n = ddd.Att01n;


            // In row N, the E20 and E40 fields must be left empty. Any value, even zero, is
            // reported.
            if (att06.N.E20 != null)
            {
                att06.N.AddPropertyError(NameOf(() => att06.N.E20), _mustBeNull, ErrorType.Critical);
            }
            if (att06.N.E40 != null)
            {
                att06.N.AddPropertyError(NameOf(() => att06.N.E40), _mustBeNull, ErrorType.Critical);
            }


            // With actual expenses, the attachment totals must match the main form. NullToZero
            // makes a missing value equal to zero, so a missing E40Sum passes when E660 is also
            // missing or zero.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                if (NullToZero(att06.E40Sum) != NullToZero(att01d.E660))
                {
                    ddd.Att06.AddPropertyError(NameOf(() => att06.E40Sum), "Skupni znesek pokrivanje davčne izgube (kolona 5) mora biti enak polju 15.2 na osnovnem obrazcu.", ErrorType.Critical);
                }
                if (NullToZero(att06.N.E10) != NullToZero(att01d.E640))
                {

                    ddd.Att06.N.AddPropertyError(NameOf(() => att06.N.E10), "V stolpcu 2 mora biti znesek v vrstici n enak znesku v polju 14 na osnovnem obrazcu.", ErrorType.Critical);
                }
            }
            else
            {
                // With any other expense type, only positive coverage is rejected here. A negative
                // E40Sum passes this check, but row N's E10 must be exactly zero.
                if (NullToZero(att06.E40Sum) > 0)
                {
                    ddd.Att06.AddPropertyError(NameOf(() => att06.E40Sum), "Izgubo je možno pokrivati le v davčnem obdobju, za katero se davčna osnova ugotavlja na podlagi dejanskih prihodkov in dejanskih odhodkov.", ErrorType.Critical);
                }
                if (NullToZero(att06.N.E10) != 0)
                {
                    att06.N.AddPropertyError(NameOf(() => att06.N.E10), "V tekočem obdobju izguba ni možna. Davčna osnova se za obdobje obračuna ugotavlja na podlagi dejanskih prihodkov in normiranih odhodkov.", ErrorType.Critical);
                }
            }



            // The period of row N is compared only when both of its dates are filled in. A row
            // with only one date passes here. Under the older rules, that case is reported by the
            // completeness checks instead.
            if (att06.N.PeriodStart != null && att06.N.PeriodEnd != null && (att06.N.PeriodStart != ddd.PeriodStart || att06.N.PeriodEnd != ddd.PeriodEnd))
            {
                att06.N.AddPropertyError(NameOf(() => att06.N.PeriodStart), "Obdobje v vrstici N mora biti enako obdobju obračuna", ErrorType.Critical);
            }


            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                // The cap is half of E630 passed through CurrencyHelper.EURRoundUp. If E630 is
                // missing, the cap is 0, so any positive E40Sum is reported.
                var max6 = CurrencyHelper.EURRoundUp(NullToZero(att01d.E630) / 2m);
                if (NullToZero(att06.E40Sum) > max6)
                {
                    att06.AddPropertyError(NameOf(() => att06.E40Sum), "Za obdobja obračuna, ki se začnejo po 31.12.2012 velja, da se izguba v letu n lahko pokriva največ v višini 50% davčne osnove tega leta.", ErrorType.Critical);
                }


            }

            // Requires ddd.PeriodStart to have a value, because .Value is read directly. Periods
            // starting in an earlier year get the full set of row checks, and later periods get
            // the reduced set.
            if (ddd.PeriodStart.Value.Year < 2018)
            {
                ValidateDo2017(ddd, att06);
            }
            else
            {
                ValidateOd2018(ddd, att06);
            }


        }

        /// <summary>
        /// Checks up to twenty-one rows, listed from N20 down to N, so for each row noro[i - 1] is
        /// the row listed just before it.
        /// </summary>
        private void ValidateDo2017(DDD_DDD ddd, Att06 att06)
        {
            INPeriodRow[] noro = new INPeriodRow[]{
                        att06.N20,
                        att06.N19,
                        att06.N18,
                        att06.N17,
                        att06.N16,
                        att06.N15,
                        att06.N14,
                        att06.N13,
                        att06.N12,
                        att06.N11,
                        att06.N10,
                        att06.N9,
                        att06.N8,
                        att06.N7,
                        att06.N6,
                        att06.N5,
                        att06.N4,
                        att06.N3,
                        att06.N2,
                        att06.N1,
                        att06.N};


            // The period-level checks for all rows go to the shared helper, together with the
            // warning/error callback, the attachment, the constant arguments and the end of the
            // return's period.
            NPeriodValidationHelper.ValidatePeriods(noro, WarningForBackEndAndErrorForOther, att06, 99999, 2000, ddd.PeriodEnd);

            for (int i = 0; i < noro.Length; i++)
            {
                // The cast requires every row to be an Att06.PeriodAtt006Data. Any other
                // INPeriodRow would throw InvalidCastException.
                var n = (Att06.PeriodAtt006Data)noro[i];

                if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                {
                    // The first row has no predecessor, so the check is skipped for it. Example:
                    // if N5 has E50 = 100 and N4 has E40 = 10, the error is recorded on N4's E40.
                    if (i > 0)
                    {
                        var e = (Att06.PeriodAtt006Data)noro[i - 1];
                        if (NullToZero(e.E50) > 0)
                        {
                            if (NullToZero(n.E40) > 0)
                            {
                                n.AddPropertyError(NameOf(() => n.E40), "Če v prejšnji vrstici ostanek ni 0, tu ne more biti pokrivanja.", ErrorType.Critical);
                            }
                        }
                    }
                }
                else
                {
                    // Without actual expenses, no row may show coverage. Unlike the total check, a
                    // negative E40 is reported here too.
                    if (NullToZero(n.E40) != 0)
                    {
                        n.AddPropertyError(NameOf(() => n.E40), "Izgubo je možno pokrivati le v davčnem obdobju, za katero se davčna osnova ugotavlja na podlagi dejanskih prihodkov in dejanskih odhodkov.", ErrorType.Critical);
                    }
                }


                // If any of PeriodEnd, E10, E20 or E40 is filled in, both dates become mandatory.
                // E30 and E50 alone do not trigger this.
                if ((n.PeriodEnd != null || n.E10 != null || n.E20 != null || n.E40 != null) && n.PeriodStart == null)
                {
                    n.AddPropertyError(NameOf(() => n.PeriodStart), "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", ErrorType.Critical);
                }
                if ((n.PeriodStart != null || n.E10 != null || n.E20 != null || n.E40 != null) && n.PeriodEnd == null)
                {
                    n.AddPropertyError(NameOf(() => n.PeriodEnd), "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", ErrorType.Critical);
                }

                // Missing values count as zero, so a positive E40 with an empty E30 is reported.
                if (NullToZero(n.E40) > NullToZero(n.E30))
                {
                    n.AddPropertyError(NameOf(() => n.E40), "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5", ErrorType.Critical);
                }

                // A lifted comparison with null gives false, so empty fields are never reported as
                // negative.
                if (n.E10 < 0 && n.E10 != null)
                {
                    n.AddPropertyError(NameOf(() => n.E10), "Podatek ne sme biti negativen", ErrorType.Critical);
                }
                if (n.E30 < 0 && n.E30 != null)
                {
                    n.AddPropertyError(NameOf(() => n.E30), "Podatek ne sme biti negativen", ErrorType.Critical);
                }
                if (n.E40 < 0 && n.E40 != null)
                {
                    n.AddPropertyError(NameOf(() => n.E40), "Podatek ne sme biti negativen", ErrorType.Critical);
                }
                if (n.E50 < 0 && n.E50 != null)
                {
                    n.AddPropertyError(NameOf(() => n.E50), "Podatek ne sme biti negativen", ErrorType.Critical);
                }


            }
        }


        /// <summary>
        /// Only rows N1 and N are checked. This path has no period helper, no date-completeness
        /// check, no rule about the residual in the previous row and no expense-type check per row.
        /// </summary>
        private void ValidateOd2018(DDD_DDD ddd, Att06 att06)
        {
            INPeriodRow[] noro = new INPeriodRow[]{                
                        att06.N1,
                        att06.N};



            foreach (var item in noro)
            {
                var n = (Att06.PeriodAtt006Data)item;
                                

                // Same column rule as for the earlier periods: missing values count as zero.
                if (NullToZero(n.E40) > NullToZero(n.E30))
                {
                    n.AddPropertyError(NameOf(() => n.E40), "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5", ErrorType.Critical);
                }

                // The non-negativity checks match the earlier rules, and empty fields are skipped.
                if (n.E10 < 0 && n.E10 != null)
                {
                    n.AddPropertyError(NameOf(() => n.E10), "Podatek ne sme biti negativen", ErrorType.Critical);
                }
                if (n.E30 < 0 && n.E30 != null)
                {
                    n.AddPropertyError(NameOf(() => n.E30), "Podatek ne sme biti negativen", ErrorType.Critical);
                }
                if (n.E40 < 0 && n.E40 != null)
                {
                    n.AddPropertyError(NameOf(() => n.E40), "Podatek ne sme biti negativen", ErrorType.Critical);
                }
                if (n.E50 < 0 && n.E50 != null)
                {
                    n.AddPropertyError(NameOf(() => n.E50), "Podatek ne sme biti negativen", ErrorType.Critical);
                }


            }
        }
    }
}
