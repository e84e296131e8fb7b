// Stand-in for the Telvovio application server: the objects that GUserProcess.CreateObject hands
// out, over tables in memory that the caller (example, test) fills. A data source's GetData
// returns, as its DTOs, the rows that every given filter selects.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Telvovio.Eko.Interface;
using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.ApplicationServer
{
  public partial class GApplicationServer : IGApplicationServer
  {
    private readonly Dictionary<Type, DataTable> m_aTables = new Dictionary<Type, DataTable>();

    /// <summary>
    /// The Pap module's parameters, by name.
    /// </summary>
    public Dictionary<string, string> Parametry { get; } = new Dictionary<string, string>();

    /// <summary>
    /// The Pap module's globals, by name (RPInitKtg).
    /// </summary>
    public Dictionary<string, object> Globaly { get; } = new Dictionary<string, object>();

    public object CreateObject(Type type)
    {
      if (type == typeof(IGVerejneZakazky))
        return new GVerejneZakazkyServer(this);
      if (type == typeof(IGPapBase))
        return new GPapBaseServer(this);
      if (type == typeof(IGPapKniha))
        return new GPapKnihaServer(Table(type));
      if (type.IsInterface && GetDataMethod(type) != null)
      {
        GDataSourceProxy source = (GDataSourceProxy)DispatchProxy.Create(type, typeof(GDataSourceProxy));
        source.Init(this, type);
        return source;
      }
      throw new NotSupportedException(type.FullName);
    }

    /// <summary>
    /// The table behind a data source interface: a column per field of its DTO, and a column for
    /// each filter column that the DTO lacks.
    /// </summary>
    public DataTable Table(Type source)
    {
      if (!m_aTables.TryGetValue(source, out DataTable table))
      {
        MethodInfo getData = GetDataMethod(source);
        table = Schema(getData.ReturnType.GetGenericArguments()[0]);
        Type filters = getData.GetParameters()[0].ParameterType;
        if (filters.IsArray)
          foreach (string column in Enum.GetValues(filters.GetElementType().GetGenericArguments()[0]).Cast<Enum>().Select(Column))
            if (!table.Columns.Contains(column))
              table.Columns.Add(column, typeof(object));
        m_aTables[source] = table;
      }
      return table;
    }

    /// <summary>
    /// Adds a row whose columns are the properties of values (an anonymous object).
    /// </summary>
    public static DataRow AddRow(DataTable table, object values)
    {
      DataRow row = table.NewRow();
      foreach (PropertyInfo property in values.GetType().GetProperties())
        row[property.Name] = property.GetValue(values) ?? DBNull.Value;
      table.Rows.Add(row);
      return row;
    }

    public List<TDto> Select<TDto, TEnum>(DataTable table, GFilter<TEnum>[] filters) where TDto : IGDto, new()
    {
      return Rows(table, filters).Select(r => r.ToDto<TDto>()).ToList();
    }

    /// <summary>
    /// The rows that every non-empty filter selects.
    /// </summary>
    internal static IEnumerable<DataRow> Rows<TEnum>(DataTable table, GFilter<TEnum>[] filters)
    {
      var used = filters.Shrink().Select(f => new { Column = Column((Enum)(object)f.Column), f.Filter.Values }).ToArray();
      return table.Rows.Cast<DataRow>().Where(row => used.All(f => f.Values.Any(v => Matches(row[f.Column], v.Value)))).ToList();
    }

    private static bool Matches(object cell, object value)
    {
      if (cell is DBNull)
        return false;
      object typed = Convert.ChangeType(cell, value.GetType(), CultureInfo.InvariantCulture);
      return typed is string ? ((string)typed).TrimEnd() == ((string)value).TrimEnd() : typed.Equals(value);
    }

    /// <summary>
    /// The column a filter enum member names: its EnumMember value, else its own name.
    /// </summary>
    internal static string Column(Enum member)
    {
      EnumMemberAttribute attribute = member.GetType().GetField(member.ToString()).GetCustomAttribute<EnumMemberAttribute>();
      return attribute != null ? attribute.Value : member.ToString();
    }

    internal static DataTable Schema(Type dtoType)
    {
      MethodInfo toDataTable = typeof(GDtoConverter).GetMethod(nameof(GDtoConverter.ToDataTable)).MakeGenericMethod(dtoType);
      return (DataTable)toDataTable.Invoke(null, new object[] { Array.CreateInstance(dtoType, 0) });
    }

    private static MethodInfo GetDataMethod(Type source)
    {
      return new[] { source }.Concat(source.GetInterfaces()).Select(i => i.GetMethod("GetData")).FirstOrDefault(m => m != null);
    }
  }

  /// <summary>
  /// The object behind a data source interface: GetData(filters) selects from its table.
  /// </summary>
  public class GDataSourceProxy : DispatchProxy
  {
    private GApplicationServer m_oServer;
    private Type m_tSource;

    internal void Init(GApplicationServer server, Type source)
    {
      m_oServer = server;
      m_tSource = source;
    }

    protected override object Invoke(MethodInfo method, object[] args)
    {
      Type filterEnum = method.GetParameters()[0].ParameterType.GetElementType().GetGenericArguments()[0];
      MethodInfo select = typeof(GApplicationServer).GetMethod(nameof(GApplicationServer.Select)).MakeGenericMethod(method.ReturnType.GetGenericArguments()[0], filterEnum);
      return select.Invoke(m_oServer, new[] { m_oServer.Table(m_tSource), args[0] });
    }
  }

  internal class GPapBaseServer : IGPapBase
  {
    private readonly GApplicationServer m_oServer;

    public GPapBaseServer(GApplicationServer server)
    {
      m_oServer = server;
    }

    public string NactiParam(string name)
    {
      return m_oServer.Parametry.TryGetValue(name, out string value) ? value : null;
    }

    public object NactiGlobal(string name)
    {
      return m_oServer.Globaly.TryGetValue(name, out object value) ? value : null;
    }
  }

  /// <summary>
  /// The books: those whose days (dat_od to dat_do, open where empty) hold the filter's date.
  /// </summary>
  internal class GPapKnihaServer : IGPapKniha
  {
    private readonly DataTable m_oTable;

    public GPapKnihaServer(DataTable table)
    {
      m_oTable = table;
    }

    public IEnumerable<GEkosdenDto> GetData(GBookFilterDto<FilterEkosden> filter)
    {
      DateTime day = (DateTime)filter.datum.Value;
      return m_oTable.Rows.Cast<DataRow>()
        .Where(r => (r["dat_od"] is DBNull || (DateTime)r["dat_od"] <= day) && (r["dat_do"] is DBNull || day <= (DateTime)r["dat_do"]))
        .Select(r => r.ToDto<GEkosdenDto>()).ToList();
    }
  }
}
