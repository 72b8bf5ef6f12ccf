/*
 * Exercises the XML data layer in a fresh temporary folder per test: tax subjects are saved, found
 * and deleted, and FormsManager sets up its folders and reads keys from file names. NewDataFolder
 * must run first, because it points the static Config at the folder and form type that the
 * managers then use.
 */
using System;
using System.IO;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.DAL;
using Quataza.DAL.Xml;
using Xunit;

namespace Quataza.Tests
{
	public class DataTests
	{
		internal static string NewDataFolder(FormTypeEnum formType)
		{
			// A GUID keeps each run's folder apart, and the trailing backslash lets callers append
			// names directly.
			string folder = Path.Combine(Path.GetTempPath(), "quataza-" + Guid.NewGuid().ToString("N")) + "\\";
			Directory.CreateDirectory(folder);
			Config.FormType = formType;
			Config.DataFolder = folder;
			return folder;
		}

		static CorporateTaxSubject Company(string taxNumber, string name, string immatriculationNumber)
		{
			CorporateTaxSubject company = new CorporateTaxSubject();
			company.TaxNumber = taxNumber;
			company.Name = name;
			company.ImmatriculationNumber = immatriculationNumber;
			return company;
		}

		[Fact]
		public void TaxSubjectsAreSavedFoundAndDeleted()
		{
			string folder = NewDataFolder(FormTypeEnum.Ddpo);
			// Constructed only for its effect on the data folder; the second test shows that it
			// creates the status subfolders.
			new FormsManager();
			TaxSubjectsXml manager = new TaxSubjectsXml();
			manager.SaveTaxSubject(Company("12345679", "Žaga d.o.o.", "1234567000"));
			manager.SaveTaxSubject(Company("87654321", "Mlin d.d.", "7654321000"));
			NaturalTaxSubject person = new NaturalTaxSubject();
			person.TaxNumber = "11111111";
			person.Name = "Janez";
			manager.SaveTaxSubject(person);
			// This reuses tax number 87654321, so it replaces the earlier entry. Two subjects
			// load, the new name is found, and the natural person is not among them.
			manager.SaveTaxSubject(Company("87654321", "Mlin in žaga d.d.", "7654321000"));
			Assert.True(File.Exists(folder + "TaxSubjectsDDPO.xml"));

			// A new instance reads the saved file, so the checks below test what was written
			// rather than what was held in memory.
			TaxSubjectsXml reopened = new TaxSubjectsXml();
			Assert.Equal(2, reopened.LoadTaxSubjects().Count);
			Assert.Equal("Mlin in žaga d.d.", reopened.GetTaxSubjectByTaxNumber("8765").Name);
			// The lookups match part of a value: a tax-number prefix, a name in any case, or a
			// piece of the immatriculation number.
			Assert.Equal("12345679", reopened.GetTaxSubjectsByName("žAGA", 10)[0].TaxNumber);
			Assert.Equal("87654321", reopened.GetTaxSubjectsByImmatriculationNumber("765", 10)[0].TaxNumber);

			reopened.DeleteTaxSubject("12345679");
			Assert.Null(new TaxSubjectsXml().GetTaxSubjectByTaxNumber("12345679"));
			Assert.Single(new TaxSubjectsXml().LoadTaxSubjects());
		}

		[Fact]
		public void FormsManagerMakesItsFoldersAndReadsKeysFromFileNames()
		{
			string folder = NewDataFolder(FormTypeEnum.Ddd);
			FormsManager manager = new FormsManager();
			foreach (string sub in new string[] { "Draft", "Sent", "Archive", "Export", "Migration" })
				Assert.True(Directory.Exists(folder + sub), sub);

			// The Archive folder gives Archived status, SP gives type P, NO4 gives archive number
			// 4 and E2 gives Zone2.
			DocumentKey key = manager.GetDocumentKeyFromFileName(@"Archive\DDD_DS12345679_OD01012016_DO31122016_E2_SP_NO4.xml");
			Assert.Equal(DocStatusEnum.Archived, key.DocStatus);
			Assert.Equal(ProcessingTypeEnum.P, key.ProcessingType);
			Assert.Equal(4, key.ArchiveNo);
			Assert.Equal("12345679", key.TaxNo);
			Assert.Equal(new DateTime(2016, 12, 31), key.Period.PeriodEnd);
			Assert.Equal(EconomicZoneEnum.Zone2, key.EconomicZone);
			// A name under an unknown status folder gives null instead of a key.
			Assert.Null(manager.GetDocumentKeyFromFileName(@"Other\DDD_DS12345679_OD01012016_DO31122016_E2_SP.xml"));
		}
	}
}
