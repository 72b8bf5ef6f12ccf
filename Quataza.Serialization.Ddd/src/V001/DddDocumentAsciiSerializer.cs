/*
 * Builds the regular, non-cancellation part of the return as a series of fixed-width text lines.
 * Each line is assembled by string concatenation and passed to the writer with WriteLine. Every
 * line opens with the same prefix: the edp value, section "001", a three-character record number
 * and three "000" groups. The fixed records come first: header 001, basic data 002, optional
 * benefit records 003 and 004, and receipt record 009. The declared amounts follow through
 * WriteProperty, with the advance-tax table rows written by hand in the middle of that run. The
 * caller adds further records after these, so the order here is the order in the output.
 */
using System;
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddd.V001;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;


namespace Quataza.Serialization.Ddd.V001
{
    /// <summary>
    /// Uses the formatting helpers it inherits (FixedLengthString, Date, Amount, Bool, Enum,
    /// Origin, WriteProperty). The number passed to FixedLengthString is the field width, and a
    /// changed width moves every later field on that line.
    /// </summary>
    internal class DddDocumentAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Writes all records in one pass. root must be the DDD Root type, because the cast below
        /// throws InvalidCastException for any other IRoot. A null root passes the cast and then
        /// fails at GetEdpTaxPayer.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root typedRoot = (Root)root;
            // edp is read once and reused as the first field of every line this method writes,
            // so all records of one return carry the same prefix.
            string edp = typedRoot.GetEdpTaxPayer().Item;

            // outputLine is reused for each record, and every record starts by assigning edp to
            // it, which discards the previous line's text.
            String outputLine;

            // Header record 001 holds the period, the taxpayer name and the filing metadata.
            // PeriodEnd is read through .Value, so a return without a period end throws
            // InvalidOperationException before any line is written.
            outputLine = edp;
            outputLine = outputLine + "001"; //stevilkaoddelka
            // "001" is already three characters, matching the width of 3 given to
            // FixedLengthString.
            outputLine = outputLine + FixedLengthString("001", 3);
            // IDRazlicice and the two "000" groups after it are constant, nine zeros in total, and
            // every record of this class repeats them.
            outputLine = outputLine + "000"; // IDRazlicice
            outputLine = outputLine + "000";
            outputLine = outputLine + "000";
            // CobolVerzija
            outputLine = outputLine + FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);
            // B1StLeta
            outputLine = outputLine + FixedLengthString(typedRoot.Envelope.Body.DDD_DDD.PeriodEnd.Value.Year.ToString(), 4);
            // B1DatumOd
            outputLine = outputLine + Date(typedRoot.Envelope.Body.DDD_DDD.PeriodStart);
            // B1DatumDo
            outputLine = outputLine + Date(typedRoot.Envelope.Body.DDD_DDD.PeriodEnd);
            // B1Napotitelja
            outputLine = outputLine + FixedLengthString(typedRoot.Envelope.Header.taxpayer.name, 112);
            // Two positions for the data kind are filled from string.Empty rather than from the
            // data.
            outputLine = outputLine + FixedLengthString(string.Empty, 2); // OznakaVrstePodatka
            outputLine = outputLine + Origin(typedRoot.MetaData.CreationOrgin); // OznakaIzpolnitve
            outputLine = outputLine + FixedLengthString(string.Empty, 1); // OznakaIzpostavitve
            // The exposure date comes from MetaData.FirstReceivedOn, whereas the cancellation
            // header uses the current day.
            outputLine = outputLine + Date(typedRoot.MetaData.FirstReceivedOn); // DatumIzpostavitve
            // An S (storno) processing type gives "S" and any other type gives a single space, so the
            // field is always one character.
            outputLine = outputLine + ((typedRoot.MetaData.ProcessingType == ProcessingTypeEnum.S) ? "S" : " "); // PrvoTrenutnoRedno

            writer.WriteLine(outputLine);

            // osnovne
            outputLine = edp;
            // Record 002 carries the taxpayer identification, residence, activity code, accounting
            // type and social-security flags.
            outputLine = outputLine + "001"; //stevilkaoddelka
            outputLine = outputLine + FixedLengthString("002", 3);
            outputLine = outputLine + "000"; // IDRazlicice
            outputLine = outputLine + "000";
            outputLine = outputLine + "000";
            // DavcnaStevilka
            if (typedRoot.Envelope.Header.taxpayer.maticnaStevilka == null)
            {
                // A missing maticnaStevilka is written as seven zeros, the same width as the
                // FixedLengthString branch, so the columns after it stay aligned.
                outputLine = outputLine + "0000000";
            }
            else
            {
                outputLine = outputLine + FixedLengthString(typedRoot.Envelope.Header.taxpayer.maticnaStevilka, 7);
            }

            // Only 23 positions are given to the name here, against 112 in the header record.
            outputLine = outputLine + FixedLengthString(typedRoot.Envelope.Header.taxpayer.name, 23); // ImeZavezanca
            // B2Rezident
            outputLine = outputLine + Bool(typedRoot.Envelope.Header.taxpayer.resident);
            // SifraDrzaveSedezaStalne
            if (typedRoot.Envelope.Header.taxpayer.countryID == null)
            {
                // A null countryID falls back to the literal "705", which is three characters like
                // the non-null branch.
                outputLine = outputLine + "705";
            }
            else
            {
                outputLine = outputLine + FixedLengthString(typedRoot.Envelope.Header.taxpayer.countryID, 3);
            }

            // The activity code is read through TaxSubjectExt, so that object must be present on
            // DDD_DDD.
            outputLine = outputLine + FixedLengthString(typedRoot.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode, 5); // NACE
            // AccountingType is boxed to object for Enum and written with width 1.
            outputLine = outputLine + Enum(typedRoot.Envelope.Body.DDD_DDD.AccountingType, 1); // SkupinaVodenja
            // B2DohodekDoh1
            outputLine = outputLine + Bool(typedRoot.Envelope.Body.DDD_DDD.SocialSecurityType1);
            // B2DohodekDoh2
            outputLine = outputLine + Bool(typedRoot.Envelope.Body.DDD_DDD.SocialSecurityType2);
            // B2DohodekDoh3a
            outputLine = outputLine + Bool(typedRoot.Envelope.Body.DDD_DDD.SocialSecurityType3);
            // B2DohodekDoh3b
            outputLine = outputLine + Bool(typedRoot.Envelope.Body.DDD_DDD.SocialSecurityType4);
            // Amounts are written only for social-security types 1 and 3, after the four flags.
            // Types 2 and 4 have no amount field on this record.
            outputLine = outputLine + Amount(typedRoot.Envelope.Body.DDD_DDD.SocialSecurityType1Amount);
            outputLine = outputLine + Amount(typedRoot.Envelope.Body.DDD_DDD.SocialSecurityType3Amount);
            outputLine = outputLine + FixedLengthString(typedRoot.Envelope.Body.DDD_DDD.SocialSecurityType3Country, 3);
            // These three benefit flags close record 002. Flags 1 and 2 also decide below whether
            // records 003 and 004 are written.
            outputLine = outputLine + Bool(typedRoot.Envelope.Body.DDD_DDD.BenefitZDoh1Type1);
            outputLine = outputLine + Bool(typedRoot.Envelope.Body.DDD_DDD.BenefitZDoh1Type2);
            outputLine = outputLine + Bool(typedRoot.Envelope.Body.DDD_DDD.BenefitZDoh1Type3);

            writer.WriteLine(outputLine);

            // Record 003 is written only when BenefitZDoh1Type1 is true, so the number of lines
            // depends on these flags. The closing count record written later follows this through
            // the writer's count.
            if (typedRoot.Envelope.Body.DDD_DDD.BenefitZDoh1Type1)
            {
                // The occupation and evidence fields take 75 positions each, 150 after the fixed
                // prefix.
                outputLine = edp;
                outputLine = outputLine + "001"; //stevilkaoddelka
                outputLine = outputLine + FixedLengthString("003", 3);
                outputLine = outputLine + "000"; // IDRazlicice
                outputLine = outputLine + "000";
                outputLine = outputLine + "000";
                // ZahtevanaOlajsavaOpravilo
                outputLine = outputLine + FixedLengthString(typedRoot.Envelope.Body.DDD_DDD.BenefitZDoh1Type1Occupation, 75);
                // OznakaDokazila
                outputLine = outputLine + FixedLengthString(typedRoot.Envelope.Body.DDD_DDD.BenefitZDoh1Type1Evidence, 75);

                writer.WriteLine(outputLine);
            }

            // Record 004 mirrors record 003 for BenefitZDoh1Type2, with the same two 75-position
            // fields.
            if (typedRoot.Envelope.Body.DDD_DDD.BenefitZDoh1Type2)
            {
                outputLine = edp;
                outputLine = outputLine + "001"; //stevilkaoddelka
                outputLine = outputLine + FixedLengthString("004", 3);
                outputLine = outputLine + "000"; // IDRazlicice
                outputLine = outputLine + "000";
                outputLine = outputLine + "000";
                // ZahtevanaOlajsavaOpravilo
                outputLine = outputLine + FixedLengthString(typedRoot.Envelope.Body.DDD_DDD.BenefitZDoh1Type2Occupation, 75);
                // OznakaDokazila
                outputLine = outputLine + FixedLengthString(typedRoot.Envelope.Body.DDD_DDD.BenefitZDoh1Type2Evidence, 75);

                writer.WriteLine(outputLine);
            }

            // Record 009 holds the receipt number and the row GUID.
            outputLine = edp;
            outputLine = outputLine + "001"; //stevilkaoddelka
            outputLine = outputLine + FixedLengthString("009", 3);
            outputLine = outputLine + "000"; // IDRazlicice
            outputLine = outputLine + "000";
            outputLine = outputLine + "000";
            // PrejemnaStevilka
            if (typedRoot.MetaData.DocID == null)
            {
                // A null DocID is replaced by a single space given width 30, the same width as the
                // non-null branch, so the next field starts in the same column either way.
                outputLine = outputLine + FixedLengthString(" ", 30);
            }
            else
            {
                outputLine = outputLine + FixedLengthString(typedRoot.MetaData.DocID, 30);
            }

            // B9GUID
            if (typedRoot.MetaData.RowGuid == null)
            {
                // RowGuid follows the same pattern with width 100.
                outputLine = outputLine + FixedLengthString(" ", 100);
            }
            else
            {
                outputLine = outputLine + FixedLengthString(typedRoot.MetaData.RowGuid, 100);
            }

            // The widths passed on this record add up to 30 + 100 + 78 = 208 positions after the
            // prefix.
            outputLine = outputLine + FixedLengthString(" ", 78); // Prazno

            writer.WriteLine(outputLine);

            // Each call passes the edp prefix, "001010" (section 001 and record 010, the same
            // prefix the hand-written table rows use below), a property name of DDD_DDD as a
            // string and the number 3. Names run in ascending order from E10 to E780. DDD_DDD is
            // passed as object, so the helper receives it without its static type.
            WriteProperty(writer, edp, "001010", "E10", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E20", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E30", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E40", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E50", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E60", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E70", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E80", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E90", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E100", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E110", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E120", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E130", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E140", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E150", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E160", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E170", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E180", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E190", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E200", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E210", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E220", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E230", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E240", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E250", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E260", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E270", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E280", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E290", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E300", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E310", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E320", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E330", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E340", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E350", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E360", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E370", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E380", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E390", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E400", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E410", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E420", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E430", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E440", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E450", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E460", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E470", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E480", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E490", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E500", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E510", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E520", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E530", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E540", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E550", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E560", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E570", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E580", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E590", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E600", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E610", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E620", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E630", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E640", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E650", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E660", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E670", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E680", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E690", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E700", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E710", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E720", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E730", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E740", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E750", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E760", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E770", 3, typedRoot.Envelope.Body.DDD_DDD);
            // E780 ends the first run. The advance-tax table rows are written between E780 and
            // E790, and moving them changes where they appear in the output.
            WriteProperty(writer, edp, "001010", "E780", 3, typedRoot.Envelope.Body.DDD_DDD);

            // DDD_DodatneVrsticeDohodkovODavkihPoznOpraviVtabeliNaP2
            outputLine = edp;
            // Table rows bypass WriteProperty. They carry the same "001" and "010" prefix,
            // followed by a nine-digit position made of table 017, a three-digit row and a
            // three-digit column.
            outputLine = outputLine + "001"; // stevilkaoddelka
            outputLine = outputLine + "010"; // stevilkavrzice
            // For example, "017002003" is table 017, row 002, column 003, which is filled from
            // AdvanceIncomeTax[1].E30. Row n comes from index n-1, and columns 1 to 4 come from
            // E10, E20, E30 and E40.
            outputLine = outputLine + "017001001"; // stevilka tabele, vrstice, stolpca - A, 1,1

            // AdvanceIncomeTax is indexed at 0 and 1 with no length check, so it must hold at
            // least two entries or this throws. Entries beyond index 1 are not written.
            outputLine = outputLine + Amount(typedRoot.Envelope.Body.DDD_DDD.AdvanceIncomeTax[0].E10); // Znesek
            writer.WriteLine(outputLine);

            // DDD_DodatneVrsticeDohodkovODavkihPoznOpraviVtabeliNaP2
            outputLine = edp;
            outputLine = outputLine + "001"; // stevilkaoddelka
            outputLine = outputLine + "010"; // stevilkavrzice
            outputLine = outputLine + "017001002"; // stevilka tabele, vrstice, stolpca - A, 1,2

            outputLine = outputLine + Amount(typedRoot.Envelope.Body.DDD_DDD.AdvanceIncomeTax[0].E20); // Znesek
            writer.WriteLine(outputLine);

            // DDD_DodatneVrsticeDohodkovODavkihPoznOpraviVtabeliNaP2
            outputLine = edp;
            outputLine = outputLine + "001"; // stevilkaoddelka
            outputLine = outputLine + "010"; // stevilkavrzice
            outputLine = outputLine + "017001003"; // stevilka tabele, vrstice, stolpca - A, 1,3

            outputLine = outputLine + Amount(typedRoot.Envelope.Body.DDD_DDD.AdvanceIncomeTax[0].E30); // Znesek
            writer.WriteLine(outputLine);

            // DDD_DodatneVrsticeDohodkovODavkihPoznOpraviVtabeliNaP2
            outputLine = edp;
            outputLine = outputLine + "001"; // stevilkaoddelka
            outputLine = outputLine + "010"; // stevilkavrzice
            outputLine = outputLine + "017001004"; // stevilka tabele, vrstice, stolpca - A, 1,4

            outputLine = outputLine + Amount(typedRoot.Envelope.Body.DDD_DDD.AdvanceIncomeTax[0].E40); // Znesek
            writer.WriteLine(outputLine);

            // DDD_DodatneVrsticeDohodkovODavkihPoznOpraviVtabeliNaP2
            outputLine = edp;
            // The second table row reads AdvanceIncomeTax[1] with the same column-to-property
            // mapping as the first.
            outputLine = outputLine + "001"; // stevilkaoddelka
            outputLine = outputLine + "010"; // stevilkavrzice
            outputLine = outputLine + "017002001"; // stevilka tabele, vrstice, stolpca - A, 2,1

            outputLine = outputLine + Amount(typedRoot.Envelope.Body.DDD_DDD.AdvanceIncomeTax[1].E10); // Znesek
            writer.WriteLine(outputLine);

            // DDD_DodatneVrsticeDohodkovODavkihPoznOpraviVtabeliNaP2
            outputLine = edp;
            outputLine = outputLine + "001"; // stevilkaoddelka
            outputLine = outputLine + "010"; // stevilkavrzice
            outputLine = outputLine + "017002002"; // stevilka tabele, vrstice, stolpca - A, 2,2

            outputLine = outputLine + Amount(typedRoot.Envelope.Body.DDD_DDD.AdvanceIncomeTax[1].E20); // Znesek
            writer.WriteLine(outputLine);

            // DDD_DodatneVrsticeDohodkovODavkihPoznOpraviVtabeliNaP2
            outputLine = edp;
            outputLine = outputLine + "001"; // stevilkaoddelka
            outputLine = outputLine + "010"; // stevilkavrzice
            outputLine = outputLine + "017002003"; // stevilka tabele, vrstice, stolpca - A, 2,3

            outputLine = outputLine + Amount(typedRoot.Envelope.Body.DDD_DDD.AdvanceIncomeTax[1].E30); // Znesek
            writer.WriteLine(outputLine);

            // DDD_DodatneVrsticeDohodkovODavkihPoznOpraviVtabeliNaP2
            outputLine = edp;
            outputLine = outputLine + "001"; // stevilkaoddelka
            outputLine = outputLine + "010"; // stevilkavrzice
            outputLine = outputLine + "017002004"; // stevilka tabele, vrstice, stolpca - A, 2,4

            outputLine = outputLine + Amount(typedRoot.Envelope.Body.DDD_DDD.AdvanceIncomeTax[1].E40); // Znesek
            writer.WriteLine(outputLine);

            // The amount run resumes at E790 and ends at E890, after the table rows.
            WriteProperty(writer, edp, "001010", "E790", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E800", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E810", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E820", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E830", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E840", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E850", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E860", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E870", 3, typedRoot.Envelope.Body.DDD_DDD);
            WriteProperty(writer, edp, "001010", "E880", 3, typedRoot.Envelope.Body.DDD_DDD);
            // E890 is the last line this method writes. The caller then appends attachments,
            // errors and the closing records.
            WriteProperty(writer, edp, "001010", "E890", 3, typedRoot.Envelope.Body.DDD_DDD);
        }
    }
}
