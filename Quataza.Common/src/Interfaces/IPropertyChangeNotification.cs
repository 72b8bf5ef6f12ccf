/*
 * Adds a PropertyChanging event, using the delegate from Delegates, to INotifyPropertyChanged.
 */
using System.ComponentModel;

namespace Quataza.Common.Interfaces
{
	public interface IPropertyChangeNotification: INotifyPropertyChanged
	{

        event PropertyChangingEventHandler PropertyChanging;
		

	}

	
}
