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
using Telvovio.Pap.Interface;

namespace Telvovio.Evz.Client
{
  /// <summary>
  /// Klient ke čtení dat ze zdroje GEvzskdn.
  /// </summary>
  [GDataReader.DataSource(typeof(IGEvzskdn), typeof(GEvzskdnDto), typeof(FilterEvzskdn))]
  [GDataReader.Field("ixs_kdn", IsKey = true)]
  [GDataReader.Field("nazev")]
  [GDataReader.Field("zkratka")]
  [GDataReader.Field("poznamka")]
  [GDataReader.Field("dat_od")]
  [GDataReader.Field("dat_do")]
  [GDataReader.Filter("ixs_kdn")]
  [GDataReader.Filter("dat_pri")]
  [GDataReader.Filter("ixs_pri")]
  [GDataReader.Filter("ixp")]
  [GeneratedCode("GALClientGenerator482", "482.64.0.0")]
  public class GReaderEvzskdn: GDataReader, GALClientGenerator482
  {
    #region ============================================= Reader ===================================================
    protected virtual IGEvzskdn Reader
    {
      get { return m_Reader??(m_Reader = (IGEvzskdn)UserProcess.CreateObject(typeof(IGEvzskdn))); }
      set { m_Reader = value; }
    }
    private IGEvzskdn m_Reader;
    #endregion

    #region ==================================== Data ====================================
    public GEvzskdnDto Data = new GEvzskdnDto();
    #endregion

    #region ============================================= Konstruktor ==============================================
    public GReaderEvzskdn(GUserProcess userProcess): base(userProcess)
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
    /// Ix
    /// </summary>
    [Field(IsKey = true)]
    public GString IxsKdn
    {
      get { return GString.Parse(Data.ixs_kdn, 12, true); }
    }
    /// <summary>
    /// Název
    /// </summary>
    [Field]
    public GString Nazev
    {
      get { return GString.Parse(Data.nazev, 100, true); }
    }
    /// <summary>
    /// Zkratka
    /// </summary>
    [Field]
    public GString Zkratka
    {
      get { return GString.Parse(Data.zkratka, 16, true); }
    }
    /// <summary>
    /// Poznámka
    /// </summary>
    [Field]
    public GString Poznamka
    {
      get { return GString.Parse(Data.poznamka, 254, true); }
    }
    /// <summary>
    /// Datum od
    /// </summary>
    [Field]
    public GDate DatOd
    {
      get { return GDate.Parse(Data.dat_od, true); }
    }
    /// <summary>
    /// Datum do
    /// </summary>
    [Field]
    public GDate DatDo
    {
      get { return GDate.Parse(Data.dat_do, true); }
    }
    #endregion
    #region ==================================== Clear ====================================
    /// <summary>
    /// Vyčistění dat
    /// </summary>
    protected override void InternalClear()
    {
      this.Data = new GEvzskdnDto();
    }
    #endregion
    #region ==================================== Filtry ====================================
    /// <summary>
    /// Filtr.
    /// </summary>
    [Filter(FilterColumn="ixs_kdn")]
    public GBaseFilter<GString> FilterIxsKdn
    {
      get { return m_FilterIxsKdn; }
      set { m_FilterIxsKdn = GAppLogicClient.CheckNullFilter(value);}
    }
    private GBaseFilter<GString> m_FilterIxsKdn = new GBaseFilter<GString>();
    #endregion
    #region ==================================== GetFilters ====================================
    /// <summary>
    /// Nastaví požadované filtry.
    /// </summary>
    protected virtual GFilter<FilterEvzskdn>[] GetFilters()
    {
      return new GFilter<FilterEvzskdn>[]
      {
        new GFilter<FilterEvzskdn, GString>(FilterEvzskdn.byIxsKdn, FilterIxsKdn),
      };
    }
    #endregion
    #region ==================================== Metody Read ====================================
    /// <summary>
    /// Requestor nad Read
    /// </summary>
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterEvzskdn>> { Filters = GetFilters() };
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
    public DataTable ReadData(params GFilter<FilterEvzskdn>[] filters)
    {
      return ReadDbDataFiltered(GFilter<FilterEvzskdn>.JoinFilters(GetFilters(), filters)).ToDataTable();
    }
    /// <summary>
    /// Čtení dat z databáze s filtrem
    /// </summary>
    protected virtual IEnumerable<GEvzskdnDto> ReadDbDataFiltered(params GFilter<FilterEvzskdn>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<FilterEvzskdn>>)c);
    }
    /// <summary>
    /// Spuštění Readu s generickým requestorem
    /// </summary>
    public virtual GAppLogicData<GEvzskdnDto> ReadData(GAppLogicDataRequest<GFilter<FilterEvzskdn>> c)
    {
      return new GAppLogicData<GEvzskdnDto>(c, ReadDbDataFiltered(c.Filters));
    }
    #endregion


    #region ==================================== Settování klienta z tabulky Dataset (s update klíčů!) ====================================
    protected override void InternalSetData(DataRow row)
    {
      InternalSetData(row.ToDto<GEvzskdnDto>());
    }
    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GEvzskdnDto)dto);
    }
    protected virtual void InternalSetData(GEvzskdnDto dto)
    {
      this.Data.ixs_kdn = dto.ixs_kdn.Trimmed;
      this.Data.nazev = dto.nazev.Trimmed;
      this.Data.zkratka = dto.zkratka.Trimmed;
      this.Data.poznamka = dto.poznamka.Trimmed;
      this.Data.dat_od = dto.dat_od;
      this.Data.dat_do = dto.dat_do;
    }
    #endregion
    #region ==================================== CopyFrom ====================================
    public void CopyFrom(GReaderEvzskdn from)
    {
      this.Data = new GEvzskdnDto
      {
        ixs_kdn = from.Data.ixs_kdn, nazev = from.Data.nazev, zkratka = from.Data.zkratka,
        poznamka = from.Data.poznamka, dat_od = from.Data.dat_od, dat_do = from.Data.dat_do
      };
      this.m_bDataValid = from.m_bDataValid;
    }
    #endregion
    #region ==================================== SetValidData ====================================
    /// <summary>
    /// Nastavení settovatelného datasetu - nepovinné a nekontrolované
    /// </summary>
    public bool SetValidData(GString ixs_kdn, GString nazev, GString zkratka, GString poznamka, GDate dat_od, GDate dat_do)
    {
      if (ixs_kdn == null || ixs_kdn.IsNull)
      {
        Clear();
        return false;
      }
      Data.ixs_kdn = ixs_kdn;
      Data.nazev = nazev;
      Data.zkratka = zkratka;
      Data.poznamka = poznamka;
      Data.dat_od = dat_od;
      Data.dat_do = dat_do;
      m_bDataValid = true;
      return true;
    }
    #endregion
    #region ==================================== SetValidData s klíčem ====================================
    public bool SetValidData(GString ixs_kdn)
    {
      if (ixs_kdn == null || ixs_kdn.IsNull)
      {
        Clear();
        return false;
      }
      if (DataValid && ixs_kdn.Equals(Data.ixs_kdn))
      {
        return true;
      }
      return base.SetValidData(ReadDbDataFiltered(new GFilter<FilterEvzskdn>(FilterEvzskdn.byIxsKdn, ixs_kdn)).FirstOrDefault());
    }
    #endregion
    #region ==================================== SetValidDataFromKeys ====================================
    /// <summary>
    /// Nastavit pojmenovaný datový zdroj podle klíče
    /// </summary>
    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GString.Parse(keys[0]));
    }
    #endregion

    #region ==================================== Verify ====================================
    public override Object Verify(Object o)
    {
      return Verify((GEvzskdnDto)o);
    }
    public virtual GEvzskdnDto Verify(GEvzskdnDto o)
    {
      SetValidData(o.ixs_kdn);
      return Data;
    }
    #endregion
  }
}
