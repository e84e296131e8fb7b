#pragma warning disable 1591

#region Schéma

/*
CREATE TABLE EVZCZOZ
(
  ODU_ZZ                     SMALLINT,
  ODU_ZZ_TXT                 VARCHAR2(50) COLLATE GNORD_CS_CI_LI,
  CIS_ZAKON                  SMALLINT,
  SOUTEZ                     VARCHAR2(1) DEFAULT '0' NOT NULL COLLATE GNORD_CS_CI_LI,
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

  [DataSource(typeof(IGEvzczoz), typeof(GEvzczozDto), typeof(FilterEvzczoz))]
  [Field("odu_zz", IsKey = true)]
  [Field("odu_zz_txt")]
  [FilterAttribute("odu_zz")]
  [FilterAttribute("cis_zakon")]
  [FilterAttribute("soutez")]
  [GeneratedCode("GALClientGenerator482", "482.64.0.0")]
  public class GReaderEvzczoz : GDataReader, GALClientGenerator482
  {

    /// <summary>
    /// Create on demand
    /// </summary>
    protected virtual IGEvzczoz Reader
    {
      get => m_Reader ?? (m_Reader = (IGEvzczoz)UserProcess.CreateObject(typeof(IGEvzczoz)));
      set => m_Reader = value;
    }

    private IGEvzczoz m_Reader;

    public GEvzczozDto Data = new GEvzczozDto();

    // Optional ADO.NET filters for each key column if needed for more elaborated selects
    // Gets or sets equal filter for ODU_ZZ (odu_zz)
    [FilterAttribute(FilterColumn = "odu_zz")]
    public GBaseFilter<GInt16> FilterOduZz
    {
      get => m_FilterOduZz;
      set => m_FilterOduZz = CheckNullFilter(value);
    }
    GBaseFilter<GInt16> m_FilterOduZz = new GBaseFilter<GInt16>();

    // Gets or sets equal filter for CIS_ZAKON (cis_zakon)
    [FilterAttribute(FilterColumn = "cis_zakon")]
    public GBaseFilter<GInt16> FilterCisZakon
    {
      get => m_FilterCisZakon;
      set => m_FilterCisZakon = CheckNullFilter(value);
    }
    GBaseFilter<GInt16> m_FilterCisZakon = new GBaseFilter<GInt16>();

    // Gets or sets equal filter for SOUTEZ (soutez)
    [FilterAttribute(FilterColumn = "soutez")]
    public GBaseFilter<GString> FilterSoutez
    {
      get => m_FilterSoutez;
      set => m_FilterSoutez = CheckNullFilter(value);
    }
    GBaseFilter<GString> m_FilterSoutez = new GBaseFilter<GString>();

    public GReaderEvzczoz(GUserProcess userProcess)
      : base(userProcess)
    { }

    public override object GetDto()
    {
      return Data;
    }

    /// <summary>
    /// ODU_ZZ (odu_zz)
    /// </summary>
    [FieldAttribute(IsKey = true)]
    public GInt16 OduZz => GInt16.Parse(Data.odu_zz, true);
    /// <summary>
    /// ODU_ZZ_TXT (odu_zz_txt)
    /// </summary>
    [FieldAttribute]
    public GString OduZzTxt => GString.Parse(Data.odu_zz_txt, 50, true);

    protected override void InternalClear()
    {
      Data = new GEvzczozDto();
    }

    protected virtual GFilter<FilterEvzczoz>[] GetFilters()
    {
      return new GFilter<FilterEvzczoz>[]{
        new GFilter<FilterEvzczoz, GInt16>(FilterEvzczoz._odu_zz, FilterOduZz),
        new GFilter<FilterEvzczoz, GInt16>(FilterEvzczoz._cis_zakon, FilterCisZakon),
        new GFilter<FilterEvzczoz, GString>(FilterEvzczoz._soutez, FilterSoutez),
   };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterEvzczoz>>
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


  public DataTable ReadData(params GFilter<FilterEvzczoz>[] filters)
  {
    return ReadDbDataFiltered(GFilter<FilterEvzczoz>.JoinFilters(GetFilters(),filters)).ToDataTable();
  }

	/// <summary>
	/// Default IAppLogic method for data load.
	/// </summary>
	protected virtual IEnumerable<GEvzczozDto> ReadDbDataFiltered(params GFilter<FilterEvzczoz>[] filters)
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
    return ReadData((GAppLogicDataRequest<GFilter<FilterEvzczoz>>)c);
  }

  public virtual GAppLogicData<GEvzczozDto> ReadData(GAppLogicDataRequest<GFilter<FilterEvzczoz>> c)
	{
    return new GAppLogicData<GEvzczozDto>(c, ReadDbDataFiltered(c.Filters));
	}

	protected override void InternalSetData(DataRow row)
	{
		InternalSetData(row.ToDto<GEvzczozDto>());
	}

	protected override void InternalSetData(IGDto dto)
	{
		InternalSetData((GEvzczozDto)dto);
	}

	protected virtual void InternalSetData(GEvzczozDto dto)
	{
		Data.odu_zz = dto.odu_zz;
		Data.odu_zz_txt = dto.odu_zz_txt.Trimmed;
	}

	public void CopyFrom(GReaderEvzczoz from)
	{
		Data = new GEvzczozDto { odu_zz = from.Data.odu_zz, odu_zz_txt = from.Data.odu_zz_txt };
		m_bDataValid = from.m_bDataValid;
	}

	public bool SetValidData(GInt16 odu_zz, GString odu_zz_txt)
	{
		if (odu_zz == null || odu_zz.IsNull)
		{
			Clear();
			return false;
		}
		Data.odu_zz = odu_zz;
		Data.odu_zz_txt = odu_zz_txt;
		m_bDataValid = true;
		return true;
	}

	public bool SetValidData(GInt16 odu_zz)
	{
    if (odu_zz == null || odu_zz.IsNull)
		{
			Clear();
			return false;
		}
    if (DataValid && odu_zz.Equals(Data.odu_zz))
			return true;

    return base.SetValidData(ReadDbDataFiltered(new GFilter<FilterEvzczoz>(FilterEvzczoz._odu_zz, odu_zz)).FirstOrDefault());
	}

	public override void SetValidDataFromKeys(string[] keys)
	{
		SetValidData(GInt16.Parse(keys[0]));
	}

  public override object Verify(object o)
  {
    return Verify((GEvzczozDto)o);
  }


  public virtual GEvzczozDto Verify(GEvzczozDto o)
	{
		SetValidData(o.odu_zz);
		return Data;
	}
}

} // Telvovio.Evz.Client
