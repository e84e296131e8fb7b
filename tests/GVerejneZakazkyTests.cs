/*
 * Tests a client for lists and documents against a server fixture whose tables each test fills
 * through the constructor and then reads back directly. Each test builds a fresh fixture, so rows
 * written by one test never reach another. The tests cover reading with filters, generating a list
 * from selected documents, approval calls and their error codes, a lookup that may add a link row,
 * and the text of parameterized conditions.
 */
using System;
using System.Data;
using System.Linq;
using Telvovio.ApplicationServer;
using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.Pap.Interface;
using Xunit;

namespace Telvovio.Evz.Client.Tests
{
  public class GVerejneZakazkyTests
  {
    private readonly GApplicationServer m_oServer;
    private readonly GVerejneZakazky m_oZakazky;

    /// <summary>
    /// Two stored lists, L1 with documents 19 and 20 and L2 with document 21; documents 19 to 21,
    /// e-document 19.
    /// </summary>
    public GVerejneZakazkyTests()
    {
      // The fixture hands back its server through the out argument, so the tests can inspect the
      // same tables the client writes to.
      m_oZakazky = new GVerejneZakazky(GFixtures.UserProcess(out m_oServer));
      DateTime day = new DateTime(2026, 3, 1);
      // Each entry adds matching rows to both the list and document tables, so row order in the
      // list table follows this array: index 0 is L1/19 and index 2 is L2/21.
      foreach (var list in new[] { new { ixs_pri = "L1", ev_kod = "19" }, new { ixs_pri = "L1", ev_kod = "20" }, new { ixs_pri = "L2", ev_kod = "21" } })
      {
        GApplicationServer.AddRow(m_oServer.Seznamy, new { list.ixs_pri, list.ev_kod, dco = day });
        GApplicationServer.AddRow(m_oServer.Dokumenty, new { list.ixs_pri, list.ev_kod, dco = day });
      }
      GApplicationServer.AddRow(m_oServer.ElDokumenty, new { ixs_pri = "L1", ev_kod = "19", dco = day });
    }

    /// <summary>
    /// Wraps a plain string in a single-value filter on one column, which keeps the filter
    /// arguments short.
    /// </summary>
    private static GFilter<T> Filter<T>(T column, string value)
    {
      return new GFilter<T>(column, new GString(value));
    }

    [Fact]
    public void Lists_AreTheStoredRowsThatTheFiltersSelect()
    {
      Assert.Equal(3, m_oZakazky.NactiSeznamEvz().Count);
      // Assert.Equal compares sequences element by element, so this also checks that rows come
      // back in stored order.
      Assert.Equal(new[] { "19", "20" }, m_oZakazky.NactiSeznamEvz(Filter(FilDokladyEvz.ixs_pri, "L1")).Select(s => s.ev_kod.Value));
      Assert.Equal(new[] { "21" }, m_oZakazky.NactiSeznamDokumentuAllEvz(Filter(FilDokladyEvz.ev_kod, "21")).Select(s => s.ev_kod.Value));
      Assert.Equal(new[] { "L1" }, m_oZakazky.NactiSeznamElDokumentuAllEvz(Filter(FilDokladyDokEvz.ev_kod, "19")).Select(s => s.ixs_pri.Value));
    }

    [Fact]
    public void BulkList_IsGeneratedFromTheSelectedDocuments()
    {
      // Builds list L3 from the documents that the L1 filter selects. It returns those rows and
      // also stores them, which the next lines read back.
      var generated = m_oZakazky.SeznamDokumentuEvz(new GString("L3"), (Typ_Seznam_Evzspid)2, new GString("hromadný"), Filter(FilDokladyDokEvz.ixs_pri, "L1"));
      Assert.Equal(new[] { "19", "20" }, generated.Select(s => s.ev_kod.Value));
      Assert.Equal(new[] { "19", "20" }, m_oZakazky.NactiSeznamEvz(Filter(FilDokladyEvz.ixs_pri, "L3")).Select(s => s.ev_kod.Value));
      // DataTable.Select with a filter expression reads the stored row directly, bypassing the
      // client.
      DataRow stored = m_oServer.Seznamy.Select("ixs_pri = 'L3'")[0];
      Assert.Equal((Typ_Seznam_Evzspid)2, (Typ_Seznam_Evzspid)stored["typ_vz"]);
      Assert.Equal("hromadný", stored["poznamka"]);
    }

    [Fact]
    public void Approvals_MarkTheNamedList_OrAnswerAnErrorCode()
    {
      Assert.Equal(new GInt16(0), m_oZakazky.SchvalHromIxp(new GString("PV"), new GString("L1")));
      Assert.Equal("Ixp", m_oServer.Seznamy.Rows[0]["schvaleni"]);
      Assert.Equal(new GInt32(0), m_oZakazky.SchvalHromPolRs(new GString("L2"), new GString("NAB"), new GDecimal(10m), new GDecimal(9m)));
      Assert.Equal("PolRs", m_oServer.Seznamy.Rows[2]["schvaleni"]);
      Assert.Equal(new GInt32(0), m_oZakazky.SchvalHromPol(new GString("L2"), new GString("NAB"), new GDecimal(10m), new GDecimal(9m)));
      Assert.Equal("Pol", m_oServer.Seznamy.Rows[2]["schvaleni"]);
      Assert.Equal(new GInt32(0), m_oZakazky.SchvalHromGenSmlPol(new GString("L2"), new GString("NAB"), null, null, null));
      Assert.Equal(new GInt32(0), m_oZakazky.SchvalHromGen(null, new GString("L2"), new GInt32(7), null));

      // Each failing call changes arguments of a passing call above, here "PV" to "P".
      Assert.NotEqual(new GInt16(0), m_oZakazky.SchvalHromIxp(new GString("P"), new GString("L1")));
      Assert.NotEqual(new GInt32(0), m_oZakazky.SchvalHromPol(new GString("L1"), new GString("NAB"), null, new GDecimal(9m)));
      Assert.NotEqual(new GInt32(0), m_oZakazky.SchvalHromGen(null, new GString("L1"), new GInt32(), null));
      Assert.NotEqual(new GInt32(0), m_oZakazky.SchvalHromGenSmlPol(new GString("L9"), new GString("NAB"), null, null, null));
      // The row still holds the first approval's mark, so calls that return an error code leave
      // the stored list unchanged.
      Assert.Equal("Ixp", m_oServer.Seznamy.Rows[0]["schvaleni"]);
    }

    [Fact]
    public void VratVkdn_AnswersEFileOrNormal_AndLinksUnlessCisloIsZero()
    {
      Assert.Equal("E", m_oZakazky.VratVkdn(new GString("L1"), new GInt32(0), new GString("11"), new GInt16(1)).Value);
      // A cislo of 0 adds no link row.
      Assert.Equal(0, m_oServer.Vazby.Rows.Count);
      Assert.Equal("N", m_oZakazky.VratVkdn(new GString("L1"), new GInt32(55), new GString("21"), new GInt16(0)).Value);
      // A nonzero cislo adds a link row carrying that number.
      Assert.Equal(55, m_oServer.Vazby.Rows[0]["cislo"]);
    }

    [Fact]
    public void Conditions_NameAParameterForEveryValue_AndHoldNoValue()
    {
      GFilter<FilDokladyEvz>[] filters =
      {
        Filter(FilDokladyEvz.ev_kod, "19"),
        new GFilter<FilDokladyEvz, GDate>(FilDokladyEvz.dco, new GBaseFilter<GDate>(new GDate(new DateTime(2026, 1, 1)), new GDate(new DateTime(2026, 2, 1)))),
        new GFilter<FilDokladyEvz, GString>(FilDokladyEvz.ixs_pri, new GBaseFilter<GString>())
      };
      // Every value becomes a parameter named after its column plus a running index. The two-value
      // date filter gives an IN with indices 1 and 2, and the empty ixs_pri filter adds nothing.
      string condition = "ev_kod = :ev_kod_0 AND dco IN (:dco_1, :dco_2)";
      Assert.Equal(condition, m_oZakazky.VratWhereSeznam(filters).Value);
      Assert.Equal(condition, m_oZakazky.VratWhereSeznam06(filters).Value);
      Assert.Equal(condition, m_oZakazky.VratWhereSeznamAllDok(filters).Value);
      // Only the parameter name appears in the condition, so the quote and dashes in the value
      // stay out of the text.
      Assert.Equal("ixs_pri = :ixs_pri_0", m_oZakazky.VratWhereSeznamDok(new[] { Filter(FilDokladyDokEvz.ixs_pri, "L1'--") }).Value);
      Assert.Equal("", m_oZakazky.VratWhereSeznam(null).Value);
    }
  }
}
