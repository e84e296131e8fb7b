/*
 * Runs the initial sequence over the Evz client's assembly and checks what the book step leaves in
 * the user process's context under the GEkosdenDto key. When a book is valid today, that book is
 * stored; when the server has no books, there is no entry at all.
 */
using System;
using Telvovio.ApplicationServer;
using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationClient;
using Telvovio.Pap.Interface;
using Xunit;

namespace Telvovio.Evz.Client.Tests
{
  public class GEvzBookInitStepTests
  {
    [Fact]
    public void InitialSequence_SetsTheBookValidToday_IntoTheContext()
    {
      GUserProcess userProcess = GFixtures.UserProcess(out GApplicationServer server);
      DateTime today = DateTime.Today;
      // K1 ended a year ago, so only K2, valid from yesterday to tomorrow, passes the filter on
      // today's date; GEkoBookInit stores the first book the reader returns.
      GApplicationServer.AddRow(server.Table(typeof(IGPapKniha)), new { kniha = "K1", dat_od = today.AddYears(-2), dat_do = today.AddYears(-1) });
      GApplicationServer.AddRow(server.Table(typeof(IGPapKniha)), new { kniha = "K2", dat_od = today.AddDays(-1), dat_do = today.AddDays(1) });
      GInitialSequence.Run(userProcess, typeof(GEvzBookInitStep).Assembly);
      Assert.Equal("K2", ((GEkosdenDto)userProcess.Context[typeof(GEkosdenDto)]).kniha.Value);
    }

    [Fact]
    public void InitialSequence_WithNoBook_LeavesNoneInTheContext()
    {
      GUserProcess userProcess = GFixtures.UserProcess(out GApplicationServer server);
      GInitialSequence.Run(userProcess, typeof(GEvzBookInitStep).Assembly);
      Assert.False(userProcess.Context.ContainsKey(typeof(GEkosdenDto)));
    }
  }
}
