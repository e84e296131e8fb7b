using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Evz.Interface;
namespace Telvovio.Evz.Client {
    [GDataReader.DataSource(typeof(IGEvzcsvr), typeof(GEvzcsvrDto), typeof(Telvovio.Evz.Interface.FilterEvzcsvr))]
    [GDataReader.Field("stan_svr", IsKey=true)]
    [GDataReader.Field("stan_svr_txt")]
    [GDataReader.Filter("stan_svr")]
    [System.CodeDom.Compiler.GeneratedCode("GALClientGenerator482", "482.64.0.0")]
    public class GReaderEvzcsvr: GDataReader, GALClientGenerator482 
    {
        IGEvzcsvr m_Reader;
        protected virtual IGEvzcsvr Reader {
            get {
                if (m_Reader==null) {
                    m_Reader=(IGEvzcsvr)UserProcess.CreateObject(typeof(IGEvzcsvr));
                }
                return m_Reader;
            }
            set { m_Reader = value; }
        }
        public Telvovio.Evz.Interface.GEvzcsvrDto Data= new Telvovio.Evz.Interface.GEvzcsvrDto();

        public GReaderEvzcsvr(GUserProcess userProcess): base(userProcess){}

        public override object GetDto() {
            return Data;
        }
        #region GEvzcsvrDto Properties
        [GDataReader.Field(IsKey=true)]
        public GInt16 StanSvr {
            get { return GInt16.Parse(Data.stan_svr, true); } 
        }

        [GDataReader.Field]
        public GString StanSvrTxt {
            get { return GString.Parse(Data.stan_svr_txt, 50, true); } 
        }

        #endregion 

        protected override void InternalClear() {
            Data = new GEvzcsvrDto();
        }


        #region Filter Properties
        GBaseFilter<GInt16> m_FilterStanSvr = new GBaseFilter<GInt16>();
        [GDataReader.Filter(FilterColumn ="stan_svr") ]
        public GBaseFilter<GInt16> FilterStanSvr {
            get { return m_FilterStanSvr; }
            set { m_FilterStanSvr = GAppLogicClient.CheckNullFilter(value); }
        }
        #endregion

        protected virtual GFilter<FilterEvzcsvr>[] GetFilters() {
            return new GFilter<FilterEvzcsvr>[] { 
            new GFilter<FilterEvzcsvr,GInt16>(FilterEvzcsvr.StanSvr, FilterStanSvr)
            };

        }

        public override IGAppLogicDataRequest CreateRequest() {
            var request = new GAppLogicDataRequest<GFilter<FilterEvzcsvr>>();
            request.Filters = GetFilters();                
            return request;
        }      

        protected override DataTable ReadDbData() {
            return GDtoConverter.ToDataTable<GEvzcsvrDto>(ReadDbDataFiltered(GetFilters()));
        }

        public DataTable ReadData(params GFilter<FilterEvzcsvr>[] filters) {
            return GDtoConverter.ToDataTable<GEvzcsvrDto>(ReadDbDataFiltered(GFilter<FilterEvzcsvr>.JoinFilters(GetFilters(), filters)));
        }


        protected virtual IEnumerable<GEvzcsvrDto> ReadDbDataFiltered(params GFilter<FilterEvzcsvr>[] filters) {                     
            try
            {
                OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            }
            finally
            {
                OnDbReadEnd();
            }
        }


        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
            return ReadData((GAppLogicDataRequest<GFilter<FilterEvzcsvr>>)c);
        }
        public virtual GAppLogicData<GEvzcsvrDto> ReadData(GAppLogicDataRequest<GFilter<FilterEvzcsvr>> c) {
			return new GAppLogicData<GEvzcsvrDto>(c, ReadDbDataFiltered(c.Filters));
        }
    

        #region InternalSetData
        protected override void InternalSetData(DataRow row) {
            InternalSetData(GDtoConverter.ToDto<GEvzcsvrDto>(row));
        }
      
        protected override void InternalSetData(IGDto dto) {
            InternalSetData((GEvzcsvrDto)dto);
        }
        protected virtual void InternalSetData(GEvzcsvrDto dto) {
            Data.stan_svr = dto.stan_svr;
            Data.stan_svr_txt = dto.stan_svr_txt.Trimmed;
         }  
        #endregion
     
        public void CopyFrom(GReaderEvzcsvr from) {
            Data = new Telvovio.Evz.Interface.GEvzcsvrDto
            {
                stan_svr = from.Data.stan_svr, stan_svr_txt = from.Data.stan_svr_txt
            };
            m_bDataValid = from.m_bDataValid;
        }
        public bool SetValidData(GInt16 stan_svr, GString stan_svr_txt) {
            if (stan_svr==null || stan_svr.IsNull) {
                Clear();
                return false;
            }
            Data.stan_svr = stan_svr;
            Data.stan_svr_txt = stan_svr_txt;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GInt16 stan_svr) {
            if (stan_svr==null || stan_svr.IsNull) {
                Clear();
                return false;
            }
            if (DataValid && 
                stan_svr.Equals(Data.stan_svr)) {
                return true;
            }
            var dto = ReadDbDataFiltered(new GFilter<FilterEvzcsvr>(FilterEvzcsvr.StanSvr, stan_svr)).
                      FirstOrDefault();
            return SetValidData(dto);
        }

        public override void SetValidDataFromKeys(string[] keys) {
             SetValidData(GInt16.Parse(keys[0]));
        }


        #region verify
        public override object Verify(object o) {
            return Verify((GEvzcsvrDto)o);
        }

        public virtual GEvzcsvrDto Verify(GEvzcsvrDto o) {
            SetValidData(o.stan_svr);
            return Data;
        }
        #endregion

 	}
}
