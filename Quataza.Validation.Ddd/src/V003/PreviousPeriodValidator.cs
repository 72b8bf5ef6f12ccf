/*
 * Compares carried-over amounts in the current return with the return filed for the period just
 * before it. ValidateInternal searches the documents already sent for the same taxpayer for the
 * one whose period ends the day before this return's period starts, and takes that document's
 * previous-period data. ValidatePrevPeriod then matches each period row of attachments 6, 7, 8a,
 * 8b and of table B of attachment 10 to the earlier values by identical start and end dates. It
 * adds a warning on the row's field when the amounts differ. Only warnings are produced, and no
 * value is changed.
 */
using Quataza.Classes.Ddd.V003;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;
using System;


namespace Quataza.Validation.Ddd.V003
{
    class PreviousPeriodValidator : Validator
    {     
        public override void ValidateInternal()
        {
            DDD_DDD ddd = ((Root)Root).Envelope.Body.DDD_DDD;                    
            // Without a period start there is no previous period to compare with.
            if (!ddd.PeriodStart.HasValue)
                return;

            // Only the documents returned by this call for the tax subject are considered as the
            // earlier return.
            IRoot[] docs = DocumentManager.GetSendDocumentsForTaxSubject(Root.GetEdpTaxPayer().Item);
            // For example, a period that starts on the first day of a year looks for a document
            // that ends on the last day of the year before.
            DateTime prevPerEnd = ddd.PeriodStart.Value.AddDays(-1);//predznji koncni datum je ob pocetku DDD perioda
            PreviousPeriodsData prevData = null;
            // If several sent documents end on that date, the data of the last one in the array
            // wins. If none match, prevData stays null and no comparison runs.
            foreach (IRoot ir in docs)
            {
                if (ir.GetPeriodEnd() == prevPerEnd)
                    prevData = ir.GetPreviousPeriodsData();               
            }
            if (prevData != null)
                ValidatePrevPeriod(ddd, prevData);
           
        }

        private void ValidatePrevPeriod(DDD_DDD ddd, PreviousPeriodsData prevPerData)
        {

            // Each block runs only if the earlier return carried values for that attachment and
            // the current return encloses it. A null or empty array skips the block without any
            // warning.
            if (prevPerData.PeriodsOfAtt06Values != null && prevPerData.PeriodsOfAtt06Values.Length > 0 && ddd.EnclosedAtt06)
            {
                Classes.Ddd.V003.Att06.PeriodAtt006Data prd;              
                // Rows are listed from the oldest period, N7, to the current period, N. The order
                // does not change the result, because every row is compared with every earlier
                // value.
                Quataza.Common.Interfaces.INPeriodRow[] inPrd = new Quataza.Common.Interfaces.INPeriodRow[8];
                inPrd[0] = ddd.Att06.N7;
                inPrd[1] = ddd.Att06.N6;
                inPrd[2] = ddd.Att06.N5;
                inPrd[3] = ddd.Att06.N4;
                inPrd[4] = ddd.Att06.N3;
                inPrd[5] = ddd.Att06.N2;
                inPrd[6] = ddd.Att06.N1;
                inPrd[7] = ddd.Att06.N;
                foreach (INPeriodRow bPer in inPrd)
                {
                    // The cast expects every period row of attachment 6 to be a PeriodAtt006Data.
                    prd = (Classes.Ddd.V003.Att06.PeriodAtt006Data)bPer;
                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt06Values)
                    {
                        // A row is checked only when both its start and end dates equal those of
                        // an earlier value, so a row with no matching earlier period is skipped.
                        if (prd.PeriodStart == val.PeriodStart && prd.PeriodEnd == val.PeriodEnd)
                        {
                            // NullToZero makes an empty field equal to zero, so null against 0
                            // passes. Entering 1000 where the earlier return had 1200 adds a
                            // warning on E10 that quotes 1200.
                            if (NullToZero(prd.E10) != NullToZero(val.PerValue))
                                prd.AddPropertyError("E10", $"Znesek nepokrite izgube iz preteklih obdobij (stolpec 2) mora biti enak znesku nepokrite izgube za isto obdobje priloge 6 prejšnjega obračuna: {val.PerValue}", Quataza.Common.ErrorType.NonCritical);
                        }
                    }
                }                           
            }
            // Attachment 7 has six period rows, N5 to N, and its carried-over amount is in E20
            // instead of E10.
            if (prevPerData.PeriodsOfAtt07Values != null && prevPerData.PeriodsOfAtt07Values.Length > 0 && ddd.EnclosedAtt07)
            {
                Classes.Ddd.V003.Att07.PeriodAtt007Data prd;              
                Quataza.Common.Interfaces.INPeriodRow[] inPrd = new Quataza.Common.Interfaces.INPeriodRow[6];
                inPrd[0] = ddd.Att07.N5;
                inPrd[1] = ddd.Att07.N4;
                inPrd[2] = ddd.Att07.N3;
                inPrd[3] = ddd.Att07.N2;
                inPrd[4] = ddd.Att07.N1;
                inPrd[5] = ddd.Att07.N;
                foreach (INPeriodRow bPer in inPrd)
                {
                    prd = (Classes.Ddd.V003.Att07.PeriodAtt007Data)bPer;
                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt07Values)
                    {
                        if (prd.PeriodStart == val.PeriodStart && prd.PeriodEnd == val.PeriodEnd)
                        {
                            if (NullToZero(prd.E20) != NullToZero(val.PerValue))
                                prd.AddPropertyError("E20", $"Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 2) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 7 prejšnjega obračuna: {val.PerValue}", Quataza.Common.ErrorType.NonCritical);
                        }
                    }
                }                
            }
            // This is the same check for attachment 8a, comparing E20 against the earlier values.
            if (prevPerData.PeriodsOfAtt08aValues != null && prevPerData.PeriodsOfAtt08aValues.Length > 0 && ddd.EnclosedAtt08a)
            {
                Classes.Ddd.V003.Att08a.PeriodAtt008aData prd;              
                Quataza.Common.Interfaces.INPeriodRow[] inPrd = new Quataza.Common.Interfaces.INPeriodRow[6];
                inPrd[0] = ddd.Att08a.N5;
                inPrd[1] = ddd.Att08a.N4;
                inPrd[2] = ddd.Att08a.N3;
                inPrd[3] = ddd.Att08a.N2;
                inPrd[4] = ddd.Att08a.N1;
                inPrd[5] = ddd.Att08a.N;
                foreach (INPeriodRow bPer in inPrd)
                {
                    prd = (Classes.Ddd.V003.Att08a.PeriodAtt008aData)bPer;
                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt08aValues)
                    {
                        if (prd.PeriodStart == val.PeriodStart && prd.PeriodEnd == val.PeriodEnd)
                        {
                            if (NullToZero(prd.E20) != NullToZero(val.PerValue))
                                prd.AddPropertyError("E20", $"Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave  za isto obdobje priloge 8a prejšnjega obračuna: {val.PerValue}", Quataza.Common.ErrorType.NonCritical);
                        }
                    }
                }                
            }
            // This is the same check for attachment 8b, comparing E20 against the earlier values.
            if (prevPerData.PeriodsOfAtt08bValues != null && prevPerData.PeriodsOfAtt08bValues.Length > 0 && ddd.EnclosedAtt08b)
            {
                Classes.Ddd.V003.Att08b.PeriodAtt008bData prd;                
                Quataza.Common.Interfaces.INPeriodRow[] inPrd = new Quataza.Common.Interfaces.INPeriodRow[6];
                inPrd[0] = ddd.Att08b.N5;
                inPrd[1] = ddd.Att08b.N4;
                inPrd[2] = ddd.Att08b.N3;
                inPrd[3] = ddd.Att08b.N2;
                inPrd[4] = ddd.Att08b.N1;
                inPrd[5] = ddd.Att08b.N;
                foreach (INPeriodRow bPer in inPrd)
                {
                    prd = (Classes.Ddd.V003.Att08b.PeriodAtt008bData)bPer;
                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt08bValues)
                    {
                        if (prd.PeriodStart == val.PeriodStart && prd.PeriodEnd == val.PeriodEnd)
                        {
                            if (NullToZero(prd.E20) != NullToZero(val.PerValue))
                                prd.AddPropertyError("E20", $"Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 8b prejšnjega obračuna: {val.PerValue}", Quataza.Common.ErrorType.NonCritical);
                        }
                    }
                }                
            }
            // Attachment 10 compares only the four period rows of table B, N3 to N, on E10.
            if (prevPerData.PeriodsOfAtt10Values != null && prevPerData.PeriodsOfAtt10Values.Length > 0 && ddd.EnclosedAtt10)
            {
                           Classes.Ddd.V003.Att10.TableBData.PeriodAtt10Data prd;
    
                Quataza.Common.Interfaces.INPeriodRow[] inPrd = new Quataza.Common.Interfaces.INPeriodRow[4];
                inPrd[0] = ddd.Att10.TableB.N3;
                inPrd[1] = ddd.Att10.TableB.N2;
                inPrd[2] = ddd.Att10.TableB.N1;
                inPrd[3] = ddd.Att10.TableB.N;
                foreach (INPeriodRow bPer in inPrd)
                {
                    prd = (Classes.Ddd.V003.Att10.TableBData.PeriodAtt10Data)bPer;
                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt10Values)
                    {
                        if (prd.PeriodStart == val.PeriodStart && prd.PeriodEnd == val.PeriodEnd)
                        {
                            if (NullToZero(prd.E10) != NullToZero(val.PerValue))
                                prd.AddPropertyError("E10", $"Znesek možne olajšave (stolpec 2) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 10 prejšnjega obračuna: {val.PerValue}", Quataza.Common.ErrorType.NonCritical);
                        }
                    }
                }           
            }
        }   
    }
}
