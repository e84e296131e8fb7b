// Stand-in for the Telvovio framework's resources (Telvovio.General): texts by their numeric id,
// from the resources of the loaded assemblies, and the markers the client's classes carry.
using System;
using System.Linq;
using System.Reflection;
using System.Resources;

namespace Telvovio.General
{
  public static class GResources
  {
    /// <summary>
    /// The text with the given id from the first loaded assembly whose resources hold it; null
    /// when none does.
    /// </summary>
    public static string GetResourceText(int id)
    {
      foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
      {
        foreach (string name in assembly.GetManifestResourceNames().Where(n => n.EndsWith(".resources")))
        {
          string text = new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly).GetString(id.ToString());
          if (text != null)
            return text;
        }
      }
      return null;
    }
  }

  /// <summary>
  /// Marks the framework's client objects.
  /// </summary>
  public interface IGObject { }
}

namespace Telvovio.General.GeneratedBy
{
  /// <summary>
  /// Marks the classes that the GAL client generator made.
  /// </summary>
  public interface GALClientGenerator482 { }
}
