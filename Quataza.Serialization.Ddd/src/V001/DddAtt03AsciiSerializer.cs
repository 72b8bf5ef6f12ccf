/*
 * Writes attachment 3 as twenty-seven fixed-width lines, reading its amounts from two groups of
 * entries in turn. Each line is the taxpayer identifier followed by five three-character codes
 * that start with report code 311. The first line adds only the form's version text. Every later
 * line adds one entry's current-year and last-year amounts through the inherited Amount helper.
 * Group1's sixteen entries and Group2's ten entries share a single Fill sequence, so the records
 * carry no group marker and Group2 is told apart only by its Fill values 017 to 026.
 */
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V001;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V001
{
	/// <summary>
	/// Ddd Att03 Ascii Serializer
	/// </summary>
	internal class DddAtt03AsciiSerializer:AsciSerializer
	{
	    /// <summary>
	    /// Expects root to be a Root; any other IRoot makes the cast throw InvalidCastException
	    /// before any line is written. Each record goes out through its own WriteLine call as soon
	    /// as it is built.
	    /// </summary>
	    public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
		    Root x = (Root)root;
			// Read once and used as the leading text of all twenty-seven records, so every field
			// after it starts at an offset set by this value's length.
			var i=x.GetEdpTaxPayer().Item;
			var sRec="";
//Item 1
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			// Ch 001 marks this version-only record; every amount record below uses 002.
			sRec+="001";						//Ch
			sRec+="000";						//Fill
			// Count and Col stay 000 on every record of this attachment, so Fill alone numbers the
			// entries.
			sRec+="000";						//Count
			sRec+="000";						//Col
			// No amounts follow the version text on this first record.
			sRec+=FormsLoader.GetFormDescription(x).CobolVersion;	//Cobol Version
			writer.WriteLine(sRec);
//Item 2
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			// Fill starts at 001 for Group1's E10 and rises by one per entry, so the code part
			// here reads 311002001000000.
			sRec+="001";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			// If Envelope, Body, DDD_DDD, Att03, Group1 or the entry is null, the access throws
			// NullReferenceException at this record, after the earlier lines have already been
			// written. The current-year value is always appended before the last-year value.
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E10.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E10.LastYear);
			writer.WriteLine(sRec);
//Item 3
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			sRec+="002";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E20.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E20.LastYear);
			writer.WriteLine(sRec);
//Item 4
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			sRec+="003";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E30.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E30.LastYear);
			writer.WriteLine(sRec);
//Item 5
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			sRec+="004";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E40.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E40.LastYear);
			writer.WriteLine(sRec);
//Item 6
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			sRec+="005";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E50.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E50.LastYear);
			writer.WriteLine(sRec);
//Item 7
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			sRec+="006";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E60.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E60.LastYear);
			writer.WriteLine(sRec);
//Item 8
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			sRec+="007";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E70.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E70.LastYear);
			writer.WriteLine(sRec);
//Item 9
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			// Group1's entry names step by ten while Fill steps by one, so entry E80 maps to Fill
			// 008 and entry En0 to Fill n.
			sRec+="008";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E80.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E80.LastYear);
			writer.WriteLine(sRec);
//Item 10
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			sRec+="009";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E90.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E90.LastYear);
			writer.WriteLine(sRec);
//Item 11
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			sRec+="010";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E100.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E100.LastYear);
			writer.WriteLine(sRec);
//Item 12
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			sRec+="011";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E110.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E110.LastYear);
			writer.WriteLine(sRec);
//Item 13
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			sRec+="012";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E120.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E120.LastYear);
			writer.WriteLine(sRec);
//Item 14
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			sRec+="013";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E130.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E130.LastYear);
			writer.WriteLine(sRec);
//Item 15
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			sRec+="014";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E140.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E140.LastYear);
			writer.WriteLine(sRec);
//Item 16
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			// E150 takes Fill 015, following the same one-step rule.
			sRec+="015";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E150.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E150.LastYear);
			writer.WriteLine(sRec);
//Item 17
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			// E160 is Group1's last entry, at Fill 016.
			sRec+="016";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E160.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group1.E160.LastYear);
			writer.WriteLine(sRec);
//Item 18
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			// Group2 does not restart the numbering: its E10 gets Fill 017, one past Group1's
			// E160, so the code part reads 311002017000000.
			sRec+="017";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			// From here on the amounts come from Group2, whose entry names start again at E10
			// while Fill keeps rising.
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group2.E10.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group2.E10.LastYear);
			writer.WriteLine(sRec);
//Item 19
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			sRec+="018";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group2.E20.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group2.E20.LastYear);
			writer.WriteLine(sRec);
//Item 20
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			sRec+="019";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group2.E30.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group2.E30.LastYear);
			writer.WriteLine(sRec);
//Item 21
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			// Group2's entry En0 maps to Fill 16 plus n; for E40 that is 020.
			sRec+="020";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group2.E40.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group2.E40.LastYear);
			writer.WriteLine(sRec);
//Item 22
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			sRec+="021";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group2.E50.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group2.E50.LastYear);
			writer.WriteLine(sRec);
//Item 23
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			sRec+="022";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group2.E60.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group2.E60.LastYear);
			writer.WriteLine(sRec);
//Item 24
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			sRec+="023";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group2.E70.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group2.E70.LastYear);
			writer.WriteLine(sRec);
//Item 25
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			sRec+="024";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group2.E80.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group2.E80.LastYear);
			writer.WriteLine(sRec);
//Item 26
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			sRec+="025";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group2.E90.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group2.E90.LastYear);
			writer.WriteLine(sRec);
//Item 27
			sRec=i;								//EdpTaxPayer
			sRec+="311";						//Rpt
			sRec+="002";						//Ch
			// E100 is the last entry of Group2 and of the attachment, at Fill 026; nothing is
			// written after this record.
			sRec+="026";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group2.E100.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att03.Group2.E100.LastYear);
			writer.WriteLine(sRec);
		}
	}
}
