// Stand-in for IdeaBlade DevForce DataGridView binding helpers (written from the program's calls only).
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IdeaBlade.UI.WinForms.DotnetControls
{
    /// <summary>Designer component describing grid columns; no grid is ever given to it.</summary>
    public class DataGridViewBindingManager : BindingManager
    {
        public DataGridViewBindingManager()
        {
            Descriptors = new List<DataGridViewBindingDescriptor>();
        }

        public DataGridViewBindingManager(IContainer pContainer) : base(pContainer)
        {
            Descriptors = new List<DataGridViewBindingDescriptor>();
        }

        public List<DataGridViewBindingDescriptor> Descriptors { get; private set; }

        protected internal override void Bind()
        {
        }
    }

    /// <summary>One grid column: header, property path and column type.</summary>
    public class DataGridViewBindingDescriptor
    {
        public DataGridViewBindingDescriptor(string pHeader, Type pBoundType, string pPropertyPath, Type pColumnType)
            : this(pHeader, pBoundType, pPropertyPath, null, pColumnType)
        {
        }

        public DataGridViewBindingDescriptor(string pHeader, Type pBoundType, string pPropertyPath, BindingConverter pConverter, Type pColumnType)
        {
            Header = pHeader;
            BoundType = pBoundType;
            PropertyPath = pPropertyPath;
            Converter = pConverter;
            ColumnType = pColumnType;
        }

        public string Header { get; private set; }

        public Type BoundType { get; private set; }

        public string PropertyPath { get; private set; }

        public BindingConverter Converter { get; private set; }

        public Type ColumnType { get; private set; }
    }
}
