/*
 * Declares three event handler signatures used by the UI; each returns nothing.
 */
namespace Quataza.UI.Common
{
	public delegate void ControlsCreadedEventHandler(object sender, CreatedControlEventArgs e);

	public delegate void EurCalculateEventHandler(object sender, EurCalculateEventArgs e);

	public delegate void ActiveAttachmentChangeEventHandler(bool resetScroll);
}
