namespace Quataza.UI.Common.Interfaces
{
	/// <summary>
	/// A control that restores its own back colour after an error or warning mark.
	/// </summary>
	public interface IResetColor
	{
		void ResetColor();
	}
}
