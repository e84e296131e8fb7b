// Stand-in for the application server's tender app logic (IGVerejneZakazky): it answers from its
// arguments and the tender lists and documents that the caller stores, as the doc comments of
// GVerejneZakazky describe.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.ApplicationServer
{
  public partial class GApplicationServer
  {
    /// <summary>
    /// The tender lists, a row per document of a list, with the list's type (typ_vz), note
    /// (poznamka) and the kind of its approval (schvaleni).
    /// </summary>
    public DataTable Seznamy { get; } = ListTable();

    public DataTable Dokumenty { get; } = Schema(typeof(SeznamDokumentuEvzDto));

    public DataTable ElDokumenty { get; } = Schema(typeof(SeznamDokumentuEvzDto));

    /// <summary>
    /// The links of a list to a tender that VratVkdn made.
    /// </summary>
    public DataTable Vazby { get; } = LinkTable();

    private static DataTable ListTable()
    {
      DataTable table = Schema(typeof(SeznamEvzDto));
      table.Columns.Add("typ_vz", typeof(Typ_Seznam_Evzspid));
      table.Columns.Add("poznamka", typeof(string));
      table.Columns.Add("schvaleni", typeof(string));
      return table;
    }

    private static DataTable LinkTable()
    {
      DataTable table = new DataTable("Vazby");
      table.Columns.Add("ixs_pri", typeof(string));
      table.Columns.Add("cislo", typeof(int));
      table.Columns.Add("ixp", typeof(string));
      return table;
    }
  }

  internal class GVerejneZakazkyServer : IGVerejneZakazky
  {
    /// <summary>
    /// Error codes of the approvals: a required argument is missing, or no list has the id.
    /// </summary>
    public const int ChybiArgument = 1, NeniSeznam = 2;

    private readonly GApplicationServer m_oServer;

    public GVerejneZakazkyServer(GApplicationServer server)
    {
      m_oServer = server;
    }

    public List<SeznamEvzDto> NactiSeznamEvz(GFilter<FilDokladyEvz>[] filters)
    {
      return m_oServer.Select<SeznamEvzDto, FilDokladyEvz>(m_oServer.Seznamy, filters);
    }

    public List<SeznamDokumentuEvzDto> NactiSeznamDokumentuAllEvz(GFilter<FilDokladyEvz>[] filters)
    {
      return m_oServer.Select<SeznamDokumentuEvzDto, FilDokladyEvz>(m_oServer.Dokumenty, filters);
    }

    public List<SeznamDokumentuEvzDto> NactiSeznamElDokumentuAllEvz(GFilter<FilDokladyDokEvz>[] filters)
    {
      return m_oServer.Select<SeznamDokumentuEvzDto, FilDokladyDokEvz>(m_oServer.ElDokumenty, filters);
    }

    /// <summary>
    /// Puts the documents that the filters select into the list ixs_pri and returns its new rows.
    /// </summary>
    public List<SeznamEvzDto> SeznamDokumentuEvz(GString ixs_pri, Typ_Seznam_Evzspid typVZ, GString poznamka, GFilter<FilDokladyDokEvz>[] filters)
    {
      List<SeznamEvzDto> generated = new List<SeznamEvzDto>();
      foreach (DataRow document in GApplicationServer.Rows(m_oServer.Dokumenty, filters))
      {
        DataRow row = GApplicationServer.AddRow(m_oServer.Seznamy, new
        {
          ixs_pri = Value(ixs_pri), ev_kod = document["ev_kod"], dco = document["dco"], typ_vz = typVZ, poznamka = Value(poznamka)
        });
        generated.Add(row.ToDto<SeznamEvzDto>());
      }
      return generated;
    }

    public GInt16 SchvalHromIxp(GString a_ixp, GString a_ixs_pri)
    {
      return new GInt16((short)Schval("Ixp", a_ixs_pri, !Empty(a_ixp) && ((string)a_ixp.Value).Trim().Length >= 2));
    }

    public GInt32 SchvalHromPol(GString a_ixs_pri, GString a_ixp_nab, GDecimal a_c_celk, GDecimal a_c_real)
    {
      return new GInt32(Schval("Pol", a_ixs_pri, !Empty(a_ixp_nab) && !Empty(a_c_celk) && !Empty(a_c_real)));
    }

    public GInt32 SchvalHromPolRs(GString a_ixs_pri, GString a_ixp_nab, GDecimal a_c_celk, GDecimal a_c_real)
    {
      return new GInt32(Schval("PolRs", a_ixs_pri, !Empty(a_ixp_nab) && !Empty(a_c_celk) && !Empty(a_c_real)));
    }

    public GInt32 SchvalHromGenSmlPol(GString a_ixs_pri, GString a_ixp, GDecimal a_c_celk, GInt16 a_rok, GInt32 a_por_cis)
    {
      return new GInt32(Schval("GenSmlPol", a_ixs_pri, !Empty(a_ixp)));
    }

    public GInt32 SchvalHromGen(GString a_ixs_ste, GString a_ixs_pri, GInt32 a_cis_por, GInt16 a_por_cis_nab)
    {
      return new GInt32(Schval("Gen", a_ixs_pri, !Empty(a_cis_por)));
    }

    /// <summary>
    /// Marks the stored list with the kind of approval; 0, or the error code.
    /// </summary>
    private int Schval(string kind, GString ixs_pri, bool required)
    {
      if (!required || Empty(ixs_pri))
        return ChybiArgument;
      DataRow[] rows = m_oServer.Seznamy.Rows.Cast<DataRow>().Where(r => Equals(r["ixs_pri"], Value(ixs_pri))).ToArray();
      if (rows.Length == 0)
        return NeniSeznam;
      foreach (DataRow row in rows)
        row["schvaleni"] = kind;
      return 0;
    }

    /// <summary>
    /// "E" for an e-file (priznak 1), else "N"; links the list to the tender cislo unless it is 0.
    /// </summary>
    public GString VratVkdn(GString ixs_pri, GInt32 cislo, GString ixp, GInt16 priznak)
    {
      if (!Empty(cislo) && (int)cislo.Value != 0)
        GApplicationServer.AddRow(m_oServer.Vazby, new { ixs_pri = Value(ixs_pri), cislo = cislo.Value, ixp = Value(ixp) });
      return new GString(priznak == new GInt16(1) ? "E" : "N");
    }

    public GString VratWhereSeznam(GFilter<FilDokladyEvz>[] filters)
    {
      return Where(filters);
    }

    public GString VratWhereSeznam06(GFilter<FilDokladyEvz>[] filters)
    {
      return Where(filters);
    }

    public GString VratWhereSeznamAllDok(GFilter<FilDokladyEvz>[] filters)
    {
      return Where(filters);
    }

    public GString VratWhereSeznamDok(GFilter<FilDokladyDokEvz>[] filters)
    {
      return Where(filters);
    }

    /// <summary>
    /// The filters as a condition with a named parameter (:column_n) for every value.
    /// </summary>
    private static GString Where<TEnum>(GFilter<TEnum>[] filters)
    {
      int n = 0;
      List<string> conditions = new List<string>();
      foreach (GFilter<TEnum> filter in filters.Shrink())
      {
        string column = GApplicationServer.Column((Enum)(object)filter.Column);
        string[] names = filter.Filter.Values.Select(v => ":" + column + "_" + n++).ToArray();
        conditions.Add(names.Length == 1 ? column + " = " + names[0] : column + " IN (" + string.Join(", ", names) + ")");
      }
      return new GString(string.Join(" AND ", conditions));
    }

    private static bool Empty(IGDbType value)
    {
      return value == null || value.IsNull || (value.Value is string && ((string)value.Value).Trim().Length == 0);
    }

    private static object Value(IGDbType value)
    {
      return Empty(value) ? DBNull.Value : value.Value;
    }
  }
}
