using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Data;

using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;

using Telvovio.Evz.Interface;

namespace Telvovio.Evz.Client
{
    [GeneratedCode("GALClientGenerator482", "482.64.0.0")]
    [DataSource(typeof(IGEvzctks), typeof(GEvzctksDto), typeof(FilterEvzctks))]
    [Field("id_tks", IsKey = true)]
    [Field("id_tks_txt")]
    [Filter("id_tks")]
    public class GReaderEvzctks : GDataReader, Telvovio.General.GeneratedBy.GALClientGenerator482
    {
        private IGEvzctks m_Reader;
        protected virtual IGEvzctks Reader { get { if (m_Reader == null) m_Reader = (IGEvzctks)UserProcess.CreateObject(typeof(IGEvzctks)); return m_Reader; } set { m_Reader = value; } }

        public GEvzctksDto Data = new GEvzctksDto();

              GBaseFilter<GInt16> m_FilterIdTks = new GBaseFilter<GInt16>();
    

        public GReaderEvzctks(GUserProcess userProcess) : base(userProcess) { }

        public override object GetDto()
        {
            return Data;
        }

[Field(IsKey = true)]
public GInt16 IdTks { get { return GInt16.Parse(Data.id_tks, true); } }
[Field]
public GString IdTksTxt { get { return GString.Parse(Data.id_tks_txt, 65535, true); } }

        protected override void InternalClear()
        {
            Data = new GEvzctksDto();
        }
        [Filter(FilterColumn = "id_tks")]
public GBaseFilter<GInt16> FilterIdTks
{
    get { return m_FilterIdTks; }
    set { m_FilterIdTks = GAppLogicClient.CheckNullFilter(value); }
}


        protected virtual GFilter<FilterEvzctks>[] GetFilters()
        {
            return new GFilter<FilterEvzctks>[]
            {
                 new GFilter<FilterEvzctks, GInt16>(FilterEvzctks.IdTks , FilterIdTks)
            };
        }
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterEvzctks>>() { Filters = GetFilters() };
        }


        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters()).ToDataTable();
        }
        public DataTable ReadData(params GFilter<FilterEvzctks>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterEvzctks>.JoinFilters(GetFilters(), filters)).ToDataTable();
        }

        protected virtual IEnumerable<GEvzctksDto> ReadDbDataFiltered(params GFilter<FilterEvzctks>[] filters)
        {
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

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterEvzctks>>)c);
        }
        public virtual GAppLogicData<GEvzctksDto> ReadData(GAppLogicDataRequest<GFilter<FilterEvzctks>> c)
        {
            return new GAppLogicData<GEvzctksDto>(c, ReadDbDataFiltered(c.Filters));
        }

        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(row.ToDto<GEvzctksDto>());
        }
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GEvzctksDto)dto);
        }

        protected virtual void InternalSetData(GEvzctksDto dto)
        {
            Data.id_tks = dto.id_tks;
            Data.id_tks_txt = dto.id_tks_txt.Trimmed;
        }

        public void CopyFrom(GReaderEvzctks from)
        {
            Data = new GEvzctksDto { id_tks = from.Data.id_tks, id_tks_txt = from.Data.id_tks_txt };
            m_bDataValid = from.m_bDataValid;
        }
        public bool SetValidData(GInt16 id_tks, GString id_tks_txt)
        {
            if (id_tks == null || id_tks.IsNull)
            {
                Clear();

                return false;
            }

            Data.id_tks = id_tks;
            Data.id_tks_txt = id_tks_txt;
            m_bDataValid = true;

            return true;
        }

        public bool SetValidData(GInt16 id_tks)
        {
            if (id_tks == null || id_tks.IsNull)
            {
                Clear();

                return false;
            }
            else if (DataValid && id_tks.Equals(Data.id_tks))
                return true;

            return SetValidData(ReadDbDataFiltered(new GFilter<FilterEvzctks>(FilterEvzctks.IdTks, id_tks)).FirstOrDefault());
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((GEvzctksDto)o);
        }
        public virtual GEvzctksDto Verify(GEvzctksDto o)
        {
            SetValidData(o.id_tks);

            return Data;
        }
    }
}
