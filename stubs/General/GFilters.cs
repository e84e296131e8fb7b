// Stand-in for the Telvovio framework's filters (Telvovio.General): a filter holds the values a
// column may take, and the application server selects the rows that every given filter matches.
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.General
{
  public interface IGBaseFilter
  {
    /// <summary>
    /// An empty filter selects every row and is left out by Shrink.
    /// </summary>
    bool IsEmpty { get; }
    IEnumerable<IGDbType> Values { get; }
  }

  /// <summary>
  /// The values one column may take; a row matches when its column holds any of them.
  /// </summary>
  public class GBaseFilter<T> : IGBaseFilter where T : IGDbType
  {
    private readonly List<T> m_aValues;

    public GBaseFilter(params T[] values)
    {
      m_aValues = (values ?? new T[0]).Where(v => v != null && !v.IsNull).ToList();
    }

    public bool IsEmpty { get { return m_aValues.Count == 0; } }
    public IEnumerable<IGDbType> Values { get { return m_aValues.Cast<IGDbType>(); } }
  }

  /// <summary>
  /// A filter on the column that a member of the data source's filter enum names.
  /// </summary>
  public class GFilter<TEnum>
  {
    public GFilter(TEnum column, IGBaseFilter filter)
    {
      Column = column;
      Filter = filter;
    }

    public GFilter(TEnum column, IGDbType value) : this(column, new GBaseFilter<IGDbType>(value)) { }

    public TEnum Column { get; private set; }
    public IGBaseFilter Filter { get; private set; }

    /// <summary>
    /// Both sets together; a row must match every filter of both.
    /// </summary>
    public static GFilter<TEnum>[] JoinFilters(GFilter<TEnum>[] filters, GFilter<TEnum>[] other)
    {
      return (filters ?? new GFilter<TEnum>[0]).Concat(other ?? new GFilter<TEnum>[0]).ToArray();
    }
  }

  public class GFilter<TEnum, T> : GFilter<TEnum> where T : IGDbType
  {
    public GFilter(TEnum column, GBaseFilter<T> filter) : base(column, filter) { }
  }

  public static class GFilter
  {
    /// <summary>
    /// The filters that select something, without the empty ones.
    /// </summary>
    public static GFilter<TEnum>[] Shrink<TEnum>(this GFilter<TEnum>[] filters)
    {
      return (filters ?? new GFilter<TEnum>[0]).Where(f => f != null && f.Filter != null && !f.Filter.IsEmpty).ToArray();
    }
  }
}
