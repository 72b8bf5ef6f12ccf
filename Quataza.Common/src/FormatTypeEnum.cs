using System;

namespace Quataza.Common
{
	/// <summary>
	/// Formatting kinds for displayed values; PositivePercent4 is the percentage variant with its
	/// own separate name.
	/// </summary>
	public enum FormatTypeEnum
	{
		String,
		Currency,
		Decimal,
		PositivePercent,
		PositivePercent4,
		TaxNo,
		DateWithoutTime,
		Int,
		Any,
		Object,
		Number = Decimal,
		Text = String,
		ALPHA = String, AlphaNumeric = String, AnyString = String, Char = String, CharacterTypeEnum = String, Desc = String, Enko = String, Normal = String, NonNullableText = String, OtherText = String, S_String = String, SafeString = String, StringTransSpecialCharactersAllowed = String, WholeString = String, text = String,
		FixedInt = TaxNo, LongNumber = TaxNo, SignedNumber = TaxNo, NonNegative9DigitsInteger = TaxNo, Secure = TaxNo, Tax = TaxNo, TaxID = TaxNo, TaxId = TaxNo, TaxNO = TaxNo, TaxNo10 = TaxNo, TaxNumber = TaxNo, TaxNumberNull = TaxNo, TaxNumberSi = TaxNo, TaxPayerId = TaxNo, Taxnumber = TaxNo, Taxpayer = TaxNo, taxNo = TaxNo,
		Amount = Currency, MONEY = Currency, Money = Currency, MonetaryValue = Currency, Valuta = Currency, Din = Currency, currency_dual = Currency, amount = Currency, IntegerEuro = Currency, WholeNumber = Currency, Number02m = Currency, Int64 = Currency, Bool = Currency,
		D_Decimal = Decimal, Dec2 = Decimal, Decimal2 = Decimal, Decimal3 = Decimal, Decimal8_2 = Decimal, DecimalMaximum2 = Decimal, DecimalPlaces2 = Decimal, DecimalTypeEnum = Decimal, DecimalWith2Decimals = Decimal, FixedDecimal = Decimal, INumeric = Decimal, Num = Decimal, Num2 = Decimal, Number3 = Decimal, NumberN2 = Decimal, NumberWith2DecimalPlaces = Decimal, Numeric = Decimal, Numerical = Decimal, S2Decimal2Comma = Decimal, TwoDecimalPlaces = Decimal,
		Count = Int, Integer = Int, IntegerEmpty = Int, IntegerNonNegative = Int, IntegerNotRequired = Int, IntegerOrNl = Int, IntegerYear = Int, PositiveInteger = Int, Year = Int, year = Int,
		Odstotek = PositivePercent, PERCENTAGE = PositivePercent, Percent = PositivePercent, Percent2 = PositivePercent, Percent3d = PositivePercent, Percentage = PositivePercent, Proc = PositivePercent, StopnjaDavka = PositivePercent, Boolean4 = PositivePercent, Material = PositivePercent,
		DATE = DateWithoutTime, Date = DateWithoutTime, DateDDMMYYYY = DateWithoutTime, DateNull = DateWithoutTime, DateOnly = DateWithoutTime, DateTime = DateWithoutTime, DateYYYY = DateWithoutTime, Datum = DateWithoutTime, IsoDate = DateWithoutTime, PeriodMonth = DateWithoutTime, ShortDate = DateWithoutTime, ShortDateWithDefaultSeparator = DateWithoutTime, SimpleDate = DateWithoutTime, YearMonthDay = DateWithoutTime, YearMonthShortDotted = DateWithoutTime, Yearperiod = DateWithoutTime,
		Attachment = Object, Base64String = Object, Binary = Object, Blob = Object, Class = Object, Data = Object, EmptyParagraph = Object, ExtData = Object, Extension = Object, Other = Object, PageNumber = Object, RichText = Object, SummaryLink = Object, Table = Object, Xml = Object, Zlib = Object,
		/// <summary>
		/// Grid column kinds that no form field uses: a fixed two-decimal amount and a date with
		/// time.
		/// </summary>
		CURRENCY,
		TIMESTAMP,
		// Names used by the other parts (Ddpo classes, UI grid, validation).
		Alfanumeric = String, AlfaNumeric = String, Alpha = String, AlphaNum = String, Alphanumeric = String, Character = String,
		Characters = String, Name = String, NonEmptyString = String, STRING = String, StringBox = String, TEXT = String,
		Unformatted = String,
		Amount1 = Currency, AMOUNT_IN_FORM_CURRENCY = Currency, AmountZdt = Currency, BigMoney = Currency, BOP = Currency, Bruto = Currency,
		CurrencyData = Currency, CurrencyFormat = Currency, EuroAmount = Currency, IntCurrency = Currency, Monetary = Currency, MONEY_2 = Currency,
		MoneyBox = Currency, MoneyUr = Currency, MoneyWithCents = Currency, System = Currency,
		_9Str17_2 = Decimal, _Sifra = Decimal, AMOUNT = Decimal, Amt2decim = Decimal, CobolNormal = Decimal, Decimal01 = Decimal,
		DecimalFormat = Decimal, DecimalN = Decimal, Double = Decimal, FIX0 = Decimal, NormalNumber = Decimal, NumDecimal = Decimal,
		OptDecimal = Decimal, Position = Decimal, Rounded = Decimal, SignedTwoDigitDecimal = Decimal, TwoDecimals = Decimal, ZeroOrEmpty = Decimal, Document = Decimal,
		DiscountPercents = PositivePercent, Rate = PositivePercent,
		Id = TaxNo, Key = TaxNo, Lookup = TaxNo, Number10Digits = TaxNo, PersonalId = TaxNo, TAX_NO = TaxNo,
		TaxNoMethodB = TaxNo, TaxNumberWithSubject = TaxNo, TextTaxNo = TaxNo,
		_Datum = DateWithoutTime, AdvanceYear = DateWithoutTime, BinaryDate = DateWithoutTime, CompleteDate = DateWithoutTime, Date6FieldsNoPoints = DateWithoutTime, DateBoxYMD = DateWithoutTime,
		DateDDdotMMdotYY = DateWithoutTime, DateMEDIUM = DateWithoutTime, DateMonth = DateWithoutTime, DateMY = DateWithoutTime, DateNullable = DateWithoutTime, DateRegulations = DateWithoutTime,
		DateShort = DateWithoutTime, DateString = DateWithoutTime, DateWithoutSeparators = DateWithoutTime, DateYear = DateWithoutTime, DccYYYYsMMsDd = DateWithoutTime, DTMSKA = DateWithoutTime,
		FormatDate = DateWithoutTime, MonthFormat = DateWithoutTime, MonthYear = DateWithoutTime, PeriodDateFormat = DateWithoutTime, SlDate = DateWithoutTime, StandardDate = DateWithoutTime,
		VatDate = DateWithoutTime, YearMonth = DateWithoutTime, YM = DateWithoutTime,
		_9L7_9 = Int, INTEGER = Int, IntegerAsPlainText = Int, IntegerNumber = Int, IntNullable = Int, MonthsBetweenTwoDates = Int,
		Nat0to3 = Int, NumInt = Int, TIME = Int,
		Attachement = Object, BigText = Object, ClassExt = Object, Complex = Object, DataSingleAtt = Object, 
		EmbededDocument = Object, Formula = Object, HTML = Object, OBJECT = Object, SingleSelect = Object, SubFieldCaption = Object,
		TableRow = Object, Unformated = Object
	}
}
