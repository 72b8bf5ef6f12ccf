/*
 * Writes one attachment of a Root document as ASCII lines. It first writes a header line, built
 * from the taxpayer identifier, fixed three-character segments, the form description's
 * CobolVersion, and the period start and end passed through the inherited Date helper. It then
 * makes a fixed run of WritePropertyLetter calls over TableA and TableB of Att03a. The header goes
 * out before any table call, and the calls run in the listed order, so whatever they write follows
 * the header in that order.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddpo.V001;

namespace Quataza.Serialization.Ddpo.V001
{
	public class DdpoAtt03aAsciiSerializer : AsciSerializer
	{
		/// <summary>
		/// The root argument is cast straight to Root, so any other IRoot implementation throws
		/// InvalidCastException before anything is written. The edp value read here starts the
		/// header and is passed to every table call, so all output shares the same leading
		/// identifier.
		/// </summary>
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root ddpo = (Root)root;
			string edp = ddpo.GetEdpTaxPayer().Item;
			string s = "";

			// Segments are joined without separators, so the header is a fixed-position record:
			// edp, "351", "001", three "000" segments, then version, start date and end date.
			// Changing the length of any piece shifts every later column.
			s = edp;
			s += "351";
			s += "001";
			s += "000";
			s += "000";
			s += "000";
			s += FormsLoader.GetFormDescription(ddpo).CobolVersion;
			s += Date(ddpo.Envelope.Body.DOD_DDPO.PeriodStart);
			s += Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);
			writer.WriteLine(s);

            // TableA is passed twenty times, with field names E10 to E200 in steps of ten. Each
            // call uses the record code "351002  A", which has two spaces before the letter, and
            // the constant 1.
            WritePropertyLetter(writer, edp, "351002  A", "E10", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableA);
            WritePropertyLetter(writer, edp, "351002  A", "E20", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableA);
            WritePropertyLetter(writer, edp, "351002  A", "E30", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableA);
            WritePropertyLetter(writer, edp, "351002  A", "E40", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableA);
            WritePropertyLetter(writer, edp, "351002  A", "E50", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableA);
            WritePropertyLetter(writer, edp, "351002  A", "E60", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableA);
            WritePropertyLetter(writer, edp, "351002  A", "E70", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableA);
            WritePropertyLetter(writer, edp, "351002  A", "E80", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableA);
            WritePropertyLetter(writer, edp, "351002  A", "E90", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableA);
            WritePropertyLetter(writer, edp, "351002  A", "E100", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableA);
            WritePropertyLetter(writer, edp, "351002  A", "E110", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableA);
            WritePropertyLetter(writer, edp, "351002  A", "E120", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableA);
            WritePropertyLetter(writer, edp, "351002  A", "E130", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableA);
            WritePropertyLetter(writer, edp, "351002  A", "E140", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableA);
            WritePropertyLetter(writer, edp, "351002  A", "E150", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableA);
            WritePropertyLetter(writer, edp, "351002  A", "E160", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableA);
            WritePropertyLetter(writer, edp, "351002  A", "E170", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableA);
            WritePropertyLetter(writer, edp, "351002  A", "E180", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableA);
            WritePropertyLetter(writer, edp, "351002  A", "E190", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableA);
            WritePropertyLetter(writer, edp, "351002  A", "E200", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableA);

            // TableB gets only nine calls, E10 to E90, with the code "351002  B". A new field
            // needs a call placed at the point where its output must appear.
            WritePropertyLetter(writer, edp, "351002  B", "E10", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableB);
            WritePropertyLetter(writer, edp, "351002  B", "E20", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableB);
            WritePropertyLetter(writer, edp, "351002  B", "E30", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableB);
            WritePropertyLetter(writer, edp, "351002  B", "E40", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableB);
            WritePropertyLetter(writer, edp, "351002  B", "E50", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableB);
            WritePropertyLetter(writer, edp, "351002  B", "E60", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableB);
            WritePropertyLetter(writer, edp, "351002  B", "E70", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableB);
            WritePropertyLetter(writer, edp, "351002  B", "E80", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableB);
            WritePropertyLetter(writer, edp, "351002  B", "E90", 1, ddpo.Envelope.Body.DOD_DDPO.Att03a.TableB);
		}
	}
}
