/*
 * Generated client-side reader that holds one GXxxsesuVDto record in the public Data field and
 * exposes its columns as typed G-values for the presentation layer. Every database read goes
 * through ReadDbDataFiltered, which calls the IGPapVybXxxSesu component between OnDbReadStart and
 * OnDbReadEnd. The reader's own filter properties feed it in three ways: alone through GetFilters,
 * joined with caller filters, or captured in a request by CreateRequest. Records reach Data
 * through the InternalSetData overloads, SetValidData or CopyFrom. A key lookup by ixs_esu skips
 * the database when the current Data is valid and already holds that key.
 */
#pragma warning disable 1591,3009,3010,0108

namespace Telvovio.Evz.Client
{
	using Telvovio.General;
	using Telvovio.General.ApplicationClient;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.Pap.Interface;

	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;





	/// Component - class for working with <see cref="Telvovio.Pap.Interface.GXxxsesuVDto"/> (<see cref="Telvovio.Pap.Interface.IGPapVybXxxSesu"/>) as data in UI presentation layer.
	/// Manually change of source code of this class is not preferred (it will be re-generated next time).
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GALClientGenerator482", "482.64.0.0")]
	[global::Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(global::Telvovio.Pap.Interface.IGPapVybXxxSesu), typeof(global::Telvovio.Pap.Interface.GXxxsesuVDto), typeof(global::Telvovio.Pap.Interface.FilterXxxsesu))]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ixs_esu", IsKey=true)]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("cis_por")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("nazev", 26600009, 300)]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("por_cis_nab", 26600013, 60)]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ico")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("dat_jis")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("dat_pis", 26600010, 150)]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("s_jis_txt")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("prijal")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("cj_vz", 26600011, 100)]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("cj_dgr")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("misto_pod", 26600012, 300)]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("naz_prj")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("cj_po")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("popis")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("s_spis")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ixs_pri")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ktg_typ")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ixs_pri")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("cis_por")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ixs_esu")]
	[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ktg_typ")]
	public class GReaderEvzsesu : global::Telvovio.General.ApplicationClient.GDataReader, global::Telvovio.General.GeneratedBy.GALClientGenerator482
	{
		// Backing field for Reader; it stays null until the first get, or until a caller assigns
		// it through the setter.
		private global::Telvovio.Pap.Interface.IGPapVybXxxSesu m_Reader;
		/// <summary>
		/// Information about components for business logic.
		/// </summary>
		protected virtual global::Telvovio.Pap.Interface.IGPapVybXxxSesu Reader {
			// Creates the business component through UserProcess.CreateObject on first access and
			// caches it, so every later read on this reader reuses one instance. Assigning null
			// through the setter makes the next get create a fresh one.
			get {
				if (m_Reader == null) {
					m_Reader = (global::Telvovio.Pap.Interface.IGPapVybXxxSesu)UserProcess.CreateObject(typeof(global::Telvovio.Pap.Interface.IGPapVybXxxSesu));
				}
				return m_Reader;
			}
			set {
				m_Reader = value;
			}
		}
		
		/// Property with current data of reader
		public global::Telvovio.Pap.Interface.GXxxsesuVDto Data = new global::Telvovio.Pap.Interface.GXxxsesuVDto();
		// The user process passed here reaches the base class; the Reader getter later asks it for
		// the business component.
		public GReaderEvzsesu(global::Telvovio.General.ApplicationClient.GUserProcess userProcess): base(userProcess) {
		}
		
		/// <returns>Dto object on Data</returns>
		public override object GetDto()
		{
			// Returns the Data field itself, so it reflects whatever the last Clear,
			// InternalSetData, SetValidData or CopyFrom left there.
			return Data;
		}
		
		// Key column: SetValidData(GString), SetValidDataFromKeys and Verify all look records up
		// by this value.
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
		public global::Telvovio.General.GString IxsEsu {
			// Each getter parses the raw Data field on every read instead of caching, so the value
			// always follows the current Data, including after Clear replaces it.
			get { return global::Telvovio.General.GString.Parse(Data.ixs_esu, 65535, true); }
		}

		
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GInt32 CisPor {
			// Parsed as GInt32, matching the type of FilterCisPor, which filters on the same
			// column.
			get { return global::Telvovio.General.GInt32.Parse(Data.cis_por, true); }
		}

		
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString Nazev {
			get { return global::Telvovio.General.GString.Parse(Data.nazev, 65535, true); }
		}

		
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GInt16 PorCisNab {
			// Parsed as GInt16; of the typed properties, only PorCisNab, SSpis and KtgTyp use this
			// width.
			get { return global::Telvovio.General.GInt16.Parse(Data.por_cis_nab, true); }
		}

		
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString Ico {
			get { return global::Telvovio.General.GString.Parse(Data.ico, 65535, true); }
		}

		
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GDate DatJis {
			// DatJis is parsed as a date only, while DatPis below keeps the time part as
			// GDateTime.
			get { return global::Telvovio.General.GDate.Parse(Data.dat_jis, true); }
		}

		
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GDateTime DatPis {
			get { return global::Telvovio.General.GDateTime.Parse(Data.dat_pis, true); }
		}

		
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString SJisTxt {
			get { return global::Telvovio.General.GString.Parse(Data.s_jis_txt, 65535, true); }
		}

		
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString Prijal {
			get { return global::Telvovio.General.GString.Parse(Data.prijal, 65535, true); }
		}

		
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString CjVz {
			get { return global::Telvovio.General.GString.Parse(Data.cj_vz, 65535, true); }
		}

		
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString CjDgr {
			get { return global::Telvovio.General.GString.Parse(Data.cj_dgr, 65535, true); }
		}

		
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString MistoPod {
			get { return global::Telvovio.General.GString.Parse(Data.misto_pod, 65535, true); }
		}

		
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString NazPrj {
			get { return global::Telvovio.General.GString.Parse(Data.naz_prj, 65535, true); }
		}

		
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString CjPo {
			get { return global::Telvovio.General.GString.Parse(Data.cj_po, 65535, true); }
		}

		
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString Popis {
			get { return global::Telvovio.General.GString.Parse(Data.popis, 65535, true); }
		}

		
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GInt16 SSpis {
			get { return global::Telvovio.General.GInt16.Parse(Data.s_spis, true); }
		}

		
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GString IxsPri {
			// IxsPri is also a filter column, through FilterIxsPri.
			get { return global::Telvovio.General.GString.Parse(Data.ixs_pri, 65535, true); }
		}

		
		[global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
		public global::Telvovio.General.GInt16 KtgTyp {
			// KtgTyp is also a filter column, through FilterKtgTyp.
			get { return global::Telvovio.General.GInt16.Parse(Data.ktg_typ, true); }
		}

		/// <summary>
		/// Clears internal data of reader.
		/// </summary>
		protected override void InternalClear() {
			// Replaces Data with a new DTO instead of resetting its fields, so whatever was
			// obtained from GetDto before the clear still holds the old values.
			Data = new GXxxsesuVDto();
		}
		
		
		
		// Each filter field starts as its own empty GBaseFilter, so GetFilters has an object to
		// wrap even if the property is never assigned.
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterIxsPri = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="ixs_pri")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterIxsPri {
			get { return m_FilterIxsPri; }
			set { m_FilterIxsPri = GAppLogicClient.CheckNullFilter(value); }
		}
		
		
		// Int32 filter for cis_por; its type parameter must match the GFilter built for CIS_POR in
		// GetFilters.
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt32> m_FilterCisPor = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt32>();
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="cis_por")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt32> FilterCisPor {
			get { return m_FilterCisPor; }
			set { m_FilterCisPor = GAppLogicClient.CheckNullFilter(value); }
		}
		
		
		// Filter for the key column; the single-key SetValidData ignores it and builds its own
		// IXS_ESU filter.
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterIxsEsu = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="ixs_esu")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterIxsEsu {
			get { return m_FilterIxsEsu; }
			set { m_FilterIxsEsu = GAppLogicClient.CheckNullFilter(value); }
		}
		
		
		// Int16 filter for ktg_typ, wrapped in GetFilters under FilterXxxsesu.KTG_TYP.
		private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterKtgTyp = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();
		[global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="ktg_typ")]
		public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterKtgTyp {
			get { return m_FilterKtgTyp; }
			set { m_FilterKtgTyp = GAppLogicClient.CheckNullFilter(value); }
		}
		

		
		/// <summary>
		/// Create array of logical filters.
		/// </summary>
		/// <returns>Created filters.</returns>
		protected virtual global::Telvovio.General.GFilter<global::Telvovio.Pap.Interface.FilterXxxsesu>[] GetFilters()
		{
			// Builds a new array on each call, in the order IXS_PRI, CIS_POR, IXS_ESU, KTG_TYP. It
			// captures the filter objects the properties hold at that moment, so assigning a
			// property later does not change an array or request already built.
			return new global::Telvovio.General.GFilter<global::Telvovio.Pap.Interface.FilterXxxsesu>[] { 
				new global::Telvovio.General.GFilter<global::Telvovio.Pap.Interface.FilterXxxsesu, global::Telvovio.General.GString>(global::Telvovio.Pap.Interface.FilterXxxsesu.IXS_PRI, FilterIxsPri),
				new global::Telvovio.General.GFilter<global::Telvovio.Pap.Interface.FilterXxxsesu, global::Telvovio.General.GInt32>(global::Telvovio.Pap.Interface.FilterXxxsesu.CIS_POR, FilterCisPor),
				new global::Telvovio.General.GFilter<global::Telvovio.Pap.Interface.FilterXxxsesu, global::Telvovio.General.GString>(global::Telvovio.Pap.Interface.FilterXxxsesu.IXS_ESU, FilterIxsEsu),
				new global::Telvovio.General.GFilter<global::Telvovio.Pap.Interface.FilterXxxsesu, global::Telvovio.General.GInt16>(global::Telvovio.Pap.Interface.FilterXxxsesu.KTG_TYP, FilterKtgTyp),
			};
		}
		
		/// <summary>
		/// Create request with set up filters.
		/// </summary>
		/// <returns>Request with filters.</returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			// The request holds a snapshot of the current filters. ReadData(request) later uses
			// only that snapshot and not the filter properties as they are then.
			return new GAppLogicDataRequest<GFilter<FilterXxxsesu>>() { Filters = GetFilters() };
		}
		
		/// <summary>
		/// Read data from database with set up reader filters and convert to datatable.
		/// </summary>
		/// <returns>Reader data.</returns>
		protected override DataTable ReadDbData() {
			// Uses the reader's own filters only; the DTO sequence is turned into a DataTable for
			// the base class.
			return GDtoConverter.ToDataTable<global::Telvovio.Pap.Interface.GXxxsesuVDto>(ReadDbDataFiltered(GetFilters()));
		}
		
		/// <summary>
		/// Read data from database with reader filters union with specified filters and convert to datatable.
		/// </summary>
		/// <param name="filters">Specified filters.</param>
		/// <returns>Filtered data from database.</returns>
		public DataTable ReadData(params GFilter<FilterXxxsesu>[] filters) {
			// Joins the reader's filters with the caller's through JoinFilters before reading.
			// Called with no arguments, filters is an empty array and the result follows the
			// reader's own filters alone.
			return GDtoConverter.ToDataTable<global::Telvovio.Pap.Interface.GXxxsesuVDto>(ReadDbDataFiltered(GFilter<global::Telvovio.Pap.Interface.FilterXxxsesu>.JoinFilters(GetFilters(), filters)));
		}
		
		/// <summary>
		/// Read data from database with specified filters.
		/// </summary>
		/// <param name="filters">Specified filters.</param>
		/// <returns>Filtered data from database.</returns>
		protected virtual IEnumerable<GXxxsesuVDto> ReadDbDataFiltered(params GFilter<FilterXxxsesu>[] filters) {
			// All database reads in this class come through here, so the OnDbReadStart and
			// OnDbReadEnd calls bracket every call to the business component.
			try {
				OnDbReadStart();
				// Filters pass through Shrink before reaching GetData; GetData's result is
				// returned as is, without trimming or conversion.
				return Reader.GetData(filters.Shrink());
			}
			finally {
				// Runs whether GetData returns or throws, so every OnDbReadStart is matched by one
				// OnDbReadEnd.
				OnDbReadEnd();
			}
		}

		/// <summary>
		/// Read data from database with reader filters from request and specified filters.
		/// </summary>
		/// <param name="c">Request with filters</param>
		/// <returns>Filtered data from database.</returns>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
			// The cast throws InvalidCastException if the request was not built for FilterXxxsesu
			// filters, for example one created by another reader type.
			return ReadData((GAppLogicDataRequest<GFilter<FilterXxxsesu>>)c);
		}
		
		/// <summary>
		/// Read data from database with reader filters union with specified filters and convert to datatable.
		/// </summary>
		/// <param name="c">Request with filters.</param>
		/// <returns>Filtered data from database.</returns>
		public virtual global::Telvovio.General.ApplicationInterface.GAppLogicData<GXxxsesuVDto> ReadData(GAppLogicDataRequest<GFilter<FilterXxxsesu>> c) {
			// Reads with the request's filters alone and pairs the resulting sequence with the
			// request in the returned GAppLogicData.
			return new GAppLogicData<GXxxsesuVDto>(c, ReadDbDataFiltered(c.Filters));
		}
		
	
		
		/// <summary>
		///  Set reader data by DataRow.
		/// </summary>
		/// <param name="row">DataRow class.</param>
		protected override void InternalSetData(DataRow row) {
			// A DataRow is first converted into a GXxxsesuVDto, so both row and DTO input end in
			// the same field-copy code below.
			InternalSetData(GDtoConverter.ToDto<GXxxsesuVDto>(row));
		}
		
		/// <summary>
		///  Set reader data by Dto object.
		/// </summary>
		/// <param name="dto">Dto object.</param>
		protected override void InternalSetData(IGDto dto) {
			// The cast throws InvalidCastException if a DTO of another type is passed.
			InternalSetData((GXxxsesuVDto)dto);
		}
		
		/// <summary>
		///  Set reader data by Dto object.
		/// </summary>
		/// <param name="dto">Dto object.</param>
		protected virtual void InternalSetData(GXxxsesuVDto dto) {
			// Writes into the existing Data instance field by field. String columns are stored
			// through Trimmed, while numbers, dates and timestamps are copied unchanged.
			Data.ixs_esu = dto.ixs_esu.Trimmed;
			Data.cis_por = dto.cis_por;
			Data.nazev = dto.nazev.Trimmed;
			Data.por_cis_nab = dto.por_cis_nab;
			Data.ico = dto.ico.Trimmed;
			Data.dat_jis = dto.dat_jis;
			Data.dat_pis = dto.dat_pis;
			Data.s_jis_txt = dto.s_jis_txt.Trimmed;
			Data.prijal = dto.prijal.Trimmed;
			Data.cj_vz = dto.cj_vz.Trimmed;
			Data.cj_dgr = dto.cj_dgr.Trimmed;
			Data.misto_pod = dto.misto_pod.Trimmed;
			Data.naz_prj = dto.naz_prj.Trimmed;
			Data.cj_po = dto.cj_po.Trimmed;
			Data.popis = dto.popis.Trimmed;
			Data.s_spis = dto.s_spis;
			Data.ixs_pri = dto.ixs_pri.Trimmed;
			Data.ktg_typ = dto.ktg_typ;
		}
		
		/// <param name="from">Object with existing data.</param>
		public void CopyFrom(GReaderEvzsesu from)
		{
			// Builds a new DTO, so later writes into this reader's Data do not reach from.Data.
			// Values are copied as they stand, without trimming again.
			Data = new global::Telvovio.Pap.Interface.GXxxsesuVDto
			{
				ixs_esu = from.Data.ixs_esu, cis_por = from.Data.cis_por, nazev = from.Data.nazev,
				por_cis_nab = from.Data.por_cis_nab, ico = from.Data.ico, dat_jis = from.Data.dat_jis,
				dat_pis = from.Data.dat_pis, s_jis_txt = from.Data.s_jis_txt, prijal = from.Data.prijal,
				cj_vz = from.Data.cj_vz, cj_dgr = from.Data.cj_dgr, misto_pod = from.Data.misto_pod,
				naz_prj = from.Data.naz_prj, cj_po = from.Data.cj_po, popis = from.Data.popis,
				s_spis = from.Data.s_spis, ixs_pri = from.Data.ixs_pri, ktg_typ = from.Data.ktg_typ
			};
			// Validity is copied too, so the copy counts as valid exactly when the source does.
			m_bDataValid = from.m_bDataValid;
		}
		/// Set valid data object with specified data.
		/// <param name="ixs_esu">Property <see cref="GReaderEvzsesu.IxsEsu"/>.</param>
		/// <param name="cis_por">Property <see cref="GReaderEvzsesu.CisPor"/>.</param>
		/// <param name="nazev">Property <see cref="GReaderEvzsesu.Nazev"/>.</param>
		/// <param name="por_cis_nab">Property <see cref="GReaderEvzsesu.PorCisNab"/>.</param>
		/// <param name="ico">Property <see cref="GReaderEvzsesu.Ico"/>.</param>
		/// <param name="dat_jis">Property <see cref="GReaderEvzsesu.DatJis"/>.</param>
		/// <param name="dat_pis">Property <see cref="GReaderEvzsesu.DatPis"/>.</param>
		/// <param name="s_jis_txt">Property <see cref="GReaderEvzsesu.SJisTxt"/>.</param>
		/// <param name="prijal">Property <see cref="GReaderEvzsesu.Prijal"/>.</param>
		/// <param name="cj_vz">Property <see cref="GReaderEvzsesu.CjVz"/>.</param>
		/// <param name="cj_dgr">Property <see cref="GReaderEvzsesu.CjDgr"/>.</param>
		/// <param name="misto_pod">Property <see cref="GReaderEvzsesu.MistoPod"/>.</param>
		/// <param name="naz_prj">Property <see cref="GReaderEvzsesu.NazPrj"/>.</param>
		/// <param name="cj_po">Property <see cref="GReaderEvzsesu.CjPo"/>.</param>
		/// <param name="popis">Property <see cref="GReaderEvzsesu.Popis"/>.</param>
		/// <param name="s_spis">Property <see cref="GReaderEvzsesu.SSpis"/>.</param>
		/// <param name="ixs_pri">Property <see cref="GReaderEvzsesu.IxsPri"/>.</param>
		/// <param name="ktg_typ">Property <see cref="GReaderEvzsesu.KtgTyp"/>.</param>
		public bool SetValidData(global::Telvovio.General.GString ixs_esu, global::Telvovio.General.GInt32 cis_por, global::Telvovio.General.GString nazev, global::Telvovio.General.GInt16 por_cis_nab, global::Telvovio.General.GString ico, global::Telvovio.General.GDate dat_jis, global::Telvovio.General.GDateTime dat_pis, global::Telvovio.General.GString s_jis_txt, global::Telvovio.General.GString prijal, global::Telvovio.General.GString cj_vz, global::Telvovio.General.GString cj_dgr, global::Telvovio.General.GString misto_pod, global::Telvovio.General.GString naz_prj, global::Telvovio.General.GString cj_po, global::Telvovio.General.GString popis, global::Telvovio.General.GInt16 s_spis, global::Telvovio.General.GString ixs_pri, global::Telvovio.General.GInt16 ktg_typ) {
			// Only the key is checked. A null or IsNull key clears the reader and returns false,
			// and the other arguments are then ignored.
			if (ixs_esu == null || ixs_esu.IsNull) {
				Clear();
				return false;
			}
			// Unlike InternalSetData, these values are stored without trimming.
			Data.ixs_esu = ixs_esu;
			Data.cis_por = cis_por;
			Data.nazev = nazev;
			Data.por_cis_nab = por_cis_nab;
			Data.ico = ico;
			Data.dat_jis = dat_jis;
			Data.dat_pis = dat_pis;
			Data.s_jis_txt = s_jis_txt;
			Data.prijal = prijal;
			Data.cj_vz = cj_vz;
			Data.cj_dgr = cj_dgr;
			Data.misto_pod = misto_pod;
			Data.naz_prj = naz_prj;
			Data.cj_po = cj_po;
			Data.popis = popis;
			Data.s_spis = s_spis;
			Data.ixs_pri = ixs_pri;
			Data.ktg_typ = ktg_typ;
			// Marks the data valid without any database read; the caller is responsible for the
			// values matching a real record.
			m_bDataValid = true;
			return true;
		}

		/// Set valid data object with data from database by specified key values.
		/// <param name="ixs_esu">Key value for property <see cref="GReaderEvzsesu.IxsEsu"/>.</param>
		public bool SetValidData(global::Telvovio.General.GString ixs_esu) {
			// Same rule as the full overload: without a usable key, the reader is cleared and the
			// call reports false.
			if (ixs_esu == null || ixs_esu.IsNull) {
				Clear();
				return false;
			}
			// Shortcut: if Data is valid and already holds key "A", SetValidData("A") returns true
			// without reading, even if the stored record has since changed in the database.
			if (DataValid && ixs_esu.Equals(Data.ixs_esu)) return true;
			
			// Filters on IXS_ESU only and ignores the reader's filter properties, so a record can
			// be found even when those filters would exclude it.
			IEnumerable<GXxxsesuVDto> data =
				this.ReadDbDataFiltered(new GFilter<FilterXxxsesu>(FilterXxxsesu.IXS_ESU, ixs_esu));
			// FirstOrDefault yields null when no row matches, and only the first row is used when
			// several match; that value goes to the base SetValidData.
			return base.SetValidData(data.FirstOrDefault());
		}
		
		public override void SetValidDataFromKeys(string[] keys) {
			// Only keys[0] is read, as the string form of the single ixs_esu key; an empty array
			// throws IndexOutOfRangeException.
			this.SetValidData(GString.Parse(keys[0]));
		}
		
		public override object Verify(object o) {
			// The cast throws InvalidCastException for any other object type, and a null argument
			// leads to a NullReferenceException in the typed Verify.
			return Verify((global::Telvovio.Pap.Interface.GXxxsesuVDto)o);
		}
		
		/// Verify existing object data in database, if not set object to Invalid state.
		/// <param name="o">Object with key value of existing data.</param>
		public virtual GXxxsesuVDto Verify(GXxxsesuVDto o) {
			// The boolean result is discarded; the caller sees the outcome through Data and
			// DataValid after the lookup.
			SetValidData(o.ixs_esu);
			return Data;
		}
	}
}
#pragma warning restore 1591,3009,3010,0108
