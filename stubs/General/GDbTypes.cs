// Stand-in for the Telvovio framework's database value types (Telvovio.General): a value or the
// null state, parsing, trimming and value equality, with only the members the client calls.
using System;
using System.Globalization;

namespace Telvovio.General
{
  /// <summary>
  /// A database value: the value itself or the null state.
  /// </summary>
  public interface IGDbType
  {
    bool IsNull { get; }
    object Value { get; }
  }

  /// <summary>
  /// Base of the value types that DTOs carry.
  /// </summary>
  public abstract class GDtoPropertyType : IGDbType
  {
    protected object m_oValue;

    public bool IsNull { get { return m_oValue == null; } }
    public object Value { get { return m_oValue; } }

    /// <summary>
    /// The .NET type of the value, which is also the type of its DataTable column.
    /// </summary>
    internal abstract Type ValueType { get; }

    protected virtual object ConvertValue(object value)
    {
      return Convert.ChangeType(value, ValueType, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Creates a value of the given type from a .NET value, a DataTable cell or another value;
    /// null, DBNull and (but for strings) blank text give the null state when nullable, else the
    /// type's default.
    /// </summary>
    internal static GDtoPropertyType Create(Type type, object value, bool nullable)
    {
      GDtoPropertyType result = (GDtoPropertyType)Activator.CreateInstance(type);
      if (value is IGDbType) value = ((IGDbType)value).Value;
      if (value is string && result.ValueType != typeof(string))
        value = ((string)value).Trim().Length == 0 ? null : ((string)value).Trim();
      if (value == null || value is DBNull)
        result.m_oValue = nullable ? null : (result.ValueType == typeof(string) ? "" : Activator.CreateInstance(result.ValueType));
      else
        result.m_oValue = result.ConvertValue(value);
      return result;
    }

    public override bool Equals(object obj)
    {
      GDtoPropertyType other = obj as GDtoPropertyType;
      return other is not null && other.GetType() == GetType() && Equals(other.m_oValue, m_oValue);
    }

    public override int GetHashCode()
    {
      return m_oValue == null ? 0 : m_oValue.GetHashCode();
    }

    public override string ToString()
    {
      return Convert.ToString(m_oValue, CultureInfo.InvariantCulture) ?? "";
    }

    public static bool operator ==(GDtoPropertyType a, GDtoPropertyType b)
    {
      return ReferenceEquals(a, b) || (a is not null && a.Equals(b));
    }

    public static bool operator !=(GDtoPropertyType a, GDtoPropertyType b)
    {
      return !(a == b);
    }
  }

  public class GInt16 : GDtoPropertyType
  {
    public GInt16() { }
    public GInt16(short value) { m_oValue = value; }
    internal override Type ValueType { get { return typeof(short); } }

    public static GInt16 Parse(object value, bool nullable = false)
    {
      return (GInt16)Create(typeof(GInt16), value, nullable);
    }
  }

  public class GInt32 : GDtoPropertyType
  {
    public GInt32() { }
    public GInt32(int value) { m_oValue = value; }
    internal override Type ValueType { get { return typeof(int); } }

    public static GInt32 Parse(object value, bool nullable = false)
    {
      return (GInt32)Create(typeof(GInt32), value, nullable);
    }
  }

  public class GDecimal : GDtoPropertyType
  {
    public GDecimal() { }
    public GDecimal(decimal value) { m_oValue = value; }
    internal override Type ValueType { get { return typeof(decimal); } }
  }

  public class GBoolean : GDtoPropertyType
  {
    public GBoolean() { }
    public GBoolean(bool value) { m_oValue = value; }
    internal override Type ValueType { get { return typeof(bool); } }
  }

  public class GDateTime : GDtoPropertyType
  {
    public GDateTime() { }
    public GDateTime(DateTime value) { m_oValue = value; }
    internal override Type ValueType { get { return typeof(DateTime); } }

    public static GDateTime Parse(object value, bool nullable = false)
    {
      return (GDateTime)Create(typeof(GDateTime), value, nullable);
    }
  }

  /// <summary>
  /// A date without its time of day.
  /// </summary>
  public class GDate : GDtoPropertyType
  {
    public GDate() { }
    public GDate(DateTime value) { m_oValue = value.Date; }
    internal override Type ValueType { get { return typeof(DateTime); } }

    protected override object ConvertValue(object value)
    {
      return ((DateTime)base.ConvertValue(value)).Date;
    }

    public static GDate Parse(object value, bool nullable = false)
    {
      return (GDate)Create(typeof(GDate), value, nullable);
    }
  }

  public class GString : GDtoPropertyType
  {
    public GString() { }
    public GString(string value) { m_oValue = value; }
    internal override Type ValueType { get { return typeof(string); } }

    /// <summary>
    /// The text without its leading and trailing blanks; the null state stays.
    /// </summary>
    public GString Trimmed { get { return IsNull ? new GString() : new GString(((string)m_oValue).Trim()); } }

    /// <summary>
    /// Parses the value, cutting the text to maxLength characters.
    /// </summary>
    public static GString Parse(object value, ushort maxLength = ushort.MaxValue, bool nullable = false)
    {
      GString result = (GString)Create(typeof(GString), value, nullable);
      return result.IsNull || ((string)result.m_oValue).Length <= maxLength ? result : new GString(((string)result.m_oValue).Substring(0, maxLength));
    }

    public static explicit operator GString(string value)
    {
      return new GString(value);
    }
  }
}
