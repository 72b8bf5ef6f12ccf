/*
 * Compares the loss and relief amounts carried into this return with the per-period values of the
 * return that ends the day before this one starts, and adds errors to the rows or attachments that
 * don't match. ValidateInternal searches the documents already sent for the same tax subject. Only
 * if it finds such a return does it pass that return's PreviousPeriodsData to ValidatePrevPeriod.
 * That method repeats one pattern for Att06, Att07a, Att08a, Att08b and Att10: match rows by
 * period and compare amounts, check that carried amounts have a source, and check that an earlier
 * attachment with positive values is not left out. Nothing is returned; the only results are the
 * errors added to the model.
 */
using System;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;
using Quataza.Common;
using sdib = Quataza.Classes.Ddd.V008;

namespace Quataza.Validation.Ddd.V008
{
    /// <summary>
    /// Keeps no fields of its own; everything it reads comes through Root and DocumentManager.
    /// </summary>
    internal class PreviousPeriodValidator : Validator
    {
        public override void ValidateInternal()
        {
            // Root is cast to this version's sdib.Root, so it must hold a V008 document. Its
            // DDD_DDD body is both the data checked and the object that errors are attached to.
            sdib.DDD_DDD ddd = ((sdib.Root)Root).Envelope.Body.DDD_DDD;
            // Without a period start there is no previous period to compare with.
            if (!ddd.PeriodStart.HasValue)
                return;

            // Only documents already sent for the same tax subject, identified by
            // GetEdpTaxPayer().Item, are searched for the earlier return.
            IRoot[] documents = DocumentManager.GetSendDocumentsForTaxSubject(Root.GetEdpTaxPayer().Item);
            
            // PeriodStart must have a value here, or Value throws. Example: a return starting
            // 2010-01-01 gives 2009-12-31, the end date the earlier return must have.
            DateTime prevPeriodEnd = ddd.PeriodStart.Value.AddDays(-1);         

            // Stays null when no sent document ends on that day, and then nothing at all is
            // checked.
            PreviousPeriodsData prevPerData = null;

            // The loop has no break, so when several sent documents end on that date, the last one
            // in the array wins.
            foreach(IRoot doc in documents)
            {
                // Uses exact DateTime equality, so a time-of-day part on either side prevents a
                // match.
                if (doc.GetPeriodEnd() == prevPeriodEnd)
                {
                    prevPerData = doc.GetPreviousPeriodsData();
                }
            }

            if (prevPerData != null)
            {
                ValidatePrevPeriod(ddd, prevPerData);
            }
        }

        /// <summary>
        /// Each attachment block is independent and only adds errors without stopping, so one call
        /// can report problems in all five attachments. The blocks read Att06, Att07a, Att08a,
        /// Att08b, Att10 and their rows even when an attachment is not enclosed, so those objects
        /// and rows must be non-null.
        /// </summary>
        void ValidatePrevPeriod(sdib.DDD_DDD ddd, PreviousPeriodsData prevPerData)
        {
            #region Att 6           
            // Row matching runs only when the earlier return has Att06 values and this return
            // encloses Att06. The checks after this loop cover the other combinations.
            if (prevPerData.PeriodsOfAtt06Values != null && prevPerData.PeriodsOfAtt06Values.Length > 0 && ddd.EnclosedAtt06)
            {              

                // All ten period rows, N9 through N, are matched, including N, whose period may be
                // the current one.
                INPeriodRow[] rows = { ddd.Att06.N9, ddd.Att06.N8, ddd.Att06.N7, ddd.Att06.N6, ddd.Att06.N5, ddd.Att06.N4, ddd.Att06.N3, ddd.Att06.N2, ddd.Att06.N1, ddd.Att06.N };

                foreach (INPeriodRow r in rows)
                {
                    // The cast requires every row to be a PeriodAtt006Data; any other INPeriodRow
                    // implementation throws InvalidCastException.
                    sdib.Att06.PeriodAtt006Data record = (sdib.Att06.PeriodAtt006Data)r;

                    bool found = false;

                    // A match needs both start and end dates to be equal. The loop does not stop
                    // at the first match, so duplicate periods in the earlier data are each
                    // compared and can each add an error.
                    foreach (ValueInPeriod pv in prevPerData.PeriodsOfAtt06Values)
                    {
                        if (record.PeriodStart == pv.PeriodStart && record.PeriodEnd == pv.PeriodEnd)
                        {
                            found = true;

                            // Both sides pass through NullToZero before the comparison. Example:
                            // record.E10 = 1200 and pv.PerValue = 1000 for the same period adds an
                            // error on E10 that quotes 1000.
                            if (NullToZero(record.E10) != NullToZero(pv.PerValue))
                            {
                                record.AddPropertyError("E10", string.Format("Znesek nepokrite izgube iz preteklih obdobij (stolpec 2) mora biti enak znesku nepokrite izgube za isto obdobje priloge 6 prejšnjega obračuna: {0}", pv.PerValue), ErrorType.Critical);
                            }
                        }
                    }

                    if (!found)
                    {
                        // A row whose period has no match is flagged only if E10 is filled and the
                        // row does not start on the return's own PeriodStart. The current-period
                        // row is exempt because the earlier return cannot list it. An empty E10 is
                        // never flagged here.
                        if (record.E10 != null && !(record.PeriodStart == ddd.PeriodStart))
                        {
                            record.AddPropertyError("E10", string.Format("Ni enakega obdobja v prilogi 6 za preteklo obdobje obračuna"), ErrorType.Critical);
                        }
                    }
                }
            }
            
            // Runs whether or not Att06 is enclosed. With no earlier Att06 values, any filled E10
            // in rows N9 to N1 is an attachment-level error; N is not looked at.
            if (prevPerData.PeriodsOfAtt06Values == null || prevPerData.PeriodsOfAtt06Values.Length == 0)
            {
                if (ddd.Att06.N9.E10 != null || ddd.Att06.N8.E10 != null || ddd.Att06.N7.E10 != null || ddd.Att06.N6.E10 != null || ddd.Att06.N5.E10 != null || ddd.Att06.N4.E10 != null || ddd.Att06.N3.E10 != null || ddd.Att06.N2.E10 != null || ddd.Att06.N1.E10 != null)
                {
                    ddd.Att06.AddObjectError(String.Format("Ni podatkov v prilogi 6 za preteklo obdobje obračuna"), ErrorType.Critical);
                }
            }
            else
            {
                if (!ddd.EnclosedAtt06)
                {
                    // Earlier values exist, but this return leaves Att06 out. An error follows if
                    // any earlier value is above zero after NullToZero. Example: values 0 and 1500
                    // set the flag, while 0 and -200 do not. The whole array is always scanned.
                    bool wrongValue = false;
                    foreach (ValueInPeriod pv in prevPerData.PeriodsOfAtt06Values)
                    {
                        if (NullToZero(pv.PerValue) > 0)
                        {
                            wrongValue = true;
                        }
                    }

                    if (wrongValue)
                    {
                        ddd.Att06.AddObjectError("Za preteklo obdobje obstaja priloga 6 s podatki, v tem obračunu pa je ni", ErrorType.Critical);
                    }
                }
            }
            #endregion

            #region Att 7  
            //Priloga 7a se ne uporablja pred 2009
            if (((DateTime)ddd.PeriodStart).Year > 2008)
            {
                // This block runs only when PeriodStart falls in a year after 2008: a return
                // starting 2008-07-01 skips it, one starting 2009-01-01 does not. Otherwise it
                // follows the Att06 pattern, with six rows, N5 to N.
                if (prevPerData.PeriodsOfAtt07aValues != null && prevPerData.PeriodsOfAtt07aValues.Length > 0 && ddd.EnclosedAtt07a)
                {
                    INPeriodRow[] rows = { ddd.Att07a.N5, ddd.Att07a.N4, ddd.Att07a.N3, ddd.Att07a.N2, ddd.Att07a.N1, ddd.Att07a.N };

                    foreach (INPeriodRow r in rows)
                    {
                        sdib.Att07a.PeriodAtt07aData record = (sdib.Att07a.PeriodAtt07aData)r;

                        bool found = false;

                        foreach (ValueInPeriod pv in prevPerData.PeriodsOfAtt07aValues)
                        {
                            if (record.PeriodStart == pv.PeriodStart && record.PeriodEnd == pv.PeriodEnd)
                            {
                                found = true;

                                // Here the compared column is E30.
                                if (NullToZero(record.E30) != NullToZero(pv.PerValue))
                                {
                                    record.AddPropertyError("E30", string.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 7a prejšnjega obračuna: {0}", pv.PerValue), ErrorType.Critical);
                                }
                            }
                        }

                        if (!found)
                        {
                            if (record.E30 != null && !(record.PeriodStart == ddd.PeriodStart))
                            {
                                record.AddPropertyError("E30", string.Format("Ni enakega obdobja v prilogi 7a za preteklo obdobje obračuna"), ErrorType.Critical);
                            }
                        }
                    }
                }
               
                if (prevPerData.PeriodsOfAtt07aValues == null || prevPerData.PeriodsOfAtt07aValues.Length == 0)
                {
                    // Without earlier Att07a values, any filled E30 in rows N5 to N1 raises the
                    // attachment error; N is not checked.
                    if (ddd.Att07a.N5.E30 != null || ddd.Att07a.N4.E30 != null || ddd.Att07a.N3.E30 != null || ddd.Att07a.N2.E30 != null || ddd.Att07a.N1.E30 != null)
                    {
                        ddd.Att07a.AddObjectError(String.Format("Ni podatkov v prilogi 7a za preteklo obdobje obračuna"), ErrorType.Critical);
                    }
                }
                else
                {
                    // Same positive-value rule as for Att06, applied to the earlier Att07a values.
                    if (!ddd.EnclosedAtt07a)
                    {
                        bool wrongValue = false;
                        foreach (ValueInPeriod pv in prevPerData.PeriodsOfAtt07aValues)
                        {
                            if (NullToZero(pv.PerValue) > 0)
                            {
                                wrongValue = true;
                            }
                        }

                        if (wrongValue)
                        {
                            ddd.Att07a.AddObjectError("Za preteklo obdobje obstaja priloga 7a s podatki, v tem obračunu pa je ni", ErrorType.Critical);
                        }
                    }
                }
            }
            #endregion

            #region Att 8a

            // Att08a follows the Att06 pattern, with rows N5 to N, column E20, and no year
            // condition.
            if (prevPerData.PeriodsOfAtt08aValues != null && prevPerData.PeriodsOfAtt08aValues.Length > 0 && ddd.EnclosedAtt08a)
            {
                INPeriodRow[] rows = { ddd.Att08a.N5, ddd.Att08a.N4, ddd.Att08a.N3, ddd.Att08a.N2, ddd.Att08a.N1, ddd.Att08a.N };

                foreach (INPeriodRow r in rows)
                {
                    sdib.Att08a.PeriodAtt008aData record = (sdib.Att08a.PeriodAtt008aData)r;

                    bool found = false;

                    foreach (ValueInPeriod pv in prevPerData.PeriodsOfAtt08aValues)
                    {
                        if (record.PeriodStart == pv.PeriodStart && record.PeriodEnd == pv.PeriodEnd)
                        {
                            found = true;

                            if (NullToZero(record.E20) != NullToZero(pv.PerValue))
                            {
                                record.AddPropertyError("E20", string.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave  za isto obdobje priloge 8a prejšnjega obračuna: {0}", pv.PerValue), ErrorType.Critical);
                            }
                        }
                    }

                    if (!found)
                    {
                        if (record.E20 != null && !(record.PeriodStart == ddd.PeriodStart))
                        {
                            record.AddPropertyError("E20", string.Format("Ni enakega obdobja v prilogi 8a za preteklo obdobje obračuna"), ErrorType.Critical);
                        }
                    }
                }
            }

            if (prevPerData.PeriodsOfAtt08aValues == null || prevPerData.PeriodsOfAtt08aValues.Length == 0)
            {
                // A filled E20 in N5 to N1 without earlier Att08a data is an attachment-level
                // error.
                if (ddd.Att08a.N5.E20 != null || ddd.Att08a.N4.E20 != null || ddd.Att08a.N3.E20 != null || ddd.Att08a.N2.E20 != null || ddd.Att08a.N1.E20 != null)
                {
                    ddd.Att08a.AddObjectError(String.Format("Ni podatkov v prilogi 8a za preteklo obdobje obračuna"), ErrorType.Critical);
                }
            }
            else
            {
                if (!ddd.EnclosedAtt08a)
                {
                    bool wrongValue = false;
                    foreach (ValueInPeriod pv in prevPerData.PeriodsOfAtt08aValues)
                    {
                        if (NullToZero(pv.PerValue) > 0)
                        {
                            wrongValue = true;
                        }
                    }

                    if (wrongValue)
                    {
                        ddd.Att08a.AddObjectError("Za preteklo obdobje obstaja priloga 8a s podatki, v tem obračunu pa je ni", ErrorType.Critical);
                    }
                }
            }
            #endregion

            #region Att 8b
            // Att08b repeats the Att08a checks on its own rows and E20 column; only the messages
            // differ.
            if (prevPerData.PeriodsOfAtt08bValues != null && prevPerData.PeriodsOfAtt08bValues.Length > 0 && ddd.EnclosedAtt08b)
            {
                INPeriodRow[] rows = { ddd.Att08b.N5, ddd.Att08b.N4, ddd.Att08b.N3, ddd.Att08b.N2, ddd.Att08b.N1, ddd.Att08b.N };

                foreach (INPeriodRow r in rows)
                {
                    sdib.Att08b.PeriodAtt008bData record = (sdib.Att08b.PeriodAtt008bData)r;

                    bool found = false;

                    foreach (ValueInPeriod pv in prevPerData.PeriodsOfAtt08bValues)
                    {
                        if (record.PeriodStart == pv.PeriodStart && record.PeriodEnd == pv.PeriodEnd)
                        {
                            found = true;

                            if (NullToZero(record.E20) != NullToZero(pv.PerValue))
                            {
                                record.AddPropertyError("E20", string.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 2) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 8b prejšnjega obračuna: {0}", pv.PerValue), ErrorType.Critical);
                            }
                        }
                    }

                    if (!found)
                    {
                        if (record.E20 != null && !(record.PeriodStart == ddd.PeriodStart))
                        {
                            record.AddPropertyError("E20", string.Format("Ni enakega obdobja v prilogi 8b za preteklo obdobje obračuna"), ErrorType.Critical);
                        }
                    }
                }
            }

            if (prevPerData.PeriodsOfAtt08bValues == null || prevPerData.PeriodsOfAtt08bValues.Length == 0)
            {
                if (ddd.Att08b.N5.E20 != null || ddd.Att08b.N4.E20 != null || ddd.Att08b.N3.E20 != null || ddd.Att08b.N2.E20 != null || ddd.Att08b.N1.E20 != null)
                {
                    ddd.Att08b.AddObjectError(String.Format("Ni podatkov v prilogi 8b za preteklo obdobje obračuna"), ErrorType.Critical);
                }
            }
            else
            {
                if (!ddd.EnclosedAtt08b)
                {
                    bool wrongValue = false;
                    foreach (ValueInPeriod pv in prevPerData.PeriodsOfAtt08bValues)
                    {
                        if (NullToZero(pv.PerValue) > 0)
                        {
                            wrongValue = true;
                        }
                    }

                    if (wrongValue)
                    {
                        ddd.Att08b.AddObjectError("Za preteklo obdobje obstaja priloga 8b s podatki, v tem obračunu pa je ni", ErrorType.Critical);
                    }
                }
            }
            #endregion

            #region Att 10
            // For Att10 the rows come from TableB, only four of them, N3 to N, and the compared
            // column is E10.
            if (prevPerData.PeriodsOfAtt10Values != null && prevPerData.PeriodsOfAtt10Values.Length > 0 && ddd.EnclosedAtt10)
            {
                INPeriodRow[] rows = { ddd.Att10.TableB.N3, ddd.Att10.TableB.N2, ddd.Att10.TableB.N1, ddd.Att10.TableB.N };

                foreach (INPeriodRow r in rows)
                {
                    sdib.Att10.TableBData.PeriodAtt10Data record = (sdib.Att10.TableBData.PeriodAtt10Data)r;

                    bool found = false;

                    foreach (ValueInPeriod pv in prevPerData.PeriodsOfAtt10Values)
                    {
                        if (record.PeriodStart == pv.PeriodStart && record.PeriodEnd == pv.PeriodEnd)
                        {
                            found = true;

                            if (NullToZero(record.E10) != NullToZero(pv.PerValue))
                            {
                                record.AddPropertyError("E10", string.Format("Znesek možne olajšave (stolpec 2) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 10 prejšnjega obračuna: {0}", pv.PerValue), ErrorType.Critical);
                            }
                        }
                    }

                    if (!found)
                    {
                        // Same exemption as above: an unmatched row is not flagged if it starts on
                        // the return's PeriodStart or its E10 is empty.
                        if (record.E10 != null && !(record.PeriodStart == ddd.PeriodStart))
                        {
                            record.AddPropertyError("E10", string.Format("Ni enakega obdobja v prilogi 10 za preteklo obdobje obračuna"), ErrorType.Critical);
                        }
                    }
                }
            }

            if (prevPerData.PeriodsOfAtt10Values == null || prevPerData.PeriodsOfAtt10Values.Length == 0)
            {
                // Only N3 to N1 are checked, and the error goes on TableB, while the
                // missing-attachment error below goes on Att10 itself.
                if (ddd.Att10.TableB.N3.E10 != null || ddd.Att10.TableB.N2.E10 != null || ddd.Att10.TableB.N1.E10 != null)
                {
                    ddd.Att10.TableB.AddObjectError(String.Format("Ni podatkov v prilogi 10 za preteklo obdobje obračuna"), ErrorType.Critical);
                    return;
                }
            }
            else
            {
                // Same positive-value rule, applied to the earlier Att10 values.
                if (!ddd.EnclosedAtt10)
                {
                    bool wrongValue = false;
                    foreach (ValueInPeriod pv in prevPerData.PeriodsOfAtt10Values)
                    {
                        if (NullToZero(pv.PerValue) > 0)
                        {
                            wrongValue = true;
                        }
                    }

                    if (wrongValue)
                    {
                        ddd.Att10.AddObjectError("Za preteklo obdobje obstaja priloga 10 s podatki, v tem obračunu pa je ni", ErrorType.Critical);
                    }
                }
            }
            #endregion
        }
    }
}
