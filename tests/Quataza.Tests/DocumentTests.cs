/*
 * Drives the life cycle of a DDD return for taxpayer 12345679 through IDocumentManager: saving
 * drafts, sending, correcting, reversing and copying. xUnit builds a new instance for each test,
 * so Fineus.Start and Manager run before every test. The helpers build a return that passes
 * validation and save it as a draft before sending it. As used here, the three flags of
 * GetDocumentKeys select draft, sent and archived keys.
 */
using System;
using System.IO;
using Quataza.BLL.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Xunit;
using V001 = Quataza.Classes.Ddd.V001;

namespace Quataza.Tests
{
	public class DocumentTests
	{
		readonly IDocumentManager _manager;

		public DocumentTests()
		{
			Fineus.Start();
			// as UIControler creates it when the main window is shown
			_manager = Fineus.Manager();
		}

		/// <summary>
		/// This key holds a tax number, period and zone but no status, so GetDocument with it
		/// returns whichever stored version the manager prefers.
		/// </summary>
		DocumentPartKey PartKey()
		{
			return new DocumentPartKey("12345679", Fineus.PeriodOf(1), EconomicZoneEnum.NoZone);
		}

		/// <summary>A V001 return that passes validation, so that it can be sent.</summary>
		IRoot SendableReturn()
		{
			V001.Root root = (V001.Root)Fineus.NewReturn(_manager, 1);
			root.Envelope.Body.DDD_DDD.SocialSecurityType1 = true;
			root.Envelope.Body.DDD_DDD.SocialSecurityType1Amount = 500000m;
			root.Envelope.Body.DDD_DDD.StatementSendToDradetro = true;
			root.Envelope.Body.DDD_DDD.E10 = 40000m;
			// The return is calculated once here, so callers get a return that can be saved and
			// sent with no further steps.
			FormsLoader.GetFormDescription(root).CreateCalculator().Calculate(root, CalculateModeEnum.Calculate, ValidationMode.FrontEnd);
			return root;
		}

		IRoot Sent()
		{
			IRoot root = SendableReturn();
			// SaveDraft must come first; Send's result carries the root as sent.
			_manager.SaveDraft(root);
			return _manager.Send(root).Root;
		}

		[Theory]
		[InlineData(10)]
		[InlineData(1)]
		public void ADraftIsSavedAndReadBack(int version)
		{
			// Version 1 uses the sendable return, while version 10 comes from the serialization
			// tests' builder.
			IRoot root = version == 1 ? SendableReturn() : SerializationDddTests.MadeReturn(version);
			_manager.SaveDraft(root);

			Assert.Equal(DocStatusEnum.Draft, root.MetaData.DocStatus);
			Assert.Equal(ProcessingTypeEnum.O, root.MetaData.ProcessingType);
			// Exactly one draft key exists, and the path built from it under the data folder names
			// a real file.
			DocumentKey[] keys = _manager.GetDocumentKeys("12345679", true, false, false);
			Assert.Single(keys);
			Assert.True(File.Exists(Config.DataFolder + FileNameHelper.GetFileNameWithStatusFolderAndExtension(keys[0])));

			IRoot back = _manager.GetDocument(keys[0]);
			Assert.IsType(root.GetType(), back);
			Assert.Equal(root.MetaData.QuatazaID, back.MetaData.QuatazaID);
			Assert.Equal(DocStatusEnum.Draft, back.MetaData.DocStatus);
			Assert.Equal("Janez Novak", back.GetEdpTaxPayer().name);
			Assert.Equal(Fineus.PeriodOf(version), back.GetDocumentKey().Period);
		}

		[Fact]
		public void SendStoresTheReturnAsSentInPlaceOfItsDraft()
		{
			IRoot root = Sent();

			Assert.Equal(DocStatusEnum.Sent, root.MetaData.DocStatus);
			Assert.Equal(ProcessingTypeEnum.O, root.MetaData.ProcessingType);
			Assert.NotNull(root.MetaData.SentOn);
			Assert.Empty(_manager.GetDocumentKeys("12345679", true, false, false));
			Assert.Single(_manager.GetDocumentKeys("12345679", false, true, false));
		}

		[Fact]
		public void AReturnWithCriticalErrorsIsNotSent()
		{
			IRoot root = Fineus.NewReturn(_manager, 1);
			_manager.SaveDraft(root);
			// A new return with no data fails validation, so nothing reaches the sent list.
			Assert.Throws<ValidationException>(() => _manager.Send(root));
			Assert.Empty(_manager.GetDocumentKeys("12345679", false, true, false));
		}

		/// <summary>An external system that refuses every return with a critical error.</summary>
		public class RefusingExternalSystem : ITransceiverManager
		{
			public TransceiverVersionEnum TransceiverVersion { get; private set; }
			public bool Opened { get { return true; } }
			public void Inicializiraj(TransceiverVersionEnum transceiverVersion) { TransceiverVersion = transceiverVersion; }
			public void Open() { }
			public void Close() { }
			public void Dispose() { }

			/// <summary>
			/// Ignores its input and answers with one critical error, which is enough for Send to
			/// refuse.
			/// </summary>
			public DocumentErrors SendToDP(IRoot root, DocumentErrors documentErrors, string oznaka)
			{
				DocumentErrors refused = new DocumentErrors();
				refused.AddError(new DocumentErrorsError { Type = ErrorType.Critical });
				return refused;
			}
		}

		[Fact]
		public void AReturnRefusedByTheExternalSystemIsNotSentAndCalculationGoesOn()
		{
			IRoot root = SendableReturn();
			_manager.SaveDraft(root);
			ICalculator calculator = FormsLoader.GetFormDescription(root).CreateCalculator();
			calculator.Calculate(root, CalculateModeEnum.Calculate, ValidationMode.FrontEnd);
			CalculatorControler.GlobalCalculator = calculator;
			// The transceiver is named by its assembly-qualified type name, so this class takes
			// the place of the usual one.
			Config.TransceiverManager = typeof(RefusingExternalSystem).AssemblyQualifiedName;

			Assert.Throws<ValidationException>(() => _manager.Send(root));

			Assert.Empty(_manager.GetDocumentKeys("12345679", false, true, false));
			// After the refusal, running the calculator must still raise DocumentChanged.
			bool calculated = false;
			calculator.DocumentChanged += () => calculated = true;
			calculator.RunCalculator();
			Assert.True(calculated);
		}

		[Fact]
		public void ASentReturnIsNeitherSavedAsDraftNorSentAgain()
		{
			IRoot root = Sent();
			Assert.Throws<ApplicationException>(() => _manager.SaveDraft(root));
			Assert.Throws<ApplicationException>(() => _manager.Send(root));
			Assert.Equal(DocStatusEnum.Sent, _manager.GetDocument(PartKey()).MetaData.DocStatus);
		}

		[Fact]
		public void ASecondSendArchivesTheFirstAndCorrectsIt()
		{
			// The second send becomes a correction (P) and moves the first sent return to the
			// archive.
			Sent();
			IRoot second = Sent();

			Assert.Equal(ProcessingTypeEnum.P, second.MetaData.ProcessingType);
			Assert.Single(_manager.GetDocumentKeys("12345679", false, true, false));
			Assert.Single(_manager.GetDocumentKeys("12345679", false, false, true));
		}

		[Fact]
		public void OnlyASentReturnIsReversedAndTheReversalIsNotOpenedAgain()
		{
			IRoot draft = SendableReturn();
			_manager.SaveDraft(draft);
			Assert.Throws<ApplicationException>(() => _manager.Reverse(draft.GetDocumentKey(), ""));
			IRoot sent = _manager.Send(draft).Root;

			// The reversal is stored as sent with type S, the original is archived, and nothing
			// opens for the period any more.
			IRoot reversal = _manager.Reverse(sent.GetDocumentKey(), "").Root;

			Assert.Equal(ProcessingTypeEnum.S, reversal.MetaData.ProcessingType);
			Assert.Equal(DocStatusEnum.Sent, reversal.MetaData.DocStatus);
			Assert.Single(_manager.GetDocumentKeys("12345679", false, false, true));
			Assert.Null(_manager.GetDocument(PartKey()));
		}

		[Fact]
		public void AReturnIsOpenedFromItsDraftBeforeItsSentVersion()
		{
			IRoot sent = Sent();
			Assert.Equal(DocStatusEnum.Sent, _manager.GetDocument(PartKey()).MetaData.DocStatus);

			// The copy saved as a draft is opened ahead of the sent return and keeps the copy's
			// QuatazaID.
			IRoot copy = _manager.CopyToNew(sent.GetDocumentKey());
			_manager.SaveDraft(copy);

			IRoot opened = _manager.GetDocument(PartKey());
			Assert.Equal(DocStatusEnum.Draft, opened.MetaData.DocStatus);
			Assert.Equal(copy.MetaData.QuatazaID, opened.MetaData.QuatazaID);
		}
	}
}
