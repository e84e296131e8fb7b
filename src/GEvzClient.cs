/*
 * Wraps an application-logic object of type T, created through the user process, and gives lazy
 * access to a Pap client and the Pap globals. Dotaz reads three Pap parameters in a fixed order
 * through that client. It builds a query DTO from the first parameter equal to 1, pairing a
 * resource text with the globals' initial category and a fixed alternative category.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Pap.Interface;
using Telvovio.Pap.Client;
using Telvovio.Evz.Interface;

namespace Telvovio.Evz.Client
{
    public class GEvzClient<T> : GAppLogicClient, IGObject
    {
        private GUserProcess m_userProcess;
        private GPapBaseClient m_PapClient;
        private T m_oAppLogic;
        protected T AppLogic { get { return m_oAppLogic; } }
        #region Constructor
        public GEvzClient(GUserProcess userProcess)
            : base(userProcess)
        {
            // T is obtained from the user process rather than constructed directly, so T may be an
            // interface type.
            m_oAppLogic = (T)userProcess.CreateObject(typeof(T));
            m_userProcess = userProcess;
        }
        #endregion Constructor
        #region PapClient
        public GPapBaseClient PapClient
        {
            get
            {
                // The client is created on first access and reused afterwards.
                if (m_PapClient == null)
                {
                    m_PapClient = new GPapBaseClient(this.UserProcess);
                }
                return m_PapClient;
            }
        }
        #endregion

        #region Globals
        public Telvovio.Pap.Interface.GPapGlobalsBase Globals
        {
            get
            {
                // The globals are looked up on every access rather than cached in a field.
                return Telvovio.Pap.Client.GPapGlobals.Instance(m_userProcess);
            }
        }
        #endregion
        #region Functions

        public GVyberKtgTypNovaVZDto Dotaz()
        {
            GVyberKtgTypNovaVZDto oDotaz = new GVyberKtgTypNovaVZDto();
            // If none of the three parameters equals 1, this empty text is returned with ktgAno
            // and ktgNe left unset.
            oDotaz.dotaz = new GString("");
            //---vz
            if(GInt16.Parse(this.PapClient.NactiParam("xxx_rad_oldsou")) == GInt16.Parse(1))
            {
                oDotaz.dotaz = (GString)GResources.GetResourceText(26600030);
                oDotaz.ktgAno = this.Globals.RPInitKtg ; 
                oDotaz.ktgNe = new GInt16(2101);
            }
            else if (GInt16.Parse(this.PapClient.NactiParam("xxx_rad_olds40")) == GInt16.Parse(1))
            {
                oDotaz.dotaz = (GString)GResources.GetResourceText(26600031);
                oDotaz.ktgAno = this.Globals.RPInitKtg;
                oDotaz.ktgNe = new GInt16(2401);
            }
            else if (GInt16.Parse(this.PapClient.NactiParam("xxx_rad_olds06")) == GInt16.Parse(1))
            {
                oDotaz.dotaz = (GString)GResources.GetResourceText(26600032);
                oDotaz.ktgAno = this.Globals.RPInitKtg;
                oDotaz.ktgNe = new GInt16(2601);
            }
            return oDotaz;

        }
        #endregion Functions
    }
}
