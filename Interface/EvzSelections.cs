// The Evz module's selections: for each, its data source, DTO and filter enum. A filter enum
// member names its column through EnumMember where the two differ.
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Evz.Interface
{
  public interface IGVybEvzSaza
  {
    IEnumerable<GEvzsazaDto> GetData(params GFilter<FilterEvzSaza>[] filters);
  }

  /// <summary>
  /// Every member maps to a field of GEvzsazaDto, so the stub table gets no extra filter columns;
  /// f7_DatZmeny selects on dat_zmena.
  /// </summary>
  public enum FilterEvzSaza
  {
    [EnumMember(Value = "ixs_aza")] f1_IxsAza,
    [EnumMember(Value = "nazev")] f2_Nazev,
    [EnumMember(Value = "zkratka")] f3_Zkratka,
    [EnumMember(Value = "profil")] f4_Profil,
    [EnumMember(Value = "url_zadava")] f5_UrlZadava,
    [EnumMember(Value = "poznamka")] f6_Poznamka,
    [EnumMember(Value = "dat_zmena")] f7_DatZmeny
  }

  /// <summary>
  /// Fields a stored row leaves out, such as profil or poznamka in the example, stay DBNull in the
  /// stub table.
  /// </summary>
  public class GEvzsazaDto : IGDto
  {
    public GString ixs_aza, poznamka, nazev, zkratka, profil, url_zadava;
    public GDateTime dat_zmena;
  }

  public interface IGEvzskdn
  {
    IEnumerable<GEvzskdnDto> GetData(params GFilter<FilterEvzskdn>[] filters);
  }

  /// <summary>
  /// Only ixs_kdn can be filtered on; the other fields are returned but not filterable.
  /// </summary>
  public enum FilterEvzskdn { [EnumMember(Value = "ixs_kdn")] byIxsKdn }

  public class GEvzskdnDto : IGDto
  {
    public GString ixs_kdn, nazev, zkratka, poznamka;
    public GDate dat_od, dat_do;
  }

  public interface IGEvzskpu
  {
    IEnumerable<GEvzskpuDto> GetData(params GFilter<FilterEvzskpu>[] filters);
  }

  /// <summary>
  /// KAT_PRU selects on the column kat_pru.
  /// </summary>
  public enum FilterEvzskpu { [EnumMember(Value = "kat_pru")] KAT_PRU }

  public interface IGEvzsoko
  {
    IEnumerable<GEvzsokoDto> GetData(params GFilter<FilterEvzsoko>[] filters);
  }

  /// <summary>
  /// Only ixs_oko can be filtered on; names and dates come back but are not filterable.
  /// </summary>
  public enum FilterEvzsoko { [EnumMember(Value = "ixs_oko")] byIxsOko }

  public class GEvzsokoDto : IGDto
  {
    public GString ixs_oko, nazev, jmeno, prijmeni, zkratka, poznamka;
    public GDate dat_od, dat_do;
  }
}
