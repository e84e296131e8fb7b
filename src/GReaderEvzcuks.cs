#pragma warning disable 1591

#region Schéma

/*
CREATE TABLE EVZCUKS
(
  ID_UKS                     SMALLINT,
  ID_UKS_TXT                 VARCHAR2(50) COLLATE GNORD_CS_CI_LI,
  AGPC_ID_POVEL              NUMBER(31)
)
*/

#endregion Sch
using System;
using System.CodeDom.Compiler;

namespace Telvovio.Evz.Client
{
  using System.Data;
  using System.Collections.Generic;
  using System.Linq;
  
  using Telvovio.General;
  using Telvovio.General.GeneratedBy;
  using Telvovio.General.ApplicationClient;
  using Telvovio.General.ApplicationInterface;
  using static Telvovio.General.ApplicationClient.GDataReader;
  using Telvovio.Evz.Interface;

  [DataSource(typeof(IGEvzcuks), typeof(GEvzcuksDto), typeof(FilterEvzcuks))]
  [Field("id_uks", IsKey = true)]
  [Field("id_uks_txt")]
  [FilterAttribute("id_uks")]
  [GeneratedCode("GALClientGenerator482", "482.64.0.0")]
  public class GReaderEvzcuks : GDataReader, GALClientGenerator482
  {

    /// <summary>
    /// Create on demand
    /// </summary>
    protected virtual IGEvzcuks Reader
    {
      get => m_Reader ?? (m_Reader = (IGEvzcuks)UserProcess.CreateObject(typeof(IGEvzcuks)));
      set => m_Reader = value;
    }

    private IGEvzcuks m_Reader;

    public GEvzcuksDto Data = new GEvzcuksDto();

    // Optional ADO.NET filters for each key column if needed for more elaborated selects
    // Gets or sets equal filter for ID_UKS (id_uks)
    [FilterAttribute(FilterColumn = "id_uks")]
    public GBaseFilter<GInt16> FilterIdUks
    {
      get => m_FilterIdUks;
      set => m_FilterIdUks = CheckNullFilter(value);
    }
    GBaseFilter<GInt16> m_FilterIdUks = new GBaseFilter<GInt16>();

    public GReaderEvzcuks(GUserProcess userProcess)
      : base(userProcess)
    { }

    public override object GetDto()
    {
      return Data;
    }

    /// <summary>
    /// ID_UKS (id_uks)
    /// </summary>
    [FieldAttribute(IsKey = true)]
    public GInt16 IdUks => GInt16.Parse(Data.id_uks, true);
    /// <summary>
    /// ID_UKS_TXT (id_uks_txt)
    /// </summary>
    [FieldAttribute]
    public GString IdUksTxt => GString.Parse(Data.id_uks_txt, 50, true);

    protected override void InternalClear()
    {
      Data = new GEvzcuksDto();
    }

    protected virtual GFilter<FilterEvzcuks>[] GetFilters()
    {
      return new GFilter<FilterEvzcuks>[]{
        new GFilter<FilterEvzcuks, GInt16>(FilterEvzcuks._id_uks, FilterIdUks),
   };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterEvzcuks>>
      {
        Filters = GetFilters()
      };
    }

	/// <summary>
	/// Default IAppLogic method for data load.
	/// </summary>
	protected override DataTable ReadDbData()
	{
    return ReadDbDataFiltered(GetFilters()).ToDataTable();
	}


  public DataTable ReadData(params GFilter<FilterEvzcuks>[] filters)
  {
    return ReadDbDataFiltered(GFilter<FilterEvzcuks>.JoinFilters(GetFilters(),filters)).ToDataTable();
  }

	/// <summary>
	/// Default IAppLogic method for data load.
	/// </summary>
	protected virtual IEnumerable<GEvzcuksDto> ReadDbDataFiltered(params GFilter<FilterEvzcuks>[] filters)
  {
    try
    {
      OnDbReadStart();
      return Reader.GetData(filters.Shrink());
    }
    finally
    {
      OnDbReadEnd();
    }
  }

  public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
  {
    return ReadData((GAppLogicDataRequest<GFilter<FilterEvzcuks>>)c);
  }

  public virtual GAppLogicData<GEvzcuksDto> ReadData(GAppLogicDataRequest<GFilter<FilterEvzcuks>> c)
	{
    return new GAppLogicData<GEvzcuksDto>(c, ReadDbDataFiltered(c.Filters));
	}

	protected override void InternalSetData(DataRow row)
	{
		InternalSetData(row.ToDto<GEvzcuksDto>());
	}

	protected override void InternalSetData(IGDto dto)
	{
		InternalSetData((GEvzcuksDto)dto);
	}

	protected virtual void InternalSetData(GEvzcuksDto dto)
	{
		Data.id_uks = dto.id_uks;
		Data.id_uks_txt = dto.id_uks_txt.Trimmed;
	}

	public void CopyFrom(GReaderEvzcuks from)
	{
		Data = new GEvzcuksDto { id_uks = from.Data.id_uks, id_uks_txt = from.Data.id_uks_txt };
		m_bDataValid = from.m_bDataValid;
	}

	public bool SetValidData(GInt16 id_uks, GString id_uks_txt)
	{
		if (id_uks == null || id_uks.IsNull)
		{
			Clear();
			return false;
		}
		Data.id_uks = id_uks;
		Data.id_uks_txt = id_uks_txt;
		m_bDataValid = true;
		return true;
	}

	public bool SetValidData(GInt16 id_uks)
	{
    if (id_uks == null || id_uks.IsNull)
		{
			Clear();
			return false;
		}
    if (DataValid && id_uks.Equals(Data.id_uks))
			return true;

    return base.SetValidData(ReadDbDataFiltered(new GFilter<FilterEvzcuks>(FilterEvzcuks._id_uks, id_uks)).FirstOrDefault());
	}

	public override void SetValidDataFromKeys(string[] keys)
	{
		SetValidData(GInt16.Parse(keys[0]));
	}

  public override object Verify(object o)
  {
    return Verify((GEvzcuksDto)o);
  }


  public virtual GEvzcuksDto Verify(GEvzcuksDto o)
	{
		SetValidData(o.id_uks);
		return Data;
	}
}

} // Telvovio.Evz.Client
