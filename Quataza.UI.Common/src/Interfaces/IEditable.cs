namespace Quataza.UI.Common.Interfaces
{
	/// <summary>
	/// A control whose editing can be switched on and off.
	/// </summary>
	public interface IEditable
	{
		bool Editable { get; set; }
	}
}
