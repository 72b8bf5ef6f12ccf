/*
 * Finds the return this tax subject has already sent for the period that ends the day before the
 * current period starts. It then checks attachments 6, 7a, 8a, 8b and 10 of the current return
 * against the per-period values that earlier return carried. ValidateInternal picks the earlier
 * return and passes its PreviousPeriodsData to ValidatePrevPeriod, which runs one block of checks
 * for each attachment. Each block compares rows period by period when both sides have data, and
 * flags earlier-period rows that are filled in when the earlier return had no values. It also
 * flags an attachment left out of this return when the earlier return held positive values. Errors
 * are added to rows or attachments through AddPropertyError and AddObjectError, and checking
 * continues after each one.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V009
{
    /// <summary>
    /// No errors come from this class unless a sent return ends exactly one day before this period
    /// starts, so a first return is never checked.
    /// </summary>
    internal class PreviousPeriodValidator : Validator
    {
        public override void ValidateInternal()
        {
            var ddd = ((Quataza.Classes.Ddd.V009.Root)Root).Envelope.Body.DDD_DDD;
            // Without a period start there is no previous period to compare with.
            if (!ddd.PeriodStart.HasValue)
                return;

            // Every return already sent for this taxpayer is scanned, and the period end date is
            // the only key used to pick one.
            var docs = DocumentManager.GetSendDocumentsForTaxSubject(Root.GetEdpTaxPayer().Item);

            // For example, a period starting on 1 January 2010 looks for a return ending on 31
            // December 2009. PeriodStart must have a value here, because .Value on an empty
            // nullable throws.
            var prevEnd = ddd.PeriodStart.Value.AddDays(-1);
            PreviousPeriodsData prevPerData = null;

            // The loop does not stop at the first match, so when several sent returns end on that
            // date, the last one in the sequence supplies the data.
            foreach (var doc in docs)
            {
                if ((doc.GetPeriodEnd() == prevEnd))
                    prevPerData = doc.GetPreviousPeriodsData();
            }

            // Without a matching earlier return, none of the attachment checks run.
            if (prevPerData != null)
            {
                this.ValidatePrevPeriod(ddd, prevPerData);
            }
        }

        /// <summary>
        /// Runs the same pattern for each attachment in turn. The blocks share no state, so errors
        /// on one attachment never stop the checks on another.
        /// </summary>
        private void ValidatePrevPeriod(DDD_DDD ddd, PreviousPeriodsData prevPerData)
        {
            // Rows are compared only when three conditions hold together: earlier values exist,
            // their array is not empty, and this return encloses attachment 6.
            if (prevPerData.PeriodsOfAtt06Values != null && prevPerData.PeriodsOfAtt06Values.Length > 0 && ddd.EnclosedAtt06)
            {

                // Rows are visited from N9 down to N. Each row is cast to its concrete row type to
                // reach its period bounds and E10.
                foreach (var row06 in new INPeriodRow[] { ddd.Att06.N9, ddd.Att06.N8, ddd.Att06.N7, ddd.Att06.N6, ddd.Att06.N5, ddd.Att06.N4, ddd.Att06.N3, ddd.Att06.N2, ddd.Att06.N1, ddd.Att06.N })
                {
                    var d = (Quataza.Classes.Ddd.V009.Att06.PeriodAtt006Data)row06;

                    bool a06Found = false;

                    foreach (var item in prevPerData.PeriodsOfAtt06Values)
                    {
                        // A row matches only when both its start and end dates equal those of an
                        // earlier entry, so a period shifted by a single day counts as unmatched.
                        // The inner loop does not break, so each earlier entry with the same
                        // period is compared and can add its own error.
                        if ((d.PeriodStart == item.PeriodStart) && (d.PeriodEnd == item.PeriodEnd))
                        {
                            a06Found = true;

                            // The message includes the earlier return's value, so the filer sees
                            // the amount expected in E10.
                            if ((NullToZero(d.E10) != NullToZero(item.PerValue)))
                                d.AddPropertyError(nameof(Att06.PeriodAtt006Data.E10), $"Znesek nepokrite izgube iz preteklih obdobij (stolpec 2) mora biti enak znesku nepokrite izgube za isto obdobje priloge 6 prejšnjega obračuna: {item.PerValue}", ErrorType.Critical);
                        }
                    }

                    // An unmatched row is flagged only when its E10 is filled and it is not the
                    // row for this return's own period, because an earlier return cannot hold that
                    // period.
                    if (!a06Found && d.E10 != null && d.PeriodStart != ddd.PeriodStart)
                        d.AddPropertyError(nameof(Att06.PeriodAtt006Data.E10), "Ni enakega obdobja v prilogi 6 za preteklo obdobje obračuna", ErrorType.Critical);
                }
            }

            // When the earlier return had no attachment 6 values, a filled E10 in any row from N9
            // to N1 is reported once, on the attachment itself.
            if (prevPerData.PeriodsOfAtt06Values == null || prevPerData.PeriodsOfAtt06Values.Length == 0)
            {
                if ((ddd.Att06.N9.E10 != null) || (ddd.Att06.N8.E10 != null) || (ddd.Att06.N7.E10 != null) || (ddd.Att06.N6.E10 != null) || (ddd.Att06.N5.E10 != null) || (ddd.Att06.N4.E10 != null) || (ddd.Att06.N3.E10 != null) || (ddd.Att06.N2.E10 != null) || (ddd.Att06.N1.E10 != null))
                    ddd.Att06.AddObjectError("Ni podatkov v prilogi 6 za preteklo obdobje obračuna", ErrorType.Critical);
            }
            else
            {
                // If earlier values exist but this return does not enclose attachment 6, an error
                // is raised only when at least one earlier value is above zero. Earlier values
                // that are all zero can therefore be left out without error.
                if (!ddd.EnclosedAtt06)
                {
                    // Becomes true as soon as one earlier value is above zero.
                    bool noVal = false;
                    foreach (var item in prevPerData.PeriodsOfAtt06Values)
                    {
                        if (NullToZero(item.PerValue) > 0)
                            noVal = true;
                    }
                    if (noVal)
                        ddd.Att06.AddObjectError("Za preteklo obdobje obstaja priloga 6 s podatki, v tem obračunu pa je ni", ErrorType.Critical);
                }
            }

                // Attachment 7a is checked only for periods starting in 2009 or later. For
                // example, a period starting in 2008 skips this whole block.
                if (ddd.PeriodStart.Value.Year > 2008)
                {
                    // The 7a rows run from N5 down to N and are compared through E30, again only
                    // when earlier values exist and the attachment is enclosed.
                    if (prevPerData.PeriodsOfAtt07aValues != null && prevPerData.PeriodsOfAtt07aValues.Length > 0 && ddd.EnclosedAtt07a)
                    {

                        foreach (var row07a in new INPeriodRow[] { ddd.Att07a.N5, ddd.Att07a.N4, ddd.Att07a.N3, ddd.Att07a.N2, ddd.Att07a.N1, ddd.Att07a.N })
                        {
                            var d = (Quataza.Classes.Ddd.V009.Att07a.PeriodAtt07aData)row07a;

                            bool a07aFound = false;

                            foreach (var item in prevPerData.PeriodsOfAtt07aValues)
                            {
                                if ((d.PeriodStart == item.PeriodStart) && (d.PeriodEnd == item.PeriodEnd))
                                {
                                    a07aFound = true;

                                    if ((NullToZero(d.E30) != NullToZero(item.PerValue)))
                                        d.AddPropertyError(nameof(Att07a.PeriodAtt07aData.E30), $"Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 7a prejšnjega obračuna: {item.PerValue}", ErrorType.Critical);
                                }
                            }

                            // As with attachment 6, the row for this return's own period is exempt
                            // from the missing-period error.
                            if (!a07aFound && d.E30 != null)
                            {
                                if (d.PeriodStart != ddd.PeriodStart)
                                    d.AddPropertyError(nameof(Att07a.PeriodAtt07aData.E30), "Ni enakega obdobja v prilogi 7a za preteklo obdobje obračuna", ErrorType.Critical);
                            }
                        }
                    }
                    // With no earlier 7a values, a filled E30 in any row from N5 to N1 gives a
                    // single error on the attachment.
                    if (prevPerData.PeriodsOfAtt07aValues == null || prevPerData.PeriodsOfAtt07aValues.Length == 0)
                    {
                        if ((ddd.Att07a.N5.E30 != null) || (ddd.Att07a.N4.E30 != null) || (ddd.Att07a.N3.E30 != null) || (ddd.Att07a.N2.E30 != null) || (ddd.Att07a.N1.E30 != null))
                            ddd.Att07a.AddObjectError("Ni podatkov v prilogi 7a za preteklo obdobje obračuna", ErrorType.Critical);
                    }
                    else
                    {
                        // An attachment 7a that is left out here is reported only when some
                        // earlier 7a value is above zero.
                        if (!ddd.EnclosedAtt07a)
                        {
                            bool noVal = false;
                            foreach (var item in prevPerData.PeriodsOfAtt07aValues)
                            {
                                if (NullToZero(item.PerValue) > 0)
                                    noVal = true;
                            }
                            if (noVal)
                                ddd.Att07a.AddObjectError("Za preteklo obdobje obstaja priloga 7a s podatki, v tem obračunu pa je ni", ErrorType.Critical);
                        }
                    }
                }

            // Attachment 8a uses the same three checks, through E20 on rows N5 down to N, and
            // unlike 7a it does not depend on the year the period starts.
            if (prevPerData.PeriodsOfAtt08aValues != null && prevPerData.PeriodsOfAtt08aValues.Length > 0 && ddd.EnclosedAtt08a)
            {

                foreach (var row08a in new INPeriodRow[] { ddd.Att08a.N5, ddd.Att08a.N4, ddd.Att08a.N3, ddd.Att08a.N2, ddd.Att08a.N1, ddd.Att08a.N })
                {
                    var d = (Quataza.Classes.Ddd.V009.Att08a.PeriodAtt008aData)row08a;

                    bool a08aFound = false;

                    foreach (var item in prevPerData.PeriodsOfAtt08aValues)
                    {
                        if ((d.PeriodStart == item.PeriodStart) && (d.PeriodEnd == item.PeriodEnd))
                        {
                            a08aFound = true;

                            if ((NullToZero(d.E20) != NullToZero(item.PerValue)))
                                d.AddPropertyError(nameof(Att08a.PeriodAtt008aData.E20), $"Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave  za isto obdobje priloge 8a prejšnjega obračuna: {item.PerValue}", ErrorType.Critical);
                        }
                    }

                    // A filled but unmatched E20 is an error except on the row for the current
                    // period.
                    if (!a08aFound && d.E20 != null && d.PeriodStart != ddd.PeriodStart)
                        d.AddPropertyError(nameof(Att08a.PeriodAtt008aData.E20), "Ni enakega obdobja v prilogi 8a za preteklo obdobje obračuna", ErrorType.Critical);
                }
            }

            // With no earlier 8a values, a filled E20 in rows N5 to N1 gives one error on the
            // attachment.
            if (prevPerData.PeriodsOfAtt08aValues == null || prevPerData.PeriodsOfAtt08aValues.Length == 0)
            {
                if ((ddd.Att08a.N5.E20 != null) || (ddd.Att08a.N4.E20 != null) || (ddd.Att08a.N3.E20 != null) || (ddd.Att08a.N2.E20 != null) || (ddd.Att08a.N1.E20 != null))
                    ddd.Att08a.AddObjectError("Ni podatkov v prilogi 8a za preteklo obdobje obračuna", ErrorType.Critical);
            }
            else
            {
                // An attachment 8a that is left out here is flagged only when an earlier value is
                // above zero.
                if (!ddd.EnclosedAtt08a)
                {
                    bool noVal = false;
                    foreach (var item in prevPerData.PeriodsOfAtt08aValues)
                    {
                        if (NullToZero(item.PerValue) > 0)
                            noVal = true;
                    }
                    if (noVal)
                        ddd.Att08a.AddObjectError("Za preteklo obdobje obstaja priloga 8a s podatki, v tem obračunu pa je ni", ErrorType.Critical);
                }
            }

            // Attachment 8b repeats the 8a pattern, with its own rows N5 down to N and E20.
            if (prevPerData.PeriodsOfAtt08bValues != null && prevPerData.PeriodsOfAtt08bValues.Length > 0 && ddd.EnclosedAtt08b)
            {

                foreach (var row08b in new INPeriodRow[] { ddd.Att08b.N5, ddd.Att08b.N4, ddd.Att08b.N3, ddd.Att08b.N2, ddd.Att08b.N1, ddd.Att08b.N })
                {
                    var d = (Quataza.Classes.Ddd.V009.Att08b.PeriodAtt008bData)row08b;

                    bool a08bFound = false;

                    foreach (var item in prevPerData.PeriodsOfAtt08bValues)
                    {
                        if ((d.PeriodStart == item.PeriodStart) && (d.PeriodEnd == item.PeriodEnd))
                        {
                            a08bFound = true;

                            if ((NullToZero(d.E20) != NullToZero(item.PerValue)))
                                d.AddPropertyError(nameof(Att08b.PeriodAtt008bData.E20), $"Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 2) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 8b prejšnjega obračuna: {item.PerValue}", ErrorType.Critical);
                        }
                    }

                    // A filled but unmatched E20 is an error except on the row for the current
                    // period.
                    if (!a08bFound && d.E20 != null && d.PeriodStart != ddd.PeriodStart)
                        d.AddPropertyError(nameof(Att08b.PeriodAtt008bData.E20), "Ni enakega obdobja v prilogi 8b za preteklo obdobje obračuna", ErrorType.Critical);
                }
            }

            // With no earlier 8b values, a filled E20 in rows N5 to N1 gives one error on the
            // attachment.
            if (prevPerData.PeriodsOfAtt08bValues == null || prevPerData.PeriodsOfAtt08bValues.Length == 0)
            {
                if ((ddd.Att08b.N5.E20 != null) || (ddd.Att08b.N4.E20 != null) || (ddd.Att08b.N3.E20 != null) || (ddd.Att08b.N2.E20 != null) || (ddd.Att08b.N1.E20 != null))
                    ddd.Att08b.AddObjectError("Ni podatkov v prilogi 8b za preteklo obdobje obračuna", ErrorType.Critical);
            }
            else
            {
                // An attachment 8b that is left out here is flagged only when an earlier value is
                // above zero.
                if (!ddd.EnclosedAtt08b)
                {
                    bool noVal = false;
                    foreach (var item in prevPerData.PeriodsOfAtt08bValues)
                    {
                        if (NullToZero(item.PerValue) > 0)
                            noVal = true;
                    }
                    if (noVal)
                        ddd.Att08b.AddObjectError("Za preteklo obdobje obstaja priloga 8b s podatki, v tem obračunu pa je ni", ErrorType.Critical);
                }
            }

            // Attachment 10 is compared only through TableB, on rows N3 down to N, using E10.
            if (prevPerData.PeriodsOfAtt10Values != null && prevPerData.PeriodsOfAtt10Values.Length > 0  && ddd.EnclosedAtt10)
            {

                    foreach (var row10 in new INPeriodRow[] {ddd.Att10.TableB.N3, ddd.Att10.TableB.N2, ddd.Att10.TableB.N1, ddd.Att10.TableB.N})
                    {
                        var d = (Quataza.Classes.Ddd.V009.Att10.TableBData.PeriodAtt10Data)row10;

                        bool a10Found = false;

                        foreach (var item in prevPerData.PeriodsOfAtt10Values)
                        {
                            // Matching needs equal start and end dates, as for the other
                            // attachments.
                            if ((d.PeriodStart == item.PeriodStart) && (d.PeriodEnd == item.PeriodEnd))
                            {
                                a10Found = true;

                                if ((NullToZero(d.E10) != NullToZero(item.PerValue)))
                                    d.AddPropertyError(nameof(Att10.TableBData.PeriodAtt10Data.E10), $"Znesek možne olajšave (stolpec 2) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 10 prejšnjega obračuna: {item.PerValue}", ErrorType.Critical);
                            }
                        }

                        // A filled but unmatched E10 is an error except on the row for the current
                        // period.
                        if (!a10Found && d.E10 != null && d.PeriodStart != ddd.PeriodStart)
                            d.AddPropertyError(nameof(Quataza.Classes.Ddd.V009.Att10.TableBData.PeriodAtt10Data.E10), "Ni enakega obdobja v prilogi 10 za preteklo obdobje obračuna", ErrorType.Critical);
                    }
                }

                // With no earlier values, a filled E10 in N3, N2 or N1 gives one error on TableB.
                if (prevPerData.PeriodsOfAtt10Values == null || prevPerData.PeriodsOfAtt10Values.Length == 0)
                {
                    if ((ddd.Att10.TableB.N3.E10 != null) || (ddd.Att10.TableB.N2.E10 != null) || (ddd.Att10.TableB.N1.E10 != null))
                        ddd.Att10.TableB.AddObjectError("Ni podatkov v prilogi 10 za preteklo obdobje obračuna", ErrorType.Critical);
                }
                else
                {
                    // An attachment 10 that is left out while earlier values are above zero is
                    // reported on Att10 itself, not on TableB.
                    if (!ddd.EnclosedAtt10)
                    {
                        bool noVal = false;
                        foreach (var item in prevPerData.PeriodsOfAtt10Values)
                        {
                            if (NullToZero(item.PerValue) > 0)
                                noVal = true;
                        }
                        if (noVal)
                            ddd.Att10.AddObjectError("Za preteklo obdobje obstaja priloga 10 s podatki, v tem obračunu pa je ni", ErrorType.Critical);
                    }

                }

        }
    }
}
