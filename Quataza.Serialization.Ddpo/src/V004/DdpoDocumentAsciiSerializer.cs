/*
 * Builds the fixed-width text form of a V004 DDPO document and writes it to the writer one record
 * per line. Every record begins with the same key prefix, built once from the taxpayer item, the
 * one-digit economic zone number and the period end date. After the prefix come a record type and
 * code, then fields padded to fixed widths by the base class helpers. The order of the WriteLine
 * calls is the record order: header 001, taxpayer 002, economic zone 003 when flagged, assessment
 * 004 or 005 depending on the assessment type, document 009, then the form amount rows.
 */
using System;
using Quataza.Serialization.Common;
using S = Quataza.Classes.Ddpo.V004;

namespace Quataza.Serialization.Ddpo.V004
{
    /// <summary>
    /// Derives from Common.AsciSerializer so it can use the inherited fixed-width formatting
    /// helpers and WritePropertyCobolPodZneski, which writes one amount row per property name.
    /// </summary>
    class DdpoDocumentAsciiSerializer : Common.AsciSerializer
    {
        /// <summary>
        /// Needs a root of type S.Root; the cast below throws InvalidCastException for any other
        /// IRoot, and a null root fails with NullReferenceException as soon as d is read. The
        /// method keeps no state between calls; everything goes through the local line and the
        /// writer.
        /// </summary>
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            // All later fields read from d.Envelope.Body.DOD_DDPO, d.Envelope.Header or
            // d.MetaData, so these objects must be populated before Serialize is called.
            var d = (S.Root)root;

            var edp = d.GetEdpTaxPayer().Item;
            // Shared key prefix, built once and reused as the first part of every record so that
            // all lines of one document carry the same key. The economic zone number is written
            // here with width 1 and again in record 002, so both places must hold the same value.
            string s = d.GetEdpTaxPayer().Item + AsciSerializer.FixedLengthInt(d.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + AsciSerializer.Date(d.Envelope.Body.DOD_DDPO.PeriodEnd);
            // The same string variable is reset to s at the start of each hand-built record and
            // written with WriteLine once the record is complete.
            string line = "";

            #region MSA
            // Header record: type 001 with code 001, followed by six three-digit pointer fields
            // that are always written as zeros.
            line = s;
            line += "001";                   //tip zapisa, mora bit 001 
            line += "001";                   //sifra zapisa, mora bit 001 
            line += "000";                   //kazalec prilog
            line += "000";                   //kazalec dolgov
            line += "000";                   //kazalec zb.prosilca
            line += "000";                   //kazalec aktov
            line += "000";                   //kazalec nepotrebnega
            line += "000";                   //kazalec TDD1
            // The period start goes here, while the period end already sits in the prefix, so the
            // line carries both ends of the period.
            line += AsciSerializer.Date(d.Envelope.Body.DOD_DDPO.PeriodStart);             //zacetek obdobja
            // The version text comes from FormsLoader.GetFormDescription for this document and is
            // fixed to 5 characters; a description without CobolVersion would fail here rather
            // than produce a blank field.
            line += AsciSerializer.FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(d).CobolVersion, 5);           //ident.PP in verzija
            line += AsciSerializer.Origin(d.MetaData.CreationOrgin); //poreklo
            // The next two characters are constants ("0", then a blank) and hold no document data.
            line += "0";        //seznam kod rubrik
            line += " ";        //seznam kod rubrik

            // A single Bool1 flag that is true only for the Return refund type. The same enum is
            // written again in record 002 as D, N or a blank.
            line += AsciSerializer.Bool1(d.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType == S.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return);
            // A 29-character blank filler keeps the following fields at their fixed offsets.
            line += AsciSerializer.FixedLengthString(" ", 29);           //Rezervirano za TDD
            // Takes the creator from the metadata and fixes it to 2 characters.
            line += AsciSerializer.FixedLengthString(d.MetaData.CreatedBy, 2);   //vnasalec
            // The record date is the day the serializer runs, not a stored value, so serializing
            // the same document on different days gives different header lines.
            line += AsciSerializer.Date(DateTime.Today);     //datum zapisa
            line += AsciSerializer.Date(d.MetaData.FirstReceivedOn);      //datum prejeta obvezna
            // Five eight-digit control totals follow, all written as zeros; the code computes no
            // sums for them.
            line += "00000000";              //kontrola: skupna MSA in DSA
            line += "00000000";              //kontrola: skupna MSP
            line += "00000000";              //kontrola: skupna MSD
            line += "00000000";              //kontrola: skupna PSD
            line += "00000000";              //kontrola: skupna obrazec 2002
            // The currency code is a fixed value and is not read from the document.
            line += "EUR";                   //valuta
            line += AsciSerializer.FixedLengthString(d.Envelope.Body.DOD_DDPO.TypeOfDocument, 10); //vrsta dokumenta
            line += AsciSerializer.Date(d.MetaData.ReceivedOn);        //datum prejeta originalna
            // The trailing blank filler pads the header to its fixed length; any field added above
            // must shrink this count so that the later offsets stay the same.
            line += AsciSerializer.FixedLengthString(" ", 131);          //rezervirano za nadaljnje delo

            // Each record is emitted as soon as it is complete, so the header is always the first
            // line written.
            writer.WriteLine(line);
            #endregion

            #region podatki zavezanca
            // Taxpayer record, code 002, written for every document. Its pointer fields are the
            // same six zero triples as in the header.
            line = s;                        //davcni ID
            line += "001";                   //tip zapisa
            line += "002";                   //sifra zapisa, mora bit 002
            line += "000";                   //kazalec prilog
            line += "000";                   //kazalec dolgov
            line += "000";                   //kazalec zb.prosilca
            line += "000";                   //kazalec aktov
            line += "000";                   //kazalec nepotrebnega
            line += "000";                   //kazalec TDD1
            // The registration number comes from the envelope header, while the number in the ERDF
            // field further down comes from TaxSubjectExt; these are two separate sources.
            line += AsciSerializer.FixedLengthString(d.Envelope.Header.taxpayer.maticnaStevilka, 7);   //registrska st.obvezna
            line += AsciSerializer.FixedLengthString(d.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode, 5);         //sifra obvezna
            line += AsciSerializer.FixedLengthString(d.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode, 5);  //sifra obvezna
            // Residency here is read from Header.taxpayer.resident; the later ERDF residency digit
            // reads TaxSubjectExt.Resident instead, so the two can differ.
            line += AsciSerializer.Bool1(d.Envelope.Header.taxpayer.resident);                    //obvezna
            // ForNotResident fills two positions in this record, here and again below, so changing
            // the property changes both.
            line += AsciSerializer.Bool1(d.Envelope.Body.DOD_DDPO.ForNotResident);    //obvezna
            line += AsciSerializer.Bool1(d.Envelope.Body.DOD_DDPO.IsTax9Article);     //obvezna
            // True for any Tax61Article value other than None; the specific kind is encoded later
            // in this record as a letter.
            line += AsciSerializer.Bool1(d.Envelope.Body.DOD_DDPO.Tax61Article != S.DOD_DDPO.Tax61ArticleEnum.None);     //obvezna
            // Four blanks of filler between the article flags and the economic zone fields.
            line += "    ";
            // This flag also decides whether record 003 is written below, so the flag in this
            // record agrees with the presence of that record.
            line += AsciSerializer.Bool1(d.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone);  //zavezanec uporabnik gosp.obmocja
            line += AsciSerializer.FixedLengthInt(d.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);    //0-zavezanec uportabnik gosp.obm.davek M/K-cas od - do
            // Only one of these two flags can be true because both compare the same enum; for any
            // other assessment type both are false. They match whether record 004 or 005 is
            // written further down.
            line += AsciSerializer.Bool1(d.Envelope.Body.DOD_DDPO.AssessmentOfTaxType == S.DOD_DDPO.AssessmentOfTaxTypeEnum.Group63To67);     //zavezanec kategorija I
            line += AsciSerializer.Bool1(d.Envelope.Body.DOD_DDPO.AssessmentOfTaxType == S.DOD_DDPO.AssessmentOfTaxTypeEnum.Group200);     //zavezanec kategorija P
            // The next five Bool1 values are bankruptcy flags written in the fixed order the
            // layout expects; their order, not their names, decides their positions.
            line += AsciSerializer.Bool1(d.Envelope.Body.DOD_DDPO.IsTax16Article);                //podjetje v stecaju po 16. clenu
            line += AsciSerializer.Bool1(d.Envelope.Body.DOD_DDPO.IsTax17Article);                //podjetje v stecaju po 17. clenu
            line += AsciSerializer.Bool1(d.Envelope.Body.DOD_DDPO.IsTax17Article6Item);           //podjetje v stecaju po 17. clenu s16 td(6)
            line += AsciSerializer.Bool1(d.Envelope.Body.DOD_DDPO.Loan16Article);                 //posojilnica v stecaju po 16. clenu
            line += AsciSerializer.Bool1(d.Envelope.Body.DOD_DDPO.Loan17Article);                 //posojilnica v stecaju po 17. clenu
            line += AsciSerializer.Bool1(d.Envelope.Body.DOD_DDPO.ForNotResident);               //ali je ustav.tuja os.
            line += AsciSerializer.Bool1(d.Envelope.Body.DOD_DDPO.StatementSendToDradetro);         //ali pošlje poročilo AJPESu

            // One character for the refund type: D for Return, N for Compensation, and a blank for
            // any other enum value.
            if (d.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType == S.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return) //na TR banke oz.poste/ESTDD
            {
                line += "D";
            }
            else if (d.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType == S.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Compensation)
            {
                line += "N";
            }
            else
            {
                line += " ";
            }

            // One letter for the Tax61Article kind: I, P, Z or T for the four named values, and a
            // blank for None or any other value. It goes with the earlier flag, which is false
            // only for None.
            if (d.Envelope.Body.DOD_DDPO.Tax61Article == S.DOD_DDPO.Tax61ArticleEnum.InvestmenetFund) //osebe z odpisom DDPO po cl.61 ZDDPO-2
            {
                line += "I";
            }
            else if (d.Envelope.Body.DOD_DDPO.Tax61Article == S.DOD_DDPO.Tax61ArticleEnum.PensionFund)
            {
                line += "P";
            }
            else if (d.Envelope.Body.DOD_DDPO.Tax61Article == S.DOD_DDPO.Tax61ArticleEnum.InsuranceBenefitsScheme)
            {
                line += "Z";
            }
            else if (d.Envelope.Body.DOD_DDPO.Tax61Article == S.DOD_DDPO.Tax61ArticleEnum.RiskCapital)
            {
                line += "T";
            }
            else
            {
                line += " ";
            }

            // A null number is written as seven zero digits rather than blanks; an empty string is
            // not null, so it goes through FixedLengthString instead.
            if (d.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber == null) //sif. za ERDF
            {
                line += "0000000";
            }
            else
            {
                line += AsciSerializer.FixedLengthString(d.Envelope.Body.DOD_DDPO.TaxSubjectExt.RegistrationNumber, 7);
            }

            // Written as the digit 1 or 0, not through Bool1, so the character used here does not
            // depend on that helper.
            if (d.Envelope.Body.DOD_DDPO.TaxSubjectExt.Resident) //sif. za ERDF
            {
                line += "1";
            }
            else
            {
                line += "0";
            }

            // Tonnage taxation as one character: D for TonnageZDDPO, T for TonnageZDT, and a blank
            // otherwise.
            if (d.Envelope.Body.DOD_DDPO.TonnageTax == S.DOD_DDPO.TonnageTaxEnum.TonnageZDDPO)   //tonazno obdavcevanje 
            {
                line += "D";
            }
            else if (d.Envelope.Body.DOD_DDPO.TonnageTax == S.DOD_DDPO.TonnageTaxEnum.TonnageZDT)
            {
                line += "T";
            }
            else
            {
                line += " ";
            }

            // Blank filler to the end of the record; the three optional single-character fields
            // above always write exactly one character each, so this count stays valid for every
            // branch.
            line += AsciSerializer.FixedLengthString(" ", 162);          //rezervirano za nadaljnje delo

            writer.WriteLine(line);
            #endregion

            #region gospodarsko obmocje

            // Economic zone record, code 003, written only when the taxpayer is flagged as a zone
            // user; otherwise no line at all is emitted for it.
            if (d.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone)
            {
                line = s;                        //davcni ID
                line += "001";                   //tip zapisa
                line += "003";                   //sifra zapisa, mora bit 003
                line += "000";                   //kazalec prilog
                line += "000";                   //kazalec dolgov
                line += "000";                   //kazalec zb.prosilca
                line += "000";                   //kazalec aktov
                line += "000";                   //kazalec nepotrebnega
                line += "000";                   //kazalec TDD1

                // The provision number is fixed to 30 characters, followed by the 8-character
                // provision date and the 2-character tax office, as the existing comments list.
                line += AsciSerializer.FixedLengthString(d.Envelope.Body.DOD_DDPO.EconomicZoneProvisionNumber, 30);  //stevilka dokumenta
                line += AsciSerializer.Date(d.Envelope.Body.DOD_DDPO.EconomicZoneProvisionDate);  //datum dokumenta 8
                line += AsciSerializer.FixedLengthString(d.Envelope.Body.DOD_DDPO.EconomicZoneTaxOffice, 2); //davj.urad 2
                // Two eight-digit fields that are always zero.
                line += "00000000";              //pripada kontroli 
                line += "00000000";              //pripada kontroli 
                line += AsciSerializer.FixedLengthString(" ", 152);      //rezervirano za ZDavP2 

                writer.WriteLine(line);
            }
            #endregion

            #region podatki o odloceni

            // Assessment record, code 004, written only for Group63To67. It reads AssessmentOfTax,
            // so that object must be set whenever this type is chosen.
            if (d.Envelope.Body.DOD_DDPO.AssessmentOfTaxType == S.DOD_DDPO.AssessmentOfTaxTypeEnum.Group63To67)                   //I
            {
                line = s;                        //davcni ID
                line += "001";                   //tip zapisa
                line += "004";                   //sifra zapisa, mora bit 004
                line += "000";                   //kazalec prilog
                line += "000";                   //kazalec dolgov
                line += "000";                   //kazalec zb.prosilca
                line += "000";                   //kazalec aktov
                line += "000";                   //kazalec nepotrebnega
                line += "000";                   //kazalec TDD1
                line += AsciSerializer.FixedLengthString(d.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionNumber, 30);   //st. sklepa 30
                line += AsciSerializer.Date(d.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionDate);   //datum sklepa 8
                line += AsciSerializer.FixedLengthString(d.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxOffice, 2);        //davcni urad 2
                line += AsciSerializer.FixedLengthString(d.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxNo, 8);    //davcna st. 8
                // The amount field is a constant run of zeros; no amount from the document is
                // written here.
                line += "00000000";              //znesek obratnih dej. 9+7
                line += AsciSerializer.FixedLengthString(" ", 152);      //rezervirano za ZDavP2 

                writer.WriteLine(line);
            }

            // Same layout as record 004 but with code 005, written only for Group200. Since both
            // blocks test one enum, a document yields at most one of the two records.
            if (d.Envelope.Body.DOD_DDPO.AssessmentOfTaxType == S.DOD_DDPO.AssessmentOfTaxTypeEnum.Group200)
            {
                line = s;                        //davcni ID
                line += "001";                   //tip zapisa
                line += "005";                   //sifra zapisa, mora bit 005
                line += "000";                   //kazalec prilog
                line += "000";                   //kazalec dolgov
                line += "000";                   //kazalec zb.prosilca
                line += "000";                   //kazalec aktov
                line += "000";                   //kazalec nepotrebnega
                line += "000";                   //kazalec TDD1
                line += AsciSerializer.FixedLengthString(d.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionNumber, 30);   //st. sklepa 30
                line += AsciSerializer.Date(d.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionDate);   //datum sklepa 8
                line += AsciSerializer.FixedLengthString(d.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxOffice, 2);        //davcni urad 2
                line += AsciSerializer.FixedLengthString(d.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxNo, 8);    //davcna st. 8
                line += "00000000";              //znesek obratnih dej. 9+7
                line += AsciSerializer.FixedLengthString(" ", 152);      //rezervirano za ZDavP2 

                writer.WriteLine(line);
            }

            #endregion

            #region podatki o dokumentu

            // Document record, code 009, written for every document after the optional records.
            line = s;                        //davcni ID
            line += "001";                   //tip zapisa
            line += "009";                   //sifra zapisa, mora bit 009
            line += "000";                   //kazalec prilog
            line += "000";                   //kazalec dolgov
            line += "000";                   //kazalec zb.prosilca
            line += "000";                   //kazalec aktov
            line += "000";                   //kazalec nepotrebnega
            line += "000";                   //kazalec TDD1

            // A null DocID becomes 30 blanks; a non-null value is fixed to 30 characters, so in
            // both branches the field has the same width.
            if (d.MetaData.DocID == null)// DocId 30 
            {
                line += AsciSerializer.FixedLengthString(" ", 30);
            }
            else
            {
                line += AsciSerializer.FixedLengthString(d.MetaData.DocID, 30);
            }

            // RowGuid is handled the same way at width 100: blanks when null, otherwise the value
            // fixed to 100 characters.
            if (d.MetaData.RowGuid == null) // 100  elektronsko vlaganje
            {
                line += AsciSerializer.FixedLengthString(" ", 100);
            }
            else
            {
                line += AsciSerializer.FixedLengthString(d.MetaData.RowGuid, 100);
            }

            // Trailing filler; the 30 and 100 character fields above plus this count set the
            // record length.
            line += AsciSerializer.FixedLengthString(" ", 78);          //rezervirano za nadaljnje delo

            writer.WriteLine(line);
            #endregion

            #region podatki obrazca

            // Form amount rows: each call writes one line for the named DOD_DDPO property, using
            // the prefix and the type and code 001010 that the hand-built rows below also use.
            // This block passes 3 as the fourth argument; the rows after E950 pass 2. The call
            // order is the line order.
            WritePropertyCobolPodZneski(writer, s, "001010", "E10", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E20", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E30", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E40", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E50", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E60", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E70", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E75", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E80", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E83", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E86", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E90", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E95", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E105", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E110", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E115", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E117", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E120", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E130", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E140", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E150", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E155", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E157", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E158", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E170", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E180", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E190", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E200", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E210", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E220", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E230", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E233", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E236", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E260", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E263", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E266", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E273", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E280", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E300", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E310", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E330", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E340", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E350", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E370", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E380", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E390", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E400", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E410", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E430", 3, d.Envelope.Body.DOD_DDPO);
            // The order is not strictly numeric here (E430 comes before E420), and the same holds
            // for E570/E515, E630/E620, E760/E743, E850/E843 and E880/E860; reordering the calls
            // changes the output.
            WritePropertyCobolPodZneski(writer, s, "001010", "E420", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E423", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E440", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E450", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E460", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E480", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E490", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E510", 3, d.Envelope.Body.DOD_DDPO);
            // E570 is written between E510 and E515, so this row comes out ahead of E515 through
            // E569.
            WritePropertyCobolPodZneski(writer, s, "001010", "E570", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E515", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E520", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E530", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E535", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E540", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E545", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E550", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E555", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E567", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E569", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E571", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E573", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E578", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E579", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E580", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E590", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E600", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E605", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E615", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E625", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E630", 3, d.Envelope.Body.DOD_DDPO);
            // E620 follows E630 here, keeping the call order rather than the number order.
            WritePropertyCobolPodZneski(writer, s, "001010", "E620", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E640", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E645", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E646", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E647", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E648", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E650", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E660", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E670", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E680", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E690", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E700", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E710", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E720", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E730", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E732", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E740", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E750", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E760", 3, d.Envelope.Body.DOD_DDPO);
            // E743 through E766 are written after E760, so inserting a new row in this range must
            // follow the call sequence, not the numbers.
            WritePropertyCobolPodZneski(writer, s, "001010", "E743", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E746", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E753", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E756", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E763", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E766", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E780", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E790", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E800", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E810", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E815", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E820", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E830", 3, d.Envelope.Body.DOD_DDPO);
            // E850 comes before E843, E846 and E853, and E860 is written only after E880.
            WritePropertyCobolPodZneski(writer, s, "001010", "E850", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E843", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E846", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E853", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E870", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E880", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E860", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E890", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E900", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E903", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E910", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E920", 3, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E940", 3, d.Envelope.Body.DOD_DDPO);
            // E950 is the last row written with argument 3; its percentage companion is written by
            // hand right after it, so the two stay next to each other in the output.
            WritePropertyCobolPodZneski(writer, s, "001010", "E950", 3, d.Envelope.Body.DOD_DDPO);

            #region E950Per 

            // Percentage row for E950, built by hand with the same 001 and 010 start as the helper
            // rows, followed by the fixed triples 017 and 001, four zero pointer triples and two
            // zero date fields.
            line = s;
            line += "001";// tip besedilnega zapisa obvezna 
            line += "010";// sifra zapisa OBVEZNO rezervirano za ZDavP: 0100000, KDP: 0110000900
            line += "017";//obvezno
            line += "001";//obvezno
            line += "000";//kazalec priloge
            line += "000";//kazalec dolgov
            line += "000";
            line += "000";
            line += "00000000";//datum vpisa
            line += "00000000";//datum izpisa
            // The percentage goes through DecimalNoSign with arguments 2 and 16, so no sign
            // character is written.
            line += AsciSerializer.DecimalNoSign(d.Envelope.Body.DOD_DDPO.E950Per, 2, 16);
            // This row is padded with '0' characters, not blanks as in the records above, to fill
            // the remaining 176 positions.
            line += new string('0', 176);
            writer.WriteLine(line);
            #endregion

            // The rows from E960 on pass 2 as the fourth argument instead of 3.
            WritePropertyCobolPodZneski(writer, s, "001010", "E960", 2, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E970", 2, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E980", 2, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E990", 2, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E1000", 2, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E1010", 2, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E1020", 2, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E1030", 2, d.Envelope.Body.DOD_DDPO);
            // E1040 is followed directly by its hand-built percentage row, in the same way as
            // E950.
            WritePropertyCobolPodZneski(writer, s, "001010", "E1040", 2, d.Envelope.Body.DOD_DDPO);

            #region E1040Per 

            // Percentage row for E1040, with the same layout as the E950 row except that the first
            // fixed triple is 026 instead of 017.
            line = s;
            line += "001";// tip besedilnega zapisa obvezna 
            line += "010";// sifra zapisa OBVEZNO rezervirano za ZDavP: 0100000, KDP: 0110000900
            line += "026";//obvezno
            line += "001";//obvezno
            line += "000";//kazalec priloge
            line += "000";//kazalec dolgov
            line += "000";
            line += "000";
            line += "00000000";//datum vpisa
            line += "00000000";//datum izpisa

            // Formatted exactly like E950Per: DecimalNoSign with 2 and 16, followed by 176 '0'
            // characters of padding.
            line += AsciSerializer.DecimalNoSign(d.Envelope.Body.DOD_DDPO.E1040Per, 2, 16);
            line += new string('0', 176);
            writer.WriteLine(line);
            #endregion

            // E1050 and E1060 are the last lines written; the method then returns without writing
            // a closing record.
            WritePropertyCobolPodZneski(writer, s, "001010", "E1050", 2, d.Envelope.Body.DOD_DDPO);
            WritePropertyCobolPodZneski(writer, s, "001010", "E1060", 2, d.Envelope.Body.DOD_DDPO);

            #endregion
        }
    }
}
