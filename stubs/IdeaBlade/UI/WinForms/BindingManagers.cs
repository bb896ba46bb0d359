// Stand-in for IdeaBlade DevForce WinForms binding managers (written from the program's calls only).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace IdeaBlade.UI.WinForms
{
    /// <summary>Base of the designer components that bind controls to a BindingSource.</summary>
    public abstract class BindingManager : Component, ISupportInitialize
    {
        private BindingSource mBindingSource;
        private string mDataMember;

        protected BindingManager()
        {
        }

        protected BindingManager(IContainer pContainer)
        {
            if (pContainer != null)
            {
                pContainer.Add(this);
            }
        }

        public BindingSource BindingSource
        {
            get { return mBindingSource; }
            set
            {
                if (mBindingSource != null)
                {
                    mBindingSource.DataMemberChanged -= BindingSourceDataMemberChanged;
                }
                mBindingSource = value;
                if (mBindingSource != null)
                {
                    mBindingSource.DataMemberChanged += BindingSourceDataMemberChanged;
                }
                if (!Initializing)
                {
                    Bind();
                }
            }
        }

        public Type BoundType { get; set; }

        protected bool Initializing { get; private set; }

        public void BeginInit()
        {
            Initializing = true;
        }

        public void EndInit()
        {
            Initializing = false;
            RestoreDataMember();
            Bind();
        }

        /// <summary>
        /// The data member the designer gave the BindingSource. A BindingSource chained to another one
        /// that is still being initialised drops its data member on Mono (the parent shows no item
        /// properties yet); it is given back here, once the designer code has set the parent up.
        /// </summary>
        private void BindingSourceDataMemberChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mBindingSource.DataMember))
            {
                mDataMember = mBindingSource.DataMember;
            }
        }

        private void RestoreDataMember()
        {
            if (mBindingSource != null && mDataMember != null && mBindingSource.DataMember == ""
                && mBindingSource.DataSource is BindingSource)
            {
                mBindingSource.DataMember = mDataMember;
            }
        }

        /// <summary>Applies the descriptors to the controls.</summary>
        protected internal abstract void Bind();
    }

    /// <summary>The descriptors of a ControlBindingManager; each one added after set-up binds at once.</summary>
    public class ControlBindingDescriptorCollection : Collection<ControlBindingDescriptor>
    {
        private readonly ControlBindingManager mOwner;

        internal ControlBindingDescriptorCollection(ControlBindingManager pOwner)
        {
            mOwner = pOwner;
        }

        public void AddRange(ControlBindingDescriptor[] pDescriptors)
        {
            foreach (ControlBindingDescriptor d in pDescriptors)
            {
                Add(d);
            }
        }

        protected override void InsertItem(int pIndex, ControlBindingDescriptor pItem)
        {
            base.InsertItem(pIndex, pItem);
            mOwner.BindOne(pItem);
        }
    }

    /// <summary>Binds editor controls to properties of the current row of a BindingSource.</summary>
    public class ControlBindingManager : BindingManager
    {
        public ControlBindingManager()
        {
            Descriptors = new ControlBindingDescriptorCollection(this);
        }

        public ControlBindingManager(IContainer pContainer) : base(pContainer)
        {
            Descriptors = new ControlBindingDescriptorCollection(this);
        }

        public ControlBindingDescriptorCollection Descriptors { get; private set; }

        protected internal override void Bind()
        {
            foreach (ControlBindingDescriptor d in Descriptors)
            {
                BindOne(d);
            }
        }

        internal void BindOne(ControlBindingDescriptor pDescriptor)
        {
            if (Initializing || BindingSource == null || pDescriptor.Control == null)
            {
                return;
            }
            Control control = pDescriptor.Control;
            string property = ControlProperty(control);
            try
            {
                if (pDescriptor.Binding != null)
                {
                    control.DataBindings.Remove(pDescriptor.Binding);
                }
                ListConverter list = pDescriptor.Converter as ListConverter;
                if (list != null && list.ListSource != null)
                {
                    object target = PropertyValue(control, "Properties") ?? control;
                    SetProperty(target, "DataSource", list.ListSource);
                    if (list.DisplayMember != null)
                    {
                        SetProperty(target, "DisplayMember", list.DisplayMember);
                    }
                    if (list.ValueMember != null)
                    {
                        SetProperty(target, "ValueMember", list.ValueMember);
                    }
                }
                pDescriptor.Binding = control.DataBindings.Add(property, BindingSource, pDescriptor.PropertyPath, true,
                    DataSourceUpdateMode.OnPropertyChanged);
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Binding " + control.Name + " to " + pDescriptor.PropertyPath + " failed: " + ex.Message);
            }
        }

        /// <summary>EditValue for editors that have it, Checked for check boxes, else Text.</summary>
        private static string ControlProperty(Control pControl)
        {
            if (pControl.GetType().GetProperty("EditValue") != null)
            {
                return "EditValue";
            }
            if (pControl is CheckBox)
            {
                return "Checked";
            }
            return "Text";
        }

        private static object PropertyValue(object pTarget, string pName)
        {
            PropertyInfo p = pTarget.GetType().GetProperty(pName);
            return p == null ? null : p.GetValue(pTarget, null);
        }

        private static void SetProperty(object pTarget, string pName, object pValue)
        {
            PropertyInfo p = pTarget.GetType().GetProperty(pName);
            if (p != null && p.CanWrite)
            {
                p.SetValue(pTarget, pValue, null);
            }
        }
    }

    /// <summary>Which control shows which property path of the bound type.</summary>
    public class ControlBindingDescriptor
    {
        public ControlBindingDescriptor(Control pControl, Type pBoundType, string pPropertyPath)
            : this(pControl, pBoundType, pPropertyPath, null)
        {
        }

        public ControlBindingDescriptor(Control pControl, Type pBoundType, string pPropertyPath, BindingConverter pConverter)
        {
            Control = pControl;
            BoundType = pBoundType;
            PropertyPath = pPropertyPath;
            Converter = pConverter;
        }

        public Control Control { get; private set; }

        public Type BoundType { get; private set; }

        public string PropertyPath { get; private set; }

        public BindingConverter Converter { get; private set; }

        internal Binding Binding { get; set; }
    }

    /// <summary>Shows the wait cursor while in use.</summary>
    public class WaitCursor : IDisposable
    {
        private readonly Cursor mPrevious;

        public WaitCursor() : this(null)
        {
        }

        public WaitCursor(Control pControl)
        {
            mPrevious = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = mPrevious;
        }
    }

    /// <summary>Helpers for binding at design time.</summary>
    public static class BindingDesignFns
    {
        /// <summary>False when the property is marked [Browsable(false)].</summary>
        public static bool Browsable(PropertyDescriptor pDescriptor)
        {
            return pDescriptor != null && pDescriptor.IsBrowsable;
        }
    }
}
