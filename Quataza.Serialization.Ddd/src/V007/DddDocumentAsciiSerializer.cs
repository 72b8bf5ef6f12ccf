/*
 * Turns one DDD_DDD return held in a Root envelope into a series of fixed-width text lines, each
 * sent to the supplied IAsciiStringWriter with one WriteLine call. Serialize builds every line the
 * same way. It starts from keyStart, which is the taxpayer Item, the four-digit period-end year and
 * "01". It then appends a 24-character block of group, subgroup and counter codes, followed by
 * fields at fixed widths, so the order of the appends is the record layout. Lines come out in a
 * fixed sequence: header, status, optional benefit rows, activity rows, metadata, amount rows with
 * the advance payment rows between them, and the optional 011 row. The 011 row's bracket
 * calculation reads the tax table for the period-end year, and NullToZero keeps its sums defined.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V007
{
/// <summary>
/// Every helper called without a qualifier in Serialize (FixedLengthString, Date, Enum, Bool1,
/// Origin, FixedLengthInt, WritePropertyCobolPodZneski) comes from AsciSerializer, since this class
/// declares only Serialize and NullToZero.
/// </summary>
class DddDocumentAsciiSerializer : AsciSerializer
{
#region IAsciSerializer implementation

    #region Serialize instance methods

    /// <summary>
    /// Serializes the specified root.
    /// </summary>
    /// <param name="writer">The writer.</param>
    /// <param name="root">The root.</param>
    public void Serialize(IAsciiStringWriter writer, IRoot root)
    {
        // The cast throws InvalidCastException for any IRoot that is not a Root, so only a Root
        // may be passed in.
        Root r = (Root)root;
        // Every return field below is read from this one document, so Envelope and Body must be
        // non-null or this line throws NullReferenceException before any line is written.
        Quataza.Classes.Ddd.V007.DDD_DDD document = r.Envelope.Body.DDD_DDD;

        #region Prepare Supplier

        string edp = r.GetEdpTaxPayer().Item;

        #endregion

        #region Prepare Recipient

        // keyStart opens every record written below, so all lines of one return share the same
        // prefix. Item is appended without a width helper, so every later position shifts with its
        // length. PeriodEnd is read through .Value, so a return without PeriodEnd throws
        // InvalidOperationException here before anything is written.
        string keyStart = r.GetEdpTaxPayer().Item + FixedLengthString(document.PeriodEnd.Value.Year.ToString(), 4) + "01";

        #endregion

        #region Write Main Row CobaolGroupCode=001, CobolSubGroupCode=001

        string s = "";
        s = keyStart;
        // The 24 characters after keyStart form the record key: three-digit group and subgroup
        // codes followed by six three-digit counters, all zero on this header row.
        s += "001";//CobolGroupCode
        s += "001";//CobolSubGroupCode
        s += "000";//CobolCounter
        s += "000";//CobolCounter2
        s += "000";//CobolCounter3
        s += "000";//CobolCounter4
        s += "000";//CobolCounter5
        s += "000";//CobolCounter6

        // Period start and end are the first data fields; the same Date helper formats every date
        // on the following rows.
        s += Date(document.PeriodStart);
        s += Date(document.PeriodEnd);

        // The layout version comes from the form description found for this Root and is written in
        // a 5-character slot.
        s += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);

        s += Origin(r.MetaData.CreationOrgin);

        // Three constant fields follow, a "0", one blank and a 30-character blank slot, and they
        // are the same for every return.
        s += "0";
        s += " ";
        s += FixedLengthString(" ", 30);

        s += FixedLengthString(r.MetaData.CreatedBy, 2);

        // DateTime.Today is read at the moment of serialization, so serializing the same return on
        // two different days produces different header rows.
        s += Date(DateTime.Today);

        // FirstReceivedOn here and ReceivedOn further on are two separate metadata dates in
        // separate slots.
        s += Date(r.MetaData.FirstReceivedOn);

        // Five 8-character zero fields are written unconditionally, each as wide as the "00000000"
        // used elsewhere in place of a date.
        s += "00000000";
        s += "00000000";
        s += "00000000";
        s += "00000000";
        s += "00000000";

        // The currency code is a constant, and amounts on later rows are written with no
        // conversion in this class.
        s += "EUR";

        s += FixedLengthString(document.TypeOfDocument, 10);

        s += Date(r.MetaData.ReceivedOn);

        // 75 blanks close the header row.
        s += FixedLengthString(" ", 75);

        writer.WriteLine(s);


        #endregion

        #region Write Main Row CobaolGroupCode=001, CobolSubGroupCode=002

        // Reassigning s to keyStart discards the header text, so nothing carries over from the
        // previous line; every later row starts the same way.
        s = keyStart;
        s += "001";//CobolGroupCode
        s += "002";//CobolSubGroupCode
        s += "000";//CobolCounter
        s += "000";//CobolCounter2
        s += "000";//CobolCounter3
        s += "000";//CobolCounter4
        s += "000";//CobolCounter5
        s += "000";//CobolCounter6

        // A missing maticnaStevilka is written as seven zeros, the same width as the filled slot,
        // so the fields after it keep their positions.
        if (r.Envelope.Header.taxpayer.maticnaStevilka == null)
        {
            s += "0000000";
        }
        else
        {
            s += FixedLengthString(r.Envelope.Header.taxpayer.maticnaStevilka, 7);
        }

        // TaxSubjectExt must be non-null, since it is read here and again for RegistrationNumber
        // and Resident further on.
        s += FixedLengthString(document.TaxSubjectExt.ActivityCode, 5);

        // AccountingType is written as a one-character code by the inherited Enum helper.
        s += Enum(document.AccountingType, 1);


        // The header taxpayer's resident flag becomes "1" or "0"; TaxSubjectExt.Resident is
        // written separately later in the same row.
        if (r.Envelope.Header.taxpayer.resident)
        {
            s += "1";
        }
        else
        {
            s += "0";
        }

        // A null countryID falls back to the constant "705", so the 3-character slot is always
        // filled.
        if (r.Envelope.Header.taxpayer.countryID == null)
        {
            s += "705";
        }
        else
        {
            s += FixedLengthString(r.Envelope.Header.taxpayer.countryID, 3);
        }


        // The first true flag in the order 1, 2, 3 picks the single-digit code, and when none of
        // them is set the code is "4" whether or not SocialSecurityType4 is true. Example: types 2
        // and 3 both set give "2".
        if (document.SocialSecurityType1)
        {
            s += "1";
        }
        else if (document.SocialSecurityType2)
        {
            s += "2";
        }
        else if (document.SocialSecurityType3)
        {
            s += "3";
        }
        else
        {
            s += "4";
        }

        // After the single code, all four flags are written again as one character each, so a
        // return with several flags keeps every one of them even though the code above shows only
        // the first.
        s += FixedLengthString(document.SocialSecurityType3Country, 3);
        s += Bool1(document.SocialSecurityType1);
        s += Bool1(document.SocialSecurityType2);
        s += Bool1(document.SocialSecurityType3);
        s += Bool1(document.SocialSecurityType4);

        // Only the amounts for types 1 and 3 have slots; both use the 14, 2 arguments shared by
        // every amount field in this serializer.
        s += CobolHelper.DecToDecNOverpunch(document.SocialSecurityType1Amount, 14, 2);
        s += CobolHelper.DecToDecNOverpunch(document.SocialSecurityType3Amount, 14, 2);


        // Benefit flags 1 to 3, the StatementSendToDradetro flag, one blank position and benefit flag
        // 4 follow in this exact order; dropping the blank would shift BenefitType4 and everything
        // after it.
        s += Bool1(document.BenefitType1);
        s += Bool1(document.BenefitType2);
        s += Bool1(document.BenefitType3);
        s += Bool1(document.StatementSendToDradetro);
        s += " ";
        s += Bool1(document.BenefitType4);

        // TaxSubjectExt.RegistrationNumber has its own 7-character slot, separate from
        // maticnaStevilka above, with the same seven-zero fallback for null.
        if (document.TaxSubjectExt.RegistrationNumber == null)
        {
            s += "0000000";
        }
        else
        {
            s += FixedLengthString(document.TaxSubjectExt.RegistrationNumber, 7);
        }


        if (document.TaxSubjectExt.Resident)
        {
            s += "1";
        }
        else
        {
            s += "0";
        }

        // The status block is always four characters: a status digit and three sub-codes, with
        // zeros where a sub-code does not apply. The first true status flag in this chain wins.
        // Example: a status change of a GospodarskaDruzba with IsPripojitevKKapatalskiDruzbi and
        // OdMarca gives "4" + "1" + "2" + "2" = "4122", and no status flag at all gives "0000".
        if (document.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular)
        {
            s += "1";
            s += "0";//Promena pravne osebnosti
            s += "0";//Zacasni postopek 
            s += "0";//Izredno prenehanje
        }
        else if (document.AssessmentOfTaxStatus.IsRegularTermination)
        {
            s += "2";
            s += "0";//Promena pravne osebnosti
            s += "0";//Zacasni postopek 
            s += "0";//Izredno prenehanje
        }
        else if (document.AssessmentOfTaxStatus.IsExtraordinaryTermination)
        {
            s += "3";
            // Death gives sub-code 1 and personal bankruptcy gives 2, checked in that order; the
            // remaining two sub-codes stay zero.
            if (document.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsDeath)
            {
                s += "1";//Promena pravne osebnosti
            }
            else if (document.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsPersonalBankruptcy)
            {
                s += "2";//Promena pravne osebnosti
            }
            else
            {
                s += "0";//Promena pravne osebnosti
            }

            s += "0";//Zacasni postopek 
            s += "0";//Izredno prenehanje
        }
        else if (document.AssessmentOfTaxStatus.IsStatusChange)
        {
            // For a status change, the entity branch below always adds exactly two characters,
            // including the "00" case, and DoMarca or OdMarca supplies the fourth.
            s += "4";
            if (document.AssessmentOfTaxStatus.StatusChangeDetails.IsGospodarskaDruzba)
            {
                s += "1";//Promena pravne osebnosti
                if (document.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapatalskaDruzba)
                {
                    s += "1";//Promena pravne osebnosti
                }
                else if (document.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi)
                {
                    s += "2";//Promena pravne osebnosti
                }
                else
                {
                    s += "0";//Promena pravne osebnosti
                }
            }
            else if (document.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzba)
            {
                s += "2";//Promena pravne osebnosti
                if (document.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba)
                {
                    s += "1";//Promena pravne osebnosti
                }
                else if (document.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi)
                {
                    s += "2";//Promena pravne osebnosti
                }
                else
                {
                    s += "0";//Promena pravne osebnosti
                }
            }
            else
            {
                // When neither entity flag is set, both entity sub-codes are written as zeros,
                // which keeps the block at four characters.
                s += "00";//Promena pravne osebnosti
            }

            if (document.AssessmentOfTaxStatus.StatusChangeDetails.DoMarca)
            {
                s += "1";//Zacasni postopek 
            }
            else if (document.AssessmentOfTaxStatus.StatusChangeDetails.OdMarca)
            {
                s += "2";//Zacasni postopek 
            }
            else
            {
                s += "0";//Zacasni postopek 
            }

        }
        else if (document.AssessmentOfTaxStatus.IsCompanyTransfer)
        {
            s += "5";
            // Both transfer kinds set gives 3. This combined test must come first, otherwise one
            // of the single-kind branches below would match and 3 would never be written.
            if (document.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna &&
                document.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna)
            {
                s += "3";//Promena pravne osebnosti
            }
            else if (document.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna)
            {
                s += "1";//Promena pravne osebnosti
            }
            else if (document.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna)
            {
                s += "2";//Promena pravne osebnosti
            }
            else
            {
                s += "0";//Promena pravne osebnosti
            }
            s += "0";//Zacasni postopek 
            s += "0";//Izredno prenehanje
        }
            else if (document.AssessmentOfTaxStatus.IsDebtEnforcement)
        {
            // Debt enforcement has no sub-codes, so all three stay zero as in the regular cases.
            s += "6";
            s += "0";//Promena pravne osebnosti
            s += "0";//Zacasni postopek 
            s += "0";//Izredno prenehanje
        }
        else
        {
            s += "0000";
        }


        // Exactly one 8-character date slot is filled according to status: registry removal,
        // status change registration or transfer start, and every other status gets eight zeros.
        if (document.AssessmentOfTaxStatus.IsRegularTermination)
        {
            s += Date(document.AssessmentOfTaxStatus.RegularTerminationDetails.RegistryRemovalDate);
        }
        else if (document.AssessmentOfTaxStatus.IsStatusChange)
        {
            s += Date(document.AssessmentOfTaxStatus.StatusChangeDetails.RegistrationDate);
        }
        else if (document.AssessmentOfTaxStatus.IsCompanyTransfer)
        {
            s += Date(document.AssessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate);
        }
        else
        {
            s += "00000000";
        }

        // These two dates are written for every status, so ExtraordinaryTerminationDetails must be
        // non-null even when the return is not an extraordinary termination, or this line throws
        // NullReferenceException.
        s += Date(document.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath);
        s += Date(document.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy);


        // StatusChangeDetails is read here regardless of status and carries the same non-null
        // requirement; DoMarca is checked before OdMarca, and when neither is set eight zeros are
        // written.
        if (document.AssessmentOfTaxStatus.StatusChangeDetails.DoMarca)
        {
            s += Date(document.AssessmentOfTaxStatus.StatusChangeDetails.RegistrationDateDoMarca);
        }
        else if (document.AssessmentOfTaxStatus.StatusChangeDetails.OdMarca)
        {
            s += Date(document.AssessmentOfTaxStatus.StatusChangeDetails.RegistrationDateOdMarca);
        }
        else
        {
            s += "00000000";
        }


        // DebtEnforcementDetails is likewise read for every status and must be non-null.
        s += Date(document.AssessmentOfTaxStatus.DebtEnforcementDetails.DebtEnforcementStartDate);



        // The next block is 88 characters, made of eleven 8-character tax number slots. Statuses
        // without tax numbers write 88 zeros, and a status change writes one tax number followed
        // by 80 zeros.
        if (document.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular)
        {
            s += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
        }
        else if (document.AssessmentOfTaxStatus.IsRegularTermination)
        {
            s += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
        }
        else if (document.AssessmentOfTaxStatus.IsExtraordinaryTermination)
        {
            s += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
        }
        else if (document.AssessmentOfTaxStatus.IsStatusChange)
        {
            if (document.AssessmentOfTaxStatus.StatusChangeDetails.IsGospodarskaDruzba)
            {
                if (document.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsNovaKapatalskaDruzba)
                {
                    // Only the tax number of the new or absorbing entity is written, and the
                    // remaining ten slots are zero.
                    s += FixedLengthString(document.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.NovaKapatalskaDruzbaData.TaxNumber, 8);
                    s += "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                }
                else if (document.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.IsPripojitevKKapatalskiDruzbi)
                {
                    s += FixedLengthString(document.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.PripojitevKKapatalskiDruzbiData.TaxNumber, 8);
                    s += "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                }
                else
                {
                    s += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                }
            }
            else if (document.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzba)
            {
                if (document.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba)
                {
                    s += FixedLengthString(document.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.NovaPravnaOsebaData.TaxNumber, 8);
                    s += "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                }
                else if (document.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsPripojitevKPravniOsebi)
                {
                    s += FixedLengthString(document.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.PripojitevKPravniOsebiData.TaxNumber, 8);
                    s += "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                }
                else
                {
                    s += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                }
            }
            else
            {
                s += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
            }
        }
        else if (document.AssessmentOfTaxStatus.IsCompanyTransfer)
        {
            // count starts at 1 and the test is count < 12, so at most 11 tax numbers are written:
            // FizicnaTransferData first, then PravnaTransferData, and entries beyond the eleventh
            // are not written. Example: 3 Fizicna and 2 Pravna entries leave count at 6, and the
            // padding loop adds six zero slots, giving 11 slots and 88 characters.
            int count = 1;


            if (document.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna)
            {
                foreach (DDD_DDD.TransferData tr in document.AssessmentOfTaxStatus.CompanyTransferDetails.FizicnaTransferData)
                {
                    if (count < 12)
                    {
                        s += FixedLengthString(tr.TaxNumber, 8);
                        count++;
                    }
                }
            }
            // Pravna entries continue the same count, so they only get the slots left after the
            // Fizicna entries.
            if (document.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna)
            {
                foreach (DDD_DDD.TransferData tr in document.AssessmentOfTaxStatus.CompanyTransferDetails.PravnaTransferData)
                {
                    if (count < 12)
                    {
                        s += FixedLengthString(tr.TaxNumber, 8);
                        count++;
                    }
                }
            }

            // Pads with zero slots from count up to 11 so the block always reaches 88 characters;
            // with 11 numbers already written the loop does not run.
            for (int i = count; i < 12; i++)
            {
                s += "00000000";
            }
        }
        else if (document.AssessmentOfTaxStatus.IsDebtEnforcement)
        {
            s += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
        }
        else
        {
            s += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
        }

        // Five blanks close the status row.
        s += FixedLengthString(" ", 5);

        writer.WriteLine(s);


        #endregion



        #region Write Main Row CobaolGroupCode=001, CobolSubGroupCode=003

        // Benefit detail rows are written only for types 1, 2 and 4; BenefitType3 has a flag on
        // the 002 row but no row of its own. Each body is 75 + 75 + 58 = 208 characters after the
        // key.
        if (document.BenefitType1)
        {
            s = keyStart;
            s += "001";//CobolGroupCode
            s += "003";//CobolSubGroupCode
            s += "000";//CobolCounter
            s += "000";//CobolCounter2
            s += "000";//CobolCounter3
            s += "000";//CobolCounter4
            s += "000";//CobolCounter5
            s += "000";//CobolCounter6

            s += FixedLengthString(document.BenefitType1Occupation, 75);
            s += FixedLengthString(document.BenefitType1Evidence, 75);

            s += FixedLengthString(" ", 58);

            writer.WriteLine(s);
        }
        #endregion

        #region Write Main Row CobaolGroupCode=001, CobolSubGroupCode=004
        // Same layout as the 003 row, with subgroup 004 and the type 2 texts.
        if (document.BenefitType2)
        {

            s = keyStart;
            s += "001";//CobolGroupCode
            s += "004";//CobolSubGroupCode
            s += "000";//CobolCounter
            s += "000";//CobolCounter2
            s += "000";//CobolCounter3
            s += "000";//CobolCounter4
            s += "000";//CobolCounter5
            s += "000";//CobolCounter6

            s += FixedLengthString(document.BenefitType2Occupation, 75);
            s += FixedLengthString(document.BenefitType2Evidence, 75);

            s += FixedLengthString(" ", 58);


            writer.WriteLine(s);
        }
        #endregion

        #region Write Main Row CobaolGroupCode=001, CobolSubGroupCode=005
        // Same layout again, with subgroup 005 and the type 4 texts.
        if (document.BenefitType4)
        {

            s = keyStart;
            s += "001";//CobolGroupCode
            s += "005";//CobolSubGroupCode
            s += "000";//CobolCounter
            s += "000";//CobolCounter2
            s += "000";//CobolCounter3
            s += "000";//CobolCounter4
            s += "000";//CobolCounter5
            s += "000";//CobolCounter6

            s += FixedLengthString(document.BenefitType4Occupation, 75);
            s += FixedLengthString(document.BenefitType4Evidence, 75);


            s += FixedLengthString(" ", 58);


            writer.WriteLine(s);
        }
        #endregion

        #region Write Main Row CobaolGroupCode=001, CobolSubGroupCode=006

        // Domestic and foreign activity rows share subgroup 006. CobolCounter tells them apart
        // (001 for ActivitySlo, 002 for ActivityForeign), and the second counter numbers the
        // entries from 1 within each list. Example: two ActivitySlo entries and one
        // ActivityForeign entry give counters 001/001, 001/002 and 002/001. Both lists must be
        // non-null because Count is read directly, and an empty list writes no rows.
        if (document.ActivitySlo.Count > 0)
        {
            int count = 0;

            foreach (DDD_DDD.AddActivitySlo activity in document.ActivitySlo)
            {
                count++;
                s = keyStart;
                s += "001";//CobolGroupCode
                s += "006";//CobolSubGroupCode
                s += "001";//CobolCounter
                s += FixedLengthInt(count, 3);
                s += "000";//CobolCounter3
                s += "000";//CobolCounter4
                s += "000";//CobolCounter5
                s += "000";//CobolCounter6
                // A null registration number becomes seven zeros; the body is 7 + 5 + 4 + 192 =
                // 208 characters, matching the other row bodies.
                if (activity.RegistrationNumber == null)
                    s += "0000000";
                else
                    s += FixedLengthString(activity.RegistrationNumber, 7);

                s += FixedLengthString(activity.ActivityCode, 5);

                s += FixedLengthString(activity.CommunityCode, 4);

                s += FixedLengthString(activity.AddressSlo, 192);


                writer.WriteLine(s);
            }
        }

        if (document.ActivityForeign.Count > 0)
        {
            // The count restarts at 0 for foreign entries, so their numbering is independent of
            // the domestic list.
            int count = 0;

            foreach (DDD_DDD.AddActivityForeign activity in document.ActivityForeign)
            {
                count++;
                s = keyStart;
                s += "001";//CobolGroupCode
                s += "006";//CobolSubGroupCode
                s += "002";//CobolCounter
                s += FixedLengthInt(count, 3);
                s += "000";//CobolCounter3
                s += "000";//CobolCounter4
                s += "000";//CobolCounter5
                s += "000";//CobolCounter6
                // Foreign rows put a 3-character country in place of the registration number, drop
                // CommunityCode and use a longer address: 3 + 5 + 200 = 208 characters.
                s += FixedLengthString(activity.Country, 3);

                s += FixedLengthString(activity.ActivityCode, 5);

                s += FixedLengthString(activity.AddressForeign, 200);


                writer.WriteLine(s);
            }

        }
        #endregion


        #region Write Main Row CobaolGroupCode=001, CobolSubGroupCode=009

        // The 009 row is written for every return and carries the metadata identifiers.
        s = keyStart;
        s += "001";//CobolGroupCode
        s += "009";//CobolSubGroupCode
        s += "000";//CobolCounter
        s += "000";//CobolCounter2
        s += "000";//CobolCounter3
        s += "000";//CobolCounter4
        s += "000";//CobolCounter5
        s += "000";//CobolCounter6

        // Null DocID and RowGuid are replaced by blanks of the slot width, 30 and 100, so the
        // 78-character filler below still ends a 208-character body.
        if (r.MetaData.DocID == null)
        {
            s += FixedLengthString(" ", 30);
        }
        else
        {
            s += FixedLengthString(r.MetaData.DocID, 30);
        }
        if (r.MetaData.RowGuid == null)
        {
            s += FixedLengthString(" ", 100);
        }
        else
        {
            s += FixedLengthString(r.MetaData.RowGuid, 100);
        }

        s += FixedLengthString(" ", 78);

        writer.WriteLine(s);


        #endregion


        #region Write Main Row CobaolGroupCode=001, CobolSubGroupCode=010, CobolCounter=001, CobolCounter2=001

        // Each call passes the same keyStart, the "001010" group and subgroup, a field name and 3.
        // The call order is the output row order, and the list is not strictly numeric (E480 comes
        // before E470, E760 before E751), so reordering it changes the file. The names are plain
        // strings, so the compiler does not check them against DDD_DDD members.
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E10", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E20", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E30", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E40", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E50", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E60", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E70", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E75", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E80", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E83", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E90", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E100", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E110", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E115", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E125", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E127", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E130", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E140", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E150", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E160", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E170", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E180", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E193", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E196", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E200", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E210", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E220", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E240", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E250", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E260", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E270", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E280", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E290", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E300", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E310", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E320", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E330", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E350", 3, document);

        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E370", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E380", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E385", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E395", 3, document);

        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E400", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E410", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E420", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E422", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E424", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E426", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E430", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E440", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E450", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E455", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E480", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E470", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E490", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E493", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E496", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E500", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E510", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E520", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E530", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E560", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E570", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E580", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E583", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E590", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E600", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E610", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E626", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E630", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E640", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E650", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E655", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E660", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E663", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E666", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E675", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E700", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E710", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E720", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E730", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E740", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E745", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E750", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E760", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E751", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E752", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E753", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E763", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E766", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E768", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E770", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E780", 3, document);

        #endregion





        #region Write Main Row CobaolGroupCode=001, CobolSubGroupCode=010, CobolCounter=020001001 CobolCounter2=000000000

        // Eight advance payment rows follow, taking E10 to E40 from AdvanceIncomeTax[0] and then
        // [1]. The key carries 020001 or 020002 for the entry and 001 to 004 for the value, and 16
        // zeros come before the amount. These rows sit between the E780 and E790 rows, so moving
        // them changes the row order. AdvanceIncomeTax must hold at least two entries or the
        // indexing fails.
        s = keyStart;


        s += "001";//CobolGroupCode
        s += "010";//CobolSubGroupCode
        s += "020001";//CobolCounter
        s += "001";//CobolCounter2
        s += "000000000";//CobolCounter3
        s += new string('0', 16);

        s += CobolHelper.DecToDecNOverpunch(
            document.AdvanceIncomeTax[0].E10,
            14,
            2);

        writer.WriteLine(s);


        #endregion

        #region Write Main Row CobaolGroupCode=001, CobolSubGroupCode=010, CobolCounter=020001002 CobolCounter2=000000000

        s = keyStart;


        s += "001";//CobolGroupCode
        s += "010";//CobolSubGroupCode
        s += "020001";//CobolCounter
        s += "002";//CobolCounter2
        s += "000000000";//CobolCounter3
        s += new string('0', 16);

        s += CobolHelper.DecToDecNOverpunch(
            document.AdvanceIncomeTax[0].E20,
            14,
            2);

        writer.WriteLine(s);


        #endregion

        #region Write Main Row CobaolGroupCode=001, CobolSubGroupCode=010, CobolCounter=020001003 CobolCounter2=000000000

        s = keyStart;


        s += "001";//CobolGroupCode
        s += "010";//CobolSubGroupCode
        s += "020001";//CobolCounter
        s += "003";//CobolCounter2
        s += "000000000";//CobolCounter3
        s += new string('0', 16);

        s += CobolHelper.DecToDecNOverpunch(
            document.AdvanceIncomeTax[0].E30,
            14,
            2);

        writer.WriteLine(s);


        #endregion

        #region Write Main Row CobaolGroupCode=001, CobolSubGroupCode=010, CobolCounter=020001004 CobolCounter2=000000000

        s = keyStart;


        s += "001";//CobolGroupCode
        s += "010";//CobolSubGroupCode
        s += "020001";//CobolCounter
        s += "004";//CobolCounter2
        s += "000000000";//CobolCounter3
        s += new string('0', 16);

        s += CobolHelper.DecToDecNOverpunch(
            document.AdvanceIncomeTax[0].E40,
            14,
            2);

        writer.WriteLine(s);


        #endregion

        #region Write Main Row CobaolGroupCode=001, CobolSubGroupCode=010, CobolCounter=020002001 CobolCounter2=000000000

        // From here the same four values are taken from the second entry, AdvanceIncomeTax[1],
        // under counter 020002.
        s = keyStart;


        s += "001";//CobolGroupCode
        s += "010";//CobolSubGroupCode
        s += "020002";//CobolCounter
        s += "001";//CobolCounter2
        s += "000000000";//CobolCounter3
        s += new string('0', 16);

        s += CobolHelper.DecToDecNOverpunch(
            document.AdvanceIncomeTax[1].E10,
            14,
            2);

        writer.WriteLine(s);


        #endregion

        #region Write Main Row CobaolGroupCode=001, CobolSubGroupCode=010, CobolCounter=020002002 CobolCounter2=000000000

        s = keyStart;


        s += "001";//CobolGroupCode
        s += "010";//CobolSubGroupCode
        s += "020002";//CobolCounter
        s += "002";//CobolCounter2
        s += "000000000";//CobolCounter3
        s += new string('0', 16);

        s += CobolHelper.DecToDecNOverpunch(
            document.AdvanceIncomeTax[1].E20,
            14,
            2);

        writer.WriteLine(s);


        #endregion

        #region Write Main Row CobaolGroupCode=001, CobolSubGroupCode=010, CobolCounter=020002003 CobolCounter2=000000000

        s = keyStart;


        s += "001";//CobolGroupCode
        s += "010";//CobolSubGroupCode
        s += "020002";//CobolCounter
        s += "003";//CobolCounter2
        s += "000000000";//CobolCounter3
        s += new string('0', 16);

        s += CobolHelper.DecToDecNOverpunch(
            document.AdvanceIncomeTax[1].E30,
            14,
            2);

        writer.WriteLine(s);


        #endregion

        #region Write Main Row CobaolGroupCode=001, CobolSubGroupCode=010, CobolCounter=020002004 CobolCounter2=000000000

        s = keyStart;


        s += "001";//CobolGroupCode
        s += "010";//CobolSubGroupCode
        s += "020002";//CobolCounter
        s += "004";//CobolCounter2
        s += "000000000";//CobolCounter3
        s += new string('0', 16);

        s += CobolHelper.DecToDecNOverpunch(
            document.AdvanceIncomeTax[1].E40,
            14,
            2);

        writer.WriteLine(s);


        #endregion


        #region Write Main Row CobaolGroupCode=001, CobolSubGroupCode=010, CobolCounter=001, CobolCounter2=002 after Advanace Income Tax

        // The remaining amount rows come after the advance payment block and are again written in
        // list order.
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E790", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E800", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E810", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E820", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E830", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E840", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E850", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E860", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E870", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E880", 3, document);
        WritePropertyCobolPodZneski(writer, keyStart, "001010", "E890", 3, document);

        #endregion

        #region Write Main Row CobaolGroupCode=001, CobolSubGroupCode=011

        #region Write Main Row CobaolGroupCode=001, CobolSubGroupCode=011, CobolCounter=001

        // The 011 row is written only when E700 or E710 is above zero. GetValueOrDefault treats
        // null as 0, so null, zero or negative values for both skip the row entirely, together
        // with the bracket calculation.
        if (((document.E700).GetValueOrDefault() > 0)
            ||
            ((document.E710).GetValueOrDefault() > 0)
            )
        {

            s = keyStart;


            s += "001";//CobolGroupCode
            s += "011";//CobolSubGroupCode
            // These 18 characters hold CobolCounter 001 and zeros for the rest, giving the same
            // 24-character key length as the other rows.
            s += "001000000000000000";//CobolCounter, coobolCounter2, CobolCounter3
            s += new string('0', 16);

            // E700, E710, E770 and E780 are passed as nullable values straight to the formatter,
            // while the sums below go through NullToZero.
            s += CobolHelper.DecToDecNOverpunch(
                document.E700,
                14,
                2);

            s += CobolHelper.DecToDecNOverpunch(
                document.E710,
                14,
                2);

            s += CobolHelper.DecToDecNOverpunch(
                document.E770,
                14,
                2);

            s += CobolHelper.DecToDecNOverpunch(
                document.E780,
                14,
                2);

            #region Obcinska dohodnina

            // Brackets are looked up by the period-end year, so each return uses the table for the
            // year in which its period ends.
            TaxClasses T = TaxLoader.GetTaxClassesByYear(document.PeriodEnd.Value.Year);

            // NullToZero is needed here because adding two decimal? values yields null when either
            // one is null. Osnova is E770 plus E700 for the first pair of amounts.
            decimal Osnova = NullToZero(document.E770) + NullToZero(document.E700);
            decimal Odmeradohodnine = 0;

            // Every bracket whose TaxAbove lies below Osnova overwrites Odmeradohodnine, so the
            // last matching bracket in list order decides the result, which is correct only when
            // TaxBases is sorted by ascending TaxAbove. The comparison is strict, so an Osnova
            // equal to a threshold stays in the lower bracket, and an Osnova of 0 or less matches
            // nothing and leaves 0. Example with brackets (0, rate 16) and (8000, IncomeTax 1280,
            // rate 27): an Osnova of 10000 gives 1600, then 1280 + 2000 × 27 / 100 = 1820.
            foreach (TaxBase B in T.TaxBases)
            {
                if (Osnova > B.TaxAbove)
                {
                    // A bracket starting at 0 applies its rate to the whole base, and its
                    // IncomeTax is not used.
                    if (B.TaxAbove == 0)
                    {
                        Odmeradohodnine = Osnova * B.TaxRate / 100;
                    }
                    else
                    {
                        // Higher brackets add the rate on the part above TaxAbove to the bracket's
                        // IncomeTax, which is read from the table and not summed from the lower
                        // brackets.
                        Odmeradohodnine = B.IncomeTax + ((Osnova - B.TaxAbove) * B.TaxRate / 100);
                    }
                }
            }

            // Rounding happens before the amount is written and before Dif is taken, so Dif uses
            // the rounded figure.
            Odmeradohodnine = CurrencyHelper.EURRoundUp(Odmeradohodnine);

            //Obcinska dohodnina - vsa
            s += CobolHelper.DecToDecNOverpunch(
                Odmeradohodnine,
                14,
                2);

            // Dif is the computed amount minus E780, with null counted as 0. It goes negative when
            // E780 is larger and is written without clamping.
            decimal Dif = Odmeradohodnine - NullToZero(document.E780);

            //Obcinska dohodnina - za placilo
            s += CobolHelper.DecToDecNOverpunch(
                Dif,
                14,
                2);

            // The second calculation repeats the bracket walk on the same table T with E710 in
            // place of E700. Odmeradohodnine is reset to 0 so that a base matching no bracket does
            // not inherit the first result.
            Osnova = NullToZero(document.E770) + NullToZero(document.E710);
            Odmeradohodnine = 0;

            foreach (TaxBase B in T.TaxBases)
            {
                if (Osnova > B.TaxAbove)
                {
                    if (B.TaxAbove == 0)
                    {
                        Odmeradohodnine = Osnova * B.TaxRate / 100;
                    }
                    else
                    {
                        Odmeradohodnine = B.IncomeTax + ((Osnova - B.TaxAbove) * B.TaxRate / 100);
                    }
                }
            }

            Odmeradohodnine = CurrencyHelper.EURRoundUp(Odmeradohodnine);

            //Obcinska dohodnina SOP - vsa
            s += CobolHelper.DecToDecNOverpunch(
                Odmeradohodnine,
                14,
                2);

            // This difference subtracts the same E780 as the first one, so the two Dif values
            // differ only through E700 versus E710.
            Dif = Odmeradohodnine - NullToZero(document.E780);

            //Obcinska dohodnina SOP - za placilo
            s += CobolHelper.DecToDecNOverpunch(
                Dif,
                14,
                2);


            //Oproscanje po 45 pod obcino
            s += CobolHelper.DecToDecNOverpunch(
                0,
                14,
                2);

            //Sop za socialno dohodnino pod obcino
            s += CobolHelper.DecToDecNOverpunch(
                0,
                14,
                2);

            //SOP za premom za zdravstveno zavarovanje pod obcino
            s += CobolHelper.DecToDecNOverpunch(
                0,
                14,
                2);

            //SOP za prekinjeni dan pod obcino
            s += CobolHelper.DecToDecNOverpunch(
                0,
                14,
                2);

            #endregion

            // The four fields before this line are constant zeros, so the row always ends with
            // zero amounts after the two computed pairs.
            writer.WriteLine(s);

        }

        #endregion
        #endregion
    }

        #endregion
        #endregion



    /// <summary>
    /// Turns a missing decimal? into 0 so the sums in the 011 row stay defined; a present value,
    /// including 0 or a negative one, is returned unchanged.
    /// </summary>
    private decimal NullToZero(decimal? dec)
    {
        if (dec == null)
        {
            return 0;
        }
        else
        {
            return (decimal)dec;
        }
    }
}

}
