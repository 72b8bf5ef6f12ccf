namespace Quataza.UI.Common.Interfaces
{
	/// <summary>
	/// The document select screen, created by type name from Config.DocumentSelectControl.
	/// </summary>
	public interface IDocumentSelectControl
	{
	}
}
