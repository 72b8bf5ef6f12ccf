/*
 * Contract for a calculator over an IRoot document, run directly by Calculate or RunCalculator, or
 * attached with WireEvents and detached with UnwireEvents. WireEvents has an overload without a
 * validation mode, but UnwireEvents does not. The two UICalculation methods have PropertyChanged
 * and ListChanged handler signatures, and PropertyChangingForCancelingChangesWhenReadOnly has the
 * PropertyChanging signature declared in Delegates. RoundUp takes the owning object and the
 * property name besides the value.
 */
using System.ComponentModel;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;


namespace Quataza.Common.Interfaces
{
	public interface ICalculator
	{
		
		
		void Calculate(IRoot rootInt, CalculateModeEnum calculateMode, ValidationMode validationMode);
		
		void WireEvents(IRoot root, CalculateModeEnum calculateMode);

		void WireEvents(IRoot root, CalculateModeEnum calculateMode, ValidationMode validationMode);
		
		void UnwireEvents(IRoot root, CalculateModeEnum calculateMode, ValidationMode validationMode);

		void RunCalculator();
		
		event SimpleEventHandler DocumentChanged;
		
		void SuspendCalculation();
		
		void ResumeCalculation();


		void PropertyChangedForUICalculation(object sender, PropertyChangedEventArgs e);
		void ListChangedForUICalculation(object sender, ListChangedEventArgs e);

		
		decimal? RoundUp(object dataObject, decimal? value, string propertyName);

		
		bool ReadOnly{get; set;}
		
		void PropertyChangingForCancelingChangesWhenReadOnly(object sender, PropertyChangingEventArgs e);	

		CurrencyTypeEnum CurrencyType{get;}

        ValidationMode ValidationMode { get; set; }

        bool TolerateDifrance { get; set; }

        bool ValidateAll { get; set; }

       
	

	}
}
