using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Evz.Interface;
using Telvovio.General.GeneratedBy;
using App = Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Evz.Client
{
  /// <summary>
  ///  Zakázka pro uživatele aplikace
  /// </summary>
  public class GVerejneZakazky : GEvzClient<IGVerejneZakazky>, IGObject
  {
    /// <summary>
    /// Verejne Zakazky
    /// </summary>
    public GVerejneZakazky(GUserProcess userProcess) : base(userProcess)
    {
      // The server object is created once, here, and reused by every call on this instance. Each
      // method below only forwards its arguments to it, with no caching, retry or local checks.
      m_oAppLogic = (IGVerejneZakazky)userProcess.CreateObject(typeof(IGVerejneZakazky));
    }

    /// <summary>
    /// This is set only in the constructor, so it holds its value for the whole life of the object.
    /// </summary>
    private IGVerejneZakazky m_oAppLogic;

    /// <summary>
    /// načti evidované zakázky - metoda NactiSeznamEvz
    /// </summary>
    /// <param name="filters">je řetězec
    /// * s kombinací fx a jsou uvedeny 2 parametry, pak je odděleny čárkou
    /// * značka & (ES 38), která je ve vztahu s filtrem typu fx akombinace 
    /// je uvnitř typu filtru PopisFilter object typ fx &amp; (ES 38) count 2 fx
    /// * značka #= (nerovná se) rovná se (ES 61) view #= (nerovná se) rovná se
    /// (ES 61) pokud není uvedena pak budevytvořen filtr typu fx rovná se 
    /// (ES 61) fx Čárka (ES 44) \ left value 'text'\  je co číst 
    /// * typ T je text    * typ I je celé číslo    * typ J je je množina celých čísel z rozmezí od do.
    /// i když nepoužiji, tak musím uvést uvozovky   * typ D Datum   * typ B boolean
    /// * typ F je reálné číslo   * typ M je množina reálných čísel.   Příklad: 
    /// ev_kod #= '19' * dco #= datum,datum   Důležitý je symbol zpětného lomítka a apostrofu pro atribut
    /// </param>
    /// <returns>List předávkových seznamů</returns>
    public List<Evz.Interface.SeznamEvzDto> NactiSeznamEvz(params GFilter<FilDokladyEvz>[] filters)
    {
      // params allows a call with no filters, which forwards an empty array rather than null. The
      // server decides what an unfiltered read returns.
      return m_oAppLogic.NactiSeznamEvz(filters);
    }
    /// <summary>
    /// načti správané zakázky - metoda NactiSeznamZrsDok
    /// </summary>
    /// <param name="filters">je řetězec
    /// * s kombinací fx a jsou uvedeny 2 parametry, pak je odděleny čárkou
    /// * značka &amp; (ES 38), která je ve vztahu s filtrem typu fx  a bude kombinace
    /// je uvnitř typu filtru PopisFilter object typ fx &amp; (ES 38) count 2 fx
    /// * značka #= (nerovná se) rovná se (ES 61) view #= (nerovná se) rovná se
    /// (ES 61) pokud není uvedena pak budevytvořen filtr typu fx rovná se 
    /// (ES 61) fx Čárka (ES 44) \ left value 'text'\ je co číst * typ T je text
    /// * typ I je celé číslo    * typ J je je množina celých čísel z rozmezí od do.
    /// i když nepoužiji, tak musím uvést uvozovky   * typ D Datum   * typ B boolean
    /// * typ F je reálné číslo   * typ M je množina reálných čísel.   Příklad: 
    /// ev_kod #= '19' * dco #= datum,datum   Důležitý je symbol zpětného lomítka a apostrofu pro atribut</param>
    /// <returns>List předávkových seznamů</returns>
    public List<Evz.Interface.SeznamDokumentuEvzDto> NactiSeznamDokumentuAllEvz(params GFilter<FilDokladyEvz>[] filters)
    {
      // This forwards to the server unchanged, and the filter array reaches the server as the
      // caller built it.
      return m_oAppLogic.NactiSeznamDokumentuAllEvz(filters);
    }
    /// <summary>
    /// načti e - dokumenty
    /// </summary>
    /// <param name="filters">je řetezec
    /// * s kombinací fx a jsou uvedeny 2 parametry, pak je odděleny čárkou
    /// * značka &amp; (ES 38), která je ve vztahu s filtrem typu fx  a bude kombinace
    /// je uvnitř typu filtru PopisFilter object typ fx &amp; (ES 38) count 2 fx
    /// * značka #= (nerovná se) rovná se (ES 61) view #= (nerovná se) rovná se
    /// (ES 61) pokud není uvedena pak budevytvořen filtr typu fx rovná se 
    /// (ES 61) fx Čárka (ES 44) \ left value 'text'\ je co číst 
    /// * typ T je text    * typ I je celé číslo    * typ J je je množina celých čísel z rozmezí od do.
    /// i když nepoužiji, tak musím uvést uvozovky   * typ D Datum   * typ B boolean
    /// * typ F je reálné číslo   * typ M je množina reálných čísel.   Příklad: 
    /// ev_kod #= '19' * dco #= datum,datum   Důležitý je symbol zpětného lomítka a apostrofu pro atribut</param>
    /// <returns>List předávkových seznamů</returns>
    public List<Evz.Interface.SeznamDokumentuEvzDto> NactiSeznamElDokumentuAllEvz(params GFilter<FilDokladyDokEvz>[] filters)
    {
      // Unlike NactiSeznamDokumentuAllEvz, this takes FilDokladyDokEvz filters while returning the
      // same DTO type. Calling it with no filters sends an empty array to the server.
      return m_oAppLogic.NactiSeznamElDokumentuAllEvz(filters);
    }
    /// <summary>
    /// generování hromadných seznamů, podle získaného nastavení z přihlášení se
    /// </summary>
    /// <param name="ixs_pri">seznamu předávacího</param>
    /// <param name="typVZ">Typy seznamů hromadných</param>
    /// <param name="poznamka">poznámka k seznamu k uložení</param>
    /// <param name="filters">je řetežec co do něj vstupuje
    /// * s kombinací fx a jsou uvedeny 2 parametry, pak je odděleny čárkou
    /// * značka &amp; (ES 38), která je ve vztahu s filtrem typu fx kombinace je uvnitř typu filtru
    /// PopisFilter object typ fx &amp; (ES 38) count 2 fx
    /// * značka #= (nerovná se) rovná se (ES 61) view #= (nerovná se) rovná se (ES 61) pokud není uvedena pak budevytvořen
    /// filtr typu fx rovná se (ES 61) fx Čárka (ES 44) \ left value 'text'\ je co číst 
    /// * typ T je text    * typ I je celé číslo    * typ J je je množina celých čísel z rozmezí od do. i když nepoužiji, tak musím uvést
    /// uvozovky   * typ D Datum   * typ B boolean
    /// * typ F je reálné číslo   * typ M je množina reálných čísel.   Příklad: 
    /// ev_kod #= '19' * dco #= datum,datum   Důležitý je symbol zpětného lomítka a apostrofu pro atribut</param>
    /// <returns>List předávkových seznamů</returns>
    public List<Evz.Interface.SeznamEvzDto> SeznamDokumentuEvz(GString ixs_pri,
        Pap.Interface.Typ_Seznam_Evzspid typVZ,
        GString poznamka,
        params GFilter<FilDokladyDokEvz>[] filters
        )
    {
      // typVZ and poznamka are passed through as given. The filters use FilDokladyDokEvz, not the
      // FilDokladyEvz used by the list readers, so the two filter sets cannot be swapped.
      return m_oAppLogic.SeznamDokumentuEvz(ixs_pri, typVZ, poznamka, filters);
    }
    /// <summary>
    /// proceduru pro schválení hromadného PDF - pouze jeden sezname
    /// </summary>
    /// <param name="a_ixp">Zkratka pohledu minimálně 2 znaky povinné</param>
    /// <param name="a_ixs_pri">Seznamu předávacího  - povinné</param>
    /// <returns>Chybového kód pokud není 0</returns>
    public GInt16 SchvalHromIxp(GString a_ixp, GString a_ixs_pri)
    {
      // The status code comes back unchecked, and no exception is raised here. Per the doc
      // comment, any value other than 0 is an error code, so every caller has to test it.
      return m_oAppLogic.SchvalHromIxp(a_ixp, a_ixs_pri);
    }
    /// <summary>
    /// schválení hromadné polozkové vč rs
    /// </summary>
    /// <param name="a_ixs_pri">Seznamu připojovacího a (dim_ooo_cislo char - Číslo připojovacího seznamu)- povinný</param>
    /// <param name="a_ixp_nab">Pohled na databázi nabídek -  povinný</param>
    /// <param name="a_c_celk">Celková cena seznamu připojovacího  - povinný</param>
    /// <param name="a_c_real">Celková cena nabídek  - povinný</param>
    /// <returns>Nula nebo chybový kód. Jinak TaArray</returns>
    public GInt32 SchvalHromPol(GString a_ixs_pri, GString a_ixp_nab, GDecimal a_c_celk, GDecimal a_c_real)
    {
      // This is forwarded without checking the required arguments or comparing a_c_celk with
      // a_c_real. Any validation and the non-zero error code come only from the server.
      return m_oAppLogic.SchvalHromPol(a_ixs_pri, a_ixp_nab, a_c_celk, a_c_real);
    }
    /// <summary>
    /// schválení hromadné polozkové vč rs
    /// </summary>
    /// <param name="a_ixs_pri">Seznamu připojovacího a (dim_ooo_cislo char - Číslo připojovacího seznamu)- povinný</param>
    /// <param name="a_ixp_nab">Pohled na databázi nabídek -  povinný</param>
    /// <param name="a_c_celk">Celková cena seznamu připojovacího  - povinný</param>
    /// <param name="a_c_real">Celková cena nabídek  - povinný</param>
    /// <returns>Nula nebo chybový kód. Jinak TaArray</returns>
    public GInt32 SchvalHromPolRs(GString a_ixs_pri, GString a_ixp_nab, GDecimal a_c_celk, GDecimal a_c_real)
    {
      // This has the same signature as SchvalHromPol and only the server method it calls differs.
      // Keep the two calls apart when editing, because a mix-up would still compile.
      return m_oAppLogic.SchvalHromPolRs(a_ixs_pri, a_ixp_nab, a_c_celk, a_c_real);
    }
    /// <summary>
    /// proceduru pro schválení hromadné polozkové PDF - pouze jeden sezname
    /// </summary>
    /// <param name="a_ixs_pri">Seznamu předávacího  - povinné</param>
    /// <param name="a_ixp">Pohled na databázi dokladů pro připojení ( dim_ooo_ident  - nabídky )  - povinný</param>
    /// <param name="a_c_celk">Celková cena seznamu</param>
    /// <param name="a_rok">Rok předchozího- (nebo), pokud není vyplněno, tak tento pouze tato zakázka</param>
    /// <param name="a_por_cis">Číslo pořadové předchozího- (nebo), pokud není vyplněno, tak tento pouze tato zakázka</param>
    /// <returns>Nula nebo chybový kód.</returns>
    public GInt32 SchvalHromGenSmlPol(GString a_ixs_pri, GString a_ixp, GDecimal a_c_celk, GInt16 a_rok, GInt32 a_por_cis)
    {
      // a_rok and a_por_cis go on as given, including null or empty values. Per the doc comment,
      // leaving them empty limits the approval to this tender alone.
      return m_oAppLogic.SchvalHromGenSmlPol(a_ixs_pri, a_ixp, a_c_celk, a_rok, a_por_cis);
    }
    /// <summary>
    /// schválení  hromadné procedura obecná
    /// </summary>
    /// <param name="a_ixs_pri">Seznamu připojovacího</param>
    /// <param name="a_ixs_ste">Pohled na databázi dokladů pro připojení ( nabídky)</param>
    /// <param name="a_cis_por">IdentZakazk -  povinné - evidence v účetnictví</param>
    /// <param name="a_por_cis_nab">UID_Zakazk_n</param>
    /// <returns>při nenulovém výsledku  je chybový kód</returns>
    public GInt32 SchvalHromGen(GString a_ixs_ste, GString a_ixs_pri, GInt32 a_cis_por, GInt16 a_por_cis_nab)
    {
      // Both ids are GString, so swapping a_ixs_ste and a_ixs_pri still compiles. The call passes
      // a_ixs_ste first, in the order the parameters are declared, not the order the doc comment
      // lists them. Keep that order so each value reaches the right server parameter.
      return m_oAppLogic.SchvalHromGen(a_ixs_ste, a_ixs_pri, a_cis_por, a_por_cis_nab);
    }
    /// <summary>
    /// Vraci zda je verejna zakazka
    /// </summary>
    /// <param name="ixs_pri">Typ převzetí je určen pro evidenci:  * 21 - Situace  * 11 - Předávací protokol</param>
    /// <param name="cislo">identzakazk pro spojení se zakazn pokud 0 pak nevytvárim </param>
    /// <param name="ixp">Typ příjmu  je, </param>
    /// <param name="priznak">pokud 1</param>
    /// <returns>jen e - spis nebo normální</returns>
    public GString VratVkdn(GString ixs_pri, GInt32 cislo, GString ixp, GInt16 priznak)
    {
      // cislo and priznak go on as given. Per the doc comment, a cislo of 0 means no link to the
      // tender is made, and that decision happens on the server.
      return m_oAppLogic.VratVkdn(ixs_pri, cislo, ixp, priznak);
    }
    /// <summary>
    /// vrati where iv z parmeru
    /// </summary>
    /// <param name="filters">filtry</param>
    /// <returns>podminka sql</returns>
    public GString VratWhereSeznam(GFilter<FilDokladyEvz>[] filters)
    {
      // filters is a plain array, not params, so callers must pass one. A null array is forwarded
      // as null. The result is a condition string built by the server.
      return m_oAppLogic.VratWhereSeznam(filters);
    }
    /// <summary>
    /// vrátí where dle fo filtru pro list evz
    /// </summary>
    /// <param name="filters">filtry pro evetuelní filtrování</param>
    /// <returns>podminka dle přihlášeni</returns>
    public GString VratWhereSeznam06(GFilter<FilDokladyEvz>[] filters)
    {
      // This takes the same filter type as VratWhereSeznam, but the server builds this condition
      // from the login settings.
      return m_oAppLogic.VratWhereSeznam06(filters);
    }
    /// <summary>
    /// vrátí where dle fo filtru pro list evz
    /// </summary>
    /// <param name="filters">filtry</param>
    /// <returns>podminka dle přihlášeni</returns>
    public GString VratWhereSeznamAllDok(GFilter<FilDokladyEvz>[] filters)
    {
      // This is forwarded unchanged, and the condition depends on the login made on the server.
      return m_oAppLogic.VratWhereSeznamAllDok(filters);
    }
    /// <summary>
    /// vrátí where dle fo filtru pro editaci seznamu při E převzetí
    /// </summary>
    /// <param name="filters">filtry</param>
    /// <returns>podminka dle přihlášeni</returns>
    public GString VratWhereSeznamDok(GFilter<FilDokladyDokEvz>[] filters)
    {
      // This is the only condition builder that takes FilDokladyDokEvz filters, which matches the
      // document-level reads above.
      return m_oAppLogic.VratWhereSeznamDok(filters);
    }
  }
}
