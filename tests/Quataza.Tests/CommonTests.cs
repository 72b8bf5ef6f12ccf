/*
 * Checks the COBOL-style conversions in CobolHelper and the names FileNameHelper builds from a
 * DocumentKey.
 */
using System;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Helpers;
using Xunit;

namespace Quataza.Tests
{
	public class CommonTests
	{
		[Fact]
		public void OverpunchNumbersGoBothWays()
		{
			// The last character carries both the final digit and the sign, so "12s" reads as
			// -123, while plain digits stay positive.
			Assert.Equal(-123m, CobolHelper.IntOverpunchToInt("12s"));
			Assert.Equal(123m, CobolHelper.IntOverpunchToInt("123"));
			// Five integer and two decimal places give seven characters, and the last one is
			// overpunched to mark -12.34.
			Assert.Equal("000123t", CobolHelper.DecToDecNOverpunch(-12.34m, 5, 2));
			Assert.Equal(-12.34m, CobolHelper.DecNOverpunchToDecimal("000123t", 2));
			Assert.Equal(-5.8m, CobolHelper.GetAmount("0000058p%"));
			Assert.Throws<ApplicationException>(() => CobolHelper.DecToDecNOverpunch(123456m, 3, 2));
		}

		[Fact]
		public void TextGoesToCobolAndBack()
		{
			Assert.Equal("^EVAPI{I", CobolHelper.ConvertStringNetToCobol("ČEVAPIšI"));
			Assert.Equal("Čevapčiči Žiga", CobolHelper.ConvertStringCobolToNet(CobolHelper.ConvertStringNetToCobol("Čevapčiči Žiga")));
		}

		[Fact]
		public void FileNamesFollowTheDocumentKey()
		{
			// Config.FormType is static and gives the names below their DDPO prefix.
			Config.FormType = FormTypeEnum.Ddpo;
			DocumentKey key = new DocumentKey(ProcessingTypeEnum.O, DocStatusEnum.Sent, 3, "12345678",
				new Period(new DateTime(2008, 1, 1), new DateTime(2008, 12, 31)), EconomicZoneEnum.NoZone);
			Assert.Equal(@"Sent\DDPO_DS12345678_OD01012008_DO31122008_E0_SO_NO3.xml", FileNameHelper.GetFileNameWithStatusFolderAndExtension(key));
			key.ArchiveNo = null;
			key.TaxNo = "123";
			// Without an archive number the NO part is dropped, and the tax number is padded to
			// eight characters.
			Assert.Equal("DDPO_DS123     _OD01012008_DO31122008_E0_SO", FileNameHelper.GetFileName(key));
			Assert.Equal("DDPO_DS123     _OD01012008_DO31122008_E0", FileNameHelper.GetFolderNameForAttachedFiles(key));
		}
	}
}
