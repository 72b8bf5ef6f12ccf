/*
 * Compares a corporate income tax return (DOD_DDPO) with the tax subject's other submitted returns
 * and adds a warning wherever carried-forward amounts do not agree. ValidateInternal gets the
 * submitted documents for the taxpayer and keeps only those in the same economic zone. It then
 * picks out the data it needs and passes it to three checks, in this order: the 2006 and 2007
 * limits on E690 and E700, the row-by-row carry-forward of attachments 5, 6, 6a, 7a, 7b and 9 from
 * the period that ends the day before this one starts, and duplicate or overlapping attachment 18
 * claims. Every error it adds is NonCritical, and all of them are attached to the current return
 * or its attachments.
 */
using System;
using System.Collections.Generic;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;
using static Quataza.Classes.Ddpo.V006.Att05;
using static Quataza.Classes.Ddpo.V006.Att06;
using static Quataza.Classes.Ddpo.V006.Att06a;
using static Quataza.Classes.Ddpo.V006.Att07a;
using static Quataza.Classes.Ddpo.V006.Att07b;
using static Quataza.Classes.Ddpo.V006.Att09;
using static Quataza.Classes.Ddpo.V006.Att09.TableBData;
using static Quataza.Classes.Ddpo.V006.Att18;

namespace Quataza.Validation.Ddpo.V006
{
    /// <summary>
    /// A validator for V006 returns; ValidateInternal is its only entry point, and the private
    /// methods read the inherited Root and DocumentManager through it.
    /// </summary>
    class PreviousPeriodValidator : Validator
    {
        /// <summary>
        /// Runs the checks only when both period dates are present. The 2006 and 2007 check is
        /// limited to returns that start before 2009 and fill E690 or E700. The previous-period
        /// check needs a return whose period end is exactly the day before this start date. The
        /// attachment 18 check needs either an enclosed attachment 18 or such a previous return.
        /// </summary>
        public override void ValidateInternal()
        {
            // The cast through object is checked at run time and throws if Root is not a V006
            // document.
            DOD_DDPO ddpo = ((Quataza.Classes.Ddpo.V006.Root)(object)Root).Envelope.Body.DOD_DDPO;
            // Without both period dates there is no previous period to compare with.
            if (!ddpo.PeriodStart.HasValue || !ddpo.PeriodEnd.HasValue)
                return;
          
            // Priprava podatkov
            IRoot[] roots = DocumentManager.GetSendDocumentsForTaxSubject(Root.GetEdpTaxPayer().Item);

            // The 11.1 and 11.2 limits (E690 and E700) derived from 2006 data are enforced only
            // for returns whose period starts before 2009.
            if (ddpo.PeriodStart.Value.Year < 2009)
            {
                // With neither E690 nor E700 filled there is nothing to limit, so the lookup is
                // skipped.
                if (ddpo.E690 != null || ddpo.E700 != null)
                {
                    // Holds the data of a return from the same economic zone whose period ends in
                    // 2006. If several returns match, the last one in the array wins.
                    PreviousPeriodsData data2006 = null;
                    foreach (IRoot iroot in roots)
                    {
                        if (iroot.GetPeriodEnd().Year == 2006 && iroot.GetEconomicZone() == Root.GetEconomicZone())
                        {
                            data2006 = iroot.GetPreviousPeriodsData();
                        }
                    }
                    // Despite its name, this holds the return ending in the year before this
                    // return's end year. For a period ending in 2008 that is a 2007 return. As
                    // above, the last match wins.
                    PreviousPeriodsData data2007 = null;
                    foreach (IRoot iroot in roots)
                    {
                        if (iroot.GetPeriodEnd().Year == ddpo.PeriodEnd.Value.Year-1 && iroot.GetEconomicZone() == Root.GetEconomicZone())
                        {
                            data2007 = iroot.GetPreviousPeriodsData();
                        }
                    }
                    // One of the two years is enough to run the check. If neither is found, only a
                    // NonCritical note on E690 is added.
                    if (data2006 != null || data2007 != null)
                        ValidatePeriod2006(ddpo, data2006, data2007);
                    else
                        ddpo.AddPropertyError("E690", "Ne najdem podatkov za pretekla leta, kontrola ni možna", Quataza.Common.ErrorType.NonCritical);
                }
            }

            // The previous period is the one ending the day before this one starts. For example, a
            // start of 2010-01-01 gives 2009-12-31, and a document matches only if its
            // GetPeriodEnd equals that DateTime exactly.
            DateTime prevStart = ddpo.PeriodStart.Value.AddDays(-1);
            // The last matching document in roots wins if more than one ends on that date. Null
            // means no previous return, and ValidatePrevPeriod is then skipped.
            PreviousPeriodsData prevPerData = null;
            foreach (IRoot iroot in roots)
            {
                if (iroot.GetPeriodEnd() == prevStart && iroot.GetEconomicZone() == Root.GetEconomicZone())
                {
                    prevPerData = iroot.GetPreviousPeriodsData();
                }
            }
            if (prevPerData != null)
            {
                ValidatePrevPeriod(ddpo, prevPerData);
            }

            // The attachment 18 check also runs when this return has no attachment 18, so that a
            // claim made in the previous period can be required again.
            if (ddpo.EnclosedAtt18 || prevPerData != null)
            {
                PreviousPeriodsData prevAtt18PerData = null;
                // Collects the returns from 2008 onward whose attachment 18 values will be
                // compared with this return.
                List<PreviousPeriodsData> list18 = new List<PreviousPeriodsData>();
                foreach (IRoot iroot in roots)
                {
                    if (iroot.GetPeriodEnd().Year > 2007 && iroot.GetEconomicZone() == Root.GetEconomicZone())
                    {
                        prevAtt18PerData = iroot.GetPreviousPeriodsData();
                        // A candidate is added only when the immediately previous return was found
                        // and has attachment 18 values. When prevPerData is null, the list stays
                        // empty and ValidatePrevAtt18 adds nothing.
                        if (prevAtt18PerData != null && prevAtt18PerData.PeriodsOfAtt18Values != null && prevPerData != null && prevPerData.PeriodsOfAtt18Values != null && prevPerData.PeriodsOfAtt18Values.Length > 0)
                        {
                            list18.Add(prevAtt18PerData);
                        }
                    }
                }
                // The list is never null here, but it may be empty, which ValidatePrevAtt18 treats
                // as nothing to check.
                ValidatePrevAtt18(ddpo, list18);
            }
        }

        /// <summary>
        /// Limits E690 and E700 by the attachment 3a amount (att3aPppi) of the 2006 return. The
        /// limit used depends on whether full returns exist for both 2006 and 2007. It does nothing
        /// when per2006Data or its att3aPppi is null, even if per2007Data is present.
        /// </summary>
        private void ValidatePeriod2006(DOD_DDPO ddpo, PreviousPeriodsData per2006Data, PreviousPeriodsData per2007Data)
        {
            if (per2006Data != null)
            {
                if (per2006Data.att3aPppi != null)
                {
                    // Queries the submitted documents again, because the array gathered in
                    // ValidateInternal is not passed in.
                    IRoot[] roots = DocumentManager.GetSendDocumentsForTaxSubject(Root.GetEdpTaxPayer().Item);
                    bool foundDocForYear2006 = false;
                    bool foundDocForYear2007 = false;
                    foreach (IRoot iroot in roots)
                    {
                        // A 2006 return counts if it starts any time in 2006 and ends on
                        // 2006-12-31. The 2007 test below requires the full calendar year from
                        // 2007-01-01 to 2007-12-31.
                        if (iroot.GetPeriodStart().Year == 2006 &&
                            iroot.GetPeriodEnd().Year == 2006 &&
                            iroot.GetPeriodEnd().Month == 12 &&
                            iroot.GetPeriodEnd().Day == 31 &&
                            iroot.GetEconomicZone() == Root.GetEconomicZone())
                        {
                            foundDocForYear2006 = true;
                        }
                    }
                    foreach (IRoot iroot in roots)
                    {
                        if (iroot.GetPeriodStart().Year == 2007 &&
                            iroot.GetPeriodStart().Month == 1 &&
                            iroot.GetPeriodStart().Day == 1 &&
                            iroot.GetPeriodEnd().Year == 2007 &&
                            iroot.GetPeriodEnd().Month == 12 &&
                            iroot.GetPeriodEnd().Day == 31 &&
                            iroot.GetEconomicZone() == Root.GetEconomicZone())
                        {
                            foundDocForYear2007 = true;
                        }
                    }
                    // When both years are on file, the limit is the 2006 amount minus what was
                    // already used as 11.1 in the 2007 return.
                    if (foundDocForYear2006 && foundDocForYear2007)  // obstaja obračun za obe leti
                    {
                        // NullToZero turns missing amounts into 0, and a missing per2007Data
                        // subtracts nothing. For example, att3aPppi 1000 and Field11dot1 300 give
                        // a limit of 700, so an E690 of 800 is flagged and 700 is not.
                        decimal prevDecPrestPosliPostavke = NullToZero(per2006Data.att3aPppi) - NullToZero(per2007Data != null ? per2007Data.Field11dot1 : null);
                        if (NullToZero(ddpo.E690) > prevDecPrestPosliPostavke)
                            ddpo.AddPropertyError("E690", 
                                string.Format("Znesek 11.1 ne sme biti večji kot razlika med vrstico 18 priloge 3a obračuna za leto 2006 in 11.1 iz obračuna za leto 2007: {0}", prevDecPrestPosliPostavke), 
                                Quataza.Common.ErrorType.NonCritical);
                        if (NullToZero(ddpo.E700) > prevDecPrestPosliPostavke)
                            ddpo.AddPropertyError("E700", 
                                string.Format("Znesek 11.2 ne sme biti večji kot razlika med vrstico 18 priloge 3a obračuna za leto 2006 in 11.1 iz obračuna za leto 2007: {0}", prevDecPrestPosliPostavke), 
                                Quataza.Common.ErrorType.NonCritical);
                    }
                    else // ni obračunov za obe leti
                    {
                        // Without both yearly returns, each field is limited by the full 2006
                        // amount, but only when the 2006 data flags the matching 3a case:
                        // IsAtt3a15 for E690 and IsAtt3a16 for E700.
                        if (per2006Data.IsAtt3a15)
                        {
                            // The decimal is compared with the nullable att3aPppi using lifted
                            // comparison, so a null amount gives false and no error.
                            if ((NullToZero(ddpo.E690) > per2006Data.att3aPppi ) && per2006Data.att3aPppi != null)
                                ddpo.AddPropertyError("E690", 
                                    string.Format("Znesek 11.1 ne sme biti večji kot znesek iz vrstice 18 priloge 3a obračuna za leto 2006: {0}", per2006Data.att3aPppi), 
                                    Quataza.Common.ErrorType.NonCritical);
                        }
                        // Same rule as for E690, applied to E700 under the IsAtt3a16 flag.
                        if (per2006Data.IsAtt3a16)
                        {
                            if ((NullToZero(ddpo.E700) > per2006Data.att3aPppi ) && per2006Data.att3aPppi != null)
                                ddpo.AddPropertyError("E700", 
                                    string.Format("Znesek 11.2 ne sme biti večji kot znesek iz vrstice 18 priloge 3a obračuna za leto 2006: {0}", per2006Data.att3aPppi), 
                                    Quataza.Common.ErrorType.NonCritical);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks each attachment in the same two steps, one region per attachment. First, when
        /// this return encloses the attachment and the previous return has values for it, each
        /// row's carried-in amount must equal the previous return's value for the same period.
        /// Second, it flags a mismatch between the two returns about whether the attachment has
        /// data at all.
        /// </summary>
        private void ValidatePrevPeriod(DOD_DDPO ddpo, PreviousPeriodsData prevPerData)
        {
            #region Att05
            // Runs only when both sides have attachment 5 data. Otherwise the row-by-row
            // comparison has nothing to match.
            if (prevPerData != null && prevPerData.PeriodsOfAtt05Values != null && prevPerData.PeriodsOfAtt05Values.Length > 0 && ddpo.EnclosedAtt05)
            {
                // The twelve rows run from the oldest carried-over period (N11) to the current one
                // (N). Each row carries its own period dates, and those dates, not the row's
                // position, are matched.
                INPeriodRow[] collection = new INPeriodRow[12] { 
                    ddpo.Att05.N11, 
                    ddpo.Att05.N10, 
                    ddpo.Att05.N9, 
                    ddpo.Att05.N8, 
                    ddpo.Att05.N7,
                    ddpo.Att05.N6, 
                    ddpo.Att05.N5, 
                    ddpo.Att05.N4, 
                    ddpo.Att05.N3, 
                    ddpo.Att05.N2, 
                    ddpo.Att05.N1,
                    ddpo.Att05.N
                };

                foreach (INPeriodRow row in collection)
                {
                    // Each attachment 5 row is handled as PeriodAtt05Data so that its dates and
                    // E10 can be read.
                    PeriodAtt05Data data = (PeriodAtt05Data)row;

                    bool valFound = false;
                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt05Values)
                    {
                        // A previous value matches only when both the start and end dates are
                        // equal. A period that is shifted by even one day counts as not found.
                        if (data.PeriodStart == val.PeriodStart && data.PeriodEnd == val.PeriodEnd)
                        {
                            valFound = true;
                            // NullToZero makes an empty field and 0 equal. For example, E10 = null
                            // against PerValue = 0 passes, while E10 = 500 against PerValue = 400
                            // is flagged.
                            if (NullToZero(data.E10) != NullToZero(val.PerValue))
                                data.AddPropertyError("E10", 
                                    "Znesek nepokrite izgube iz preteklih obdobij (stolpec 2) mora biti enak znesku nepokrite izgube (stolpec 5) za isto obdobje priloge 5 prejšnjega obračuna: " + val.PerValue , 
                                    Quataza.Common.ErrorType.NonCritical);
                        }
                    }
                    // A row with no matching period is flagged only if it holds an amount and does
                    // not start on this return's own start date. The current period's row is not
                    // expected in the previous return.
                    if (!valFound && data != null && data.E10 != null && data.PeriodStart != ddpo.PeriodStart)
                    {
                        data.AddPropertyError("E10", "Ni enakega obdobja v prilogi 5 za preteklo obdobje obračuna", Quataza.Common.ErrorType.NonCritical);
                    }
                }
            }
                
            // The previous return has no attachment 5 values. Entering any carried-over amount in
            // rows N8 to N1 then lacks a source. Rows N11 to N9 and N are not tested here.
            if (prevPerData.PeriodsOfAtt05Values == null || prevPerData.PeriodsOfAtt05Values.Length == 0)
            {
                if (ddpo.Att05 != null)
                {
                    if (ddpo.Att05.N8.E10 != null ||
                        ddpo.Att05.N7.E10 != null ||
                        ddpo.Att05.N6.E10 != null ||
                        ddpo.Att05.N5.E10 != null ||
                        ddpo.Att05.N4.E10 != null ||
                        ddpo.Att05.N3.E10 != null ||
                        ddpo.Att05.N2.E10 != null ||
                        ddpo.Att05.N1.E10 != null)
                        ddpo.Att05.AddObjectError("Ni podatkov v prilogi 5 za preteklo obdobje obračuna", Quataza.Common.ErrorType.NonCritical);
                }
            }
            else if (!ddpo.EnclosedAtt05)
            {
                // The previous return has attachment 5 values but this one does not enclose the
                // attachment. This is flagged only if at least one previous value is above zero,
                // so zero or negative remainders are ignored.
                bool newIsValue = false;
                foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt05Values)
                {
                    if (NullToZero(val.PerValue) > 0)
                        newIsValue = true;
                }
                if (newIsValue)
                    ddpo.Att05.AddObjectError("Za preteklo obdobje obstaja priloga 5 s podatki, v tem obračunu pa je ni", Quataza.Common.ErrorType.NonCritical); 
            }

            #endregion
            #region Att06
            // Attachment 6 follows the attachment 5 pattern with seven rows (N6 to N) and compares
            // column E20 with the previous return's values.
            if (prevPerData != null && prevPerData.PeriodsOfAtt06Values != null && prevPerData.PeriodsOfAtt06Values.Length > 0 && ddpo.EnclosedAtt06)
            {
                INPeriodRow[] collection = new INPeriodRow[7] { 
                    ddpo.Att06.N6, 
                    ddpo.Att06.N5, 
                    ddpo.Att06.N4, 
                    ddpo.Att06.N3, 
                    ddpo.Att06.N2, 
                    ddpo.Att06.N1, 
                    ddpo.Att06.N};

                foreach (INPeriodRow row in collection)
                {
                    PeriodAtt06Data data = (PeriodAtt06Data)row;
                    bool valFound = false;
                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt06Values)
                    {
                        if (data.PeriodStart == val.PeriodStart && data.PeriodEnd == val.PeriodEnd)
                        {
                            valFound = true;
                            if (NullToZero(data.E20) != NullToZero(val.PerValue))
                                data.AddPropertyError("E20", 
                                    "Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 2) mora biti enak znesku neizkoriščene olajšave (stolpec 10) za isto obdobje priloge 6 prejšnjega obračuna: " + val.PerValue,
                                    Quataza.Common.ErrorType.NonCritical);
                        }
                    }
                    // As with attachment 5, an unmatched row is flagged only when E20 is filled
                    // and the row is not for the current period start.
                    if (!valFound && data != null && data.E20 != null && data.PeriodStart != ddpo.PeriodStart)
                    {
                        data.AddPropertyError("E20", "Ni enakega obdobja v prilogi 6 za preteklo obdobje obračuna", Quataza.Common.ErrorType.NonCritical);
                    }
                }
            }

            // When the previous return has no attachment 6 values, only rows N6 to N1 are checked
            // for carried-over amounts in E20.
            if (prevPerData.PeriodsOfAtt06Values == null || prevPerData.PeriodsOfAtt06Values.Length == 0)
            {
                if (ddpo.Att06 != null)
                {
                    if (ddpo.Att06.N6.E20 != null ||
                        ddpo.Att06.N5.E20 != null ||
                        ddpo.Att06.N4.E20 != null ||
                        ddpo.Att06.N3.E20 != null ||
                        ddpo.Att06.N2.E20 != null ||
                        ddpo.Att06.N1.E20 != null)
                        ddpo.Att06.AddObjectError("Ni podatkov v prilogi 6 za preteklo obdobje obračuna", Quataza.Common.ErrorType.NonCritical);
                }
            }
            else if (!ddpo.EnclosedAtt06)
            {
                // Flags a missing attachment 6 only when some previous value is positive.
                bool newIsValue = false;
                foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt06Values)
                {
                    if (NullToZero(val.PerValue) > 0)
                        newIsValue = true;
                }
                if (newIsValue)
                    ddpo.Att06.AddObjectError("Za preteklo obdobje obstaja priloga 6 s podatki, v tem obračunu pa je ni", Quataza.Common.ErrorType.NonCritical); 
            }
            #endregion
            #region Att06a
            // Attachment 6a is compared only for returns whose period ends after 2008. Earlier
            // returns skip both steps of this region.
            if (ddpo.PeriodEnd.Value.Year > 2008)
            {
                // Same matching as attachment 5, using column E30 over rows N6 to N.
                if (prevPerData != null && prevPerData.PeriodsOfAtt06aValues != null && prevPerData.PeriodsOfAtt06aValues.Length > 0 && ddpo.EnclosedAtt06a)
                {
                    INPeriodRow[] collection = new INPeriodRow[7] { 
                        ddpo.Att06a.N6, 
                        ddpo.Att06a.N5, 
                        ddpo.Att06a.N4, 
                        ddpo.Att06a.N3, 
                        ddpo.Att06a.N2, 
                        ddpo.Att06a.N1, 
                        ddpo.Att06a.N};

                    foreach (INPeriodRow row in collection)
                    {
                        PeriodAtt06aData data = (PeriodAtt06aData)row;
                        bool valFound = false;
                        foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt06aValues)
                        {
                            if (data.PeriodStart == val.PeriodStart && data.PeriodEnd == val.PeriodEnd)
                            {
                                valFound = true;
                                if (NullToZero(data.E30) != NullToZero(val.PerValue))
                                    data.AddPropertyError("E30", 
                                        "Znesek neizkoriščenega dela olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščenega dela olajšave (stolpec 10) za isto obdobje priloge 6a prejšnjega obračuna: " + 
                                        val.PerValue, 
                                        Quataza.Common.ErrorType.NonCritical);
                            }
                        }
                        if (!valFound && data != null && data.E30 != null && data.PeriodStart != ddpo.PeriodStart)
                        {
                            data.AddPropertyError("E30", "Ni enakega obdobja v prilogi 6a za preteklo obdobje obračuna", Quataza.Common.ErrorType.NonCritical);
                        }
                    }
                }

                // The previous return has no attachment 6a values. This step tests E20 on rows N6
                // to N1, while the matching step above compares E30.
                if (prevPerData.PeriodsOfAtt06aValues == null || prevPerData.PeriodsOfAtt06aValues.Length == 0)
                {
                    if (ddpo.Att06a != null)
                    {
                        if (ddpo.Att06a.N6.E20 != null ||
                            ddpo.Att06a.N5.E20 != null ||
                            ddpo.Att06a.N4.E20 != null ||
                            ddpo.Att06a.N3.E20 != null ||
                            ddpo.Att06a.N2.E20 != null ||
                            ddpo.Att06a.N1.E20 != null)
                            ddpo.Att06a.AddObjectError("Ni podatkov v prilogi 6a za preteklo obdobje obračuna", Quataza.Common.ErrorType.NonCritical);
                    }
                }
                else if (!ddpo.EnclosedAtt06a)
                {
                    // Flags a missing attachment 6a when some previous value is positive.
                    bool newIsValue = false;
                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt06aValues)
                    {
                        if (NullToZero(val.PerValue) > 0)
                            newIsValue = true;
                    }
                    if (newIsValue)
                        ddpo.Att06a.AddObjectError("Za preteklo obdobje obstaja priloga 6a s podatki, v tem obračunu pa je ni", Quataza.Common.ErrorType.NonCritical);
                }
            }
            #endregion
            #region Att07a
            // Attachment 7a uses eight rows, N7 to N, and compares E20 with the previous values
            // for the same period.
            if (prevPerData != null && prevPerData.PeriodsOfAtt07aValues != null && prevPerData.PeriodsOfAtt07aValues.Length > 0 && ddpo.EnclosedAtt07a)
            {
                INPeriodRow[] collection = new INPeriodRow[8] { 
                    ddpo.Att07a.N7, 
                    ddpo.Att07a.N6, 
                    ddpo.Att07a.N5, 
                    ddpo.Att07a.N4, 
                    ddpo.Att07a.N3, 
                    ddpo.Att07a.N2, 
                    ddpo.Att07a.N1 , 
                    ddpo.Att07a.N};

                foreach (INPeriodRow row in collection)
                {
                    PeriodAtt07aData data = (PeriodAtt07aData)row;
                    bool valFound = false;
                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt07aValues)
                    {
                        if (data.PeriodStart == val.PeriodStart && data.PeriodEnd == val.PeriodEnd)
                        {
                            valFound = true;
                            if (NullToZero(data.E20) != NullToZero(val.PerValue))
                                data.AddPropertyError("E20", 
                                    "Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave (stolpec 9) za isto obdobje priloge 7a prejšnjega obračuna: " + 
                                    val.PerValue, 
                                    Quataza.Common.ErrorType.NonCritical);
                        }
                    }
                    // Flags an unmatched row that has E20 filled, except for the row starting on
                    // this return's start date.
                    if (!valFound && data != null && data.E20 != null && data.PeriodStart != ddpo.PeriodStart)
                    {
                        data.AddPropertyError("E20", "Ni enakega obdobja v prilogi 7a za preteklo obdobje obračuna", Quataza.Common.ErrorType.NonCritical);
                    }
                }
            }

            // Without previous attachment 7a values, this step tests E10 on rows N7 to N1. It is
            // not the E20 column compared above.
            if (prevPerData.PeriodsOfAtt07aValues == null || prevPerData.PeriodsOfAtt07aValues.Length == 0)
            {
                if (ddpo.Att07a != null)
                {
                    if (ddpo.Att07a.N7.E10 != null ||
                        ddpo.Att07a.N6.E10 != null ||
                        ddpo.Att07a.N5.E10 != null ||
                        ddpo.Att07a.N4.E10 != null ||
                        ddpo.Att07a.N3.E10 != null ||
                        ddpo.Att07a.N2.E10 != null ||
                        ddpo.Att07a.N1.E10 != null)
                        ddpo.Att07a.AddObjectError("Ni podatkov v prilogi 7a za preteklo obdobje obračuna", Quataza.Common.ErrorType.NonCritical);
                }
            }
            else if (!ddpo.EnclosedAtt07a)
            {
                // Flags a missing attachment 7a when some previous value is positive.
                bool newIsValue = false;
                foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt07aValues)
                {
                    if (NullToZero(val.PerValue) > 0)
                        newIsValue = true;
                }
                if (newIsValue)
                    ddpo.Att07a.AddObjectError("Za preteklo obdobje obstaja priloga 7a s podatki, v tem obračunu pa je ni", Quataza.Common.ErrorType.NonCritical);
            }
            #endregion
            #region Att07b
            // Attachment 7b is handled exactly as 7a: rows N7 to N, with E20 compared by period.
            if (prevPerData != null && prevPerData.PeriodsOfAtt07bValues != null && prevPerData.PeriodsOfAtt07bValues.Length > 0 && ddpo.EnclosedAtt07b)
            {
                INPeriodRow[] collection = new INPeriodRow[8] { 
                    ddpo.Att07b.N7, 
                    ddpo.Att07b.N6, 
                    ddpo.Att07b.N5, 
                    ddpo.Att07b.N4, 
                    ddpo.Att07b.N3, 
                    ddpo.Att07b.N2, 
                    ddpo.Att07b.N1, 
                    ddpo.Att07b.N};

                foreach (INPeriodRow row in collection)
                {
                    PeriodAtt07bData data = (PeriodAtt07bData)row;
                    bool valFound = false;
                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt07bValues)
                    {
                        if (data.PeriodStart == val.PeriodStart && data.PeriodEnd == val.PeriodEnd)
                        {
                            valFound = true;
                            if (NullToZero(data.E20) != NullToZero(val.PerValue))
                                data.AddPropertyError("E20", 
                                    "Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave (stolpec 9) za isto obdobje priloge 7b prejšnjega obračuna: " + 
                                    val.PerValue, 
                                    Quataza.Common.ErrorType.NonCritical);
                        }
                    }
                    // Flags an unmatched row that has E20 filled, except for the row starting on
                    // this return's start date.
                    if (!valFound && data != null && data.E20 != null && data.PeriodStart != ddpo.PeriodStart)
                    {
                        data.AddPropertyError("E20", "Ni enakega obdobja v prilogi 7b za preteklo obdobje obračuna", Quataza.Common.ErrorType.NonCritical);
                    }
                }
            }

            // As for 7a, E10 on rows N7 to N1 decides whether carried-over amounts exist without a
            // source.
            if (prevPerData.PeriodsOfAtt07bValues == null || prevPerData.PeriodsOfAtt07bValues.Length == 0)
            {
                if (ddpo.Att07b != null)
                {
                    if (ddpo.Att07b.N7.E10 != null ||
                        ddpo.Att07b.N6.E10 != null ||
                        ddpo.Att07b.N5.E10 != null ||
                        ddpo.Att07b.N4.E10 != null ||
                        ddpo.Att07b.N3.E10 != null ||
                        ddpo.Att07b.N2.E10 != null ||
                        ddpo.Att07b.N1.E10 != null)
                        ddpo.Att07b.AddObjectError("Ni podatkov v prilogi 7b za preteklo obdobje obračuna", Quataza.Common.ErrorType.NonCritical);
                }
            }
            else if (!ddpo.EnclosedAtt07b)
            {
                // Flags a missing attachment 7b when some previous value is positive.
                bool newIsValue = false;
                foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt07bValues)
                {
                    if (NullToZero(val.PerValue) > 0)
                        newIsValue = true;
                }
                if (newIsValue)
                    ddpo.Att07b.AddObjectError("Za preteklo obdobje obstaja priloga 7b s podatki, v tem obračunu pa je ni", Quataza.Common.ErrorType.NonCritical);
            }
            #endregion
            #region Att09
            // For attachment 9, only table B is compared. Its five rows run from N4 to N, and E10
            // is matched against the previous period values.
            if (prevPerData != null && prevPerData.PeriodsOfAtt09Values != null && prevPerData.PeriodsOfAtt09Values.Length > 0 && ddpo.EnclosedAtt09)
            {
                // Rows run from the oldest period (N4) to the current one (N), as in the other
                // attachments.
                INPeriodRow[] collection = new INPeriodRow[5] {
                    ddpo.Att09.TableB.N4,
                    ddpo.Att09.TableB.N3,
                    ddpo.Att09.TableB.N2,
                    ddpo.Att09.TableB.N1,
                    ddpo.Att09.TableB.N};

                foreach (INPeriodRow row in collection)
                {
                    PeriodAtt09Data data = (PeriodAtt09Data)row;
                    bool valFound = false;
                    foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt09Values)
                    {
                        if (data.PeriodStart == val.PeriodStart && data.PeriodEnd == val.PeriodEnd)
                        {
                            valFound = true;
                            if (NullToZero(data.E10) != NullToZero(val.PerValue))
                                data.AddPropertyError("E10", 
                                    "Znesek možne olajšave (stolpec 2) mora biti enak znesku Neizkoriščeni del olajšave (stolpec 7) za isto obdobje priloge 9 prejšnjega obračuna: " + 
                                    val.PerValue, 
                                    Quataza.Common.ErrorType.NonCritical);
                        }
                    }
                    // Flags an unmatched row that has E10 filled, except for the row starting on
                    // this return's start date.
                    if (!valFound && data != null && data.E10 != null && data.PeriodStart != ddpo.PeriodStart)
                    {
                        data.AddPropertyError("E10", "Ni enakega obdobja v prilogi 9 za preteklo obdobje obračuna", Quataza.Common.ErrorType.NonCritical);
                    }
                }
            }

            // With no previous attachment 9 values, E10 in table B rows N4 to N1 is the only thing
            // tested.
            if (prevPerData.PeriodsOfAtt09Values == null || prevPerData.PeriodsOfAtt09Values.Length == 0)
            {
                if (ddpo.Att09 != null)
                {
                    if (ddpo.Att09.TableB.N4.E10 != null ||
                        ddpo.Att09.TableB.N3.E10 != null ||
                        ddpo.Att09.TableB.N2.E10 != null ||
                        ddpo.Att09.TableB.N1.E10 != null)
                        ddpo.Att09.AddObjectError("Ni podatkov v prilogi 9 za preteklo obdobje obračuna", Quataza.Common.ErrorType.NonCritical);
                }
            }
            else if (!ddpo.EnclosedAtt09)
            {
                // Flags a missing attachment 9 when some previous value in table B is positive.
                bool newIsValue = false;
                foreach (ValueInPeriod val in prevPerData.PeriodsOfAtt09Values)
                {
                    if (NullToZero(val.PerValue) > 0)
                        newIsValue = true;
                }
                if (newIsValue)
                    ddpo.Att09.AddObjectError("Za preteklo obdobje obstaja priloga 9B s podatki, v tem obračunu pa je ni", Quataza.Common.ErrorType.NonCritical);
            }
            #endregion
        }

        /// <summary>
        /// Works in two modes depending on whether this return encloses attachment 18. Without it,
        /// a claim in the previous period must be repeated. With it, no row may claim a period
        /// already claimed in any listed return. An empty list adds no errors.
        /// </summary>
        private void ValidatePrevAtt18(DOD_DDPO ddpo, List<PreviousPeriodsData> listOfList18)
        {
            if (listOfList18 != null && listOfList18.Count > 0)
            {
                // Without an enclosed attachment 18, any listed value whose period ends the day
                // before this return starts produces an error. Matching values in several returns
                // or periods each add their own error.
                if (!ddpo.EnclosedAtt18)
                {
                    foreach (PreviousPeriodsData perData in listOfList18)
                    {
                        foreach(ValueInPeriod val18 in perData.PeriodsOfAtt18Values)
                        {
                            // For example, a value ending 2009-12-31 matches a return starting
                            // 2010-01-01, because AddDays(1) yields that start date.
                            if (val18.PeriodEnd.Value.AddDays(1) == ddpo.PeriodStart)
                            {
                                ddpo.Att18.AddObjectError("Če je bila pri obračunu za predhodno obdobje oddana priloga 18, mora biti tudi pri tem - tudi če je bil izplačan dobiček pred enim letom in zato ne morete uveljavljati olajšave.", Quataza.Common.ErrorType.NonCritical);
                            }
                        }
                    }
                }
                // The unbraced if covers the whole following foreach, so the rows are scanned only
                // when attachment 18 is enclosed.
                if (ddpo.EnclosedAtt18)
                foreach (RowData rowData in ddpo.Att18.Table)
                {
                    foreach(PreviousPeriodsData perData in listOfList18)
                    {
                        foreach (ValueInPeriod val18 in perData.PeriodsOfAtt18Values)
                        {
                            // An exact match of both dates is reported as a repeated claim for the
                            // same business year. Otherwise, periods overlap unless one starts
                            // after the other ends. For example, a row from 2008-01-01 to
                            // 2008-12-31 overlaps a value from 2008-07-01 to 2009-06-30. Values
                            // with a null PerValue are ignored in both cases.
                            if (rowData.PeriodStart == val18.PeriodStart && rowData.PeriodEnd == val18.PeriodEnd && val18.PerValue != null)
                            {
                                rowData.AddPropertyError("PeriodStart", "Olajšave za isto poslovno leto ni možno uveljavljat na več obračunih", Quataza.Common.ErrorType.NonCritical);
                            }
                            else if (!(val18.PeriodStart > rowData.PeriodEnd || val18.PeriodEnd < rowData.PeriodStart) && val18.PerValue != null)
                            {
                                // Both errors go on the row's PeriodStart property, and one row
                                // can collect several of them, one per overlapping previous value.
                                rowData.AddPropertyError("PeriodStart", "Olajšava je bila že uveljavljana za vsaj del tega obdobja", Quataza.Common.ErrorType.NonCritical);
                            }
                        }
                    }
                }
            }
        }
    }   
}
