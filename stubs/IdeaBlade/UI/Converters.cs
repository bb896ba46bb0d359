// Stand-in for IdeaBlade DevForce UI binding converters (written from the program's calls only).
using System;
using System.Windows.Forms;

namespace IdeaBlade.UI
{
    [Flags]
    public enum Editability
    {
        None = 0,
        Create = 1,
        Edit = 2,
        Editable = 3,
        EditableAtAnyTime = 7
    }

    /// <summary>Base of the converters a binding descriptor may carry.</summary>
    public abstract class BindingConverter
    {
        public Editability Editability { get; set; }
    }

    /// <summary>Binds the value as it is.</summary>
    public class DefaultConverter : BindingConverter
    {
        public DefaultConverter()
        {
        }

        public DefaultConverter(Editability pEditability)
        {
            Editability = pEditability;
        }
    }

    /// <summary>Binds a value chosen from a list (look-up or combo editors).</summary>
    public class ListConverter : BindingConverter
    {
        public ListConverter(Type pItemType, Editability pEditability)
        {
            ItemType = pItemType;
            Editability = pEditability;
        }

        public Type ItemType { get; private set; }

        public BindingSource ListSource { get; set; }

        public string DisplayMember { get; set; }

        public string ValueMember { get; set; }
    }
}
