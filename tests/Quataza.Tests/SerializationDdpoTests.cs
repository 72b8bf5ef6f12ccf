/*
 * Checks DDPO returns the same way, across versions 1 to 9: XML and ASCII round trips, schema
 * validation of a broken document, and the widths and column positions of fixed-width records for
 * attachment 7a1, status-change companies and CbCR. Pelias.Start and Pelias.Stop bracket every
 * test. MadeReturn fills a version 9 or 1 return, with an attachment when asked. AsciiLines
 * calculates, writes through LineWriter and splits the text into records. In these records the
 * record id follows a 17-character key, and the tests find lines by the characters from position
 * 17.
 */
using System;
using System.IO;
using System.Linq;
using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Xunit;
using V001 = Quataza.Classes.Ddpo.V001;
using V002 = Quataza.Classes.Ddpo.V002;
using V003 = Quataza.Classes.Ddpo.V003;
using V004 = Quataza.Classes.Ddpo.V004;
using V006 = Quataza.Classes.Ddpo.V006;
using V007 = Quataza.Classes.Ddpo.V007;
using V009 = Quataza.Classes.Ddpo.V009;

namespace Quataza.Tests
{
	public class SerializationDdpoTests : IDisposable
	{
		public SerializationDdpoTests()
		{
			// xUnit makes a new instance for each test case and disposes it afterwards, so each
			// test starts and stops Pelias once.
			Pelias.Start();
		}

		public void Dispose()
		{
			Pelias.Stop();
		}

		/// <summary>A new return with a few values typed in the main form and, when asked, one attachment.</summary>
		internal static IRoot MadeReturn(int version, bool withAttachment)
		{
			// The else branch casts to V001.Root, so this helper serves versions 9 and 1 only.
			IRoot root = Pelias.NewReturn(Pelias.Manager(), version);
			if (version == 9)
			{
				V009.DOD_DDPO ddpo = ((V009.Root)root).Envelope.Body.DOD_DDPO;
				ddpo.TypeOfDocument = "O";
				ddpo.TaxSubjectExt.PredominantActivityCode = "62010";
				ddpo.E10 = 100000.55m;
				ddpo.E180 = 50000m;
				// The attachment is filled only on request, because the ASCII readers of versions
				// 2 to 9 take the main form's records only.
				if (withAttachment)
				{
					ddpo.EnclosedAtt05 = true;
					ddpo.Att05.N1.PeriodStart = new DateTime(2016, 1, 1);
					ddpo.Att05.N1.PeriodEnd = new DateTime(2016, 12, 31);
					ddpo.Att05.N1.E10 = 1234.5m;
				}
			}
			else
			{
				V001.DOD_DDPO ddpo = ((V001.Root)root).Envelope.Body.DOD_DDPO;
				ddpo.E10 = 25000000m;
				ddpo.E180 = 12000000m;
				if (withAttachment)
				{
					ddpo.EnclosedAtt05 = true;
					ddpo.Att05.N1.PeriodStart = new DateTime(2005, 1, 1);
					ddpo.Att05.N1.PeriodEnd = new DateTime(2005, 12, 31);
					ddpo.Att05.N1.E10 = 300000m;
				}
			}
			return root;
		}

		static string ToXml(IRoot root)
		{
			StringWriter writer = new StringWriter();
			// The form comes from the root, so one helper writes every version.
			FormsLoader.GetFormDescription(root).CreateSerializer().SerializeRootToXml(writer, root);
			return writer.ToString();
		}

		[Theory]
		[InlineData(9)]
		[InlineData(1)]
		public void XmlIsWrittenAndReadBackWithTheSameValues(int version)
		{
			IRoot root = MadeReturn(version, true);
			string xml = ToXml(root);

			// The form is found from the XML text alone and must report the version the return was
			// made with.
			FormDescription form = FormsLoader.GetFormDescriptionFromXml(new StringReader(xml));
			Assert.Equal(version, form.VersionNumber);
			// A second StringReader is needed because the first one has been read through.
			IRoot back = form.CreateSerializer().DeserializeRootFromXml(new StringReader(xml));

			Assert.IsType(root.GetType(), back);
			Assert.Equal(root.GetDocumentKey().ToString(), back.GetDocumentKey().ToString());
			// MadeReturn sets no name, so this checks the tax payer that NewReturn attached.
			Assert.Equal("Žaga d.o.o.", back.GetEdpTaxPayer().name);
			if (version == 9)
			{
				V009.DOD_DDPO ddpo = ((V009.Root)back).Envelope.Body.DOD_DDPO;
				Assert.Equal(100000.55m, ddpo.E10);
				// The attachment flag and its N1 values must come back together with the main
				// form.
				Assert.True(ddpo.EnclosedAtt05);
				Assert.Equal(new DateTime(2016, 12, 31), ddpo.Att05.N1.PeriodEnd);
				Assert.Equal(1234.5m, ddpo.Att05.N1.E10);
			}
			else
			{
				V001.DOD_DDPO ddpo = ((V001.Root)back).Envelope.Body.DOD_DDPO;
				Assert.Equal(25000000m, ddpo.E10);
				Assert.True(ddpo.EnclosedAtt05);
				Assert.Equal(300000m, ddpo.Att05.N1.E10);
			}
			// Writing the read-back root must reproduce the first XML exactly, so a field lost or
			// reformatted on reading fails here.
			Assert.Equal(xml, ToXml(back));
		}

		[Theory]
		[InlineData(9)]
		[InlineData(1)]
		public void BrokenXmlFailsSchemaValidation(int version)
		{
			string xml = ToXml(MadeReturn(version, true));
			ISerializer serializer = FormsLoader.GetFormDescription(version).CreateSerializer();
			// The untouched document must give zero errors of any kind, so that the later count
			// comes from the edit alone.
			Assert.Equal(0, serializer.ValidateSchema(new StringReader(xml)).Summary.Total);

			// Puts x in place of the year that opens PeriodEnd; text starting <PeriodEnd>2017, for
			// example, becomes <PeriodEnd>x.
			string broken = xml.Replace("<PeriodEnd>" + Pelias.PeriodOf(version).PeriodEnd.Year, "<PeriodEnd>x");
			// If Replace found nothing, the document would stay valid and the broken case would
			// not be exercised.
			Assert.NotEqual(xml, broken);
			DocumentErrors errors = serializer.ValidateSchema(new StringReader(broken));
			Assert.Equal(1, errors.Summary.Critical);
			Assert.Contains("PeriodEnd", errors.Error[0].Message);
		}

		/// <summary>Writes each record on its own line, as the ASCII files that the program reads are.</summary>
		class LineWriter : IAsciiStringWriter
		{
			internal StringWriter Text = new StringWriter();
			int _count;
			public int Count { get { return _count; } }
			/// <summary>
			/// Each record ends with Environment.NewLine, which AsciiLines splits on.
			/// </summary>
			public void WriteLine(string value) { Text.WriteLine(value); _count++; }
		}

		[Theory]
		[InlineData(9)]
		[InlineData(1)]
		// The readers of V002-V008 take the date of receipt, those of V002-V004 the return of the
		// advance payment and those of V002-V003 line 15.10 where their writers put them.
		[InlineData(2)]
		[InlineData(3)]
		[InlineData(4)]
		[InlineData(5)]
		[InlineData(6)]
		[InlineData(7)]
		[InlineData(8)]
		public void AsciiIsWrittenAndReadBackWithTheSameValues(int version)
		{
			// The V002-V009 readers take the main form's records only, so the return has no attachment.
			IRoot root = version == 1 || version == 9 ? MadeReturn(version, version == 1) : Pelias.NewReturn(Pelias.Manager(), version);
			// Version 9 sets IsTax9Article, which must come back true while IsTax16Article stays
			// false.
			if (version == 9)
				((V009.Root)root).Envelope.Body.DOD_DDPO.IsTax9Article = true;
			// Versions 2 and 3 set the return type Return and E880 4321.5m; version 4 sets only
			// the type. Each is checked after reading.
			if (version == 2)
			{
				((V002.Root)root).Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType = V002.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return;
				((V002.Root)root).Envelope.Body.DOD_DDPO.E880 = 4321.5m;
			}
			if (version == 3)
			{
				((V003.Root)root).Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType = V003.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return;
				((V003.Root)root).Envelope.Body.DOD_DDPO.E880 = 4321.5m;
			}
			if (version == 4)
				((V004.Root)root).Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType = V004.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return;
			// The receipt date is set for every version, and every reader must bring back 15 March
			// 2017.
			root.MetaData.FirstReceivedOn = new DateTime(2017, 3, 15);
			FormDescription form = FormsLoader.GetFormDescription(root);
			// Calculation runs before writing, so computed fields are in the text.
			form.CreateCalculator().Calculate(root, CalculateModeEnum.Calculate, ValidationMode.FrontEnd);
			LineWriter writer = new LineWriter();
			form.CreateSerializer().SerializeToAsci(writer, root);
			string ascii = writer.Text.ToString();

			// Assert.Same requires the form found from the ASCII text to be the very instance that
			// GetFormDescription returned.
			Assert.Same(form, FormsLoader.GetFormDescriptionFromAsci(new StringReader(ascii)));
			IRoot back = form.CreateSerializer().DeserializeFromAsci(new StringReader(ascii));

			Assert.IsType(root.GetType(), back);
			Assert.Equal("12345679", back.GetEdpTaxPayer().Item);
			Assert.Equal(Pelias.PeriodOf(version), back.GetDocumentKey().Period);
			// The QuatazaID in the metadata must pass through the ASCII records too.
			Assert.Equal(root.MetaData.QuatazaID, back.MetaData.QuatazaID);
			Assert.Equal(new DateTime(2017, 3, 15), back.MetaData.FirstReceivedOn);
			if (version == 2)
			{
				Assert.Equal(V002.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return, ((V002.Root)back).Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType);
				Assert.Equal(4321.5m, ((V002.Root)back).Envelope.Body.DOD_DDPO.E880);
			}
			if (version == 3)
			{
				Assert.Equal(V003.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return, ((V003.Root)back).Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType);
				Assert.Equal(4321.5m, ((V003.Root)back).Envelope.Body.DOD_DDPO.E880);
			}
			if (version == 4)
				Assert.Equal(V004.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return, ((V004.Root)back).Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType);
			if (version == 9)
			{
				V009.DOD_DDPO ddpo = ((V009.Root)back).Envelope.Body.DOD_DDPO;
				// MadeReturn sets neither of these tax-payer values, so they come from the tax
				// payer that NewReturn attached.
				Assert.Equal("1234567", back.GetEdpTaxPayer().maticnaStevilka);
				Assert.True(back.GetEdpTaxPayer().resident);
				// Both activity fields must read back as 62010, though MadeReturn sets only
				// PredominantActivityCode.
				Assert.Equal("62010", ddpo.TaxSubjectExt.ActivitySkdCode);
				Assert.Equal("62010", ddpo.TaxSubjectExt.PredominantActivityCode);
				Assert.True(ddpo.IsTax9Article);
				Assert.False(ddpo.IsTax16Article);
			}
			// Version 1 is the only case written with an attachment, so only it checks Att05.
			if (version == 1)
			{
				V001.DOD_DDPO ddpo = ((V001.Root)back).Envelope.Body.DOD_DDPO;
				Assert.Equal(25000000m, ddpo.E10);
				Assert.Equal(12000000m, ddpo.E180);
				Assert.True(ddpo.EnclosedAtt05);
				Assert.Equal(300000m, ddpo.Att05.N1.E10);
			}
		}

		static string[] AsciiLines(IRoot root)
		{
			FormDescription form = FormsLoader.GetFormDescription(root);
			form.CreateCalculator().Calculate(root, CalculateModeEnum.Calculate, ValidationMode.FrontEnd);
			LineWriter writer = new LineWriter();
			form.CreateSerializer().SerializeToAsci(writer, root);
			// RemoveEmptyEntries drops the empty piece after the final line end.
			return writer.Text.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
		}

		[Fact]
		public void Att07a1AmountsAreWrittenAtTheColumnsOfTheOtherRecords()
		{
			IRoot root = Pelias.NewReturn(Pelias.Manager(), 6);
			V006.DOD_DDPO ddpo = ((V006.Root)root).Envelope.Body.DOD_DDPO;
			ddpo.EnclosedAtt07a1 = true;
			ddpo.Att07a1.Table1.E10 = 1234.56m;

			string[] lines = AsciiLines(root);
			// Characters 17 to 22 hold the record id; 711001 and 711002 are two records of
			// attachment 7a1.
			string header = Array.Find(lines, l => l.Substring(17, 6) == "711001");
			string amounts = Array.Find(lines, l => l.Substring(17, 6) == "711002");

			// Key (17), eight three-digit codes, two zero dates, then E10 as 16 digits.
			Assert.Equal(header.Length, amounts.Length);
			// The offset is 17 + 24 + 16 = 57: the key, eight three-digit codes, and two
			// eight-character zero dates. 1234.56m is written without a decimal point in 16 digits
			// as 0000000000123456.
			Assert.Equal("0000000000123456", amounts.Substring(17 + 24 + 16, 16));
		}

		[Fact]
		public void AllFifteenCompaniesOfAStatusChangeAreWritten()
		{
			IRoot root = Pelias.NewReturn(Pelias.Manager(), 7);
			V007.DOD_DDPO ddpo = ((V007.Root)root).Envelope.Body.DOD_DDPO;
			ddpo.AssessmentOfTaxStatus.IsStatusChange = true;
			for (int i = 1; i <= 15; i++)
			{
				V007.DOD_DDPO.CompaniesData company = new V007.DOD_DDPO.CompaniesData();
				company.IsAcquired = true;
				// The fifteen companies get tax numbers 10000001 to 10000015.
				company.TaxNumber = (10000000 + i).ToString();
				ddpo.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails.Add(company);
			}

			string[] lines = AsciiLines(root);
			string taxpayer = Array.Find(lines, l => l.Substring(17, 6) == "001002");

			// 249 is the record width the readers pad every line to, as without a status change.
			Assert.Equal(249, taxpayer.Length);
			// The record holds the fifteenth company's tax number, 10000015, so it is not cut off
			// before the last company.
			Assert.Contains("110000015", taxpayer);
		}

		[Fact]
		public void EveryCbCRRecordHasTheWidthOfTheOthers()
		{
			IRoot root = Pelias.NewReturn(Pelias.Manager(), 9);
			V009.DOD_DDPO ddpo = ((V009.Root)root).Envelope.Body.DOD_DDPO;
			ddpo.EnclosedAttCbCR = true;
			ddpo.AttCbCR.CbCRGroup.ParentCompanyCountryCode = "705";
			ddpo.AttCbCR.CbCRReporter.ReporterCountryCode = "705";
			ddpo.AttCbCR.CbCRReporter.ReporterName = "Skupina";

			// The id comes from the attachment object, and its length sets how many characters
			// after the 17-character key are compared.
			string id = ddpo.AttCbCR.CobolId;
			int[] widths = AsciiLines(root).Where(l => l.Substring(17, id.Length) == id).Select(l => l.Length).Distinct().ToArray();
			// Distinct widths must be exactly {249}; this also fails when no CbCR line is written,
			// because the array would then be empty.
			Assert.Equal(new[] { 249 }, widths);
		}
	}
}
