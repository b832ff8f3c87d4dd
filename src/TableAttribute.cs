using System;

namespace JALDERO.Lite
{
    /// <summary>
    /// Names the database table (or view) that an entity maps, and its key column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class TableAttribute : Attribute
    {
        public TableAttribute(string table, string key)
        {
            Table = table;
            Key = key;
        }

        /// <summary>
        /// 表名
        /// </summary>
        public string Table { get; private set; }

        /// <summary>
        /// 主键列
        /// </summary>
        public string Key { get; private set; }
    }
}
