using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using JALDERO.Lite;
using JALDERO.DBProvider;

namespace JALDERO.Bussiness
{
    /// <summary>
    /// Reads entities from the table named by their [Table] attribute.
    /// </summary>
    public class BaseBussnies
    {
        /// <summary>
        /// Rows of T's table that match the condition (every row when it is empty), or null when
        /// no row matches.
        /// </summary>
        public IList<T> GetEntitys<T>(string condition) where T : new()
        {
            TableAttribute table = (TableAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(TableAttribute));
            string sql = "select * from " + table.Table;
            if (!string.IsNullOrEmpty(condition))
            {
                sql += " where " + condition;
            }
            PropertyInfo[] columns = typeof(T).GetProperties().Where(p => p.IsDefined(typeof(ColumnAttribute), true)).ToArray();
            List<T> list = new List<T>();
            foreach (DataRow row in DBHelper.Query(sql).Rows)
            {
                T entity = new T();
                foreach (PropertyInfo column in columns)
                {
                    object value = row[column.Name];
                    if (value != DBNull.Value)
                    {
                        column.SetValue(entity, value);
                    }
                }
                list.Add(entity);
            }
            return list.Count > 0 ? list : null;
        }

        /// <summary>
        /// The first row that matches the condition, or null.
        /// </summary>
        public T GetEntityByCondition<T>(string condition) where T : class, new()
        {
            IList<T> list = GetEntitys<T>(condition);
            return list != null ? list[0] : null;
        }
    }
}
