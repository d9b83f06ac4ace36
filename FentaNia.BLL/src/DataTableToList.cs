/*
 * Turns each row of a DataTable into a new TSource by copying every column whose name and data
 * type both match one of its properties. DBNull values are passed on as null.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System;

namespace FentaNia.BLL
{
    public class DataTableToList
    {
        public static List<TSource> ToList<TSource>(DataTable dataTable) where TSource : new()
        {
            var dataList = new List<TSource>();

            var typeProperties = typeof(TSource).GetProperties(
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .Select(aProp => new { aProp.Name, Type = Nullable.GetUnderlyingType(aProp.PropertyType) ?? aProp.PropertyType }).ToList();

            var columnNames = dataTable.Columns.Cast<DataColumn>()
                .Select(aHeader => new { Name = aHeader.ColumnName, Type = aHeader.DataType })
                .ToList();

            // Anonymous-type equality compares Name and Type together, so a property is filled
            // only if the column type equals its type with Nullable unwrapped. For example, an
            // int? Age matches an Int32 column named Age but not an Int64 one. Unmatched columns
            // and properties are skipped.
            var commonProperties = typeProperties.Intersect(columnNames).ToList();

            foreach (DataRow dataRow in dataTable.AsEnumerable().ToList())
            {
                var aTSource = new TSource();
                foreach (var aProperty in commonProperties)
                {
                    // The property is looked up on the runtime type of the new instance, with the
                    // same binding flags as the list above.
                    PropertyInfo propertyInfos = aTSource.GetType().GetProperty(aProperty.Name,
                        BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                    // A DBNull cell is replaced by null before SetValue, so nullable properties
                    // end up empty for missing data.
                    var value = dataRow[aProperty.Name] == DBNull.Value ? null : dataRow[aProperty.Name];
                    propertyInfos.SetValue(aTSource, value, null);
                }
                dataList.Add(aTSource);
            }
            return dataList;
        }
    }
}
