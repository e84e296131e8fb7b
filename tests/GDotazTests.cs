/*
 * Checks the question that GVerejneZakazky.Dotaz builds from three server parameters. Each Dotaz
 * call starts a fresh user process and server, sets the parameters and the RPInitKtg global, and
 * returns the result. AssertAsks checks that the question ends by naming the parameter and holds
 * the two expected categories. The facts cover each parameter alone, all three on, and none on.
 */
using Telvovio.ApplicationServer;
using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Xunit;

namespace Telvovio.Evz.Client.Tests
{
  public class GDotazTests
  {
    /// <summary>
    /// Building a new fixture per call keeps parameters from one case out of the next; a null
    /// argument stores null, as the third case does for xxx_rad_oldsou.
    /// </summary>
    private static GVyberKtgTypNovaVZDto Dotaz(string oldsou, string olds40, string olds06)
    {
      GUserProcess userProcess = GFixtures.UserProcess(out GApplicationServer server);
      server.Parametry["xxx_rad_oldsou"] = oldsou;
      server.Parametry["xxx_rad_olds40"] = olds40;
      server.Parametry["xxx_rad_olds06"] = olds06;
      server.Globaly["RPInitKtg"] = 3001;
      return new GVerejneZakazky(userProcess).Dotaz();
    }

    private static void AssertAsks(GVyberKtgTypNovaVZDto dotaz, string parameter, short ktgNe)
    {
      // The question's Value is an object; "as string" gives null for any non-string value, so the
      // check fails instead of throwing a cast error.
      Assert.EndsWith("podle parametru " + parameter + ".", dotaz.dotaz.Value as string);
      Assert.Equal(new GInt16(3001), dotaz.ktgAno);
      Assert.Equal(new GInt16(ktgNe), dotaz.ktgNe);
    }

    [Fact]
    public void EachParameter_AsksItsResourceQuestion_WithItsCategories()
    {
      AssertAsks(Dotaz("1", "0", "0"), "xxx_rad_oldsou", 2101);
      AssertAsks(Dotaz("0", "1", "0"), "xxx_rad_olds40", 2401);
      AssertAsks(Dotaz(null, "0", "1"), "xxx_rad_olds06", 2601);
    }

    [Fact]
    public void Oldsou_WinsOverTheOthers()
    {
      AssertAsks(Dotaz("1", "1", "1"), "xxx_rad_oldsou", 2101);
    }

    [Fact]
    public void NoParameterOn_AsksAnEmptyQuestion()
    {
      GVyberKtgTypNovaVZDto dotaz = Dotaz("0", "0", "0");
      Assert.Equal("", dotaz.dotaz.Value);
      // With no parameter on, both categories are expected to be null references, not GInt16
      // values in the null state.
      Assert.Null(dotaz.ktgAno);
      Assert.Null(dotaz.ktgNe);
    }
  }
}
