/*
 * Builds one complete DDPO return tree in the constructor and hands it out through GetRoot. The
 * constructor creates the Root and then fills it in a fixed order: the taxpayer header, the
 * metadata, the main form fields, and then each attachment from Att03a through Att16. Derived
 * fields are computed from parts assigned just before them, using nullable arithmetic. Many row
 * and column totals are instead typed in as literals, and these match their rows only because they
 * were entered to match. The finished tree is kept in one private field and is never rebuilt, so
 * every GetRoot call on an instance returns the same object.
 */
using System;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.Samples
{
	/// <summary>
	/// Builds one fully populated sample return in the constructor and keeps it for the object's
	/// lifetime. Every instance gets new GUIDs, so two instances never compare equal on their
	/// identifiers.
	/// </summary>
	public class DdpoSampleClass
	{
		/// <summary>
		/// Holds the single sample tree. GetRoot hands out this same instance, not a copy, so a
		/// caller that edits it changes what every later GetRoot call returns.
		/// </summary>
		private Quataza.Classes.Ddpo.V001.Root _root = null;
		/// <summary>
		/// The whole build runs in one pass and takes no parameters, so every instance carries the
		/// same figures apart from its GUIDs. If a step throws part way, for example a .Value read
		/// on a null field, the constructor does not complete and no instance is returned.
		/// </summary>
		public DdpoSampleClass()
		{
			// The rest of the constructor writes straight into nested members of this Root, such
			// as Envelope, MetaData and the attachment objects. It relies on the Root constructor
			// having already created them.
			_root = new Quataza.Classes.Ddpo.V001.Root();
			// The taxpayer block is built as a separate object. It is attached to the envelope
			// header only after all of its fields have been set.
			taxPayerType taxPayer = new taxPayerType();
			taxPayer.activityCode = "01110";
			// The activity name and addresses are stored exactly as written, including non-ASCII
			// letters. Any encoding used to write the tree out must be able to carry those
			// characters.
			taxPayer.activityName = "PRID.ŽIT IN DRUGIH KULTUR";
			taxPayer.address1 = "Vzorčna ulica 1, 1000 Ljubljana";
			taxPayer.address2 = "Testna cesta 2, 1000 Ljubljana";
			// An xxxSpecified flag set to false keeps the matching element out of the XML that
			// XmlSerializer writes. The birth date is therefore left out for a legal entity.
			taxPayer.birthDateSpecified = false;
			taxPayer.city = "Ljubljana";
			taxPayer.countryID = "705";
			taxPayer.invalidskoPodjetje = false;
			// The value and its Specified flag go together. Without the flag set to true,
			// XmlSerializer would drop the false value from the output.
			taxPayer.invalidskoPodjetjeSpecified = true;
			taxPayer.Item = "11111111";
			// Item holds the value of an XML choice, and ItemElementName says which element name
			// it is written under. The two must be changed together.
			taxPayer.ItemElementName = ItemChoiceType.taxNumber;
			taxPayer.maticnaStevilka = "1234567";
			taxPayer.name = "Vzorec d.d.";
			taxPayer.postName = "Ljubljana";
			taxPayer.postNumber = "1000";
			taxPayer.resident = true;
			taxPayer.residentSpecified = true;
			taxPayer.taxpayerType=taxpayerTypeType.PO;
			taxPayer.taxpayerTypeSpecified = true;			

			// Only a reference to the taxpayer object is stored here. Later edits to taxPayer
			// would therefore still show up in the tree, but the variable is not touched again
			// after this point.
			_root.Envelope.Header.taxpayer = taxPayer;

			_root.MetaData.CreatedBy = "TU";
			// The metadata timestamps run in order: created, then modified, then sent, then
			// received, each a few days after the one before. Nothing here checks that order, so a
			// test that depends on it must keep the order when a date is changed.
			_root.MetaData.CreatedOn = new DateTime(2006, 11, 1);
			_root.MetaData.CreationOrgin = OrginEnum.Manual;
			// A new GUID is created on every construction. Tests must not expect fixed document or
			// row identifiers.
			_root.MetaData.DocChangedID = Guid.NewGuid().ToString();
			_root.MetaData.DocID = Guid.NewGuid().ToString();
			_root.MetaData.DocStatus = DocStatusEnum.Draft;
			_root.MetaData.EDavkiOrgin = EDavkiOrginEnum.P;
			_root.MetaData.ErrorString = "";
			_root.MetaData.ModificationOrgin = OrginEnum.Manual;
			_root.MetaData.ModifiedBy = "TU";
			_root.MetaData.ModifiedOn = new DateTime(2006, 11, 3);
			_root.MetaData.ProcessingType = ProcessingTypeEnum.O;
			_root.MetaData.ReceivedOn = new DateTime(2006, 11, 10);
			_root.MetaData.RowGuid = Guid.NewGuid().ToString();
			_root.MetaData.SentOn = new DateTime(2006, 11, 9);
			// This block draws four GUIDs independently, one each for DocChangedID, DocID, RowGuid
			// and QuatazaID. No two of these fields are set from the same call.
			_root.MetaData.QuatazaID = Guid.NewGuid().ToString();
			_root.MetaData.TaxOfficeBranchCode = "28";
			_root.MetaData.TaxOfficeCode = "08";

			// The return covers one whole calendar year. The period objects stored in N1 further
			// down reuse this same year, and those stored in N cover the following year.
			_root.Envelope.Body.DOD_DDPO.PeriodStart = new DateTime(2005, 1, 1);
			_root.Envelope.Body.DOD_DDPO.PeriodEnd = new DateTime(2005, 12, 31);
			// ActivitySkdCode and PredominantActivityCode are set independently of the header's
			// activityCode. Nothing in this code keeps the three codes equal or checks them
			// against each other.
			_root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = "01120";
			_root.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = "01131";
			// All seven flags in this group are set to false explicitly rather than being left at
			// their defaults, so their values in the tree do not depend on what the Root
			// constructor chose.
			_root.Envelope.Body.DOD_DDPO.ForNotResident = false;
			_root.Envelope.Body.DOD_DDPO.IsTax9Article = false;
			_root.Envelope.Body.DOD_DDPO.IsTax54Article = false;
			_root.Envelope.Body.DOD_DDPO.IsTax12Article = false;
			_root.Envelope.Body.DOD_DDPO.IsTax13Article = false;
			_root.Envelope.Body.DOD_DDPO.IsTax13Article4Item = false;
			_root.Envelope.Body.DOD_DDPO.IsTax15Article = false;

			// The zone flag is false, and its four detail fields are cleared to match it: three
			// are set to null and the zone number is set to 0.
			_root.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = false;
			_root.Envelope.Body.DOD_DDPO.EconomicZoneProvisionNumber = null;
			_root.Envelope.Body.DOD_DDPO.EconomicZoneProvisionDate = null;
			_root.Envelope.Body.DOD_DDPO.EconomicZoneTaxOffice = null;
			_root.Envelope.Body.DOD_DDPO.EconomicZoneNo = 0;

			// Group assessment goes with the AssessmentOfTax block below, which is filled with the
			// group provision data.
			_root.Envelope.Body.DOD_DDPO.AssessmentOfTaxType = Ddpo.V001.DOD_DDPO.AssessmentOfTaxTypeEnum.Group;
			_root.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionDate = new DateTime(2002, 3, 1);
			_root.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionNumber = "4232355";
			// This TaxOffice value matches MetaData.TaxOfficeCode. The two are separate string
			// literals, though, and changing one does not change the other.
			_root.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxOffice = "08";
			_root.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxSubjectName = "Sefe";
			_root.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxSubjectAddress = "Primerna pot 3, 1000 Ljubljana";
			_root.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxNo = "22222222";

			// Every enclosure flag is true because each attachment from Att03a through Att16 is
			// filled in further down. Clearing a flag while keeping its data would give a return
			// that contradicts itself.
			_root.Envelope.Body.DOD_DDPO.EnclosedAtt03a = true;
			_root.Envelope.Body.DOD_DDPO.EnclosedAtt04 = true;
			_root.Envelope.Body.DOD_DDPO.EnclosedAtt05 = true;
			_root.Envelope.Body.DOD_DDPO.EnclosedAtt06 = true;
			_root.Envelope.Body.DOD_DDPO.EnclosedAtt07a = true;
			_root.Envelope.Body.DOD_DDPO.EnclosedAtt07b = true;
			_root.Envelope.Body.DOD_DDPO.EnclosedAtt08 = true;
			_root.Envelope.Body.DOD_DDPO.EnclosedAtt09 = true;
			_root.Envelope.Body.DOD_DDPO.EnclosedAtt10 = true;
			_root.Envelope.Body.DOD_DDPO.EnclosedAtt11 = true;
			_root.Envelope.Body.DOD_DDPO.EnclosedAtt12 = true;
			_root.Envelope.Body.DOD_DDPO.EnclosedAtt13 = true;
			_root.Envelope.Body.DOD_DDPO.EnclosedAtt14 = true;
			_root.Envelope.Body.DOD_DDPO.EnclosedAtt15 = true;
			_root.Envelope.Body.DOD_DDPO.EnclosedAtt16 = true;


			Ddpo.V001.AttDradetro attajpse = new Quataza.Classes.Ddpo.V001.AttDradetro();
			attajpse.Add(new Attachment3Sample());
			attajpse.Add(new Attachment3Sample());
			attajpse.Add(new Attachment3Sample());

			_root.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType = Quataza.Classes.Ddpo.V001.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Compensation;
			// E10 is the starting input of the first chain, E170 = E10 - E30 + E120, which is
			// worked out below once E30 and E120 hold their final sums.
			_root.Envelope.Body.DOD_DDPO.E10 = 10000000;
			_root.Envelope.Body.DOD_DDPO.E20 = 1500000;

			// Totals are first cleared to null and only recomputed after all their parts are set.
			// With C# nullable arithmetic, any null operand makes the whole sum null, so a total
			// must never be computed before its parts.
			_root.Envelope.Body.DOD_DDPO.E30 = null;
			_root.Envelope.Body.DOD_DDPO.E40 = 100000;
			_root.Envelope.Body.DOD_DDPO.E50 = -20000;
			_root.Envelope.Body.DOD_DDPO.E60 = 5000;
			_root.Envelope.Body.DOD_DDPO.E70 = 0;
			_root.Envelope.Body.DOD_DDPO.E80 = 100000;
			_root.Envelope.Body.DOD_DDPO.E90 = 0;
			_root.Envelope.Body.DOD_DDPO.E100 = 2000;
			_root.Envelope.Body.DOD_DDPO.E110 = 3000;
			// With the parts above: 100000 - 20000 + 5000 + 0 + 100000 + 0 + 2000 + 3000 = 190000.
			// E50 is negative and lowers the total.
			_root.Envelope.Body.DOD_DDPO.E30 = _root.Envelope.Body.DOD_DDPO.E40 + _root.Envelope.Body.DOD_DDPO.E50 + _root.Envelope.Body.DOD_DDPO.E60 + _root.Envelope.Body.DOD_DDPO.E70 + _root.Envelope.Body.DOD_DDPO.E80 + _root.Envelope.Body.DOD_DDPO.E90 + _root.Envelope.Body.DOD_DDPO.E100 + _root.Envelope.Body.DOD_DDPO.E110;
			// E120 follows the same order as E30: it is cleared, its parts are set, and then it is
			// summed. Clearing it first means that, if the sum line were removed, E120 would stay
			// null instead of keeping whatever value it held before.
			_root.Envelope.Body.DOD_DDPO.E120 = null;
			_root.Envelope.Body.DOD_DDPO.E130 = 10000;
			_root.Envelope.Body.DOD_DDPO.E140 = 10000;
			_root.Envelope.Body.DOD_DDPO.E150 = 40000;
			_root.Envelope.Body.DOD_DDPO.E160 = 0;
			// 10000 + 10000 + 40000 + 0 = 60000.
			_root.Envelope.Body.DOD_DDPO.E120 = _root.Envelope.Body.DOD_DDPO.E130 + _root.Envelope.Body.DOD_DDPO.E140 + _root.Envelope.Body.DOD_DDPO.E150 + _root.Envelope.Body.DOD_DDPO.E160;
			// 10000000 - 190000 + 60000 = 9870000. E30 and E120 must already hold their final
			// values.
			_root.Envelope.Body.DOD_DDPO.E170 = _root.Envelope.Body.DOD_DDPO.E10 - _root.Envelope.Body.DOD_DDPO.E30 + _root.Envelope.Body.DOD_DDPO.E120;
			// E180 is the starting input of a second chain that mirrors the first. It gives E650 =
			// E180 - E190 + E580, just as E170 = E10 - E30 + E120.
			_root.Envelope.Body.DOD_DDPO.E180 = 9000000;
			_root.Envelope.Body.DOD_DDPO.E190 = null;
			_root.Envelope.Body.DOD_DDPO.E200 = 100;
			_root.Envelope.Body.DOD_DDPO.E210 = 200;
			_root.Envelope.Body.DOD_DDPO.E220 = 300;
			_root.Envelope.Body.DOD_DDPO.E230 = 400;
			_root.Envelope.Body.DOD_DDPO.E240 = 5000;
			_root.Envelope.Body.DOD_DDPO.E250 = 600;
			_root.Envelope.Body.DOD_DDPO.E260 = 700;
			_root.Envelope.Body.DOD_DDPO.E270 = 800;
			_root.Envelope.Body.DOD_DDPO.E280 = 900;
			_root.Envelope.Body.DOD_DDPO.E290 = 900;
			_root.Envelope.Body.DOD_DDPO.E300 = 800;
			_root.Envelope.Body.DOD_DDPO.E310 = 700;
			_root.Envelope.Body.DOD_DDPO.E320 = 600;
			_root.Envelope.Body.DOD_DDPO.E330 = 500;
			_root.Envelope.Body.DOD_DDPO.E340 = 400;
			_root.Envelope.Body.DOD_DDPO.E350 = 300;
			_root.Envelope.Body.DOD_DDPO.E360 = 200;
			_root.Envelope.Body.DOD_DDPO.E370 = 100;
			_root.Envelope.Body.DOD_DDPO.E380 = 100;
			_root.Envelope.Body.DOD_DDPO.E390 = 2550;
			_root.Envelope.Body.DOD_DDPO.E400 = 300;
			_root.Envelope.Body.DOD_DDPO.E410 = 400;
			_root.Envelope.Body.DOD_DDPO.E420 = 500;
			_root.Envelope.Body.DOD_DDPO.E430 = 600;
			_root.Envelope.Body.DOD_DDPO.E440 = 700;
			_root.Envelope.Body.DOD_DDPO.E450 = 800;
			_root.Envelope.Body.DOD_DDPO.E460 = 900;
			_root.Envelope.Body.DOD_DDPO.E470 = 9000;
			_root.Envelope.Body.DOD_DDPO.E480 = 800;
			_root.Envelope.Body.DOD_DDPO.E490 = 700;
			_root.Envelope.Body.DOD_DDPO.E500 = 600;
			_root.Envelope.Body.DOD_DDPO.E510 = 500;
			_root.Envelope.Body.DOD_DDPO.E520 = 403;
			_root.Envelope.Body.DOD_DDPO.E530 = 300;
			_root.Envelope.Body.DOD_DDPO.E540 = 200;
			_root.Envelope.Body.DOD_DDPO.E550 = 100;
			_root.Envelope.Body.DOD_DDPO.E560 = 120;
			_root.Envelope.Body.DOD_DDPO.E570 = 200;
			// E190 adds every field from E200 through E570. With the values above it comes to
			// 33273. Adding or removing a field in that range means changing this expression.
			_root.Envelope.Body.DOD_DDPO.E190 = _root.Envelope.Body.DOD_DDPO.E200 + _root.Envelope.Body.DOD_DDPO.E210 + _root.Envelope.Body.DOD_DDPO.E220 + _root.Envelope.Body.DOD_DDPO.E230 + _root.Envelope.Body.DOD_DDPO.E240 + _root.Envelope.Body.DOD_DDPO.E250 + _root.Envelope.Body.DOD_DDPO.E260 + _root.Envelope.Body.DOD_DDPO.E270 + _root.Envelope.Body.DOD_DDPO.E280 + _root.Envelope.Body.DOD_DDPO.E290 + _root.Envelope.Body.DOD_DDPO.E300 + _root.Envelope.Body.DOD_DDPO.E310 + _root.Envelope.Body.DOD_DDPO.E320 + _root.Envelope.Body.DOD_DDPO.E330 + _root.Envelope.Body.DOD_DDPO.E340 + _root.Envelope.Body.DOD_DDPO.E350 + _root.Envelope.Body.DOD_DDPO.E360 + _root.Envelope.Body.DOD_DDPO.E370 + _root.Envelope.Body.DOD_DDPO.E380 + _root.Envelope.Body.DOD_DDPO.E390 + _root.Envelope.Body.DOD_DDPO.E400 + _root.Envelope.Body.DOD_DDPO.E410 + _root.Envelope.Body.DOD_DDPO.E420 + _root.Envelope.Body.DOD_DDPO.E430 + _root.Envelope.Body.DOD_DDPO.E440 + _root.Envelope.Body.DOD_DDPO.E450 + _root.Envelope.Body.DOD_DDPO.E460 + _root.Envelope.Body.DOD_DDPO.E470 + _root.Envelope.Body.DOD_DDPO.E480 + _root.Envelope.Body.DOD_DDPO.E490 + _root.Envelope.Body.DOD_DDPO.E500 + _root.Envelope.Body.DOD_DDPO.E510 + _root.Envelope.Body.DOD_DDPO.E520 + _root.Envelope.Body.DOD_DDPO.E530 + _root.Envelope.Body.DOD_DDPO.E540 + _root.Envelope.Body.DOD_DDPO.E550 + _root.Envelope.Body.DOD_DDPO.E560 + _root.Envelope.Body.DOD_DDPO.E570;
			_root.Envelope.Body.DOD_DDPO.E580 = null;
			_root.Envelope.Body.DOD_DDPO.E590 = 3320;
			_root.Envelope.Body.DOD_DDPO.E600 = 110;
			_root.Envelope.Body.DOD_DDPO.E610 = 3120;
			_root.Envelope.Body.DOD_DDPO.E620 = 670;
			_root.Envelope.Body.DOD_DDPO.E630 = 3230;
			_root.Envelope.Body.DOD_DDPO.E640 = 489;
			// 3320 + 110 + 3120 + 670 + 3230 + 489 = 10939.
			_root.Envelope.Body.DOD_DDPO.E580 = _root.Envelope.Body.DOD_DDPO.E590 + _root.Envelope.Body.DOD_DDPO.E600 + _root.Envelope.Body.DOD_DDPO.E610 + _root.Envelope.Body.DOD_DDPO.E620 + _root.Envelope.Body.DOD_DDPO.E630 + _root.Envelope.Body.DOD_DDPO.E640;
			// 9000000 - 33273 + 10939 = 8977666.
			_root.Envelope.Body.DOD_DDPO.E650 = _root.Envelope.Body.DOD_DDPO.E180 - _root.Envelope.Body.DOD_DDPO.E190 + _root.Envelope.Body.DOD_DDPO.E580;
			// E660 and E670 are the same difference taken in opposite directions, so one is always
			// the negative of the other. Here E660 = 9870000 - 8977666 = 892334 and E670 =
			// -892334.
			_root.Envelope.Body.DOD_DDPO.E660 = _root.Envelope.Body.DOD_DDPO.E170 - _root.Envelope.Body.DOD_DDPO.E650;
			_root.Envelope.Body.DOD_DDPO.E670 = _root.Envelope.Body.DOD_DDPO.E650 - _root.Envelope.Body.DOD_DDPO.E170;			
			_root.Envelope.Body.DOD_DDPO.E680 = null;
			_root.Envelope.Body.DOD_DDPO.E690 = 10000;
			_root.Envelope.Body.DOD_DDPO.E700 = 5000;
			_root.Envelope.Body.DOD_DDPO.E710 = 200;
			_root.Envelope.Body.DOD_DDPO.E720 = 3000;
			_root.Envelope.Body.DOD_DDPO.E730 = 1000;
			// Signs alternate here: 10000 - 5000 + 200 - 3000 + 1000 = 3200.
			_root.Envelope.Body.DOD_DDPO.E680 = _root.Envelope.Body.DOD_DDPO.E690 - _root.Envelope.Body.DOD_DDPO.E700 + _root.Envelope.Body.DOD_DDPO.E710 - _root.Envelope.Body.DOD_DDPO.E720 + _root.Envelope.Body.DOD_DDPO.E730;
			_root.Envelope.Body.DOD_DDPO.E740 = null;
			_root.Envelope.Body.DOD_DDPO.E750 = 20000;
			_root.Envelope.Body.DOD_DDPO.E760 = 10000;
			_root.Envelope.Body.DOD_DDPO.E770 = 4000;
			// 20000 + 10000 + 4000 = 34000.
			_root.Envelope.Body.DOD_DDPO.E740 = _root.Envelope.Body.DOD_DDPO.E750 + _root.Envelope.Body.DOD_DDPO.E760 + _root.Envelope.Body.DOD_DDPO.E770;
			// 892334 + 3200 + 34000 = 929534.
			_root.Envelope.Body.DOD_DDPO.E780 = _root.Envelope.Body.DOD_DDPO.E660 + _root.Envelope.Body.DOD_DDPO.E680 + _root.Envelope.Body.DOD_DDPO.E740;
			// E670 is subtracted here, and E670 is the negative of E660. So 3200 + 34000 -
			// (-892334) = 929534, and E790 comes out equal to E780 whenever none of its operands
			// is null.
			_root.Envelope.Body.DOD_DDPO.E790 = _root.Envelope.Body.DOD_DDPO.E680 + _root.Envelope.Body.DOD_DDPO.E740 - _root.Envelope.Body.DOD_DDPO.E670;		;
			_root.Envelope.Body.DOD_DDPO.E800 = null;
			_root.Envelope.Body.DOD_DDPO.E810 = 10;
			_root.Envelope.Body.DOD_DDPO.E820 = 20;
			_root.Envelope.Body.DOD_DDPO.E830 = 30;
			_root.Envelope.Body.DOD_DDPO.E840 = 40;
			_root.Envelope.Body.DOD_DDPO.E850 = 50;
			_root.Envelope.Body.DOD_DDPO.E860 = 60;
			_root.Envelope.Body.DOD_DDPO.E870 = 70;
			_root.Envelope.Body.DOD_DDPO.E880 = 80;
			_root.Envelope.Body.DOD_DDPO.E890 = 90;
			_root.Envelope.Body.DOD_DDPO.E900 = 10;
			_root.Envelope.Body.DOD_DDPO.E910 = 20;
			_root.Envelope.Body.DOD_DDPO.E920 = 30;
			_root.Envelope.Body.DOD_DDPO.E930 = 40;
			// The E810 to E890 block adds up to 450 and the E900 to E930 block to 100, so E800 =
			// 550.
			_root.Envelope.Body.DOD_DDPO.E800 = _root.Envelope.Body.DOD_DDPO.E810 + _root.Envelope.Body.DOD_DDPO.E820 + _root.Envelope.Body.DOD_DDPO.E830 + _root.Envelope.Body.DOD_DDPO.E840 + _root.Envelope.Body.DOD_DDPO.E850 + _root.Envelope.Body.DOD_DDPO.E860 + _root.Envelope.Body.DOD_DDPO.E870 + _root.Envelope.Body.DOD_DDPO.E880 + _root.Envelope.Body.DOD_DDPO.E890 + _root.Envelope.Body.DOD_DDPO.E900 + _root.Envelope.Body.DOD_DDPO.E910 + _root.Envelope.Body.DOD_DDPO.E920 + _root.Envelope.Body.DOD_DDPO.E930;
			// 929534 - 550 = 928984.
			_root.Envelope.Body.DOD_DDPO.E940 = _root.Envelope.Body.DOD_DDPO.E780 - _root.Envelope.Body.DOD_DDPO.E800;
			// E950Per is read through .Value, which throws InvalidOperationException if the rate
			// is null. decimal.Round with no mode rounds half to even, so x.5 goes to the nearest
			// even whole number.
			_root.Envelope.Body.DOD_DDPO.E950 = decimal.Round(_root.Envelope.Body.DOD_DDPO.E950Per.Value * _root.Envelope.Body.DOD_DDPO.E940.Value);
			_root.Envelope.Body.DOD_DDPO.E960 = 10000;
			_root.Envelope.Body.DOD_DDPO.E970 = 2000;
			// E950 feeds both E980 and E1010 below, so it must be rounded before these are
			// computed.
			_root.Envelope.Body.DOD_DDPO.E980 = _root.Envelope.Body.DOD_DDPO.E950 - _root.Envelope.Body.DOD_DDPO.E960 + _root.Envelope.Body.DOD_DDPO.E970;
			_root.Envelope.Body.DOD_DDPO.E990 = 90000;
			_root.Envelope.Body.DOD_DDPO.E1000 = 800000;
			// With the inputs here, E1010 = E950 - 10000 + 2000 - 90000 + 800000 = E950 + 702000.
			// So E1010 depends only on the rounded E950 and these four literals.
			_root.Envelope.Body.DOD_DDPO.E1010 = _root.Envelope.Body.DOD_DDPO.E980 - _root.Envelope.Body.DOD_DDPO.E990 + _root.Envelope.Body.DOD_DDPO.E1000;
			// E1020 is cleared to null and nothing in this constructor assigns it again, so it
			// stays null in the tree.
			_root.Envelope.Body.DOD_DDPO.E1020 = null;
			_root.Envelope.Body.DOD_DDPO.E1030 = 1000000;
			_root.Envelope.Body.DOD_DDPO.E1040 = 600000;
			_root.Envelope.Body.DOD_DDPO.E1050 = 50000;
			_root.Envelope.Body.DOD_DDPO.E1060 = 150000;

			// Att03a holds two tables, each with its own chain of sums. TableA chains E70, E130,
			// E150 and E170 from the inputs around them, and TableB chains E40, E80 and E90.
			_root.Envelope.Body.DOD_DDPO.Att03a.TableA.E10 = 310;
			_root.Envelope.Body.DOD_DDPO.Att03a.TableA.E20 = 320;
			_root.Envelope.Body.DOD_DDPO.Att03a.TableA.E30 = 330;
			_root.Envelope.Body.DOD_DDPO.Att03a.TableA.E40 = 340;
			_root.Envelope.Body.DOD_DDPO.Att03a.TableA.E50 = 350;
			_root.Envelope.Body.DOD_DDPO.Att03a.TableA.E60 = 360;
			// 310 + 320 + 330 + 340 + 350 + 360 = 2010.
			_root.Envelope.Body.DOD_DDPO.Att03a.TableA.E70 = _root.Envelope.Body.DOD_DDPO.Att03a.TableA.E10 + _root.Envelope.Body.DOD_DDPO.Att03a.TableA.E20 + _root.Envelope.Body.DOD_DDPO.Att03a.TableA.E30 + _root.Envelope.Body.DOD_DDPO.Att03a.TableA.E40 + _root.Envelope.Body.DOD_DDPO.Att03a.TableA.E50 + _root.Envelope.Body.DOD_DDPO.Att03a.TableA.E60;
			// E80 plays no part in E150. It is used only in E170 further down, where it is
			// subtracted from E70.
			_root.Envelope.Body.DOD_DDPO.Att03a.TableA.E80 = 1500;
			_root.Envelope.Body.DOD_DDPO.Att03a.TableA.E90 = 3330;
			_root.Envelope.Body.DOD_DDPO.Att03a.TableA.E100 = 900;
			_root.Envelope.Body.DOD_DDPO.Att03a.TableA.E110 = 750;
			_root.Envelope.Body.DOD_DDPO.Att03a.TableA.E120 = 70;
			// 3330 + 900 + 750 + 70 = 5050.
			_root.Envelope.Body.DOD_DDPO.Att03a.TableA.E130 = _root.Envelope.Body.DOD_DDPO.Att03a.TableA.E90 + _root.Envelope.Body.DOD_DDPO.Att03a.TableA.E100 + _root.Envelope.Body.DOD_DDPO.Att03a.TableA.E110 + _root.Envelope.Body.DOD_DDPO.Att03a.TableA.E120;
			// E140 is not part of E150 either. It only enters E170, where it is subtracted from
			// E130 inside the bracket, which lowers the amount taken away from E70.
			_root.Envelope.Body.DOD_DDPO.Att03a.TableA.E140 = 2330;
			// 2010 + 5050 = 7060.
			_root.Envelope.Body.DOD_DDPO.Att03a.TableA.E150 = _root.Envelope.Body.DOD_DDPO.Att03a.TableA.E70 + _root.Envelope.Body.DOD_DDPO.Att03a.TableA.E130;
			// E160 and E180 are cleared and never computed in this code, so they stay null. E190
			// is then set as a plain literal.
			_root.Envelope.Body.DOD_DDPO.Att03a.TableA.E160 = null;
			// 2010 - 1500 - (5050 - 2330) = -2210. The bracket matters: without it, E140 would be
			// added instead of subtracted.
			_root.Envelope.Body.DOD_DDPO.Att03a.TableA.E170 = _root.Envelope.Body.DOD_DDPO.Att03a.TableA.E70 - _root.Envelope.Body.DOD_DDPO.Att03a.TableA.E80 - (_root.Envelope.Body.DOD_DDPO.Att03a.TableA.E130 - _root.Envelope.Body.DOD_DDPO.Att03a.TableA.E140);
			_root.Envelope.Body.DOD_DDPO.Att03a.TableA.E180 = null;
			_root.Envelope.Body.DOD_DDPO.Att03a.TableA.E190 = 3310;


			// TableB fields are independent of TableA. Its three inputs sum to E40, its next three
			// sum to E80, and E90 is the difference between the two.
			_root.Envelope.Body.DOD_DDPO.Att03a.TableB.E10 = 30000;
			_root.Envelope.Body.DOD_DDPO.Att03a.TableB.E20 = 13330;
			_root.Envelope.Body.DOD_DDPO.Att03a.TableB.E30 = 52320;
			// 30000 + 13330 + 52320 = 95650.
			_root.Envelope.Body.DOD_DDPO.Att03a.TableB.E40 = _root.Envelope.Body.DOD_DDPO.Att03a.TableB.E10 + _root.Envelope.Body.DOD_DDPO.Att03a.TableB.E20 + _root.Envelope.Body.DOD_DDPO.Att03a.TableB.E30;

			_root.Envelope.Body.DOD_DDPO.Att03a.TableB.E50 = 2343;
			_root.Envelope.Body.DOD_DDPO.Att03a.TableB.E60 = 343;
			_root.Envelope.Body.DOD_DDPO.Att03a.TableB.E70 = 44;

			// 2343 + 343 + 44 = 2730.
			_root.Envelope.Body.DOD_DDPO.Att03a.TableB.E80 = _root.Envelope.Body.DOD_DDPO.Att03a.TableB.E50 + _root.Envelope.Body.DOD_DDPO.Att03a.TableB.E60 + _root.Envelope.Body.DOD_DDPO.Att03a.TableB.E70;
			// 95650 - 2730 = 92920. E40 and E80 must be computed first.
			_root.Envelope.Body.DOD_DDPO.Att03a.TableB.E90 = _root.Envelope.Body.DOD_DDPO.Att03a.TableB.E40 - _root.Envelope.Body.DOD_DDPO.Att03a.TableB.E80;


			// These two locals are declared once and reused for every row in Att04. Each new
			// object replaces the previous reference only after the old object has been added to
			// its list, so no row is lost and no object is shared.
			Quataza.Classes.Common.V001.DoubleTaxTableData.CountryRowData country;
			Quataza.Classes.Common.V001.DoubleTaxTableData.IncomeRowData income;

			country = new Quataza.Classes.Common.V001.DoubleTaxTableData.CountryRowData();
			country.CountryCode = "902";
			income = new Quataza.Classes.Common.V001.DoubleTaxTableData.IncomeRowData();
			income.IncomeType = "Doh1";
			income.ExcludedIncome = 100000;
			income.ExcludedExpenses = 90000;
			// The first income row is added before income is reassigned. If this Add were moved
			// below the next new IncomeRowData, the first row would never reach the list.
			country.IncomeList.Add(income);
			income = new Quataza.Classes.Common.V001.DoubleTaxTableData.IncomeRowData();
			income.IncomeType = "Doh2";
			income.ExcludedIncome = 50000;
			income.ExcludedExpenses = 45000;
			country.IncomeList.Add(income);
			// The per-country sums are typed in by hand. They equal the rows: 100000 + 50000 and
			// 90000 + 45000. Changing a row means changing these too.
			country.ExcludedIncomeSum = 150000;
			country.ExcludedExpensesSum = 135000;
			// The country row goes into TableA only after its income rows and per-country sums are
			// set. The list stores the reference, so the row object and the list entry are the
			// same instance.
			_root.Envelope.Body.DOD_DDPO.Att04.TableA.CountryList.Add(country);

			// A new CountryRowData is created here rather than reusing the previous one. Reusing
			// it would make both list entries point at a single object, and the second country's
			// values would overwrite the first.
			country = new Quataza.Classes.Common.V001.DoubleTaxTableData.CountryRowData();
			country.CountryCode = "901";
			income = new Quataza.Classes.Common.V001.DoubleTaxTableData.IncomeRowData();
			income.IncomeType = "Doh1";
			income.ExcludedIncome = 200000;
			income.ExcludedExpenses = 90000;
			country.IncomeList.Add(income);
			income = new Quataza.Classes.Common.V001.DoubleTaxTableData.IncomeRowData();
			income.IncomeType = "Doh2";
			income.ExcludedIncome = 150000;
			income.ExcludedExpenses = 50000;
			country.IncomeList.Add(income);
			country.ExcludedIncomeSum = 350000;
			country.ExcludedExpensesSum = 150000;
			_root.Envelope.Body.DOD_DDPO.Att04.TableA.CountryList.Add(country);

			// Table totals are also typed in by hand. They equal 150000 + 350000 and 135000 +
			// 150000 across the two countries.
			_root.Envelope.Body.DOD_DDPO.Att04.TableA.ExcludedIncomeSum = 500000;
			_root.Envelope.Body.DOD_DDPO.Att04.TableA.ExcludedExpensesSum = 285000;

			// TableB reuses the same figures as TableA, but with new row objects. The two tables
			// therefore share no references, and editing one leaves the other unchanged.
			country = new Quataza.Classes.Common.V001.DoubleTaxTableData.CountryRowData();
			country.CountryCode = "902";
			income = new Quataza.Classes.Common.V001.DoubleTaxTableData.IncomeRowData();
			income.IncomeType = "Doh1";
			income.ExcludedIncome = 100000;
			income.ExcludedExpenses = 90000;
			country.IncomeList.Add(income);
			income = new Quataza.Classes.Common.V001.DoubleTaxTableData.IncomeRowData();
			income.IncomeType = "Doh2";
			income.ExcludedIncome = 50000;
			income.ExcludedExpenses = 45000;
			country.IncomeList.Add(income);
			country.ExcludedIncomeSum = 150000;
			country.ExcludedExpensesSum = 135000;
			_root.Envelope.Body.DOD_DDPO.Att04.TableB.CountryList.Add(country);

			country = new Quataza.Classes.Common.V001.DoubleTaxTableData.CountryRowData();
			country.CountryCode = "901";
			income = new Quataza.Classes.Common.V001.DoubleTaxTableData.IncomeRowData();
			income.IncomeType = "Doh1";
			income.ExcludedIncome = 200000;
			income.ExcludedExpenses = 90000;
			country.IncomeList.Add(income);
			income = new Quataza.Classes.Common.V001.DoubleTaxTableData.IncomeRowData();
			income.IncomeType = "Doh2";
			income.ExcludedIncome = 150000;
			income.ExcludedExpenses = 50000;
			country.IncomeList.Add(income);
			country.ExcludedIncomeSum = 350000;
			country.ExcludedExpensesSum = 150000;
			_root.Envelope.Body.DOD_DDPO.Att04.TableB.CountryList.Add(country);

			_root.Envelope.Body.DOD_DDPO.Att04.TableB.ExcludedIncomeSum = 500000;
			_root.Envelope.Body.DOD_DDPO.Att04.TableB.ExcludedExpensesSum = 285000;

			_root.Envelope.Body.DOD_DDPO.Att05.ChangeOfOwnership25 = false;

			// Att05 takes two period objects through one reused local. The first object has to be
			// stored into N before the local is pointed at a new object.
			Quataza.Classes.Ddpo.V001.Att05.PeriodAtt05Data periodAtt05Data;
			periodAtt05Data = new Quataza.Classes.Ddpo.V001.Att05.PeriodAtt05Data();
			periodAtt05Data.PeriodStart = new DateTime(2006, 1, 1);
			periodAtt05Data.PeriodEnd = new DateTime(2006, 12, 31);
			// A chained assignment gives E10, E40 and E60 the same value of 10000. The other
			// fields of this period are left unset.
			periodAtt05Data.E10 =
			periodAtt05Data.E40 =
			periodAtt05Data.E60 = 10000;
			//we can not calculate automaticcaly we need to set N, N1
			_root.Envelope.Body.DOD_DDPO.Att05.N = periodAtt05Data;

			// A fresh object is created for N1. Reusing the instance already stored in N would
			// make N and N1 refer to the same data, so the second set of values would replace the
			// first in both.
			periodAtt05Data = new Quataza.Classes.Ddpo.V001.Att05.PeriodAtt05Data();
			periodAtt05Data.PeriodStart = new DateTime(2005, 1, 1);
			periodAtt05Data.PeriodEnd = new DateTime(2005, 12, 31);
			periodAtt05Data.E10 = 1000;
			periodAtt05Data.E20 = 2000;
			periodAtt05Data.E30 = 3000;
			// 1000 + 2000 + 3000 = 6000. The E60 line below then gives 6000 - 4000 = 2000.
			periodAtt05Data.E40 = periodAtt05Data.E10 + periodAtt05Data.E20 + periodAtt05Data.E30;
			periodAtt05Data.E50 = 4000;
			periodAtt05Data.E60 = periodAtt05Data.E40 - periodAtt05Data.E50;
			//can not calculate automaticly
			_root.Envelope.Body.DOD_DDPO.Att05.N1 = periodAtt05Data;

			// The sums across N and N1 are set by hand, for example E10Sum = 10000 + 1000 = 11000.
			// They do not follow edits to the period rows.
			_root.Envelope.Body.DOD_DDPO.Att05.E10Sum = 11000;
			// E20Sum, E30Sum and E50Sum equal the N1 values alone, because those fields are never
			// assigned on the object stored in N. E40Sum = 10000 + 6000 and E60Sum = 10000 + 2000.
			_root.Envelope.Body.DOD_DDPO.Att05.E20Sum = 2000;
			_root.Envelope.Body.DOD_DDPO.Att05.E30Sum = 3000;
			_root.Envelope.Body.DOD_DDPO.Att05.E40Sum = 16000;
			_root.Envelope.Body.DOD_DDPO.Att05.E50Sum = 4000;
			_root.Envelope.Body.DOD_DDPO.Att05.E60Sum = 12000;


			// Att06 follows the same two-period pattern as Att05. The following year goes into N
			// and the return's own year into N1, and the sums across the two are literals.
			Quataza.Classes.Ddpo.V001.Att06.PeriodAtt06Data periodAtt06Data;
			periodAtt06Data = new Quataza.Classes.Ddpo.V001.Att06.PeriodAtt06Data();
			periodAtt06Data.PeriodStart = new DateTime(2006, 1, 1);
			periodAtt06Data.PeriodEnd = new DateTime(2006, 12, 31);
			periodAtt06Data.E10 = 1000;
			periodAtt06Data.E50 = 600;
			periodAtt06Data.E60 = 800;
			// 1000 + 600 + 800 = 2400.
			periodAtt06Data.E70 = periodAtt06Data.E10 + periodAtt06Data.E50 + periodAtt06Data.E60;
			// E80 and E90 are both typed in for this period. Here E90 = 400, which matches 2400 -
			// 2000 but is not computed, whereas in the next object E90 is computed from E70 and
			// E80.
			periodAtt06Data.E80 = 2000;
			periodAtt06Data.E90 = 400;
			_root.Envelope.Body.DOD_DDPO.Att06.N = periodAtt06Data;


			periodAtt06Data = new Quataza.Classes.Ddpo.V001.Att06.PeriodAtt06Data();
			periodAtt06Data.PeriodStart = new DateTime(2005, 1, 1);
			periodAtt06Data.PeriodEnd = new DateTime(2005, 12, 31);
			periodAtt06Data.E20 = 2000;
			periodAtt06Data.E30 = 3000;
			periodAtt06Data.E40 = 4000;
			periodAtt06Data.E50 = 500;
			periodAtt06Data.E60 = 700;
			// In this object E70 is a literal rather than a sum. E90 below is computed from it, so
			// E70 must be set before that line.
			periodAtt06Data.E70 = 4200;
			periodAtt06Data.E80 = 1000;
			// 4200 - 1000 = 3200.
			periodAtt06Data.E90 = periodAtt06Data.E70 - periodAtt06Data.E80;
			_root.Envelope.Body.DOD_DDPO.Att06.N1 = periodAtt06Data;

			// The attachment sums are literals, not derived from N and N1. Keep them in step by
			// hand when either period changes.
			_root.Envelope.Body.DOD_DDPO.Att06.E10Sum = 1000;
			// Each sum equals the two periods added, with an unset field counting as absent.
			// E50Sum = 600 + 500, E60Sum = 800 + 700, E70Sum = 2400 + 4200, E80Sum = 2000 + 1000
			// and E90Sum = 400 + 3200.
			_root.Envelope.Body.DOD_DDPO.Att06.E20Sum = 2000;
			_root.Envelope.Body.DOD_DDPO.Att06.E30Sum = 3000;
			_root.Envelope.Body.DOD_DDPO.Att06.E40Sum = 4000;
			_root.Envelope.Body.DOD_DDPO.Att06.E50Sum = 1100;
			_root.Envelope.Body.DOD_DDPO.Att06.E60Sum = 1500;
			_root.Envelope.Body.DOD_DDPO.Att06.E70Sum = 6600;
			_root.Envelope.Body.DOD_DDPO.Att06.E80Sum = 3000;
			_root.Envelope.Body.DOD_DDPO.Att06.E90Sum = 3600;

			// In Att07a, E60 is computed for the object stored in N but typed in as 3500 for the
			// one stored in N1. E70 and E80 are plain inputs in both objects.
			Quataza.Classes.Ddpo.V001.Att07a.PeriodAtt07aData periodAtt07aData;
			periodAtt07aData = new Quataza.Classes.Ddpo.V001.Att07a.PeriodAtt07aData();
			periodAtt07aData.PeriodStart = new DateTime(2006, 1, 1);
			periodAtt07aData.PeriodEnd = new DateTime(2006, 12, 31);
			periodAtt07aData.E10 = 1000;
			periodAtt07aData.E50 = 600;
			// 1000 + 600 = 1600.
			periodAtt07aData.E60 = periodAtt07aData.E10+ periodAtt07aData.E50;
			periodAtt07aData.E70 = 600;			
			periodAtt07aData.E80 = 1000;
			_root.Envelope.Body.DOD_DDPO.Att07a.N = periodAtt07aData;


			// A new object is needed for N1, for the same reason as in Att05: the object already
			// stored in N must not be overwritten.
			periodAtt07aData = new Quataza.Classes.Ddpo.V001.Att07a.PeriodAtt07aData();
			periodAtt07aData.PeriodStart = new DateTime(2005, 1, 1);
			periodAtt07aData.PeriodEnd = new DateTime(2005, 12, 31);
			periodAtt07aData.E20 = 2000;
			periodAtt07aData.E30 = 3000;
			periodAtt07aData.E40 = 4000;
			periodAtt07aData.E50 = 500;
			periodAtt07aData.E60 = 3500;
			periodAtt07aData.E70 = 2000;
			periodAtt07aData.E80 = 1500;
			_root.Envelope.Body.DOD_DDPO.Att07a.N1 = periodAtt07aData;


			// These sums are literals and are not recomputed from the two periods.
			_root.Envelope.Body.DOD_DDPO.Att07a.E10Sum = 1000;
			// These sums come from the two periods: E50Sum = 600 + 500, E60Sum = 1600 + 3500,
			// E70Sum = 600 + 2000 and E80Sum = 1000 + 1500.
			_root.Envelope.Body.DOD_DDPO.Att07a.E20Sum = 2000;
			_root.Envelope.Body.DOD_DDPO.Att07a.E30Sum = 3000;
			_root.Envelope.Body.DOD_DDPO.Att07a.E40Sum = 4000;
			_root.Envelope.Body.DOD_DDPO.Att07a.E50Sum = 1100;
			_root.Envelope.Body.DOD_DDPO.Att07a.E60Sum = 5100;
			_root.Envelope.Body.DOD_DDPO.Att07a.E70Sum = 2600;
			_root.Envelope.Body.DOD_DDPO.Att07a.E80Sum = 2500;


			_root.Envelope.Body.DOD_DDPO.Att07b.ReliefType = Quataza.Classes.Ddpo.V001.Att07b.ReliefTypeEnum.Relief10;

			// Att07b repeats Att07a's figures exactly but uses its own objects. The local
			// PeriodAtt07bData starts with a capital letter, yet it is a variable, not the type of
			// the same name.
			Quataza.Classes.Ddpo.V001.Att07b.PeriodAtt07bData PeriodAtt07bData;
			PeriodAtt07bData = new Quataza.Classes.Ddpo.V001.Att07b.PeriodAtt07bData();
			PeriodAtt07bData.PeriodStart = new DateTime(2006, 1, 1);
			PeriodAtt07bData.PeriodEnd = new DateTime(2006, 12, 31);
			PeriodAtt07bData.E10 = 1000;
			PeriodAtt07bData.E50 = 600;
			// 1000 + 600 = 1600.
			PeriodAtt07bData.E60 = PeriodAtt07bData.E10 + PeriodAtt07bData.E50;
			PeriodAtt07bData.E70 = 600;
			PeriodAtt07bData.E80 = 1000;
			_root.Envelope.Body.DOD_DDPO.Att07b.N = PeriodAtt07bData;


			PeriodAtt07bData = new Quataza.Classes.Ddpo.V001.Att07b.PeriodAtt07bData();
			PeriodAtt07bData.PeriodStart = new DateTime(2005, 1, 1);
			PeriodAtt07bData.PeriodEnd = new DateTime(2005, 12, 31);
			PeriodAtt07bData.E20 = 2000;
			PeriodAtt07bData.E30 = 3000;
			PeriodAtt07bData.E40 = 4000;
			PeriodAtt07bData.E50 = 500;
			PeriodAtt07bData.E60 = 3500;
			PeriodAtt07bData.E70 = 2000;
			PeriodAtt07bData.E80 = 1500;
			_root.Envelope.Body.DOD_DDPO.Att07b.N1 = PeriodAtt07bData;


			// These sums are literals and are not recomputed from the two periods.
			_root.Envelope.Body.DOD_DDPO.Att07b.E10Sum = 1000;
			// These literal sums are the same as Att07a's because both attachments rest on
			// identical period figures. If one attachment's periods change, its own sums have to
			// be retyped.
			_root.Envelope.Body.DOD_DDPO.Att07b.E20Sum = 2000;
			_root.Envelope.Body.DOD_DDPO.Att07b.E30Sum = 3000;
			_root.Envelope.Body.DOD_DDPO.Att07b.E40Sum = 4000;
			_root.Envelope.Body.DOD_DDPO.Att07b.E50Sum = 1100;
			_root.Envelope.Body.DOD_DDPO.Att07b.E60Sum = 5100;
			_root.Envelope.Body.DOD_DDPO.Att07b.E70Sum = 2600;
			_root.Envelope.Body.DOD_DDPO.Att07b.E80Sum = 2500;

			// Each of Att08's three tables gets its own new row objects. The same person and tax
			// number appear in TableA, TableB and TableC, but no row object is shared between
			// tables.
			Quataza.Classes.Ddpo.V001.Att08.RowAData row;
			row = new Quataza.Classes.Ddpo.V001.Att08.RowAData();
			row.NameSurname = "Tone Primernik";
			row.TaxNo = "63980060";
			row.ReliefType = Quataza.Classes.Ddpo.V001.Att08.RowAData.ReliefTypeEnum.A;
			row.EmploymentDate = new DateTime(2001, 12, 1);
			row.Salary = 1000000;
			// Salary.Value throws if Salary is null, so Salary must be set first. 0.3 × 1000000 =
			// 300000.
			row.ThirtyPerSalary = decimal.Round(0.3M * row.Salary.Value);
			_root.Envelope.Body.DOD_DDPO.Att08.TableA.Add(row);

			row = new Quataza.Classes.Ddpo.V001.Att08.RowAData();
			row.NameSurname = "Marta Vzorčnik";
			row.TaxNo = "11114478";
			row.ReliefType = Quataza.Classes.Ddpo.V001.Att08.RowAData.ReliefTypeEnum.B;
			row.EmploymentDate = new DateTime(2003, 7, 4);
			row.Salary = 800000;
			// 0.3 × 800000 = 240000.
			row.ThirtyPerSalary = decimal.Round(0.3M * row.Salary.Value);
			_root.Envelope.Body.DOD_DDPO.Att08.TableA.Add(row);

			// The salary total is typed in by hand as 1000000 + 800000. The 30 percent sum is then
			// taken from it: 0.3 × 1800000 = 540000.
			_root.Envelope.Body.DOD_DDPO.Att08.TableASalarySum = 1800000;
			_root.Envelope.Body.DOD_DDPO.Att08.TableAThirtyPerSalarySum = decimal.Round(0.3M*_root.Envelope.Body.DOD_DDPO.Att08.TableASalarySum.Value);


			// RowBData rows are given no ReliefType in this code, unlike the rows in TableA and
			// TableC, so that field keeps whatever value the row constructor gives it.
			Quataza.Classes.Ddpo.V001.Att08.RowBData rowB;
			rowB = new Quataza.Classes.Ddpo.V001.Att08.RowBData();
			rowB.NameSurname = "Tone Primernik";
			rowB.TaxNo = "63980060";			
			rowB.EmploymentDate = new DateTime(2001, 12, 1);
			rowB.Salary = 1000000;
			// 0.3 × 1000000 = 300000. Salary must be assigned before this line.
			rowB.ThirtyPerSalary = decimal.Round(0.3M * rowB.Salary.Value);
			_root.Envelope.Body.DOD_DDPO.Att08.TableB.Add(rowB);

			rowB = new Quataza.Classes.Ddpo.V001.Att08.RowBData();
			rowB.NameSurname = "Marta Vzorčnik";
			rowB.TaxNo = "11114478";			
			rowB.EmploymentDate = new DateTime(2003, 7, 4);
			rowB.Salary = 800000;
			rowB.ThirtyPerSalary = decimal.Round(0.3M * rowB.Salary.Value);
			_root.Envelope.Body.DOD_DDPO.Att08.TableB.Add(rowB);

			_root.Envelope.Body.DOD_DDPO.Att08.TableBSalarySum = 1800000;
			// 0.3 × 1800000 = 540000. It relies on the hand-typed salary sum above.
			_root.Envelope.Body.DOD_DDPO.Att08.TableBThirtyPerSalarySum = decimal.Round(0.3M * _root.Envelope.Body.DOD_DDPO.Att08.TableBSalarySum.Value);

			Quataza.Classes.Ddpo.V001.Att08.RowCData rowC;
			rowC = new Quataza.Classes.Ddpo.V001.Att08.RowCData();
			rowC.NameSurname = "Tone Primernik";
			rowC.TaxNo = "63980060";
			rowC.ReliefType = Quataza.Classes.Ddpo.V001.Att08.RowCData.ReliefTypeEnum.D;
			rowC.EmploymentDate = new DateTime(2001, 12, 1);
			rowC.Salary = 1000000;
			// 0.5 × 1000000 = 500000 and 0.7 × 1000000 = 700000. Both depend on Salary being set
			// first.
			rowC.FifthyPerSalary = decimal.Round(0.5M * rowC.Salary.Value);
			// Rounding only makes a difference when the product has a fraction. For a salary of
			// 1000001, 0.5 gives 500000.5, which rounds half to even down to 500000, while 0.7
			// gives 700000.7, which rounds to 700001.
			rowC.SeventyPerSalary = decimal.Round(0.7M * rowC.Salary.Value);
			_root.Envelope.Body.DOD_DDPO.Att08.TableC.Add(rowC);

			rowC = new Quataza.Classes.Ddpo.V001.Att08.RowCData();
			rowC.NameSurname = "Marta Vzorčnik";
			rowC.ReliefType = Quataza.Classes.Ddpo.V001.Att08.RowCData.ReliefTypeEnum.E;
			rowC.TaxNo = "11114478";			
			rowC.EmploymentDate = new DateTime(2003, 7, 4);
			rowC.Salary = 800000;
			// 0.5 × 800000 = 400000 and 0.7 × 800000 = 560000.
			rowC.FifthyPerSalary = decimal.Round(0.5M * rowC.Salary.Value);
			rowC.SeventyPerSalary = decimal.Round(0.7M * rowC.Salary.Value);
			_root.Envelope.Body.DOD_DDPO.Att08.TableC.Add(rowC);

			// This total is hand-typed as 1000000 + 800000. Both percentage sums on the next lines
			// are derived from it rather than from the rows.
			_root.Envelope.Body.DOD_DDPO.Att08.TableCSalarySum = 1800000;
			// Taken from the hand-typed total of 1800000: 0.5 gives 900000 and 0.7 gives 1260000.
			_root.Envelope.Body.DOD_DDPO.Att08.TableCFifthyPerSalarySum = decimal.Round(0.5M * _root.Envelope.Body.DOD_DDPO.Att08.TableCSalarySum.Value);
			_root.Envelope.Body.DOD_DDPO.Att08.TableCSeventyPerSalarySum = decimal.Round(0.7M * _root.Envelope.Body.DOD_DDPO.Att08.TableCSalarySum.Value);

			// The Att09 inputs E10 through E90 feed Sum1 only. Each is a plain literal rising in
			// steps of 100.
			_root.Envelope.Body.DOD_DDPO.Att09.E10 = 100;
			_root.Envelope.Body.DOD_DDPO.Att09.E20 = 200;
			_root.Envelope.Body.DOD_DDPO.Att09.E30 = 300;
			_root.Envelope.Body.DOD_DDPO.Att09.E40 = 400;
			_root.Envelope.Body.DOD_DDPO.Att09.E50 = 500;
			_root.Envelope.Body.DOD_DDPO.Att09.E60 = 600;
			_root.Envelope.Body.DOD_DDPO.Att09.E70 = 700;
			_root.Envelope.Body.DOD_DDPO.Att09.E80 = 800;
			_root.Envelope.Body.DOD_DDPO.Att09.E90 = 900;
			// 100 + 200 + … + 900 = 4500.
			_root.Envelope.Body.DOD_DDPO.Att09.Sum1 = _root.Envelope.Body.DOD_DDPO.Att09.E10 + _root.Envelope.Body.DOD_DDPO.Att09.E20 + _root.Envelope.Body.DOD_DDPO.Att09.E30 + _root.Envelope.Body.DOD_DDPO.Att09.E40 + _root.Envelope.Body.DOD_DDPO.Att09.E50 + _root.Envelope.Body.DOD_DDPO.Att09.E60 + _root.Envelope.Body.DOD_DDPO.Att09.E70 + _root.Envelope.Body.DOD_DDPO.Att09.E80 + _root.Envelope.Body.DOD_DDPO.Att09.E90 ;
			// 0.3 × 4500 = 1350. Sum1 must be computed first, because .Value throws on null.
			_root.Envelope.Body.DOD_DDPO.Att09.CheckSum1 = decimal.Round(0.3M * _root.Envelope.Body.DOD_DDPO.Att09.Sum1.Value);
			// E100 and E110 form a second, separate group with its own sum and its own 30 percent
			// check. They are not part of Sum1.
			_root.Envelope.Body.DOD_DDPO.Att09.E100 = 1000;
			_root.Envelope.Body.DOD_DDPO.Att09.E110 = 1100;
			// 1000 + 1100 = 2100.
			_root.Envelope.Body.DOD_DDPO.Att09.Sum2 = _root.Envelope.Body.DOD_DDPO.Att09.E100 + _root.Envelope.Body.DOD_DDPO.Att09.E110; ;
			// 0.3 × 2100 = 630.
			_root.Envelope.Body.DOD_DDPO.Att09.CheckSum2 = decimal.Round(0.3M * _root.Envelope.Body.DOD_DDPO.Att09.Sum2.Value);

			// Att10 builds a three-level tree: each CountryRowData holds a DeducationList of
			// DeducationRowData, and the correction entry further down holds a CountryList of its
			// own. Both locals are reused, so each object must be added before it is replaced.
			Quataza.Classes.Ddpo.V001.Att10.CountryRowData CountryRow;
			Quataza.Classes.Ddpo.V001.Att10.DeducationRowData DeducationRow;

			CountryRow = new Quataza.Classes.Ddpo.V001.Att10.CountryRowData();
			CountryRow.CountryCode = "901";

			// All seven E fields of each DeducationRowData are literals, and no row value here is
			// computed from another.
			DeducationRow = new Quataza.Classes.Ddpo.V001.Att10.DeducationRowData();
			DeducationRow.IncomeType = "Prih1";
			DeducationRow.E10 = 1000;
			DeducationRow.E20 = 25;
			DeducationRow.E30 = 250;
			DeducationRow.E40 = 10;
			DeducationRow.E50 = 25;
			DeducationRow.E60 = 25;
			DeducationRow.E70 = 275;
			CountryRow.DeducationList.Add(DeducationRow);
			
			DeducationRow = new Quataza.Classes.Ddpo.V001.Att10.DeducationRowData();
			DeducationRow.IncomeType = "Prih2";
			DeducationRow.E10 =500;
			DeducationRow.E20 =25;
			DeducationRow.E30 =125;
			DeducationRow.E40 =10;
			DeducationRow.E50 =12;
			DeducationRow.E60 =12;
			DeducationRow.E70 =13;
			CountryRow.DeducationList.Add(DeducationRow);

			// The column totals for each country are set by hand. E10Sum equals the two rows' E10
			// values, 1000 + 500.
			CountryRow.E10Sum = 500 +1000;
			CountryRow.E70Sum = 415;
			// E80Sum and E90Sum have no matching fields in the deduction rows above, so at country
			// level they are pure inputs.
			CountryRow.E80Sum = 300;
			CountryRow.E90Sum = 200;

			_root.Envelope.Body.DOD_DDPO.Att10.CountryList.Add(CountryRow);

			CountryRow = new Quataza.Classes.Ddpo.V001.Att10.CountryRowData();
			CountryRow.CountryCode = "902";
			DeducationRow = new Quataza.Classes.Ddpo.V001.Att10.DeducationRowData();
			DeducationRow.IncomeType = "Prih3";
			DeducationRow.E10 = 1000;
			DeducationRow.E20 = 25;
			DeducationRow.E30 = 250;
			DeducationRow.E40 = 10;
			DeducationRow.E50 = 25;
			DeducationRow.E60 = 25;
			DeducationRow.E70 = 275;
			CountryRow.DeducationList.Add(DeducationRow);
			DeducationRow = new Quataza.Classes.Ddpo.V001.Att10.DeducationRowData();
			DeducationRow.IncomeType = "Prih4";
			DeducationRow.E10 = 500;
			DeducationRow.E20 = 25;
			DeducationRow.E30 = 125;
			DeducationRow.E40 = 10;
			DeducationRow.E50 = 15;
			DeducationRow.E60 = 12;
			DeducationRow.E70 = 137;
			CountryRow.DeducationList.Add(DeducationRow);

			CountryRow.E10Sum = 500 +1000;
			// For this country, E70Sum = 275 + 137 = 412, the two rows' E70 values added.
			CountryRow.E70Sum = 412;
			CountryRow.E80Sum = 300;
			CountryRow.E90Sum = 200;
			_root.Envelope.Body.DOD_DDPO.Att10.CountryList.Add(CountryRow);

			// The totals at attachment level are literals and are not derived from the country
			// rows.
			_root.Envelope.Body.DOD_DDPO.Att10.E90Sum=400;
			// The Att10.E90Sum set just above equals the two country E90Sum values, 200 + 200.
			// E100Sum has no country-level counterpart and is set directly.
			_root.Envelope.Body.DOD_DDPO.Att10.E100Sum = 300;

			Quataza.Classes.Ddpo.V001.Att10.CorrectionsRowData Corrections;
			// A correction entry holds its own country list and its own earlier period. Its
			// figures are kept apart from the current-period CountryList above.
			Corrections = new Quataza.Classes.Ddpo.V001.Att10.CorrectionsRowData();

			// A new CountryRowData is needed here. Reusing the row already in CountryList would
			// put the same object into both the current list and the correction.
			CountryRow = new Quataza.Classes.Ddpo.V001.Att10.CountryRowData();
			CountryRow.CountryCode = "902";
			DeducationRow = new Quataza.Classes.Ddpo.V001.Att10.DeducationRowData();
			DeducationRow.IncomeType = "Prih5";
			DeducationRow.E10 = 10000;
			DeducationRow.E20 = 250;
			DeducationRow.E30 = 2500;
			DeducationRow.E40 = 100;
			DeducationRow.E50 = 250;
			DeducationRow.E60 = 250;
			DeducationRow.E70 = 2750;
			CountryRow.DeducationList.Add(DeducationRow);

			DeducationRow = new Quataza.Classes.Ddpo.V001.Att10.DeducationRowData();
			DeducationRow.IncomeType = "Prih6";
			DeducationRow.E10 = 5000;
			DeducationRow.E20 = 250;
			DeducationRow.E30 = 1250;
			DeducationRow.E40 = 100;
			DeducationRow.E50 = 150;
			DeducationRow.E60 = 120;
			DeducationRow.E70 = 1370;
			CountryRow.DeducationList.Add(DeducationRow);

			// E10Sum = 10000 + 5000 and E70Sum = 2750 + 1370 = 4120, both taken from the two rows
			// just added.
			CountryRow.E10Sum = 15000;
			CountryRow.E70Sum = 4120;
			CountryRow.E80Sum = 3000;
			CountryRow.E90Sum = 2000;

			// This country row goes only into the correction, not into Att10.CountryList.
			Corrections.CountryList.Add(CountryRow);

			// The correction covers the year before the return's own period. Its E90Sum of 2000
			// equals the E90Sum of its single country row.
			Corrections.PeriodStart = new DateTime(2004, 1, 1);
			Corrections.PeriodEnd = new DateTime(2004, 12, 31);
			Corrections.E90Sum = 2000;
			Corrections.E100Sum = 2000;
			// Corrections is a list, so any further correction entry would need its own
			// CorrectionsRowData with its own CountryList.
			_root.Envelope.Body.DOD_DDPO.Att10.Corrections.Add(Corrections);

			// The two Att11 rows split the return's year into two half-year periods that meet with
			// no gap. In each row, E30 is that row's E10 minus its E20.
			Quataza.Classes.Ddpo.V001.Att11.RowData att11row;
			att11row = new Quataza.Classes.Ddpo.V001.Att11.RowData();
			att11row.PeriodStart = new DateTime(2005, 1, 1);
			att11row.PeriodEnd = new DateTime(2005, 6, 30);
			att11row.E10 = 400;
			att11row.E20 = 300;
			// 400 - 300 = 100.
			att11row.E30 = att11row.E10 - att11row.E20;
			_root.Envelope.Body.DOD_DDPO.Att11.Table.Add(att11row);

			att11row = new Quataza.Classes.Ddpo.V001.Att11.RowData();
			att11row.PeriodStart = new DateTime(2005, 7, 1);
			att11row.PeriodEnd = new DateTime(2005, 12, 31);
			att11row.E10 = 1500;
			att11row.E20 = 400;
			// 1500 - 400 = 1100. Together with the first half-year this gives the E30Sum of 1200
			// below.
			att11row.E30 = att11row.E10 - att11row.E20;
			_root.Envelope.Body.DOD_DDPO.Att11.Table.Add(att11row);

			// Typed in by hand as 100 + 1100. It is not recomputed when a row changes.
			_root.Envelope.Body.DOD_DDPO.Att11.E30Sum = 1200;


			// All Att12 row fields are literals of mixed types: E10 through E30 are strings, E40
			// is an enum value, E50 is a date and E60 through E90 are numbers.
			Quataza.Classes.Ddpo.V001.Att12.RowData Att12row;

			Att12row = new Quataza.Classes.Ddpo.V001.Att12.RowData();
			Att12row.E10 = "KRKG";
			Att12row.E20 = "Krka d.d.";
			Att12row.E30 = "KRKG";
			Att12row.E40 = Quataza.Classes.Ddpo.V001.Att12.SaleTypeEnum.A;
			Att12row.E50 = new DateTime(2005, 12, 1);
			Att12row.E60 = 100;
			Att12row.E70 = 150000;
			Att12row.E80 = 15000000;
			Att12row.E90 = 2000000;
			_root.Envelope.Body.DOD_DDPO.Att12.TableA.Add(Att12row);


			// Each Att12 row is a new object, and no field on one row is derived from another row.
			Att12row = new Quataza.Classes.Ddpo.V001.Att12.RowData();
			Att12row.E10 = "GORG";
			Att12row.E20 = "Gorenje d.d.";
			Att12row.E30 = "GORG";
			Att12row.E40 = Quataza.Classes.Ddpo.V001.Att12.SaleTypeEnum.B;
			Att12row.E50 = new DateTime(2005, 4, 1);
			Att12row.E60 = 1000;
			Att12row.E70 = 6000;
			Att12row.E80 = 6000000;
			Att12row.E90 = 1000000;
			_root.Envelope.Body.DOD_DDPO.Att12.TableA.Add(Att12row);

			Att12row = new Quataza.Classes.Ddpo.V001.Att12.RowData();
			Att12row.E10 = "KRKG";
			Att12row.E20 = "Krka d.d.";
			Att12row.E30 = "KRKG";
			Att12row.E40 = Quataza.Classes.Ddpo.V001.Att12.SaleTypeEnum.A;
			Att12row.E50 = new DateTime(2005, 12, 1);
			Att12row.E60 = 100;
			Att12row.E70 = 150000;
			Att12row.E80 = 15000000;
			Att12row.E90 = 2000000;
			// TableB gets new row objects with the same values as TableA, so the two tables do not
			// share references.
			_root.Envelope.Body.DOD_DDPO.Att12.TableB.Add(Att12row);

			Att12row = new Quataza.Classes.Ddpo.V001.Att12.RowData();
			Att12row.E10 = "GORG";
			Att12row.E20 = "Gorenje d.d.";
			Att12row.E30 = "GORG";
			Att12row.E40 = Quataza.Classes.Ddpo.V001.Att12.SaleTypeEnum.B;
			Att12row.E50 = new DateTime(2005, 4, 1);
			Att12row.E60 = 1000;
			Att12row.E70 = 6000;
			Att12row.E80 = 6000000;
			Att12row.E90 = 1000000;
			_root.Envelope.Body.DOD_DDPO.Att12.TableB.Add(Att12row);


			// Each Att13 row picks a TypeEnum value and sets its own subset of E fields. The first
			// row leaves E20 unset, which is why E20Sum equals the second row's E20 alone.
			Quataza.Classes.Ddpo.V001.Att13.RowData Att13Row;

			Att13Row = new Quataza.Classes.Ddpo.V001.Att13.RowData();
			Att13Row.Type = Quataza.Classes.Ddpo.V001.Att13.TypeEnum.StandardType1;
			Att13Row.E10 = 10000;
			Att13Row.E30 = 2000;
			Att13Row.E40 = 1000;
			Att13Row.E50 = 7000;
			_root.Envelope.Body.DOD_DDPO.Att13.Table.Add(Att13Row);

			// For this row, E10 = 20000 and E30 = 18000, which differ by E20. Nothing in the code
			// enforces that relationship.
			Att13Row = new Quataza.Classes.Ddpo.V001.Att13.RowData();
			Att13Row.Type=Quataza.Classes.Ddpo.V001.Att13.TypeEnum.StandardType5;
			Att13Row.E10 = 20000;
			Att13Row.E20 = 2000;
			Att13Row.E30 = 18000;
			Att13Row.E40 = 1000;
			Att13Row.E50 = 3000;
			_root.Envelope.Body.DOD_DDPO.Att13.Table.Add(Att13Row);

			// The column sums are literals. Each equals its two rows added, for example E30Sum =
			// 2000 + 18000.
			_root.Envelope.Body.DOD_DDPO.Att13.E20Sum = 2000;
			_root.Envelope.Body.DOD_DDPO.Att13.E30Sum = 20000;
			_root.Envelope.Body.DOD_DDPO.Att13.E40Sum = 2000;
			_root.Envelope.Body.DOD_DDPO.Att13.E50Sum = 10000;

			Quataza.Classes.Ddpo.V001.Att14.RowData att14Row;
			att14Row = new Quataza.Classes.Ddpo.V001.Att14.RowData();
			att14Row.RelatedPersonName = "Luka Testnik";
			att14Row.TaxNo = "44444444";
			// Only one relation flag is set on each row here. The other relation flags keep their
			// default values.
			att14Row.RelationA = true;			
			// BeneficialTax is true on this row and false on the next. Each row sets the value
			// explicitly rather than relying on a default.
			att14Row.BeneficialTax = true;
			att14Row.E10 = 1000000; 
			// E20 is set to 0 rather than left unset, so this row carries an explicit zero and not
			// an absent value.
			att14Row.E20 = 0;
			_root.Envelope.Body.DOD_DDPO.Att14.Table.Add(att14Row);

			att14Row = new Quataza.Classes.Ddpo.V001.Att14.RowData();
			att14Row.RelatedPersonName = "Rok Zgledovič";
			att14Row.TaxNo = "55555555";
			att14Row.RelationB = true;			
			att14Row.BeneficialTax = false;
			att14Row.E10 = 2000000;
			att14Row.E20 = 500000;
			_root.Envelope.Body.DOD_DDPO.Att14.Table.Add(att14Row);

			// Att15 rows set RelationC and RelationD, which are different flags from the RelationA
			// and RelationB used in Att14. The same names and tax numbers appear in Att14, Att15
			// and Att16, each time in a separate object.
			Quataza.Classes.Ddpo.V001.Att15.RowData att15Row;
			att15Row = new Quataza.Classes.Ddpo.V001.Att15.RowData();
			att15Row.RelatedPersonName = "Luka Testnik";
			att15Row.TaxNo = "44444444";
			att15Row.RelationC = true;
			att15Row.E10 = 100000;
			att15Row.E20 = 50000;
			_root.Envelope.Body.DOD_DDPO.Att15.Table.Add(att15Row);

			att15Row = new Quataza.Classes.Ddpo.V001.Att15.RowData();
			att15Row.RelatedPersonName = "Rok Zgledovič";
			att15Row.TaxNo = "55555555";
			att15Row.RelationD = true;
			att15Row.E10 = 50000;
			att15Row.E20 = 100000;
			_root.Envelope.Body.DOD_DDPO.Att15.Table.Add(att15Row);

			// Att16 rows set no relation flag in this code. Both rows set BeneficialTax to true.
			Quataza.Classes.Ddpo.V001.Att16.RowData att16Row;
			att16Row = new Quataza.Classes.Ddpo.V001.Att16.RowData();
			att16Row.RelatedPersonName = "Luka Testnik";
			att16Row.TaxNo = "44444444";
			att16Row.BeneficialTax = true ;
			att16Row.E10 = 100000;
			att16Row.E20 = 50000;
			_root.Envelope.Body.DOD_DDPO.Att16.Table.Add(att16Row);

			att16Row = new Quataza.Classes.Ddpo.V001.Att16.RowData();
			att16Row.RelatedPersonName = "Rok Zgledovič";
			att16Row.TaxNo = "55555555";
			att16Row.BeneficialTax =true;
			att16Row.E10 = 50000;
			att16Row.E20 = 100000;
			_root.Envelope.Body.DOD_DDPO.Att16.Table.Add(att16Row);

		}

		/// <summary>
		/// Returns the shared sample instance built in the constructor. It never builds a new tree.
		/// </summary>
		public Quataza.Classes.Ddpo.V001.Root GetRoot()
		{
			// The constructor assigns _root before it finishes and nothing else reassigns it, so
			// for any constructed instance this returns a non-null object.
			return _root;
		}
	}
}
