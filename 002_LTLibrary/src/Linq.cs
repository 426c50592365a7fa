using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;

namespace LT.Library
{
    public static class Linq
    {
        /// <summary>
        /// Columns come from the properties of the declared type T, not the runtime type of each
        /// item, so properties that only a derived item has are not included.
        /// </summary>
        public static DataTable ToDataTable<T>(this IList<T> list)
        {
            PropertyDescriptorCollection propertyDescriptorCollection =
                TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            for (int i = 0; i < propertyDescriptorCollection.Count; i++)
            {
                PropertyDescriptor propertyDescriptor = propertyDescriptorCollection[i];
                // DataColumn cannot take a Nullable<T> type, so an int? property becomes an int
                // column and its nulls are stored as DBNull.
                table.Columns.Add(propertyDescriptor.Name, Nullable.GetUnderlyingType(propertyDescriptor.PropertyType) ?? propertyDescriptor.PropertyType);
            }
            // One buffer is reused for every row; Rows.Add copies the values into the new row, so
            // overwriting the buffer on the next item is harmless.
            object[] arr = new object[propertyDescriptorCollection.Count];

            foreach (T item in list)
            {
                for (int i = 0; i < arr.Length; i++)
                {
                    arr[i] = propertyDescriptorCollection[i].GetValue(item) ?? DBNull.Value;
                }
                table.Rows.Add(arr);
            }
            return table;
        }
        /// <summary>
        /// Returns the name of the first bool or bool? property that is true, in descriptor order.
        /// Returns "" when none is true or when reading any property throws.
        /// </summary>
        public static string CheckedColumn(System.Data.Objects.DataClasses.EntityObject entity)
        {
            PropertyDescriptorCollection propertyDescriptorCollection = TypeDescriptor.GetProperties(entity.GetType());
            string retVal = "";
            try
            {
                for (int i = 0; i < propertyDescriptorCollection.Count; i++)
                {
                    if ((Nullable.GetUnderlyingType(propertyDescriptorCollection[i].PropertyType) ?? propertyDescriptorCollection[i].PropertyType) == typeof(bool))
                    {
                        // A null bool? counts as false.
                        object bObj = propertyDescriptorCollection[i].GetValue(entity) ?? false;
                        if (bObj != null && ((bool)bObj))

                        {
                            retVal = propertyDescriptorCollection[i].Name;
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
            return retVal;
        }
        /// <summary>
        /// Each property is cleared on its own, so a setter that rejects null or a read-only
        /// property is skipped and the remaining properties are still set.
        /// </summary>
        public static void EmptyAttributes(System.Data.Objects.DataClasses.EntityObject entity)
        {
            PropertyDescriptorCollection propertyDescriptorCollection = TypeDescriptor.GetProperties(entity.GetType());
            for (int i = 0; i < propertyDescriptorCollection.Count; i++)
            {

                try
                {
                    propertyDescriptorCollection[i].SetValue(entity, null);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Column names match properties case-insensitively, with spaces turned into underscores.
        /// Collection properties and DBNull cells keep T's default value, as does any value that
        /// cannot be assigned even after conversion.
        /// </summary>
        public static T ToObject<T>(DataRow row) where T : new()
        {
            T TReturn = new T();

            row.Table.Columns.Cast<DataColumn>().ForEach(x =>
            {
                // For example, the column "Order Date" maps to a property named Order_Date.
                var columnName = x.ColumnName.Replace(" ", "_");
                PropertyInfo prop;
                prop = TReturn.GetType().GetProperty(columnName, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
                if (prop != null && prop.CanWrite)
                {
                    if (Reflection.IsCollectionType(prop.PropertyType))
                    {

                    }
                    else
                    {
                        // The cell is read by the original column name, not the underscored one.
                        if (row[x.ColumnName] != DBNull.Value)
                        {
                            try
                            {
                                prop.SetValue(TReturn, row[x.ColumnName]);
                            }
                            catch
                            {
                                try
                                {
                                    // Fallback when the cell type differs from the property type,
                                    // such as a long cell going into an int property.
                                    prop.SetValue(TReturn, Convert.ChangeType(row[x.ColumnName], prop.PropertyType));
                                }
                                catch
                                {
                                }
                            }
                        }

                    }
                }
            });

            return TReturn;
        }
    }
}
