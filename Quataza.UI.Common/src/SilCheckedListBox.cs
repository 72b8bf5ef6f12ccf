/*
 * A checked list box whose check marks are bound to a list of values supplied by the caller.
 * Setting CheckedValues adopts that list instance and checks each item whose key is in it. The key
 * is either the ValueMember property, read by reflection, or the item itself. Reading
 * CheckedValues clears the same list and refills it from the current checks, building element
 * objects when the list's element type is a class. Check states are reapplied when the data source
 * or the base value member changes, and when DataSourceInitialized is called.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;

namespace Quataza.UI.Common
{
    public class SilCheckedListBox : CheckedListBox, ISupportInitialize
    {
        /// <summary>
        /// The caller's own list object: reading CheckedValues clears and refills it in place, so
        /// other references to it see the new contents. It stays null until CheckedValues is set to
        /// a non-null list.
        /// </summary>
        IList _checkedValuesList;
        private bool _initialized;
        /// <summary>
        /// ValueMember is kept only here and never passed to the base ListControl, so setting it
        /// neither raises OnValueMemberChanged nor reapplies checks by itself.
        /// </summary>
        private string _valueMember;
        private string _displayMember;

        public SilCheckedListBox()
            : base()
        {
            // One click toggles an item's check instead of first selecting it.
            this.CheckOnClick = true;
        }

        [Category("Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(null)]

        [RefreshProperties(RefreshProperties.Repaint)]
        [AttributeProvider(typeof(IListSource))]
        [Browsable(true)]
        public new object DataSource
        {
            get
            {
                return base.DataSource;
            }
            set
            {
                base.DataSource = value;
            }

        }

        [DefaultValue("")]
        [Category("Data")]
        [Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ValueMember
        {
            get
            {
                return _valueMember;
            }
            set
            {
                 _valueMember = value;
            }

        }

        [DefaultValue("")]
        [Category("Data")]
        [Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new string DisplayMember
        {
            get
            {
                return base.DisplayMember;
            }
            set
            {
                base.DisplayMember = value;
            }

        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(true)]
        public IList CheckedValues
        {
            get
            {
                try
                {
                    if (_checkedValuesList != null)
                    {
                        _checkedValuesList.Clear();
                    }
                    else
                    {
                        // With no assigned list there is nothing to fill, so the getter returns
                        // null rather than creating one.
                        return null;
                    }

                    object val;
                    foreach (object item in CheckedItems)
                    {
                        if (item != null)
                        {
                            if (!string.IsNullOrEmpty(ValueMember))
                            {
                                PropertyInfo pi = item.GetType().GetProperty(ValueMember);
                                if (pi == null)
                                {
                                    // This exception and any from AddValue reach the caller, not a
                                    // list filled up to the failing item.
                                    throw new ApplicationException(string.Format("Na tipu '{0}' ne obstaja property '{1}'.", item.GetType(), ValueMember));
                                }

                                val = pi.GetValue(item, null);
                                AddValue(val);
                            }
                            else
                            {
                                val = item;
                                // Without ValueMember the item objects themselves are added,
                                // bypassing AddValue's conversion.
                                _checkedValuesList.Add(val);
                            }
                        }
                    }

                    return _checkedValuesList;
                }
                catch (Exception)
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    // A null assignment is ignored, and the previously adopted list stays in
                    // place.
                    if (value != null)
                    {
                        _checkedValuesList = value;
                        // Adopting the list immediately overwrites every item's check state from
                        // it.
                        GetDataFromBindingSource();
                    }
                }
                catch (Exception)
                {

                    throw;
                }
            }
        }


        /// <summary>
        /// Walks the type and its base types and returns T for IList&lt;T&gt;, whether the type is
        /// the interface itself or implements it; List&lt;string&gt; yields string. Non-generic
        /// lists such as ArrayList give null, which callers treat as storing raw values.
        /// </summary>
        public Type GetListElementType(Type dataObjectType)
        {
            for (Type type = dataObjectType; type != null; type = type.BaseType)
            {
                if (type.IsGenericType && type.GetGenericTypeDefinition().Equals(typeof(System.Collections.Generic.IList<>)))
                {
                    return type.GetGenericArguments()[0];
                }

                Type genericInterface = type.GetInterface(typeof(System.Collections.Generic.IList<>).FullName);
                if (genericInterface != null)
                {
                    return genericInterface.GetGenericArguments()[0];
                }
            }
            return null;
        }

        private void AddValue(object value)
        {
            // The element type decides what is stored: non-generic lists, enum values, and string
            // or int element types receive the raw value.
            Type listType = GetListElementType(_checkedValuesList.GetType());

            if (listType == null)
            {
                _checkedValuesList.Add(value);
                return;
            }

            if (value.GetType().IsEnum)
            {
                _checkedValuesList.Add(value);
                return;
            }

            if (listType == typeof(string))
            {
                _checkedValuesList.Add(value);
                return;
            }

            if (listType == typeof(int) || listType.IsInstanceOfType(value))
            {
                _checkedValuesList.Add(value);
                return;
            }

            // Any other element type is built as a new instance, which needs a public
            // parameterless constructor, with its ValueMember property set to the value. For
            // example, a List<Foo> with ValueMember "Code" gets a new Foo carrying the checked
            // item's Code.
            object obj = Activator.CreateInstance(listType);
            PropertyInfo pi = listType.GetProperty(ValueMember);
            if (pi == null)
            {
                throw new ApplicationException(string.Format("Na tipu '{0}' ne obstaja property '{1}'.", listType, ValueMember));
            }
            pi.SetValue(obj, value, null);
            _checkedValuesList.Add(obj);
        }

        /// <summary>
        /// Raised while checks are reapplied and while SelectedIndex is set; it is reset in finally
        /// blocks so an exception can't leave it raised.
        /// </summary>
        bool _reading;
        /// <summary>
        /// Reapplies check marks from _checkedValuesList. Every non-null item gets an explicit
        /// checked or unchecked state, so any check not backed by the list is cleared.
        /// </summary>
        private void GetDataFromBindingSource()
        {

            _reading = true;

            try
            {

                if (DataSource != null)
                {
                    try
                    {
                     
                        // Failures while refreshing items are ignored, so the checks are still
                        // applied to whatever items exist.
                        RefreshItems();
                    }
                    catch 
                    {
                    }
                }

                if (_checkedValuesList != null)
                {
                    // Loops over a copy of Items, while Items.IndexOf still finds each item's
                    // position in the live collection.
                    IList listValues = new ArrayList(Items);


                    if (listValues.Count > 0)
                    {
                        object val;
                        if (!string.IsNullOrEmpty(ValueMember))
                        {
                            foreach (object item in listValues)
                            {
                                if (item != null)
                                {
                                    PropertyInfo pi = item.GetType().GetProperty(ValueMember);
                                    if (pi == null)
                                    {
                                        throw new ApplicationException(string.Format("Na tipu '{0}' ne obstaja property '{1}'.", item.GetType(), ValueMember));
                                    }

                                    val = pi.GetValue(item, null);

                                    if (CheckedValuesListContains(val))
                                    {
                                        // IndexOf returns the first equal item, so when two items
                                        // compare equal only the first index receives a state,
                                        // once per duplicate.
                                        SetItemChecked(Items.IndexOf(item), true);
                                    }
                                    else
                                    {
                                        SetItemChecked(Items.IndexOf(item), false);
                                    }
                                }
                            }
                        }
                        else
                        {
                            foreach (object item in listValues)
                            {
                                if (item != null)
                                {
                                    val = item;

                                    if (CheckedValuesListContains(val))
                                    {
                                        SetItemChecked(Items.IndexOf(item), true);
                                    }
                                    else
                                    {
                                        SetItemChecked(Items.IndexOf(item), false);
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                _reading = false;
            }
 
        }

        /// <summary>
        /// A non-generic list uses Contains. Otherwise, each entry that isn't a string or int is
        /// reduced to its ValueMember property and compared with Equals. Comparison is by boxed
        /// value and type, so an int 5 doesn't match a long 5.
        /// </summary>
        private bool CheckedValuesListContains(object value)
        {
            Type listType = GetListElementType(_checkedValuesList.GetType());

            if (listType == null)
            {
                return _checkedValuesList.Contains(value);
            }

            object obj;
            PropertyInfo pi;

            foreach (object item in _checkedValuesList)
            {
                if (item.GetType() != typeof(string) && item.GetType() != typeof(int) && (value == null || !value.GetType().IsInstanceOfType(item)))
                {
                    pi = item.GetType().GetProperty(ValueMember);
                    if (pi == null)
                    {
                        throw new ApplicationException(string.Format("Na tipu '{0}' ne obstaja property '{1}'.", item.GetType(), ValueMember));
                    }
                    obj = pi.GetValue(item, null);
                }
                else
                {
                    obj = item;
                }

                if (obj.Equals(value))
                {
                    return true;
                }
            }
            return false;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            try
            {
                base.OnParentChanged(e);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void form_Load(object sender, EventArgs e)
        {
            try
            {
                GetDataFromBindingSource();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reapplies the checks whenever the bound data source changes.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            try
            {
                base.OnDataSourceChanged(e);
                GetDataFromBindingSource();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the base handler first, then reapplies the checks.
        /// </summary>
        protected override void OnValueMemberChanged(EventArgs e)
        {
            try
            {
                base.OnValueMemberChanged(e);

                GetDataFromBindingSource();
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// The selection highlight is cleared after every change, so check marks are the only
        /// visible state.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            try
            {
                base.OnSelectedIndexChanged(e);
                this.ClearSelected();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override int SelectedIndex
        {
            get
            {
                return base.SelectedIndex;
            }
            // Exceptions from the base setter, such as an out-of-range index, are swallowed.
            set
            {
                _reading = true;
                try
                {
                    base.SelectedIndex = value;
                }
                catch (Exception)
                {
                }
                finally
                {
                    _reading = false;
                }
            }
        }

        #region ISupportInitialize Members

        /// <summary>
        /// Both initialization hooks do nothing; checks are applied through DataSourceInitialized,
        /// OnDataSourceChanged or the CheckedValues setter instead.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
        #endregion

        /// <summary>
        /// Call after the data source has been filled to mark the control initialized and reapply
        /// the checks.
        /// </summary>
        public void DataSourceInitialized()
        {
            _initialized = true;
            GetDataFromBindingSource();
        }
    }
}
