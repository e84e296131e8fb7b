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
    [GDataReader.DataSource(typeof(IGEvzcsta), typeof(GEvzcstaDto), typeof(Telvovio.Evz.Interface.FilterEvzcsta))]
    [GDataReader.Field("stan_jak", IsKey=true)]
    [GDataReader.Field("stan_jak_txt")]
    [GDataReader.Filter("stan_jak")]
    [System.CodeDom.Compiler.GeneratedCode("GALClientGenerator482", "482.64.0.0")]
    public class GReaderEvzcsta: GDataReader, GALClientGenerator482 
    {
        IGEvzcsta m_Reader;
        protected virtual IGEvzcsta Reader {
            get {
                if (m_Reader==null) {
                    m_Reader=(IGEvzcsta)UserProcess.CreateObject(typeof(IGEvzcsta));
                }
                return m_Reader;
            }
            set { m_Reader = value; }
        }
        public Telvovio.Evz.Interface.GEvzcstaDto Data= new Telvovio.Evz.Interface.GEvzcstaDto();

        public GReaderEvzcsta(GUserProcess userProcess): base(userProcess){}

        public override object GetDto() {
            return Data;
        }
        #region GEvzcstaDto Properties
        [GDataReader.Field(IsKey=true)]
        public GInt16 StanJak {
            get { return GInt16.Parse(Data.stan_jak, true); } 
        }

        [GDataReader.Field]
        public GString StanJakTxt {
            get { return GString.Parse(Data.stan_jak_txt, 50, true); } 
        }

        #endregion 

        protected override void InternalClear() {
            Data = new GEvzcstaDto();
        }


        #region Filter Properties
        GBaseFilter<GInt16> m_FilterStanJak = new GBaseFilter<GInt16>();
        [GDataReader.Filter(FilterColumn ="stan_jak") ]
        public GBaseFilter<GInt16> FilterStanJak {
            get { return m_FilterStanJak; }
            set { m_FilterStanJak = GAppLogicClient.CheckNullFilter(value); }
        }
        #endregion

        protected virtual GFilter<FilterEvzcsta>[] GetFilters() {
            return new GFilter<FilterEvzcsta>[] { 
            new GFilter<FilterEvzcsta,GInt16>(FilterEvzcsta.StanJak, FilterStanJak)
            };

        }

        public override IGAppLogicDataRequest CreateRequest() {
            var request = new GAppLogicDataRequest<GFilter<FilterEvzcsta>>();
            request.Filters = GetFilters();                
            return request;
        }      

        protected override DataTable ReadDbData() {
            return GDtoConverter.ToDataTable<GEvzcstaDto>(ReadDbDataFiltered(GetFilters()));
        }

        public DataTable ReadData(params GFilter<FilterEvzcsta>[] filters) {
            return GDtoConverter.ToDataTable<GEvzcstaDto>(ReadDbDataFiltered(GFilter<FilterEvzcsta>.JoinFilters(GetFilters(), filters)));
        }


        protected virtual IEnumerable<GEvzcstaDto> ReadDbDataFiltered(params GFilter<FilterEvzcsta>[] filters) {                     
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterEvzcsta>>)c);
        }
        public virtual GAppLogicData<GEvzcstaDto> ReadData(GAppLogicDataRequest<GFilter<FilterEvzcsta>> c) {
			return new GAppLogicData<GEvzcstaDto>(c, ReadDbDataFiltered(c.Filters));
        }
    

        #region InternalSetData
        protected override void InternalSetData(DataRow row) {
            InternalSetData(GDtoConverter.ToDto<GEvzcstaDto>(row));
        }
      
        protected override void InternalSetData(IGDto dto) {
            InternalSetData((GEvzcstaDto)dto);
        }
        protected virtual void InternalSetData(GEvzcstaDto dto) {
            Data.stan_jak = dto.stan_jak;
            Data.stan_jak_txt = dto.stan_jak_txt.Trimmed;
         }  
        #endregion
     
        public void CopyFrom(GReaderEvzcsta from) {
            Data = new Telvovio.Evz.Interface.GEvzcstaDto
            {
                stan_jak = from.Data.stan_jak, stan_jak_txt = from.Data.stan_jak_txt
            };
            m_bDataValid = from.m_bDataValid;
        }
        public bool SetValidData(GInt16 stan_jak, GString stan_jak_txt) {
            if (stan_jak==null || stan_jak.IsNull) {
                Clear();
                return false;
            }
            Data.stan_jak = stan_jak;
            Data.stan_jak_txt = stan_jak_txt;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GInt16 stan_jak) {
            if (stan_jak==null || stan_jak.IsNull) {
                Clear();
                return false;
            }
            if (DataValid && 
                stan_jak.Equals(Data.stan_jak)) {
                return true;
            }
            var dto = ReadDbDataFiltered(new GFilter<FilterEvzcsta>(FilterEvzcsta.StanJak, stan_jak)).
                      FirstOrDefault();
            return SetValidData(dto);
        }

        public override void SetValidDataFromKeys(string[] keys) {
             SetValidData(GInt16.Parse(keys[0]));
        }


        #region verify
        public override object Verify(object o) {
            return Verify((GEvzcstaDto)o);
        }

        public virtual GEvzcstaDto Verify(GEvzcstaDto o) {
            SetValidData(o.stan_jak);
            return Data;
        }
        #endregion

 	}
}
