using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Evz.Interface;

namespace Telvovio.Evz.Client
{
  /// <summary>
  /// Klient ke čtení dat ze zdroje GEvzczpo.
  /// </summary>
  [GDataReader.DataSource(typeof(IGEvzczpo), typeof(GEvzczpoDto), typeof(FilterEvzczpo))]
  [GDataReader.Field("zpu_pod", IsKey = true)]
  [GDataReader.Field("zpu_pod_txt")]
  [GDataReader.Filter("zpu_pod")]
  [GeneratedCode("GALClientGenerator482", "482.64.0.0")]
  public class GReaderEvzczpo: GDataReader, GALClientGenerator482
  {
    #region ============================================= Reader ===================================================
    protected virtual IGEvzczpo Reader
    {
      get { return m_Reader??(m_Reader = (IGEvzczpo)UserProcess.CreateObject(typeof(IGEvzczpo))); }
      set { m_Reader = value; }
    }
    private IGEvzczpo m_Reader;
    #endregion

    #region ==================================== Data ====================================
    public GEvzczpoDto Data = new GEvzczpoDto();
    #endregion

    #region ============================================= Konstruktor ==============================================
    public GReaderEvzczpo(GUserProcess userProcess): base(userProcess)
    {
    }
    #endregion


    #region ============================================== GetDto =========================================
    public override Object GetDto()
    {
      return Data;
    }
    #endregion
    #region ==================================== Set/Get fieldů a klíčů ====================================
    /// <summary>
    /// Zpu pod
    /// </summary>
    [Field(IsKey = true)]
    public GInt16 ZpuPod
    {
      get { return GInt16.Parse(Data.zpu_pod, true); }
    }
    /// <summary>
    /// Zpu pod text
    /// </summary>
    [Field]
    public GString ZpuPodTxt
    {
      get { return GString.Parse(Data.zpu_pod_txt, 100, true); }
    }
    #endregion
    #region ==================================== Clear ====================================
    /// <summary>
    /// Vyčistění dat
    /// </summary>
    protected override void InternalClear()
    {
      this.Data = new GEvzczpoDto();
    }
    #endregion
    #region ==================================== Filtry ====================================
    /// <summary>
    /// Filtr.
    /// </summary>
    [Filter(FilterColumn="zpu_pod")]
    public GBaseFilter<GInt16> FilterZpuPod
    {
      get { return m_FilterZpuPod; }
      set { m_FilterZpuPod = GAppLogicClient.CheckNullFilter(value);}
    }
    private GBaseFilter<GInt16> m_FilterZpuPod = new GBaseFilter<GInt16>();
    #endregion
    #region ==================================== GetFilters ====================================
    /// <summary>
    /// Nastaví požadované filtry.
    /// </summary>
    protected virtual GFilter<FilterEvzczpo>[] GetFilters()
    {
      return new GFilter<FilterEvzczpo>[]
      {
        new GFilter<FilterEvzczpo, GInt16>(FilterEvzczpo.byZpuPod, FilterZpuPod),
      };
    }
    #endregion
    #region ==================================== Metody Read ====================================
    /// <summary>
    /// Requestor nad Read
    /// </summary>
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterEvzczpo>> { Filters = GetFilters() };
    }
    /// <summary>
    /// Čtení dat z databáze
    /// </summary>
    protected override DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters()).ToDataTable();
    }
    /// <summary>
    /// Spustí načítání s specifickým filtrem (místo použití filtru - properties - navíc).
    /// </summary>
    public DataTable ReadData(params GFilter<FilterEvzczpo>[] filters)
    {
      return ReadDbDataFiltered(GFilter<FilterEvzczpo>.JoinFilters(GetFilters(), filters)).ToDataTable();
    }
    /// <summary>
    /// Čtení dat z databáze s filtrem
    /// </summary>
    protected virtual IEnumerable<GEvzczpoDto> ReadDbDataFiltered(params GFilter<FilterEvzczpo>[] filters)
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
    #endregion
    #region ==================================== Metody Read s requestorem ====================================
    /// <summary>
    /// Spuštění Readu s requestorem
    /// </summary>
    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      return ReadData((GAppLogicDataRequest<GFilter<FilterEvzczpo>>)c);
    }
    /// <summary>
    /// Spuštění Readu s generickým requestorem
    /// </summary>
    public virtual GAppLogicData<GEvzczpoDto> ReadData(GAppLogicDataRequest<GFilter<FilterEvzczpo>> c)
    {
      return new GAppLogicData<GEvzczpoDto>(c, ReadDbDataFiltered(c.Filters));
    }
    #endregion


    #region ==================================== Settování klienta z tabulky Dataset (s update klíčů!) ====================================
    protected override void InternalSetData(DataRow row)
    {
      InternalSetData(row.ToDto<GEvzczpoDto>());
    }
    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GEvzczpoDto)dto);
    }
    protected virtual void InternalSetData(GEvzczpoDto dto)
    {
      this.Data.zpu_pod = dto.zpu_pod;
      this.Data.zpu_pod_txt = dto.zpu_pod_txt.Trimmed;
    }
    #endregion
    #region ==================================== CopyFrom ====================================
    public void CopyFrom(GReaderEvzczpo from)
    {
      this.Data = new GEvzczpoDto { zpu_pod = from.Data.zpu_pod, zpu_pod_txt = from.Data.zpu_pod_txt };
      this.m_bDataValid = from.m_bDataValid;
    }
    #endregion
    #region ==================================== SetValidData ====================================
    /// <summary>
    /// Nastavení settovatelného datasetu - nepovinné a nekontrolované
    /// </summary>
    public bool SetValidData(GInt16 zpu_pod, GString zpu_pod_txt)
    {
      if (zpu_pod == null || zpu_pod.IsNull)
      {
        Clear();
        return false;
      }
      Data.zpu_pod = zpu_pod;
      Data.zpu_pod_txt = zpu_pod_txt;
      m_bDataValid = true;
      return true;
    }
    #endregion
    #region ==================================== SetValidData s klíčem ====================================
    public bool SetValidData(GInt16 zpu_pod)
    {
      if (zpu_pod == null || zpu_pod.IsNull)
      {
        Clear();
        return false;
      }
      if (DataValid && zpu_pod.Equals(Data.zpu_pod))
      {
        return true;
      }
      return base.SetValidData(ReadDbDataFiltered(new GFilter<FilterEvzczpo>(FilterEvzczpo.byZpuPod, zpu_pod)).FirstOrDefault());
    }
    #endregion
    #region ==================================== SetValidDataFromKeys ====================================
    /// <summary>
    /// Nastavit pojmenovaný datový zdroj podle klíče
    /// </summary>
    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GInt16.Parse(keys[0]));
    }
    #endregion

    #region ==================================== Verify ====================================
    public override Object Verify(Object o)
    {
      return Verify((GEvzczpoDto)o);
    }
    public virtual GEvzczpoDto Verify(GEvzczpoDto o)
    {
      SetValidData(o.zpu_pod);
      return Data;
    }
    #endregion
  }
}
