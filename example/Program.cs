// The host's part, and no more: a user process on the application server stand-in, a few stored
// rows, the initial sequence, then the library's readers, question and tender calls.
using System;
using System.Data;
using Telvovio.ApplicationServer;
using Telvovio.Eko.Interface;
using Telvovio.Evz.Client;
using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Pap.Interface;

namespace Telvovio.Evz.Example
{
  public static class Program
  {
    public static void Main()
    {
      GApplicationServer server = new GApplicationServer();
      // Table creates the criteria table on first use and returns that same table afterwards, so
      // these rows are what the criteria reader sees; zakon is a filter-only column.
      DataTable kriteria = server.Table(typeof(IGEvzckri));
      GApplicationServer.AddRow(kriteria, new { cis_kri = 1, cis_kri_txt = "Nejnižší cena", zakon = 134 });
      GApplicationServer.AddRow(kriteria, new { cis_kri = 2, cis_kri_txt = "Ekonomická výhodnost", zakon = 134 });
      GApplicationServer.AddRow(kriteria, new { cis_kri = 3, cis_kri_txt = "Jiné", zakon = 137 });
      GApplicationServer.AddRow(server.Table(typeof(IGVybEvzSaza)), new { ixs_aza = "AZA1", nazev = "Město Brno", zkratka = "BRNO" });
      // These are what IGPapBase's NactiParam and NactiGlobal return by name; a name not set here
      // yields null.
      server.Parametry["xxx_rad_oldsou"] = "0";
      server.Parametry["xxx_rad_olds40"] = "1";
      server.Globaly["RPInitKtg"] = 3001;
      // The book spans the whole current year, and the stub returns books whose dat_od to dat_do
      // range holds the filter's date, so a lookup dated any day this year finds it.
      GApplicationServer.AddRow(server.Table(typeof(IGPapKniha)), new { kniha = "KN" + DateTime.Today.Year, dat_od = new DateTime(DateTime.Today.Year, 1, 1), dat_do = new DateTime(DateTime.Today.Year, 12, 31) });
      // List L1 must exist in Seznamy for the first approval call below to succeed.
      GApplicationServer.AddRow(server.Seznamy, new { ixs_pri = "L1", ev_kod = "19", dco = DateTime.Today });

      GUserProcess userProcess = new GUserProcess(server);
      // Runs each step registered by InitialSequenceStepAttribute on types of the client assembly,
      // in ascending Order; a step without ModifiesContext gets a read-only context.
      GInitialSequence.Run(userProcess, typeof(GEvzBookInitStep).Assembly);
      // The indexer throws KeyNotFoundException if no step stored a GEkosdenDto in the context.
      Console.WriteLine("Kniha: " + ((GEkosdenDto)userProcess.Context[typeof(GEkosdenDto)]).kniha);

      // Of the three stored criteria, rows 1 and 2 carry zakon 134, so a zakon filter of 134
      // selects those two.
      GReaderEvzckri reader = new GReaderEvzckri(userProcess) { FilterZakon = new GBaseFilter<GInt16>(new GInt16(134)) };
      foreach (DataRow row in reader.ReadData().Rows)
        Console.WriteLine("Kritérium zákona 134: " + row["cis_kri"] + " " + row["cis_kri_txt"]);
      GReaderEvzsaza zadavatel = new GReaderEvzsaza(userProcess);
      Console.WriteLine("Zadavatel AZA1: " + zadavatel.SetValidData(new GString("AZA1")) + " " + zadavatel.Nazev);

      GVerejneZakazky zakazky = new GVerejneZakazky(userProcess);
      GVyberKtgTypNovaVZDto dotaz = zakazky.Dotaz();
      Console.WriteLine("Dotaz: " + dotaz.dotaz + " (ano " + dotaz.ktgAno + ", ne " + dotaz.ktgNe + ")");
      // On the stub server "PV" meets the two-character minimum and L1 exists, so this returns 0
      // and marks L1's rows with kind Ixp; the null list id on the next line returns
      // ChybiArgument, 1.
      Console.WriteLine("Schválení seznamu L1: " + zakazky.SchvalHromIxp(new GString("PV"), new GString("L1")));
      Console.WriteLine("Schválení bez seznamu: " + zakazky.SchvalHromIxp(new GString("PV"), null));
    }
  }
}
