/*
 * Checks carried-forward amounts in attachments 6, 7, 8a, 8b and 10 against the return sent for
 * the period just before this one. ValidateInternal looks through the documents already sent for
 * the same taxpayer and picks the one whose period ends one day before this period starts. It then
 * takes that return's previous-periods data. ValidatePrevPeriod walks the period rows of each
 * enclosed attachment. Where a row's start and end match an entry of the earlier return and the
 * amounts differ, it adds a property error. When no earlier return is found, nothing is checked.
 */
using System;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V004
{
    class PreviousPeriodValidator:Validator
    {
        public override void ValidateInternal()
        {
            Quataza.Classes.Ddd.V004.DDD_DDD ddd = ((Quataza.Classes.Ddd.V004.Root)this.Root).Envelope.Body.DDD_DDD;
            // Without a period start there is no previous period to compare with.
            if (!ddd.PeriodStart.HasValue)
                return;
            // Searches the documents that the document manager reports as sent for the same tax
            // subject as this return.
            Quataza.Common.Interfaces.IRoot[] docList = this.DocumentManager.GetSendDocumentsForTaxSubject(base.Root.GetEdpTaxPayer().Item);
            // The previous period must end the day before this one starts. For example, a period
            // starting on the 1st of a month matches a return ending on the last day of the month
            // before. The match below uses exact DateTime equality, so a time part on either side
            // prevents it.
            DateTime pEnd = ddd.PeriodStart.Value.AddDays(-1);
            Quataza.Common.PreviousPeriodsData prevPeriodFound = null;
            foreach (Quataza.Common.Interfaces.IRoot rootDoc in docList)
            {
                // Each match overwrites the one before. If several sent documents end on that day,
                // the last one in the list supplies the data.
                if (rootDoc.GetPeriodEnd() == pEnd)
                {
                    prevPeriodFound = rootDoc.GetPreviousPeriodsData();
                }
            }
            // Without a matching earlier return the carried-forward amounts are not compared at
            // all.
            if (prevPeriodFound != null)
            {
                this.ValidatePrevPeriod(ddd, prevPeriodFound);
            }
        }

        /// <summary>
        /// Each block below runs only when the earlier return has values for that attachment and
        /// the current return encloses it. An attachment missing on either side is skipped with no
        /// error.
        /// </summary>
        private void ValidatePrevPeriod(Quataza.Classes.Ddd.V004.DDD_DDD ddd, Quataza.Common.PreviousPeriodsData prevPerData)
        {
            #region Att 6

            if (prevPerData.PeriodsOfAtt06Values != null && prevPerData.PeriodsOfAtt06Values.Length > 0 &&
                ddd.EnclosedAtt06)
            {

                // The rows are listed oldest first, N7 down to N. Each row is compared on its own,
                // so the order changes only the order in which errors are added.
                Quataza.Common.Interfaces.INPeriodRow[] nPeriod = new Quataza.Common.Interfaces.INPeriodRow[] { 
                    
                    ddd.Att06.N7,
                    ddd.Att06.N6,
                    ddd.Att06.N5,
                    ddd.Att06.N4,              
                    ddd.Att06.N3,
                    ddd.Att06.N2,
                    ddd.Att06.N1,
                    ddd.Att06.N
                };

                foreach (Quataza.Common.Interfaces.INPeriodRow nPer in nPeriod)
                {
                    // The cast requires every row of attachment 6 to be a PeriodAtt006Data,
                    // because PeriodStart, PeriodEnd and E10 are read from that type.
                    Quataza.Classes.Ddd.V004.Att06.PeriodAtt006Data per = (Quataza.Classes.Ddd.V004.Att06.PeriodAtt006Data)nPer;

                    // A row is compared with every earlier entry that has the same start and end.
                    // Duplicate entries for one period would each raise their own error, and a row
                    // with no matching entry is left unchecked.
                    foreach (Quataza.Common.ValueInPeriod valInPer in prevPerData.PeriodsOfAtt06Values)
                    {
                        if (per.PeriodStart == valInPer.PeriodStart && per.PeriodEnd == valInPer.PeriodEnd)
                        {
                            // NullToZero makes an empty field equal to 0. An empty current value
                            // against an earlier 0 passes. An empty value against an earlier 150
                            // fails, and the message quotes the 150.
                            if (this.NullToZero(per.E10) != this.NullToZero(valInPer.PerValue))
                            {
                                per.AddPropertyError("E10",
                                                    string.Format("Znesek nepokrite izgube iz preteklih obdobij (stolpec 2) mora biti enak znesku nepokrite izgube za isto obdobje priloge 6 prejšnjega obračuna: {0}",
                                                    valInPer.PerValue));
                            }
                        }
                    }
                }
            }

            #endregion

            #region Att 7

            if (prevPerData.PeriodsOfAtt07Values != null && prevPerData.PeriodsOfAtt07Values.Length > 0 &&
                ddd.EnclosedAtt07)
            {

                // Attachment 7 has six periods, N5 to N, and compares E20 instead of E10.
                // Otherwise the matching and comparison work as for attachment 6.
                Quataza.Common.Interfaces.INPeriodRow[] nPeriod = new Quataza.Common.Interfaces.INPeriodRow[] { 
                   
                    ddd.Att07.N5,                   
                    ddd.Att07.N4,              
                    ddd.Att07.N3,
                    ddd.Att07.N2,
                    ddd.Att07.N1,
                    ddd.Att07.N
                };

                foreach (Quataza.Common.Interfaces.INPeriodRow nPer in nPeriod)
                {
                    Quataza.Classes.Ddd.V004.Att07.PeriodAtt007Data per = (Quataza.Classes.Ddd.V004.Att07.PeriodAtt007Data)nPer;

                    // Matching is again by both start and end of the period, so a row whose dates
                    // differ from the earlier return by even a day is not checked.
                    foreach (Quataza.Common.ValueInPeriod valInPer in prevPerData.PeriodsOfAtt07Values)
                    {
                        if (per.PeriodStart == valInPer.PeriodStart && per.PeriodEnd == valInPer.PeriodEnd)
                        {
                            if (this.NullToZero(per.E20) != this.NullToZero(valInPer.PerValue))
                            {
                                per.AddPropertyError("E20",
                                                    string.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 2) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 7 prejšnjega obračuna: {0}",
                                                    valInPer.PerValue));
                            }
                        }
                    }
                }
            }
            #endregion

            #region Att 8a

            if (prevPerData.PeriodsOfAtt08aValues != null && prevPerData.PeriodsOfAtt08aValues.Length > 0 &&
                ddd.EnclosedAtt08a)
            {

                // Attachment 8a uses the same six periods and field E20 as attachment 7. Only the
                // row type and the message differ.
                Quataza.Common.Interfaces.INPeriodRow[] nPeriod = new Quataza.Common.Interfaces.INPeriodRow[] { 
                   
                    ddd.Att08a.N5,                   
                    ddd.Att08a.N4,              
                    ddd.Att08a.N3,
                    ddd.Att08a.N2,
                    ddd.Att08a.N1,
                    ddd.Att08a.N
                };

                foreach (Quataza.Common.Interfaces.INPeriodRow nPer in nPeriod)
                {
                    Quataza.Classes.Ddd.V004.Att08a.PeriodAtt008aData per = (Quataza.Classes.Ddd.V004.Att08a.PeriodAtt008aData)nPer;

                    foreach (Quataza.Common.ValueInPeriod valInPer in prevPerData.PeriodsOfAtt08aValues)
                    {
                        if (per.PeriodStart == valInPer.PeriodStart && per.PeriodEnd == valInPer.PeriodEnd)
                        {
                            // E20 is compared after NullToZero on both sides, so empty and 0 count
                            // as the same amount here too.
                            if (this.NullToZero(per.E20) != this.NullToZero(valInPer.PerValue))
                            {
                                per.AddPropertyError("E20",
                                                    string.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave  za isto obdobje priloge 8a prejšnjega obračuna: {0}",
                                                    valInPer.PerValue));
                            }
                        }
                    }
                }
            }
            #endregion

            #region Att 08b

            if (prevPerData.PeriodsOfAtt08bValues != null && prevPerData.PeriodsOfAtt08bValues.Length > 0 &&
                ddd.EnclosedAtt08b)
            {

                // Attachment 8b repeats the 8a check on its own six rows, again comparing E20.
                Quataza.Common.Interfaces.INPeriodRow[] nPeriod = new Quataza.Common.Interfaces.INPeriodRow[] { 
                   
                    ddd.Att08b.N5,                   
                    ddd.Att08b.N4,              
                    ddd.Att08b.N3,
                    ddd.Att08b.N2,
                    ddd.Att08b.N1,
                    ddd.Att08b.N
                };

                foreach (Quataza.Common.Interfaces.INPeriodRow nPer in nPeriod)
                {
                    Quataza.Classes.Ddd.V004.Att08b.PeriodAtt008bData per = (Quataza.Classes.Ddd.V004.Att08b.PeriodAtt008bData)nPer;

                    foreach (Quataza.Common.ValueInPeriod valInPer in prevPerData.PeriodsOfAtt08bValues)
                    {
                        if (per.PeriodStart == valInPer.PeriodStart && per.PeriodEnd == valInPer.PeriodEnd)
                        {
                            if (this.NullToZero(per.E20) != this.NullToZero(valInPer.PerValue))
                            {
                                per.AddPropertyError("E20",
                                                    string.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 8b prejšnjega obračuna: {0}",
                                                    valInPer.PerValue));
                            }
                        }
                    }
                }
            }
            #endregion

            #region Att 10

            if (prevPerData.PeriodsOfAtt10Values != null && prevPerData.PeriodsOfAtt10Values.Length > 0 &&
                ddd.EnclosedAtt10)
            {

                // Attachment 10 keeps its periods in TableB, and there are only four of them, N3
                // to N. E10 of each row is compared.
                Quataza.Common.Interfaces.INPeriodRow[] nPeriod = new Quataza.Common.Interfaces.INPeriodRow[] { 
                   
                    ddd.Att10.TableB.N3,                   
                    ddd.Att10.TableB.N2,
                    ddd.Att10.TableB.N1,
                    ddd.Att10.TableB.N
                };

                foreach (Quataza.Common.Interfaces.INPeriodRow nPer in nPeriod)
                {
                    // Each TableB row must be a PeriodAtt10Data, the nested type that exposes the
                    // period dates and E10.
                    Quataza.Classes.Ddd.V004.Att10.TableBData.PeriodAtt10Data per = (Quataza.Classes.Ddd.V004.Att10.TableBData.PeriodAtt10Data)nPer;

                    foreach (Quataza.Common.ValueInPeriod valInPer in prevPerData.PeriodsOfAtt10Values)
                    {
                        if (per.PeriodStart == valInPer.PeriodStart && per.PeriodEnd == valInPer.PeriodEnd)
                        {
                            if (this.NullToZero(per.E10) != this.NullToZero(valInPer.PerValue))
                            {
                                per.AddPropertyError("E10",
                                                    string.Format("Znesek možne olajšave (stolpec 2) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 10 prejšnjega obračuna: {0}",
                                                    valInPer.PerValue));
                            }
                        }
                    }
                }
            }
            #endregion
        }

    }
}
