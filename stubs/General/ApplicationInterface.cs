// Stand-in for the Telvovio framework's application interface (Telvovio.General.ApplicationInterface):
// DTOs, read requests and their data, and the conversion between DTOs and DataTables.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Telvovio.General.ApplicationInterface
{
  /// <summary>
  /// A DTO: public fields of the framework's value types, named after their columns.
  /// </summary>
  public interface IGDto { }

  public interface IGAppLogicDataRequest { }

  public interface IGAppLogicData { }

  public class GAppLogicDataRequest<T> : IGAppLogicDataRequest
  {
    public T[] Filters { get; set; }
  }

  /// <summary>
  /// The rows that a request read.
  /// </summary>
  public class GAppLogicData<T> : IGAppLogicData
  {
    public GAppLogicData(IGAppLogicDataRequest request, IEnumerable<T> data)
    {
      Data = data.ToList();
    }

    public List<T> Data { get; private set; }
  }

  public static class GDtoConverter
  {
    private static FieldInfo[] Fields(Type dtoType)
    {
      return dtoType.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => typeof(GDtoPropertyType).IsAssignableFrom(f.FieldType)).ToArray();
    }

    /// <summary>
    /// A table with a column per DTO field and a row per DTO; the null state becomes DBNull.
    /// </summary>
    public static DataTable ToDataTable<T>(this IEnumerable<T> dtos) where T : IGDto
    {
      FieldInfo[] fields = Fields(typeof(T));
      DataTable table = new DataTable(typeof(T).Name);
      foreach (FieldInfo field in fields)
        table.Columns.Add(field.Name, ((GDtoPropertyType)Activator.CreateInstance(field.FieldType)).ValueType);
      foreach (T dto in dtos ?? new T[0])
      {
        DataRow row = table.NewRow();
        foreach (FieldInfo field in fields)
        {
          GDtoPropertyType value = (GDtoPropertyType)field.GetValue(dto);
          row[field.Name] = value is null || value.IsNull ? DBNull.Value : value.Value;
        }
        table.Rows.Add(row);
      }
      return table;
    }

    /// <summary>
    /// The DTO of a row; fields the row has no column for (or that columns leaves out) stay null.
    /// </summary>
    public static T ToDto<T>(this DataRow row, string[] columns = null) where T : IGDto, new()
    {
      T dto = new T();
      foreach (FieldInfo field in Fields(typeof(T)))
      {
        bool take = row.Table.Columns.Contains(field.Name) && (columns == null || columns.Contains(field.Name));
        field.SetValue(dto, GDtoPropertyType.Create(field.FieldType, take ? row[field.Name] : null, true));
      }
      return dto;
    }
  }
}
