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
    [GDataReader.DataSource(typeof(IGEvzcsvz), typeof(GEvzcsvzDto), typeof(Telvovio.Evz.Interface.FilterEvzcsvz))]
    [GDataReader.Field("s_vz", IsKey=true)]
    [GDataReader.Field("s_vz_txt")]
    [GDataReader.Filter("s_vz")]
    [System.CodeDom.Compiler.GeneratedCode("GALClientGenerator482", "482.64.0.0")]
    public class GReaderEvzcsvz: GDataReader, GALClientGenerator482 
    {
        IGEvzcsvz m_Reader;
        protected virtual IGEvzcsvz Reader {
            get {
                if (m_Reader==null) {
                    m_Reader=(IGEvzcsvz)UserProcess.CreateObject(typeof(IGEvzcsvz));
                }
                return m_Reader;
            }
            set { m_Reader = value; }
        }
        public Telvovio.Evz.Interface.GEvzcsvzDto Data= new Telvovio.Evz.Interface.GEvzcsvzDto();

        public GReaderEvzcsvz(GUserProcess userProcess): base(userProcess){}

        public override object GetDto() {
            return Data;
        }
        #region GEvzcsvzDto Properties
        [GDataReader.Field(IsKey=true)]
        public GInt16 SVz {
            get { return GInt16.Parse(Data.s_vz, true); } 
        }

        [GDataReader.Field]
        public GString SVzTxt {
            get { return GString.Parse(Data.s_vz_txt, 50, true); } 
        }

        #endregion 

        protected override void InternalClear() {
            Data = new GEvzcsvzDto();
        }


        #region Filter Properties
        GBaseFilter<GInt16> m_FilterSVz = new GBaseFilter<GInt16>();
        [GDataReader.Filter(FilterColumn ="s_vz") ]
        public GBaseFilter<GInt16> FilterSVz {
            get { return m_FilterSVz; }
            set { m_FilterSVz = GAppLogicClient.CheckNullFilter(value); }
        }
        #endregion

        protected virtual GFilter<FilterEvzcsvz>[] GetFilters() {
            return new GFilter<FilterEvzcsvz>[] { 
            new GFilter<FilterEvzcsvz,GInt16>(FilterEvzcsvz.SVz, FilterSVz)
            };

        }

        public override IGAppLogicDataRequest CreateRequest() {
            var request = new GAppLogicDataRequest<GFilter<FilterEvzcsvz>>();
            request.Filters = GetFilters();                
            return request;
        }      

        protected override DataTable ReadDbData() {
            return GDtoConverter.ToDataTable<GEvzcsvzDto>(ReadDbDataFiltered(GetFilters()));
        }

        public DataTable ReadData(params GFilter<FilterEvzcsvz>[] filters) {
            return GDtoConverter.ToDataTable<GEvzcsvzDto>(ReadDbDataFiltered(GFilter<FilterEvzcsvz>.JoinFilters(GetFilters(), filters)));
        }


        protected virtual IEnumerable<GEvzcsvzDto> ReadDbDataFiltered(params GFilter<FilterEvzcsvz>[] filters) {                     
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterEvzcsvz>>)c);
        }
        public virtual GAppLogicData<GEvzcsvzDto> ReadData(GAppLogicDataRequest<GFilter<FilterEvzcsvz>> c) {
			return new GAppLogicData<GEvzcsvzDto>(c, ReadDbDataFiltered(c.Filters));
        }
    

        #region InternalSetData
        protected override void InternalSetData(DataRow row) {
            InternalSetData(GDtoConverter.ToDto<GEvzcsvzDto>(row));
        }
      
        protected override void InternalSetData(IGDto dto) {
            InternalSetData((GEvzcsvzDto)dto);
        }
        protected virtual void InternalSetData(GEvzcsvzDto dto) {
            Data.s_vz = dto.s_vz;
            Data.s_vz_txt = dto.s_vz_txt.Trimmed;
         }  
        #endregion
     
        public void CopyFrom(GReaderEvzcsvz from) {
            Data = new Telvovio.Evz.Interface.GEvzcsvzDto { s_vz = from.Data.s_vz, s_vz_txt = from.Data.s_vz_txt };
            m_bDataValid = from.m_bDataValid;
        }
        public bool SetValidData(GInt16 s_vz, GString s_vz_txt) {
            if (s_vz==null || s_vz.IsNull) {
                Clear();
                return false;
            }
            Data.s_vz = s_vz;
            Data.s_vz_txt = s_vz_txt;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GInt16 s_vz) {
            if (s_vz==null || s_vz.IsNull) {
                Clear();
                return false;
            }
            if (DataValid && 
                s_vz.Equals(Data.s_vz)) {
                return true;
            }
            var dto = ReadDbDataFiltered(new GFilter<FilterEvzcsvz>(FilterEvzcsvz.SVz, s_vz)).
                      FirstOrDefault();
            return SetValidData(dto);
        }

        public override void SetValidDataFromKeys(string[] keys) {
             SetValidData(GInt16.Parse(keys[0]));
        }


        #region verify
        public override object Verify(object o) {
            return Verify((GEvzcsvzDto)o);
        }

        public virtual GEvzcsvzDto Verify(GEvzcsvzDto o) {
            SetValidData(o.s_vz);
            return Data;
        }
        #endregion

 	}
}
