/*
 * Exercises the Evz client's data readers against filled application server tables. Most facts
 * build a reader on rows 1 to 3 from GFixtures.Fill, set the reader's own filter and pass it to
 * ListsAndLooksUp. That helper expects the read to return only row 2, and a lookup of key 3 to
 * load its trimmed text. The remaining facts cover the key lookup rules, loading by keys and
 * Verify, narrowing by caller filters, copying between readers, and taking a row of a listed
 * table.
 */
using System.Data;
using System.Linq;
using Telvovio.ApplicationServer;
using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;
using Xunit;
using static Telvovio.Evz.Client.Tests.GFixtures;

namespace Telvovio.Evz.Client.Tests
{
  public class GReaderTests
  {
    /// <summary>
    /// The filter is on the key column itself, so Int16(2) selects row 2 directly.
    /// </summary>
    [Fact]
    public void Cdzd() => ListsAndLooksUp(new GReaderEvzcdzd(Fill(typeof(IGEvzcdzd), "dis_zad", "dis_zad_txt")) { FilterDisZad = Int16(2) },
      "dis_zad", r => r.SetValidData(new GInt16(3)), r => r.DisZadTxt);

    [Fact]
    public void Cevs() => ListsAndLooksUp(new GReaderEvzcevs(Fill(typeof(IGEvzcevs), "evz_stav", "evz_stav_txt")) { FilterEvzStav = Int16(2) },
      "evz_stav", r => r.SetValidData(new GInt16(3)), r => r.EvzStavTxt);

    [Fact]
    public void Cjis() => ListsAndLooksUp(new GReaderEvzcjis(Fill(typeof(IGEvzcjis), "s_jis", "s_jis_txt")) { FilterSJis = Int16(2) },
      "s_jis", r => r.SetValidData(new GInt16(3)), r => r.SJisTxt);

    /// <summary>
    /// Here the filter is on the extra column, which Fill sets to k * 10, so Int16(20) matches row
    /// 2 alone (10, 20, 30 for keys 1, 2, 3).
    /// </summary>
    [Fact]
    public void Ckri() => ListsAndLooksUp(new GReaderEvzckri(Fill(typeof(IGEvzckri), "cis_kri", "cis_kri_txt", "zakon")) { FilterZakon = Int16(20) },
      "cis_kri", r => r.SetValidData(new GInt16(3)), r => r.CisKriTxt);

    [Fact]
    public void Clim() => ListsAndLooksUp(new GReaderEvzclim(Fill(typeof(IGEvzclim), "lim_zac", "lim_zac_txt", "cis_zakon")) { FilterCisZakon = Int16(20) },
      "lim_zac", r => r.SetValidData(new GInt16(3)), r => r.LimZacTxt);

    [Fact]
    public void Cpru() => ListsAndLooksUp(new GReaderEvzcpru(Fill(typeof(IGEvzcpru), "pred_urc", "pred_urc_txt", "cis_zakon")) { FilterCisZakon = Int16(20) },
      "pred_urc", r => r.SetValidData(new GInt16(3)), r => r.PredUrcTxt);

    [Fact]
    public void Creg() => ListsAndLooksUp(new GReaderEvzcreg(Fill(typeof(IGEvzcreg), "regi_list", "regi_list_txt")) { FilterRegiList = Int16(2) },
      "regi_list", r => r.SetValidData(new GInt16(3)), r => r.RegiListTxt);

    [Fact]
    public void Cspe() => ListsAndLooksUp(new GReaderEvzcspe(Fill(typeof(IGEvzcspe), "schv_spec", "schv_spec_txt")) { FilterSchvSpec = Int16(2) },
      "schv_spec", r => r.SetValidData(new GInt16(3)), r => r.SchvSpecTxt);

    [Fact]
    public void Csso() => ListsAndLooksUp(new GReaderEvzcsso(Fill(typeof(IGEvzcsso), "s_sou", "s_sou_txt")) { FilterSSou = Int16(2) },
      "s_sou", r => r.SetValidData(new GInt16(3)), r => r.SSouTxt);

    [Fact]
    public void Csta() => ListsAndLooksUp(new GReaderEvzcsta(Fill(typeof(IGEvzcsta), "stan_jak", "stan_jak_txt")) { FilterStanJak = Int16(2) },
      "stan_jak", r => r.SetValidData(new GInt16(3)), r => r.StanJakTxt);

    [Fact]
    public void Csvr() => ListsAndLooksUp(new GReaderEvzcsvr(Fill(typeof(IGEvzcsvr), "stan_svr", "stan_svr_txt")) { FilterStanSvr = Int16(2) },
      "stan_svr", r => r.SetValidData(new GInt16(3)), r => r.StanSvrTxt);

    [Fact]
    public void Csvz() => ListsAndLooksUp(new GReaderEvzcsvz(Fill(typeof(IGEvzcsvz), "s_vz", "s_vz_txt")) { FilterSVz = Int16(2) },
      "s_vz", r => r.SetValidData(new GInt16(3)), r => r.SVzTxt);

    [Fact]
    public void Ctks() => ListsAndLooksUp(new GReaderEvzctks(Fill(typeof(IGEvzctks), "id_tks", "id_tks_txt")) { FilterIdTks = Int16(2) },
      "id_tks", r => r.SetValidData(new GInt16(3)), r => r.IdTksTxt);

    [Fact]
    public void Cuks() => ListsAndLooksUp(new GReaderEvzcuks(Fill(typeof(IGEvzcuks), "id_uks", "id_uks_txt")) { FilterIdUks = Int16(2) },
      "id_uks", r => r.SetValidData(new GInt16(3)), r => r.IdUksTxt);

    [Fact]
    public void Cvri() => ListsAndLooksUp(new GReaderEvzcvri(Fill(typeof(IGEvzcvri), "vys_riz", "vys_riz_txt", "cis_zakon")) { FilterCisZakon = Int16(20) },
      "vys_riz", r => r.SetValidData(new GInt16(3)), r => r.VysRizTxt);

    /// <summary>
    /// The soutez filter takes text, so the value 20 that Fill writes for row 2 is expected to
    /// match as "20".
    /// </summary>
    [Fact]
    public void Czoz() => ListsAndLooksUp(new GReaderEvzczoz(Fill(typeof(IGEvzczoz), "odu_zz", "odu_zz_txt", "soutez")) { FilterSoutez = Text("20") },
      "odu_zz", r => r.SetValidData(new GInt16(3)), r => r.OduZzTxt);

    [Fact]
    public void Czpo() => ListsAndLooksUp(new GReaderEvzczpo(Fill(typeof(IGEvzczpo), "zpu_pod", "zpu_pod_txt")) { FilterZpuPod = Int16(2) },
      "zpu_pod", r => r.SetValidData(new GInt16(3)), r => r.ZpuPodTxt);

    /// <summary>
    /// String-keyed readers are looked up with GString("3"); Nazev is their text column, expected
    /// as "T3" although Fill pads it with blanks.
    /// </summary>
    [Fact]
    public void Saza() => ListsAndLooksUp(new GReaderEvzsaza(Fill(typeof(IGVybEvzSaza), "ixs_aza", "nazev", "zkratka")) { FilterZkratka = Text("20") },
      "ixs_aza", r => r.SetValidData(new GString("3")), r => r.Nazev);

    /// <summary>
    /// This reader reads the Pap interface IGPapVybXxxSesu, whose DTO carries ktg_typ as GInt16, so
    /// Int16(20) picks the row where Fill set ktg_typ to 20.
    /// </summary>
    [Fact]
    public void Sesu() => ListsAndLooksUp(new GReaderEvzsesu(Fill(typeof(IGPapVybXxxSesu), "ixs_esu", "nazev", "ktg_typ")) { FilterKtgTyp = Int16(20) },
      "ixs_esu", r => r.SetValidData(new GString("3")), r => r.Nazev);

    /// <summary>
    /// Skdn and Soko filter on their string key itself, with Text("2").
    /// </summary>
    [Fact]
    public void Skdn() => ListsAndLooksUp(new GReaderEvzskdn(Fill(typeof(IGEvzskdn), "ixs_kdn", "nazev")) { FilterIxsKdn = Text("2") },
      "ixs_kdn", r => r.SetValidData(new GString("3")), r => r.Nazev);

    [Fact]
    public void Skpu() => ListsAndLooksUp(new GReaderEvzskpu(Fill(typeof(IGEvzskpu), "kat_pru", "nazev")) { FilterKatPru = Int16(2) },
      "kat_pru", r => r.SetValidData(new GInt16(3)), r => r.Nazev);

    [Fact]
    public void Soko() => ListsAndLooksUp(new GReaderEvzsoko(Fill(typeof(IGEvzsoko), "ixs_oko", "nazev")) { FilterIxsOko = Text("2") },
      "ixs_oko", r => r.SetValidData(new GString("3")), r => r.Nazev);

    [Fact]
    public void Xxxvprc() => ListsAndLooksUp(new GReaderEvzXxxvprc(Fill(typeof(IGVybPapXxxVprc), "cislo", "nazev", "rok")) { FilterRok = Int16(20) },
      "cislo", r => r.SetValidData(new GString("3")), r => r.Nazev);
    [Fact]
    public void KeyLookup_NullKeyClears_UnknownKeyLeavesNotValid_SameKeyReadsOnce()
    {
      GReaderEvzcdzd reader = new GReaderEvzcdzd(Fill(typeof(IGEvzcdzd), "dis_zad", "dis_zad_txt"));
      // Counting DbReadStart raises shows whether a repeated lookup goes back to the server.
      int reads = 0;
      reader.DbReadStart += (sender, e) => reads++;
      Assert.True(reader.SetValidData(new GInt16(2)));
      Assert.True(reader.SetValidData(new GInt16(2)));
      // One read only: looking up the key that is already loaded is expected to reuse its data.
      Assert.Equal(1, reads);
      // The cast selects the GInt16 overload; a null key returns false, drops the valid state and
      // leaves the key field in the null state.
      Assert.False(reader.SetValidData((GInt16)null));
      Assert.False(reader.DataValid);
      Assert.True(reader.DisZad.IsNull);
      // A key with no row also returns false and leaves the reader not valid.
      Assert.False(reader.SetValidData(new GInt16(9)));
      Assert.False(reader.DataValid);
    }

    [Fact]
    public void KeysAndVerify_LoadTheRowOfTheKey()
    {
      GReaderEvzsaza reader = new GReaderEvzsaza(Fill(typeof(IGVybEvzSaza), "ixs_aza", "nazev"));
      // SetValidDataFromKeys takes the key values as text, here the ixs_aza of row 2.
      reader.SetValidDataFromKeys(new[] { "2" });
      Assert.Equal("T2", reader.Nazev.Value);
      // Verify is expected to load the row of the DTO's key and to return the reader's own Data
      // object, the same reference and not a copy.
      Assert.Same(reader.Data, reader.Verify(new GEvzsazaDto { ixs_aza = new GString("3") }));
      Assert.Equal("T3", reader.Nazev.Value);
    }

    [Fact]
    public void CallersFilters_NarrowTheConfiguredOnes_AndTheRequestCarriesThem()
    {
      // The configured filter allows keys 1 and 2; Fill writes soutez as k * 10.
      GReaderEvzckri reader = new GReaderEvzckri(Fill(typeof(IGEvzckri), "cis_kri", "cis_kri_txt", "soutez")) { FilterCisKri = Int16(1, 2) };
      Assert.Equal(new[] { "1", "2" }, Column(reader.ReadData(), "cis_kri"));
      // The caller's soutez filter (20 or 30) is added to the configured one, and a row must match
      // both: key 2 has soutez 20 and passes, while key 3 has soutez 30 but fails the cis_kri
      // filter.
      Assert.Equal(new[] { "2" }, Column(reader.ReadData(new GFilter<FilterEvzckri, GString>(FilterEvzckri.Soutez, Text("20", "30"))), "cis_kri"));
      // Read through a request, the result is GAppLogicData of DTOs, and CreateRequest carries the
      // configured filter, so keys 1 and 2 come back as boxed short values.
      GAppLogicData<GEvzckriDto> data = (GAppLogicData<GEvzckriDto>)reader.ReadData(reader.CreateRequest());
      Assert.Equal(new object[] { (short)1, (short)2 }, data.Data.Select(d => d.cis_kri.Value));
    }

    [Fact]
    public void CopyFrom_TakesItsOwnCopyOfTheData_AndTheValidState()
    {
      GUserProcess process = Fill(typeof(IGVybEvzSaza), "ixs_aza", "nazev");
      GReaderEvzsaza source = new GReaderEvzsaza(process), copy = new GReaderEvzsaza(process);
      source.SetValidData(new GString("2"));
      // Changing the source after CopyFrom must not touch the copy, which keeps row 2 and its
      // valid state.
      copy.CopyFrom(source);
      source.SetValidData(new GString("3"));
      Assert.True(copy.DataValid);
      Assert.Equal("T2", copy.Nazev.Value);
      // The reverse direction with Skdn: a lookup on the copy must leave the source at T2.
      process = Fill(typeof(IGEvzskdn), "ixs_kdn", "nazev");
      GReaderEvzskdn kdn = new GReaderEvzskdn(process), kdnCopy = new GReaderEvzskdn(process);
      kdn.SetValidData(new GString("2"));
      kdnCopy.CopyFrom(kdn);
      kdnCopy.SetValidData(new GString("3"));
      Assert.Equal("T2", kdn.Nazev.Value);
    }

    [Fact]
    public void RowOfAListedTable_IsTakenTrimmed_AndNoRowClears()
    {
      GReaderEvzczpo reader = new GReaderEvzczpo(Fill(typeof(IGEvzczpo), "zpu_pod", "zpu_pod_txt"));
      // Rows[1] is expected to be key 2, whose padded text "T2   " is taken trimmed.
      DataTable table = reader.ReadData();
      Assert.True(reader.SetValidData(table.Rows[1]));
      Assert.Equal("T2", reader.ZpuPodTxt.Value);
      // The DataRow overload given null returns false and clears the valid state.
      Assert.False(reader.SetValidData((DataRow)null));
      Assert.False(reader.DataValid);
    }
  }
}
