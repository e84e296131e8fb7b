// Stand-in for the Pap module's client (Telvovio.Pap.Client): parameters and globals, read from
// the application server through the user process.
using System.Runtime.CompilerServices;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Client
{
  public class GPapBaseClient : GAppLogicClient
  {
    private IGPapBase m_oAppLogic;

    public GPapBaseClient(GUserProcess userProcess) : base(userProcess)
    {
      m_oAppLogic = (IGPapBase)userProcess.CreateObject(typeof(IGPapBase));
    }

    public string NactiParam(string name)
    {
      return m_oAppLogic.NactiParam(name);
    }
  }

  /// <summary>
  /// The globals of one user process.
  /// </summary>
  public class GPapGlobals : GPapGlobalsBase
  {
    private static readonly ConditionalWeakTable<GUserProcess, GPapGlobals> s_aInstances = new ConditionalWeakTable<GUserProcess, GPapGlobals>();
    private readonly IGPapBase m_oAppLogic;

    private GPapGlobals(GUserProcess userProcess)
    {
      m_oAppLogic = (IGPapBase)userProcess.CreateObject(typeof(IGPapBase));
    }

    public static GPapGlobals Instance(GUserProcess userProcess)
    {
      return s_aInstances.GetValue(userProcess, u => new GPapGlobals(u));
    }

    public override GInt16 RPInitKtg { get { return GInt16.Parse(m_oAppLogic.NactiGlobal("RPInitKtg"), true); } }
  }
}
