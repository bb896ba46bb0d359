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
                if (pDescriptor.PropertyPath.Contains("."))
                {
                    RelatedValue related = new RelatedValue(BindingSource, pDescriptor.BoundType, pDescriptor.PropertyPath);
                    related.Binding = control.DataBindings.Add(property, related, "Value", true, DataSourceUpdateMode.OnPropertyChanged);
                    pDescriptor.Binding = related.Binding;
                    return;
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

    /// <summary>
    /// The column at the end of a dotted path (Relation.Relation.Column) of a BindingSource's current
    /// entity, bindable as the property "Value" (Mono binds no path through a property that is not a
    /// list). The relations are followed at each read and write; the binding reads again when the
    /// BindingSource moves or its list changes.
    /// </summary>
    internal sealed class RelatedValue : CustomTypeDescriptor
    {
        private readonly BindingSource mSource;
        private readonly PropertyDescriptor[] mPath;

        internal RelatedValue(BindingSource pSource, Type pBoundType, string pPath)
        {
            mSource = pSource;
            string[] names = pPath.Split('.');
            mPath = new PropertyDescriptor[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                mPath[i] = TypeDescriptor.GetProperties(i == 0 ? pBoundType : mPath[i - 1].PropertyType)[names[i]];
            }
            mSource.CurrentChanged += SourceChanged;
            mSource.ListChanged += SourceChanged;
        }

        internal Binding Binding { get; set; }

        public override PropertyDescriptorCollection GetProperties()
        {
            return new PropertyDescriptorCollection(new PropertyDescriptor[] { new ValueDescriptor(this) });
        }

        public override PropertyDescriptorCollection GetProperties(Attribute[] pAttributes)
        {
            return GetProperties();
        }

        /// <summary>The entity the path's relations lead to; null when there is no current row or a relation finds none.</summary>
        private object Owner()
        {
            object owner = mSource.Current;
            for (int i = 0; i < mPath.Length - 1 && owner != null; i++)
            {
                owner = mPath[i].GetValue(owner);
            }
            return owner;
        }

        private void SourceChanged(object sender, EventArgs e)
        {
            if (Binding != null && Binding.IsBinding)
            {
                Binding.ReadValue();
            }
        }

        private sealed class ValueDescriptor : PropertyDescriptor
        {
            private readonly RelatedValue mValue;
            private readonly PropertyDescriptor mColumn;

            internal ValueDescriptor(RelatedValue pValue) : base("Value", null)
            {
                mValue = pValue;
                mColumn = pValue.mPath[pValue.mPath.Length - 1];
            }

            public override Type ComponentType
            {
                get { return typeof(RelatedValue); }
            }

            public override bool IsReadOnly
            {
                get { return mColumn.IsReadOnly; }
            }

            public override Type PropertyType
            {
                get { return mColumn.PropertyType; }
            }

            public override object GetValue(object pComponent)
            {
                object owner = mValue.Owner();
                return owner == null ? null : mColumn.GetValue(owner);
            }

            public override void SetValue(object pComponent, object pValue)
            {
                object owner = mValue.Owner();
                if (owner != null)
                {
                    mColumn.SetValue(owner, pValue);
                }
            }

            public override bool CanResetValue(object pComponent)
            {
                return false;
            }

            public override void ResetValue(object pComponent)
            {
            }

            public override bool ShouldSerializeValue(object pComponent)
            {
                return false;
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
