/*
 * Builds one complete in-memory sample return in its constructor and hangs all of it off a single
 * Root object: taxpayer header, processing metadata, the main form's line amounts, advance-tax
 * rows, and attachments 03 to 13. Amounts are set in dependency order. Leaf lines come first, and
 * then each total is computed from values already stored, so a total moved above its parts would
 * read stale values. Some totals are computed in code, while others are typed in as literals
 * beside the rows they describe. The two getters only hand out the root that this instance built,
 * or that root's envelope, and never rebuild it.
 */
using System;
using Quataza.Classes.Common.Enumerators;

using Quataza.Classes.Ddd.V001;
using Quataza.Common;
using Quataza.Classes.Common;

namespace Quataza.Classes.Ddd.Samples 
{
    /// <summary>
    /// Holds one fully populated sample return per instance. Because the constructor does all the
    /// work, every new instance repeats the whole build and gets fresh identifiers.
    /// </summary>
    public class DDDSampleClass
    {
        /// <summary>
        /// The single sample document that every getter returns. It is assigned once in the
        /// constructor and never replaced afterwards.
        /// </summary>
        Root _root;
        /// <summary>
        /// Fills the root top-down: header taxpayer, metadata, main form lines, then each
        /// attachment in numeric order. Within each block the parts are assigned before the totals
        /// that read them.
        /// </summary>
        public DDDSampleClass()
        {
            _root = new Root();
            // The taxpayer object is created here before any of its fields are set; every
            // assignment below writes into this instance.
            _root.Envelope.Header.taxpayer = new taxPayerType();
            _root.Envelope.Header.taxpayer.activityCode = "01110";
            _root.Envelope.Header.taxpayer.activityName = "PRID.ŽIT IN DRUGIH KULTUR";
            _root.Envelope.Header.taxpayer.address1 = "Vzorčna ulica 43, 1000 Ljubljana";
            _root.Envelope.Header.taxpayer.address2 = "Vzorčna ulica 44, 1000 Ljubljana";
            // Follows the XmlSerializer convention that a value-type member with a companion
            // Specified flag is written only when that flag is true. Setting it to false keeps the
            // birth date out of the serialized header.
            _root.Envelope.Header.taxpayer.birthDateSpecified = false;
            _root.Envelope.Header.taxpayer.city = "Ljubljana";
            _root.Envelope.Header.taxpayer.countryID = "705";
            _root.Envelope.Header.taxpayer.invalidskoPodjetje = false;
            // The flag value is false, but its Specified companion is true, so the serializer
            // still emits the element with a false value rather than omitting it.
            _root.Envelope.Header.taxpayer.invalidskoPodjetjeSpecified = true;
            // Item is a choice member: ItemElementName on the next line tells the serializer which
            // element name to write this value under. The two must be set together, or the value
            // ends up under the wrong element.
            _root.Envelope.Header.taxpayer.Item = "11111111";
            _root.Envelope.Header.taxpayer.ItemElementName = ItemChoiceType.taxNumber;
            _root.Envelope.Header.taxpayer.maticnaStevilka = "0212979";
            _root.Envelope.Header.taxpayer.name = "Marko Vzorec";
            _root.Envelope.Header.taxpayer.postName = "Ljubljana";
            _root.Envelope.Header.taxpayer.postNumber = "1000";
            _root.Envelope.Header.taxpayer.resident = true;
            _root.Envelope.Header.taxpayer.residentSpecified = true;
            // The enum member name is used exactly as the serialization types define it.
            _root.Envelope.Header.taxpayer.taxpayerType = Quataza.Common.taxpayerTypeType.FO;
            _root.Envelope.Header.taxpayer.taxpayerTypeSpecified = true;

            _root.MetaData.CreatedBy = "MV";
            // The four metadata timestamps are fixed constants, not the current time. They run in
            // the order created, modified, sent, received, so repeated runs produce identical
            // dates.
            _root.MetaData.CreatedOn = new DateTime(2006, 11, 1);
            _root.MetaData.CreationOrgin = OrginEnum.EDavkiP;
            // Each of the four identifier fields gets a new GUID string on every construction. Two
            // sample instances therefore never share DocID, DocChangedID, RowGuid or QuatazaID,
            // and tests comparing two samples should not expect those to match.
            _root.MetaData.DocChangedID = Guid.NewGuid().ToString();
            _root.MetaData.DocID = Guid.NewGuid().ToString();
            _root.MetaData.DocStatus = DocStatusEnum.Sent;
            _root.MetaData.EDavkiOrgin = EDavkiOrginEnum.P;
            // Set to an empty string rather than left unset, so readers of the metadata see an
            // explicit empty error text.
            _root.MetaData.ErrorString = "";
            _root.MetaData.ModificationOrgin = OrginEnum.EDavkiP;
            _root.MetaData.ModifiedBy = "MV";
            _root.MetaData.ModifiedOn = new DateTime(2006, 11, 3);
            _root.MetaData.ProcessingType = ProcessingTypeEnum.O;
            _root.MetaData.ReceivedOn = new DateTime(2006, 11, 10);
            _root.MetaData.RowGuid = Guid.NewGuid().ToString();
            _root.MetaData.SentOn = new DateTime(2006, 11, 9);
            _root.MetaData.QuatazaID = Guid.NewGuid().ToString();
            _root.MetaData.TaxOfficeBranchCode = "28";
            _root.MetaData.TaxOfficeCode = "08";

            // Repeats the header's activity code inside the form body, so both places carry the
            // same value; changing one without the other makes the sample inconsistent with
            // itself.
            _root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = "01110";
            // The period bounds are inclusive start and end days covering one full year. The first
            // period row of attachment 06 uses the same span.
            _root.Envelope.Body.DDD_DDD.PeriodStart = new DateTime(2006, 1, 1);
            _root.Envelope.Body.DDD_DDD.PeriodEnd = new DateTime(2006, 12, 31);
            _root.Envelope.Body.DDD_DDD.AccountingType = DDD_DDD.AccountingTypeEnum.SingleEntry;
            // The boolean selects the social security option, and the amount beside it carries its
            // value; both are set together.
            _root.Envelope.Body.DDD_DDD.SocialSecurityType1 = true;
            _root.Envelope.Body.DDD_DDD.SocialSecurityType1Amount = 200000;
            _root.Envelope.Body.DDD_DDD.BenefitZDoh1Type1 = true;
            _root.Envelope.Body.DDD_DDD.BenefitZDoh1Type1Occupation = "Programer";
            _root.Envelope.Body.DDD_DDD.BenefitZDoh1Type1Evidence = "AB14";
            _root.Envelope.Body.DDD_DDD.SocialSecurityType3Country = "UZB";
            _root.Envelope.Body.DDD_DDD.BenefitZDoh1Type2Occupation = "T2";
            _root.Envelope.Body.DDD_DDD.BenefitZDoh1Type2Evidence = "Potdilo za BenefitZDoh1Type2Evidence";
            // Each EnclosedAtt flag from 03 to 13 is set because the matching attachment is filled
            // in further down this constructor.
            _root.Envelope.Body.DDD_DDD.EnclosedAtt03 = true;
            _root.Envelope.Body.DDD_DDD.EnclosedAtt04 = true;
            _root.Envelope.Body.DDD_DDD.EnclosedAtt05 = true;
            _root.Envelope.Body.DDD_DDD.EnclosedAtt06 = true;
            _root.Envelope.Body.DDD_DDD.EnclosedAtt07 = true;
            _root.Envelope.Body.DDD_DDD.EnclosedAtt08 = true;
            _root.Envelope.Body.DDD_DDD.EnclosedAtt09 = true;
            _root.Envelope.Body.DDD_DDD.EnclosedAtt10 = true;
            _root.Envelope.Body.DDD_DDD.EnclosedAtt11 = true;
            _root.Envelope.Body.DDD_DDD.EnclosedAtt12 = true;
            _root.Envelope.Body.DDD_DDD.EnclosedAtt13 = true;

            DradetroAttachmentSampleList attachments = new DradetroAttachmentSampleList();
            attachments.Add(new DradetroAttachmentSample());
             
            // Main form lines start here. Several totals are first set to null as placeholders and
            // then overwritten once their inputs exist, so each sum line must stay below the lines
            // it reads.
            _root.Envelope.Body.DDD_DDD.E10 = 10000000;
            _root.Envelope.Body.DDD_DDD.E20 = 9000000;
            _root.Envelope.Body.DDD_DDD.E30 = null;
            _root.Envelope.Body.DDD_DDD.E40 = 100000;
            _root.Envelope.Body.DDD_DDD.E50 = 200000;
            _root.Envelope.Body.DDD_DDD.E60 = 300000;
            _root.Envelope.Body.DDD_DDD.E70 = 400000;
            _root.Envelope.Body.DDD_DDD.E80 = 500000;
            // E30 adds E40 through E80: 100,000 + 200,000 + 300,000 + 400,000 + 500,000 =
            // 1,500,000, replacing the null placeholder set above.
            _root.Envelope.Body.DDD_DDD.E30 = _root.Envelope.Body.DDD_DDD.E40 + _root.Envelope.Body.DDD_DDD.E50 + _root.Envelope.Body.DDD_DDD.E60 + _root.Envelope.Body.DDD_DDD.E70 + _root.Envelope.Body.DDD_DDD.E80;
            _root.Envelope.Body.DDD_DDD.E90 = null;
            _root.Envelope.Body.DDD_DDD.E100 = 100000;
            _root.Envelope.Body.DDD_DDD.E110 = 200000;
            _root.Envelope.Body.DDD_DDD.E120 = 300000;
            // E90 adds E100, E110 and E120: 100,000 + 200,000 + 300,000 = 600,000.
            _root.Envelope.Body.DDD_DDD.E90 = _root.Envelope.Body.DDD_DDD.E100 + _root.Envelope.Body.DDD_DDD.E110 + _root.Envelope.Body.DDD_DDD.E120;
            // E130 takes E10, removes the E30 group and adds back the E90 group: 10,000,000 −
            // 1,500,000 + 600,000 = 9,100,000.
            _root.Envelope.Body.DDD_DDD.E130 = _root.Envelope.Body.DDD_DDD.E10 - _root.Envelope.Body.DDD_DDD.E30 + _root.Envelope.Body.DDD_DDD.E90;
            _root.Envelope.Body.DDD_DDD.E140 = 5000000;
            _root.Envelope.Body.DDD_DDD.E150 = null;
            _root.Envelope.Body.DDD_DDD.E160 = 100;
            _root.Envelope.Body.DDD_DDD.E170 = 200;
            _root.Envelope.Body.DDD_DDD.E180 = 300;
            _root.Envelope.Body.DDD_DDD.E190 = 400;
            _root.Envelope.Body.DDD_DDD.E200 = 500;
            _root.Envelope.Body.DDD_DDD.E210 = 600;
            _root.Envelope.Body.DDD_DDD.E220 = 700;
            _root.Envelope.Body.DDD_DDD.E230 = 800;
            _root.Envelope.Body.DDD_DDD.E240 = 900;
            _root.Envelope.Body.DDD_DDD.E250 = 900;
            _root.Envelope.Body.DDD_DDD.E260 = 800;
            _root.Envelope.Body.DDD_DDD.E270 = 700;
            _root.Envelope.Body.DDD_DDD.E280 = 600;
            _root.Envelope.Body.DDD_DDD.E290 = 500;
            _root.Envelope.Body.DDD_DDD.E300 = 400;
            _root.Envelope.Body.DDD_DDD.E310 = 300;
            _root.Envelope.Body.DDD_DDD.E320 = 200;
            _root.Envelope.Body.DDD_DDD.E330 = 100;
            _root.Envelope.Body.DDD_DDD.E340 = 100;
            _root.Envelope.Body.DDD_DDD.E350 = 200;
            _root.Envelope.Body.DDD_DDD.E360 = 300;
            _root.Envelope.Body.DDD_DDD.E370 = 400;
            _root.Envelope.Body.DDD_DDD.E380 = 500;
            _root.Envelope.Body.DDD_DDD.E390 = 600;
            _root.Envelope.Body.DDD_DDD.E400 = 700;
            _root.Envelope.Body.DDD_DDD.E410 = 800;
            _root.Envelope.Body.DDD_DDD.E420 = 900;
            // E150 adds the twenty-seven lines E160 to E420, which here are three runs of 100 to
            // 900 worth 4,500 each, giving 13,500. Adding a new line in that range means extending
            // this expression as well.
            _root.Envelope.Body.DDD_DDD.E150 = _root.Envelope.Body.DDD_DDD.E160 + _root.Envelope.Body.DDD_DDD.E170 + _root.Envelope.Body.DDD_DDD.E180 + _root.Envelope.Body.DDD_DDD.E190 + _root.Envelope.Body.DDD_DDD.E200 + _root.Envelope.Body.DDD_DDD.E210 + _root.Envelope.Body.DDD_DDD.E220 + _root.Envelope.Body.DDD_DDD.E230 + _root.Envelope.Body.DDD_DDD.E240 + _root.Envelope.Body.DDD_DDD.E250 + _root.Envelope.Body.DDD_DDD.E260 + _root.Envelope.Body.DDD_DDD.E270 + _root.Envelope.Body.DDD_DDD.E280 + _root.Envelope.Body.DDD_DDD.E290 + _root.Envelope.Body.DDD_DDD.E300 + _root.Envelope.Body.DDD_DDD.E310 + _root.Envelope.Body.DDD_DDD.E320 + _root.Envelope.Body.DDD_DDD.E330 + _root.Envelope.Body.DDD_DDD.E340 + _root.Envelope.Body.DDD_DDD.E350 + _root.Envelope.Body.DDD_DDD.E360 + _root.Envelope.Body.DDD_DDD.E370 + _root.Envelope.Body.DDD_DDD.E380 + _root.Envelope.Body.DDD_DDD.E390 + _root.Envelope.Body.DDD_DDD.E400 + _root.Envelope.Body.DDD_DDD.E410 + _root.Envelope.Body.DDD_DDD.E420;
            _root.Envelope.Body.DDD_DDD.E430 = null;
            _root.Envelope.Body.DDD_DDD.E440 = 100;
            _root.Envelope.Body.DDD_DDD.E450 = 100;
            _root.Envelope.Body.DDD_DDD.E460 = 100;
            _root.Envelope.Body.DDD_DDD.E470 = 100;
            _root.Envelope.Body.DDD_DDD.E480 = 100;
            _root.Envelope.Body.DDD_DDD.E490 = 100;
            // E430 adds the six lines E440 to E490 at 100 each: 600.
            _root.Envelope.Body.DDD_DDD.E430 = _root.Envelope.Body.DDD_DDD.E440 + _root.Envelope.Body.DDD_DDD.E450 + _root.Envelope.Body.DDD_DDD.E460 + _root.Envelope.Body.DDD_DDD.E470 + _root.Envelope.Body.DDD_DDD.E480 + _root.Envelope.Body.DDD_DDD.E490;
            // E500 is E140 minus E150 plus E430: 5,000,000 − 13,500 + 600 = 4,987,100.
            _root.Envelope.Body.DDD_DDD.E500 = _root.Envelope.Body.DDD_DDD.E140 - _root.Envelope.Body.DDD_DDD.E150 + _root.Envelope.Body.DDD_DDD.E430;
            // E510 and E520 are the same difference taken in opposite directions: E510 = 9,100,000
            // − 4,987,100 = 4,112,900, and E520 is its negation, −4,112,900. Downstream lines use
            // E510 as an addend and E520 as a subtrahend.
            _root.Envelope.Body.DDD_DDD.E510 = _root.Envelope.Body.DDD_DDD.E130 - _root.Envelope.Body.DDD_DDD.E500;
            _root.Envelope.Body.DDD_DDD.E520 = _root.Envelope.Body.DDD_DDD.E500 - _root.Envelope.Body.DDD_DDD.E130;
            _root.Envelope.Body.DDD_DDD.E530 = null;
            // E530 combines E540 to E580 with alternating signs. It is read from the form as it
            // stands at this point, because this constructor assigns none of those five lines.
            _root.Envelope.Body.DDD_DDD.E530 = _root.Envelope.Body.DDD_DDD.E540 - _root.Envelope.Body.DDD_DDD.E550 + _root.Envelope.Body.DDD_DDD.E560 - _root.Envelope.Body.DDD_DDD.E570 + _root.Envelope.Body.DDD_DDD.E580;
            _root.Envelope.Body.DDD_DDD.E590 = null;
            // E590 adds E600, E610 and E620 as they currently stand on the form. Like E530, it
            // replaces a null placeholder.
            _root.Envelope.Body.DDD_DDD.E590 = _root.Envelope.Body.DDD_DDD.E600 + _root.Envelope.Body.DDD_DDD.E610 + _root.Envelope.Body.DDD_DDD.E620;
            // E630 adds E510 to the two combined groups E530 and E590. E640 then nets those same
            // groups against E520 instead.
            _root.Envelope.Body.DDD_DDD.E630 = _root.Envelope.Body.DDD_DDD.E510 + _root.Envelope.Body.DDD_DDD.E530 + _root.Envelope.Body.DDD_DDD.E590;
            _root.Envelope.Body.DDD_DDD.E640 = _root.Envelope.Body.DDD_DDD.E530 + _root.Envelope.Body.DDD_DDD.E590 - _root.Envelope.Body.DDD_DDD.E520;
            _root.Envelope.Body.DDD_DDD.E650 = null;
            _root.Envelope.Body.DDD_DDD.E660 = 100;
            _root.Envelope.Body.DDD_DDD.E670 = 200;
            _root.Envelope.Body.DDD_DDD.E680 = 300;
            _root.Envelope.Body.DDD_DDD.E690 = 400;
            _root.Envelope.Body.DDD_DDD.E700 = 500;
            _root.Envelope.Body.DDD_DDD.E710 = 600;
            _root.Envelope.Body.DDD_DDD.E720 = 700;
            _root.Envelope.Body.DDD_DDD.E730 = 800;
            _root.Envelope.Body.DDD_DDD.E740 = 900;
            _root.Envelope.Body.DDD_DDD.E750 = 1000;
            _root.Envelope.Body.DDD_DDD.E760 = 1100;
            // E650 adds the eleven lines E660 to E760, which run from 100 to 1,100 in steps of
            // 100: 6,600.
            _root.Envelope.Body.DDD_DDD.E650 = _root.Envelope.Body.DDD_DDD.E660 + _root.Envelope.Body.DDD_DDD.E670 + _root.Envelope.Body.DDD_DDD.E680 + _root.Envelope.Body.DDD_DDD.E690 + _root.Envelope.Body.DDD_DDD.E700 + _root.Envelope.Body.DDD_DDD.E710 + _root.Envelope.Body.DDD_DDD.E720 + _root.Envelope.Body.DDD_DDD.E730 + _root.Envelope.Body.DDD_DDD.E740 + _root.Envelope.Body.DDD_DDD.E750 + _root.Envelope.Body.DDD_DDD.E760;
            // E770 subtracts the 6,600 of E650 from E630, so it inherits whatever E530 and E590
            // produced.
            _root.Envelope.Body.DDD_DDD.E770 = _root.Envelope.Body.DDD_DDD.E630 - _root.Envelope.Body.DDD_DDD.E650;

            // Advance income tax is a list of rows rather than fixed lines. The same variable is
            // reused, and a fresh row object is created before each Add so the two list entries
            // stay distinct.
            DDD_DDD.AdvanceIncomeTaxRowData advanceIncomeTaxRow;
            advanceIncomeTaxRow = new DDD_DDD.AdvanceIncomeTaxRowData();
            advanceIncomeTaxRow.E10 = 100000;
            advanceIncomeTaxRow.E20 = 200000;
            // E30 equals E10 times the fractional E40: 100,000 × 0.25 = 25,000 here, and 200,000 ×
            // 0.30 = 60,000 in the second row.
            advanceIncomeTaxRow.E30 = 25000;
            advanceIncomeTaxRow.E40 = 0.25m;
            _root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Add(advanceIncomeTaxRow);
            advanceIncomeTaxRow = new DDD_DDD.AdvanceIncomeTaxRowData();
            advanceIncomeTaxRow.E10 = 200000;
            advanceIncomeTaxRow.E20 = 300000;
            advanceIncomeTaxRow.E30 = 60000;
            advanceIncomeTaxRow.E40 = 0.30m;
            _root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Add(advanceIncomeTaxRow);

            _root.Envelope.Body.DDD_DDD.E780 = 2000000;
            _root.Envelope.Body.DDD_DDD.E790 = 500000;
            _root.Envelope.Body.DDD_DDD.E800 = 1000000;
            // E810 = E780 − E790 + E800: 2,000,000 − 500,000 + 1,000,000 = 2,500,000.
            _root.Envelope.Body.DDD_DDD.E810 = _root.Envelope.Body.DDD_DDD.E780 - _root.Envelope.Body.DDD_DDD.E790 + _root.Envelope.Body.DDD_DDD.E800;

            _root.Envelope.Body.DDD_DDD.E820 = 1000000;
            _root.Envelope.Body.DDD_DDD.E830 = 1400000;
            // E840 = E810 − E820 − E830: 2,500,000 − 1,000,000 − 1,400,000 = 100,000. A larger
            // E830 would make it negative, since nothing clamps the result.
            _root.Envelope.Body.DDD_DDD.E840 = _root.Envelope.Body.DDD_DDD.E810 - _root.Envelope.Body.DDD_DDD.E820 - _root.Envelope.Body.DDD_DDD.E830;
            // E850 is set to null here, and nothing later in this constructor gives it a value.
            _root.Envelope.Body.DDD_DDD.E850 = null;
            _root.Envelope.Body.DDD_DDD.E860 = 10000000;
            _root.Envelope.Body.DDD_DDD.E870 = 14000000;
            _root.Envelope.Body.DDD_DDD.E880 = 40000000;
            _root.Envelope.Body.DDD_DDD.E890 = 4000000;
            // Attachment 03 holds two groups of lines, each with a CurrentYear and a LastYear
            // amount. All of them are entered directly and none is derived from another.
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E10.CurrentYear = 10000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E10.LastYear = 9000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E20.CurrentYear = 2000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E20.LastYear = 190000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E30.CurrentYear = 30000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E30.LastYear = 2900000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E40.CurrentYear = 40000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E40.LastYear = 3900000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E50.CurrentYear = 50000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E50.LastYear = 4900000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E60.CurrentYear = 60000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E60.LastYear = 5900000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E70.CurrentYear = 70000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E70.LastYear = 6900000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E80.CurrentYear = 80000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E80.LastYear = 7900000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E90.CurrentYear = 90000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E90.LastYear = 8900000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E100.CurrentYear = 100000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E100.LastYear = 9900000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E110.CurrentYear = 110000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E110.LastYear = 10900000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E120.CurrentYear = 120000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E120.LastYear = 11900000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E130.CurrentYear = 130000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E130.LastYear = 12900000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E140.CurrentYear = 140000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E140.LastYear = 13900000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E150.CurrentYear = 150000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E150.LastYear = 14900000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E160.CurrentYear = 160000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group1.E160.LastYear = 15900000;
            _root.Envelope.Body.DDD_DDD.Att03.Group2.E10.CurrentYear = 1000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group2.E10.LastYear = 1100000;
            _root.Envelope.Body.DDD_DDD.Att03.Group2.E20.CurrentYear = 2000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group2.E20.LastYear = 2100000;
            _root.Envelope.Body.DDD_DDD.Att03.Group2.E30.CurrentYear = 3000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group2.E30.LastYear = 3100000;
            _root.Envelope.Body.DDD_DDD.Att03.Group2.E40.CurrentYear = 4000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group2.E40.LastYear = 4100000;
            _root.Envelope.Body.DDD_DDD.Att03.Group2.E50.CurrentYear = 5000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group2.E50.LastYear = 5100000;
            _root.Envelope.Body.DDD_DDD.Att03.Group2.E60.CurrentYear = 6000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group2.E60.LastYear = 6100000;
            _root.Envelope.Body.DDD_DDD.Att03.Group2.E70.CurrentYear = 7000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group2.E70.LastYear = 7100000;
            _root.Envelope.Body.DDD_DDD.Att03.Group2.E80.CurrentYear = 8000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group2.E80.LastYear = 8100000;
            _root.Envelope.Body.DDD_DDD.Att03.Group2.E90.CurrentYear = 9000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group2.E90.LastYear = 9000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group2.E100.CurrentYear = 10000000;
            _root.Envelope.Body.DDD_DDD.Att03.Group2.E100.LastYear = 10100000;

            // Attachment 04 also pairs CurrentYear with LastYear. Every subtotal below is computed
            // twice, once per column, using the same formula.
            _root.Envelope.Body.DDD_DDD.Att04.E10.CurrentYear = 100000;
            _root.Envelope.Body.DDD_DDD.Att04.E10.LastYear = 110000;
            _root.Envelope.Body.DDD_DDD.Att04.E20.CurrentYear = 200000;
            _root.Envelope.Body.DDD_DDD.Att04.E20.LastYear = 210000;
            _root.Envelope.Body.DDD_DDD.Att04.E30.CurrentYear = 300000;
            _root.Envelope.Body.DDD_DDD.Att04.E30.LastYear = 310000;
            _root.Envelope.Body.DDD_DDD.Att04.E40.CurrentYear = 400000;
            _root.Envelope.Body.DDD_DDD.Att04.E40.LastYear = 410000;
            // E50 starts as null in both columns and is recomputed below, after E60 and E70 have
            // been set.
            _root.Envelope.Body.DDD_DDD.Att04.E50.CurrentYear = null;
            _root.Envelope.Body.DDD_DDD.Att04.E50.LastYear = null;
            _root.Envelope.Body.DDD_DDD.Att04.E60.CurrentYear = 600000;
            _root.Envelope.Body.DDD_DDD.Att04.E60.LastYear = 610000;
            _root.Envelope.Body.DDD_DDD.Att04.E70.CurrentYear = 700000;
            _root.Envelope.Body.DDD_DDD.Att04.E70.LastYear = 710000;
            // E50 adds E60 and E70: 600,000 + 700,000 = 1,300,000 this year, and 610,000 + 710,000
            // = 1,320,000 last year.
            _root.Envelope.Body.DDD_DDD.Att04.E50.CurrentYear = _root.Envelope.Body.DDD_DDD.Att04.E60.CurrentYear + _root.Envelope.Body.DDD_DDD.Att04.E70.CurrentYear;
            _root.Envelope.Body.DDD_DDD.Att04.E50.LastYear = _root.Envelope.Body.DDD_DDD.Att04.E60.LastYear + _root.Envelope.Body.DDD_DDD.Att04.E70.LastYear;
            _root.Envelope.Body.DDD_DDD.Att04.E80.CurrentYear = null;
            _root.Envelope.Body.DDD_DDD.Att04.E80.LastYear = null;
            _root.Envelope.Body.DDD_DDD.Att04.E90.CurrentYear = 800000;
            _root.Envelope.Body.DDD_DDD.Att04.E90.LastYear = 810000;
            _root.Envelope.Body.DDD_DDD.Att04.E100.CurrentYear = 900000;
            _root.Envelope.Body.DDD_DDD.Att04.E100.LastYear = 910000;
            _root.Envelope.Body.DDD_DDD.Att04.E110.CurrentYear = 100000;
            _root.Envelope.Body.DDD_DDD.Att04.E110.LastYear = 110000;
            _root.Envelope.Body.DDD_DDD.Att04.E120.CurrentYear = 200000;
            _root.Envelope.Body.DDD_DDD.Att04.E120.LastYear = 210000;
            // E80 adds E90 to E120: 800,000 + 900,000 + 100,000 + 200,000 = 2,000,000 this year,
            // and 2,040,000 last year.
            _root.Envelope.Body.DDD_DDD.Att04.E80.CurrentYear = _root.Envelope.Body.DDD_DDD.Att04.E90.CurrentYear + _root.Envelope.Body.DDD_DDD.Att04.E100.CurrentYear + _root.Envelope.Body.DDD_DDD.Att04.E110.CurrentYear + _root.Envelope.Body.DDD_DDD.Att04.E120.CurrentYear;
            _root.Envelope.Body.DDD_DDD.Att04.E80.LastYear = _root.Envelope.Body.DDD_DDD.Att04.E90.LastYear + _root.Envelope.Body.DDD_DDD.Att04.E100.LastYear + _root.Envelope.Body.DDD_DDD.Att04.E110.LastYear + _root.Envelope.Body.DDD_DDD.Att04.E120.LastYear;
            _root.Envelope.Body.DDD_DDD.Att04.E130.CurrentYear = null;
            _root.Envelope.Body.DDD_DDD.Att04.E130.LastYear = null;
            _root.Envelope.Body.DDD_DDD.Att04.E140.CurrentYear = 300000;
            _root.Envelope.Body.DDD_DDD.Att04.E140.LastYear = 310000;
            _root.Envelope.Body.DDD_DDD.Att04.E150.CurrentYear = 400000;
            _root.Envelope.Body.DDD_DDD.Att04.E150.LastYear = 410000;
            _root.Envelope.Body.DDD_DDD.Att04.E160.CurrentYear = 500000;
            _root.Envelope.Body.DDD_DDD.Att04.E160.LastYear = 510000;
            // E130 adds E140, E150 and E160: 1,200,000 this year and 1,230,000 last year.
            _root.Envelope.Body.DDD_DDD.Att04.E130.CurrentYear = _root.Envelope.Body.DDD_DDD.Att04.E140.CurrentYear + _root.Envelope.Body.DDD_DDD.Att04.E150.CurrentYear + _root.Envelope.Body.DDD_DDD.Att04.E160.CurrentYear ;
            _root.Envelope.Body.DDD_DDD.Att04.E130.LastYear = _root.Envelope.Body.DDD_DDD.Att04.E140.LastYear + _root.Envelope.Body.DDD_DDD.Att04.E150.LastYear + _root.Envelope.Body.DDD_DDD.Att04.E160.LastYear ;
            _root.Envelope.Body.DDD_DDD.Att04.E170.CurrentYear = 600000;
            _root.Envelope.Body.DDD_DDD.Att04.E170.LastYear = 610000;
            _root.Envelope.Body.DDD_DDD.Att04.E180.CurrentYear = 700000;
            _root.Envelope.Body.DDD_DDD.Att04.E180.LastYear = 710000;
            _root.Envelope.Body.DDD_DDD.Att04.E190.CurrentYear = 800000;
            _root.Envelope.Body.DDD_DDD.Att04.E190.LastYear = 810000;
            _root.Envelope.Body.DDD_DDD.Att04.E200.CurrentYear = 900000;
            _root.Envelope.Body.DDD_DDD.Att04.E200.LastYear = 910000;
            _root.Envelope.Body.DDD_DDD.Att04.E210.CurrentYear = 100000;
            _root.Envelope.Body.DDD_DDD.Att04.E210.LastYear = 110000;
            _root.Envelope.Body.DDD_DDD.Att04.E220.CurrentYear = 200000;
            _root.Envelope.Body.DDD_DDD.Att04.E220.LastYear = 210000;
            _root.Envelope.Body.DDD_DDD.Att04.E230.CurrentYear = 300000;
            _root.Envelope.Body.DDD_DDD.Att04.E230.LastYear = 310000;
            _root.Envelope.Body.DDD_DDD.Att04.E240.CurrentYear = 400000;
            _root.Envelope.Body.DDD_DDD.Att04.E240.LastYear = 410000;
            _root.Envelope.Body.DDD_DDD.Att04.E250.CurrentYear = 500000;
            _root.Envelope.Body.DDD_DDD.Att04.E250.LastYear = 510000;
            // E260 adds E10 to E40, E180, E190, E200 and E240: 100,000 + 200,000 + 300,000 +
            // 400,000 + 700,000 + 800,000 + 900,000 + 400,000 = 3,800,000 this year, and 3,880,000
            // last year.
            _root.Envelope.Body.DDD_DDD.Att04.E260.CurrentYear = _root.Envelope.Body.DDD_DDD.Att04.E10.CurrentYear + _root.Envelope.Body.DDD_DDD.Att04.E20.CurrentYear + _root.Envelope.Body.DDD_DDD.Att04.E30.CurrentYear + _root.Envelope.Body.DDD_DDD.Att04.E40.CurrentYear + _root.Envelope.Body.DDD_DDD.Att04.E180.CurrentYear + _root.Envelope.Body.DDD_DDD.Att04.E190.CurrentYear + _root.Envelope.Body.DDD_DDD.Att04.E200.CurrentYear + _root.Envelope.Body.DDD_DDD.Att04.E240.CurrentYear;
            _root.Envelope.Body.DDD_DDD.Att04.E260.LastYear = _root.Envelope.Body.DDD_DDD.Att04.E10.LastYear + _root.Envelope.Body.DDD_DDD.Att04.E20.LastYear + _root.Envelope.Body.DDD_DDD.Att04.E30.LastYear + _root.Envelope.Body.DDD_DDD.Att04.E40.LastYear + _root.Envelope.Body.DDD_DDD.Att04.E180.LastYear + _root.Envelope.Body.DDD_DDD.Att04.E190.LastYear + _root.Envelope.Body.DDD_DDD.Att04.E200.LastYear + _root.Envelope.Body.DDD_DDD.Att04.E240.LastYear;
            // E270 adds the subtotals E50 and E130 to E60, E170, E210, E220, E230 and E250:
            // 1,300,000 + 600,000 + 1,200,000 + 600,000 + 100,000 + 200,000 + 300,000 + 500,000 =
            // 4,800,000 this year, and 4,910,000 last year.
            _root.Envelope.Body.DDD_DDD.Att04.E270.CurrentYear = _root.Envelope.Body.DDD_DDD.Att04.E50.CurrentYear + _root.Envelope.Body.DDD_DDD.Att04.E60.CurrentYear + _root.Envelope.Body.DDD_DDD.Att04.E130.CurrentYear + _root.Envelope.Body.DDD_DDD.Att04.E170.CurrentYear + _root.Envelope.Body.DDD_DDD.Att04.E210.CurrentYear + _root.Envelope.Body.DDD_DDD.Att04.E220.CurrentYear + _root.Envelope.Body.DDD_DDD.Att04.E230.CurrentYear + _root.Envelope.Body.DDD_DDD.Att04.E250.CurrentYear;
            _root.Envelope.Body.DDD_DDD.Att04.E270.LastYear = _root.Envelope.Body.DDD_DDD.Att04.E50.LastYear + _root.Envelope.Body.DDD_DDD.Att04.E60.LastYear + _root.Envelope.Body.DDD_DDD.Att04.E130.LastYear + _root.Envelope.Body.DDD_DDD.Att04.E170.LastYear + _root.Envelope.Body.DDD_DDD.Att04.E210.LastYear + _root.Envelope.Body.DDD_DDD.Att04.E220.LastYear + _root.Envelope.Body.DDD_DDD.Att04.E230.LastYear + _root.Envelope.Body.DDD_DDD.Att04.E250.LastYear;
            // E280 and E290 hold the same difference with opposite signs, so at most one of them
            // is positive. Here E280 is −1,000,000 and E290 is 1,000,000 this year; last year they
            // are −1,030,000 and 1,030,000.
            _root.Envelope.Body.DDD_DDD.Att04.E280.CurrentYear = _root.Envelope.Body.DDD_DDD.Att04.E260.CurrentYear - _root.Envelope.Body.DDD_DDD.Att04.E270.CurrentYear;
            _root.Envelope.Body.DDD_DDD.Att04.E280.LastYear = _root.Envelope.Body.DDD_DDD.Att04.E260.LastYear - _root.Envelope.Body.DDD_DDD.Att04.E270.LastYear;
            _root.Envelope.Body.DDD_DDD.Att04.E290.CurrentYear = _root.Envelope.Body.DDD_DDD.Att04.E270.CurrentYear - _root.Envelope.Body.DDD_DDD.Att04.E260.CurrentYear;
            _root.Envelope.Body.DDD_DDD.Att04.E290.LastYear = _root.Envelope.Body.DDD_DDD.Att04.E270.LastYear - _root.Envelope.Body.DDD_DDD.Att04.E260.LastYear;

            // Attachment 05 uses the shared double-tax table types. Each country row owns its own
            // income list, and the two row variables are reused with a new object created before
            // each Add.
            Quataza.Classes.Common.V001.DoubleTaxTableData.CountryRowData countryRow;
            Quataza.Classes.Common.V001.DoubleTaxTableData.IncomeRowData incomeRow;

            countryRow = new Quataza.Classes.Common.V001.DoubleTaxTableData.CountryRowData();
            countryRow.CountryCode = "902";
            incomeRow = new Quataza.Classes.Common.V001.DoubleTaxTableData.IncomeRowData();
            incomeRow.IncomeType = "Doh1";
            incomeRow.ExcludedIncome = 100000;
            incomeRow.ExcludedExpenses = 90000;
            countryRow.IncomeList.Add(incomeRow);
            incomeRow = new Quataza.Classes.Common.V001.DoubleTaxTableData.IncomeRowData();
            incomeRow.IncomeType = "Doh2";
            incomeRow.ExcludedIncome = 50000;
            incomeRow.ExcludedExpenses = 45000;
            countryRow.IncomeList.Add(incomeRow);
            // The per-country sums are typed in rather than computed from IncomeList, so editing
            // an income row means updating these literals by hand. For this country the literals
            // match the rows: 100,000 + 50,000 and 90,000 + 45,000.
            countryRow.ExcludedIncomeSum = 150000;
            countryRow.ExcludedExpensesSum = 135000;
            _root.Envelope.Body.DDD_DDD.Att05.Table.CountryList.Add(countryRow);


            countryRow = new Quataza.Classes.Common.V001.DoubleTaxTableData.CountryRowData();
            countryRow.CountryCode = "901";
            incomeRow = new Quataza.Classes.Common.V001.DoubleTaxTableData.IncomeRowData();
            incomeRow.IncomeType = "Doh1";
            incomeRow.ExcludedIncome = 200000;
            incomeRow.ExcludedExpenses = 90000;
            countryRow.IncomeList.Add(incomeRow);
            incomeRow = new Quataza.Classes.Common.V001.DoubleTaxTableData.IncomeRowData();
            incomeRow.IncomeType = "Doh2";
            incomeRow.ExcludedIncome = 150000;
            incomeRow.ExcludedExpenses = 50000;
            countryRow.IncomeList.Add(incomeRow);
            countryRow.ExcludedIncomeSum = 350000;
            countryRow.ExcludedExpensesSum = 150000;
            _root.Envelope.Body.DDD_DDD.Att05.Table.CountryList.Add(countryRow);

            // The table totals add the two countries' stored sums: 150,000 + 350,000 = 500,000
            // income, and 135,000 + 150,000 = 285,000 expenses.
            _root.Envelope.Body.DDD_DDD.Att05.Table.ExcludedIncomeSum = 500000;
            _root.Envelope.Body.DDD_DDD.Att05.Table.ExcludedExpensesSum = 285000;


            // Attachment 06 takes period rows where E30 = E10 + E20 and E50 = E30 − E40. For the
            // first row that is 100,000 + 200,000 = 300,000, then 300,000 − 50,000 = 250,000.
            Quataza.Classes.Ddd.V001.Att06.PeriodAtt006Data periodAtt006;

            periodAtt006 = new Quataza.Classes.Ddd.V001.Att06.PeriodAtt006Data();
            periodAtt006.PeriodStart = new DateTime(2006, 1, 1);
            periodAtt006.PeriodEnd = new DateTime(2006, 12, 31);
            periodAtt006.E10 = 100000;
            periodAtt006.E20 = 200000;
            periodAtt006.E30 = periodAtt006.E10 + periodAtt006.E20;
            periodAtt006.E40 = 50000;
            periodAtt006.E50 = periodAtt006.E30 - periodAtt006.E40;
            _root.Envelope.Body.DDD_DDD.Att06.N = periodAtt006;


            periodAtt006 = new Quataza.Classes.Ddd.V001.Att06.PeriodAtt006Data();
            periodAtt006.PeriodStart = new DateTime(2005, 1, 1);
            periodAtt006.PeriodEnd = new DateTime(2005, 12, 31);
            periodAtt006.E10 = 120000;
            periodAtt006.E20 = 240000;
            // For this period, E30 = 120,000 + 240,000 = 360,000 and E50 = 360,000 − 150,000 =
            // 210,000.
            periodAtt006.E30 = periodAtt006.E10 + periodAtt006.E20;
            periodAtt006.E40 = 150000;
            periodAtt006.E50 = periodAtt006.E30 - periodAtt006.E40;
            _root.Envelope.Body.DDD_DDD.Att06.N1 = periodAtt006;

            // The attachment sums are literals covering both period rows: E10Sum 220,000 = 100,000
            // + 120,000, and E50Sum 460,000 = 250,000 + 210,000.
            _root.Envelope.Body.DDD_DDD.Att06.E10Sum = 220000;
            _root.Envelope.Body.DDD_DDD.Att06.E20Sum = 440000;
            _root.Envelope.Body.DDD_DDD.Att06.E30Sum = 660000;
            _root.Envelope.Body.DDD_DDD.Att06.E40Sum = 200000;
            _root.Envelope.Body.DDD_DDD.Att06.E50Sum = 460000;


            // Attachment 07 rows end with E80 = E10 + E60 − E70. Each row derives E60 differently:
            // the first copies E50 into it, and the second builds it from E20 to E50.
            Att07.PeriodAtt007Data periodAtt007;

            periodAtt007 = new Att07.PeriodAtt007Data();
            periodAtt007.PeriodStart = new DateTime(2006, 1, 1);
            periodAtt007.PeriodEnd = new DateTime(2006, 12, 31);
            periodAtt007.E10 = 100000;
            periodAtt007.E50 = 200000;
            periodAtt007.E60 = periodAtt007.E50;
            periodAtt007.E70 = 30000;
            // For the first row, E80 = 100,000 + 200,000 − 30,000 = 270,000.
            periodAtt007.E80 = periodAtt007.E10 + periodAtt007.E60 - periodAtt007.E70;
            _root.Envelope.Body.DDD_DDD.Att07.N = periodAtt007;

            periodAtt007 = new Att07.PeriodAtt007Data();
            periodAtt007.PeriodStart = new DateTime(2006, 1, 1);
            periodAtt007.PeriodEnd = new DateTime(2006, 12, 31);
            periodAtt007.E10 = 100000;
            periodAtt007.E20 = 150000;
            periodAtt007.E30 = 50000;
            periodAtt007.E40 = 120000;
            periodAtt007.E50 = 200000;
            // E60 = E20 − E30 + E40 + E50 = 150,000 − 50,000 + 120,000 + 200,000 = 420,000, which
            // makes E80 = 100,000 + 420,000 − 220,000 = 300,000.
            periodAtt007.E60 = periodAtt007.E20 - periodAtt007.E30 + periodAtt007.E40 + periodAtt007.E50;
            periodAtt007.E70 = 220000;
            periodAtt007.E80 = periodAtt007.E10 + periodAtt007.E60 - periodAtt007.E70;
            _root.Envelope.Body.DDD_DDD.Att07.N1 = periodAtt007;

            // The sums are literals matching both rows: E60Sum 620,000 = 200,000 + 420,000, and
            // E80Sum 570,000 = 270,000 + 300,000.
            _root.Envelope.Body.DDD_DDD.Att07.E10Sum = 200000;
            _root.Envelope.Body.DDD_DDD.Att07.E20Sum = 150000;
            _root.Envelope.Body.DDD_DDD.Att07.E30Sum = 50000;
            _root.Envelope.Body.DDD_DDD.Att07.E40Sum = 120000;
            _root.Envelope.Body.DDD_DDD.Att07.E50Sum = 400000;
            _root.Envelope.Body.DDD_DDD.Att07.E60Sum = 620000;
            _root.Envelope.Body.DDD_DDD.Att07.E70Sum = 250000;
            _root.Envelope.Body.DDD_DDD.Att07.E80Sum = 570000;

            // Attachment 08 has three employee tables. Rows in A and C carry a relief type, B rows
            // do not, and C replaces the 30 percent column with 50 and 70 percent columns.
            Att08.RowAData RowA;

            RowA = new Quataza.Classes.Ddd.V001.Att08.RowAData();
            RowA.NameSurname = "Peter Primer";
            RowA.TaxNo = "12345670";
            RowA.ReliefType = Att08.RowAData.ReliefTypeEnum.A;
            RowA.EmploymentDate = new DateTime(2001, 12, 1);
            RowA.Salary = 1000000;
            // Salary is read through Value, so it must be assigned before this line or the read
            // throws. decimal.Round without a mode rounds halves to even: a salary of 5 gives 1.5,
            // which rounds to 2, while 15 gives 4.5, which rounds to 4. Here 30 percent of
            // 1,000,000 is exactly 300,000.
            RowA.ThirtyPerSalary = decimal.Round(0.3m * RowA.Salary.Value);
            _root.Envelope.Body.DDD_DDD.Att08.TableA.Add(RowA);

            RowA = new Quataza.Classes.Ddd.V001.Att08.RowAData();
            RowA.NameSurname = "Ana Zgledna";
            RowA.TaxNo = "11114478";
            RowA.ReliefType = Att08.RowAData.ReliefTypeEnum.B;
            RowA.EmploymentDate = new DateTime(2003, 7, 4);
            RowA.Salary = 800000;
            RowA.ThirtyPerSalary = decimal.Round(0.3m * RowA.Salary.Value);
            _root.Envelope.Body.DDD_DDD.Att08.TableA.Add(RowA);

            // The salary sum is a literal, 1,000,000 + 800,000, and is not added from TableA.
            // Adding a row means changing it, and the 30 percent total of 540,000 is derived from
            // it.
            _root.Envelope.Body.DDD_DDD.Att08.TableASalarySum = 1800000;
            _root.Envelope.Body.DDD_DDD.Att08.TableAThirtyPerSalarySum = decimal.Round(0.3m * _root.Envelope.Body.DDD_DDD.Att08.TableASalarySum.Value);

            Att08.RowBData RowB;

            RowB = new Quataza.Classes.Ddd.V001.Att08.RowBData();
            RowB.NameSurname = "Peter Primer";
            RowB.TaxNo = "12345670";
            RowB.EmploymentDate = new DateTime(2001, 12, 1);
            RowB.Salary = 1000000;
            RowB.ThirtyPerSalary = decimal.Round(0.3m * RowB.Salary.Value);
            _root.Envelope.Body.DDD_DDD.Att08.TableB.Add(RowB);

            RowB = new Quataza.Classes.Ddd.V001.Att08.RowBData();
            RowB.NameSurname = "Ana Zgledna";
            RowB.TaxNo = "11114478";
            RowB.EmploymentDate = new DateTime(2003, 7, 4);
            RowB.Salary = 800000;
            RowB.ThirtyPerSalary = decimal.Round(0.3m * RowB.Salary.Value);
            _root.Envelope.Body.DDD_DDD.Att08.TableB.Add(RowB);

            // Same pattern for TableB: the literal 1,800,000 yields a rounded 30 percent total of
            // 540,000.
            _root.Envelope.Body.DDD_DDD.Att08.TableBSalarySum = 1800000;
            _root.Envelope.Body.DDD_DDD.Att08.TableBThirtyPerSalarySum = decimal.Round(0.3m * _root.Envelope.Body.DDD_DDD.Att08.TableBSalarySum.Value);

            Att08.RowCData RowC;

            RowC = new Quataza.Classes.Ddd.V001.Att08.RowCData();
            RowC.NameSurname = "Peter Primer";
            RowC.TaxNo = "12345670";
            RowC.ReliefType = Att08.RowCData.ReliefTypeEnum.D;
            RowC.EmploymentDate = new DateTime(2001, 12, 1);
            RowC.Salary = 1000000;
            // The 50 and 70 percent columns use the same Value read and round-half-to-even rule:
            // 500,000 and 700,000 for a salary of 1,000,000.
            RowC.FifthyPerSalary = decimal.Round(0.5m * RowC.Salary.Value);
            RowC.SeventyPerSalary = decimal.Round(0.7m * RowC.Salary.Value);
            _root.Envelope.Body.DDD_DDD.Att08.TableC.Add(RowC);

            RowC = new Quataza.Classes.Ddd.V001.Att08.RowCData();
            RowC.NameSurname = "Ana Zgledna";
            RowC.ReliefType = Att08.RowCData.ReliefTypeEnum.E;
            RowC.TaxNo = "11114478";
            RowC.EmploymentDate = new DateTime(2003, 7, 4);
            RowC.Salary = 800000;
            RowC.FifthyPerSalary = decimal.Round(0.5m * RowC.Salary.Value);
            RowC.SeventyPerSalary = decimal.Round(0.7m * RowC.Salary.Value);
            _root.Envelope.Body.DDD_DDD.Att08.TableC.Add(RowC);

            // The table totals come from the literal 1,800,000: 50 percent gives 900,000 and 70
            // percent gives 1,260,000.
            _root.Envelope.Body.DDD_DDD.Att08.TableCSalarySum = 1800000;
            _root.Envelope.Body.DDD_DDD.Att08.TableCFifthyPerSalarySum = decimal.Round(0.5m * _root.Envelope.Body.DDD_DDD.Att08.TableCSalarySum.Value);
            _root.Envelope.Body.DDD_DDD.Att08.TableCSeventyPerSalarySum = decimal.Round(0.7m * _root.Envelope.Body.DDD_DDD.Att08.TableCSalarySum.Value);

            _root.Envelope.Body.DDD_DDD.Att09.E10 = 100;
            _root.Envelope.Body.DDD_DDD.Att09.E20 = 200;
            _root.Envelope.Body.DDD_DDD.Att09.E30 = 300;
            _root.Envelope.Body.DDD_DDD.Att09.E40 = 400;
            _root.Envelope.Body.DDD_DDD.Att09.E50 = 500;
            _root.Envelope.Body.DDD_DDD.Att09.E60 = 600;
            _root.Envelope.Body.DDD_DDD.Att09.E70 = 700;
            _root.Envelope.Body.DDD_DDD.Att09.E80 = 800;
            // Sum1 adds E10 to E80, which is 100 + 200 + … + 800 = 3,600. CheckSum1 is its rounded
            // 30 percent, 1,080, and reads Sum1 through Value, so Sum1 must hold a value first.
            _root.Envelope.Body.DDD_DDD.Att09.Sum1 = _root.Envelope.Body.DDD_DDD.Att09.E10 + _root.Envelope.Body.DDD_DDD.Att09.E20 + _root.Envelope.Body.DDD_DDD.Att09.E30 + _root.Envelope.Body.DDD_DDD.Att09.E40 + _root.Envelope.Body.DDD_DDD.Att09.E50 + _root.Envelope.Body.DDD_DDD.Att09.E60 + _root.Envelope.Body.DDD_DDD.Att09.E70 + _root.Envelope.Body.DDD_DDD.Att09.E80;
            _root.Envelope.Body.DDD_DDD.Att09.CheckSum1 = decimal.Round(0.3m * _root.Envelope.Body.DDD_DDD.Att09.Sum1.Value);
            _root.Envelope.Body.DDD_DDD.Att09.E90 = 900;
            _root.Envelope.Body.DDD_DDD.Att09.E100 = 1000;
            // Sum2 adds E90 and E100 to make 1,900; its rounded 30 percent, CheckSum2, is 570.
            _root.Envelope.Body.DDD_DDD.Att09.Sum2 = _root.Envelope.Body.DDD_DDD.Att09.E90 + _root.Envelope.Body.DDD_DDD.Att09.E100;
            _root.Envelope.Body.DDD_DDD.Att09.CheckSum2 = decimal.Round(0.3m * _root.Envelope.Body.DDD_DDD.Att09.Sum2.Value);


            // Attachment 10 nests deduction rows inside country rows. The type name spelling is
            // used as it stands.
            Att10.CountryRowData countryRow10;
            Att10.DeducationRowData deducationRow;

            countryRow10 = new Att10.CountryRowData();
            countryRow10.CountryCode = "901";
            deducationRow = new Att10.DeducationRowData();
            deducationRow.IncomeType = "Prih1";
            deducationRow.E10 = 1000;
            deducationRow.E20 = 25;
            deducationRow.E30 = 250;
            deducationRow.E40 = 40;
            deducationRow.E50 = 25;
            deducationRow.E60 = 25;
            deducationRow.E70 = 275;
            countryRow10.DeducationList.Add(deducationRow);
            deducationRow = new Att10.DeducationRowData();
            deducationRow.IncomeType = "Prih2";
            deducationRow.E10 = 500;
            deducationRow.E20 = 25;
            deducationRow.E30 = 125;
            deducationRow.E40 = 10;
            deducationRow.E50 = 12;
            deducationRow.E60 = 12;
            deducationRow.E70 = 137;
            countryRow10.DeducationList.Add(deducationRow);
            // E10Sum, at 1,500, adds the two rows' E10 amounts, 1,000 + 500. The other country
            // sums are typed in.
            countryRow10.E10Sum = 1500;
            countryRow10.E70Sum = 412;
            countryRow10.E80Sum = 300;
            countryRow10.E90Sum = 200;
            _root.Envelope.Body.DDD_DDD.Att10.CountryList.Add(countryRow10);

            countryRow10 = new Att10.CountryRowData();
            countryRow10.CountryCode = "902";
            deducationRow = new Att10.DeducationRowData();
            deducationRow.IncomeType = "Prih3";
            deducationRow.E10 = 1000;
            deducationRow.E20 = 25;
            deducationRow.E30 = 250;
            deducationRow.E40 = 10;
            deducationRow.E50 = 25;
            deducationRow.E60 = 25;
            deducationRow.E70 = 275;
            countryRow10.DeducationList.Add(deducationRow);
            deducationRow = new Att10.DeducationRowData();
            deducationRow.IncomeType = "Prih4";
            deducationRow.E10 = 500;
            deducationRow.E20 = 25;
            deducationRow.E30 = 125;
            deducationRow.E40 = 10;
            deducationRow.E50 = 12;
            deducationRow.E60 = 12;
            deducationRow.E70 = 137;
            countryRow10.DeducationList.Add(deducationRow);
            countryRow10.E10Sum = 1500;
            countryRow10.E70Sum = 412;
            countryRow10.E80Sum = 300;
            countryRow10.E90Sum = 200;
            _root.Envelope.Body.DDD_DDD.Att10.CountryList.Add(countryRow10);

            // The attachment-level E90Sum of 400 adds the two country rows' E90Sum of 200 each.
            // E100Sum is entered directly.
            _root.Envelope.Body.DDD_DDD.Att10.E90Sum = 400;
            _root.Envelope.Body.DDD_DDD.Att10.E100Sum = 300;

            Att10.CorrectionsRowData correctionsRow;

            // A corrections row carries its own country list, period and sums, separate from the
            // main country list. Its country row here is built fresh, not shared with the ones
            // already added.
            correctionsRow = new Att10.CorrectionsRowData();
            countryRow10 = new Att10.CountryRowData();
            countryRow10.CountryCode = "902";
            deducationRow = new Att10.DeducationRowData();
            deducationRow.IncomeType = "Prih5";
            deducationRow.E10 = 10000;
            deducationRow.E20 = 250;
            deducationRow.E30 = 2500;
            deducationRow.E40 = 100;
            deducationRow.E50 = 250;
            deducationRow.E60 = 250;
            deducationRow.E70 = 2750;
            countryRow10.DeducationList.Add(deducationRow);
            deducationRow = new Att10.DeducationRowData();
            deducationRow.IncomeType = "Prih6";
            deducationRow.E10 = 5000;
            deducationRow.E20 = 250;
            deducationRow.E30 = 1250;
            deducationRow.E40 = 100;
            deducationRow.E50 = 150;
            deducationRow.E60 = 120;
            deducationRow.E70 = 1370;
            countryRow10.DeducationList.Add(deducationRow);
            // E10Sum of 15,000 adds the two rows' E10 amounts, 10,000 + 5,000.
            countryRow10.E10Sum = 15000;
            countryRow10.E70Sum = 4120;
            countryRow10.E80Sum = 3000;
            countryRow10.E90Sum = 2000;
            correctionsRow.CountryList.Add(countryRow10);
            correctionsRow.PeriodStart = new DateTime(2004, 1, 1);
            correctionsRow.PeriodEnd = new DateTime(2004, 12, 31);
            correctionsRow.E90Sum = 2000;
            correctionsRow.E100Sum = 2000;
            _root.Envelope.Body.DDD_DDD.Att10.Corrections.Add(correctionsRow);

            // Attachment 11 rows compute E30 = E10 − E20: 400 − 300 = 100 for the first half-year
            // and 1,500 − 400 = 1,100 for the second.
            Att11.RowData periodConditionRow;

            periodConditionRow = new Att11.RowData();
            periodConditionRow.PeriodStart = new DateTime(2005, 1, 1);
            periodConditionRow.PeriodEnd = new DateTime(2005, 6, 30);
            periodConditionRow.E10 = 400;
            periodConditionRow.E20 = 300;
            periodConditionRow.E30 = periodConditionRow.E10 - periodConditionRow.E20;
            _root.Envelope.Body.DDD_DDD.Att11.Table.Add(periodConditionRow);
            periodConditionRow = new Att11.RowData();
            periodConditionRow.PeriodStart = new DateTime(2005, 7, 1);
            periodConditionRow.PeriodEnd = new DateTime(2005, 12, 31);
            periodConditionRow.E10 = 1500;
            periodConditionRow.E20 = 400;
            periodConditionRow.E30 = periodConditionRow.E10 - periodConditionRow.E20;
            _root.Envelope.Body.DDD_DDD.Att11.Table.Add(periodConditionRow);

            // The literal sum of 1,200 equals the two rows' E30 values, 100 + 1,100.
            _root.Envelope.Body.DDD_DDD.Att11.E30Sum = 1200;

            // Table A computes E30 = E10 − E20 = 80,000 and then E60 = E30 + E40 − E50 = 80,000 +
            // 100,000 − 100,000 = 80,000. E30 must be set before E60 reads it.
            _root.Envelope.Body.DDD_DDD.Att12.TableA.E10 = 100000;
            _root.Envelope.Body.DDD_DDD.Att12.TableA.E20 = 20000;
            _root.Envelope.Body.DDD_DDD.Att12.TableA.E30 = _root.Envelope.Body.DDD_DDD.Att12.TableA.E10 - _root.Envelope.Body.DDD_DDD.Att12.TableA.E20;
            _root.Envelope.Body.DDD_DDD.Att12.TableA.E40 = 100000;
            _root.Envelope.Body.DDD_DDD.Att12.TableA.E50 = 100000;
            _root.Envelope.Body.DDD_DDD.Att12.TableA.E60 = _root.Envelope.Body.DDD_DDD.Att12.TableA.E30 + _root.Envelope.Body.DDD_DDD.Att12.TableA.E40 - _root.Envelope.Body.DDD_DDD.Att12.TableA.E50;

            // Table B repeats Table A's inputs and formulas, so it also ends with E30 and E60 both
            // at 80,000.
            _root.Envelope.Body.DDD_DDD.Att12.TableB.E10 = 100000;
            _root.Envelope.Body.DDD_DDD.Att12.TableB.E20 = 20000;
            _root.Envelope.Body.DDD_DDD.Att12.TableB.E30 = _root.Envelope.Body.DDD_DDD.Att12.TableB.E10 - _root.Envelope.Body.DDD_DDD.Att12.TableB.E20;
            _root.Envelope.Body.DDD_DDD.Att12.TableB.E40 = 100000;
            _root.Envelope.Body.DDD_DDD.Att12.TableB.E50 = 100000;
            _root.Envelope.Body.DDD_DDD.Att12.TableB.E60 = _root.Envelope.Body.DDD_DDD.Att12.TableB.E30 + _root.Envelope.Body.DDD_DDD.Att12.TableB.E40 - _root.Envelope.Body.DDD_DDD.Att12.TableB.E50;

            // Attachment 13 takes five plain amounts with no derived lines.
            _root.Envelope.Body.DDD_DDD.Att13.E10 = 100000;
            _root.Envelope.Body.DDD_DDD.Att13.E20 = 200000;
            _root.Envelope.Body.DDD_DDD.Att13.E30 = 300000;
            _root.Envelope.Body.DDD_DDD.Att13.E40 = 400000;
            _root.Envelope.Body.DDD_DDD.Att13.E50 = 500000;
        }
        /// <summary>
        /// Reads the envelope from the root built in the constructor, so each call on the same
        /// instance reaches the same stored data rather than a rebuilt sample.
        /// </summary>
        public Envelope GetEnvelope()
        {
            return _root.Envelope;
        }
        /// <summary>
        /// Returns the constructed root through the IRoot interface. Callers get the same object on
        /// every call for this instance, complete with its per-instance GUIDs.
        /// </summary>
        public Quataza.Common.Interfaces.IRoot GetRoot()
        {
            return _root;
        }
    }
}
