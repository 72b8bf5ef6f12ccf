/*
 * Validates the investment-relief table, which holds a current row N, earlier rows N1 to N5, and
 * header and total fields. It first rejects values in cells that must stay empty. It then
 * recomputes the current-period relief as 30% of the header investment amount, and matches the
 * table total against field E655 of the main return and the row N period against the return
 * period. The rows are then passed in the order N5 to N to
 * NPeriodValidationHelper.ValidatePeriods, and each row is checked for complete periods, column
 * limits and negative values. All problems are added to the attachment or the row as property
 * errors.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V005;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V005
{
    internal class Att07aValidator : Validator
    {
        /// <summary>
        /// One message is shared by every cell that must stay empty; these are always errors,
        /// whatever the base severity setting.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";

        public override void ValidateInternal()
        {
            var root = (Root)this.Root;
            var att07a = root.Envelope.Body.DDD_DDD.Att07a;
            var ddd1 = root.Envelope.Body.DDD_DDD;

            // Column E20 must be empty in rows N1 to N5, E40 in N4 and N5, and E30, E40 and E60 in
            // row N.
            if (att07a.N5.E20 != null)
            {
                att07a.N5.AddPropertyError("E20", _mustBeNull, Quataza.Common.ErrorType.Critical);
            }

            if (att07a.N4.E20 != null)
            {
                att07a.N4.AddPropertyError("E20", _mustBeNull, Quataza.Common.ErrorType.Critical);
            }

            if (att07a.N3.E20 != null)
            {
                att07a.N3.AddPropertyError("E20", _mustBeNull, Quataza.Common.ErrorType.Critical);
            }

            if (att07a.N2.E20 != null)
            {
                att07a.N2.AddPropertyError("E20", _mustBeNull, Quataza.Common.ErrorType.Critical);
            }

            if (att07a.N1.E20 != null)
            {
                att07a.N1.AddPropertyError("E20", _mustBeNull, Quataza.Common.ErrorType.Critical);
            }

            if (att07a.N5.E40 != null)
            {
                att07a.N5.AddPropertyError("E40", _mustBeNull, Quataza.Common.ErrorType.Critical);
            }

            if (att07a.N4.E40 != null)
            {
                att07a.N4.AddPropertyError("E40", _mustBeNull, Quataza.Common.ErrorType.Critical);
            }

            if (att07a.N.E30 != null)
            {
                att07a.N.AddPropertyError("E30", _mustBeNull, Quataza.Common.ErrorType.Critical);
            }

            if (att07a.N.E40 != null)
            {
                att07a.N.AddPropertyError("E40", _mustBeNull, Quataza.Common.ErrorType.Critical);
            }

            if (att07a.N.E60 != null)
            {
                att07a.N.AddPropertyError("E60", _mustBeNull, Quataza.Common.ErrorType.Critical);
            }

            // The check runs when either the header amount E00 or row N's E20 is positive, so an
            // E20 entered without E00 is compared against zero and flagged. Example: an E00 of
            // 1000 gives 300.00 after multiplying by 0.3m and passing through
            // CurrencyHelper.EURRoundUp, and N.E20 must equal exactly that.
            var calculationBase = 0m;

            if (this.NullToZero(att07a.E00) > 0 || this.NullToZero(att07a.N.E20) > 0)
            {
                calculationBase = this.NullToZero(att07a.E00) * 0.3m;
                calculationBase = CurrencyHelper.EURRoundUp(calculationBase);

                if (this.NullToZero(att07a.N.E20) != calculationBase)
                {
                    att07a.N.AddPropertyError("E20", "Stolpec 2 v vrstici n za tekoče obdobje mora biti enak 30% zneska investicij. Preverite tudi vpis zneska investicij v glavi tabele.", this.WarningForBackEndAndErrorForOther);
                }
            }

            // Both sides go through NullToZero before E90Sum is compared with E655 of the main
            // form.
            if (this.NullToZero(att07a.E90Sum) != this.NullToZero(ddd1.E655))
            {
                att07a.AddPropertyError("E90Sum", "Skupni znesek koriščenja davčne olajšave mora biti enak polju 15.1 na osnovnem obrazcu.", this.WarningForBackEndAndErrorForOther);
            }

            // This is checked only when both row N dates are filled, and a mismatch in either date
            // is reported on PeriodStart.
            if (att07a.N.PeriodStart != null && att07a.N.PeriodEnd != null && (att07a.N.PeriodStart != ddd1.PeriodStart || att07a.N.PeriodEnd != ddd1.PeriodEnd))
            {
                att07a.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna", this.WarningForBackEndAndErrorForOther);
            }

            // The order N5 to N matters, because the loop below compares each row with the one
            // before it and treats the last entry as row N.
            INPeriodRow[] lines =
            {
                att07a.N5, att07a.N4, att07a.N3, att07a.N2, att07a.N1, att07a.N
            };

            // Passes the rows, the severity, the attachment, two fixed numbers and the return's
            // PeriodEnd. These checks are separate from the per-row checks below.
            NPeriodValidationHelper.ValidatePeriods(lines, this.WarningForBackEndAndErrorForOther, att07a, 99999, 2008, root.Envelope.Body.DDD_DDD.PeriodEnd);

            for (var i = 0; i < lines.Length; i++)
            {
                // The cast requires every entry to be a PeriodAtt07aData; any other INPeriodRow
                // type would throw InvalidCastException.
                var line = (Att07a.PeriodAtt07aData)lines[i];
                if (i > 0)
                {
                    var priorLine = (Att07a.PeriodAtt07aData)lines[i - 1];
                    // Comparisons on nullable values are false when a value is missing, so this
                    // warning needs a positive E90 in this row and an E80 in the previous row that
                    // is larger than that row's E90.
                    if (this.NullToZero(priorLine.E80) > this.NullToZero(priorLine.E90) && line.E90 > 0)
                    {
                        line.AddPropertyError("E80", "Priporočljivo je najprej črpati najstarejšo neizkoriščeno olajšavo.", Quataza.Common.ErrorType.NonCritical);
                    }
                }

                // A filled value in any of the listed fields requires both period dates; E80 or
                // E100 on their own do not trigger these checks.
                if (line.PeriodEnd != null || line.E20 != null || line.E30 != null || line.E40 != null || line.E60 != null || line.E70 != null || line.E90 != null)
                {
                    if (line.PeriodStart == null)
                    {
                        line.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.", this.WarningForBackEndAndErrorForOther);
                    }
                }

                if (line.PeriodStart != null || line.E20 != null || line.E30 != null || line.E40 != null || line.E60 != null || line.E70 != null || line.E90 != null)
                {
                    if (line.PeriodEnd == null)
                    {
                        line.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.", this.WarningForBackEndAndErrorForOther);
                    }
                }
                
                // An E40 larger than E30 is reported on E30.
                if (this.NullToZero(line.E40) > this.NullToZero(line.E30))
                {
                    line.AddPropertyError("E30", "Podatek v koloni 4 ne sme biti večji od podatka v koloni 3", this.WarningForBackEndAndErrorForOther);
                }
                
                // The last row, N, gets a longer message that also asks the user to check the
                // header investment amount.
                if (this.NullToZero(line.E90) > this.NullToZero(line.E80))
                {
                    if (i == lines.Length - 1)
                    {
                        line.AddPropertyError("E80", "Podatek v koloni 8 ne sme biti večji od podatka v koloni 7. Preverite tudi vpis zneska investicij v glavi tabele.", this.WarningForBackEndAndErrorForOther);
                    }
                    else
                    {
                        line.AddPropertyError("E80", "Podatek v koloni 8 ne sme biti večji od podatka v koloni 7", this.WarningForBackEndAndErrorForOther);
                    }
                }
                
                // Negative values are checked for E20, E30, E70, E80, E90 and E100; E40 and E60
                // have no such check here.
                if (line.E20 < 0 && line.E20 != null)
                {
                    line.AddPropertyError("E20", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                }
                
                if (line.E30 < 0 && line.E30 != null)
                {
                    line.AddPropertyError("E30", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                }
                
                if (line.E70 < 0 && line.E70 != null)
                {
                    line.AddPropertyError("E70", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                }
                
                if (line.E80 < 0 && line.E80 != null)
                {
                    line.AddPropertyError("E80", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                }
                
                if (line.E90 < 0 && line.E90 != null)
                {
                    line.AddPropertyError("E90", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                }
                
                if (line.E100 < 0 && line.E100 != null)
                {
                    line.AddPropertyError("E100", "Podatek ne sme biti negativen", this.WarningForBackEndAndErrorForOther);
                }
            }
        }
    }
}
