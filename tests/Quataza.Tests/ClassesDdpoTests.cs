/*
 * Sets up the Pelias program on top of the Fineus setup and builds a company and its returns, then
 * checks how Pelias returns read a legal person into their header and key, handle the economic
 * zone, and collect losses of earlier periods. Pelias.Start runs Fineus.Start and then points the
 * data folder and the info bar at Pelias. It also clears FormsLoader's static cache, so that forms
 * are loaded again for the new type. Each test is bracketed by Start in the constructor and Stop
 * in Dispose. Stop restores the Ddd form type and info bar and clears the cache again.
 */
using System;
using System.Reflection;
using Quataza.BLL.Common.Interfaces;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Xunit;
using V001 = Quataza.Classes.Ddpo.V001;
using V009 = Quataza.Classes.Ddpo.V009;

namespace Quataza.Tests
{
	/// <summary>Sets up the Pelias program as its App.config does and makes returns as its new-document flow does.</summary>
	internal static class Pelias
	{
		internal static void Start()
		{
			// Fineus.Start goes first because it sets the culture, the managers and a Ddd data
			// folder; the lines after it replace only what differs for Pelias.
			Fineus.Start();
			DataTests.NewDataFolder(FormTypeEnum.Ddpo);
			Config.InfoBarControl = "Quataza.UI.Ddpo.Controls.InfoBarControl, Quataza.UI.Ddpo";
			ResetForms();
		}

		/// <summary>The forms of the configured type are cached once; the other program's tests expect Fineus back.</summary>
		internal static void Stop()
		{
			Config.FormType = FormTypeEnum.Ddd;
			Config.InfoBarControl = "Quataza.UI.Common.Controls.InfoBarBaseControl, Quataza.UI.Common";
			ResetForms();
		}

		static void ResetForms()
		{
			// Reflection clears the private static "forms" field, so the next FormsLoader call
			// finds no cached forms and loads them for the current form type.
			typeof(FormsLoader).GetField("forms", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		}

		internal static Period PeriodOf(int version)
		{
			// Version 1 gets 2006 and every other version gets 2017, as a whole calendar year.
			int year = version == 1 ? 2006 : 2017;
			return new Period(new DateTime(year, 1, 1), new DateTime(year, 12, 31));
		}

		internal static CorporateTaxSubject Company()
		{
			CorporateTaxSubject company = new CorporateTaxSubject();
			company.TaxNumber = "12345679";
			company.Name = "Žaga d.o.o.";
			company.Address = "Glavna 1, Ljubljana";
			// The ten-character registration number is expected cut to its first seven characters,
			// "1234567", in version 9.
			company.ImmatriculationNumber = "1234567000";
			company.ActivityCodeOld = "45210";
			company.ActivityCode = "62010";
			company.TaxOfficeBranchCode = "05";
			company.Community = "0061";
			return company;
		}

		internal static IDocumentManager Manager()
		{
			// Config.DocumentManager is the one Fineus.Start set, so both programs use the same
			// manager type.
			return Fineus.Manager();
		}

		/// <summary>The steps of UIControler.CreateOrOpenDocument for a new return.</summary>
		internal static IRoot NewReturn(IDocumentManager manager, int version)
		{
			CorporateTaxSubject company = Company();
			Period period = PeriodOf(version);
			IRoot root = manager.NewDocument(version, new DocumentPartKey(company.TaxNumber, period, EconomicZoneEnum.NoZone));
			root.ReadTaxSubject(company, period);
			root.MetaData.NewDocument = true;
			root.MetaData.SetTaxOfficeAndTaxOfficeBranchAndCommunity(Config.TaxOfficeCode, Config.TaxOfficeBranchCode, company, period);
			IPrefilledValuesSetter prefilledValuesSetter = FormsLoader.GetFormDescription(root).CreatePrefilledValuesSetter();
			if (prefilledValuesSetter != null)
				prefilledValuesSetter.PrefillValues(root);
			return root;
		}

		internal static IRoot EmptyRoot(int version)
		{
			// A bare root of the version's type with only its period set, made without a manager
			// or a tax subject.
			IRoot root = (IRoot)Activator.CreateInstance(FormsLoader.GetFormDescription(version).RootType);
			root.SetPeriodStart(PeriodOf(version).PeriodStart);
			root.SetPeriodEnd(PeriodOf(version).PeriodEnd);
			return root;
		}
	}

	/// <summary>
	/// Start in the constructor and Stop in Dispose surround every test, so the Fineus tests that
	/// follow find the Ddd setup again.
	/// </summary>
	public class ClassesDdpoTests : IDisposable
	{
		public ClassesDdpoTests()
		{
			Pelias.Start();
		}

		public void Dispose()
		{
			Pelias.Stop();
		}

		[Theory]
		[InlineData(9)]
		[InlineData(1)]
		public void ReadTaxSubjectFillsTheHeaderAndGivesTheKey(int version)
		{
			IRoot root = Pelias.EmptyRoot(version);
			root.ReadTaxSubject(Pelias.Company(), Pelias.PeriodOf(version));

			taxPayerType taxpayer = root.GetEdpTaxPayer();
			Assert.Equal("Žaga d.o.o.", taxpayer.name);
			Assert.Equal("12345679", taxpayer.Item);
			Assert.Equal("Glavna 1, Ljubljana", taxpayer.address1);
			Assert.Equal("1234567000", taxpayer.maticnaStevilka);
			Assert.Equal(taxpayerTypeType.PO, taxpayer.taxpayerType);
			if (version == 9)
			{
				V009.Root v009 = (V009.Root)root;
				V009.DOD_DDPO ddpo = v009.Envelope.Body.DOD_DDPO;
				// Version 9 also marks the taxpayer type as specified, and the branch and
				// community codes go into the metadata.
				Assert.True(taxpayer.taxpayerTypeSpecified);
				Assert.Equal("62010", ddpo.TaxSubjectExt.ActivitySkdCode);
				Assert.Equal("1234567", ddpo.TaxSubjectExt.RegistrationNumber);
				Assert.True(ddpo.TaxSubjectExt.Resident);
				Assert.Equal("05", v009.MetaData.TaxOfficeBranchCode);
				Assert.Equal("0061", v009.MetaData.CommunityCode);
			}
			else
				Assert.Equal("45210", ((V001.Root)root).Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode);

			DocumentKey key = root.GetDocumentKey();
			Assert.Equal("12345679", key.TaxNo);
			Assert.Equal(Pelias.PeriodOf(version), key.Period);
			Assert.Equal(EconomicZoneEnum.NoZone, key.EconomicZone);
			Assert.Equal(root.MetaData.DocStatus, key.DocStatus);
		}

		[Theory]
		[InlineData(2)]
		[InlineData(6)]
		public void TheCompanyIsFiledAsALegalPersonAlsoWhenTheReturnIsOpenedAgain(int version)
		{
			IRoot root = Pelias.EmptyRoot(version);
			root.ReadTaxSubject(Pelias.Company(), Pelias.PeriodOf(version));
			Assert.Equal(taxpayerTypeType.PO, root.GetEdpTaxPayer().taxpayerType);
			// FormsManager.GetDocument calls this on every saved return it reads
			root.SetTaxPayerTypeType();
			Assert.Equal(taxpayerTypeType.PO, root.GetEdpTaxPayer().taxpayerType);
		}

		[Theory]
		[InlineData(9)]
		[InlineData(1)]
		public void ANaturalPersonIsRefused(int version)
		{
			IRoot root = Pelias.EmptyRoot(version);
			Assert.Throws<ApplicationException>(() => root.ReadTaxSubject(Fineus.Person(), Pelias.PeriodOf(version)));
			// The refusal leaves the taxpayer's tax number unset.
			Assert.Null(root.GetEdpTaxPayer().Item);
		}

		[Fact]
		public void TheEconomicZoneOfV001GoesIntoTheKeyAndV009HasNone()
		{
			IRoot v001 = Pelias.EmptyRoot(1);
			v001.ReadTaxSubject(Pelias.Company(), Pelias.PeriodOf(1));
			v001.SetEconomicZone(EconomicZoneEnum.Zone2);
			Assert.Equal(EconomicZoneEnum.Zone2, v001.GetDocumentKey().EconomicZone);
			// In version 1 the zone is kept both in the key and as the number 2 in the body.
			Assert.Equal(2, ((V001.Root)v001).Envelope.Body.DOD_DDPO.EconomicZoneNo);

			IRoot v009 = Pelias.EmptyRoot(9);
			v009.ReadTaxSubject(Pelias.Company(), Pelias.PeriodOf(9));
			v009.SetEconomicZone(EconomicZoneEnum.Zone2);
			// Version 9 ignores the zone it is given and keeps NoZone in the key.
			Assert.Equal(EconomicZoneEnum.NoZone, v009.GetDocumentKey().EconomicZone);
		}

		[Fact]
		public void LossesOfEarlierPeriodsComeFromTheDatedRowsOfAttachment5InV009()
		{
			V009.Root root = (V009.Root)Pelias.EmptyRoot(9);
			V009.Att05 att = root.Envelope.Body.DOD_DDPO.Att05;
			att.N3.PeriodStart = new DateTime(2014, 1, 1);
			att.N3.PeriodEnd = new DateTime(2014, 12, 31);
			att.N3.E60 = 300m;
			// Row N2 gets an amount but no dates, and the test expects it to be left out, so only
			// two rows are returned.
			att.N2.E60 = 999m;
			att.N1.PeriodStart = new DateTime(2016, 1, 1);
			att.N1.PeriodEnd = new DateTime(2016, 12, 31);
			att.N1.E60 = 100.5m;

			PreviousPeriodsData data = root.GetPreviousPeriodsData();

			Assert.Equal(2, data.PeriodsOfAtt05Values.Length);
			// The rows come back in date order, 2014 first and 2016 second.
			Assert.Equal(new DateTime(2014, 1, 1), data.PeriodsOfAtt05Values[0].PeriodStart);
			Assert.Equal(300m, data.PeriodsOfAtt05Values[0].PerValue);
			Assert.Equal(new DateTime(2016, 12, 31), data.PeriodsOfAtt05Values[1].PeriodEnd);
			Assert.Equal(100.5m, data.PeriodsOfAtt05Values[1].PerValue);
		}

		[Fact]
		public void LossesOfEarlierPeriodsInV001AreTurnedFromTolarsIntoEuros()
		{
			V001.Root root = (V001.Root)Pelias.EmptyRoot(1);
			V001.Att05 att = root.Envelope.Body.DOD_DDPO.Att05;
			att.N1.PeriodStart = new DateTime(2005, 1, 1);
			att.N1.PeriodEnd = new DateTime(2005, 12, 31);
			att.N1.E60 = 239640m;

			PreviousPeriodsData data = root.GetPreviousPeriodsData();

			Assert.Single(data.PeriodsOfAtt05Values);
			// 239640 tolars are expected as 1000 euros, that is divided by 239.64.
			Assert.Equal(1000m, data.PeriodsOfAtt05Values[0].PerValue);
		}
	}
}
