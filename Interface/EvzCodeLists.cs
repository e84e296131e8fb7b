// The Evz module's code lists: for each, its data source, DTO and filter enum. A filter enum
// member names its column through EnumMember where the two differ.
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Evz.Interface
{
  /// <summary>
  /// GetData takes any number of filters; on the stub server a row comes back only if, for each
  /// non-empty filter, its cell equals one of that filter's values after conversion to the value's
  /// type, with strings compared after trimming trailing spaces and an empty cell matching nothing.
  /// </summary>
  public interface IGEvzcdzd
  {
    IEnumerable<GEvzcdzdDto> GetData(params GFilter<FilterEvzcdzd>[] filters);
  }

  /// <summary>
  /// The only member selects rows by their code dis_zad.
  /// </summary>
  public enum FilterEvzcdzd { [EnumMember(Value = "dis_zad")] DisZad }

  /// <summary>
  /// Each code-list DTO pairs a GInt16 code with its GString text; the stub server builds the
  /// source's table with a column per field of this class.
  /// </summary>
  public class GEvzcdzdDto : IGDto
  {
    public GInt16 dis_zad;
    public GString dis_zad_txt;
  }

  public interface IGEvzcevs
  {
    IEnumerable<GEvzcevsDto> GetData(params GFilter<FilterEvzcevs>[] filters);
  }

  public enum FilterEvzcevs { [EnumMember(Value = "evz_stav")] EvzStav }

  public class GEvzcevsDto : IGDto
  {
    public GInt16 evz_stav;
    public GString evz_stav_txt;
  }

  public interface IGEvzcjis
  {
    IEnumerable<GEvzcjisDto> GetData(params GFilter<FilterEvzcjis>[] filters);
  }

  /// <summary>
  /// SJis selects by the code s_jis.
  /// </summary>
  public enum FilterEvzcjis { [EnumMember(Value = "s_jis")] SJis }

  public class GEvzcjisDto : IGDto
  {
    public GInt16 s_jis;
    public GString s_jis_txt;
  }

  public interface IGEvzckri
  {
    IEnumerable<GEvzckriDto> GetData(params GFilter<FilterEvzckri>[] filters);
  }

  /// <summary>
  /// zakon and soutez are not fields of GEvzckriDto, so the stub table gets an extra untyped column
  /// for each; rows can be filtered on them, but the DTO returns only the code and text. Example:
  /// rows with zakon 134, 134 and 137, filtered on 134, yield the first two.
  /// </summary>
  public enum FilterEvzckri { [EnumMember(Value = "cis_kri")] CisKri, [EnumMember(Value = "zakon")] Zakon, [EnumMember(Value = "soutez")] Soutez }

  public class GEvzckriDto : IGDto
  {
    public GInt16 cis_kri;
    public GString cis_kri_txt;
  }

  public interface IGEvzclim
  {
    IEnumerable<GEvzclimDto> GetData(params GFilter<FilterEvzclim>[] filters);
  }

  /// <summary>
  /// cis_zakon is likewise a filter-only column, absent from GEvzclimDto.
  /// </summary>
  public enum FilterEvzclim { [EnumMember(Value = "lim_zac")] LimZac, [EnumMember(Value = "cis_zakon")] CisZakon }

  public class GEvzclimDto : IGDto
  {
    public GInt16 lim_zac;
    public GString lim_zac_txt;
  }

  public interface IGEvzcpru
  {
    IEnumerable<GEvzcpruDto> GetData(params GFilter<FilterEvzcpru>[] filters);
  }

  /// <summary>
  /// These members carry no EnumMember, so each names its column by its own name, pred_urc and
  /// cis_zakon; renaming a member changes the column it filters on.
  /// </summary>
  public enum FilterEvzcpru { pred_urc, cis_zakon }

  public class GEvzcpruDto : IGDto
  {
    public GInt16 pred_urc;
    public GString pred_urc_txt;
  }

  public interface IGEvzcreg
  {
    IEnumerable<GEvzcregDto> GetData(params GFilter<FilterEvzcreg>[] filters);
  }

  public enum FilterEvzcreg { [EnumMember(Value = "regi_list")] RegiList }

  public class GEvzcregDto : IGDto
  {
    public GInt16 regi_list;
    public GString regi_list_txt;
  }

  public interface IGEvzcspe
  {
    IEnumerable<GEvzcspeDto> GetData(params GFilter<FilterEvzcspe>[] filters);
  }

  /// <summary>
  /// schv_spec has no EnumMember, so the member name is also the column name.
  /// </summary>
  public enum FilterEvzcspe { schv_spec }

  public class GEvzcspeDto : IGDto
  {
    public GInt16 schv_spec;
    public GString schv_spec_txt;
  }

  public interface IGEvzcsso
  {
    IEnumerable<GEvzcssoDto> GetData(params GFilter<FilterEvzcsso>[] filters);
  }

  /// <summary>
  /// s_sou has no EnumMember, so the member name is also the column name.
  /// </summary>
  public enum FilterEvzcsso { s_sou }

  public class GEvzcssoDto : IGDto
  {
    public GInt16 s_sou;
    public GString s_sou_txt;
  }

  public interface IGEvzcsta
  {
    IEnumerable<GEvzcstaDto> GetData(params GFilter<FilterEvzcsta>[] filters);
  }

  public enum FilterEvzcsta { [EnumMember(Value = "stan_jak")] StanJak }

  public class GEvzcstaDto : IGDto
  {
    public GInt16 stan_jak;
    public GString stan_jak_txt;
  }

  public interface IGEvzcsvr
  {
    IEnumerable<GEvzcsvrDto> GetData(params GFilter<FilterEvzcsvr>[] filters);
  }

  public enum FilterEvzcsvr { [EnumMember(Value = "stan_svr")] StanSvr }

  public class GEvzcsvrDto : IGDto
  {
    public GInt16 stan_svr;
    public GString stan_svr_txt;
  }

  public interface IGEvzcsvz
  {
    IEnumerable<GEvzcsvzDto> GetData(params GFilter<FilterEvzcsvz>[] filters);
  }

  public enum FilterEvzcsvz { [EnumMember(Value = "s_vz")] SVz }

  public class GEvzcsvzDto : IGDto
  {
    public GInt16 s_vz;
    public GString s_vz_txt;
  }

  public interface IGEvzctks
  {
    IEnumerable<GEvzctksDto> GetData(params GFilter<FilterEvzctks>[] filters);
  }

  /// <summary>
  /// IdTks selects by the code id_tks.
  /// </summary>
  public enum FilterEvzctks { [EnumMember(Value = "id_tks")] IdTks }

  public class GEvzctksDto : IGDto
  {
    public GInt16 id_tks;
    public GString id_tks_txt;
  }

  public interface IGEvzcuks
  {
    IEnumerable<GEvzcuksDto> GetData(params GFilter<FilterEvzcuks>[] filters);
  }

  /// <summary>
  /// The leading underscore is in the member name only; EnumMember makes the column id_uks, the
  /// same as the DTO field.
  /// </summary>
  public enum FilterEvzcuks { [EnumMember(Value = "id_uks")] _id_uks }

  public class GEvzcuksDto : IGDto
  {
    public GInt16 id_uks;
    public GString id_uks_txt;
  }

  public interface IGEvzcvri
  {
    IEnumerable<GEvzcvriDto> GetData(params GFilter<FilterEvzcvri>[] filters);
  }

  /// <summary>
  /// cis_zakon filters rows of this list but is not a field of GEvzcvriDto, so it is not returned.
  /// </summary>
  public enum FilterEvzcvri { [EnumMember(Value = "vys_riz")] _vys_riz, [EnumMember(Value = "cis_zakon")] _cis_zakon }

  public class GEvzcvriDto : IGDto
  {
    public GInt16 vys_riz;
    public GString vys_riz_txt;
  }

  public interface IGEvzczoz
  {
    IEnumerable<GEvzczozDto> GetData(params GFilter<FilterEvzczoz>[] filters);
  }

  /// <summary>
  /// cis_zakon and soutez filter rows but are not fields of GEvzczozDto, so neither is returned.
  /// </summary>
  public enum FilterEvzczoz { [EnumMember(Value = "odu_zz")] _odu_zz, [EnumMember(Value = "cis_zakon")] _cis_zakon, [EnumMember(Value = "soutez")] _soutez }

  public class GEvzczozDto : IGDto
  {
    public GInt16 odu_zz;
    public GString odu_zz_txt;
  }

  public interface IGEvzczpo
  {
    IEnumerable<GEvzczpoDto> GetData(params GFilter<FilterEvzczpo>[] filters);
  }

  /// <summary>
  /// byZpuPod selects by the code zpu_pod.
  /// </summary>
  public enum FilterEvzczpo { [EnumMember(Value = "zpu_pod")] byZpuPod }

  public class GEvzczpoDto : IGDto
  {
    public GInt16 zpu_pod;
    public GString zpu_pod_txt;
  }
}
