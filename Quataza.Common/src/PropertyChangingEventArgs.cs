/*
 * Event data for a pending property change: it carries the property name and the old and new
 * values, fixed at construction, and inherits the Cancel flag from CancelEventArgs so a handler
 * can ask the raiser to drop the change.
 */
using System.ComponentModel;

namespace Quataza.Common
{
    public class PropertyChangingEventArgs : CancelEventArgs
    {
        private object _oldValue;
        private object _newValue;
        private string _propertyName;

        public PropertyChangingEventArgs(string propertyName, object oldValue, object newValue)
        {
            _oldValue = oldValue;
            _newValue = newValue;
            _propertyName = propertyName;
        }

        public object OldValue
        {
            get { return _oldValue; }
        }

        public object NewValue
        {
            get { return _newValue; }
        }

        public string PropertyName
        {
            get { return _propertyName; }
        }
    }
}
