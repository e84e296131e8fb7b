#pragma warning disable 1591

#region Schéma

/*
CREATE TABLE EVZCVRI
(
  VYS_RIZ                    SMALLINT,
  VYS_RIZ_TXT                VARCHAR2(50) COLLATE GNORD_CS_CI_LI,
  CIS_ZAKON                  SMALLINT,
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

  [DataSource(typeof(IGEvzcvri), typeof(GEvzcvriDto), typeof(FilterEvzcvri))]
  [Field("vys_riz", IsKey = true)]
  [Field("vys_riz_txt")]
  [FilterAttribute("vys_riz")]
  [FilterAttribute("cis_zakon")]
  [GeneratedCode("GALClientGenerator482", "482.64.0.0")]
  public class GReaderEvzcvri : GDataReader, GALClientGenerator482
  {

    /// <summary>
    /// Create on demand
    /// </summary>
    protected virtual IGEvzcvri Reader
    {
      get => m_Reader ?? (m_Reader = (IGEvzcvri)UserProcess.CreateObject(typeof(IGEvzcvri)));
      set => m_Reader = value;
    }

    private IGEvzcvri m_Reader;

    public GEvzcvriDto Data = new GEvzcvriDto();

    // Optional ADO.NET filters for each key column if needed for more elaborated selects
    // Gets or sets equal filter for VYS_RIZ (vys_riz)
    [FilterAttribute(FilterColumn = "vys_riz")]
    public GBaseFilter<GInt16> FilterVysRiz
    {
      get => m_FilterVysRiz;
      set => m_FilterVysRiz = CheckNullFilter(value);
    }
    GBaseFilter<GInt16> m_FilterVysRiz = new GBaseFilter<GInt16>();

    // Gets or sets equal filter for CIS_ZAKON (cis_zakon)
    [FilterAttribute(FilterColumn = "cis_zakon")]
    public GBaseFilter<GInt16> FilterCisZakon
    {
      get => m_FilterCisZakon;
      set => m_FilterCisZakon = CheckNullFilter(value);
    }
    GBaseFilter<GInt16> m_FilterCisZakon = new GBaseFilter<GInt16>();

    public GReaderEvzcvri(GUserProcess userProcess)
      : base(userProcess)
    { }

    public override object GetDto()
    {
      return Data;
    }

    /// <summary>
    /// VYS_RIZ (vys_riz)
    /// </summary>
    [FieldAttribute(IsKey = true)]
    public GInt16 VysRiz => GInt16.Parse(Data.vys_riz, true);
    /// <summary>
    /// VYS_RIZ_TXT (vys_riz_txt)
    /// </summary>
    [FieldAttribute]
    public GString VysRizTxt => GString.Parse(Data.vys_riz_txt, 50, true);

    protected override void InternalClear()
    {
      Data = new GEvzcvriDto();
    }

    protected virtual GFilter<FilterEvzcvri>[] GetFilters()
    {
      return new GFilter<FilterEvzcvri>[]{
        new GFilter<FilterEvzcvri, GInt16>(FilterEvzcvri._vys_riz, FilterVysRiz),
        new GFilter<FilterEvzcvri, GInt16>(FilterEvzcvri._cis_zakon, FilterCisZakon),
   };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterEvzcvri>>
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


  public DataTable ReadData(params GFilter<FilterEvzcvri>[] filters)
  {
    return ReadDbDataFiltered(GFilter<FilterEvzcvri>.JoinFilters(GetFilters(),filters)).ToDataTable();
  }

	/// <summary>
	/// Default IAppLogic method for data load.
	/// </summary>
	protected virtual IEnumerable<GEvzcvriDto> ReadDbDataFiltered(params GFilter<FilterEvzcvri>[] filters)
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
    return ReadData((GAppLogicDataRequest<GFilter<FilterEvzcvri>>)c);
  }

  public virtual GAppLogicData<GEvzcvriDto> ReadData(GAppLogicDataRequest<GFilter<FilterEvzcvri>> c)
	{
    return new GAppLogicData<GEvzcvriDto>(c, ReadDbDataFiltered(c.Filters));
	}

	protected override void InternalSetData(DataRow row)
	{
		InternalSetData(row.ToDto<GEvzcvriDto>());
	}

	protected override void InternalSetData(IGDto dto)
	{
		InternalSetData((GEvzcvriDto)dto);
	}

	protected virtual void InternalSetData(GEvzcvriDto dto)
	{
		Data.vys_riz = dto.vys_riz;
		Data.vys_riz_txt = dto.vys_riz_txt.Trimmed;
	}

	public void CopyFrom(GReaderEvzcvri from)
	{
		Data = new GEvzcvriDto { vys_riz = from.Data.vys_riz, vys_riz_txt = from.Data.vys_riz_txt };
		m_bDataValid = from.m_bDataValid;
	}

	public bool SetValidData(GInt16 vys_riz, GString vys_riz_txt)
	{
		if (vys_riz == null || vys_riz.IsNull)
		{
			Clear();
			return false;
		}
		Data.vys_riz = vys_riz;
		Data.vys_riz_txt = vys_riz_txt;
		m_bDataValid = true;
		return true;
	}

	public bool SetValidData(GInt16 vys_riz)
	{
    if (vys_riz == null || vys_riz.IsNull)
		{
			Clear();
			return false;
		}
    if (DataValid && vys_riz.Equals(Data.vys_riz))
			return true;

    return base.SetValidData(ReadDbDataFiltered(new GFilter<FilterEvzcvri>(FilterEvzcvri._vys_riz, vys_riz)).FirstOrDefault());
	}

	public override void SetValidDataFromKeys(string[] keys)
	{
		SetValidData(GInt16.Parse(keys[0]));
	}

  public override object Verify(object o)
  {
    return Verify((GEvzcvriDto)o);
  }


  public virtual GEvzcvriDto Verify(GEvzcvriDto o)
	{
		SetValidData(o.vys_riz);
		return Data;
	}
}

} // Telvovio.Evz.Client
