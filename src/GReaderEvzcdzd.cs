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
    [GeneratedCode("GALClientGenerator482", "490.11.0.0")]
    [DataSource(typeof(IGEvzcdzd), typeof(GEvzcdzdDto), typeof(FilterEvzcdzd))]
    [Field("dis_zad", IsKey = true)]
    [Field("dis_zad_txt")]
    [Filter("dis_zad")]
    public class GReaderEvzcdzd : GDataReader, Telvovio.General.GeneratedBy.GALClientGenerator482
    {
        private IGEvzcdzd m_Reader;
        protected virtual IGEvzcdzd Reader { get { if (m_Reader == null) m_Reader = (IGEvzcdzd)UserProcess.CreateObject(typeof(IGEvzcdzd)); return m_Reader; } set { m_Reader = value; } }

        public GEvzcdzdDto Data = new GEvzcdzdDto();

              GBaseFilter<GInt16> m_FilterDisZad = new GBaseFilter<GInt16>();
    

        public GReaderEvzcdzd(GUserProcess userProcess) : base(userProcess) { }

        public override object GetDto()
        {
            return Data;
        }

[Field(IsKey = true)]
public GInt16 DisZad { get { return GInt16.Parse(Data.dis_zad, true); } }
[Field]
public GString DisZadTxt { get { return GString.Parse(Data.dis_zad_txt, 65535, true); } }

        protected override void InternalClear()
        {
            Data = new GEvzcdzdDto();
        }
        [Filter(FilterColumn = "dis_zad")]
public GBaseFilter<GInt16> FilterDisZad
{
    get { return m_FilterDisZad; }
    set { m_FilterDisZad = GAppLogicClient.CheckNullFilter(value); }
}


        protected virtual GFilter<FilterEvzcdzd>[] GetFilters()
        {
            return new GFilter<FilterEvzcdzd>[]
            {
                 new GFilter<FilterEvzcdzd, GInt16>(FilterEvzcdzd.DisZad , FilterDisZad)
            };
        }
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterEvzcdzd>>() { Filters = GetFilters() };
        }


        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters()).ToDataTable();
        }
        public DataTable ReadData(params GFilter<FilterEvzcdzd>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterEvzcdzd>.JoinFilters(GetFilters(), filters)).ToDataTable();
        }

        protected virtual IEnumerable<GEvzcdzdDto> ReadDbDataFiltered(params GFilter<FilterEvzcdzd>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterEvzcdzd>>)c);
        }
        public virtual GAppLogicData<GEvzcdzdDto> ReadData(GAppLogicDataRequest<GFilter<FilterEvzcdzd>> c)
        {
            return new GAppLogicData<GEvzcdzdDto>(c, ReadDbDataFiltered(c.Filters));
        }

        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(row.ToDto<GEvzcdzdDto>());
        }
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GEvzcdzdDto)dto);
        }

        protected virtual void InternalSetData(GEvzcdzdDto dto)
        {
            Data.dis_zad = dto.dis_zad;
            Data.dis_zad_txt = dto.dis_zad_txt.Trimmed;
        }

        public void CopyFrom(GReaderEvzcdzd from)
        {
            Data = new GEvzcdzdDto { dis_zad = from.Data.dis_zad, dis_zad_txt = from.Data.dis_zad_txt };
            m_bDataValid = from.m_bDataValid;
        }
        public bool SetValidData(GInt16 dis_zad, GString dis_zad_txt)
        {
            if (dis_zad == null || dis_zad.IsNull)
            {
                Clear();

                return false;
            }

            Data.dis_zad = dis_zad;
            Data.dis_zad_txt = dis_zad_txt;
            m_bDataValid = true;

            return true;
        }

        public bool SetValidData(GInt16 dis_zad)
        {
            if (dis_zad == null || dis_zad.IsNull)
            {
                Clear();

                return false;
            }
            else if (DataValid && dis_zad.Equals(Data.dis_zad))
                return true;

            return SetValidData(ReadDbDataFiltered(new GFilter<FilterEvzcdzd>(FilterEvzcdzd.DisZad, dis_zad)).FirstOrDefault());
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((GEvzcdzdDto)o);
        }
        public virtual GEvzcdzdDto Verify(GEvzcdzdDto o)
        {
            SetValidData(o.dis_zad);

            return Data;
        }
    }
}
