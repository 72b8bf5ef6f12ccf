/*
 * Checks that returns built from the DDD form classes survive XML and fixed-width ASCII round
 * trips through the serializer that FormsLoader picks for each root. MadeReturn fills a new return
 * of version 10 or 1 with a few values, and ToXml and Ascii turn it into text. The tests read that
 * text back through a form description and compare values, record widths and column positions.
 * Ascii runs the calculator before writing, so amounts that no test sets, such as attachment sums,
 * are present in the output. Fineus.Start runs before every test, and nothing stops it afterwards.
 */
using System;
using System.IO;
using System.Text;
using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Xunit;
using V001 = Quataza.Classes.Ddd.V001;
using V008 = Quataza.Classes.Ddd.V008;
using V009 = Quataza.Classes.Ddd.V009;
using V010 = Quataza.Classes.Ddd.V010;

namespace Quataza.Tests
{
	public class SerializationDddTests
	{
		public SerializationDddTests()
		{
			// xUnit builds a new instance of the class for each test case, so this constructor
			// runs before every test; the class has no Dispose.
			Fineus.Start();
		}

		/// <summary>A new return with a few values typed in the main form and one attachment.</summary>
		internal static IRoot MadeReturn(int version)
		{
			IRoot root = Fineus.NewReturn(Fineus.Manager(), version);
			// The else branch casts to V001.Root, so this helper serves versions 10 and 1 only.
			if (version == 10)
			{
				V010.DDD_DDD ddd = ((V010.Root)root).Envelope.Body.DDD_DDD;
				ddd.TypeOfDocument = "1";
				ddd.SocialSecurityType1 = true;
				ddd.TaxSubjectExt.Telephone = "041 123 456";
				ddd.EnclosedAtt03 = true;
				// The XML round trip checks this Att03 amount, 12345.67m, on version 10.
				ddd.Att03.E10.CurrentYear = 12345.67m;
				ddd.Att03.E10.LastYear = 2000m;
			}
			else
			{
				V001.DDD_DDD ddd = ((V001.Root)root).Envelope.Body.DDD_DDD;
				ddd.SocialSecurityType1 = true;
				ddd.E10 = 1234567m;
				// The ASCII test expects E30 to read back as 1000m, the value put into E40 here,
				// once Ascii has run the calculator.
				ddd.E40 = 1000m;
				ddd.EnclosedAtt03 = true;
				ddd.Att03.Group1.E10.CurrentYear = 54321m;
			}
			return root;
		}

		static string ToXml(IRoot root)
		{
			StringWriter writer = new StringWriter();
			// The form is taken from the root itself, so the one helper writes any version.
			FormsLoader.GetFormDescription(root).CreateSerializer().SerializeRootToXml(writer, root);
			return writer.ToString();
		}

		[Theory]
		[InlineData(10)]
		[InlineData(1)]
		public void XmlIsWrittenAndReadBackWithTheSameValues(int version)
		{
			IRoot root = MadeReturn(version);
			string xml = ToXml(root);

			// The form is found from the XML text alone and must report the version the return was
			// made with.
			FormDescription form = FormsLoader.GetFormDescriptionFromXml(new StringReader(xml));
			Assert.Equal(version, form.VersionNumber);
			// A new StringReader is needed because the first one has already been read through.
			IRoot back = form.CreateSerializer().DeserializeRootFromXml(new StringReader(xml));

			Assert.IsType(root.GetType(), back);
			Assert.Equal(root.GetDocumentKey().ToString(), back.GetDocumentKey().ToString());
			// MadeReturn sets no name, so this checks the tax payer that NewReturn attached to the
			// return.
			Assert.Equal("Janez Novak", back.GetEdpTaxPayer().name);
			if (version == 10)
				Assert.Equal(12345.67m, ((V010.Root)back).Envelope.Body.DDD_DDD.Att03.E10.CurrentYear);
			else
				Assert.Equal(1234567m, ((V001.Root)back).Envelope.Body.DDD_DDD.E10);
			// Writing the read-back root must reproduce the first XML exactly, so any field that
			// is lost or reformatted on reading fails here.
			Assert.Equal(xml, ToXml(back));
		}

		[Theory]
		[InlineData(10)]
		[InlineData(1)]
		public void BrokenXmlFailsSchemaValidation(int version)
		{
			string xml = ToXml(MadeReturn(version));
			ISerializer serializer = FormsLoader.GetFormDescription(version).CreateSerializer();
			// The untouched document must give zero errors of any kind, so that the count checked
			// later comes from the edit alone.
			Assert.Equal(0, serializer.ValidateSchema(new StringReader(xml)).Summary.Total);

			// Puts x in place of the year that opens the PeriodEnd element; for example, text
			// starting <PeriodEnd>2017 becomes <PeriodEnd>x.
			string broken = xml.Replace("<PeriodEnd>" + Fineus.PeriodOf(version).PeriodEnd.Year, "<PeriodEnd>x");
			// If Replace found nothing, the document would stay valid and the checks below would
			// not exercise the broken case.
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
			/// StringWriter.WriteLine ends each record with Environment.NewLine, which AsciiLines
			/// splits on.
			/// </summary>
			public void WriteLine(string value) { Text.WriteLine(value); _count++; }
		}

		/// <summary>
		/// Only version 1 runs, because the V001 casts below fit no other version.
		/// </summary>
		[Theory]
		[InlineData(1)]
		public void AsciiIsWrittenAndReadBackWithTheSameValues(int version)
		{
			IRoot root = MadeReturn(version);
			FormDescription form = FormsLoader.GetFormDescription(root);
			string ascii = Ascii(root);

			// Assert.Same requires the form found from the ASCII text to be the very instance that
			// GetFormDescription returned for the root.
			Assert.Same(form, FormsLoader.GetFormDescriptionFromAsci(new StringReader(ascii)));
			IRoot back = form.CreateSerializer().DeserializeFromAsci(new StringReader(ascii));

			Assert.IsType(root.GetType(), back);
			// MadeReturn sets no tax number, so this value comes from the tax payer that NewReturn
			// attached.
			Assert.Equal("12345679", back.GetEdpTaxPayer().Item);
			Assert.Equal(Fineus.PeriodOf(version), back.GetDocumentKey().Period);
			V001.DDD_DDD ddd = ((V001.Root)back).Envelope.Body.DDD_DDD;
			Assert.True(ddd.SocialSecurityType1);
			Assert.Equal(1234567m, ddd.E10);
			Assert.Equal(1000m, ddd.E30);
			Assert.True(ddd.EnclosedAtt03);
			Assert.Equal(54321m, ddd.Att03.Group1.E10.CurrentYear);
		}

		static string Ascii(IRoot root)
		{
			FormDescription form = FormsLoader.GetFormDescription(root);
			// Calculation runs before writing, in Calculate mode with front-end validation, so
			// computed fields are filled in the text.
			form.CreateCalculator().Calculate(root, CalculateModeEnum.Calculate, ValidationMode.FrontEnd);
			LineWriter writer = new LineWriter();
			form.CreateSerializer().SerializeToAsci(writer, root);
			return writer.Text.ToString();
		}

		static string[] AsciiLines(IRoot root)
		{
			// RemoveEmptyEntries drops the empty piece after the final line end.
			return Ascii(root).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
		}

		/// <summary>A table B row of attachment 8 has no relief column, so its thirty-percent amount starts at 77.</summary>
		[Fact]
		public void Att08TableBAmountIsReadBackWhole()
		{
			V001.Root root = (V001.Root)MadeReturn(1);
			V001.DDD_DDD ddd = root.Envelope.Body.DDD_DDD;
			ddd.EnclosedAtt08 = true;
			V001.Att08.RowBData row = new V001.Att08.RowBData();
			row.NameSurname = "Ana Kos";
			row.TaxNo = "87654321";
			// The expected thirty percent is 0.3 × 40000000000000 = 12000000000000, a 14-digit
			// amount, so every digit must survive the fixed-width record.
			row.Salary = 40000000000000m;
			ddd.Att08.TableB.Add(row);

			// Neither ThirtyPerSalary nor the table sum is set here, so both come from the
			// calculator that Ascii runs and then pass through writing and reading.
			IRoot read = FormsLoader.GetFormDescription(root).CreateSerializer().DeserializeFromAsci(new StringReader(Ascii(root)));
			V001.Att08 back = ((V001.Root)read).Envelope.Body.DDD_DDD.Att08;
			Assert.Equal(12000000000000m, back.TableB[0].ThirtyPerSalary);
			// With a single row, the table sum equals that row's amount.
			Assert.Equal(12000000000000m, back.TableBThirtyPerSalarySum);
		}

		/// <summary>Every record of these attachments has the header's 24-character key after the return key, so all are as wide as the header.</summary>
		[Theory]
		[InlineData(8, "061")]
		[InlineData(8, "071")]
		[InlineData(8, "711")]
		[InlineData(8, "072")]
		[InlineData(9, "311")]
		[InlineData(9, "072")]
		public void AttachmentRecordsKeepTheHeaderWidth(int version, string attachment)
		{
			IRoot root = Fineus.NewReturn(Fineus.Manager(), version);
			if (version == 8)
			{
				V008.DDD_DDD ddd = ((V008.Root)root).Envelope.Body.DDD_DDD;
				// The chained assignment encloses all four attachments at once.
				ddd.EnclosedAtt07a = ddd.EnclosedAtt08a = ddd.EnclosedAtt08a1 = ddd.EnclosedAtt08b = true;
			}
			else
			{
				V009.DDD_DDD ddd = ((V009.Root)root).Envelope.Body.DDD_DDD;
				ddd.EnclosedAtt03 = ddd.EnclosedAtt08b = true;
			}

			// Characters 14 to 16 of each line hold the attachment code that is compared with the
			// case's code.
			string[] lines = Array.FindAll(AsciiLines(root), l => l.Substring(14, 3) == attachment);
			// At least two records are needed, so there is something to compare with the first.
			Assert.True(lines.Length > 1);
			Assert.All(lines, l => Assert.Equal(lines[0].Length, l.Length));
		}

		/// <summary>Record 001009 gives the row guid 100 places whether or not it is set, so the telephone starts at 168.</summary>
		[Fact]
		public void RecordWithoutRowGuidKeepsItsColumns()
		{
			V009.Root root = (V009.Root)Fineus.NewReturn(Fineus.Manager(), 9);
			root.Envelope.Body.DDD_DDD.TaxSubjectExt.Telephone = "041 123 456";
			root.MetaData.RowGuid = null;

			// Characters 14 to 19 hold the six-character record id.
			string line = Array.Find(AsciiLines(root), l => l.Substring(14, 6) == "001009");
			// The telephone takes 20 characters from position 168; TrimEnd removes the padding, so
			// the 11 typed characters followed by 9 spaces compare equal.
			Assert.Equal("041 123 456", line.Substring(168, 20).TrimEnd());
		}
	}
}
