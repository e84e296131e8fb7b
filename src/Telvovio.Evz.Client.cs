namespace Telvovio.Evz.Client
{
	using Telvovio.General;
	using Telvovio.General.GeneratedBy;
	using Telvovio.General.ApplicationClient;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.Evz.Interface;
	using Telvovio.Eko.Client;
	using Telvovio.Eko.Interface;
	using Telvovio.Pap.Client;
	using Telvovio.Pap.Interface;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.CodeDom.Compiler;
	
	[GDataReader.DataSource(typeof(IGEvzcpru), typeof(GEvzcpruDto), typeof(FilterEvzcpru))]
	[GDataReader.Field("pred_urc", IsKey = true)]
	[GDataReader.Field("pred_urc_txt")]
	[GDataReader.Filter("pred_urc")]
	[GDataReader.Filter("cis_zakon")]
	[GeneratedCode("GALClientGenerator482", "482.64.0.0")]
	public class GReaderEvzcpru : GDataReader, GALClientGenerator482
	{
		private IGEvzcpru m_Reader;
		/// <summary>
		/// handler na agenda, ak je null, tak vytvori
		/// </summary>
		protected virtual IGEvzcpru Reader
		{
			get { if (m_Reader == null) m_Reader = (IGEvzcpru)UserProcess.CreateObject(typeof(IGEvzcpru)); return m_Reader; }
			set { m_Reader = value; }
		}
		#region --- jednotlive polia data readera ---
		/// <summary>
		/// agendovy objekt programu
		/// </summary>
		public GEvzcpruDto Data = new GEvzcpruDto();
		private GBaseFilter<GInt16> m_FilterPredUrc = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterCisZakon = new GBaseFilter<GInt16>();
		#endregion
		
		/// <summary>
		/// konstruktor
		/// </summary>
		/// <param name="userProcess"></param>
		public GReaderEvzcpru(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}
	
		#region --- data source fields ---
		[GDataReader.Field(IsKey = true)]
		public GInt16 PredUrc { get { return GInt16.Parse(Data.pred_urc, true); } }
		[GDataReader.Field]
		public GString PredUrcTxt { get { return GString.Parse(Data.pred_urc_txt, 50, true); } }
		#endregion

		protected override void InternalClear()
		{
			// nastavenie defaultnych novych hodnot
			Data = new GEvzcpruDto();
		}
		
		/// <summary>
		/// Filtre pre vyber dat
		/// </summary>
		[GDataReader.Filter(FilterColumn="pred_urc")]
		public GBaseFilter<GInt16> FilterPredUrc
		{
			get { return m_FilterPredUrc; }
			set { m_FilterPredUrc = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}

		[GDataReader.Filter(FilterColumn="cis_zakon")]
		public GBaseFilter<GInt16> FilterCisZakon
		{
			get { return m_FilterCisZakon; }
			set { m_FilterCisZakon = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}

		protected virtual GFilter<FilterEvzcpru>[] GetFilters()
		{
			return new GFilter<FilterEvzcpru>[] { 
				  new GFilter<FilterEvzcpru, GInt16>(FilterEvzcpru.pred_urc, FilterPredUrc)
				, new GFilter<FilterEvzcpru, GInt16>(FilterEvzcpru.cis_zakon, FilterCisZakon)
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterEvzcpru>>() { Filters = GetFilters() };
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}

		/// <summary>
		/// Naplni DataTable dat zadanym filtrom (bez dalsich static filtrov).
		/// </summary>
		/// <param name="filters">prvok filtra, staci zadat IGDbType</param>
		/// <returns>DataTable naplneny dostupnymi datami alebo null</returns>
		public DataTable ReadData(params GFilter<FilterEvzcpru>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterEvzcpru>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		/// <summary>
		/// Nacita z DB dostupne data podla filtra
		/// </summary>
		protected virtual IEnumerable<GEvzcpruDto> ReadDbDataFiltered(params GFilter<FilterEvzcpru>[] filters)
		{
			try
			{
				OnDbReadStart();
				return Reader.GetData(filters.Shrink<FilterEvzcpru>());
			}
			finally
			{
				OnDbReadEnd();
			}
		}
		
		/// <summary>
		/// vyhovujucu databazu v requeste z DB a vrati agenda pripravene data
		/// </summary>
		/// <param name="c">request</param>
		/// <returns>data requestu</returns>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterEvzcpru>>)c);
		}
		
		/// <summary>
		/// vyhovujucu databazu v requeste z DB a vrati agenda pripravene data
		/// </summary>
		/// <param name="c">request</param>
		/// <returns>data requestu</returns>
		public virtual GAppLogicData<GEvzcpruDto> ReadData(GAppLogicDataRequest<GFilter<FilterEvzcpru>> c)
		{
			return new GAppLogicData<GEvzcpruDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GEvzcpruDto>(null));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GEvzcpruDto) dto);
		}

		protected virtual void InternalSetData(GEvzcpruDto dto)
		{
			 
			Data.pred_urc = dto.pred_urc;
			Data.pred_urc_txt = dto.pred_urc_txt.Trimmed;
		}
		
		public void CopyFrom(GReaderEvzcpru from)
		{
			Data = new GEvzcpruDto { pred_urc = from.Data.pred_urc, pred_urc_txt = from.Data.pred_urc_txt };
			m_bDataValid = from.m_bDataValid;
		}
		
		public bool SetValidData(GInt16 pred_urc
			, GString pred_urc_txt
		)
		{
			if (pred_urc == null || pred_urc.IsNull) { Clear(); return false; }
			Data.pred_urc = pred_urc;
			Data.pred_urc_txt = pred_urc_txt;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 pred_urc
		)
		{
			if (pred_urc == null || pred_urc.IsNull) { Clear(); return false; }
			if (DataValid && pred_urc.Equals(Data.pred_urc)) return true;

			var list = ReadDbDataFiltered(new[] { 
				  new GFilter<FilterEvzcpru>(FilterEvzcpru.pred_urc,pred_urc)
			});
			return base.SetValidData(list.FirstOrDefault());
		}
		
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}
		
		public override object Verify(object o)
		{
			return Verify((GEvzcpruDto) o);
		}
		
		public virtual GEvzcpruDto Verify(GEvzcpruDto o)
		{
			SetValidData(o.pred_urc);
			return Data;
		}
	}
	
	
	[GDataReader.DataSource(typeof(IGEvzcspe), typeof(GEvzcspeDto), typeof(FilterEvzcspe))]
	[GDataReader.Field("schv_spec", IsKey = true)]
	[GDataReader.Field("schv_spec_txt")]
	[GDataReader.Filter("schv_spec")]
	[GeneratedCode("GALClientGenerator482", "482.69.0.0")]
	public class GReaderEvzcspe : GDataReader, GALClientGenerator482
	{
		private IGEvzcspe m_Reader;
		/// <summary>
		/// handler na agenda, ak je null, tak vytvori
		/// </summary>
		protected virtual IGEvzcspe Reader
		{
			get { if (m_Reader == null) m_Reader = (IGEvzcspe)UserProcess.CreateObject(typeof(IGEvzcspe)); return m_Reader; }
			set { m_Reader = value; }
		}
		#region --- jednotlive polia data readera ---
		/// <summary>
		/// agendovy objekt programu
		/// </summary>
		public GEvzcspeDto Data = new GEvzcspeDto();
		private GBaseFilter<GInt16> m_FilterSchvSpec = new GBaseFilter<GInt16>();
		#endregion
		
		/// <summary>
		/// konstruktor
		/// </summary>
		/// <param name="userProcess"></param>
		public GReaderEvzcspe(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}
	
		#region --- data source fields ---
		[GDataReader.Field(IsKey = true)]
		public GInt16 SchvSpec { get { return GInt16.Parse(Data.schv_spec, true); } }
		[GDataReader.Field]
		public GString SchvSpecTxt { get { return GString.Parse(Data.schv_spec_txt, 50, true); } }
		#endregion

		protected override void InternalClear()
		{
			// nastavenie defaultnych novych hodnot
			Data = new GEvzcspeDto();
		}
		
		/// <summary>
		/// Filtre pre vyber dat
		/// </summary>
		[GDataReader.Filter(FilterColumn="schv_spec")]
		public GBaseFilter<GInt16> FilterSchvSpec
		{
			get { return m_FilterSchvSpec; }
			set { m_FilterSchvSpec = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}

		protected virtual GFilter<FilterEvzcspe>[] GetFilters()
		{
			return new GFilter<FilterEvzcspe>[] { 
				  new GFilter<FilterEvzcspe, GInt16>(FilterEvzcspe.schv_spec, FilterSchvSpec)
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterEvzcspe>>() { Filters = GetFilters() };
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}

		/// <summary>
		/// Naplni DataTable dat zadanym filtrom (bez dalsich static filtrov).
		/// </summary>
		/// <param name="filters">prvok filtra, staci zadat IGDbType</param>
		/// <returns>DataTable naplneny dostupnymi datami alebo null</returns>
		public DataTable ReadData(params GFilter<FilterEvzcspe>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterEvzcspe>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		/// <summary>
		/// Nacita z DB dostupne data podla filtra
		/// </summary>
		protected virtual IEnumerable<GEvzcspeDto> ReadDbDataFiltered(params GFilter<FilterEvzcspe>[] filters)
		{
			try
			{
				OnDbReadStart();
				return Reader.GetData(filters.Shrink<FilterEvzcspe>());
			}
			finally
			{
				OnDbReadEnd();
			}
		}
		
		/// <summary>
		/// vyhovujucu databazu v requeste z DB a vrati agenda pripravene data
		/// </summary>
		/// <param name="c">request</param>
		/// <returns>data requestu</returns>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterEvzcspe>>)c);
		}
		
		/// <summary>
		/// vyhovujucu databazu v requeste z DB a vrati agenda pripravene data
		/// </summary>
		/// <param name="c">request</param>
		/// <returns>data requestu</returns>
		public virtual GAppLogicData<GEvzcspeDto> ReadData(GAppLogicDataRequest<GFilter<FilterEvzcspe>> c)
		{
			return new GAppLogicData<GEvzcspeDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GEvzcspeDto>(null));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GEvzcspeDto) dto);
		}

		protected virtual void InternalSetData(GEvzcspeDto dto)
		{
			 
			Data.schv_spec = dto.schv_spec;
			Data.schv_spec_txt = dto.schv_spec_txt.Trimmed;
		}
		
		public void CopyFrom(GReaderEvzcspe from)
		{
			Data = new GEvzcspeDto { schv_spec = from.Data.schv_spec, schv_spec_txt = from.Data.schv_spec_txt };
			m_bDataValid = from.m_bDataValid;
		}
		
		public bool SetValidData(GInt16 schv_spec
			, GString schv_spec_txt
		)
		{
			if (schv_spec == null || schv_spec.IsNull) { Clear(); return false; }
			Data.schv_spec = schv_spec;
			Data.schv_spec_txt = schv_spec_txt;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 schv_spec
		)
		{
			if (schv_spec == null || schv_spec.IsNull) { Clear(); return false; }
			if (DataValid && schv_spec.Equals(Data.schv_spec)) return true;

			var list = ReadDbDataFiltered(new[] { 
				  new GFilter<FilterEvzcspe>(FilterEvzcspe.schv_spec,schv_spec)
			});
			return base.SetValidData(list.FirstOrDefault());
		}
		
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}
		
		public override object Verify(object o)
		{
			return Verify((GEvzcspeDto) o);
		}
		
		public virtual GEvzcspeDto Verify(GEvzcspeDto o)
		{
			SetValidData(o.schv_spec);
			return Data;
		}
	}
	
	
	[GDataReader.DataSource(typeof(IGEvzcsso), typeof(GEvzcssoDto), typeof(FilterEvzcsso))]
	[GDataReader.Field("s_sou", IsKey = true)]
	[GDataReader.Field("s_sou_txt")]
	[GDataReader.Filter("s_sou")]
	[GeneratedCode("GALClientGenerator482", "482.64.0.0")]
	public class GReaderEvzcsso : GDataReader, GALClientGenerator482
	{
		private IGEvzcsso m_Reader;
		/// <summary>
		/// handler na agenda, ak je null, tak vytvori
		/// </summary>
		protected virtual IGEvzcsso Reader
		{
			get { if (m_Reader == null) m_Reader = (IGEvzcsso)UserProcess.CreateObject(typeof(IGEvzcsso)); return m_Reader; }
			set { m_Reader = value; }
		}
		#region --- jednotlive polia data readera ---
		/// <summary>
		/// agendovy objekt programu
		/// </summary>
		public GEvzcssoDto Data = new GEvzcssoDto();
		private GBaseFilter<GInt16> m_FilterSSou = new GBaseFilter<GInt16>();
		#endregion
		
		/// <summary>
		/// konstruktor
		/// </summary>
		/// <param name="userProcess"></param>
		public GReaderEvzcsso(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}
	
		#region --- data source fields ---
		[GDataReader.Field(IsKey = true)]
		public GInt16 SSou { get { return GInt16.Parse(Data.s_sou, true); } }
		[GDataReader.Field]
		public GString SSouTxt { get { return GString.Parse(Data.s_sou_txt, 50, true); } }
		#endregion

		protected override void InternalClear()
		{
			// nastavenie defaultnych novych hodnot
			Data = new GEvzcssoDto();
		}
		
		/// <summary>
		/// Filtre pre vyber dat
		/// </summary>
		[GDataReader.Filter(FilterColumn="s_sou")]
		public GBaseFilter<GInt16> FilterSSou
		{
			get { return m_FilterSSou; }
			set { m_FilterSSou = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		}

		protected virtual GFilter<FilterEvzcsso>[] GetFilters()
		{
			return new GFilter<FilterEvzcsso>[] { 
				  new GFilter<FilterEvzcsso, GInt16>(FilterEvzcsso.s_sou, FilterSSou)
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterEvzcsso>>() { Filters = GetFilters() };
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}

		/// <summary>
		/// Naplni DataTable dat zadanym filtrom (bez dalsich static filtrov).
		/// </summary>
		/// <param name="filters">prvok filtra, staci zadat IGDbType</param>
		/// <returns>DataTable naplneny dostupnymi datami alebo null</returns>
		public DataTable ReadData(params GFilter<FilterEvzcsso>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterEvzcsso>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		/// <summary>
		/// Nacita z DB dostupne data podla filtra
		/// </summary>
		protected virtual IEnumerable<GEvzcssoDto> ReadDbDataFiltered(params GFilter<FilterEvzcsso>[] filters)
		{
			try
			{
				OnDbReadStart();
				return Reader.GetData(filters.Shrink<FilterEvzcsso>());
			}
			finally
			{
				OnDbReadEnd();
			}
		}
		
		/// <summary>
		/// vyhovujucu databazu v requeste z DB a vrati agenda pripravene data
		/// </summary>
		/// <param name="c">request</param>
		/// <returns>data requestu</returns>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterEvzcsso>>)c);
		}
		
		/// <summary>
		/// vyhovujucu databazu v requeste z DB a vrati agenda pripravene data
		/// </summary>
		/// <param name="c">request</param>
		/// <returns>data requestu</returns>
		public virtual GAppLogicData<GEvzcssoDto> ReadData(GAppLogicDataRequest<GFilter<FilterEvzcsso>> c)
		{
			return new GAppLogicData<GEvzcssoDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GEvzcssoDto>(null));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GEvzcssoDto) dto);
		}

		protected virtual void InternalSetData(GEvzcssoDto dto)
		{
			 
			Data.s_sou = dto.s_sou;
			Data.s_sou_txt = dto.s_sou_txt.Trimmed;
		}
		
		public void CopyFrom(GReaderEvzcsso from)
		{
			Data = new GEvzcssoDto { s_sou = from.Data.s_sou, s_sou_txt = from.Data.s_sou_txt };
			m_bDataValid = from.m_bDataValid;
		}
		
		public bool SetValidData(GInt16 s_sou
			, GString s_sou_txt
		)
		{
			if (s_sou == null || s_sou.IsNull) { Clear(); return false; }
			Data.s_sou = s_sou;
			Data.s_sou_txt = s_sou_txt;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 s_sou
		)
		{
			if (s_sou == null || s_sou.IsNull) { Clear(); return false; }
			if (DataValid && s_sou.Equals(Data.s_sou)) return true;

			var list = ReadDbDataFiltered(new[] { 
				  new GFilter<FilterEvzcsso>(FilterEvzcsso.s_sou,s_sou)
			});
			return base.SetValidData(list.FirstOrDefault());
		}
		
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}
		
		public override object Verify(object o)
		{
			return Verify((GEvzcssoDto) o);
		}
		
		public virtual GEvzcssoDto Verify(GEvzcssoDto o)
		{
			SetValidData(o.s_sou);
			return Data;
		}
	}
	
	
}
