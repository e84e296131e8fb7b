using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using System.Data;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.Evz.Interface;
using System.Xml.Serialization;
namespace Telvovio.Evz.Client {
	[GeneratedCode("GALClientGenerator482", "482.64.0.0")]
	[GDataReader.DataSourceAttribute(typeof(IGEvzcjis), typeof(GEvzcjisDto), typeof(Telvovio.Evz.Interface.FilterEvzcjis))]
	[GDataReader.FieldAttribute("s_jis", IsKey=true)]
	[GDataReader.FieldAttribute("s_jis_txt")]
	[GDataReader.FilterAttribute("s_jis")]
	public class GReaderEvzcjis : GDataReader, GALClientGenerator482 {
		
		private IGEvzcjis m_Reader;
		
		protected virtual IGEvzcjis Reader {
			get {
				if ((m_Reader == null)) {
					m_Reader = ((IGEvzcjis)(this.UserProcess.CreateObject(typeof(IGEvzcjis))));
				}
				return m_Reader;
			}
			set {
				m_Reader = value;
			}
		}
		
		#region DATASET STUFF
		
		public GEvzcjisDto Data = new GEvzcjisDto();
		
		public GReaderEvzcjis(GUserProcess userProcess) : 
				base(userProcess) {
		}
		
		public override object GetDto() {
			return this.Data;
		}
		
		[GDataReader.FieldAttribute(IsKey=true)]
		public GInt16 SJis {
			get {
				return GInt16.Parse(this.Data.s_jis, true);
			}
		}
		
		[GDataReader.FieldAttribute()]
		public GString SJisTxt {
			get {
				return GString.Parse(this.Data.s_jis_txt, 50, true);
			}
		}
		
		protected override void InternalClear() {
			this.Data = new GEvzcjisDto();
		}
		#endregion DATASET STUFF
		
		#region FILTER
		
		private GBaseFilter<GInt16> m_FilterSJis = new GBaseFilter<GInt16>();
		[GDataReader.FilterAttribute(FilterColumn="s_jis")]
		public GBaseFilter<GInt16> FilterSJis {
			get {
				return this.m_FilterSJis;
			}
			set {
				this.m_FilterSJis = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		protected virtual GFilter<FilterEvzcjis>[] GetFilters() {
			return new GFilter<FilterEvzcjis>[] {
					new GFilter<FilterEvzcjis, GInt16>(FilterEvzcjis.SJis, this.FilterSJis)};
		}
		#endregion FILTER
		
		#region AppLogic generated stuff Create, ReadData
		public override IGAppLogicDataRequest CreateRequest() {
			return new GAppLogicDataRequest<GFilter<FilterEvzcjis>>() {
					Filters = this.GetFilters()
			};
		}
		
		protected override DataTable ReadDbData() {
			return GDtoConverter.ToDataTable(this.ReadDbDataFiltered(this.GetFilters()));
		}
		
		public DataTable ReadData(params GFilter<FilterEvzcjis>[] filters) {
			return GDtoConverter.ToDataTable(this.ReadDbDataFiltered(GFilter<FilterEvzcjis>.JoinFilters(this.GetFilters(), filters)));
		}
		
		protected virtual IEnumerable<GEvzcjisDto> ReadDbDataFiltered(params GFilter<FilterEvzcjis>[] filters) {
			try {
				this.OnDbReadStart();
				return this.Reader.GetData(filters.Shrink());
			}
			finally {
				this.OnDbReadEnd();
			}
		}
		#endregion AppLogic generated stuff Create, ReadData
		
		#region other AppLogic generated stuff
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
			return this.ReadData(((GAppLogicDataRequest<GFilter<FilterEvzcjis>>)(c)));
		}
		public virtual GAppLogicData<GEvzcjisDto> ReadData(GAppLogicDataRequest<GFilter<FilterEvzcjis>> c) {
			return new GAppLogicData<GEvzcjisDto>(c, this.ReadDbDataFiltered(c.Filters));
		}
		
		protected override void InternalSetData(DataRow row) {
			this.InternalSetData(GDtoConverter.ToDto<GEvzcjisDto>(row));
		}
		
		protected override void InternalSetData(IGDto dto) {
			this.InternalSetData(((GEvzcjisDto)(dto)));
		}
		
		protected virtual void InternalSetData(GEvzcjisDto dto) {
			this.Data.s_jis = dto.s_jis;
			this.Data.s_jis_txt = dto.s_jis_txt.Trimmed;
		}
		#endregion other AppLogic generated stuff
		
		#region other AppLogicClient generated stuff
		public void CopyFrom(GReaderEvzcjis from) {
			this.Data = new GEvzcjisDto { s_jis = from.Data.s_jis, s_jis_txt = from.Data.s_jis_txt };
			this.m_bDataValid = from.m_bDataValid;
		}
		public bool SetValidData(GInt16 s_jis, GString s_jis_txt) {
			if (((s_jis == null) 
						|| s_jis.IsNull)) {
				this.Clear();
				return false;
			}
			else {
				this.Data.s_jis = s_jis;
				this.Data.s_jis_txt = s_jis_txt;
				m_bDataValid = true;
				return true;
			}
		}
		
		public bool SetValidData(GInt16 s_jis) {
			if (((s_jis == null) 
						|| s_jis.IsNull)) {
				this.Clear();
				return false;
			}
			else {
				if ((this.DataValid 
							&& s_jis.Equals(this.Data.s_jis))) {
					return true;
				}
				return this.SetValidData(this.ReadDbDataFiltered(new GFilter<FilterEvzcjis>(FilterEvzcjis.SJis, s_jis)).FirstOrDefault());
			}
		}
		
		public override void SetValidDataFromKeys(string[] keys) {
			this.SetValidData(GInt16.Parse(keys[0]));
		}
		
		public override object Verify(object o) {
			return this.Verify(((GEvzcjisDto)(o)));
		}
		
		public virtual GEvzcjisDto Verify(GEvzcjisDto o) {
			this.SetValidData(o.s_jis);
			return this.Data;
		}
		#endregion other AppLogicClient generated stuff
	}
}
