/*
 * Compares carried-over amounts in attachments 6, 7, 7a, 8a, 8b and in table B of attachment 10
 * with the figures stored for the taxpayer's return for the period just before this one. Errors
 * are recorded on the offending rows or attachments. ValidateInternal finds that earlier return
 * among the documents already sent for the same tax subject and passes its PreviousPeriodsData to
 * ValidatePrevPeriod; if no such return exists, nothing is checked. Each attachment goes through
 * the same three cases: a row-by-row comparison when both returns have data, an error when only
 * this return has prior-year values, and an error when only the earlier return has positive
 * values.
 */
using System;
using Quataza.Validations.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V006;
using Quataza.Common;
using static Quataza.Classes.Ddd.V006.Att06;
using static Quataza.Classes.Ddd.V006.Att07;
using static Quataza.Classes.Ddd.V006.Att07a;
using static Quataza.Classes.Ddd.V006.Att08a;
using static Quataza.Classes.Ddd.V006.Att08b;
using static Quataza.Classes.Ddd.V006.Att10;


namespace Quataza.Validation.Ddd.V006
{
    class PreviousPeriodValidator:Validator
    {
        #region implementation

        /// <summary>
        /// The earlier return is recognised by adjacency, not by year: its period end must fall
        /// exactly one day before this return's period start. A period starting on the first of a
        /// month therefore matches a return ending on the last day of the month before.
        /// </summary>
        public override void ValidateInternal()
        {
            DDD_DDD body = ((Root)Root).Envelope.Body.DDD_DDD;
            // Without a period start there is no previous period to compare with.
            if (!body.PeriodStart.HasValue)
                return;

            // Only documents already sent for the tax subject returned by GetEdpTaxPayer().Item
            // are searched.
            IRoot[] roots = DocumentManager.GetSendDocumentsForTaxSubject(Root.GetEdpTaxPayer().Item);
            DateTime priorPeriodEnd = body.PeriodStart.Value.AddDays(-1);

            PreviousPeriodsData prevPerData = null;

            // The loop does not stop at the first match. If several sent documents end on the same
            // day, the data of the last one in the array is used.
            foreach (IRoot r in roots)
            {
                if (r.GetPeriodEnd() == priorPeriodEnd)
                {
                    prevPerData = r.GetPreviousPeriodsData();
                }
            }
            // Without a matching earlier return, no comparison runs and no error is raised,
            // whatever the current attachments contain.
            if (prevPerData != null)
            {
                ValidatePrevPeriod(body, prevPerData);
            }
        }


        /// <summary>
        /// Every block below reads prevPerData and only adds errors to ddd without changing values.
        /// The blocks are therefore independent, and their order affects only the order of the
        /// errors.
        /// </summary>
        void ValidatePrevPeriod(DDD_DDD ddd, PreviousPeriodsData prevPerData)
        {
            if (prevPerData.PeriodsOfAtt06Values != null && prevPerData.PeriodsOfAtt06Values.Length > 0 && ddd.EnclosedAtt06)
            {
                // Rows run from the oldest, N9, to the current period, N. The foreach casts each
                // INPeriodRow element to PeriodAtt006Data, so every row must be of that type.
                foreach (PeriodAtt006Data period in new INPeriodRow[] { 
                        ddd.Att06.N9, 
                        ddd.Att06.N8, 
                        ddd.Att06.N7, 
                        ddd.Att06.N6, 
                        ddd.Att06.N5, 
                        ddd.Att06.N4,
                        ddd.Att06.N3,
                        ddd.Att06.N2,
                        ddd.Att06.N1,
                        ddd.Att06.N,
                        })
                {
                    bool found = false;
                    // A row matches an earlier entry only when both its start and end dates are
                    // equal. There is no break, so duplicate earlier entries for the same period
                    // are each compared and can each add an error.
                    foreach (ValueInPeriod per in prevPerData.PeriodsOfAtt06Values)
                    {
                        if (period.PeriodStart == per.PeriodStart && period.PeriodEnd == per.PeriodEnd)
                        {
                            found = true;
                            // Both sides pass through NullToZero before the comparison. For
                            // example, if the earlier return lists 5000 for a period and this
                            // return's row for the same period holds 4000, E10 gets an error
                            // quoting 5000, so the filer sees the expected amount.
                            if (NullToZero(period.E10) != NullToZero(per.PerValue))
                                period.AddPropertyError("E10", string.Format("Znesek nepokrite izgube iz preteklih obdobij (stolpec 2) mora biti enak znesku nepokrite izgube za isto obdobje priloge 6 prejšnjega obračuna: {0}", per.PerValue), ErrorType.Critical);

                        }
                    }
                    // A row with no matching earlier period is an error only when it holds a
                    // value. The row whose start equals the return's own period start is exempt.
                    if (!found)
                    {
                        if (period.E10 != null && period.PeriodStart != ddd.PeriodStart)
                            period.AddPropertyError("E10", "Ni enakega obdobja v prilogi 6 za preteklo obdobje obračuna", ErrorType.Critical);
                    }
                }
            }

            // When the earlier return carried no attachment 6 data, any value in rows N1 through
            // N9 is reported once, on the attachment as a whole. Row N is not examined in
            // this case.
            if (prevPerData.PeriodsOfAtt06Values == null || prevPerData.PeriodsOfAtt06Values.Length == 0)
            {
                if (ddd.Att06.N9.E10 != null ||
                    ddd.Att06.N8.E10 != null ||
                    ddd.Att06.N7.E10 != null ||
                    ddd.Att06.N6.E10 != null ||
                    ddd.Att06.N5.E10 != null ||
                    ddd.Att06.N4.E10 != null ||
                    ddd.Att06.N3.E10 != null ||
                    ddd.Att06.N2.E10 != null ||
                    ddd.Att06.N1.E10 != null)
                    ddd.Att06.AddObjectError("Ni podatkov v prilogi 6 za preteklo obdobje obračuna", ErrorType.Critical);
            }
            else if (!ddd.EnclosedAtt06)
            {
                // This is reached only when the earlier return has attachment 6 data but this
                // return does not enclose the attachment. The error fires if at least one earlier
                // amount is above zero, so earlier entries that are all zero or empty are
                // accepted.
                bool nonEmptyPeriod = false;
                foreach (ValueInPeriod per in prevPerData.PeriodsOfAtt06Values)
                {
                    if (NullToZero(per.PerValue) > 0m)
                        nonEmptyPeriod = true;
                }
                if (nonEmptyPeriod)
                    ddd.Att06.AddObjectError("Za preteklo obdobje obstaja priloga 6 s podatki, v tem obračunu pa je ni", ErrorType.Critical);
            }



            // Attachment 7 repeats the attachment 6 scheme, comparing column E20 on rows N5 to N.
            if (prevPerData.PeriodsOfAtt07Values != null && prevPerData.PeriodsOfAtt07Values.Length > 0 && ddd.EnclosedAtt07)
            {
                foreach (PeriodAtt007Data period in new INPeriodRow[] { 
                        ddd.Att07.N5, 
                        ddd.Att07.N4,
                        ddd.Att07.N3,
                        ddd.Att07.N2,
                        ddd.Att07.N1,
                        ddd.Att07.N,
                        })
                {
                    bool found = false;
                    foreach (ValueInPeriod per in prevPerData.PeriodsOfAtt07Values)
                    {
                        if (period.PeriodStart == per.PeriodStart && period.PeriodEnd == per.PeriodEnd)
                        {
                            found = true;
                            // The message quotes the earlier return's amount for the same period,
                            // as with attachment 6.
                            if (NullToZero(period.E20) != NullToZero(per.PerValue))
                                period.AddPropertyError("E20", string.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 2) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 7 prejšnjega obračuna: {0}", per.PerValue), ErrorType.Critical);

                        }
                    }
                    if (!found)
                    {
                        // As before, the row starting on the return's own period start date never
                        // gets the missing-period error.
                        if (period.E20 != null && period.PeriodStart != ddd.PeriodStart)
                            period.AddPropertyError("E20", "Ni enakega obdobja v prilogi 7 za preteklo obdobje obračuna", ErrorType.Critical);
                    }
                }
            }

            // With no earlier attachment 7 data, rows N1 to N5 are checked for values, and one
            // error goes on the attachment.
            if (prevPerData.PeriodsOfAtt07Values == null || prevPerData.PeriodsOfAtt07Values.Length == 0)
            {
                if (ddd.Att07.N5.E20 != null ||
                    ddd.Att07.N4.E20 != null ||
                    ddd.Att07.N3.E20 != null ||
                    ddd.Att07.N2.E20 != null ||
                    ddd.Att07.N1.E20 != null)
                    ddd.Att07.AddObjectError("Ni podatkov v prilogi 7 za preteklo obdobje obračuna", ErrorType.Critical);
            }
            else if (!ddd.EnclosedAtt07)
            {
                // The attachment 7 error for a missing attachment needs at least one earlier
                // amount above zero.
                bool nonEmptyPeriod = false;
                foreach (ValueInPeriod per in prevPerData.PeriodsOfAtt07Values)
                {
                    if (NullToZero(per.PerValue) > 0m)
                        nonEmptyPeriod = true;
                }
                if (nonEmptyPeriod)
                    ddd.Att07.AddObjectError("Za preteklo obdobje obstaja priloga 7 s podatki, v tem obračunu pa je ni", ErrorType.Critical);
            }


        
            // Attachment 7a is compared only for periods starting after 2008. For earlier periods,
            // none of its three cases run.
            if (ddd.PeriodStart.Value.Year > 2008)
            {
                if (prevPerData.PeriodsOfAtt07aValues != null && prevPerData.PeriodsOfAtt07aValues.Length > 0 && ddd.EnclosedAtt07a)
                {
                    foreach (PeriodAtt07aData period in new INPeriodRow[] { 
                        ddd.Att07a.N5, 
                        ddd.Att07a.N4,
                        ddd.Att07a.N3,
                        ddd.Att07a.N2,
                        ddd.Att07a.N1,
                        ddd.Att07a.N,
                        })
                    {
                        bool found = false;
                        foreach (ValueInPeriod per in prevPerData.PeriodsOfAtt07aValues)
                        {
                            if (period.PeriodStart == per.PeriodStart && period.PeriodEnd == per.PeriodEnd)
                            {
                                found = true;
                                // For attachment 7a, the matched rows are compared on column E30.
                                if (NullToZero(period.E30) != NullToZero(per.PerValue))
                                    period.AddPropertyError("E30", string.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 7a prejšnjega obračuna: {0}", per.PerValue), ErrorType.Critical);

                            }
                        }
                        if (!found)
                        {
                            if (period.E30 != null && period.PeriodStart != ddd.PeriodStart)
                                period.AddPropertyError("E30", "Ni enakega obdobja v prilogi 7a za preteklo obdobje obračuna", ErrorType.Critical);
                        }
                    }
                }

                if (prevPerData.PeriodsOfAtt07aValues == null || prevPerData.PeriodsOfAtt07aValues.Length == 0)
                {
                    // The check for data present without earlier figures reads column E30 of rows
                    // N1 to N5.
                    if (ddd.Att07a.N5.E30 != null ||
                        ddd.Att07a.N4.E30 != null ||
                        ddd.Att07a.N3.E30 != null ||
                        ddd.Att07a.N2.E30 != null ||
                        ddd.Att07a.N1.E30 != null)
                        ddd.Att07a.AddObjectError("Ni podatkov v prilogi 7a za preteklo obdobje obračuna", ErrorType.Critical);
                }
                else if (!ddd.EnclosedAtt07a)
                {
                    bool nonEmptyPeriod = false;
                    foreach (ValueInPeriod per in prevPerData.PeriodsOfAtt07aValues)
                    {
                        if (NullToZero(per.PerValue) > 0m)
                            nonEmptyPeriod = true;
                    }
                    if (nonEmptyPeriod)
                        ddd.Att07a.AddObjectError("Za preteklo obdobje obstaja priloga 7a s podatki, v tem obračunu pa je ni", ErrorType.Critical);
                }
            }



            // Attachment 8a follows the same scheme on column E20, with no year condition.
            if (prevPerData.PeriodsOfAtt08aValues != null && prevPerData.PeriodsOfAtt08aValues.Length > 0 && ddd.EnclosedAtt08a)
            {
                foreach (PeriodAtt008aData period in new INPeriodRow[] { 
                        ddd.Att08a.N5, 
                        ddd.Att08a.N4,
                        ddd.Att08a.N3,
                        ddd.Att08a.N2,
                        ddd.Att08a.N1,
                        ddd.Att08a.N,
                        })
                {
                    bool found = false;
                    foreach (ValueInPeriod per in prevPerData.PeriodsOfAtt08aValues)
                    {
                        if (period.PeriodStart == per.PeriodStart && period.PeriodEnd == per.PeriodEnd)
                        {
                            found = true;
                            if (NullToZero(period.E20) != NullToZero(per.PerValue))
                                period.AddPropertyError("E20", string.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave  za isto obdobje priloge 8a prejšnjega obračuna: {0}", per.PerValue), ErrorType.Critical);

                        }
                    }
                    if (!found)
                    {
                        // A non-empty E20 on a prior-period row with no matching earlier period is
                        // reported on that row.
                        if (period.E20 != null && period.PeriodStart != ddd.PeriodStart)
                            period.AddPropertyError("E20", "Ni enakega obdobja v prilogi 8a za preteklo obdobje obračuna", ErrorType.Critical);
                    }
                }
            }

            // With no earlier attachment 8a data, rows N1 to N5 are tested, and the error goes on
            // the attachment.
            if (prevPerData.PeriodsOfAtt08aValues == null || prevPerData.PeriodsOfAtt08aValues.Length == 0)
            {
                if (ddd.Att08a.N5.E20 != null ||
                    ddd.Att08a.N4.E20 != null ||
                    ddd.Att08a.N3.E20 != null ||
                    ddd.Att08a.N2.E20 != null ||
                    ddd.Att08a.N1.E20 != null)
                    ddd.Att08a.AddObjectError("Ni podatkov v prilogi 8a za preteklo obdobje obračuna", ErrorType.Critical);
            }
            else if (!ddd.EnclosedAtt08a)
            {
                bool nonEmptyPeriod = false;
                foreach (ValueInPeriod per in prevPerData.PeriodsOfAtt08aValues)
                {
                    if (NullToZero(per.PerValue) > 0m)
                        nonEmptyPeriod = true;
                }
                if (nonEmptyPeriod)
                    ddd.Att08a.AddObjectError("Za preteklo obdobje obstaja priloga 8a s podatki, v tem obračunu pa je ni", ErrorType.Critical);
            }



            // Attachment 8b is checked in the same way. Only the carried-over column E20 is
            // compared here, not the relief type set by the prefill step.
            if (prevPerData.PeriodsOfAtt08bValues != null && prevPerData.PeriodsOfAtt08bValues.Length > 0 && ddd.EnclosedAtt08b)
            {
                foreach (PeriodAtt008bData period in new INPeriodRow[] { 
                        ddd.Att08b.N5, 
                        ddd.Att08b.N4,
                        ddd.Att08b.N3,
                        ddd.Att08b.N2,
                        ddd.Att08b.N1,
                        ddd.Att08b.N,
                        })
                {
                    bool found = false;
                    foreach (ValueInPeriod per in prevPerData.PeriodsOfAtt08bValues)
                    {
                        if (period.PeriodStart == per.PeriodStart && period.PeriodEnd == per.PeriodEnd)
                        {
                            found = true;
                            if (NullToZero(period.E20) != NullToZero(per.PerValue))
                                period.AddPropertyError("E20", string.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 8b prejšnjega obračuna: {0}", per.PerValue), ErrorType.Critical);

                        }
                    }
                    if (!found)
                    {
                        if (period.E20 != null && period.PeriodStart != ddd.PeriodStart)
                            period.AddPropertyError("E20", "Ni enakega obdobja v prilogi 8b za preteklo obdobje obračuna", ErrorType.Critical);
                    }
                }
            }

            // With no earlier attachment 8b data, any E20 value in rows N1 to N5 gives one error
            // on the attachment.
            if (prevPerData.PeriodsOfAtt08bValues == null || prevPerData.PeriodsOfAtt08bValues.Length == 0)
            {
                if (ddd.Att08b.N5.E20 != null ||
                    ddd.Att08b.N4.E20 != null ||
                    ddd.Att08b.N3.E20 != null ||
                    ddd.Att08b.N2.E20 != null ||
                    ddd.Att08b.N1.E20 != null)
                    ddd.Att08b.AddObjectError("Ni podatkov v prilogi 8b za preteklo obdobje obračuna", ErrorType.Critical);
            }
            else if (!ddd.EnclosedAtt08b)
            {
                bool nonEmptyPeriod = false;
                foreach (ValueInPeriod per in prevPerData.PeriodsOfAtt08bValues)
                {
                    if (NullToZero(per.PerValue) > 0m)
                        nonEmptyPeriod = true;
                }
                if (nonEmptyPeriod)
                    ddd.Att08b.AddObjectError("Za preteklo obdobje obstaja priloga 8b s podatki, v tem obračunu pa je ni", ErrorType.Critical);
            }





            // Attachment 10 is compared through its table B only, which has four rows from N3 to
            // N. Column E10 of each row must equal the earlier unused relief for the same period.
            if (prevPerData.PeriodsOfAtt10Values != null && prevPerData.PeriodsOfAtt10Values.Length > 0 && ddd.EnclosedAtt10)
            {
                foreach (Quataza.Classes.Ddd.V006.Att10.TableBData.PeriodAtt10Data period in new INPeriodRow[] { 
                        ddd.Att10.TableB.N3, 
                        ddd.Att10.TableB.N2,
                        ddd.Att10.TableB.N1,
                        ddd.Att10.TableB.N,
                        })
                {
                    bool found = false;
                    foreach (ValueInPeriod per in prevPerData.PeriodsOfAtt10Values)
                    {
                        if (period.PeriodStart == per.PeriodStart && period.PeriodEnd == per.PeriodEnd)
                        {
                            found = true;
                            if (NullToZero(period.E10) != NullToZero(per.PerValue))
                                period.AddPropertyError("E10", string.Format("Znesek možne olajšave (stolpec 2) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 10 prejšnjega obračuna: {0}", per.PerValue), ErrorType.Critical);

                        }
                    }
                    if (!found)
                    {
                        // A filled E10 on a prior-period row of table B with no matching earlier
                        // period is reported on that row.
                        if (period.E10 != null && period.PeriodStart != ddd.PeriodStart)
                            period.AddPropertyError("E10", "Ni enakega obdobja v prilogi 10 za preteklo obdobje obračuna", ErrorType.Critical);
                    }
                }
            }
            // With no earlier attachment 10 data, rows N1 to N3 of table B are checked and the
            // error is attached to table B. The error for a missing attachment, further down, goes
            // on the attachment itself.
            if (prevPerData.PeriodsOfAtt10Values == null || prevPerData.PeriodsOfAtt10Values.Length == 0)
            {
                if (ddd.Att10.TableB.N3.E10 != null ||
                    ddd.Att10.TableB.N2.E10 != null ||
                    ddd.Att10.TableB.N1.E10 != null)
                    ddd.Att10.TableB.AddObjectError("Ni podatkov v prilogi 10 za preteklo obdobje obračuna", ErrorType.Critical);
               
            }
            else if (!ddd.EnclosedAtt10)
            {
                // This uses the same positive-amount test as the other attachments. For example,
                // earlier values of 0 and null raise nothing, while a single amount of 1 raises
                // the error.
                bool nonEmptyPeriod = false;
                foreach (ValueInPeriod per in prevPerData.PeriodsOfAtt10Values)
                {
                    if (NullToZero(per.PerValue) > 0m)
                        nonEmptyPeriod = true;
                }
                if (nonEmptyPeriod)
                    ddd.Att10.AddObjectError("Za preteklo obdobje obstaja priloga 10 s podatki, v tem obračunu pa je ni", ErrorType.Critical);
            }
        }

       #endregion
    }
}
