/*
 * Compares a return with earlier returns sent for the same tax subject and the same economic zone,
 * and attaches critical property errors where they disagree. ValidateInternal loads the sent
 * documents once and makes up to two lookups. For a return ending in one of two specific years,
 * the document whose period ends in a fixed earlier year supplies caps on E690 and E700. For every
 * dated return, the document whose period ends the day before this one starts supplies
 * carried-forward values for attachments 5, 6, 7a, 7b and 9.
 */
using System;
using Quataza.Classes.Ddpo.V002;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;
using static Quataza.Classes.Ddpo.V002.Att05;
using static Quataza.Classes.Ddpo.V002.Att06;
using static Quataza.Classes.Ddpo.V002.Att07a;
using static Quataza.Classes.Ddpo.V002.Att07b;
using static Quataza.Classes.Ddpo.V002.Att09.TableBData;

namespace Quataza.Validation.Ddpo.V002
{
    /// <summary>
    /// Runs through the ValidateInternal override of Validator; its only effect in this code is
    /// adding errors to the return's objects.
    /// </summary>
    class PreviousPeriodValidator: Validator
    {
        public override void ValidateInternal()
        {
            DOD_DDPO ddpo = ((Root)Root).Envelope.Body.DOD_DDPO;
            // Without both period dates there is no previous period to compare with.
            if (!ddpo.PeriodStart.HasValue || !ddpo.PeriodEnd.HasValue)
                return;

            // The sent documents are fetched once for the tax subject and scanned by both lookups
            // below.
            IRoot[] roots = DocumentManager.GetSendDocumentsForTaxSubject(this.Root.GetEdpTaxPayer().Item);

            if (ddpo.PeriodEnd.Value.Year == 2007 || ddpo.PeriodEnd.Value.Year == 2008)
            {
                PreviousPeriodsData data2006 = null ;

                // The loop keeps scanning after a match, so when several documents qualify, the
                // last one in array order supplies the data.
                foreach (IRoot root in roots)
                {
                    if (root.GetPeriodEnd().Year == 2006 && root.GetEconomicZone() == this.Root.GetEconomicZone())
                    {
                        data2006 = root.GetPreviousPeriodsData();
                    }
                }

                // A document that matches but yields null data counts as no match.
                if (data2006 != null)
                {
                    ValidatePeriod2006(ddpo, data2006);
                }
            }

            {

                // AddDays keeps the start's time of day, and the == test below needs GetPeriodEnd
                // to equal this value exactly; e.g. a start of 1 Jan matches an end of 31 Dec of
                // the year before.
                DateTime dt = ddpo.PeriodStart.Value.AddDays(-1);

                PreviousPeriodsData data = null;
                // As above, the last qualifying document wins.
                foreach (IRoot root in roots)
                {
                    if (root.GetPeriodEnd() == dt && root.GetEconomicZone() == this.Root.GetEconomicZone())
                    {
                        data = root.GetPreviousPeriodsData();
                    }
                }
                if (data != null)
                {
                    ValidatePrevPeriod(ddpo, data);
                }

            }

        }

        /// <summary>
        /// Only runs when the earlier return carries an att3aPppi value. The two flags are checked
        /// independently, so E690, E700, both or neither can be capped by that value, with a
        /// missing field treated as 0.
        /// </summary>
        void ValidatePeriod2006(DOD_DDPO ddpo, PreviousPeriodsData per2006Data)
        {
            if (per2006Data.att3aPppi!=null )
            {
                if (per2006Data.IsAtt3a15)
                {
                    // A value equal to the cap passes; only a larger one is reported.
                    if (NullToZero(ddpo.E690 ) > per2006Data.att3aPppi)
                    {
                        ddpo.AddPropertyError("E690", string.Format("Znesek 11.1 ne sme biti večji kot znesek iz vrstice 18 priloge 3a obračuna za leto 2006: {0}", per2006Data.att3aPppi),ErrorType.Critical );
                    }
                }
                if (per2006Data.IsAtt3a16)
                {
                    if (NullToZero(ddpo.E700) > per2006Data.att3aPppi)
                    {
                        ddpo.AddPropertyError("E700", string.Format("Znesek 11.2 ne sme biti večji kot znesek iz vrstice 18 priloge 3a obračuna za leto 2006: {0}", per2006Data.att3aPppi), ErrorType.Critical);
                    }
                }
            }
        }

        /// <summary>
        /// Each enclosed attachment that has earlier values is checked row by row: every current
        /// row is tried against every earlier entry, and an entry matches when start and end are
        /// each equal or each null. A matched pair whose values differ, with null taken as 0, adds
        /// one error, so repeated earlier entries for the same period can add repeated errors on
        /// one row.
        /// </summary>
        void ValidatePrevPeriod (DOD_DDPO ddpo, PreviousPeriodsData prevPerData)
        {
            if ((prevPerData.PeriodsOfAtt05Values != null) && (prevPerData.PeriodsOfAtt05Values.Length> 0) && (ddpo.EnclosedAtt05))
            {
                // Nine rows, N8 down to N, are checked; the foreach casts each INPeriodRow to
                // PeriodAtt05Data, which throws InvalidCastException for a row of another type.
                foreach (PeriodAtt05Data data in new INPeriodRow[]{ ddpo.Att05.N8,ddpo.Att05.N7,ddpo.Att05.N6,ddpo.Att05.N5,ddpo.Att05.N4,ddpo.Att05.N3,ddpo.Att05.N2,ddpo.Att05.N1,ddpo.Att05.N})
                {
                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt05Values)
                    {
                        // Example: a row for 1 Jan to 31 Dec with E10 500, set against an earlier
                        // entry for the same dates with PerValue 400, fails. The same row never
                        // matches an entry with no start date, because null-ness must agree first.
                        if (((data.PeriodStart != null) == (val.PeriodStart != null)  ) &&
                             ((data.PeriodStart == null) ||(data.PeriodStart== val.PeriodStart)) &&
                            ((data.PeriodEnd != null) == (val.PeriodEnd != null)) &&
                            ((data.PeriodEnd == null) || (data.PeriodEnd == val.PeriodEnd)) &&
                            (NullToZero(data.E10) != NullToZero(val.PerValue)))
                            
                        {
                            data.AddPropertyError("E10", string.Format("Znesek nepokrite izgube iz preteklih obdobij (stolpec 2) mora biti enak znesku nepokrite izgube (stolpec 5) za isto obdobje priloge 5 prejšnjega obračuna: {0}", val.PerValue), ErrorType.Critical);
                        }
                    }
                }
            }
            // Attachment 6 compares E20 over seven rows, N6 down to N.
            if ((prevPerData.PeriodsOfAtt06Values != null) && (prevPerData.PeriodsOfAtt06Values.Length > 0) && (ddpo.EnclosedAtt06))
            {
                foreach (PeriodAtt06Data data in new INPeriodRow[] { ddpo.Att06.N6, ddpo.Att06.N5, ddpo.Att06.N4, ddpo.Att06.N3, ddpo.Att06.N2, ddpo.Att06.N1, ddpo.Att06.N })
                {
                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt06Values)
                    {
                        if (((data.PeriodStart != null) == (val.PeriodStart != null)) &&
                            ((data.PeriodStart == null) || (data.PeriodStart == val.PeriodStart)) &&
                            ((data.PeriodEnd != null) == (val.PeriodEnd != null)) &&
                            ((data.PeriodEnd == null) || (data.PeriodEnd == val.PeriodEnd)) &&
                            (NullToZero(data.E20) != NullToZero(val.PerValue)))
                        {
                            data.AddPropertyError("E20", string.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 2) mora biti enak znesku neizkoriščene olajšave (stolpec 10) za isto obdobje priloge 6 prejšnjega obračuna: {0}", val.PerValue), ErrorType.Critical);
                        }
                    }
                }
            }
            // Attachment 7a compares E20 over eight rows, N7 down to N.
            if ((prevPerData.PeriodsOfAtt07aValues != null) && (prevPerData.PeriodsOfAtt07aValues.Length > 0) && (ddpo.EnclosedAtt07a))
            {
                foreach (PeriodAtt07aData data in new INPeriodRow[] { ddpo.Att07a.N7, ddpo.Att07a.N6, ddpo.Att07a.N5, ddpo.Att07a.N4, ddpo.Att07a.N3, ddpo.Att07a.N2, ddpo.Att07a.N1, ddpo.Att07a.N })
                {
                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt07aValues)
                    {
                        if (((data.PeriodStart != null) == (val.PeriodStart != null)) &&
                            ((data.PeriodStart == null) || (data.PeriodStart == val.PeriodStart)) &&
                            ((data.PeriodEnd != null) == (val.PeriodEnd != null)) &&
                            ((data.PeriodEnd == null) || (data.PeriodEnd == val.PeriodEnd)) &&
                            (NullToZero(data.E20) != NullToZero(val.PerValue)))
                        {
                            data.AddPropertyError("E20", string.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave (stolpec 9) za isto obdobje priloge 7a prejšnjega obračuna: {0}", val.PerValue), ErrorType.Critical);
                        }
                    }
                }
            }
            // Attachment 7b uses the same eight-row check on E20.
            if ((prevPerData.PeriodsOfAtt07bValues != null) && (prevPerData.PeriodsOfAtt07bValues.Length > 0) && (ddpo.EnclosedAtt07b))
            {
                foreach (PeriodAtt07bData data in new INPeriodRow[] { ddpo.Att07b.N7, ddpo.Att07b.N6, ddpo.Att07b.N5, ddpo.Att07b.N4, ddpo.Att07b.N3, ddpo.Att07b.N2, ddpo.Att07b.N1, ddpo.Att07b.N })
                {
                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt07bValues)
                    {
                        if (((data.PeriodStart != null) == (val.PeriodStart != null)) &&
                            ((data.PeriodStart == null) || (data.PeriodStart == val.PeriodStart)) &&
                            ((data.PeriodEnd != null) == (val.PeriodEnd != null)) &&
                            ((data.PeriodEnd == null) || (data.PeriodEnd == val.PeriodEnd)) &&
                            (NullToZero(data.E20) != NullToZero(val.PerValue)))
                        {
                            data.AddPropertyError("E20", string.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave (stolpec 9) za isto obdobje priloge 7b prejšnjega obračuna: {0}", val.PerValue), ErrorType.Critical);
                        }
                    }
                }
            }
            // Attachment 9 checks the five rows of TableB, N4 down to N, on E10.
            if ((prevPerData.PeriodsOfAtt09Values != null) && (prevPerData.PeriodsOfAtt09Values.Length > 0) && (ddpo.EnclosedAtt09))
            {
                foreach (PeriodAtt09Data data in new INPeriodRow[] { ddpo.Att09.TableB.N4,ddpo.Att09.TableB.N3,ddpo.Att09.TableB.N2,ddpo.Att09.TableB.N1,ddpo.Att09.TableB.N })
                {
                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt09Values)
                    {
                        if (((data.PeriodStart != null) == (val.PeriodStart != null)) &&
                            ((data.PeriodStart == null) || (data.PeriodStart == val.PeriodStart)) &&
                            ((data.PeriodEnd != null) == (val.PeriodEnd != null)) &&
                            ((data.PeriodEnd == null) || (data.PeriodEnd == val.PeriodEnd)) &&
                            (NullToZero(data.E10) != NullToZero(val.PerValue)))
                        {
                            // The earlier value is put into the message, so the reported row can
                            // be compared with it directly.
                            data.AddPropertyError ("E10" , string.Format("Znesek možne olajšave (stolpec 2) mora biti enak znesku neizkoriščene olajšave (stolpec 7) za isto obdobje priloge 9 prejšnjega obračuna: {0}", val.PerValue), ErrorType.Critical);
                        }
                    }
                }
            }
        }
    }
}
