namespace Quataza.UI.Common.Interfaces
{
	/// <summary>
	/// The header strip above an open document, created by type name from Config.InfoBarControl.
	/// </summary>
	public interface IInfoBarControl
	{
	}
}
