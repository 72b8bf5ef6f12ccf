/*
 * Binding source that marks bound controls with error or warning icons and reads field metadata
 * from attributes. Whenever the current item changes it walks the currency manager's bindings,
 * asks the current BaseClass item which icon each bound field needs, and sets two ErrorProviders
 * and the control's back colour to match. The metadata getters find the item type in one of two
 * ways. If DataSource is a Type, they use that type, or the first generic argument of its base
 * type when there is one. If DataSource is another SilBindingSource, they use the parent type's
 * property named by DataMember. EndInit must run before the first current-item change, because
 * that is where the providers are created.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using Quataza.Common;
using System.Collections.Generic;
using Quataza.Common.Enumerators;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.Helpers;
using System.Reflection;

namespace Quataza.UI.Common
{

    /// <summary>
    /// Klasa Quataza.UI.Common.SilBindingSource predstavlja element za povezovanje elementa vidnega vmesnika s podatkovnim virom.
    /// </summary>
    public class SilBindingSource : BindingSource, ISupportInitialize
    {
        /// <summary>
        /// Separate providers let a control carry either the error or the warning icon; each setter
        /// clears the other provider. Both stay null until EndInit calls Initalize.
        /// </summary>
        private ErrorProvider errorProviderError;
        private ErrorProvider errorProviderWarning;

        /// <summary>
        /// Creates the two providers with the embedded error and warning icons; called only from
        /// ISupportInitialize.EndInit.
        /// </summary>
        protected virtual void Initalize()
        {
            errorProviderError = new ErrorProvider();
            errorProviderError.Icon = Properties.Resources.ControlError;

            errorProviderWarning = new ErrorProvider();
            errorProviderWarning.Icon = Properties.Resources.ControlWarning;
        }

        protected override void OnCurrentItemChanged(EventArgs e)
        {
            // The base runs first, so CurrentItemChanged subscribers see the new item before the
            // icons are refreshed for it.
            base.OnCurrentItemChanged(e);

            // Mono's bindings do not follow the item's PropertyChanged as .NET's do, so the item
            // shown is followed here.
            INotifyPropertyChanged item = Count > 0 ? Current as INotifyPropertyChanged : null;
            if (item != _followedItem)
            {
                if (_followedItem != null)
                    _followedItem.PropertyChanged -= FollowedItem_PropertyChanged;
                _followedItem = item;
                if (item != null)
                    item.PropertyChanged += FollowedItem_PropertyChanged;
            }

            BindingManagerBase errorManager = CurrencyManager;
            ShowErrorIcon(errorManager);
        }

        private INotifyPropertyChanged _followedItem;

        /// <summary>
        /// The controls bound to the changed property show its new value, and the icons are set
        /// again, as .NET does on a change of the current item.
        /// </summary>
        private void FollowedItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            foreach (Binding binding in CurrencyManager.Bindings)
            {
                if (binding.BindingMemberInfo.BindingField == e.PropertyName)
                    ReadValue(binding);
            }
            OnCurrentItemChanged(EventArgs.Empty);
        }

        /// <summary>
        /// The control shows the bound value; the box being left gets it once the focus has moved
        /// on: set while it is validated, Mono keeps the focus in it.
        /// </summary>
        internal static void ReadValue(Binding binding)
        {
            Control control = binding.Control as Control;
            if (control != null && control.Focused)
                control.BeginInvoke((MethodInvoker)binding.ReadValue);
            else
                binding.ReadValue();
        }

        /// <summary>
        /// Commits the values chosen in the bound controls that are never validated
        /// (CausesValidation false, as the forms' combo boxes; one with nothing chosen has nothing
        /// to commit) and the emptied disabled ones (as the country a ticked resident box empties,
        /// or the amount an unticked box empties: its empty text leaves the return without it)
        /// before the item's edit ends: .NET's EndEdit commits the bound controls, Mono's none.
        /// </summary>
        public new void EndEdit()
        {
            foreach (Binding binding in CurrencyManager.Bindings)
            {
                Control control = binding.Control as Control;
                if (control == null)
                    continue;
                object value = TypeDescriptor.GetProperties(control)[binding.PropertyName].GetValue(control);
                if (!control.CausesValidation && value != null || !control.Enabled && value == null)
                    binding.WriteValue();
                else if (!control.Enabled && "".Equals(value))
                    binding.BindingManagerBase.GetItemProperties().Find(binding.BindingMemberInfo.BindingField, false).SetValue(binding.BindingManagerBase.Current, null);
            }
            base.EndEdit();
        }

        internal void ShowErrorIcon(BindingManagerBase errorManager)
        {
            // Does nothing for an empty list or when the current item is not a BaseClass, so icons
            // from a previous item stay in place.
            if (errorManager.Count > 0 && errorManager.Current is BaseClass)
            {
                BindingsCollection bindings = errorManager.Bindings;
                int countBinds = bindings.Count;

                foreach (Binding itemBind in bindings)
                {
                    Dictionary<Control, List<DocumentErrorsError>> controlErrors = new Dictionary<Control, List<DocumentErrorsError>>();

                    // Bindings that have no control are skipped.
                    if (itemBind.Control == null)
                        continue;

                    Control control = itemBind.Control;

                    List<DocumentErrorsError> errorsForControl;

                    if (controlErrors.ContainsKey(itemBind.Control))
                        errorsForControl = controlErrors[itemBind.Control];
                    else
                    {
                        errorsForControl = new List<DocumentErrorsError>();
                        controlErrors[itemBind.Control] = errorsForControl;
                    }

                    // BindingField is the last part of a dotted member path, e.g. "Customer.Name"
                    // gives "Name", and that name is what the item is asked about.
                    string field = itemBind.BindingMemberInfo.BindingField;

                    // Each binding's own manager is checked again, because it may differ from
                    // errorManager.
                    if (itemBind.BindingManagerBase.Current is BaseClass)
                    {
                        BaseClass sourceObject = (BaseClass)itemBind.BindingManagerBase.Current;

                        ErrorIconEnum errorIcon = sourceObject.GetErrorIconForProperty(field);

                        if (errorIcon != ErrorIconEnum.None)
                        {
                            // The text comes from the IDataErrorInfo indexer for the same field
                            // and becomes the icon's tooltip; Error selects the error provider,
                            // any other non-None value the warning provider.
                            string errorMessage = (sourceObject as IDataErrorInfo)[field];

                            if (errorIcon == ErrorIconEnum.Critical)
                                SetError(control, errorMessage);
                            else
                                SetWarning(control, errorMessage);
                        }
                        else
                            ClearWarningAndError(control);
                    }
                }
            }
        }

        /// <summary>
        /// A padding of -18 pulls the MiddleLeft icon back over the control's left edge instead of
        /// beside it. The back colour is tinted, and the error provider is cleared so only the
        /// warning shows.
        /// </summary>
        private void SetWarning(Control control, string message)
        {
            this.errorProviderWarning.SetError(control, message);
            this.errorProviderWarning.SetIconAlignment(control, ErrorIconAlignment.MiddleLeft);
            this.errorProviderWarning.SetIconPadding(control, -18);
            control.BackColor = SilColors.ControlWarningBackColor;
            this.errorProviderError.SetError(control, null);
        }

        /// <summary>
        /// Mirror of SetWarning: sets the error icon and colour, then clears the warning provider
        /// so the two icons never stack.
        /// </summary>
        private void SetError(Control control, string message)
        {
            this.errorProviderError.SetError(control, message);
            this.errorProviderError.SetIconAlignment(control, ErrorIconAlignment.MiddleLeft);
            this.errorProviderError.SetIconPadding(control, -18);
            control.BackColor = SilColors.ControlErrorBackColor;
            this.errorProviderWarning.SetError(control, null);
        }

        /// <summary>
        /// Controls implementing IResetColor restore their own colour; all others get SoftBlue,
        /// whatever colour they had before.
        /// </summary>
        internal void ClearWarningAndError(Control control)
        {
            this.errorProviderError.SetError(control, null);
            this.errorProviderWarning.SetError(control, null);

            if (control is IResetColor)
                ((IResetColor)control).ResetColor();
            else
                control.BackColor = SilColors.SoftBlue;
        }

        /// <summary>
        /// Looks up the property on the runtime type of DataSource and returns Enabled from its
        /// first NormAttribute, inverted when isNorm is false. Example: Enabled true with isNorm
        /// false gives false. Returns null when the property or the attribute is absent.
        /// </summary>
        public bool? GetEnabledValueNorm(string fieldName, bool isNorm)
        {
            Type myType = DataSource.GetType();
            PropertyInfo propInfo = myType.GetProperty(fieldName);

            if (propInfo != null)
            {
                object[] attributes = propInfo.GetCustomAttributes(typeof(NormAttribute), true);
                if (attributes != null && attributes.Length > 0)
                {
                    foreach (object attribute in attributes)
                    {
                        NormAttribute normAttribute = (NormAttribute)attribute;
                        return (isNorm) ? normAttribute.Enabled : !normAttribute.Enabled;
                    }
                }
            }

            return null;
        }


        /// <summary>
        /// Returns the text of the CaptionAttribute whose Order equals attributeIndex, with the
        /// first match winning, or null. The special field "ObjectBinding" asks for the caption of
        /// the bound type itself, or, when nested, of the parent's property named by DataMember.
        /// </summary>
        public string GetFieldCaption(string field, int attributeIndex)
        {

            object[] captionAttributes = null;

            object source = this.DataSource;
            string dataMember = this.DataMember;

            if (field == "ObjectBinding")
            {
                if (source is Type)
                {
                    captionAttributes = ((Type)source).GetCustomAttributes(typeof(CaptionAttribute), true);
                }
                else if (source is SilBindingSource)
                {
                    // Nested case: the parent's DataSource must be a Type with a public property
                    // named by this DataMember, otherwise the cast or the chained call throws.
                    captionAttributes = ((Type)((SilBindingSource)source).DataSource).GetProperty(dataMember).GetCustomAttributes(typeof(CaptionAttribute), true);
                }
            }
            else
            {
                if (source is Type)
                {
                    Type myType = (Type)source;
                    // A type whose base is generic is replaced by its first type argument, so
                    // captions come from the item type, e.g. a class deriving from Base<Item>
                    // resolves to Item.
                    if (myType.BaseType.IsGenericType)
                    {
                        myType = myType.BaseType.GetGenericArguments()[0];
                    }

                    PropertyInfo propInfo = myType.GetProperty(field);

                    if (propInfo != null)
                    {
                        captionAttributes = propInfo.GetCustomAttributes(typeof(CaptionAttribute), true);
                    }
                }
                else if (source is SilBindingSource)
                {
                    PropertyInfo propInfo = ((Type)((SilBindingSource)source).DataSource).GetProperty(dataMember);

                    Type myType;
                    // The parent's property type must itself derive from a generic base; its first
                    // type argument is taken as the item type.
                    myType = propInfo.PropertyType.BaseType.GetGenericArguments()[0];

                    captionAttributes = myType.GetProperty(field).GetCustomAttributes(typeof(CaptionAttribute), true);
                }
            }

            if (captionAttributes != null && captionAttributes.Length > 0)
            {

                foreach (CaptionAttribute captionAttribute in captionAttributes)
                {
                    if (captionAttribute.Order == attributeIndex)
                    {
                        return captionAttribute.Caption;
                    }
                }

            }
            return null; ;
        }

        /// <summary>
        /// Parses enumValueName into the enum type of the named property. Only a Type DataSource is
        /// handled; every other case, including "ObjectBinding", returns null. Enum.Parse throws
        /// when the name is not defined in the enum.
        /// </summary>
        public object GetEnumValue(string field, string enumValueName, int attributeIndex)
        {
            object source = this.DataSource;
            string dataMember = this.DataMember;

            if (field != "ObjectBinding")
            {
                if (source is Type)
                {
                    Type myType = (Type)source;

                    PropertyInfo propInfo = myType.GetProperty(field);

                    if (propInfo != null)
                    {

                        return Enum.Parse(propInfo.PropertyType, enumValueName);
                    }
                }
                else
                {
                }
            }

            return null;
        }

        /// <summary>
        /// Reads the CaptionAttribute on the enum member named enumValueName, in the property's
        /// type, whose Order equals attributeIndex. Unlike GetFieldCaption, the property is looked
        /// up on the Type directly, without unwrapping a generic base. Returns null for a non-Type
        /// source, a missing property or member, or no matching Order.
        /// </summary>
        public string GetFieldCaptionForEnum(string field, string enumValueName, int attributeIndex)
        {

            object[] captionAttributes = null;

            object source = this.DataSource;
            string dataMember = this.DataMember;

            if (field != "ObjectBinding")
            {
                if (source is Type)
                {
                    Type myType = (Type)source;

                    PropertyInfo propInfo = myType.GetProperty(field);

                    if (propInfo != null)
                    {
                        MemberInfo[] members = propInfo.PropertyType.GetMember(enumValueName);

                        if (members.Length > 0)
                        {
                            captionAttributes = members[0].GetCustomAttributes(typeof(CaptionAttribute), true);
                        }
                    }
                }
                else
                {
                }
            }

            if (captionAttributes != null && captionAttributes.Length > 0)
            {

                foreach (CaptionAttribute captionAttribute in captionAttributes)
                {
                    if (captionAttribute.Order == attributeIndex)
                    {
                        return captionAttribute.Caption;
                    }
                }

            }
            return null; ;
        }

        /// <summary>
        /// Returns the property type of field on the item type, resolved the same way as in the
        /// attribute getters. For "ObjectBinding" it returns the bound type or the parent's
        /// DataSource type. The Type case returns null for an unknown field; the nested case
        /// requires the field to exist.
        /// </summary>
        public Type GetType(string field)
        {
            object source = this.DataSource;
            string dataMember = this.DataMember;

            if (field == "ObjectBinding")
            {
                if (source is Type)
                {
                    return (Type)source;
                }
                else if (source is SilBindingSource)
                {
                    return (Type)((SilBindingSource)source).DataSource;
                }
            }
            else
            {
                if (source is Type)
                {
                    Type myType = (Type)source;

                    // The array is empty for a non-generic base, in which case the field is read
                    // from the type itself.
                    Type[] arguments = myType.BaseType.GetGenericArguments();

                    PropertyInfo propInfo;

                    if (arguments.Length == 0)
                        propInfo = myType.GetProperty(field);
                    else
                        propInfo = arguments[0].GetProperty(field);

                    if (propInfo == null) return null;

                    return propInfo.PropertyType;
                }
                else if (source is SilBindingSource)
                {
                    PropertyInfo propInfo = ((Type)((SilBindingSource)source).DataSource).GetProperty(dataMember);

                    Type myType;
                    myType = propInfo.PropertyType.BaseType.GetGenericArguments()[0];

                    return myType.GetProperty(field).PropertyType;
                }
            }

            return null; ;

        }

        protected override void OnDataError(BindingManagerDataErrorEventArgs e)
        {
            // The exception is reported through ErrorHandlerUI before the base raises DataError to
            // subscribers.
            ErrorHandlerUI.HandleError("UIError", "Napaka pri bidingu", e.Exception);
            base.OnDataError(e);
        }

        /// <summary>
        /// Returns only the first FormatAttribute on the field; unlike captions, Order is not
        /// consulted. The item type is resolved as in GetType, and "ObjectBinding" always gives
        /// null.
        /// </summary>
        public FormatAttribute GetFormatAttribute(string field)
        {
            object[] captionAttributes = null;

            object source = this.DataSource;
            string dataMember = this.DataMember;

            if (field != "ObjectBinding")
            {
                if (source is Type)
                {
                    Type myType = (Type)source;

                    Type[] arguments = myType.BaseType.GetGenericArguments();

                    PropertyInfo propInfo;

                    if (arguments.Length == 0)
                        propInfo = myType.GetProperty(field);
                    else
                        propInfo = arguments[0].GetProperty(field);

                    if (propInfo != null)
                    {
                        captionAttributes = propInfo.GetCustomAttributes(typeof(FormatAttribute), true);
                    }
                }
                else if (source is SilBindingSource)
                {
                    PropertyInfo propInfo = ((Type)((SilBindingSource)source).DataSource).GetProperty(dataMember);

                    Type myType;
                    myType = propInfo.PropertyType.BaseType.GetGenericArguments()[0];

                    captionAttributes = myType.GetProperty(field).GetCustomAttributes(typeof(FormatAttribute), true);
                }
            }

            if (captionAttributes != null && captionAttributes.Length > 0)
            {
                return (FormatAttribute)captionAttributes[0];
            }
            return null; ;
        }

        /// <summary>
        /// Same lookup as GetFormatAttribute, applied to LookupAttribute.
        /// </summary>
        public LookupAttribute GetLookupAttributeAttribute(string field)
        {
            object[] captionAttributes = null;

            object source = this.DataSource;
            string dataMember = this.DataMember;

            if (field != "ObjectBinding")
            {
                if (source is Type)
                {
                    Type myType = (Type)source;

                    Type[] arguments = myType.BaseType.GetGenericArguments();

                    PropertyInfo propInfo;

                    if (arguments.Length == 0)
                        propInfo = myType.GetProperty(field);
                    else
                        propInfo = arguments[0].GetProperty(field);

                    if (propInfo != null)
                    {
                        captionAttributes = propInfo.GetCustomAttributes(typeof(LookupAttribute), true);
                    }
                }
                else if (source is SilBindingSource)
                {
                    PropertyInfo propInfo = ((Type)((SilBindingSource)source).DataSource).GetProperty(dataMember);

                    Type myType;
                    myType = propInfo.PropertyType.BaseType.GetGenericArguments()[0];

                    captionAttributes = myType.GetProperty(field).GetCustomAttributes(typeof(LookupAttribute), true);
                }
            }

            if (captionAttributes != null && captionAttributes.Length > 0)
            {
                return (LookupAttribute)captionAttributes[0];
            }
            return null; ;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            // Designer code calls EndInit after setting properties; this is the only place the
            // error providers are created.
            Initalize();
        }
    }
}
