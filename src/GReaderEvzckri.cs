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
    [DataSource(typeof(IGEvzckri), typeof(GEvzckriDto), typeof(FilterEvzckri))]
    [Field("cis_kri", IsKey = true)]
    [Field("cis_kri_txt")]
    [Filter("cis_kri")]
    [Filter("zakon")]
    [Filter("soutez")]
    public class GReaderEvzckri : GDataReader, Telvovio.General.GeneratedBy.GALClientGenerator482
    {
        private IGEvzckri m_Reader;
        protected virtual IGEvzckri Reader { get { if (m_Reader == null) m_Reader = (IGEvzckri)UserProcess.CreateObject(typeof(IGEvzckri)); return m_Reader; } set { m_Reader = value; } }

        public GEvzckriDto Data = new GEvzckriDto();

              GBaseFilter<GInt16> m_FilterCisKri = new GBaseFilter<GInt16>();
    GBaseFilter<GInt16> m_FilterZakon = new GBaseFilter<GInt16>();
    GBaseFilter<GString> m_FilterSoutez = new GBaseFilter<GString>();
    

        public GReaderEvzckri(GUserProcess userProcess) : base(userProcess) { }

        public override object GetDto()
        {
            return Data;
        }

[Field(IsKey = true)]
public GInt16 CisKri { get { return GInt16.Parse(Data.cis_kri, true); } }
[Field]
public GString CisKriTxt { get { return GString.Parse(Data.cis_kri_txt, 50, true); } }

        protected override void InternalClear()
        {
            Data = new GEvzckriDto();
        }
        [Filter(FilterColumn = "cis_kri")]
public GBaseFilter<GInt16> FilterCisKri
{
    get { return m_FilterCisKri; }
    set { m_FilterCisKri = GAppLogicClient.CheckNullFilter(value); }
}
[Filter(FilterColumn = "zakon")]
public GBaseFilter<GInt16> FilterZakon
{
    get { return m_FilterZakon; }
    set { m_FilterZakon = GAppLogicClient.CheckNullFilter(value); }
}
[Filter(FilterColumn = "soutez")]
public GBaseFilter<GString> FilterSoutez
{
    get { return m_FilterSoutez; }
    set { m_FilterSoutez = GAppLogicClient.CheckNullFilter(value); }
}


        protected virtual GFilter<FilterEvzckri>[] GetFilters()
        {
            return new GFilter<FilterEvzckri>[]
            {
                 new GFilter<FilterEvzckri, GInt16>(FilterEvzckri.CisKri , FilterCisKri),
 new GFilter<FilterEvzckri, GInt16>(FilterEvzckri.Zakon , FilterZakon),
 new GFilter<FilterEvzckri, GString>(FilterEvzckri.Soutez , FilterSoutez)
            };
        }
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterEvzckri>>() { Filters = GetFilters() };
        }


        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters()).ToDataTable();
        }
        public DataTable ReadData(params GFilter<FilterEvzckri>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterEvzckri>.JoinFilters(GetFilters(), filters)).ToDataTable();
        }

        protected virtual IEnumerable<GEvzckriDto> ReadDbDataFiltered(params GFilter<FilterEvzckri>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterEvzckri>>)c);
        }
        public virtual GAppLogicData<GEvzckriDto> ReadData(GAppLogicDataRequest<GFilter<FilterEvzckri>> c)
        {
            return new GAppLogicData<GEvzckriDto>(c, ReadDbDataFiltered(c.Filters));
        }

        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(row.ToDto<GEvzckriDto>());
        }
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GEvzckriDto)dto);
        }

        protected virtual void InternalSetData(GEvzckriDto dto)
        {
            Data.cis_kri = dto.cis_kri;
            Data.cis_kri_txt = dto.cis_kri_txt.Trimmed;
        }

        public void CopyFrom(GReaderEvzckri from)
        {
            Data = new GEvzckriDto { cis_kri = from.Data.cis_kri, cis_kri_txt = from.Data.cis_kri_txt };
            m_bDataValid = from.m_bDataValid;
        }
        public bool SetValidData(GInt16 cis_kri, GString cis_kri_txt)
        {
            if (cis_kri == null || cis_kri.IsNull)
            {
                Clear();

                return false;
            }

            Data.cis_kri = cis_kri;
            Data.cis_kri_txt = cis_kri_txt;
            m_bDataValid = true;

            return true;
        }

        public bool SetValidData(GInt16 cis_kri)
        {
            if (cis_kri == null || cis_kri.IsNull)
            {
                Clear();

                return false;
            }
            else if (DataValid && cis_kri.Equals(Data.cis_kri))
                return true;

            return SetValidData(ReadDbDataFiltered(new GFilter<FilterEvzckri>(FilterEvzckri.CisKri, cis_kri)).FirstOrDefault());
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((GEvzckriDto)o);
        }
        public virtual GEvzckriDto Verify(GEvzckriDto o)
        {
            SetValidData(o.cis_kri);

            return Data;
        }
    }
}
