#pragma warning disable 1591,3009,3010,0108

namespace Telvovio.Evz.Client
{
	using Telvovio.Evz.Interface;
	using Telvovio.General;
	using Telvovio.General.ApplicationClient;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.Pap.Interface;

	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;





	/// Component - class for working with <see cref="Telvovio.Pap.Interface.GEvzskpuDto"/> (<see cref="Telvovio.Evz.Interface.IGEvzskpu"/>) as data in UI presentation layer.
	/// Manually change of source code of this class is not preferred (it will be re-generated next time).
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GALClientGenerator482", "482.68.0.0")]
	[global::Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(global::Telvovio.Evz.Interface.IGEvzskpu), typeof(global::Telvovio.Pap.Interface.GEvzskpuDto), typeof(global::Telvovio.Evz.Interface.FilterEvzskpu))]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("kat_pru", IsKey=true)]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("nazev")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("zkratka")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("kat_pru")]
	public class GReaderEvzskpu : global::Telvovio.General.ApplicationClient.GDataReader, global::Telvovio.General.GeneratedBy.GALClientGenerator482
	{
		/// <summary>
		/// The category component is created lazily through the user process on first access to
		/// Reader.
		/// </summary>
		private global::Telvovio.Evz.Interface.IGEvzskpu m_Reader;
		/// <summary>
		/// Information about components for business logic.
		/// </summary>
		protected virtual global::Telvovio.Evz.Interface.IGEvzskpu Reader {
			get {
				if (m_Reader == null) {
					// The cast assumes CreateObject returns an IGEvzskpu implementation; anything
					// else throws InvalidCastException.
					m_Reader = (global::Telvovio.Evz.Interface.IGEvzskpu)UserProcess.CreateObject(typeof(global::Telvovio.Evz.Interface.IGEvzskpu));
				}
				return m_Reader;
			}
			set {
				m_Reader = value;
			}
		}
		
		/// Property with current data of reader
		public global::Telvovio.Pap.Interface.GEvzskpuDto Data = new global::Telvovio.Pap.Interface.GEvzskpuDto();
		public GReaderEvzskpu(global::Telvovio.General.ApplicationClient.GUserProcess userProcess): base(userProcess) {
		}
		
		/// <returns>Dto object on Data</returns>
		public override object GetDto()
		{
			return Data;
		}
		
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
		public global::Telvovio.General.GInt16 KatPru {
			// KatPru is the single key used by the key-based SetValidData and
			// SetValidDataFromKeys.
			get { return global::Telvovio.General.GInt16.Parse(Data.kat_pru, true); }
		}

		
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString Nazev {
			// Unlike the other reader, these string getters pass explicit lengths of 100 and 16 to
			// GString.Parse instead of 65535.
			get { return global::Telvovio.General.GString.Parse(Data.nazev, 100, true); }
		}

		
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString Zkratka {
			get { return global::Telvovio.General.GString.Parse(Data.zkratka, 16, true); }
		}

		/// <summary>
		/// Clears internal data of reader.
		/// </summary>
		protected override void InternalClear() {
			Data = new GEvzskpuDto();
		}
		
		
		
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterKatPru = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="kat_pru")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterKatPru {
			get { return m_FilterKatPru; }
			// CheckNullFilter keeps the backing field from holding null so GetFilters can always
			// wrap it.
			set { m_FilterKatPru = GAppLogicClient.CheckNullFilter(value); }
		}
		

		
		/// <summary>
		/// Create array of logical filters.
		/// </summary>
		/// <returns>Created filters.</returns>
		protected virtual global::Telvovio.General.GFilter<global::Telvovio.Evz.Interface.FilterEvzskpu>[] GetFilters()
		{
			return new global::Telvovio.General.GFilter<global::Telvovio.Evz.Interface.FilterEvzskpu>[] { 
				new global::Telvovio.General.GFilter<global::Telvovio.Evz.Interface.FilterEvzskpu, global::Telvovio.General.GInt16>(global::Telvovio.Evz.Interface.FilterEvzskpu.KAT_PRU, FilterKatPru),
			};
		}
		
		/// <summary>
		/// Create request with set up filters.
		/// </summary>
		/// <returns>Request with filters.</returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterEvzskpu>>() { Filters = GetFilters() };
		}
		
		/// <summary>
		/// Read data from database with set up reader filters and convert to datatable.
		/// </summary>
		/// <returns>Reader data.</returns>
		protected override DataTable ReadDbData() {
			return GDtoConverter.ToDataTable<global::Telvovio.Pap.Interface.GEvzskpuDto>(ReadDbDataFiltered(GetFilters()));
		}
		
		/// <summary>
		/// Read data from database with reader filters union with specified filters and convert to datatable.
		/// </summary>
		/// <param name="filters">Specified filters.</param>
		/// <returns>Filtered data from database.</returns>
		public DataTable ReadData(params GFilter<FilterEvzskpu>[] filters) {
			// Caller filters are joined with the reader's own filter, narrowing the configured
			// result.
			return GDtoConverter.ToDataTable<global::Telvovio.Pap.Interface.GEvzskpuDto>(ReadDbDataFiltered(GFilter<global::Telvovio.Evz.Interface.FilterEvzskpu>.JoinFilters(GetFilters(), filters)));
		}
		
		/// <summary>
		/// Read data from database with specified filters.
		/// </summary>
		/// <param name="filters">Specified filters.</param>
		/// <returns>Filtered data from database.</returns>
		protected virtual IEnumerable<GEvzskpuDto> ReadDbDataFiltered(params GFilter<FilterEvzskpu>[] filters) {
			try {
				OnDbReadStart();
				// OnDbReadEnd in finally always pairs with OnDbReadStart, even when GetData
				// throws.
				return Reader.GetData(filters.Shrink());
			}
			finally {
				OnDbReadEnd();
			}
		}

		/// <summary>
		/// Read data from database with reader filters from request and specified filters.
		/// </summary>
		/// <param name="c">Request with filters</param>
		/// <returns>Filtered data from database.</returns>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
			// Requests not built by this reader type's CreateRequest fail this cast.
			return ReadData((GAppLogicDataRequest<GFilter<FilterEvzskpu>>)c);
		}
		
		/// <summary>
		/// Read data from database with reader filters union with specified filters and convert to datatable.
		/// </summary>
		/// <param name="c">Request with filters.</param>
		/// <returns>Filtered data from database.</returns>
		public virtual global::Telvovio.General.ApplicationInterface.GAppLogicData<GEvzskpuDto> ReadData(GAppLogicDataRequest<GFilter<FilterEvzskpu>> c) {
			return new GAppLogicData<GEvzskpuDto>(c, ReadDbDataFiltered(c.Filters));
		}
		
	
		
		/// <summary>
		///  Set reader data by DataRow.
		/// </summary>
		/// <param name="row">DataRow class.</param>
		protected override void InternalSetData(DataRow row) {
			InternalSetData(GDtoConverter.ToDto<GEvzskpuDto>(row));
		}
		
		/// <summary>
		///  Set reader data by Dto object.
		/// </summary>
		/// <param name="dto">Dto object.</param>
		protected override void InternalSetData(IGDto dto) {
			InternalSetData((GEvzskpuDto)dto);
		}
		
		/// <summary>
		///  Set reader data by Dto object.
		/// </summary>
		/// <param name="dto">Dto object.</param>
		protected virtual void InternalSetData(GEvzskpuDto dto) {
			Data.kat_pru = dto.kat_pru;
			// The name and abbreviation are trimmed on load; the numeric key is copied unchanged.
			Data.nazev = dto.nazev.Trimmed;
			Data.zkratka = dto.zkratka.Trimmed;
		}
		
		/// <param name="from">Object with existing data.</param>
		public void CopyFrom(GReaderEvzskpu from)
		{
			Data = new global::Telvovio.Pap.Interface.GEvzskpuDto
			{
				kat_pru = from.Data.kat_pru, nazev = from.Data.nazev, zkratka = from.Data.zkratka
			};
			m_bDataValid = from.m_bDataValid;
		}
		/// Set valid data object with specified data.
		/// <param name="kat_pru">Property <see cref="GReaderEvzskpu.KatPru"/>.</param>
		/// <param name="nazev">Property <see cref="GReaderEvzskpu.Nazev"/>.</param>
		/// <param name="zkratka">Property <see cref="GReaderEvzskpu.Zkratka"/>.</param>
		public bool SetValidData(global::Telvovio.General.GInt16 kat_pru, global::Telvovio.General.GString nazev, global::Telvovio.General.GString zkratka) {
			// A null key clears the reader and returns false without writing other fields.
			if (kat_pru == null || kat_pru.IsNull) {
				Clear();
				return false;
			}
			Data.kat_pru = kat_pru;
			Data.nazev = nazev;
			Data.zkratka = zkratka;
			m_bDataValid = true;
			return true;
		}

		/// Set valid data object with data from database by specified key values.
		/// <param name="kat_pru">Key value for property <see cref="GReaderEvzskpu.KatPru"/>.</param>
		public bool SetValidData(global::Telvovio.General.GInt16 kat_pru) {
			if (kat_pru == null || kat_pru.IsNull) {
				Clear();
				return false;
			}
			// Avoids a database read when the same category is already loaded.
			if (DataValid && kat_pru.Equals(Data.kat_pru)) return true;
			
			IEnumerable<GEvzskpuDto> data =
				this.ReadDbDataFiltered(new GFilter<FilterEvzskpu>(FilterEvzskpu.KAT_PRU, kat_pru));
			// No match yields null from FirstOrDefault; duplicates resolve to the first record
			// returned.
			return base.SetValidData(data.FirstOrDefault());
		}
		
		public override void SetValidDataFromKeys(string[] keys) {
			// Only the first key is used; an empty array throws, and parsing follows GInt16.Parse
			// rules for non-numeric text.
			this.SetValidData(GInt16.Parse(keys[0]));
		}
		
		public override object Verify(object o) {
			return Verify((global::Telvovio.Pap.Interface.GEvzskpuDto)o);
		}
		
		/// Verify existing object data in database, if not set object to Invalid state.
		/// <param name="o">Object with key value of existing data.</param>
		public virtual GEvzskpuDto Verify(GEvzskpuDto o) {
			// Only the key is taken from the argument; the returned Data is this reader's own
			// object.
			SetValidData(o.kat_pru);
			return Data;
		}
	}
}
#pragma warning restore 1591,3009,3010,0108
