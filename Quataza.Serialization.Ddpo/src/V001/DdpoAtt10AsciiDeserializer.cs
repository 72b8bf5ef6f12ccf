/*
 * Collects attachment 10 data lines into two dictionaries by line type 001 or 002, keyed by a
 * six-character serial, and on Merge joins each pair into country and deduction rows of Att10. A
 * key whose last three characters are 999 is a total row: a per-country total sets sums on the
 * country entry, and the key 999999 sets the attachment-wide E90 and E100 sums. All
 * DeserializeLine calls must come before Merge, and an instance serves one stream only because its
 * dictionaries are never cleared.
 */
using System;
using System.Collections.Generic;
using Quataza.Classes.Ddpo.V001;

namespace Quataza.Serialization.Ddpo.V001
{
    internal class DdpoAtt10AsciiDeserializer : Quataza.Common.AsciDeserializer
    {
        /// <summary>
        /// Type 001 lines keyed by offsets 14–19, with the country code in the first three
        /// characters and the row number in the last three; the same key in _secondPart holds the
        /// type 002 line. Dictionary.Add throws ArgumentException on a duplicate key.
        /// </summary>
        private Dictionary<String, String> _firstPart = new Dictionary<string, string>();
        private Dictionary<String, String> _secondPart = new Dictionary<string, string>();

        private Boolean bNewRowData;

        public DdpoAtt10AsciiDeserializer()
        {
        }

        public void DeserializeLine(String line, Root root)
        {
            String sSerNo;
            String sType;

            // For example, a line with "123004001" at offsets 14–22 goes into _firstPart under the
            // key "123004".
            sSerNo = line.Substring(14, 6);
            sType = line.Substring(20, 3);

            // Offsets 11–13 decide the handling: 002 is a data line, 001 is skipped, and any other
            // value throws.
            if (line.Substring(11, 3) == "002")
            {
                if (sType == "001") 
                { 
                    _firstPart.Add(sSerNo, line);
                }
                else if (sType == "002")
                {
                    _secondPart.Add(sSerNo, line);
                }
                else
                {
                    throw new System.ApplicationException("Neustrezna vrstica!"); 
                }
            }
            else if (line.Substring(11, 3) == "001")
            {
                //do nothing
            }
            else
            {
                throw new System.ApplicationException("Neustrezna vrstica!"); 
            }

        }


        public void Merge(Root root)
        {
            // Every key in _firstPart needs a matching key in _secondPart, or the indexer throws
            // KeyNotFoundException. A second part with no first part is never read.
            foreach (String s in _firstPart.Keys)
            {
                // A row number other than 999 marks a detail row, which becomes one deduction
                // under its country.
                if (s.Substring(3, 3) != "999")
                {
                    String firstRow = _firstPart[s];
                    String secondRow = _secondPart[s];
                    String line = firstRow + secondRow;

                    Boolean addCountry = false;
                    Quataza.Classes.Ddpo.V001.Att10.CountryRowData countryRow = new Quataza.Classes.Ddpo.V001.Att10.CountryRowData();
                    Quataza.Classes.Ddpo.V001.Att10.DeducationRowData deducationRow = new Quataza.Classes.Ddpo.V001.Att10.DeducationRowData();

                    // addCountry ends true only when no entry has the code: each mismatch sets it
                    // true, and a match sets it false and breaks. An empty list skips the search.
                    if (root.Envelope.Body.DOD_DDPO.Att10.CountryList.Count > 0)
                    {
                        // Preveriti ali se je že pojavila koda države!
                        foreach (Quataza.Classes.Ddpo.V001.Att10.CountryRowData cx in root.Envelope.Body.DOD_DDPO.Att10.CountryList)
                        {
                            if (cx.CountryCode == String(firstRow.Substring(14, 3)))
                            {
                                countryRow = cx;
                                addCountry = false;
                                break;
                            }
                            else
                                addCountry = true;
                        }
                    }
                    else addCountry = true;


                    // For an existing entry this writes back the same code it was matched on.
                    countryRow.CountryCode = String(firstRow.Substring(14, 3));

                    // IncomeType is the 100 characters from offset 23 of the first row. The second
                    // row holds 15-character amounts from offset 23 to 152, with the two
                    // 5-character fields E20 and E40, at 38 and 58, read by DecimalAbsolute with
                    // 2.
                    deducationRow.IncomeType = String(firstRow.Substring(23, 100));
                    deducationRow.E10 = Amount(secondRow.Substring(23, 15));
                    deducationRow.E20 = DecimalAbsolute(secondRow.Substring(38, 5), 2);
                    deducationRow.E30 = Amount(secondRow.Substring(43, 15));
                    deducationRow.E40 = DecimalAbsolute(secondRow.Substring(58, 5), 2);
                    deducationRow.E50 = Amount(secondRow.Substring(63, 15));
                    deducationRow.E60 = Amount(secondRow.Substring(78, 15));
                    deducationRow.E70 = Amount(secondRow.Substring(93, 15));
                    deducationRow.E80 = Amount(secondRow.Substring(108, 15));
                    deducationRow.E90 = Amount(secondRow.Substring(123, 15));
                    deducationRow.E100 = Amount(secondRow.Substring(138, 15));

                    // A country is added to CountryList only once, when first seen, and later rows
                    // of the same country find it in the search above.
                    if (addCountry)
                    {
                        root.Envelope.Body.DOD_DDPO.Att10.CountryList.Add(countryRow);
                    }

                    countryRow.DeducationList.Add(deducationRow);
                }
                else
                {
                    // Ali je ta vrstica vsota obrazcev 10x
                    // Ali je ta vrstica vsota po zadnjem obrazcu?
                    if (s.Substring(3, 3) == "999") // Vsota obrazca A10x
                    {
                        // A per-country total row, such as key "123999".
                        if (s.Substring(0, 3) != "999") // Smo v vrstici z vsoto za posamezno državo
                        {
                            String firstRow = _firstPart[s];
                            String secondRow = _secondPart[s];
                            String line = firstRow + secondRow;

                            Quataza.Classes.Ddpo.V001.Att10.CountryRowData countryRow = new Quataza.Classes.Ddpo.V001.Att10.CountryRowData();
                            foreach (Quataza.Classes.Ddpo.V001.Att10.CountryRowData cx in root.Envelope.Body.DOD_DDPO.Att10.CountryList)
                            {
                                // The search uses the first row's code and the assignment below
                                // uses the second row's, but both come from offsets 14–16, which
                                // are part of the shared key, so they are equal.
                                if (cx.CountryCode == String(firstRow.Substring(14, 3)))
                                {
                                    countryRow = cx;
                                    break;
                                }
                            }
                            countryRow.CountryCode = String(secondRow.Substring(14, 3));
                            // These sums use Decimal.Parse directly, so a blank or non-numeric
                            // field throws FormatException. Only E10, E70, E80 and E90 are taken.
                            countryRow.E10Sum = System.Decimal.Parse(secondRow.Substring(23, 15));
                            countryRow.E70Sum = System.Decimal.Parse(secondRow.Substring(93, 15));
                            countryRow.E80Sum = System.Decimal.Parse(secondRow.Substring(108, 15));
                            countryRow.E90Sum = System.Decimal.Parse(secondRow.Substring(123, 15));
                        }
                        else if (s.Substring(0, 3) == "999") // Smo v vrstici za celotno vsoto strani
                        {
                            // For the key "999999" only E90 and E100 of the second row are read,
                            // and firstRow is not used.
                            String firstRow = _firstPart[s];
                            String secondRow = _secondPart[s];

                            root.Envelope.Body.DOD_DDPO.Att10.E90Sum = System.Decimal.Parse(secondRow.Substring(123, 15));
                            root.Envelope.Body.DOD_DDPO.Att10.E100Sum = System.Decimal.Parse(secondRow.Substring(138, 15));
                        }
                    }
                }
            }
        }
    }
}
