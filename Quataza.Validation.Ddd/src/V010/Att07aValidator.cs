/*
 * Validates the Att07a attachment of the DDD_DDD form and records problems as property errors on
 * the attachment and its rows instead of throwing. It first checks header rules against the main
 * form: the cost type, the Att01d total and row N's period. It then walks the seven period rows N6
 * through N in one loop, applying ordering, date-presence, column-relation, farming-only and sign
 * checks to each row. Blank values are read through NullToZero, so an empty cell behaves like zero
 * in every numeric comparison.
 */
using Quataza.Classes;
using Quataza.Classes.Common;
using Quataza.Validations.Common;
using Atts = Quataza.Classes.Ddd.V010;
using Quataza.Classes.Ddd.V010;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddd.V010
{
    internal class Att07aValidator : Validator
    {
        #region fields

        /// <summary>
        /// Message attached whenever a cell that the table layout leaves unfilled holds any value.
        /// </summary>
        private const string _mustBeNull = "Polje mora biti prazno.";
        private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

        #endregion fields

        #region properties

		#endregion properties

        #region methods

        public override void ValidateInternal()
        {
            Atts.Root rp = (Atts.Root)this.Root;

            Atts.Att07a body = rp.Envelope.Body.DDD_DDD.Att07a;

            var obrazec = rp.Envelope.Body.DDD_DDD;

            var att01d = obrazec.Att01d;

            // Under the NormiraniStroski cost type, any nonzero investment amount in E00 is
            // rejected, whether positive or negative.
            if (obrazec.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani &&
                this.NullToZero(body.E00) != 0)
            {
                body.AddPropertyError("E00",
                    "V tekočem obdobju zneska investicij ne vpisujete, ker olajšava iz tega naslova ni možna. Davčna osnova se za obdobje obračuna ugotavlja na podlagi dejanskih prihodkov in normiranih odhodkov.");
            }

            decimal sumZnesekKriterijev = 0;

            // The fixed-empty cells are E20 in N1 to N6, E40 in N4 to N6, and E30, E40 and E60 in
            // row N. The test is against null, so an entered 0 also raises the error.
            if (body.N6.E20 != null)
                body.N6.AddPropertyError("E20", _mustBeNull);
            if (body.N5.E20 != null)
                body.N5.AddPropertyError("E20", _mustBeNull);
            if (body.N4.E20 != null)
                body.N4.AddPropertyError("E20", _mustBeNull);
            if (body.N3.E20 != null)
                body.N3.AddPropertyError("E20", _mustBeNull);
            if (body.N2.E20 != null)
                body.N2.AddPropertyError("E20", _mustBeNull);
            if (body.N1.E20 != null)
                body.N1.AddPropertyError("E20", _mustBeNull);

            if (body.N6.E40 != null)
                body.N6.AddPropertyError("E40", _mustBeNull);
            if (body.N5.E40 != null)
                body.N5.AddPropertyError("E40", _mustBeNull);
            if (body.N4.E40 != null)
                body.N4.AddPropertyError("E40", _mustBeNull);

            if (body.N.E30 != null)
                body.N.AddPropertyError("E30", _mustBeNull);
            if (body.N.E40 != null)
                body.N.AddPropertyError("E40", _mustBeNull);
            if (body.N.E60 != null)
                body.N.AddPropertyError("E60", _mustBeNull);


            sumZnesekKriterijev = 0;
            // The check runs when either side is positive, so a positive N.E20 with no investment
            // amount is also caught: the expected value becomes 0 and fails. Example: E00 = 1000
            // gives 400, so N.E20 must be exactly 400; a blank N.E20 reads as 0 and fails.
            if (this.NullToZero(body.E00) > 0 || this.NullToZero(body.N.E20) > 0)
            {
                sumZnesekKriterijev = this.NullToZero(body.E00) * 0.4M;
                // Rounding happens before the exact comparison, so N.E20 must match the rounded
                // value rather than the raw product.
                sumZnesekKriterijev = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(sumZnesekKriterijev);
                if (this.NullToZero(body.N.E20) != sumZnesekKriterijev)
                {
                    body.N.AddPropertyError("E20",
                        "Stolpec 2 v vrstici n za tekoče obdobje mora biti enak 40% zneska investicij. Preverite tudi vpis zneska investicij v glavi tabele.");
                }
            }

            // Only under DejanskiStroski must E90Sum equal E655 of Att01d. If both are blank, they
            // compare as 0 = 0 and pass.
            if (obrazec.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski &&
                this.NullToZero(body.E90Sum) != this.NullToZero(att01d.E655))
            {
                body.AddPropertyError("E90Sum", "Skupni znesek koriščenja davčne olajšave mora biti enak polju 15.1 na osnovnem obrazcu.");
            }

            // The comparison runs only when both dates of row N are filled; a missing date is
            // reported by the per-row checks in the loop.
            if (body.N.PeriodStart != null && body.N.PeriodEnd != null &&
                (body.N.PeriodStart != obrazec.PeriodStart || body.N.PeriodEnd != obrazec.PeriodEnd))
            {
                body.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna");
            }

            // Row order N6 to N matters twice. ValidatePeriods receives the rows in this order,
            // and the loop compares each row with the one before it, so index data.Length - 1 is
            // always body.N.
            INPeriodRow[] data = new INPeriodRow[7] { body.N6, body.N5, body.N4, body.N3, body.N2, body.N1, body.N };

            NPeriodValidationHelper.ValidatePeriods(data, WarningForBackEndAndErrorForOther, body, 99999, 2008, obrazec.PeriodEnd);

            Atts.Att07a.PeriodAtt07aData pd, pdPrev;

            for (int i = 0; i < data.Length; i++)
            {
                // Every row must be a PeriodAtt07aData, or the cast throws.
                pd = (Atts.Att07a.PeriodAtt07aData)data[i];

                //Priporočljivo je najprej črpati najstarejšo neizkoriščeno olajšavo--> Potrebno je opozorilo 
                if (obrazec.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
                {
                    if (i > 0)
                    {
                        pdPrev = (Atts.Att07a.PeriodAtt07aData)data[i - 1];
                        // Under DejanskiStroski, a warning rather than an error is raised when the
                        // preceding array row still shows unused relief (E80 above E90) while this
                        // row has a positive E90. The first row, N6, has no predecessor and is
                        // skipped.
                        if (this.NullToZero(pdPrev.E80) > this.NullToZero(pdPrev.E90) && this.NullToZero(pd.E90) > 0)
                        {
                            pd.AddPropertyError("E90", "Priporočljivo je najprej črpati najstarejšo neizkoriščeno olajšavo.", Quataza.Common.ErrorType.NonCritical);
                        }
                    }
                }
                else
                {
                    //niso še izkoriščene olajšave za normirane stroške
                    if (this.NullToZero(pd.E90) != 0)
                    {
                        // Under any other cost type, E90 must be zero or blank in every row.
                        pd.AddPropertyError("E90", "Olajšavo je možno koristiti le v davčnem obdobju, za katero se davčna osnova ugotavlja na podlagi dejanskih prihodkov in dejanskih odhodkov.");
                    }
                }


                // Each presence test leaves out the date it checks, so a row with only PeriodStart
                // still needs PeriodEnd, and the reverse also holds. E80, E100 and E110 do not
                // count as row data here.
                var hasData = (pd.PeriodEnd == null && pd.E20 == null && pd.E30 == null && pd.E40 == null && pd.E60 == null && pd.E70 == null && pd.E90 == null) ? false : true;
                if (hasData && pd.PeriodStart == null)
                    pd.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.");

                hasData = (pd.PeriodStart == null && pd.E20 == null && pd.E30 == null && pd.E40 == null && pd.E60 == null && pd.E70 == null && pd.E90 == null) ? false : true;
                if (hasData && pd.PeriodEnd == null)
                    pd.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.");

                // Blank cells compare as zero, so E40 = 5 with E30 blank fails, and the error is
                // placed on E30.
                if (this.NullToZero(pd.E40) > this.NullToZero(pd.E30))
                {
                    pd.AddPropertyError("E30", "Podatek v koloni 4 ne sme biti večji od podatka v koloni 3");
                }
                if (this.NullToZero(pd.E90) > this.NullToZero(pd.E80))
                {
                    //izjema za zadnjo n.. , ki je druga po vrsti v upodobitvi!
                    if (i == data.Length - 1)
                    {
                        pd.AddPropertyError("E80", "Podatek v koloni 8 ne sme biti večji od podatka v koloni 7. Preverite tudi vpis zneska investicij v glavi tabele.");
                    }
                    else
                    {
                        pd.AddPropertyError("E80", "Podatek v koloni 8 ne sme biti večji od podatka v koloni 7");
                    }
                }
                // E110 may not exceed E100 of the same row; both blank pass as 0 against 0.
                if (this.NullToZero(pd.E110) > this.NullToZero(pd.E100))
                {
                    pd.AddPropertyError("E110", "Neizkoriščen del davčne olajšave, ki  se nanaša na OKGD, ne more presegati celotnega zneska še neizkoriščenih investicijskih olajšav za posamezno obdobje.");
                }
                // The check runs only when NosilecKmtDej compares equal to false. In that case
                // E110 must stay at or below zero.
                if (rp.Envelope.Body.DDD_DDD.TaxSubjectExt.NosilecKmtDej == false)
                {
                    if (this.NullToZero(pd.E110) > 0)
                    {
                        pd.AddPropertyError("E110", "Stolpec 9a lahko izpolnjujejo le nosilci osnovne kmetijske in osnovne gozdarske dejavnosti v skladu z drugim odstavkom 47. člena ZDoh-2.");
                    }
                }

                //negativnosti
                if (pd.E20 < 0 && pd.E20 != null)
                {
                    pd.AddPropertyError("E20", "Podatek ne sme biti negativen");
                }
                if (pd.E30 < 0 && pd.E30 != null)
                {
                    pd.AddPropertyError("E30", "Podatek ne sme biti negativen");
                }
                if (pd.E70 < 0 && pd.E70 != null)
                {
                    pd.AddPropertyError("E70", "Podatek ne sme biti negativen");
                }
                if (pd.E80 < 0 && pd.E80 != null)
                {
                    pd.AddPropertyError("E80", "Podatek ne sme biti negativen");
                }
                if (pd.E90 < 0 && pd.E90 != null)
                {
                    pd.AddPropertyError("E90", "Podatek ne sme biti negativen");
                }
                if (pd.E100 < 0 && pd.E100 != null)
                {
                    pd.AddPropertyError("E100", "Podatek ne sme biti negativen");
                }
            }
        }

        #endregion methods
    }
}
