/*
 * Checks three shared helpers on their own: fixed-width text fields written by AsciSerializer and
 * read back by AsciDeserializer, check-digit validation of tax and EMSO numbers, and the month
 * count of a business year. The tests call only static methods, and the one setting they change is
 * the thread's culture.
 */
using System;
using System.Globalization;
using System.Threading;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Serialization.Common;
using Quataza.Validations.Common;
using Xunit;

namespace Quataza.Tests
{
	public class AsciiRecordTests
	{
		[Fact]
		public void MadeRecordIsWrittenAndReadBack()
		{
			// Slovene culture writes decimals with a comma, so the round trip is checked under a
			// culture other than the invariant one.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("sl-SI");
			string record = AsciSerializer.FixedLengthString("Žaga d.o.o.", 20) + AsciSerializer.Date(new DateTime(2016, 3, 15))
				+ AsciSerializer.Decimal(-12.34m, 2, 8) + AsciSerializer.Amount(1234m) + AsciSerializer.EconomicZone(EconomicZoneEnum.Zone2);
			// The widths add up as name 20, date 8, decimal 8, amount 15 and zone 1, giving 52.
			// The substrings below read each field back at offsets 0, 20, 28, 36 and 51.
			Assert.Equal(20 + 8 + 8 + 15 + 1, record.Length);
			Assert.Equal("Žaga d.o.o.", AsciDeserializer.String(record.Substring(0, 20)));
			Assert.Equal(new DateTime(2016, 3, 15), AsciDeserializer.Date(record.Substring(20, 8)));
			Assert.Equal(-12.34m, AsciDeserializer.Decimal(record.Substring(28, 8), 2));
			Assert.Equal(1234m, AsciDeserializer.Amount(record.Substring(36, 15)));
			Assert.Equal(EconomicZoneEnum.Zone2, AsciDeserializer.EZ(record.Substring(51, 1)));
			// A null date is written as a field that reads back as null.
			Assert.Null(AsciDeserializer.Date(AsciSerializer.Date(null)));
			// 123456.78 at two decimals needs eight digits, more than a six-character field holds.
			Assert.Throws<ApplicationException>(() => AsciSerializer.Decimal(123456.78m, 2, 6));
			// digits that fill the field leave no place for the sign
			Assert.Throws<ApplicationException>(() => AsciSerializer.Decimal(12345.67m, 2, 7));
		}
	}

	public class NumberValidatorTests
	{
		[Fact]
		public void TaxNumberAndEmsoCheckDigits()
		{
			// The last digit is checked: changing it from 9 to 8 fails, and so does a space or a
			// minus sign in an otherwise eight-character string.
			Assert.True(NumberValidator.ValidateDS("12345679"));
			Assert.False(NumberValidator.ValidateDS("12345678"));
			Assert.False(NumberValidator.ValidateDS(" 1234567"));
			Assert.False(NumberValidator.ValidateDS("-1234567"));
			// EMSO has thirteen digits, the last of them checked; raising it by one fails.
			Assert.True(NumberValidator.ValidateEmso("0101990500003"));
			Assert.False(NumberValidator.ValidateEmso("0101990500004"));
		}
	}

	public class MaxMesOlajTests
	{
		[Fact]
		public void ABusinessYearAcrossTwoCalendarYearsHasTwelveMonths()
		{
			// July 2008 to June 2009 spans two calendar years yet counts as twelve months.
			Assert.Equal(12, Quataza.Validation.Common.Helpers.MaxMesOlajHelper.MaxMesOlaj(new DateTime(2008, 7, 1), new DateTime(2009, 6, 30)));
		}
	}
}
