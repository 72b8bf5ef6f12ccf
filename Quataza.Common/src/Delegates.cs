/*
 * Handler types: one gets a sender and PropertyChangingEventArgs, and the other takes no
 * arguments.
 */
namespace Quataza.Common
{
	public delegate void PropertyChangingEventHandler(object sender, PropertyChangingEventArgs e);

	public delegate void SimpleEventHandler();
}
