using System;

namespace S1178
{
    /// <summary>
    /// One editable property of a variable, as VariableEditor reads and writes it.
    /// </summary>
    public interface IValueAccessor
    {
        event EventHandler ValueChanged;
        bool IsReadOnly { get; }
        string Name { get; }
        Type ValueType { get; }
        bool UsedInCode { get; }
        bool HasChanged { get; }
        object Value { get; set; }
    }
}
