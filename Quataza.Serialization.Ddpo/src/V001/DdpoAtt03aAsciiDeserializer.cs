/*
 * Fills the amount fields of two tables inside a Root object, one fixed-width text line at a time.
 * Each call reads a 9-character key from the line. For a recognized key, it passes the line's
 * 15-character value field to the inherited Amount helper and stores the result in the matching
 * TableA or TableB property. The method keeps no fields of its own, and all results go into the
 * root passed in, so a repeated key overwrites the earlier value. An unrecognized key stops
 * processing with an exception.
 */
using System;
using Quataza.Common;

namespace Quataza.Serialization.Ddpo.V001
{
    public class DdpoAtt03aAsciiDeserializer : AsciDeserializer
    {
        /// <summary>
        /// Precondition: line must be non-null and at least 38 characters long, or one of the
        /// Substring calls throws. The root must already hold Envelope.Body.DOD_DDPO.Att03a with
        /// both TableA and TableB built, or the assignment throws NullReferenceException.
        /// </summary>
        public void DeserializeLine(string line, Classes.Ddpo.V001.Root root)
        {
            // The key is the zero-based characters 14 through 22. Matching is exact and
            // case-sensitive, including the two leading spaces, so "  A003000" goes to TableA.E30,
            // while the same code with other padding falls to default.
            switch (line.Substring(14, 9))
            {
                // An all-zero key is accepted and changes nothing, so such lines pass through
                // without reaching the default throw.
                case "000000000":
                    break;

                case "  A001000":
                    // The value field is characters 23 through 37. Whatever Amount returns for it
                    // is assigned with no further check.
                    root.Envelope.Body.DOD_DDPO.Att03a.TableA.E10 = Amount(line.Substring(23, 15));
                    break;

                case "  A002000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableA.E20 = Amount(line.Substring(23, 15));

                    break;
                case "  A003000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableA.E30 = Amount(line.Substring(23, 15));

                    break;
                case "  A004000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableA.E40 = Amount(line.Substring(23, 15));

                    break;
                case "  A005000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableA.E50 = Amount(line.Substring(23, 15));
                    break;
                case "  A006000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableA.E60 = Amount(line.Substring(23, 15));

                    break;
                case "  A007000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableA.E70 = Amount(line.Substring(23, 15));

                    break;
                // The sub-item key A007001 takes E80, which shifts every later TableA key by one
                // slot: A008000 goes to E90, not E80.
                case "  A007001":
                    root.Envelope.Body.DOD_DDPO.Att03a.TableA.E80 = Amount(line.Substring(23, 15));
                    break;

                case "  A008000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableA.E90 = Amount(line.Substring(23, 15));

                    break;
                case "  A009000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableA.E100 = Amount(line.Substring(23, 15));

                    break;
                case "  A010000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableA.E110 = Amount(line.Substring(23, 15));

                    break;
                case "  A011000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableA.E120 = Amount(line.Substring(23, 15));

                    break;
                case "  A012000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableA.E130 = Amount(line.Substring(23, 15));

                    break;
                // A second sub-item, A012001, takes E140, so A013000 through A018000 land in E150
                // through E200.
                case "  A012001":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableA.E140 = Amount(line.Substring(23, 15));

                    break;
                case "  A013000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableA.E150 = Amount(line.Substring(23, 15));

                    break;
                case "  A014000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableA.E160 = Amount(line.Substring(23, 15));

                    break;
                case "  A015000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableA.E170 = Amount(line.Substring(23, 15));

                    break;
                case "  A016000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableA.E180 = Amount(line.Substring(23, 15));

                    break;
                case "  A017000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableA.E190 = Amount(line.Substring(23, 15));

                    break;


                case "  A018000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableA.E200 = Amount(line.Substring(23, 15));


                    break;

                // TableB has no sub-items, so key B00n000 maps straight to E(n×10); for example,
                // B004000 goes to E40.
                case "  B001000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableB.E10 = Amount(line.Substring(23, 15));

                    break;
                case "  B002000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableB.E20 = Amount(line.Substring(23, 15));

                    break;


                case "  B003000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableB.E30 = Amount(line.Substring(23, 15));

                    break;


                case "  B004000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableB.E40 = Amount(line.Substring(23, 15));

                    break;


                case "  B005000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableB.E50 = Amount(line.Substring(23, 15));

                    break;


                case "  B006000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableB.E60 = Amount(line.Substring(23, 15));

                    break;


                case "  B007000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableB.E70 = Amount(line.Substring(23, 15));

                    break;


                case "  B008000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableB.E80 = Amount(line.Substring(23, 15));

                    break;


                case "  B009000":

                    root.Envelope.Body.DOD_DDPO.Att03a.TableB.E90 = Amount(line.Substring(23, 15));

                    break;

                // Any other key throws a plain Exception, so the caller halts on the first unknown
                // line. Fields set by earlier lines stay in root.
                default:
                    throw new Exception("Neustrezna vrstica!");
            }




        }




    }
}
