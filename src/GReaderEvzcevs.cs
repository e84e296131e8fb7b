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
	[GDataReader.DataSourceAttribute(typeof(IGEvzcevs), typeof(GEvzcevsDto), typeof(Telvovio.Evz.Interface.FilterEvzcevs))]
	[GDataReader.FieldAttribute("evz_stav", IsKey=true)]
	[GDataReader.FieldAttribute("evz_stav_txt")]
	[GDataReader.FilterAttribute("evz_stav")]
	public class GReaderEvzcevs : GDataReader, GALClientGenerator482 {
		
		private IGEvzcevs m_Reader;
		
		protected virtual IGEvzcevs Reader {
			get {
				if ((m_Reader == null)) {
					m_Reader = ((IGEvzcevs)(this.UserProcess.CreateObject(typeof(IGEvzcevs))));
				}
				return m_Reader;
			}
			set {
				m_Reader = value;
			}
		}
		
		#region DATASET STUFF
		
		public GEvzcevsDto Data = new GEvzcevsDto();
		
		public GReaderEvzcevs(GUserProcess userProcess) : 
				base(userProcess) {
		}
		
		public override object GetDto() {
			return this.Data;
		}
		
		[GDataReader.FieldAttribute(IsKey=true)]
		public GInt16 EvzStav {
			get {
				return GInt16.Parse(this.Data.evz_stav, true);
			}
		}
		
		[GDataReader.FieldAttribute()]
		public GString EvzStavTxt {
			get {
				return GString.Parse(this.Data.evz_stav_txt, 50, true);
			}
		}
		
		protected override void InternalClear() {
			this.Data = new GEvzcevsDto();
		}
		#endregion DATASET STUFF
		
		#region FILTER
		
		private GBaseFilter<GInt16> m_FilterEvzStav = new GBaseFilter<GInt16>();
		[GDataReader.FilterAttribute(FilterColumn="evz_stav")]
		public GBaseFilter<GInt16> FilterEvzStav {
			get {
				return this.m_FilterEvzStav;
			}
			set {
				this.m_FilterEvzStav = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		protected virtual GFilter<FilterEvzcevs>[] GetFilters() {
			return new GFilter<FilterEvzcevs>[] {
					new GFilter<FilterEvzcevs, GInt16>(FilterEvzcevs.EvzStav, this.FilterEvzStav)};
		}
		#endregion FILTER
		
		#region AppLogic generated stuff Create, ReadData
		public override IGAppLogicDataRequest CreateRequest() {
			return new GAppLogicDataRequest<GFilter<FilterEvzcevs>>() {
					Filters = this.GetFilters()
			};
		}
		
		protected override DataTable ReadDbData() {
			return GDtoConverter.ToDataTable(this.ReadDbDataFiltered(this.GetFilters()));
		}
		
		public DataTable ReadData(params GFilter<FilterEvzcevs>[] filters) {
			return GDtoConverter.ToDataTable(this.ReadDbDataFiltered(GFilter<FilterEvzcevs>.JoinFilters(this.GetFilters(), filters)));
		}
		
		protected virtual IEnumerable<GEvzcevsDto> ReadDbDataFiltered(params GFilter<FilterEvzcevs>[] filters) {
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
			return this.ReadData(((GAppLogicDataRequest<GFilter<FilterEvzcevs>>)(c)));
		}
		public virtual GAppLogicData<GEvzcevsDto> ReadData(GAppLogicDataRequest<GFilter<FilterEvzcevs>> c) {
			return new GAppLogicData<GEvzcevsDto>(c, this.ReadDbDataFiltered(c.Filters));
		}
		
		protected override void InternalSetData(DataRow row) {
			this.InternalSetData(GDtoConverter.ToDto<GEvzcevsDto>(row));
		}
		
		protected override void InternalSetData(IGDto dto) {
			this.InternalSetData(((GEvzcevsDto)(dto)));
		}
		
		protected virtual void InternalSetData(GEvzcevsDto dto) {
			this.Data.evz_stav = dto.evz_stav;
			this.Data.evz_stav_txt = dto.evz_stav_txt.Trimmed;
		}
		#endregion other AppLogic generated stuff
		
		#region other AppLogicClient generated stuff
		public void CopyFrom(GReaderEvzcevs from) {
			this.Data = new GEvzcevsDto { evz_stav = from.Data.evz_stav, evz_stav_txt = from.Data.evz_stav_txt };
			this.m_bDataValid = from.m_bDataValid;
		}
		public bool SetValidData(GInt16 evz_stav, GString evz_stav_txt) {
			if (((evz_stav == null) 
						|| evz_stav.IsNull)) {
				this.Clear();
				return false;
			}
			else {
				this.Data.evz_stav = evz_stav;
				this.Data.evz_stav_txt = evz_stav_txt;
				m_bDataValid = true;
				return true;
			}
		}
		
		public bool SetValidData(GInt16 evz_stav) {
			if (((evz_stav == null) 
						|| evz_stav.IsNull)) {
				this.Clear();
				return false;
			}
			else {
				if ((this.DataValid 
							&& evz_stav.Equals(this.Data.evz_stav))) {
					return true;
				}
				return this.SetValidData(this.ReadDbDataFiltered(new GFilter<FilterEvzcevs>(FilterEvzcevs.EvzStav, evz_stav)).FirstOrDefault());
			}
		}
		
		public override void SetValidDataFromKeys(string[] keys) {
			this.SetValidData(GInt16.Parse(keys[0]));
		}
		
		public override object Verify(object o) {
			return this.Verify(((GEvzcevsDto)(o)));
		}
		
		public virtual GEvzcevsDto Verify(GEvzcevsDto o) {
			this.SetValidData(o.evz_stav);
			return this.Data;
		}
		#endregion other AppLogicClient generated stuff
	}
}
