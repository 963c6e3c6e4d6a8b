/*
 * Maps DataTable rows onto new instances of T by matching column names to public property names
 * through reflection, one object per row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data;

namespace BiddingApp.BLL
{
    public class ModelHandler<T> where T : new()
    {
        /// <summary>
        /// 把DataTable内容填充到Model里
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<T> FillModel(DataTable dt)
        {
            // A null or empty table gives an empty list, never null.
            List<T> list = new List<T>();
            if (dt == null || dt.Rows.Count == 0)
            {
                return list;
            }
            foreach (DataRow dr in dt.Rows)
            {
                T model = new T();
                PropertyInfo[] ps = model.GetType().GetProperties();
                foreach (PropertyInfo p in ps)
                {
                    // Properties without a matching column, and cells holding DBNull, keep the
                    // values a new T starts with.
                    if (dt.Columns.Contains(p.Name) && dr[p.Name] != DBNull.Value)
                    {
                        // Nullable property types are converted to their underlying type: a
                        // decimal cell value 5 for an int? property becomes int 5. A value
                        // ChangeType cannot convert throws.
                        p.SetValue(model, Convert.ChangeType(dr[p.Name], Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType), null);
                    }

                }
                list.Add(model);
            }
            return list;
        }
    }
}
