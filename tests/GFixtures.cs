using System;
using System.Data;
using System.Linq;
using Telvovio.ApplicationServer;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Xunit;

namespace Telvovio.Evz.Client.Tests
{
  /// <summary>
  /// A user process on an application server whose tables the test fills.
  /// </summary>
  internal static class GFixtures
  {
    public static GUserProcess UserProcess(out GApplicationServer server)
    {
      server = new GApplicationServer();
      return new GUserProcess(server);
    }

    /// <summary>
    /// Rows 1 to 3 of a data source: key k, text "Tk" padded with blanks, extra column k * 10.
    /// </summary>
    public static GUserProcess Fill(Type source, string key, string text, string extra = null)
    {
      GUserProcess userProcess = UserProcess(out GApplicationServer server);
      DataTable table = server.Table(source);
      for (int k = 1; k <= 3; k++)
      {
        DataRow row = GApplicationServer.AddRow(table, new { });
        row[key] = k;
        row[text] = "T" + k + "   ";
        if (extra != null)
          row[extra] = k * 10;
      }
      return userProcess;
    }

    public static GBaseFilter<GInt16> Int16(params short[] values)
    {
      return new GBaseFilter<GInt16>(values.Select(v => new GInt16(v)).ToArray());
    }

    public static GBaseFilter<GString> Text(params string[] values)
    {
      return new GBaseFilter<GString>(values.Select(v => new GString(v)).ToArray());
    }

    public static string[] Column(DataTable table, string column)
    {
      return table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToArray();
    }

    /// <summary>
    /// The reader's own filter selects row 2 through the base class's read, and a lookup of key 3
    /// gives its trimmed text.
    /// </summary>
    public static void ListsAndLooksUp<TReader>(TReader reader, string key, Func<TReader, bool> lookup3, Func<TReader, GString> text) where TReader : GDataReader
    {
      Assert.Equal(new[] { "2" }, Column(reader.ReadData(), key));
      Assert.True(lookup3(reader));
      Assert.True(reader.DataValid);
      Assert.Equal("T3", text(reader).Value);
    }
  }
}
