namespace Telvovio.Evz.Client
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using Telvovio.Evz.Interface;
	using Telvovio.General;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.ApplicationClient;
	using static Telvovio.General.ApplicationClient.GDataReader;
	using Telvovio.General.GeneratedBy;
	using Telvovio.Pap.Interface;

	/// <summary>
	/// Základní procesní třída 'ereade003_02_saza'.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("GALClientGenerator482", "482.68.0.0")]
	[DataSourceAttribute(typeof(IGVybEvzSaza), typeof(GEvzsazaDto), typeof(FilterEvzSaza))]
	[FieldAttribute("ixs_aza", 26600024, 230, IsKey=true)]
	[FieldAttribute("poznamka", 26600025, 150)]
	[FieldAttribute("nazev", 26600023, 320)]
	[FieldAttribute("zkratka", 26600026, 100)]
	[FieldAttribute("profil", 26600027, 250)]
	[FieldAttribute("url_zadava", 26600028, 150)]
	[FieldAttribute("dat_zmena", 26600029, 100)]
	[FilterAttribute("ixs_aza")]
	[FilterAttribute("nazev")]
	[FilterAttribute("zkratka")]
	[FilterAttribute("profil")]
	[FilterAttribute("url_zadava")]
	[FilterAttribute("poznamka")]
	[FilterAttribute("dat_zmena")]
	public class GReaderEvzsaza: GDataReader, GALClientGenerator482
	{

		IGVybEvzSaza m_Reader = null;
		/// <summary>
		/// Automaticky generována proměnná třídy (třída 'ereade003_02_saza').
		/// </summary>
		protected virtual IGVybEvzSaza Reader
		{
			get
			{
				if (m_Reader is null)
				{
					m_Reader = (IGVybEvzSaza)UserProcess.CreateObject(typeof(IGVybEvzSaza));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		#region Fields
		/// <summary>
		/// Reprezentuje strukturu obsahující data.
		/// </summary>
		public GEvzsazaDto Data = new GEvzsazaDto();
		#endregion Fields

		#region Filter Fields

		GBaseFilter<GString> m_FilterIxsAza = new GBaseFilter<GString>();
		/// <summary>
		/// Filtr 'ixs_aza', popis: 'IxsAza'
		/// </summary>
		[FilterAttribute(FilterColumn = "ixs_aza")]
		public GBaseFilter<GString> FilterIxsAza
		{
			get
			{
				return m_FilterIxsAza;
			}
			set
			{
				m_FilterIxsAza = GAppLogicClient.CheckNullFilter(value);
			}
		}
		GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		/// <summary>
		/// Filtr 'nazev', popis: 'Nazev'
		/// </summary>
		[FilterAttribute(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev
		{
			get
			{
				return m_FilterNazev;
			}
			set
			{
				m_FilterNazev = GAppLogicClient.CheckNullFilter(value);
			}
		}
		GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();
		/// <summary>
		/// Filtr 'zkratka', popis: 'Zkratka'
		/// </summary>
		[FilterAttribute(FilterColumn = "zkratka")]
		public GBaseFilter<GString> FilterZkratka
		{
			get
			{
				return m_FilterZkratka;
			}
			set
			{
				m_FilterZkratka = GAppLogicClient.CheckNullFilter(value);
			}
		}
		GBaseFilter<GString> m_FilterProfil = new GBaseFilter<GString>();
		/// <summary>
		/// Filtr 'profil', popis: 'Profil'
		/// </summary>
		[FilterAttribute(FilterColumn = "profil")]
		public GBaseFilter<GString> FilterProfil
		{
			get
			{
				return m_FilterProfil;
			}
			set
			{
				m_FilterProfil = GAppLogicClient.CheckNullFilter(value);
			}
		}
		GBaseFilter<GString> m_FilterUrlZadava = new GBaseFilter<GString>();
		/// <summary>
		/// Filtr 'url_zadava', popis: 'UrlZadava'
		/// </summary>
		[FilterAttribute(FilterColumn = "url_zadava")]
		public GBaseFilter<GString> FilterUrlZadava
		{
			get
			{
				return m_FilterUrlZadava;
			}
			set
			{
				m_FilterUrlZadava = GAppLogicClient.CheckNullFilter(value);
			}
		}
		GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();
		/// <summary>
		/// Filtr 'poznamka', popis: 'Poznamka'
		/// </summary>
		[FilterAttribute(FilterColumn = "poznamka")]
		public GBaseFilter<GString> FilterPoznamka
		{
			get
			{
				return m_FilterPoznamka;
			}
			set
			{
				m_FilterPoznamka = GAppLogicClient.CheckNullFilter(value);
			}
		}
		GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
		/// <summary>
		/// Filtr 'dat_zmena', popis: 'DatZmeny'
		/// </summary>
		[FilterAttribute(FilterColumn = "dat_zmena")]
		public GBaseFilter<GDateTime> FilterDatZmena
		{
			get
			{
				return m_FilterDatZmena;
			}
			set
			{
				m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value);
			}
		}
		#endregion Filter Fields

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="userProcess">GUserProcess</param>
		public GReaderEvzsaza(GUserProcess userProcess): base(userProcess)
		{
		}

		/// <summary>
		/// GetDto
		/// </summary>
		public override object GetDto()
		{
			return Data;
		}

		#region Virtual Columns

		/// <summary>
		/// Název virtuálního sloupce: 'ixs_aza', popis: 'IxsAza'
		/// </summary>
		[FieldAttribute(IsKey=true)]
		public GString IxsAza
		{
			get
			{
				return GString.Parse(Data.ixs_aza, 12, true);
			}
		}
		/// <summary>
		/// Název virtuálního sloupce: 'poznamka', popis: 'Poznamka'
		/// </summary>
		[FieldAttribute]
		public GString Poznamka
		{
			get
			{
				return GString.Parse(Data.poznamka, 50, true);
			}
		}
		/// <summary>
		/// Název virtuálního sloupce: 'nazev', popis: 'Nazev'
		/// </summary>
		[FieldAttribute]
		public GString Nazev
		{
			get
			{
				return GString.Parse(Data.nazev, 254, true);
			}
		}
		/// <summary>
		/// Název virtuálního sloupce: 'zkratka', popis: 'Zkratka'
		/// </summary>
		[FieldAttribute]
		public GString Zkratka
		{
			get
			{
				return GString.Parse(Data.zkratka, 16, true);
			}
		}
		/// <summary>
		/// Název virtuálního sloupce: 'profil', popis: 'Profil'
		/// </summary>
		[FieldAttribute]
		public GString Profil
		{
			get
			{
				return GString.Parse(Data.profil, 254, true);
			}
		}
		/// <summary>
		/// Název virtuálního sloupce: 'url_zadava', popis: 'UrlZadava'
		/// </summary>
		[FieldAttribute]
		public GString UrlZadava
		{
			get
			{
				return GString.Parse(Data.url_zadava, 254, true);
			}
		}
		/// <summary>
		/// Název virtuálního sloupce: 'dat_zmena', popis: 'DatZmeny'
		/// </summary>
		[FieldAttribute]
		public GDateTime DatZmena
		{
			get
			{
				return GDateTime.Parse(Data.dat_zmena, true);
			}
		}
		#endregion Virtual Columns

		/// <summary>
		/// Nastaví všechny proměnné na NULL.
		/// </summary>
		protected override void InternalClear()
		{
			Data = new GEvzsazaDto();
		}

		#region ReadGeneratedData

		/// <summary>
		/// Pole filtrů.
		/// </summary>
		protected virtual GFilter<FilterEvzSaza>[] GetFilters()
		{
			return new GFilter<FilterEvzSaza>[]
			{
				new GFilter<FilterEvzSaza, GString>(FilterEvzSaza.f1_IxsAza, FilterIxsAza),
				new GFilter<FilterEvzSaza, GString>(FilterEvzSaza.f2_Nazev, FilterNazev),
				new GFilter<FilterEvzSaza, GString>(FilterEvzSaza.f3_Zkratka, FilterZkratka),
				new GFilter<FilterEvzSaza, GString>(FilterEvzSaza.f4_Profil, FilterProfil),
				new GFilter<FilterEvzSaza, GString>(FilterEvzSaza.f5_UrlZadava, FilterUrlZadava),
				new GFilter<FilterEvzSaza, GString>(FilterEvzSaza.f6_Poznamka, FilterPoznamka),
				new GFilter<FilterEvzSaza, GDateTime>(FilterEvzSaza.f7_DatZmeny, FilterDatZmena)
			};
		}

		/// <summary>
		/// Metoda pro vytvoření filtrovaného requestu.
		/// </summary>
		/// <returns>Vrací instanci žádosti.</returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterEvzSaza>>()
			{
				Filters = GetFilters()
			};
		}

		/// <summary>
		/// Načtení primárních dat.
		/// </summary>
		/// <returns>Vrací primární data.</returns>
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}

		/// <summary>
		/// Načtení dat výpočetního bloku.
		/// </summary>
		/// <param name="filters">Filtry.</param>
		/// <returns>Vrací data výpočetního bloku.</returns>
		public DataTable ReadData(params GFilter<FilterEvzSaza>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterEvzSaza>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		/// <summary>
		/// Načtení dat výpočetního bloku.
		/// </summary>
		/// <param name="filters">Filtry.</param>
		/// <returns>Vrací data výpočetního bloku.</returns>
		protected virtual IEnumerable<GEvzsazaDto> ReadDbDataFiltered(params GFilter<FilterEvzSaza>[] filters)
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

		/// <summary>
		/// Načte data výpočetního bloku a pošle je klientovi
		/// </summary>
		/// <param name="c">Data požadavku</param>
		/// <returns>Vrací IGAppLogicData.</returns>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterEvzSaza>>)c);
		}

		/// <summary>
		/// Načte data výpočetního bloku a pošle je klientovi
		/// </summary>
		/// <param name="c">Data požadavku</param>
		/// <returns>Vrací GAppLogicData.</returns>
		public virtual GAppLogicData<GEvzsazaDto> ReadData(GAppLogicDataRequest<GFilter<FilterEvzSaza>> c)
		{
			return new GAppLogicData<GEvzsazaDto>(c, ReadDbDataFiltered(c.Filters));
		}
		#endregion ReadGeneratedData

		#region Process-specific stuff

		/// <summary>
		/// Interní metoda sloužící k nastavení dat na základě datového řádku.
		/// </summary>
		/// <param name="row">Datový řádek ze kterého se budou nastavovat data.</param>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GEvzsazaDto>());
		}

		/// <summary>
		/// Nastavuje data.
		/// </summary>
		/// <param name="dto">Interface na objekt s daty.</param>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GEvzsazaDto)dto);
		}

		/// <summary>
		/// Nastavuje data.
		/// </summary>
		/// <param name="dto">DTO s daty.</param>
		protected virtual void InternalSetData(GEvzsazaDto dto)
		{
			Data.ixs_aza = dto.ixs_aza.Trimmed;
			Data.poznamka = dto.poznamka.Trimmed;
			Data.nazev = dto.nazev.Trimmed;
			Data.zkratka = dto.zkratka.Trimmed;
			Data.profil = dto.profil.Trimmed;
			Data.url_zadava = dto.url_zadava.Trimmed;
			Data.dat_zmena = dto.dat_zmena;
		}

		/// <summary>
		/// Metoda pro kopírování všech dat.
		/// </summary>
		/// <param name="from">Čtečka za které zdroj se přiřazují data.</param>
		public void CopyFrom(GReaderEvzsaza from)
		{
			Data = new GEvzsazaDto
			{
				ixs_aza = from.Data.ixs_aza, poznamka = from.Data.poznamka, nazev = from.Data.nazev,
				zkratka = from.Data.zkratka, profil = from.Data.profil, url_zadava = from.Data.url_zadava,
				dat_zmena = from.Data.dat_zmena
			};
			m_bDataValid = from.m_bDataValid;
		}

		/// <summary>
		/// Nastavuje data.
		/// </summary>
		/// <param name="ixs_aza">IxsAza</param>
		/// <param name="poznamka">Poznamka</param>
		/// <param name="nazev">Nazev</param>
		/// <param name="zkratka">Zkratka</param>
		/// <param name="profil">Profil</param>
		/// <param name="url_zadava">UrlZadava</param>
		/// <param name="dat_zmena">DatZmeny</param>
		/// <returns>True nebo False podle toho, zda metoda nastavila jako platná data.</returns>
		// ReSharper disable once InconsistentNaming
		public bool SetValidData(GString ixs_aza, GString poznamka, GString nazev, GString zkratka, GString profil, GString url_zadava, GDateTime dat_zmena)
		{
			if (ixs_aza is null || ixs_aza.IsNull)
			{
				Clear();
				return false;
			}	
			Data.ixs_aza = ixs_aza;
			Data.poznamka = poznamka;
			Data.nazev = nazev;
			Data.zkratka = zkratka;
			Data.profil = profil;
			Data.url_zadava = url_zadava;
			Data.dat_zmena = dat_zmena;
			m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Nastavuje data pomocí klíčů.
		/// </summary>
		/// <param name="ixs_aza">IxsAza</param>
		/// <returns>True nebo False podle toho, zda data nastavila.</returns>
		// ReSharper disable once InconsistentNaming
		public bool SetValidData(GString ixs_aza)
		{
			if (ixs_aza is null || ixs_aza.IsNull)
			{
				Clear();
				return false;
			}
			else if (DataValid && 
				ixs_aza.Equals(Data.ixs_aza)
				)
			{
				return true;
			}
			else
			{
				return SetValidData(ReadDbDataFiltered(new GFilter<FilterEvzSaza>(FilterEvzSaza.f1_IxsAza, ixs_aza)).FirstOrDefault());
			}
		}

		/// <summary>
		/// Nastaví data na základě klíče
		/// </summary>
		/// <param name="keys">Pole stringu klíče</param>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData
			(
				GString.Parse(keys[0])
			);
		}

		/// <summary>
		/// Ověřuje data.
		/// </summary>
		/// <param name="o">Data k ověření.</param>
		public override object Verify(object o)
		{
			return Verify((GEvzsazaDto)o);
		}
		
		/// <summary>
		/// Ověřuje data.
		/// </summary>
		/// <param name="o">Data k ověření.</param>
		public virtual GEvzsazaDto Verify(GEvzsazaDto o)
		{
			SetValidData(o.ixs_aza);
			return Data;
		}

		#endregion Process-specific stuff
	}
}
