/*
 * Writes attachment 4 of the filing as thirty fixed-width lines through the supplied writer, using
 * the inherited Amount helper for every money value. Each line is built as one string: the
 * taxpayer identifier followed by five three-character codes, so the code part after the
 * identifier is always fifteen characters. The first line adds only the form's version text. Each
 * later line adds one entry's current-year amount followed by its last-year amount. Lines are
 * written in the fixed order below, each as soon as it is built, so an exception part-way leaves
 * the earlier lines already in the writer.
 */
using System;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V001;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V001
{
	/// <summary>
	/// Ddd Att04 Ascii Serializer
	/// </summary>
	internal class DddAtt04AsciiSerializer:AsciSerializer
	{
	    /// <summary>
	    /// Expects root to be a Root; any other IRoot makes the cast throw InvalidCastException
	    /// before anything is written. Nothing is returned, since all output goes through one
	    /// writer.WriteLine call per record.
	    /// </summary>
	    public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
		    Root x = (Root)root;
			// The identifier is read once and starts every record, so all thirty lines share the
			// same leading text. Its width is whatever Item returns, and every later field begins
			// right after it.
			var i=x.GetEdpTaxPayer().Item;
			var sRec="";

//Item 1
			sRec=i;								//EdpTaxPayer
			// Rpt is 312 on every record of this attachment.
			sRec+="312";						//Rpt
			// Ch is 001 only on this first record and 002 on every amount record, which separates
			// the version line from the data lines.
			sRec+="001";						//Ch
			sRec+="000";						//Fill
			sRec+="000";						//Count
			// Col is 000 on every record this method writes.
			sRec+="000";						//Col
			// The version text ends this record and no amounts follow, so the record's length past
			// the fifteen code characters depends only on what CobolVersion returns.
			sRec+=FormsLoader.GetFormDescription(x).CobolVersion;	//Cobol Version
			writer.WriteLine(sRec);
//Item 2
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			// Fill numbers the entries from 001 upward; here E10 through E50 take Fill 001 to 005
			// with Count 000.
			sRec+="001";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			// If any object along this path is null, the access throws NullReferenceException at
			// this record, after the earlier records have already been written. The current-year
			// value always comes before the last-year value.
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E10.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E10.LastYear);
			writer.WriteLine(sRec);
//Item 3
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			sRec+="002";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E20.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E20.LastYear);
			writer.WriteLine(sRec);
//Item 4
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			sRec+="003";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E30.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E30.LastYear);
			writer.WriteLine(sRec);
//Item 5
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			// E50 opens Fill 005 with Count 000, and the next two entries reuse this Fill.
			sRec+="004";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E40.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E40.LastYear);
			writer.WriteLine(sRec);
//Item 6
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			sRec+="005";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E50.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E50.LastYear);
			writer.WriteLine(sRec);
//Item 7
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			sRec+="005";						//Fill
			// Count 001 under the repeated Fill 005 places E60 after E50, so the code part reads
			// 312002005001000 before the two amounts.
			sRec+="001";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E60.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E60.LastYear);
			writer.WriteLine(sRec);
//Item 8
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			sRec+="005";						//Fill
			// E70 takes Count 002 under Fill 005, giving 312002005002000; no two records here
			// share a Fill and Count pair.
			sRec+="002";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E70.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E70.LastYear);
			writer.WriteLine(sRec);
//Item 9
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			// Fill 006 covers five entries, E80 to E120, with Count running 000 to 004.
			sRec+="006";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E80.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E80.LastYear);
			writer.WriteLine(sRec);
//Item 10
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			sRec+="006";						//Fill
			sRec+="001";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E90.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E90.LastYear);
			writer.WriteLine(sRec);
//Item 11
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			sRec+="006";						//Fill
			sRec+="002";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E100.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E100.LastYear);
			writer.WriteLine(sRec);
//Item 12
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			sRec+="006";						//Fill
			sRec+="003";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E110.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E110.LastYear);
			writer.WriteLine(sRec);
//Item 13
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			sRec+="006";						//Fill
			// E120 is the last entry under Fill 006, at Count 004, so its code part is
			// 312002006004000.
			sRec+="004";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E120.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E120.LastYear);
			writer.WriteLine(sRec);
//Item 14
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			// Fill 007 covers four entries, E130 to E160, with Count running 000 to 003.
			sRec+="007";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E130.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E130.LastYear);
			writer.WriteLine(sRec);
//Item 15
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			sRec+="007";						//Fill
			sRec+="001";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E140.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E140.LastYear);
			writer.WriteLine(sRec);
//Item 16
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			sRec+="007";						//Fill
			sRec+="002";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E150.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E150.LastYear);
			writer.WriteLine(sRec);
//Item 17
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			sRec+="007";						//Fill
			sRec+="003";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E160.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E160.LastYear);
			writer.WriteLine(sRec);
//Item 18
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			// From E170 onward every entry gets its own Fill, rising by one from 008, and Count
			// stays 000.
			sRec+="008";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E170.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E170.LastYear);
			writer.WriteLine(sRec);
//Item 19
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			// E180 takes Fill 009, one past E170's 008.
			sRec+="009";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E180.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E180.LastYear);
			writer.WriteLine(sRec);
//Item 20
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			sRec+="010";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E190.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E190.LastYear);
			writer.WriteLine(sRec);
//Item 21
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			sRec+="011";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E200.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E200.LastYear);
			writer.WriteLine(sRec);
//Item 22
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			sRec+="012";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E210.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E210.LastYear);
			writer.WriteLine(sRec);
//Item 23
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			sRec+="013";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E220.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E220.LastYear);
			writer.WriteLine(sRec);
//Item 24
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			sRec+="014";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E230.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E230.LastYear);
			writer.WriteLine(sRec);
//Item 25
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			// E240 takes Fill 015, so its code part reads 312002015000000.
			sRec+="015";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E240.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E240.LastYear);
			writer.WriteLine(sRec);
//Item 26
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			sRec+="016";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E250.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E250.LastYear);
			writer.WriteLine(sRec);
//Item 27
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			sRec+="017";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E260.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E260.LastYear);
			writer.WriteLine(sRec);
//Item 28
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			sRec+="018";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E270.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E270.LastYear);
			writer.WriteLine(sRec);
//Item 29
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			sRec+="019";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E280.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E280.LastYear);
			writer.WriteLine(sRec);
//Item 30
			sRec=i;								//EdpTaxPayer
			sRec+="312";						//Rpt
			sRec+="002";						//Ch
			// E290 is the last entry and the only record with Fill 020; nothing is written after
			// this record.
			sRec+="020";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E290.CurrentYear);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att04.E290.LastYear);
			writer.WriteLine(sRec);

		}
	}
}
