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
	[GDataReader.DataSourceAttribute(typeof(IGEvzclim), typeof(GEvzclimDto), typeof(Telvovio.Evz.Interface.FilterEvzclim))]
	[GDataReader.FieldAttribute("lim_zac", IsKey=true)]
	[GDataReader.FieldAttribute("lim_zac_txt")]
	[GDataReader.FilterAttribute("lim_zac")]
	[GDataReader.FilterAttribute("cis_zakon")]
	public class GReaderEvzclim : GDataReader, GALClientGenerator482 {
		
		private IGEvzclim m_Reader;
		
		protected virtual IGEvzclim Reader {
			get {
				if ((m_Reader == null)) {
					m_Reader = ((IGEvzclim)(this.UserProcess.CreateObject(typeof(IGEvzclim))));
				}
				return m_Reader;
			}
			set {
				m_Reader = value;
			}
		}
		
		#region DATASET STUFF
		
		public GEvzclimDto Data = new GEvzclimDto();
		
		public GReaderEvzclim(GUserProcess userProcess) : 
				base(userProcess) {
		}
		
		public override object GetDto() {
			return this.Data;
		}
		
		[GDataReader.FieldAttribute(IsKey=true)]
		public GInt16 LimZac {
			get {
				return GInt16.Parse(this.Data.lim_zac, true);
			}
		}
		
		[GDataReader.FieldAttribute()]
		public GString LimZacTxt {
			get {
				return GString.Parse(this.Data.lim_zac_txt, 50, true);
			}
		}
		
		protected override void InternalClear() {
			this.Data = new GEvzclimDto();
		}
		#endregion DATASET STUFF
		
		#region FILTER
		
		private GBaseFilter<GInt16> m_FilterLimZac = new GBaseFilter<GInt16>();
		[GDataReader.FilterAttribute(FilterColumn="lim_zac")]
		public GBaseFilter<GInt16> FilterLimZac {
			get {
				return this.m_FilterLimZac;
			}
			set {
				this.m_FilterLimZac = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		private GBaseFilter<GInt16> m_FilterCisZakon = new GBaseFilter<GInt16>();
		[GDataReader.FilterAttribute(FilterColumn="cis_zakon")]
		public GBaseFilter<GInt16> FilterCisZakon {
			get {
				return this.m_FilterCisZakon;
			}
			set {
				this.m_FilterCisZakon = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		protected virtual GFilter<FilterEvzclim>[] GetFilters() {
			return new GFilter<FilterEvzclim>[] {
					new GFilter<FilterEvzclim, GInt16>(FilterEvzclim.LimZac, this.FilterLimZac), 
					new GFilter<FilterEvzclim, GInt16>(FilterEvzclim.CisZakon, this.FilterCisZakon)};
		}
		#endregion FILTER
		
		#region AppLogic generated stuff Create, ReadData
		public override IGAppLogicDataRequest CreateRequest() {
			return new GAppLogicDataRequest<GFilter<FilterEvzclim>>() {
					Filters = this.GetFilters()
			};
		}
		
		protected override DataTable ReadDbData() {
			return GDtoConverter.ToDataTable(this.ReadDbDataFiltered(this.GetFilters()));
		}
		
		public DataTable ReadData(params GFilter<FilterEvzclim>[] filters) {
			return GDtoConverter.ToDataTable(this.ReadDbDataFiltered(GFilter<FilterEvzclim>.JoinFilters(this.GetFilters(), filters)));
		}
		
		protected virtual IEnumerable<GEvzclimDto> ReadDbDataFiltered(params GFilter<FilterEvzclim>[] filters) {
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
			return this.ReadData(((GAppLogicDataRequest<GFilter<FilterEvzclim>>)(c)));
		}
		public virtual GAppLogicData<GEvzclimDto> ReadData(GAppLogicDataRequest<GFilter<FilterEvzclim>> c) {
			return new GAppLogicData<GEvzclimDto>(c, this.ReadDbDataFiltered(c.Filters));
		}
		
		protected override void InternalSetData(DataRow row) {
			this.InternalSetData(GDtoConverter.ToDto<GEvzclimDto>(row));
		}
		
		protected override void InternalSetData(IGDto dto) {
			this.InternalSetData(((GEvzclimDto)(dto)));
		}
		
		protected virtual void InternalSetData(GEvzclimDto dto) {
			this.Data.lim_zac = dto.lim_zac;
			this.Data.lim_zac_txt = dto.lim_zac_txt.Trimmed;
		}
		#endregion other AppLogic generated stuff
		
		#region other AppLogicClient generated stuff
		public void CopyFrom(GReaderEvzclim from) {
			this.Data = new GEvzclimDto { lim_zac = from.Data.lim_zac, lim_zac_txt = from.Data.lim_zac_txt };
			this.m_bDataValid = from.m_bDataValid;
		}
		public bool SetValidData(GInt16 lim_zac, GString lim_zac_txt) {
			if (((lim_zac == null) 
						|| lim_zac.IsNull)) {
				this.Clear();
				return false;
			}
			else {
				this.Data.lim_zac = lim_zac;
				this.Data.lim_zac_txt = lim_zac_txt;
				m_bDataValid = true;
				return true;
			}
		}
		
		public bool SetValidData(GInt16 lim_zac) {
			if (((lim_zac == null) 
						|| lim_zac.IsNull)) {
				this.Clear();
				return false;
			}
			else {
				if ((this.DataValid 
							&& lim_zac.Equals(this.Data.lim_zac))) {
					return true;
				}
				return this.SetValidData(this.ReadDbDataFiltered(new GFilter<FilterEvzclim>(FilterEvzclim.LimZac, lim_zac)).FirstOrDefault());
			}
		}
		
		public override void SetValidDataFromKeys(string[] keys) {
			this.SetValidData(GInt16.Parse(keys[0]));
		}
		
		public override object Verify(object o) {
			return this.Verify(((GEvzclimDto)(o)));
		}
		
		public virtual GEvzclimDto Verify(GEvzclimDto o) {
			this.SetValidData(o.lim_zac);
			return this.Data;
		}
		#endregion other AppLogicClient generated stuff
	}
}
