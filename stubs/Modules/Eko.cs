// Stand-in for the Eko module (Telvovio.Eko.Interface, Telvovio.Eko.Client): the initial-sequence
// step that reads the accounting books and sets the book valid today into the user process's
// context. Only what the Evz client's book step binds.
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
  /// <summary>
  /// A data source of books.
  /// </summary>
  public interface IGEkoBookReader<TDto, TFilterDto>
  {
    IEnumerable<TDto> GetData(TFilterDto filter);
  }

  /// <summary>
  /// Selects the books valid on the given date.
  /// </summary>
  public class GBookFilterDto<TFilter> : IGDto
  {
    public GDate datum;
  }

  public enum FilterEkosden { }

  /// <summary>
  /// An accounting book and the days it is valid.
  /// </summary>
  public class GEkosdenDto : IGDto
  {
    public GString kniha;
    public GDate dat_od, dat_do;
  }
}

namespace Telvovio.Eko.Client
{
  using Telvovio.Eko.Interface;

  public class GEkoBookInit<TReader, TDto, TFilter, TFilterDto>
    where TReader : IGEkoBookReader<TDto, TFilterDto>
    where TDto : class
    where TFilterDto : GBookFilterDto<TFilter>, new()
  {
    /// <summary>
    /// Sets the first book valid today into the context; with none, the context holds none.
    /// </summary>
    public virtual void Init(GUserProcess userProcess)
    {
      TReader reader = (TReader)userProcess.CreateObject(typeof(TReader));
      TDto book = reader.GetData(new TFilterDto { datum = new GDate(DateTime.Today) }).FirstOrDefault();
      if (book != null)
        userProcess.Context[typeof(TDto)] = book;
      else
        userProcess.Context.Remove(typeof(TDto));
    }
  }

  public class GEkoBookInitStep<TReader, TDto, TFilter, TFilterDto, TInit> : IGInitialSequenceStep
    where TReader : IGEkoBookReader<TDto, TFilterDto>
    where TDto : class
    where TFilterDto : GBookFilterDto<TFilter>, new()
    where TInit : GEkoBookInit<TReader, TDto, TFilter, TFilterDto>, new()
  {
    public void Run(GUserProcess userProcess)
    {
      new TInit().Init(userProcess);
    }
  }
}
