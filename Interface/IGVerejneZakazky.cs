// The Evz module's tender app logic, its lists and documents, and the new-tender category question.
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Evz.Interface
{
  /// <summary>
  /// The tender calls; GVerejneZakazky documents each of them.
  /// </summary>
  public interface IGVerejneZakazky
  {
    List<SeznamEvzDto> NactiSeznamEvz(GFilter<FilDokladyEvz>[] filters);
    List<SeznamDokumentuEvzDto> NactiSeznamDokumentuAllEvz(GFilter<FilDokladyEvz>[] filters);
    List<SeznamDokumentuEvzDto> NactiSeznamElDokumentuAllEvz(GFilter<FilDokladyDokEvz>[] filters);
    List<SeznamEvzDto> SeznamDokumentuEvz(GString ixs_pri, Typ_Seznam_Evzspid typVZ, GString poznamka, GFilter<FilDokladyDokEvz>[] filters);
    GInt16 SchvalHromIxp(GString a_ixp, GString a_ixs_pri);
    GInt32 SchvalHromPol(GString a_ixs_pri, GString a_ixp_nab, GDecimal a_c_celk, GDecimal a_c_real);
    GInt32 SchvalHromPolRs(GString a_ixs_pri, GString a_ixp_nab, GDecimal a_c_celk, GDecimal a_c_real);
    GInt32 SchvalHromGenSmlPol(GString a_ixs_pri, GString a_ixp, GDecimal a_c_celk, GInt16 a_rok, GInt32 a_por_cis);
    GInt32 SchvalHromGen(GString a_ixs_ste, GString a_ixs_pri, GInt32 a_cis_por, GInt16 a_por_cis_nab);
    GString VratVkdn(GString ixs_pri, GInt32 cislo, GString ixp, GInt16 priznak);
    GString VratWhereSeznam(GFilter<FilDokladyEvz>[] filters);
    GString VratWhereSeznam06(GFilter<FilDokladyEvz>[] filters);
    GString VratWhereSeznamAllDok(GFilter<FilDokladyEvz>[] filters);
    GString VratWhereSeznamDok(GFilter<FilDokladyDokEvz>[] filters);
  }

  public enum FilDokladyEvz { ixs_pri, ev_kod, dco }

  public enum FilDokladyDokEvz { ixs_pri, ev_kod, dco }

  /// <summary>
  /// A document of a tender list.
  /// </summary>
  public class SeznamEvzDto : IGDto
  {
    public GString ixs_pri, ev_kod;
    public GDate dco;
  }

  public class SeznamDokumentuEvzDto : IGDto
  {
    public GString ixs_pri, ev_kod;
    public GDate dco;
  }

  /// <summary>
  /// The question for a new tender: the category when the answer is yes, and when it is no.
  /// </summary>
  public class GVyberKtgTypNovaVZDto
  {
    public GString dotaz;
    public GInt16 ktgAno, ktgNe;
  }
}
