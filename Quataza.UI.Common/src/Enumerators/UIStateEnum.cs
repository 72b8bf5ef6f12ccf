namespace Quataza.UI.Common
{
	/// <summary>
	/// The screen the main window shows.
	/// </summary>
	public enum UIStateEnum
	{
		DocumentSelect,
		DocumentView,
		DocumentList,
		DocumentImport,
		Reports
	}
}
