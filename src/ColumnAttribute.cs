using System;

namespace JALDERO.Lite
{
    /// <summary>
    /// Marks a property that is read from the column of the same name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class ColumnAttribute : Attribute
    {
    }
}
