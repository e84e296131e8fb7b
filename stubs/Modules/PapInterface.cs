// Stand-in for the Pap module's interface (Telvovio.Pap.Interface): the data sources, DTOs and
// filter enums of the Pap module that the Evz client names, with only the members it uses.
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Pap.Interface
{
  /// <summary>
  /// The Pap module's parameters and globals on the application server.
  /// </summary>
  public interface IGPapBase
  {
    /// <summary>
    /// The parameter's value; null when it is not set.
    /// </summary>
    string NactiParam(string name);
    object NactiGlobal(string name);
  }

  public abstract class GPapGlobalsBase
  {
    /// <summary>
    /// The initial category of a new tender.
    /// </summary>
    public abstract GInt16 RPInitKtg { get; }
  }

  /// <summary>
  /// The accounting books.
  /// </summary>
  public interface IGPapKniha : IGEkoBookReader<GEkosdenDto, GBookFilterDto<FilterEkosden>> { }

  /// <summary>
  /// Types of bulk lists; the server keeps the value it is given.
  /// </summary>
  public enum Typ_Seznam_Evzspid { }

  public interface IGVybPapXxxVprc
  {
    IEnumerable<GSrvdrozDto> GetData(params GFilter<FilterXxxVprc>[] filters);
  }

  public enum FilterXxxVprc { cislo, rok, ixs_pla, kompetent, pripojRozaaat }

  public class GSrvdrozDto : IGDto
  {
    public GString cislo, nazev, ixs_pla, ico, ucs;
    public GInt16 typ;
    public GString typ_txt, adresa1, cis_real;
    public GInt16 ktg_akce;
    public GString ktg_akce_txt;
    public GInt16 priz_az, stav_inp;
    public GString ixs_cia, vyber_txt, priz_az_txt, stav_inp_txt, sip_val1, sip_val2, sip_val3, sip_val4, priz_sta1, priz_sta2;
  }

  public interface IGPapVybXxxSesu
  {
    IEnumerable<GXxxsesuVDto> GetData(params GFilter<FilterXxxsesu>[] filters);
  }

  public enum FilterXxxsesu
  {
    [EnumMember(Value = "ixs_pri")] IXS_PRI,
    [EnumMember(Value = "cis_por")] CIS_POR,
    [EnumMember(Value = "ixs_esu")] IXS_ESU,
    [EnumMember(Value = "ktg_typ")] KTG_TYP
  }

  public class GXxxsesuVDto : IGDto
  {
    public GString ixs_esu;
    public GInt32 cis_por;
    public GString nazev;
    public GInt16 por_cis_nab;
    public GString ico;
    public GDate dat_jis;
    public GDateTime dat_pis;
    public GString s_jis_txt, prijal, cj_vz, cj_dgr, misto_pod, naz_prj, cj_po, popis;
    public GInt16 s_spis;
    public GString ixs_pri;
    public GInt16 ktg_typ;
  }

  public class GEvzskpuDto : IGDto
  {
    public GInt16 kat_pru;
    public GString nazev, zkratka;
  }
}
