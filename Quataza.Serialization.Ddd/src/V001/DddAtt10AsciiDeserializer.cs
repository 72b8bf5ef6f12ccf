/*
 * Builds the Att10 country list in two phases. DeserializeLine only buffers raw lines, and Merge
 * later turns the buffered pairs into country rows, deduction rows and totals, so Merge runs after
 * every line has been read. Each logical row is split over two physical lines that share a
 * six-character key at 14–19: the first three characters name the country and the last three the
 * row. The part number at 20–22 decides which dictionary holds the line. Row number 999 marks a
 * country total, and key 999999 marks the attachment total.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Common;
using System;
using System.Collections.Generic;

using Att10 = Quataza.Classes.Ddd.V001.Att10;

namespace Quataza.Serialization.Ddd.V001
{


    class DddAtt10AsciiDeserializer : AsciDeserializer
    {
        /// <summary>
        /// Both dictionaries live as long as the instance and are never cleared, so each return
        /// needs a new instance, and a second Merge call would add every deduction again.
        /// </summary>
        private Dictionary<string, string> _firstPart = new Dictionary<string, string>();
        private Dictionary<string, string> _secondPart = new Dictionary<string, string>();

        /// <summary>
        /// Dictionary.Add throws ArgumentException when the same key and part arrive twice. Kind
        /// 001 lines are skipped. Any other kind than 001 or 002, or a part number other than 001
        /// or 002, throws ApplicationException.
        /// </summary>
        public void DeserializeLine(string line, Root root)
        {
            string key = line.Substring(14, 6);
            string vrsta = line.Substring(20, 3);
            if (line.Substring(11, 3) == "002")
            {
                if (vrsta == "001")
                {
                    _firstPart.Add(key, line);
                }
                else if (vrsta == "002")
                {
                    _secondPart.Add(key, line);
                }
                else

                    throw new ApplicationException("Neustrezna vrstica!");
            }
            else if (line.Substring(11, 3) == "001")
            {
                return;
            }
            else

                throw new ApplicationException("Neustrezna vrstica!");
        }

        /// <summary>
        /// The loop runs over first-part keys only, so a second part without a matching first part
        /// is never read. The attachment total is read only if a first-part line with key 999999
        /// was buffered. A first part with no second part makes _secondPart[key] throw
        /// KeyNotFoundException.
        /// </summary>
        public void Merge(Root root)

        {
            foreach (string key in _firstPart.Keys)
            {
                if (key.Substring(3, 3) != "999")
                {
                    string vrstica = _firstPart[key];
                    string vrstica2 = _secondPart[key];
                    bool _add = false;
                    Att10.CountryRowData c = new Att10.CountryRowData();
                    Att10.DeducationRowData d = new Att10.DeducationRowData();

                    // _add ends true when the list is empty or no entry has the same code, so each
                    // country appears once and gathers all its income rows. For example, keys
                    // XYZ001 and XYZ002 share code XYZ: the first creates the entry and the second
                    // reuses it.
                    if (root.Envelope.Body.DDD_DDD.Att10.CountryList.Count != 0)
                    {
                        foreach (var c1 in root.Envelope.Body.DDD_DDD.Att10.CountryList)
                        {
                            if (c1.CountryCode == String(vrstica.Substring(14, 3)))
                            {
                                c = c1;
                                _add = false;
                                break;

                            }
                            else _add = true;
                        }

                    }
                    else _add = true;
                    c.CountryCode = String(vrstica.Substring(14, 3));
                    // The first part supplies only the 100-character income type at 23–122, and
                    // all amounts come from the second part. E20 and E40 are five-character fields
                    // passed to the base DecimalAbsolute helper with 2. The other amounts are
                    // 15-character fields parsed by decimal.Parse, and the last one ends at 153.
                    d.IncomeType = String(vrstica.Substring(23, 100));
                    d.E10 = decimal.Parse(vrstica2.Substring(23, 15));
                    d.E20 = DecimalAbsolute(vrstica2.Substring(38, 5), 2);
                    d.E30 = decimal.Parse(vrstica2.Substring(43, 15));
                    d.E40 = DecimalAbsolute(vrstica2.Substring(58, 5), 2);
                    d.E50 = decimal.Parse(vrstica2.Substring(63, 15));
                    d.E60 = decimal.Parse(vrstica2.Substring(78, 15));
                    d.E70 = decimal.Parse(vrstica2.Substring(93, 15));
                    d.E80 = decimal.Parse(vrstica2.Substring(108, 15));
                    d.E90 = decimal.Parse(vrstica2.Substring(123, 15));
                    d.E100 = decimal.Parse(vrstica2.Substring(138, 15));

                    // c is the same object whether it is new or reused, so the deduction added
                    // below still shows up in the list either way.
                    if (_add)
                    {
                        root.Envelope.Body.DDD_DDD.Att10.CountryList.Add(c);
                    }

                    c.DeducationList.Add(d);

                }
                else if (key.Substring(3, 3) == "999")
                {
                    // Country totals go to the entry with the same code when a detail row for that
                    // country was merged earlier in this loop. Otherwise c stays a fresh object
                    // that is added to CountryList.
                    if (key.Substring(0, 3) != "999")
                    {
                        string vrstica = _firstPart[key];
                        string vrstica2 = _secondPart[key];


                        Att10.CountryRowData c = new Att10.CountryRowData();
                        bool _found = false;

                        foreach (var c1 in root.Envelope.Body.DDD_DDD.Att10.CountryList)
                        {
                            if (c1.CountryCode == String(vrstica.Substring(14, 3)))
                            {
                                c = c1;
                                _found = true;
                                break;

                            }

                        }

                        if (!_found)
                        {
                            root.Envelope.Body.DDD_DDD.Att10.CountryList.Add(c);
                        }

                        // vrstica2 carries the same key at 14–19, so this writes the code c
                        // already has. Only E10Sum, E70Sum, E80Sum and E90Sum are read, from the
                        // same columns as E10, E70, E80 and E90 of a detail row.
                        c.CountryCode = String(vrstica2.Substring(14, 3));
                        c.E10Sum = decimal.Parse(vrstica2.Substring(23, 15));
                        c.E70Sum = decimal.Parse(vrstica2.Substring(93, 15));
                        c.E80Sum = decimal.Parse(vrstica2.Substring(108, 15));
                        c.E90Sum = decimal.Parse(vrstica2.Substring(123, 15));


                    }
                    else if (key.Substring(0, 3) == "999")
                    {
                        // The attachment total uses only the last two amount columns of the second
                        // part, at 123 and 138.
                        string vrstica2 = _secondPart[key];

                        root.Envelope.Body.DDD_DDD.Att10.E90Sum = decimal.Parse(vrstica2.Substring(123, 15));
                        root.Envelope.Body.DDD_DDD.Att10.E100Sum = decimal.Parse(vrstica2.Substring(138, 15));
                    }

                }
            }
        }
    }
}
