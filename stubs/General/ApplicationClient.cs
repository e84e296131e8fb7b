// Stand-in for the Telvovio framework's application client (Telvovio.General.ApplicationClient):
// the user process on its application server, the app-logic client and data reader base classes,
// and the host's initial sequence. Only what the client library calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Reflection;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
  /// <summary>
  /// The application server a user process is connected to.
  /// </summary>
  public interface IGApplicationServer
  {
    /// <summary>
    /// The server's object that implements the given app-logic interface.
    /// </summary>
    object CreateObject(Type type);
  }

  public class GUserProcess
  {
    private readonly IGApplicationServer m_oServer;

    public GUserProcess(IGApplicationServer server)
    {
      m_oServer = server;
      Context = new Dictionary<Type, object>();
    }

    /// <summary>
    /// What the initial sequence set up for this process, by type.
    /// </summary>
    public IDictionary<Type, object> Context { get; internal set; }

    public object CreateObject(Type type)
    {
      return m_oServer.CreateObject(type);
    }
  }

  public class GAppLogicClient
  {
    public GAppLogicClient(GUserProcess userProcess)
    {
      UserProcess = userProcess;
    }

    public GUserProcess UserProcess { get; private set; }

    /// <summary>
    /// A null filter becomes an empty one, so a filter property never holds null.
    /// </summary>
    public static GBaseFilter<T> CheckNullFilter<T>(GBaseFilter<T> filter) where T : IGDbType
    {
      return filter ?? new GBaseFilter<T>();
    }
  }

  /// <summary>
  /// A client reader over one data source: lists its rows and holds one of them as valid data.
  /// </summary>
  public abstract class GDataReader : GAppLogicClient
  {
    protected bool m_bDataValid;

    protected GDataReader(GUserProcess userProcess) : base(userProcess) { }

    /// <summary>
    /// Raised around every read from the data source.
    /// </summary>
    public event EventHandler DbReadStart, DbReadEnd;

    public bool DataValid { get { return m_bDataValid; } }

    public void Clear()
    {
      InternalClear();
      m_bDataValid = false;
    }

    /// <summary>
    /// The rows that the reader's filters select.
    /// </summary>
    public DataTable ReadData()
    {
      return ReadDbData();
    }

    /// <summary>
    /// Takes a row of a listed table as the valid data; null clears the reader.
    /// </summary>
    public bool SetValidData(DataRow row)
    {
      if (row == null)
      {
        Clear();
        return false;
      }
      InternalSetData(row);
      m_bDataValid = true;
      return true;
    }

    /// <summary>
    /// Takes a DTO as the valid data; null (no row found) clears the reader.
    /// </summary>
    public bool SetValidData(IGDto dto)
    {
      if (dto == null)
      {
        Clear();
        return false;
      }
      InternalSetData(dto);
      m_bDataValid = true;
      return true;
    }

    protected void OnDbReadStart()
    {
      DbReadStart?.Invoke(this, EventArgs.Empty);
    }

    protected void OnDbReadEnd()
    {
      DbReadEnd?.Invoke(this, EventArgs.Empty);
    }

    public abstract object GetDto();
    protected abstract void InternalClear();
    public abstract IGAppLogicDataRequest CreateRequest();
    protected abstract DataTable ReadDbData();
    public abstract IGAppLogicData ReadData(IGAppLogicDataRequest c);
    protected abstract void InternalSetData(DataRow row);
    protected abstract void InternalSetData(IGDto dto);
    public abstract void SetValidDataFromKeys(string[] keys);
    public abstract object Verify(object o);

    /// <summary>
    /// The app-logic interface, DTO and filter enum the reader reads through.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DataSourceAttribute : Attribute
    {
      public DataSourceAttribute(Type appLogic, Type dto, Type filter)
      {
        AppLogic = appLogic;
        Dto = dto;
        Filter = filter;
      }

      public Type AppLogic { get; private set; }
      public Type Dto { get; private set; }
      public Type Filter { get; private set; }
    }

    /// <summary>
    /// A column the reader shows, with its caption's resource id and its width.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
    public class FieldAttribute : Attribute
    {
      public FieldAttribute() { }
      public FieldAttribute(string column) { Column = column; }
      public FieldAttribute(string column, int captionId, int width) : this(column)
      {
        CaptionId = captionId;
        Width = width;
      }

      public string Column { get; private set; }
      public int CaptionId { get; private set; }
      public int Width { get; private set; }
      public bool IsKey { get; set; }
    }

    /// <summary>
    /// A column the reader filters on.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
    public class FilterAttribute : Attribute
    {
      public FilterAttribute() { }
      public FilterAttribute(string column) { FilterColumn = column; }

      public string FilterColumn { get; set; }
    }
  }

  /// <summary>
  /// A step of the client's initial sequence.
  /// </summary>
  public interface IGInitialSequenceStep
  {
    void Run(GUserProcess userProcess);
  }

  /// <summary>
  /// Registers a step of the initial sequence at its order; only a step that ModifiesContext may
  /// change the user process's context.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class, Inherited = false)]
  public class InitialSequenceStepAttribute : Attribute
  {
    public InitialSequenceStepAttribute(Type stepType, int order)
    {
      StepType = stepType;
      Order = order;
    }

    public Type StepType { get; private set; }
    public int Order { get; private set; }
    public bool ModifiesContext { get; set; }
  }

  /// <summary>
  /// The host's part: runs the registered steps of the given assemblies in their order.
  /// </summary>
  public static class GInitialSequence
  {
    public static void Run(GUserProcess userProcess, params Assembly[] assemblies)
    {
      IEnumerable<InitialSequenceStepAttribute> steps = assemblies.SelectMany(a => a.GetTypes())
        .SelectMany(t => t.GetCustomAttributes<InitialSequenceStepAttribute>(false)).OrderBy(s => s.Order);
      foreach (InitialSequenceStepAttribute step in steps)
      {
        IDictionary<Type, object> context = userProcess.Context;
        if (!step.ModifiesContext)
          userProcess.Context = new ReadOnlyDictionary<Type, object>(context);
        try
        {
          ((IGInitialSequenceStep)Activator.CreateInstance(step.StepType)).Run(userProcess);
        }
        finally
        {
          userProcess.Context = context;
        }
      }
    }
  }
}
