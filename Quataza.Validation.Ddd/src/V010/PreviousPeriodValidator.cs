/*
 * Cross-checks the carried-forward amounts in a tax return's attachments 6, 7a, 8a, 8b and 10
 * against the stored data of the return whose period ends the day before this one starts.
 * ValidateInternal finds that earlier return among the documents already sent for the same
 * taxpayer and passes its previous-periods data to ValidatePrevPeriod. For each attachment,
 * ValidatePrevPeriod matches rows by exact period start and end. It records errors on single
 * columns or on whole attachments; it never changes amounts. With no matching earlier return,
 * nothing is checked.
 */
using Quataza.Classes.Ddd.V010;
using static Quataza.Classes.Ddd.V010.Att06;
using static Quataza.Classes.Ddd.V010.Att07a;
using static Quataza.Classes.Ddd.V010.Att08a;
using static Quataza.Classes.Ddd.V010.Att08b;
using static Quataza.Classes.Ddd.V010.Att10.TableBData;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V010
{
    /// <summary>
    /// Runs as a Validator; ValidateInternal is its entry point and reads the return from Root.
    /// </summary>
    class PreviousPeriodValidator : Validator
    {
        /// <summary>
        /// Validate PreviousPeriodValidator 
        /// </summary>
        public override void ValidateInternal()
        {
          var ddd = ((Root)Root).Envelope.Body.DDD_DDD;
            // Without a period start there is no previous period to compare with.
            if (!ddd.PeriodStart.HasValue)
                return;

            // Only documents already sent for this same taxpayer are candidates for the earlier
            // return.
            var serverList = DocumentManager.GetSendDocumentsForTaxSubject(Root.GetEdpTaxPayer().Item);

            // The earlier period must end exactly one day before this one starts, e.g. a return
            // starting 1.1.2017 looks for one ending 31.12.2016; a gap or overlap of even one day
            // finds nothing.
            var prevPeriodEnd = ddd.PeriodStart.Value.AddDays(-1);
            PreviousPeriodsData prevPerData = null;
            // The loop has no break, so if several sent documents end on that date, the data of
            // the last one in the list is used.
            foreach (var item in serverList)
            {
                if (item.GetPeriodEnd() == prevPeriodEnd)
                {
                    // Only the previous-periods data of the matched return is kept; the rest of
                    // that document is not consulted.
                    prevPerData = item.GetPreviousPeriodsData();
                }
            }


            // Without an earlier return there is nothing to compare against, so no error is raised
            // for any attachment.
            if (prevPerData != null)
            {
                ValidatePrevPeriod(ddd, prevPerData);
            }
        }

        /// <summary>
        /// Compares each attachment section by section against prevPerData, which the caller
        /// guarantees is non-null. Sections run independently and can all add errors in one pass.
        /// Row-level mismatches go to the row's column through AddPropertyError. Unmatched earlier
        /// periods and whole-attachment problems go to the attachment through AddObjectError.
        /// </summary>
        private void ValidatePrevPeriod(DDD_DDD ddd, PreviousPeriodsData prevPerData)
        {
            #region Olajšave za vlaganje v raziskavo in razvoj (RR)

            #region 2017
            // Attachment 6 is only compared for returns starting before 2018; later returns skip
            // it entirely.
            if (ddd.PeriodStart.Value.Year < 2018)
            {
                // When attachment 6 is enclosed, rows are compared both ways; when it is not, only
                // the earlier return's positive entries are looked at.
                if (ddd.EnclosedAtt06)
                {
                    #region Vneseni podatki so

                    // The two-way comparison needs at least one earlier entry; an empty earlier
                    // list is handled by the block further down.
                    if (prevPerData.PeriodsOfAtt06Values != null && prevPerData.PeriodsOfAtt06Values.Length > 0 && ddd.EnclosedAtt06)
                    {

                        #region Preveri vsakega posebej ali ima povezavo na prejšnji obračun
                        // Rows N9 through N are the periods shown in attachment 6, oldest first;
                        // the order only decides the order of the errors.
                        foreach (var item in new INPeriodRow[] { ddd.Att06.N9, ddd.Att06.N8, ddd.Att06.N7, ddd.Att06.N6, ddd.Att06.N5, ddd.Att06.N4, ddd.Att06.N3, ddd.Att06.N2, ddd.Att06.N1, ddd.Att06.N })
                        {
                            // Each row is cast to its concrete type to reach its period bounds and
                            // the E10 column.
                            var aux = (PeriodAtt006Data)item;

                            // Set when any earlier entry has exactly the same start and end as
                            // this row.
                            var conn = false; // Ali je našlo povezavo
                            foreach (var prev in prevPerData.PeriodsOfAtt06Values)
                            {
                                // Both start and end must be equal; a row that shares only its
                                // start with an earlier entry counts as unmatched.
                                if (aux.PeriodStart == prev.PeriodStart && aux.PeriodEnd == prev.PeriodEnd)
                                {
                                    conn = true;
                                    // Both sides go through NullToZero before the comparison, and
                                    // the message quotes the earlier value. For example, an
                                    // earlier 2014 entry of 500 against a row for 2014 with 400 in
                                    // E10 gives an error on E10 citing 500.
                                    if (NullToZero(aux.E10) != NullToZero(prev.PerValue))
                                    {
                                        aux.AddPropertyError("E10", $"Znesek nepokrite izgube iz preteklih obdobij (stolpec 2) mora biti enak znesku nepokrite izgube za isto obdobje priloge 6 prejšnjega obračuna: {prev.PerValue}");
                                    }
                                }
                            }

                            // An unmatched row is only flagged when E10 holds a value and the row
                            // does not start with this return. The row for the return's own period
                            // has no predecessor, so a return starting 1.1.2017 never gets this
                            // error on its 2017 row.
                            if (!conn && aux.E10 != null)
                            {
                                //Preveri če prekoračuje okvirček s povezavo
                                if (aux.PeriodStart != ddd.PeriodStart)
                                {
                                    aux.AddPropertyError("E10", $"Ni enakega obdobja v prilogi 6 za preteklo obdobje obračuna");
                                }
                            }
                        }
                        #endregion

                        #region Preveri da nima povezav na prejšnji obračun ki jih v tem obračunu ni


                        // The reverse direction: every earlier entry with a positive amount must
                        // reappear as a row here, while entries of zero or none may be dropped.
                        foreach (var item in prevPerData.PeriodsOfAtt06Values)
                        {
                            var conn = false; // Ali je našlo povezavo

                            // A non-positive earlier amount needs no carry-over, so its period is
                            // not looked for at all.
                            if (NullToZero(item.PerValue) > 0)
                            {
                                // The same row set as above is scanned for a row with the earlier
                                // entry's exact period.
                                foreach (var att in new INPeriodRow[]
                                    {ddd.Att06.N9, ddd.Att06.N8, ddd.Att06.N7, ddd.Att06.N6, ddd.Att06.N5, ddd.Att06.N4, ddd.Att06.N3, ddd.Att06.N2, ddd.Att06.N1, ddd.Att06.N})
                                {
                                    var aux = (PeriodAtt006Data)att;

                                    if (aux.PeriodStart == item.PeriodStart && aux.PeriodEnd == item.PeriodEnd)
                                    {
                                        conn = true;
                                    }
                                }

                                if (!conn)
                                {
                                    // The error goes on attachment 6 as a whole, because there is
                                    // no row to attach it to. Both dates are written as
                                    // day.month.year with leading zeros, e.g. 01.01.2014 -
                                    // 31.12.2014.
                                    ddd.Att06.AddObjectError($"V obračunu za preteklo leto je obdobje {item.PeriodStart.Value.Day:00}.{item.PeriodStart.Value.Month:00}.{item.PeriodStart.Value.Year:0000} - {item.PeriodEnd.Value.Day:00}.{item.PeriodEnd.Value.Month:00}.{item.PeriodEnd.Value.Year:0000}, ki nima prenosa v ta obračun");
                                }
                            }
                        }
                        #endregion
                    }
                    #endregion

                    #region Niso vneseni podatki

                    // The earlier return has no attachment 6 entries, so none of this return's
                    // earlier-period rows can be backed by it.
                    if (prevPerData.PeriodsOfAtt06Values == null ||
                        prevPerData.PeriodsOfAtt06Values.Length == 0)
                    {
                        // Only rows N8 through N1 are examined; N9 and the current-period row N
                        // are not part of this test.
                        if (ddd.Att06.N8.E10 != null || ddd.Att06.N7.E10 != null || ddd.Att06.N6.E10 != null ||
                            ddd.Att06.N5.E10 != null || ddd.Att06.N4.E10 != null || ddd.Att06.N3.E10 != null ||
                            ddd.Att06.N2.E10 != null || ddd.Att06.N1.E10 != null)
                        {
                            // One attachment-level error is raised however many of those rows are
                            // filled.
                            ddd.Att06.AddObjectError($"Ni podatkov v prilogi 6 za preteklo obdobje obračuna");
                        }
                    }
                    else if (!ddd.EnclosedAtt06)
                    {
                        var hasAny = false;
                        foreach (var item in prevPerData.PeriodsOfAtt06Values)
                        {
                            if (NullToZero(item.PerValue) > 0)
                            {
                                hasAny = true;
                            }
                        }
                        if (hasAny)
                        {
                            ddd.Att06.AddObjectError("Za preteklo obdobje obstaja priloga 6 s podatki, v tem obračunu pa je ni");
                        }
                    }
                    #endregion

                }
                else if (prevPerData != null && prevPerData.PeriodsOfAtt06Values != null && prevPerData.PeriodsOfAtt06Values.Length > 0)
                {
                    // Attachment 6 is not enclosed, yet the earlier return may still carry amounts
                    // forward; any positive earlier amount means the attachment should have been
                    // included.
                    var hasAny = false;
                    foreach (var item in prevPerData.PeriodsOfAtt06Values)
                    {
                        if (NullToZero(item.PerValue) > 0) 
                        {
                            hasAny = true;
                        }
                    }
                    // One error is raised for the attachment even if several earlier entries are
                    // positive.
                    if (hasAny)
                    {
                        ddd.Att06.AddObjectError("Za preteklo obdobje obstaja priloga 6 s podatki, v tem obračunu pa je ni");
                    }
                }
            }
            #endregion

            #region 2016 ali poprej stara verzija
            #region Olajšave za vlaganja v raziskave in razvoj
            // Attachment 7a is compared only for returns starting after 2008, with the same
            // two-way scheme as attachment 6 but on column E30.
            if (ddd.PeriodStart.Value.Year > 2008)
            {
                // When enclosed, rows N6 through N are matched against the earlier 7a entries;
                // when not, only the earlier positive entries are checked.
                if (ddd.EnclosedAtt07a)
                {
                    #region Vneseni podatki so

                    // The row-by-row comparison needs a non-empty earlier list; an empty one is
                    // handled below.
                    if (prevPerData.PeriodsOfAtt07aValues != null && prevPerData.PeriodsOfAtt07aValues.Length > 0 && ddd.EnclosedAtt07a)
                    {

                        #region Preveri vsakega posebej ali ima povezavo na prejšnji obračun
                        // Rows N6 to N, oldest first, are each looked up among the earlier entries
                        // by exact start and end.
                        foreach (var item in new INPeriodRow[] { ddd.Att07a.N6, ddd.Att07a.N5, ddd.Att07a.N4, ddd.Att07a.N3, ddd.Att07a.N2, ddd.Att07a.N1, ddd.Att07a.N })
                        {
                            var aux = (PeriodAtt07aData)item;

                            var conn = false; // Ali je našlo povezavo
                            foreach (var prev in prevPerData.PeriodsOfAtt07aValues)
                            {
                                if (aux.PeriodStart == prev.PeriodStart && aux.PeriodEnd == prev.PeriodEnd)
                                {
                                    conn = true;
                                    // E30 and the earlier amount both go through NullToZero before
                                    // the comparison; a mismatch is reported on E30 with the
                                    // earlier value.
                                    if (NullToZero(aux.E30) != NullToZero(prev.PerValue))
                                    {
                                        aux.AddPropertyError("E30", $"Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 7a prejšnjega obračuna: {prev.PerValue}");
                                    }
                                }
                            }

                            // An unmatched row with a value in E30 is flagged unless it starts
                            // with this return, since that row is the current period.
                            if (!conn && aux.E30 != null)
                            {
                                //Preveri če prekoračuje okvirček s povezavo
                                if (aux.PeriodStart != ddd.PeriodStart)
                                {
                                    aux.AddPropertyError("E30", $"Ni enakega obdobja v prilogi 7a za preteklo obdobje obračuna");
                                }
                            }
                        }
                        #endregion

                        #region Preveri da nima povezav na prejšnji obračun ki jih v tem obračunu ni

                        // Every earlier 7a entry with a positive amount must have a row here for
                        // the same period.
                        foreach (var item in prevPerData.PeriodsOfAtt07aValues)
                        {
                            var conn = false; // Ali je našlo povezavo

                            // Earlier entries of zero or none are not required to reappear.
                            if (NullToZero(item.PerValue) > 0)
                            {
                                foreach (var att in new INPeriodRow[] { ddd.Att07a.N6, ddd.Att07a.N5, ddd.Att07a.N4, ddd.Att07a.N3, ddd.Att07a.N2, ddd.Att07a.N1, ddd.Att07a.N })
                                {
                                    var aux = (PeriodAtt07aData)att;

                                    if (aux.PeriodStart == item.PeriodStart && aux.PeriodEnd == item.PeriodEnd)
                                    {
                                        conn = true;
                                    }
                                }

                                if (!conn)
                                {
                                    // Reported on the attachment, naming the earlier period in
                                    // day.month.year form.
                                    ddd.Att07a.AddObjectError($"V obračunu za preteklo leto je obdobje {item.PeriodStart.Value.Day:00}.{item.PeriodStart.Value.Month:00}.{item.PeriodStart.Value.Year:0000} - {item.PeriodEnd.Value.Day:00}.{item.PeriodEnd.Value.Month:00}.{item.PeriodEnd.Value.Year:0000}, ki nima prenosa v ta obračun");
                                }
                            }
                        }
                        #endregion
                    }
                    #endregion

                    #region Niso vneseni podatki

                    // With no earlier 7a entries, any filled earlier-period row has nothing to be
                    // carried from.
                    if (prevPerData.PeriodsOfAtt07aValues == null ||
                        prevPerData.PeriodsOfAtt07aValues.Length == 0)
                    {
                        // Rows N5 through N1 are tested here; N6 and N are left out of this test.
                        if (ddd.Att07a.N5.E30 != null || ddd.Att07a.N4.E30 != null || ddd.Att07a.N3.E30 != null ||
                            ddd.Att07a.N2.E30 != null || ddd.Att07a.N1.E30 != null)
                        {
                            ddd.Att07a.AddObjectError($"Ni podatkov v prilogi 7a za preteklo obdobje obračuna");
                        }
                    }
                    else if (!ddd.EnclosedAtt07a)
                    {
                        var hasAny = false;
                        foreach (var item in prevPerData.PeriodsOfAtt07aValues)
                        {
                            if (NullToZero(item.PerValue) > 0)
                            {
                                hasAny = true;
                            }
                        }
                        if (hasAny)
                        {
                            ddd.Att07a.AddObjectError("Za preteklo obdobje obstaja priloga 7a s podatki, v tem obračunu pa je ni");
                        }
                    }
                    #endregion

                }
                else if (prevPerData != null && prevPerData.PeriodsOfAtt07aValues != null && prevPerData.PeriodsOfAtt07aValues.Length > 0)
                {
                    // Attachment 7a is absent from this return; a positive earlier amount means
                    // something was due to be carried forward.
                    var hasAny = false;
                    foreach (var item in prevPerData.PeriodsOfAtt07aValues)
                    {
                        if (NullToZero(item.PerValue) > 0)
                        {
                            hasAny = true;
                        }
                    }
                    if (hasAny)
                    {
                        ddd.Att07a.AddObjectError("Za preteklo obdobje obstaja priloga 7a s podatki, v tem obračunu pa je ni");
                    }
                }
            }
            #endregion
            #endregion

            #region Dejavnost, katere celotni prihodki odmerjajo na lokalna dohodnina
            #region 2017

            // Attachment 8a has no year gate and follows the same two-way comparison on column
            // E20.
            if (ddd.EnclosedAtt08a)
            {
                #region Vneseni podatki so

                // The row-by-row comparison needs a non-empty earlier list; the empty case is
                // handled below.
                if (prevPerData.PeriodsOfAtt08aValues != null && prevPerData.PeriodsOfAtt08aValues.Length > 0 && ddd.EnclosedAtt08a)
                {

                    #region Preveri vsakega posebej ali ima povezavo na prejšnji obračun
                    // Rows N6 to N, oldest first, are each matched against the earlier 8a entries
                    // by exact period.
                    foreach (var item in new INPeriodRow[] { ddd.Att08a.N6, ddd.Att08a.N5, ddd.Att08a.N4, ddd.Att08a.N3, ddd.Att08a.N2, ddd.Att08a.N1, ddd.Att08a.N })
                    {
                        var aux = (PeriodAtt008aData)item;

                        var conn = false; // Ali je našlo povezavo
                        foreach (var prev in prevPerData.PeriodsOfAtt08aValues)
                        {
                            if (aux.PeriodStart == prev.PeriodStart && aux.PeriodEnd == prev.PeriodEnd)
                            {
                                conn = true;
                                // Values are compared after NullToZero on both sides; a mismatch
                                // is reported on E20 with the earlier amount.
                                if (NullToZero(aux.E20) != NullToZero(prev.PerValue))
                                {
                                    aux.AddPropertyError("E20", $"Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave  za isto obdobje priloge 8a prejšnjega obračuna: {prev.PerValue}");
                                }
                            }
                        }

                        // An unmatched row with a value is flagged unless it starts with this
                        // return, which marks the current-period row.
                        if (!conn && aux.E20 != null)
                        {
                            //Preveri če prekoračuje okvirček s povezavo
                            if (aux.PeriodStart != ddd.PeriodStart)
                            {
                                aux.AddPropertyError("E20", $"Ni enakega obdobja v prilogi 8a za preteklo obdobje obračuna");
                            }
                        }
                    }
                    #endregion

                    #region Preveri da nima povezav na prejšnji obračun ki jih v tem obračunu ni

                    // Reverse check: each earlier 8a entry with a positive amount must appear here
                    // under the same period.
                    foreach (var item in prevPerData.PeriodsOfAtt08aValues)
                    {
                        var conn = false; // Ali je našlo povezavo

                        // Entries of zero or none are skipped, so they may be left out of this
                        // return.
                        if (NullToZero(item.PerValue) > 0)
                        {
                            foreach (var att in new INPeriodRow[] { ddd.Att08a.N6, ddd.Att08a.N5, ddd.Att08a.N4, ddd.Att08a.N3, ddd.Att08a.N2, ddd.Att08a.N1, ddd.Att08a.N })
                            {
                                var aux = (PeriodAtt008aData)att;

                                if (aux.PeriodStart == item.PeriodStart && aux.PeriodEnd == item.PeriodEnd)
                                {
                                    conn = true;
                                }
                            }

                            if (!conn)
                            {
                                ddd.Att08a.AddObjectError($"V obračunu za preteklo leto je obdobje {item.PeriodStart.Value.Day:00}.{item.PeriodStart.Value.Month:00}.{item.PeriodStart.Value.Year:0000} - {item.PeriodEnd.Value.Day:00}.{item.PeriodEnd.Value.Month:00}.{item.PeriodEnd.Value.Year:0000}, ki nima prenosa v ta obračun");
                            }
                        }
                    }
                    #endregion
                }
                #endregion

                #region Niso vneseni podatki

                // With no earlier 8a entries, a value in any earlier-period row is unsupported.
                if (prevPerData.PeriodsOfAtt08aValues == null ||
                    prevPerData.PeriodsOfAtt08aValues.Length == 0)
                {
                    // Rows N5 through N1 are tested; N6 and the current row N are not.
                    if (ddd.Att08a.N5.E20 != null || ddd.Att08a.N4.E20 != null || ddd.Att08a.N3.E20 != null ||
                        ddd.Att08a.N2.E20 != null || ddd.Att08a.N1.E20 != null)
                    {
                        ddd.Att08a.AddObjectError($"Ni podatkov v prilogi 8a za preteklo obdobje obračuna");
                    }
                }
                else if (!ddd.EnclosedAtt08a)
                {
                    var hasAny = false;
                    foreach (var item in prevPerData.PeriodsOfAtt08aValues)
                    {
                        if (NullToZero(item.PerValue) > 0)
                        {
                            hasAny = true;
                        }
                    }
                    if (hasAny)
                    {
                        ddd.Att08a.AddObjectError("Za preteklo obdobje obstaja priloga 8a s podatki, v tem obračunu pa je ni");
                    }
                }
                #endregion

            }
            else if (prevPerData != null && prevPerData.PeriodsOfAtt08aValues != null && prevPerData.PeriodsOfAtt08aValues.Length > 0)
            {
                // Attachment 8a is absent; one attachment-level error is raised if any earlier
                // entry is positive.
                var hasAny = false;
                foreach (var item in prevPerData.PeriodsOfAtt08aValues)
                {
                    if (NullToZero(item.PerValue) > 0)
                    {
                        hasAny = true;
                    }
                }
                if (hasAny)
                {
                    ddd.Att08a.AddObjectError("Za preteklo obdobje obstaja priloga 8a s podatki, v tem obračunu pa je ni");
                }
            }
            #endregion
            #endregion

            #region Olajšave za investicije
            #region 2017        

            // Attachment 8b uses the same scheme on column E20, with one row fewer than 8a (N5 to
            // N).
            if (ddd.EnclosedAtt08b)
            {
                #region Vneseni podatki so

                // The row-by-row comparison runs only when the earlier return lists 8b entries.
                if (prevPerData.PeriodsOfAtt08bValues != null && prevPerData.PeriodsOfAtt08bValues.Length > 0 && ddd.EnclosedAtt08b)
                {

                    #region Preveri vsakega posebej ali ima povezavo na prejšnji obračun
                    // Rows N5 to N, oldest first, are matched to earlier entries by exact start
                    // and end.
                    foreach (var item in new INPeriodRow[] { ddd.Att08b.N5, ddd.Att08b.N4, ddd.Att08b.N3, ddd.Att08b.N2, ddd.Att08b.N1, ddd.Att08b.N })
                    {
                        var aux = (PeriodAtt008bData)item;

                        var conn = false; // Ali je našlo povezavo
                        foreach (var prev in prevPerData.PeriodsOfAtt08bValues)
                        {
                            if (aux.PeriodStart == prev.PeriodStart && aux.PeriodEnd == prev.PeriodEnd)
                            {
                                conn = true;
                                // Compared after NullToZero on both sides; a mismatch is reported
                                // on E20 and quotes the earlier amount.
                                if (NullToZero(aux.E20) != NullToZero(prev.PerValue))
                                {
                                    aux.AddPropertyError("E20", $"Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 2) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 8b prejšnjega obračuna: {prev.PerValue}");
                                }
                            }
                        }

                        // An unmatched filled row is flagged unless it starts with this return,
                        // because that row is the current period.
                        if (!conn && aux.E20 != null)
                        {
                            //Preveri če prekoračuje okvirček s povezavo
                            if (aux.PeriodStart != ddd.PeriodStart)
                            {
                                aux.AddPropertyError("E20", $"Ni enakega obdobja v prilogi 8b za preteklo obdobje obračuna");
                            }
                        }
                    }
                    #endregion

                    #region Preveri da nima povezav na prejšnji obračun ki jih v tem obračunu ni

                    // Reverse check: every positive earlier 8b entry needs a row for the same
                    // period here.
                    foreach (var item in prevPerData.PeriodsOfAtt08bValues)
                    {
                        var conn = false; // Ali je našlo povezavo

                        // Earlier entries of zero or none may be omitted without error.
                        if (NullToZero(item.PerValue) > 0)
                        {
                            foreach (var att in new INPeriodRow[] { ddd.Att08b.N5, ddd.Att08b.N4, ddd.Att08b.N3, ddd.Att08b.N2, ddd.Att08b.N1, ddd.Att08b.N })
                            {
                                var aux = (PeriodAtt008bData)att;

                                if (aux.PeriodStart == item.PeriodStart && aux.PeriodEnd == item.PeriodEnd)
                                {
                                    conn = true;
                                }
                            }

                            if (!conn)
                            {
                                ddd.Att08b.AddObjectError($"V obračunu za preteklo leto je obdobje {item.PeriodStart.Value.Day:00}.{item.PeriodStart.Value.Month:00}.{item.PeriodStart.Value.Year:0000} - {item.PeriodEnd.Value.Day:00}.{item.PeriodEnd.Value.Month:00}.{item.PeriodEnd.Value.Year:0000}, ki nima prenosa v ta obračun");
                            }
                        }
                    }
                    #endregion
                }
                #endregion

                #region Niso vneseni podatki

                // With no earlier 8b entries, any filled earlier-period row cannot be backed.
                if (prevPerData.PeriodsOfAtt08bValues == null ||
                    prevPerData.PeriodsOfAtt08bValues.Length == 0)
                {
                    // Rows N5 through N1 are tested, so here the oldest row N5 is included and
                    // only N is left out.
                    if (ddd.Att08b.N5.E20 != null || ddd.Att08b.N4.E20 != null || ddd.Att08b.N3.E20 != null ||
                        ddd.Att08b.N2.E20 != null || ddd.Att08b.N1.E20 != null)
                    {
                        ddd.Att08b.AddObjectError($"Ni podatkov v prilogi 8b za preteklo obdobje obračuna");
                    }
                }
                else if (!ddd.EnclosedAtt08b)
                {
                    var hasAny = false;
                    foreach (var item in prevPerData.PeriodsOfAtt08bValues)
                    {
                        if (NullToZero(item.PerValue) > 0)
                        {
                            hasAny = true;
                        }
                    }
                    if (hasAny)
                    {
                        ddd.Att08b.AddObjectError("Za preteklo obdobje obstaja priloga 8b s podatki, v tem obračunu pa je ni");
                    }
                }
                #endregion

            }
            else if (prevPerData != null && prevPerData.PeriodsOfAtt08bValues != null && prevPerData.PeriodsOfAtt08bValues.Length > 0)
            {
                // Attachment 8b is absent; a positive earlier amount yields one error on the
                // attachment.
                var hasAny = false;
                foreach (var item in prevPerData.PeriodsOfAtt08bValues)
                {
                    if (NullToZero(item.PerValue) > 0)
                    {
                        hasAny = true;
                    }
                }
                if (hasAny)
                {
                    ddd.Att08b.AddObjectError("Za preteklo obdobje obstaja priloga 8b s podatki, v tem obračunu pa je ni");
                }
            }
            #endregion
            #endregion

            #region Izvajanje mednarodnih obrtnih in profesionalnih storitev
            #region 2017
            // Attachment 10 is compared through its table B rows on column E10, with no year gate.
            if (ddd.EnclosedAtt10)
            {
                // Only the forward direction runs for attachment 10: each table B row is looked up
                // among the earlier entries.
                if (prevPerData.PeriodsOfAtt10Values != null && prevPerData.PeriodsOfAtt10Values.Length > 0 && ddd.EnclosedAtt10)
                {

                    #region Preveri vsakega posebej ali ima povezavo na prejšnji obračun
                    // Rows N3 to N of table B, oldest first, are matched by exact start and end.
                    foreach (var item in new INPeriodRow[] { ddd.Att10.TableB.N3, ddd.Att10.TableB.N2, ddd.Att10.TableB.N1, ddd.Att10.TableB.N })
                    {
                        var aux = (PeriodAtt10Data)item;

                        var conn = false; // Ali je našlo povezavo
                        foreach (var prev in prevPerData.PeriodsOfAtt10Values)
                        {
                            if (aux.PeriodStart == prev.PeriodStart && aux.PeriodEnd == prev.PeriodEnd)
                            {
                                conn = true;
                                // Compared after NullToZero on both sides; a mismatch on E10
                                // quotes the earlier amount.
                                if (NullToZero(aux.E10) != NullToZero(prev.PerValue))
                                {
                                    aux.AddPropertyError("E10", $"Znesek možne olajšave (stolpec 2) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 10 prejšnjega obračuna: {prev.PerValue}");
                                }
                            }
                        }

                        // An unmatched filled row is flagged unless it starts with this return,
                        // since that row is the current period.
                        if (!conn && aux.E10 != null)
                        {
                            //Preveri če prekoračuje okvirček s povezavo
                            if (aux.PeriodStart != ddd.PeriodStart)
                            {
                                aux.AddPropertyError("E10", $"Ni enakega obdobja v prilogi 10 za preteklo obdobje obračuna");
                            }
                        }
                    }
                    #endregion

                }
                #endregion

                #region Niso vneseni podatki

                // With no earlier attachment 10 entries, filled earlier-period rows of table B are
                // reported on table B itself.
                if (prevPerData.PeriodsOfAtt10Values == null ||
                    prevPerData.PeriodsOfAtt10Values.Length == 0)
                {
                    // Rows N3, N2 and N1 are tested; the current-period row N is not.
                    if (ddd.Att10.TableB.N3.E10 != null || ddd.Att10.TableB.N2.E10 != null || ddd.Att10.TableB.N1.E10 != null)
                    {
                        ddd.Att10.TableB.AddObjectError($"Ni podatkov v prilogi 10 za preteklo obdobje obračuna");
                        return;
                    }
                }
                else if (!ddd.EnclosedAtt10)
                {
                    var hasAny = false;
                    foreach (var item in prevPerData.PeriodsOfAtt10Values)
                    {
                        if (NullToZero(item.PerValue) > 0)
                        {
                            hasAny = true;
                        }
                    }
                    if (hasAny)
                    {
                        ddd.Att10.AddObjectError("Za preteklo obdobje obstaja priloga 10 s podatki, v tem obračunu pa je ni");
                        return;
                    }
                }
                #endregion

            }
            else if (prevPerData != null && prevPerData.PeriodsOfAtt10Values != null && prevPerData.PeriodsOfAtt10Values.Length > 0)
            {
                // Attachment 10 is absent; a positive earlier amount yields one error on the
                // attachment.
                var hasAny = false;
                foreach (var item in prevPerData.PeriodsOfAtt10Values)
                {
                    if (NullToZero(item.PerValue) > 0)
                    {
                        hasAny = true;
                    }
                }
                if (hasAny)
                {
                    ddd.Att10.AddObjectError("Za preteklo obdobje obstaja priloga 10 s podatki, v tem obračunu pa je ni");
                }
            }
            #endregion
            #endregion
        }
    }
}
