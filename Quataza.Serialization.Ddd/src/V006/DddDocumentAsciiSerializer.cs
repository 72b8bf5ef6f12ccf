/*
 * Writes one filed assessment document as a sequence of fixed-width text lines through an
 * IAsciiStringWriter. Serialize casts the generic root to the V006 Root, builds a key from the
 * taxpayer item and period-end year, and prefixes every line with it. Lines are emitted in a fixed
 * order: header, taxpayer status, up to three benefit lines, one line per domestic and foreign
 * activity, a document-id line, then the amount lines. The formatting helpers it calls are
 * inherited from AsciSerializer, and one string buffer is rebuilt for each line.
 */
using Quataza.Classes.Ddd.V006;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using System;

namespace Quataza.Serialization.Ddd.V006
{
    /// <summary>
    /// The formatting helpers called unqualified here (FixedLengthString, FixedLengthInt, Date,
    /// Bool1, Enum, Origin, WritePropertyCobolPodZneski) are not declared in this class, so they
    /// come from AsciSerializer or one of its bases.
    /// </summary>
    internal class DddDocumentAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Fails if root is not the V006 Root, because the cast throws InvalidCastException. It
        /// also fails if PeriodEnd has no value or AdvanceIncomeTax has fewer than two entries.
        /// Each failure is an exception part-way through, so lines written before it stay in the
        /// writer.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var rootTyped = (Root)root;

            var document = rootTyped.Envelope.Body.DDD_DDD;
            var edp = rootTyped.GetEdpTaxPayer().Item;
            // Every line starts with this key. For a taxpayer item X and a period ending in 2023
            // it is X + "2023" + "01", assuming FixedLengthString leaves a four-digit year
            // unchanged. Reading PeriodEnd.Value throws InvalidOperationException when the period
            // end is null.
            string key = rootTyped.GetEdpTaxPayer().Item
                + FixedLengthString((document.PeriodEnd.Value).Year.ToString(), 4) + "01";

            // A single buffer is reused. Each line begins with insert = key, so a line never
            // carries text from the one before it.
            string insert = "";

            #region record 000
            // Header line. Besides the key, its sub-keys ZAPID 001 and VERSZHEME 001 are fixed
            // literals; it has no conditional fields.
            insert = key;
            insert += "001"; // 003 Field ZAPID
            insert += "001"; // 006 Field VERZSHEME
            insert += "000"; // 009 Field VERZSTKOLI
            insert += "000"; // 012 Field VERZBRVRST
            insert += "000"; // 015 Field VERZSHEIN
            insert += "000"; // 018 Field VERZSHEPR
            insert += "000"; // 021 Field VERZSHEPO
            insert += "000"; // 024 Field VERZDATIN
            insert += Date(document.PeriodStart); // 032 Field OBDOBJE-OD
            insert += Date(document.PeriodEnd); // 040 Field OBDOBJE-DO
            // The version column is taken from the form description that FormsLoader returns for
            // this root, not from the document itself.
            insert += FixedLengthString(FormsLoader.GetFormDescription(rootTyped).CobolVersion, 5); // 045 Field VERZSIFRANT
            insert += Origin(rootTyped.MetaData.CreationOrgin); // 046 Field IZVORVPISA
            insert += "0"; // 047 Field NEVEM
            insert += " "; // 048 Field PODPOS1
            insert += FixedLengthString(" ", 30);  // 078 Field PODPOS1TXT
            insert += FixedLengthString(rootTyped.MetaData.CreatedBy, 2);  // 097 Field MEROIZDELAVEC
            // The creation date is the machine's current date, so serializing the same document on
            // different days gives different output.
            insert += Date(DateTime.Today); // 105 Field DATIZDELAVE
            insert += Date(rootTyped.MetaData.FirstReceivedOn); // 113 Field DATPRVOSPR
            insert += "00000000"; // 121 Field VARNINVSIST
            insert += "00000000"; // 129 Field VARNINVVRED
            insert += "00000000"; // 137 Field VARNINVD56
            insert += "00000000"; // 145 Field VARNINVD57
            insert += "00000000"; // 153 Field VARNINVD58
            insert += "EUR";  // 156 Field VALUTA
            // The document type is passed at width 10, and the received-on date follows it
            // directly.
            insert += FixedLengthString(document.TypeOfDocument, 10);  // 166 Field DDV-O-TIPDOK_OB
            insert += Date(rootTyped.MetaData.ReceivedOn); // 174 Field DDV-O-PRPOPRID
            insert += FixedLengthString(" ", 75);  // 500 Field DDV-O-DOC-ID
            writer.WriteLine(insert);
            #endregion

            #region record 001
            // Taxpayer-status line, with sub-key 001 002. Its later columns come from several
            // priority chains in which the first true flag wins.
            insert = key;
            insert += "001"; // 003 Field ZAPID
            insert += "002"; // 006 Field DATAZAP
            insert += "000"; // 009 Field ZAPKOLI
            insert += "000"; // 012 Field ZAPPOSKOLI
            insert += "000"; // 015 Field ZAPDATNAR
            insert += "000"; // 018 Field ZAPDATPOD
            insert += "000"; // 021 Field ZAPDATIN
            insert += "000"; // 024 Field ZAPDATKO

            #region 001002
            // A null registration number becomes seven literal zeros instead of going through
            // FixedLengthString, so the column width stays seven either way.
            if (rootTyped.Envelope.Header.taxpayer.maticnaStevilka == null)
            {
                insert += "0000000";
            }
            else
            {
                insert += FixedLengthString(rootTyped.Envelope.Header.taxpayer.maticnaStevilka, 7); // 031 Field DDV-O-MSTEVZAV
            }
            insert += FixedLengthString(document.TaxSubjectExt.ActivityCode, 5); // 036 Field DDV-O-ACTIVITY
            insert += Enum(document.AccountingType, 1);// 037 Field DDV-O-TIPSUBJOB
            // Residency is written as one digit: "1" for resident, "0" otherwise.
            if (rootTyped.Envelope.Header.taxpayer.resident)
            {
                insert += "1";
            }
            else
            {
                insert += "0";
            }
            // When the header has no countryID, the fixed literal "705" fills the three-character
            // column.
            if (rootTyped.Envelope.Header.taxpayer.countryID == null)
            {
                insert += "705";
            }
            else
            {
                insert += FixedLengthString(rootTyped.Envelope.Header.taxpayer.countryID, 3); // 041 Field DDV-O-IDDAV-ID
            }
            // Only the first true flag is coded here, in the order Type1, Type2, Type3. If none is
            // true the code is "4", even when SocialSecurityType4 is false. For example, Type2 and
            // Type3 both true gives "2".
            if (document.SocialSecurityType1)
            {
                insert += "1";
            }
            else if (document.SocialSecurityType2)
            {
                insert += "2";
            }
            else if (document.SocialSecurityType3)
            {
                insert += "3";
            }
            else
            {
                insert += "4"; // 042 Field DDV-O-VRSTAOBV
            }
            // The four Bool1 flags that follow are written independently of the single code above,
            // so several of them can be set on the same line.
            insert += FixedLengthString(document.SocialSecurityType3Country, 3); // 045 Field DDV-O-CZIPODSD
            insert += Bool1(document.SocialSecurityType1); // 046 Field DDV-O-XDILO1
            insert += Bool1(document.SocialSecurityType2); // 047 Field DDV-O-XDILO2+
            insert += Bool1(document.SocialSecurityType3); // 048 Field DDV-O-XDILO3
            insert += Bool1(document.SocialSecurityType4); // 049 Field DDV-O-XDILO4+
            // Both amounts are formatted by CobolHelper.DecToDecNOverpunch with the arguments 14
            // and 2 after an explicit cast to decimal.
            insert += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(document.SocialSecurityType1Amount, 14, 2); // 064 Field DDV-O-SSZNESEK1+
            insert += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(document.SocialSecurityType3Amount, 14, 2); // 079 Field DDV-O-SSZNESEK3+
            insert += Bool1(document.BenefitType1); // 080 Field XDOHODL1
            insert += Bool1(document.BenefitType2); // 081 Field XDOHODL2
            insert += Bool1(document.BenefitType3); // 082 Field XDOHODL3
            // XDOHODL4 takes StatementSendToDradetro. BenefitType4 goes one column later, after a
            // one-space filler, into XDOHODL5.
            insert += Bool1(document.StatementSendToDradetro); // 083 Field XDOHODL4
            insert += " "; // 084 Field FILLER-1-1
            insert += Bool1(document.BenefitType4); // 085 Field XDOHODL5+
            // A null registration number again yields seven zeros, which keeps the following
            // residency digit in a fixed column.
            if (document.TaxSubjectExt.RegistrationNumber == null)
            {
                insert += "0000000";
            }
            else
            {
                insert += FixedLengthString(document.TaxSubjectExt.RegistrationNumber, 7); // 092 Field DDV-O-MSTEVDP
            }
            if (document.TaxSubjectExt.Resident)
            {
                insert += "1";
            }
            else
            {
                insert += "0";
            }
            // Each branch of this chain appends exactly four characters, covering the 096–099
            // columns. Status change, for example, appends "4", then two sub-code digits, then the
            // DoMarca/OdMarca digit. The first true status wins in this order: regular, regular
            // termination, extraordinary termination, status change, company transfer, debt
            // enforcement. If none is true, the result is "0000".
            if (document.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular)
            {
                insert += "1"; // 096 Field DDV-O-AISTBUODM + 1
                insert += "0"; // 097 Field DDV-O-AISTNTERDM + 2
                insert += "0"; // 098 Field DDV-O-AISTIZJVERV + 3
                insert += "0"; // 099 Field DDV-O-AISTSPREM + 4
            }
            else if (document.AssessmentOfTaxStatus.IsRegularTermination)
            {
                insert += "2"; // 096 Field DDV-O-AISTBUODM
                insert += "0"; // 097 Field DDV-O-AISTNTERDM
                insert += "0"; // 098 Field DDV-O-AISTIZJVERV
                insert += "0"; // 099 Field DDV-O-AISTSPREM
            }
            else if (document.AssessmentOfTaxStatus.IsExtraordinaryTermination)
            {
                insert += "3"; // 096 Field DDV-O-AISTBUODM
                // Death takes precedence over personal bankruptcy. If neither is set, the sub-code
                // is "0".
                if (document.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsDeath)
                {
                    insert += "1"; // 097 Field DDV-O-AISTNTERDM
                }
                else if (document.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.IsPersonalBankruptcy)
                {
                    insert += "2"; // 097 Field DDV-O-AISTNTERDM
                }
                else
                {
                    insert += "0"; // 097 Field DDV-O-AISTNTERDM
                }
                insert += "0"; // 098 Field DDV-O-AISTIZJVERV
                insert += "0"; // 099 Field DDV-O-AISTSPREM
            }
            else if (document.AssessmentOfTaxStatus.IsStatusChange)
            {
                insert += "4"; // 096 Field DDV-O-AISTBUODM
                // Two digits are always added here. The first is "1" for IsGospodarskaDruzba, "2"
                // for NiGospodarskaDruzba, or "00" covers both digits. The second digit picks the
                // new-entity or merger variant, or "0".
                if (
                    document.AssessmentOfTaxStatus.StatusChangeDetails.IsGospodarskaDruzba)
                {
                    insert += "1"; // 097 Field DDV-O-AISTNTERDM
                    if (
                        document.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.
                            IsNovaKapatalskaDruzba)
                    {
                        insert += "1"; // 097 Field DDV-O-AISTNTERDM
                    }
                    else if (
                        document.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.
                            IsPripojitevKKapatalskiDruzbi)
                    {
                        insert += "2"; // 097 Field DDV-O-AISTNTERDM
                    }
                    else
                    {
                        insert += "0"; // 097 Field DDV-O-AISTNTERDM
                    }
                }
                else if (
                    document.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzba)
                {
                    insert += "2"; // 097 Field DDV-O-AISTNTERDM
                    if (
                        document.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.
                            IsNovaPravnaOseba)
                    {
                        insert += "1"; // 097 Field DDV-O-AISTNTERDM
                    }
                    else if (
                        document.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.
                            IsPripojitevKPravniOsebi)
                    {
                        insert += "2"; // 097 Field DDV-O-AISTNTERDM
                    }
                    else
                    {
                        insert += "0"; // 097 Field DDV-O-AISTNTERDM
                    }
                }
                else
                {
                    insert += "00"; // 097 Field DDV-O-AISTNTERDM
                }
                // This fourth character of the status block is "1" for DoMarca, "2" for OdMarca,
                // and "0" otherwise.
                if (
                    document.AssessmentOfTaxStatus.StatusChangeDetails.DoMarca)
                {
                    insert += "1";
                }
                else if (
                    document.AssessmentOfTaxStatus.StatusChangeDetails.OdMarca)
                {
                    insert += "2";
                }
                else
                {
                    insert += "0";
                }
            }
            else if (document.AssessmentOfTaxStatus.IsCompanyTransfer)
            {
                insert += "5"; // 096 Field DDV-O-AISTBUODM
                // The transfer kind is coded so that both kinds give "3", physical only gives "1",
                // and legal only gives "2". The combined check must come first, or a transfer with
                // both flags would be coded "1".
                if (
                    document.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna &&
                    document.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna)
                {
                    insert += "3"; // 098
                }
                else if (
                    document.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna)
                {
                    insert += "1"; // 098
                }
                else if (
                    document.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna)
                {
                    insert += "2"; // 098
                }
                else
                {
                    insert += "0"; // 098
                }
                // Two zero characters fill the rest of the four-character block after the transfer
                // code.
                insert += "0";
                insert += "0"; // 099 Field DDV-O-AISTSPREM
            }
            else if (document.AssessmentOfTaxStatus.IsDebtEnforcement)
            {
                insert += "6"; // 096 Field DDV-O-AISTBUODM
                insert += "0"; // 097 Field DDV-O-AISTNTERDM
                insert += "0"; // 098 Field DDV-O-AISTIZJVERV
                insert += "0"; // 099 Field DDV-O-AISTSPREM
            }
            else
            {
                insert += "0000"; // 099 Field DDV-O-AISTSPREM
            }

            // Only regular termination, status change and company transfer supply this date. Every
            // other status writes eight zeros.
            if (document.AssessmentOfTaxStatus.IsRegularTermination)
            {
                insert += Date(document.AssessmentOfTaxStatus.RegularTerminationDetails.RegistryRemovalDate); // 108 Field DDV-O-AISTDATA
            }
            else if (document.AssessmentOfTaxStatus.IsStatusChange)
            {
                insert += Date(document.AssessmentOfTaxStatus.StatusChangeDetails.RegistrationDate); // 108 Field DDV-O-AISTDATA
            }
            else if (document.AssessmentOfTaxStatus.IsCompanyTransfer)
            {
                insert += Date(document.AssessmentOfTaxStatus.CompanyTransferDetails.TransferStartDate); // 108 Field DDV-O-AISTDATA
            }
            else
            {
                insert += "00000000"; // 108 Field DDV-O-AISTDATA
            }

            // These dates, and the ones on the next lines, are read for every document whatever
            // its status. ExtraordinaryTerminationDetails, StatusChangeDetails and
            // DebtEnforcementDetails must therefore be non-null even when unused, or a
            // NullReferenceException is thrown.
            insert += Date(document.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfDeath); // 116 Field DDV-O-AIDATSM
            insert += Date(document.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails.DateOfPersonalBankruptcy); // 124 Field DDV-O-AISTDAT

            // When DoMarca is false the OdMarca date is written, even if OdMarca is also false.
            if (document.AssessmentOfTaxStatus.StatusChangeDetails.DoMarca)
            {
                insert += Date(document.AssessmentOfTaxStatus.StatusChangeDetails.RegistrationDateDoMarca);
            }
            else
            {
                insert += Date(document.AssessmentOfTaxStatus.StatusChangeDetails.RegistrationDateOdMarca);
            }

            insert += Date(document.AssessmentOfTaxStatus.DebtEnforcementDetails.DebtEnforcementStartDate); // 148 Field DDV-O-DATREGIS

            #region Podatki, ki se jih napove preko vlog A04, A05 ali A06

            //144 Field DDV-O-MATIČNO-ŠT-PD-1
            //152 Field DDV-O-MATIČNO-ŠT-PD-2
            //160 Field DDV-O-MATIČNO-ŠT-PD-3
            //168 Field DDV-O-MATIČNO-ŠT-PD-4
            //176 Field DDV-O-MATIČNO-ŠT-PD-5
            //184 Field DDV-O-MATIČNO-ŠT-PD-6
            //192 Field DDV-O-MATIČNO-ŠT-PD-7
            //200 Field DDV-O-MATIČNO-ŠT-PD-8
            //208 Field DDV-O-MATIČNO-ŠT-PD-9
            //216 Field DDV-O-MATIČNO-ŠT-PD-10
            //224 Field DDV-O-MATIČNO-ŠT-PD-11
            //232 Field DDV-O-DATUM-PRVEGA-VKOŠT24

            //144 DDV-O-MATIČNO-ŠT-PDV-1                             PD-1 / Matična številka skupine davkoplačevalcev, ki je naslednica ali pravni prednik
            //152 DDV-O-MATIČNO-ŠT-PDV-2                             |
            //160 DDV-O-MATIČNO-ŠT-PDV-3                             |
            //168 DDV-O-MATIČNO-ŠT-PDV-4                             |
            //176 DDV-O-MATIČNO-ŠT-PDV-5                             |
            //184 DDV-O-MATIČNO-ŠT-PDV-6                             |
            //192 DDV-O-MATIČNO-ŠT-PDV-7                             |
            //200 DDV-O-MATIČNO-ŠT-PDV-8                             |
            //208 DDV-O-MATIČNO-ŠT-PDV-9                             |
            //216 DDV-O-MATIČNO-ŠT-PDV-10                            PD-10
            //224 DDV-O-MATIČNO-ŠT-PDV-11                            PD-11 / Matična številka skupine davkoplačevalcev, ki je naslednica ali pravni prednik
            //232 DDV-O-DATUM-PRVEGA-VKL-V-KONS-OB***               Datum, od katerega je podjetje vključeno v projekt enotnega davka na dodano vrednost

            //*Zanešeni so podatki iz 001002

            int i = 1;
            // Only status change and company transfer put tax numbers into this span. Every other
            // status fills it with zeros, at the same width as eleven 8-character slots.
            if (document.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular)
            {
                // No taxable transactions - Insert nothing to eDavki
                insert += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000"; // 144->232
            }
            else if (document.AssessmentOfTaxStatus.IsRegularTermination)
            {
                // No taxable transactions - Insert nothing to eDavki
                insert += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000"; // 144->232
            }
            else if (document.AssessmentOfTaxStatus.IsExtraordinaryTermination)
            {
                // No taxable transactions - Insert nothing to eDavki
                insert += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000"; // 144->232
            }
            else if (document.AssessmentOfTaxStatus.IsStatusChange)
            {
                // In each status-change variant, one 8-character tax number goes into the first
                // slot and a run of zeros fills the rest of the span.
                if (document.AssessmentOfTaxStatus.StatusChangeDetails.IsGospodarskaDruzba)
                {
                    if (
                        document.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.
                            IsNovaKapatalskaDruzba)
                    {
                        // The tax number comes from the data object of the chosen variant, so that
                        // object must be present when its Is flag is true.
                        insert +=
                            FixedLengthString(
                                document.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.
                                    NovaKapatalskaDruzbaData.TaxNumber, 8); // 144 Field DDV-O-MATIČNO-ŠT-PD-1
                        insert += "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                            // 152 -> 232
                    }
                    else if (
                        document.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.
                            IsPripojitevKKapatalskiDruzbi)
                    {
                        insert +=
                            FixedLengthString(
                                document.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.
                                    PripojitevKKapatalskiDruzbiData.TaxNumber, 8); // 144 Field DDV-O-MATIČNO-ŠT-PD-1
                        insert += "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                            // 152 -> 232
                    }
                    else
                    {
                        insert += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000"; // 144 -> 232
                    }
                }
                else if (
                    document.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzba)
                {
                    if (
                        document.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.IsNovaPravnaOseba)
                    {
                        insert +=
                            FixedLengthString(
                                document.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.
                                    NovaPravnaOsebaData.TaxNumber, 8); // 144 Field DDV-O-MATIČNO-ŠT-PD-1
                        insert += "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                            // 152 -> 232
                    }
                    else if (
                        document.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.
                            IsPripojitevKPravniOsebi)
                    {
                        insert +=
                            FixedLengthString(
                                document.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.
                                    PripojitevKPravniOsebiData.TaxNumber, 8); // 144 Field DDV-O-MATIČNO-ŠT-PD-1
                        insert += "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                            // 152 -> 232
                    }
                    else
                    {
                        insert += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000"; // 144 -> 232
                    }
                }
                else
                {
                    insert +=
                        "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                        // 144 -> 232
                }
            }
            else if (document.AssessmentOfTaxStatus.IsCompanyTransfer)
            {
                // i counts the next free slot from 1, and it is shared across the physical and
                // legal lists. Physical entries therefore always come first.
                i = 1;
                if (document.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferFizicna)
                {
                    foreach (var data in document.AssessmentOfTaxStatus.CompanyTransferDetails.FizicnaTransferData)
                    {
                        // At most eleven numbers are written in total, since slots 1 to 11 satisfy
                        // i < 12. Entries beyond the eleventh are read but not written.
                        if (i < 12)
                        {
                            insert += FixedLengthString(data.TaxNumber, 8);
                            i++;
                        }
                    }
                }
                if (document.AssessmentOfTaxStatus.CompanyTransferDetails.IsTransferPravna)
                {
                    foreach (var data in document.AssessmentOfTaxStatus.CompanyTransferDetails.PravnaTransferData)
                    {
                        if (i < 12)
                        {
                            insert += FixedLengthString(data.TaxNumber, 8);
                            i++;
                        }
                    }
                }

                // This pads the unused slots with zeros so the span always holds eleven slots. For
                // example, 3 physical and 2 legal transfers leave i at 6, and slots 6 to 11 get
                // "00000000" each.
                for (var x = i; x < 12; x++)
                {
                    insert += "00000000";
                }
            }
            else if (document.AssessmentOfTaxStatus.IsDebtEnforcement)
            {
                // NA A09 nema vec velikih vrednosti - Insert nothing to eDavki
                insert += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000"; // 144 -> 232
            }
            else
            {
                insert += "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    // 144 -> 232
            }

            // A five-space filler ends the status line.
            insert += FixedLengthString(" ", 5); // 237 Field22 FILLER-3-1

            #endregion

            #endregion

            writer.WriteLine(insert);
            #endregion

            #region 002

            // Each benefit flag that is set adds its own line. The lines use sub-keys 003, 004 and
            // 005 in that fixed order, and BenefitType3 never adds a line.
            if (document.BenefitType1)
            {
                insert = key;
                insert += "001"; // 003 Field ZAPID
                insert += "003"; // 006 Field DATAZAP
                insert += "000"; // 009 Field ZAPKOLI
                insert += "000"; // 012 Field ZAPPOSKOLI
                insert += "000"; // 015 Field ZAPDATNAR
                insert += "000"; // 018 Field ZAPDATPOD
                insert += "000"; // 021 Field ZAPDATIN
                insert += "000"; // 024 Field ZAPDATKO

                // The payload after the eight 3-character sub-keys is 75 + 75 + 58 = 208
                // characters, which matches the other variable lines below.
                insert += FixedLengthString(document.BenefitType1Occupation, 75); // 099 Field DOHODLPOK
                insert += FixedLengthString(document.BenefitType1Evidence, 75); // 174 Field DOHODLDOK
                insert += FixedLengthString(" ", 58); // 232 Field FILLER-2-0
                writer.WriteLine(insert);
            }

            if (document.BenefitType2)
            {
                insert = key;
                insert += "001"; // 003 Field ZAPID
                insert += "004"; // 006 Field DATAZAP
                insert += "000"; // 009 Field ZAPKOLI
                insert += "000"; // 012 Field ZAPPOSKOLI
                insert += "000"; // 015 Field ZAPDATNAR
                insert += "000"; // 018 Field ZAPDATPOD
                insert += "000"; // 021 Field ZAPDATIN
                insert += "000"; // 024 Field ZAPDATKO

                insert += FixedLengthString(document.BenefitType2Occupation, 75); // 099 Field DOHODLPOK
                insert += FixedLengthString(document.BenefitType2Evidence, 75); // 174 Field DOHODLDOK
                insert += FixedLengthString(" ", 58); // 232 Field FILLER-2-0
                writer.WriteLine(insert);
            }

            if (document.BenefitType4)
            {
                insert = key;
                insert += "001"; // 003 Field ZAPID
                insert += "005"; // 006 Field DATAZAP
                insert += "000"; // 009 Field ZAPKOLI
                insert += "000"; // 012 Field ZAPPOSKOLI
                insert += "000"; // 015 Field ZAPDATNAR
                insert += "000"; // 018 Field ZAPDATPOD
                insert += "000"; // 021 Field ZAPDATIN
                insert += "000"; // 024 Field ZAPDATKO

                insert += FixedLengthString(document.BenefitType4Occupation, 75); // 099 Field DOHODLPOK
                insert += FixedLengthString(document.BenefitType4Evidence, 75); // 174 Field DOHODLDOK
                insert += FixedLengthString(" ", 58); // 232 Field FILLER-2-0
                writer.WriteLine(insert);
            }
            #endregion

            #region activities

            // The activity lists are only skipped when empty. A null list throws at Count.
            if (document.ActivitySlo.Count > 0)
            {
                // i is reset to 0 before each list, so the numbering restarts at 001 for domestic
                // activities and again for foreign ones.
                i = 0;
                foreach (var addActivitySlo in document.ActivitySlo)
                {
                    i++;
                    insert = key;
                    insert += "001"; // 003 Field ZAPID
                    insert += "006"; // 006 Field DATAZAP
                    insert += "001"; // 009 Field OBDNO
                    // The running activity number is a three-digit column. The first activity is
                    // 1, which gives "001" if FixedLengthInt zero-pads.
                    insert += FixedLengthInt(i, 3); // 012 Field OBDNO
                    insert += "000"; // 015 Field ZAPPOSKOLI
                    insert += "000"; // 018 Field ZAPDATNAR
                    insert += "000"; // 021 Field ZAPDATPOD
                    insert += "000"; // 024 Field ZAPDATIN
                    // A null registration number becomes seven zeros. The payload is then 7 + 5 +
                    // 4 + 192 = 208 characters.
                    if (addActivitySlo.RegistrationNumber == null)
                    {
                        insert += "0000000";
                    }
                    else
                    {
                        insert += FixedLengthString(addActivitySlo.RegistrationNumber, 7); // 027 Field DDV-O-MSTEVDP
                    }
                    insert += FixedLengthString(addActivitySlo.ActivityCode, 5);
                    insert += FixedLengthString(addActivitySlo.CommunityCode, 4);
                    insert += FixedLengthString(addActivitySlo.AddressSlo, 192);
                    writer.WriteLine(insert);
                }
            }

            // Foreign activities share sub-key 006 with domestic ones and are told apart by "002"
            // in the third column. Their payload is 3 + 5 + 200 = 208 characters, the same as the
            // domestic line.
            if (document.ActivityForeign.Count > 0)
            {
                i = 0;
                foreach (var addActivityForeign in document.ActivityForeign)
                {
                    i++;
                    insert = key;
                    insert += "001"; // 003 Field ZAPID
                    insert += "006"; // 006 Field DATAZAP
                    insert += "002"; // 009 Field OBDNO
                    insert += FixedLengthInt(i, 3); // 012 Field OBDNO
                    insert += "000"; // 015 Field ZAPPOSKOLI
                    insert += "000"; // 018 Field ZAPDATNAR
                    insert += "000"; // 021 Field ZAPDATPOD
                    insert += "000"; // 024 Field ZAPDATIN
                    insert += FixedLengthString(addActivityForeign.Country, 3);
                    insert += FixedLengthString(addActivityForeign.ActivityCode, 5);
                    insert += FixedLengthString(addActivityForeign.AddressForeign, 200);
                    writer.WriteLine(insert);
                }
            }

            // This document-identifier line, sub-key 009, is always written, whether or not the
            // document has metadata ids.
            insert = key;
            insert += "001"; // 003 Field ZAPID
            insert += "009"; // 006 Field DATAZAP
            insert += "000"; // 009 Field ZAPKOLI
            insert += "000"; // 012 Field ZAPPOSKOLI
            insert += "000"; // 015 Field ZAPDATNAR
            insert += "000"; // 018 Field ZAPDATPOD
            insert += "000"; // 021 Field ZAPDATIN
            insert += "000"; // 024 Field ZAPDATKO

            // Null ids are replaced by blanks of the same width, so the line length does not
            // depend on the metadata.
            if (rootTyped.MetaData.DocID == null)
            {
                insert += FixedLengthString(" ", 30);
            }
            else
            {
                insert += FixedLengthString(rootTyped.MetaData.DocID, 30);
            }
            if (rootTyped.MetaData.RowGuid == null)
            {
                insert += FixedLengthString(" ", 100);
            }
            else
            {
                insert += FixedLengthString(rootTyped.MetaData.RowGuid, 100);
            }

            // The filler brings this payload to 30 + 100 + 78 = 208 characters.
            insert += FixedLengthString(" ", 78); // 208 Field2 FILLER

            writer.WriteLine(insert);
            #endregion

            #region DDV-O-POGODBENE-POSLOVNE-SPREMEMBE

            // Each call gets the writer, the shared key, the "001010" prefix (ZAPID 001 plus
            // DATAZAP 010, the same as the hand-built lines below), an item code and 3. The calls
            // run in the order listed, so moving one changes where its output falls in the
            // sequence.
            WritePropertyCobolPodZneski(writer, key, "001010", "E10", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E20", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E30", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E40", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E50", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E60", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E70", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E75", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E80", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E83", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E90", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E100", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E110", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E115", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E125", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E127", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E130", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E140", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E150", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E160", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E170", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E180", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E193", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E196", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E200", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E210", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E220", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E240", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E250", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E260", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E270", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E280", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E290", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E300", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E310", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E320", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E330", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E350", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E370", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E380", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E385", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E395", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E400", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E410", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E420", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E422", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E424", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E426", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E430", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E440", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E450", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E455", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E480", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E470", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E490", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E493", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E496", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E500", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E510", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E520", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E530", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E560", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E570", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E580", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E583", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E590", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E600", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E610", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E626", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E630", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E640", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E650", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E655", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E660", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E663", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E666", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E675", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E700", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E710", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E720", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E730", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E740", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E745", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E750", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E760", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E751", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E752", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E753", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E763", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E766", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E768", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E770", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E780", 3, document);
            // Ker v formi ni vrstic 18 in 19 je treba premakniti ročno!!!
            insert = key;
            insert += "001"; // 003 Field ZAPID
            insert += "010"; // 006 Field DATAZAP
            // Eight amount lines are built by hand and placed between E780 and E790. In the
            // 18-digit code, the second group (001 or 002) follows the AdvanceIncomeTax index (0
            // or 1), and the third group (001 to 004) follows E10 to E40.
            insert += "020001001000000000"; // 019 Field TIP
            // Sixteen zeros fill the column before the amount, in every hand-built line.
            insert += new string('0', 16); // 035 Field DDV-O-OBRAZEC-PODPISNIK-SEDEZ
            // Indexing AdvanceIncomeTax[0] and, further down, [1] requires at least two entries.
            // With fewer, an exception is thrown after the earlier lines have been written.
            insert += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(document.AdvanceIncomeTax[0].E10, 14, 2); // 051 Field DDV-O-OBRAZ-PODZNESKI-KP-NESKL-E10
            writer.WriteLine(insert);

            insert = key;
            insert += "001"; // 003 Field ZAPID
            insert += "010"; // 006 Field DATAZAP
            insert += "020001002000000000"; // 019 Field DDV-O-OBRAZEC-SKLADIN
            insert += new string('0', 16); // 035 Field DDV-O-OBRAZEC-PODPISNIK-SEDEZ
            insert += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(document.AdvanceIncomeTax[0].E20, 14, 2); // 051 Field DDV-O-OBRAZ-PODZNESKI-KP-NESKL-E20
            writer.WriteLine(insert);

            insert = key;
            insert += "001"; // 003 Field ZAPID
            insert += "010"; // 006 Field DATAZAP
            insert += "020001003000000000"; // 019 Field DDV-O-OBRAZEC-SKLADIN
            insert += new string('0', 16); // 035 Field DDV-O-OBRAZEC-PODPISNIK-SEDEZ
            insert += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(document.AdvanceIncomeTax[0].E30, 14, 2); // 051 Field DDV-O-OBRAZ-PODZNESKI-KP-NESKL-E30
            writer.WriteLine(insert);

            insert = key;
            insert += "001"; // 003 Field ZAPID
            insert += "010"; // 006 Field DATAZAP
            insert += "020001004000000000"; // 019 Field DDV-O-OBRAZEC-SKLADIN
            insert += new string('0', 16); // 035 Field DDV-O-OBRAZEC-PODPISNIK-SEDEZ
            insert += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(document.AdvanceIncomeTax[0].E40, 14, 2); // 051 Field DDV-O-OBRAZ-PODZNESKI-KP-NESKL-E40
            writer.WriteLine(insert);

            // From here on, the four lines repeat the same pattern for the second advance-tax
            // entry, with "002" in the second group.
            insert = key;
            insert += "001"; // 003 Field ZAPID
            insert += "010"; // 006 Field DATAZAP
            insert += "020002001000000000"; // 019 Field DDV-O-OBRAZEC-SKLADIN
            insert += new string('0', 16); // 035 Field DDV-O-OBRAZEC-PODPISNIK-SEDEZ
            insert += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(document.AdvanceIncomeTax[1].E10, 14, 2); // 051 Field DDV-O-OBRAZ-PODZNESKI-KP-NESKL-E10
            writer.WriteLine(insert);

            insert = key;
            insert += "001"; // 003 Field ZAPID
            insert += "010"; // 006 Field DATAZAP
            insert += "020002002000000000"; // 019 Field DDV-O-OBRAZEC-SKLADIN
            insert += new string('0', 16); // 035 Field DDV-O-OBRAZEC-PODPISNIK-SEDEZ
            insert += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(document.AdvanceIncomeTax[1].E20, 14, 2); // 051 Field DDV-O-OBRAZ-PODZNESKI-KP-NESKL-E20
            writer.WriteLine(insert);

            insert = key;
            insert += "001"; // 003 Field ZAPID
            insert += "010"; // 006 Field DATAZAP
            insert += "020002003000000000"; // 019 Field DDV-O-OBRAZEC-SKLADIN
            insert += new string('0', 16); // 035 Field DDV-O-OBRAZEC-PODPISNIK-SEDEZ
            insert += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(document.AdvanceIncomeTax[1].E30, 14, 2); // 051 Field DDV-O-OBRAZ-PODZNESKI-KP-NESKL-E30
            writer.WriteLine(insert);

            insert = key;
            insert += "001"; // 003 Field ZAPID
            insert += "010"; // 006 Field DATAZAP
            insert += "020002004000000000"; // 019 Field DDV-O-OBRAZEC-SKLADIN
            insert += new string('0', 16); // 035 Field DDV-O-OBRAZEC-PODPISNIK-SEDEZ
            insert += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(document.AdvanceIncomeTax[1].E40, 14, 2); // 051 Field DDV-O-OBRAZ-PODZNESKI-KP-NESKL-E40
            writer.WriteLine(insert);

            // The remaining item codes are emitted only after the hand-built lines, so their
            // output follows the E10 to E40 rows of both advance-tax entries.
            WritePropertyCobolPodZneski(writer, key, "001010", "E790", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E800", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E810", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E820", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E830", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E840", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E850", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E860", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E870", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E880", 3, document);
            WritePropertyCobolPodZneski(writer, key, "001010", "E890", 3, document);
            #endregion
        }
    }
}
