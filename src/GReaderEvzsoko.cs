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
  /// Klient ke čtení dat ze zdroje GEvzsoko.
  /// </summary>
  [GDataReader.DataSource(typeof(IGEvzsoko), typeof(GEvzsokoDto), typeof(FilterEvzsoko))]
  [GDataReader.Field("ixs_oko", IsKey = true)]
  [GDataReader.Field("nazev", 26600001, 100)]
  [GDataReader.Field("jmeno", 26600002, 100)]
  [GDataReader.Field("prijmeni", 26600003, 150)]
  [GDataReader.Field("zkratka", 26600004, 100)]
  [GDataReader.Field("poznamka", 26600005, 200)]
  [GDataReader.Field("dat_od", 26600006, 100)]
  [GDataReader.Field("dat_do", 26600007, 100)]
  [GDataReader.Filter("ixs_oko")]
  [GeneratedCode("GALClientGenerator482", "482.64.0.0")]
  public class GReaderEvzsoko: GDataReader, GALClientGenerator482
  {
    #region ============================================= Reader ===================================================
    protected virtual IGEvzsoko Reader
    {
      get { return m_Reader??(m_Reader = (IGEvzsoko)UserProcess.CreateObject(typeof(IGEvzsoko))); }
      set { m_Reader = value; }
    }
    private IGEvzsoko m_Reader;
    #endregion

    #region ==================================== Data ====================================
    public GEvzsokoDto Data = new GEvzsokoDto();
    #endregion

    #region ============================================= Konstruktor ==============================================
    public GReaderEvzsoko(GUserProcess userProcess): base(userProcess)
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
    public GString IxsOko
    {
      get { return GString.Parse(Data.ixs_oko, 12, true); }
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
    /// Jméno
    /// </summary>
    [Field]
    public GString Jmeno
    {
      get { return GString.Parse(Data.jmeno, 24, true); }
    }
    /// <summary>
    /// Příjmení
    /// </summary>
    [Field]
    public GString Prijmeni
    {
      get { return GString.Parse(Data.prijmeni, 36, true); }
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
      get { return GString.Parse(Data.poznamka, 50, true); }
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
      this.Data = new GEvzsokoDto();
    }
    #endregion
    #region ==================================== Filtry ====================================
    /// <summary>
    /// Filtr.
    /// </summary>
    [Filter(FilterColumn="ixs_oko")]
    public GBaseFilter<GString> FilterIxsOko
    {
      get { return m_FilterIxsOko; }
      set { m_FilterIxsOko = GAppLogicClient.CheckNullFilter(value);}
    }
    private GBaseFilter<GString> m_FilterIxsOko = new GBaseFilter<GString>();
    #endregion
    #region ==================================== GetFilters ====================================
    /// <summary>
    /// Nastaví požadované filtry.
    /// </summary>
    protected virtual GFilter<FilterEvzsoko>[] GetFilters()
    {
      return new GFilter<FilterEvzsoko>[]
      {
        new GFilter<FilterEvzsoko, GString>(FilterEvzsoko.byIxsOko, FilterIxsOko),
      };
    }
    #endregion
    #region ==================================== Metody Read ====================================
    /// <summary>
    /// Requestor nad Read
    /// </summary>
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterEvzsoko>> { Filters = GetFilters() };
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
    public DataTable ReadData(params GFilter<FilterEvzsoko>[] filters)
    {
      return ReadDbDataFiltered(GFilter<FilterEvzsoko>.JoinFilters(GetFilters(), filters)).ToDataTable();
    }
    /// <summary>
    /// Čtení dat z databáze s filtrem
    /// </summary>
    protected virtual IEnumerable<GEvzsokoDto> ReadDbDataFiltered(params GFilter<FilterEvzsoko>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<FilterEvzsoko>>)c);
    }
    /// <summary>
    /// Spuštění Readu s generickým requestorem
    /// </summary>
    public virtual GAppLogicData<GEvzsokoDto> ReadData(GAppLogicDataRequest<GFilter<FilterEvzsoko>> c)
    {
      return new GAppLogicData<GEvzsokoDto>(c, ReadDbDataFiltered(c.Filters));
    }
    #endregion


    #region ==================================== Settování klienta z tabulky Dataset (s update klíčů!) ====================================
    protected override void InternalSetData(DataRow row)
    {
      InternalSetData(row.ToDto<GEvzsokoDto>());
    }
    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GEvzsokoDto)dto);
    }
    protected virtual void InternalSetData(GEvzsokoDto dto)
    {
      this.Data.ixs_oko = dto.ixs_oko.Trimmed;
      this.Data.nazev = dto.nazev.Trimmed;
      this.Data.jmeno = dto.jmeno.Trimmed;
      this.Data.prijmeni = dto.prijmeni.Trimmed;
      this.Data.zkratka = dto.zkratka.Trimmed;
      this.Data.poznamka = dto.poznamka.Trimmed;
      this.Data.dat_od = dto.dat_od;
      this.Data.dat_do = dto.dat_do;
    }
    #endregion
    #region ==================================== CopyFrom ====================================
    public void CopyFrom(GReaderEvzsoko from)
    {
      this.Data = new GEvzsokoDto
      {
        ixs_oko = from.Data.ixs_oko, nazev = from.Data.nazev, jmeno = from.Data.jmeno,
        prijmeni = from.Data.prijmeni, zkratka = from.Data.zkratka, poznamka = from.Data.poznamka,
        dat_od = from.Data.dat_od, dat_do = from.Data.dat_do
      };
      this.m_bDataValid = from.m_bDataValid;
    }
    #endregion
    #region ==================================== SetValidData ====================================
    /// <summary>
    /// Nastavení settovatelného datasetu - nepovinné a nekontrolované
    /// </summary>
    public bool SetValidData(GString ixs_oko, GString nazev, GString jmeno, GString prijmeni, GString zkratka, GString poznamka, GDate dat_od, GDate dat_do)
    {
      if (ixs_oko == null || ixs_oko.IsNull)
      {
        Clear();
        return false;
      }
      Data.ixs_oko = ixs_oko;
      Data.nazev = nazev;
      Data.jmeno = jmeno;
      Data.prijmeni = prijmeni;
      Data.zkratka = zkratka;
      Data.poznamka = poznamka;
      Data.dat_od = dat_od;
      Data.dat_do = dat_do;
      m_bDataValid = true;
      return true;
    }
    #endregion
    #region ==================================== SetValidData s klíčem ====================================
    public bool SetValidData(GString ixs_oko)
    {
      if (ixs_oko == null || ixs_oko.IsNull)
      {
        Clear();
        return false;
      }
      if (DataValid && ixs_oko.Equals(Data.ixs_oko))
      {
        return true;
      }
      return base.SetValidData(ReadDbDataFiltered(new GFilter<FilterEvzsoko>(FilterEvzsoko.byIxsOko, ixs_oko)).FirstOrDefault());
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
      return Verify((GEvzsokoDto)o);
    }
    public virtual GEvzsokoDto Verify(GEvzsokoDto o)
    {
      SetValidData(o.ixs_oko);
      return Data;
    }
    #endregion
  }
}
