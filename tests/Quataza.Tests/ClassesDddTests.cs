/*
 * Sets up the Fineus program's process-wide settings and builds tax subjects and returns for the
 * tests, then checks how Fineus returns read a natural person into their header and key, keep to
 * the no-zone economic zone, and take payment, refund and value date from their fields.
 * Fineus.Start changes static settings shared by every test, so the assembly-wide attribute runs
 * the tests one after another. Each ClassesDddTests instance calls Fineus.Start before its test.
 * Tests that need a bare return use EmptyRoot; NewReturn walks the manager's new-document steps
 * for the tests that need them.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Quataza.BLL.Common.Interfaces;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Xunit;
using V001 = Quataza.Classes.Ddd.V001;
using V002 = Quataza.Classes.Ddd.V002;
using V005 = Quataza.Classes.Ddd.V005;
using V007 = Quataza.Classes.Ddd.V007;
using V010 = Quataza.Classes.Ddd.V010;

// The program's settings, calculator and document controller are process-wide statics.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Quataza.Tests
{
	/// <summary>Sets up the Fineus program as its App.config does and makes returns as its new-document flow does.</summary>
	internal static class Fineus
	{
		/// <summary>
		/// An error left on the UI thread is thrown on to the test; without a handler Mono shows a
		/// modal error window that no test answers, and the run stalls.
		/// </summary>
		static Fineus()
		{
			// Passing the original exception as the inner exception keeps its message and stack
			// for the failing test; the static constructor runs before the first use of Fineus, so
			// Start installs the handler.
			System.Windows.Forms.Application.ThreadException += (sender, e) => { throw new InvalidOperationException("Error on the UI thread", e.Exception); };
		}

		internal static void Start()
		{
			// Numbers and dates in this thread are formatted and parsed with the Slovenian
			// culture.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("sl-SI");
			DataTests.NewDataFolder(FormTypeEnum.Ddd);
			// These settings are assembly-qualified type names that are resolved only when an
			// instance is needed, as Manager does with Type.GetType.
			Config.AppType = AppTypeEnum.FrontEnd;
			Config.DocumentManager = "Quataza.BLL.FrontEnd.DocumentManager, Quataza.BLL.FrontEnd";
			Config.FormsManager = "Quataza.DAL.FormsManager, Quataza.DAL";
			Config.TransceiverManager = "Quataza.BLL.FrontEnd.TransceiverManager, Quataza.BLL.FrontEnd";
			Config.InfoBarControl = "Quataza.UI.Common.Controls.InfoBarBaseControl, Quataza.UI.Common";
			ProgramFiles();
		}

		/// <summary>
		/// The serializers read the schemas beside their loaded assembly, and the test runner
		/// shadow-copies assemblies without the files beside them.
		/// </summary>
		static void ProgramFiles()
		{
			// CodeBase points at the build folder and Location at the runner's copy; when the two
			// are the same, every schema already exists and nothing is copied.
			string program = Path.GetDirectoryName(new Uri(typeof(Serializer).Assembly.CodeBase).LocalPath) + "/";
			string shadow = Path.GetDirectoryName(typeof(Serializer).Assembly.Location) + "/";
			// A schema is copied only when it is missing, because File.Copy without overwrite
			// throws on an existing file and Start runs before every test.
			foreach (string xsd in Directory.GetFiles(program, "*.xsd"))
				if (!File.Exists(shadow + Path.GetFileName(xsd)))
					File.Copy(xsd, shadow + Path.GetFileName(xsd));
		}

		internal static Period PeriodOf(int version)
		{
			// Version 1 gets the calendar year 2006 and every other version gets 2016, always the
			// whole year from 1 January to 31 December.
			int year = version == 1 ? 2006 : 2016;
			return new Period(new DateTime(year, 1, 1), new DateTime(year, 12, 31));
		}

		internal static NaturalTaxSubject Person()
		{
			// The activity and its history both start in 2000, so they cover both test years; the
			// tests check the address, both activity codes and the community read from these rows.
			NaturalTaxSubjectActivityHistory history = new NaturalTaxSubjectActivityHistory();
			history.PeriodStart = new DateTime(2000, 1, 1);
			history.Address = "Stranska 2, Kranj";
			history.ActivityCodeOld = "74120";
			history.ActivityCode = "62010";
			history.CountryCode = "705";
			history.Community = "0061";
			NaturalTaxSubjectActivity activity = new NaturalTaxSubjectActivity();
			activity.PeriodStart = new DateTime(2000, 1, 1);
			activity.ImmatriculationNumber = "12345";
			activity.TaxSubjectActivityHistory.Add(history);
			NaturalTaxSubject person = new NaturalTaxSubject();
			person.TaxNumber = "12345679";
			person.Name = "Janez Novak";
			person.Address = "Glavna 1, Ljubljana";
			person.TaxSubjectActivities.Add(activity);
			return person;
		}

		internal static IDocumentManager Manager()
		{
			return (IDocumentManager)Activator.CreateInstance(Type.GetType(Config.DocumentManager));
		}

		/// <summary>The steps of UIControler.CreateOrOpenDocument for a new return.</summary>
		internal static IRoot NewReturn(IDocumentManager manager, int version)
		{
			NaturalTaxSubject person = Person();
			Period period = PeriodOf(version);
			// The key made from the tax number, the period and the no-zone economic zone fixes
			// which return the manager makes for the given version.
			IRoot root = manager.NewDocument(version, new DocumentPartKey(person.TaxNumber, period, EconomicZoneEnum.NoZone));
			root.ReadTaxSubject(person, period);
			root.MetaData.NewDocument = true;
			root.MetaData.SetTaxOfficeAndTaxOfficeBranchAndCommunity(Config.TaxOfficeCode, Config.TaxOfficeBranchCode, person, period);
			IPrefilledValuesSetter prefilledValuesSetter = FormsLoader.GetFormDescription(root).CreatePrefilledValuesSetter();
			// Some forms have no prefill setter, so the step is skipped when the form description
			// gives null.
			if (prefilledValuesSetter != null)
				prefilledValuesSetter.PrefillValues(root);
			return root;
		}

		internal static IRoot EmptyRoot(int version)
		{
			// A bare root of the version's type that carries only the period, with no tax subject
			// and no manager, for tests of the classes alone.
			IRoot root = (IRoot)Activator.CreateInstance(FormsLoader.GetFormDescription(version).RootType);
			root.SetPeriodStart(PeriodOf(version).PeriodStart);
			root.SetPeriodEnd(PeriodOf(version).PeriodEnd);
			return root;
		}
	}

	/// <summary>
	/// xUnit builds a new instance for each test, so every test begins from a fresh Fineus.Start.
	/// </summary>
	public class ClassesDddTests
	{
		public ClassesDddTests()
		{
			Fineus.Start();
		}

		[Theory]
		[InlineData(10)]
		[InlineData(1)]
		public void ReadTaxSubjectFillsTheHeaderAndGivesTheKey(int version)
		{
			IRoot root = Fineus.EmptyRoot(version);
			root.ReadTaxSubject(Fineus.Person(), Fineus.PeriodOf(version));

			taxPayerType taxpayer = root.GetEdpTaxPayer();
			Assert.Equal("Janez Novak", taxpayer.name);
			Assert.Equal("Glavna 1, Ljubljana", taxpayer.address1);
			// The second address comes from the activity history row, while the first comes from
			// the person.
			Assert.Equal("Stranska 2, Kranj", taxpayer.address2);
			Assert.Equal("12345", taxpayer.maticnaStevilka);
			Assert.Equal(taxpayerTypeType.FO, taxpayer.taxpayerType);
			Assert.True(taxpayer.resident);
			Assert.Null(taxpayer.countryID);
			if (version == 10)
			{
				V010.DDD_DDD ddd = ((V010.Root)root).Envelope.Body.DDD_DDD;
				Assert.Equal("62010", ddd.TaxSubjectExt.ActivityCodeList[0].ActivityCode);
				// The five-digit registration number "12345" is expected padded with two zeros to
				// "1234500" in version 10.
				Assert.Equal("1234500", ddd.TaxSubjectExt.RegistrationNumber);
				Assert.Equal("0061", ddd.CommunityCode);
			}
			else
				Assert.Equal("74120", ((V001.Root)root).Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode);

			DocumentKey key = root.GetDocumentKey();
			Assert.Equal("12345679", key.TaxNo);
			Assert.Equal(Fineus.PeriodOf(version), key.Period);
			Assert.Equal(EconomicZoneEnum.NoZone, key.EconomicZone);
			Assert.Equal(root.MetaData.DocStatus, key.DocStatus);
		}

		[Theory]
		[InlineData(10)]
		[InlineData(1)]
		public void ALegalPersonIsRefused(int version)
		{
			IRoot root = Fineus.EmptyRoot(version);
			CorporateTaxSubject company = new CorporateTaxSubject();
			company.TaxNumber = "12345679";
			Assert.Throws<ApplicationException>(() => root.ReadTaxSubject(company, Fineus.PeriodOf(version)));
			// The refusal leaves the taxpayer's tax number unset.
			Assert.Null(root.GetEdpTaxPayer().Item);
		}

		[Theory]
		[InlineData(10)]
		[InlineData(1)]
		public void PeriodSettersMoveTheKeyAndOnlyNoZoneIsTaken(int version)
		{
			IRoot root = Fineus.EmptyRoot(version);
			root.SetPeriodStart(new DateTime(2005, 3, 1));
			root.SetPeriodEnd(new DateTime(2005, 9, 30));
			Assert.Equal(new Period(new DateTime(2005, 3, 1), new DateTime(2005, 9, 30)), root.GetDocumentKey().Period);

			root.SetEconomicZone(EconomicZoneEnum.NoZone);
			// Any zone other than NoZone throws and leaves the zone as it was.
			Assert.Throws<ApplicationException>(() => root.SetEconomicZone(EconomicZoneEnum.Zone1));
			Assert.Equal(EconomicZoneEnum.NoZone, root.GetEconomicZone());
		}

		[Fact]
		public void PaymentAndRefundComeFromTheAttachmentOfTheExpenseKind()
		{
			V010.Root root = (V010.Root)Fineus.EmptyRoot(10);
			V010.DDD_DDD ddd = root.Envelope.Body.DDD_DDD;
			ddd.Att01d.E840 = 120.50m;
			ddd.Att01d.E850 = -15m;
			ddd.Att01n.E840 = 30m;
			ddd.Att01n.E850 = 40m;

			ddd.VrstaOdhodkov = V010.DDD_DDD.VrstaOdhodkovEnum.Dejanski;
			// The actual-expense kind reads attachment Att01d: 120.50 is paid, and its negative
			// refund of -15 gives a refund of 0.
			Assert.Equal(120.50m, root.PaymentAmmount());
			Assert.Equal(0m, root.ReturnOfAdvancedPaymentAmount());

			ddd.VrstaOdhodkov = V010.DDD_DDD.VrstaOdhodkovEnum.Normirani;
			// The normed kind switches to Att01n, giving a payment of 30 and a refund of 40.
			Assert.Equal(30m, root.PaymentAmmount());
			Assert.Equal(40m, root.ReturnOfAdvancedPaymentAmount());
		}

		[Theory]
		[InlineData(2)]
		[InlineData(5)]
		[InlineData(7)]
		public void ARefundOnAReturnNotYetReceivedKeepsTheDeadlineValueDate(int version)
		{
			IRoot root = Fineus.EmptyRoot(version);
			Assert.Null(root.MetaData.FirstReceivedOn);
			// Each version keeps its refund field in its own class, so the field is set through
			// that version's type.
			DateTime? withoutRefund = root.GetImportantData().Valuta;

			if (version == 2)
				((V002.Root)root).Envelope.Body.DDD_DDD.E850 = 500m;
			else if (version == 5)
				((V005.Root)root).Envelope.Body.DDD_DDD.E850 = 500m;
			else
				((V007.Root)root).Envelope.Body.DDD_DDD.E850 = 500m;

			Assert.Equal(500m, root.GetImportantData().Vracilo);
			// With no receipt date, a refund of 500 leaves the value date as it was without a
			// refund.
			Assert.Equal(withoutRefund, root.GetImportantData().Valuta);
		}
	}
}
