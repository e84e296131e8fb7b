using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Evz.Client
{
    /// <summary>
    /// GReaderEvzXxxvprc
    /// </summary>
    [GeneratedCode("GALClientGenerator482", "482.69.0.0")]
    [GDataReader.DataSourceAttribute(typeof(IGVybPapXxxVprc), typeof(GSrvdrozDto), typeof(FilterXxxVprc))]
    [GDataReader.FieldAttribute("cislo", 26600014, 150, IsKey = true)]
    [GDataReader.FieldAttribute("nazev", 26600015, 300)]
    [GDataReader.FieldAttribute("ixs_pla")]
    [GDataReader.FieldAttribute("ico")]
    [GDataReader.FieldAttribute("ucs")]
    [GDataReader.FieldAttribute("typ")]
    [GDataReader.FieldAttribute("typ_txt")]
    [GDataReader.FieldAttribute("adresa1")]
    [GDataReader.FieldAttribute("cis_real")]
    [GDataReader.FieldAttribute("ktg_akce")]
    [GDataReader.FieldAttribute("ktg_akce_txt")]
    [GDataReader.FieldAttribute("priz_az")]
    [GDataReader.FieldAttribute("stav_inp")]
    [GDataReader.FieldAttribute("ixs_cia")]
    [GDataReader.FieldAttribute("vyber_txt", 26600022, 300)]
    [GDataReader.FieldAttribute("priz_az_txt", 26600016, 200)]
    [GDataReader.FieldAttribute("stav_inp_txt", 26600017, 200)]
    [GDataReader.FieldAttribute("sip_val1", 26600018, 100)]
    [GDataReader.FieldAttribute("sip_val2", 26600019, 100)]
    [GDataReader.FieldAttribute("sip_val3", 26600020, 100)]
    [GDataReader.FieldAttribute("sip_val4", 26600021, 100)]
    [GDataReader.FieldAttribute("priz_sta1")]
    [GDataReader.FieldAttribute("priz_sta2")]
    [GDataReader.FilterAttribute("cislo")]
    [GDataReader.FilterAttribute("rok")]
    [GDataReader.FilterAttribute("ixs_pla")]
    [GDataReader.FilterAttribute("kompetent")]
    [GDataReader.FilterAttribute("pripojRozaaat")]
    public class GReaderEvzXxxvprc : GDataReader, GALClientGenerator482
    {
        #region Reader
        private IGVybPapXxxVprc m_Reader;
        protected virtual IGVybPapXxxVprc Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGVybPapXxxVprc)this.UserProcess.CreateObject(typeof(IGVybPapXxxVprc));
                }
                return m_Reader;
            }
            set { m_Reader = value; }
        }
        #endregion Reader
        #region ReaderData
        /// <summary>Data reader</summary>
        public GSrvdrozDto Data = new GSrvdrozDto();
        #endregion ReaderData
        #region Constructor
        public GReaderEvzXxxvprc(GUserProcess userProcess) : base(userProcess) { }
        #endregion Constructor

        #region Datová vrstva
        public override object GetDto()
        {
            return Data;
        }

        [FieldAttribute(IsKey = true)]
        public GString Cislo
        {
            get { return GString.Parse(Data.cislo, 16, true); }
        }

        [FieldAttribute()]
        public GString Nazev
        {
            get { return GString.Parse(Data.nazev, 254, true); }
        }

        [FieldAttribute()]
        public GString IxsPla
        {
            get { return GString.Parse(Data.ixs_pla, 12, true); }
        }

        [FieldAttribute()]
        public GString Ico
        {
            get { return GString.Parse(Data.ico, 10, true); }
        }

        [FieldAttribute()]
        public GString Ucs
        {
            get { return GString.Parse(Data.ucs, 10, true); }
        }

        [FieldAttribute()]
        public GInt16 Typ
        {
            get { return GInt16.Parse(Data.typ, true); }
        }

        [FieldAttribute()]
        public GString TypTxt
        {
            get { return GString.Parse(Data.typ_txt, 50, true); }
        }

        [FieldAttribute()]
        public GString Adresa1
        {
            get { return GString.Parse(Data.adresa1, 50, true); }
        }

        [FieldAttribute()]
        public GString CisReal
        {
            get { return GString.Parse(Data.cis_real, 6, true); }
        }

        [FieldAttribute()]
        public GInt16 KtgAkce
        {
            get { return GInt16.Parse(Data.ktg_akce, true); }
        }

        [FieldAttribute()]
        public GString KtgAkceTxt
        {
            get { return GString.Parse(Data.ktg_akce_txt, 50, true); }
        }

        [FieldAttribute()]
        public GInt16 PrizAz
        {
            get { return GInt16.Parse(Data.priz_az, true); }
        }

        [FieldAttribute()]
        public GInt16 StavInp
        {
            get { return GInt16.Parse(Data.stav_inp, true); }
        }

        [FieldAttribute()]
        public GString IxsCia
        {
            get { return GString.Parse(Data.ixs_cia, 12, true); }
        }

        [FieldAttribute()]
        public GString VyberTxt
        {
            get { return GString.Parse(Data.vyber_txt, 65535, true); }
        }

        [FieldAttribute()]
        public GString PrizAzTxt
        {
            get { return GString.Parse(Data.priz_az_txt, 65535, true); }
        }

        [FieldAttribute()]
        public GString StavInpTxt
        {
            get { return GString.Parse(Data.stav_inp_txt, 65535, true); }
        }

        [FieldAttribute()]
        public GString SipVal1
        {
            get { return GString.Parse(Data.sip_val1, 16, true); }
        }

        [FieldAttribute()]
        public GString SipVal2
        {
            get { return GString.Parse(Data.sip_val2, 16, true); }
        }

        [FieldAttribute()]
        public GString SipVal3
        {
            get { return GString.Parse(Data.sip_val3, 16, true); }
        }

        [FieldAttribute()]
        public GString SipVal4
        {
            get { return GString.Parse(Data.sip_val4, 16, true); }
        }

        [FieldAttribute()]
        public GString PrizSta1
        {
            get { return GString.Parse(Data.priz_sta1, 50, true); }
        }

        [FieldAttribute()]
        public GString PrizSta2
        {
            get { return GString.Parse(Data.priz_sta2, 50, true); }
        }


        protected override void InternalClear()
        {
            Data = new GSrvdrozDto();
        }

        #endregion Datová vrstva
        #region Filters

        private GBaseFilter<GString> m_FilterCislo = new GBaseFilter<GString>();
        [FilterAttribute(FilterColumn = "cislo")]
        public GBaseFilter<GString> FilterCislo
        {
            get { return m_FilterCislo; }
            set
            {
                m_FilterCislo = CheckNullFilter<GString>(value); 
            }
        }


        private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
        [FilterAttribute(FilterColumn = "rok")]
        public GBaseFilter<GInt16> FilterRok
        {
            get { return m_FilterRok; }
            set
            {
                m_FilterRok = CheckNullFilter<GInt16>(value); 
            }
        }


        private GBaseFilter<GString> m_FilterIxsPla = new GBaseFilter<GString>();
        [FilterAttribute(FilterColumn = "ixs_pla")]
        public GBaseFilter<GString> FilterIxsPla
        {
            get { return m_FilterIxsPla; }
            set
            {
                m_FilterIxsPla = CheckNullFilter<GString>(value); 
            }
        }


        private GBaseFilter<GString> m_FilterKompetent = new GBaseFilter<GString>();
        [FilterAttribute(FilterColumn = "kompetent")]
        public GBaseFilter<GString> FilterKompetent
        {
            get { return m_FilterKompetent; }
            set
            {
                m_FilterKompetent = CheckNullFilter<GString>(value); 
            }
        }


        private GBaseFilter<GBoolean> m_FilterPripojRozaaat = new GBaseFilter<GBoolean>();
        [FilterAttribute(FilterColumn = "pripojRozaaat")]
        public GBaseFilter<GBoolean> FilterPripojRozaaat
        {
            get { return m_FilterPripojRozaaat; }
            set
            {
                m_FilterPripojRozaaat = CheckNullFilter<GBoolean>(value); 
            }
        }

        protected virtual GFilter<FilterXxxVprc>[] GetFilters()
        {
            return new GFilter<FilterXxxVprc>[]
            {
                new GFilter<FilterXxxVprc, GString>(FilterXxxVprc.cislo, this.FilterCislo),
                new GFilter<FilterXxxVprc, GInt16>(FilterXxxVprc.rok, this.FilterRok),
                new GFilter<FilterXxxVprc, GString>(FilterXxxVprc.ixs_pla, this.FilterIxsPla),
                new GFilter<FilterXxxVprc, GString>(FilterXxxVprc.kompetent, this.FilterKompetent),
                new GFilter<FilterXxxVprc, GBoolean>(FilterXxxVprc.pripojRozaaat, this.FilterPripojRozaaat),
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterXxxVprc>> { Filters = GetFilters() };
        }

        #endregion Filters
        #region Reading
        protected override System.Data.DataTable ReadDbData()
        {
            return GDtoConverter.ToDataTable<GSrvdrozDto>(this.ReadDbDataFiltered(GetFilters()));
        }

        public System.Data.DataTable ReadData(params GFilter<FilterXxxVprc>[] filters)
        {
            return GDtoConverter.ToDataTable<GSrvdrozDto>(this.ReadDbDataFiltered(GFilter<FilterXxxVprc>.JoinFilters(GetFilters(), filters)));
        }

        protected virtual IEnumerable<GSrvdrozDto> ReadDbDataFiltered(params GFilter<FilterXxxVprc>[] filters)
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
            return this.ReadData((GAppLogicDataRequest<GFilter<FilterXxxVprc>>)c);
        }

        public virtual GAppLogicData<GSrvdrozDto> ReadData(GAppLogicDataRequest<GFilter<FilterXxxVprc>> c)
        {
            return new GAppLogicData<GSrvdrozDto>(c, this.ReadDbDataFiltered(c.Filters));
        }

        protected override void InternalSetData(System.Data.DataRow row)
        {
            this.InternalSetData(GDtoConverter.ToDto<GSrvdrozDto>(row));
        }

        protected override void InternalSetData(IGDto dto)
        {
            this.InternalSetData((GSrvdrozDto)dto);
        }

        protected virtual void InternalSetData(GSrvdrozDto dto)
        {
            this.Data.cislo = dto.cislo.Trimmed;
            this.Data.nazev = dto.nazev.Trimmed;
            this.Data.ixs_pla = dto.ixs_pla.Trimmed;
            this.Data.ico = dto.ico.Trimmed;
            this.Data.ucs = dto.ucs.Trimmed;
            this.Data.typ = dto.typ;
            this.Data.typ_txt = dto.typ_txt.Trimmed;
            this.Data.adresa1 = dto.adresa1.Trimmed;
            this.Data.cis_real = dto.cis_real.Trimmed;
            this.Data.ktg_akce = dto.ktg_akce;
            this.Data.ktg_akce_txt = dto.ktg_akce_txt.Trimmed;
            this.Data.priz_az = dto.priz_az;
            this.Data.stav_inp = dto.stav_inp;
            this.Data.ixs_cia = dto.ixs_cia.Trimmed;
            this.Data.vyber_txt = dto.vyber_txt.Trimmed;
            this.Data.priz_az_txt = dto.priz_az_txt.Trimmed;
            this.Data.stav_inp_txt = dto.stav_inp_txt.Trimmed;
            this.Data.sip_val1 = dto.sip_val1.Trimmed;
            this.Data.sip_val2 = dto.sip_val2.Trimmed;
            this.Data.sip_val3 = dto.sip_val3.Trimmed;
            this.Data.sip_val4 = dto.sip_val4.Trimmed;
            this.Data.priz_sta1 = dto.priz_sta1.Trimmed;
            this.Data.priz_sta2 = dto.priz_sta2.Trimmed;
        }

        public void CopyFrom(GReaderEvzXxxvprc from)
        {
            this.Data = new GSrvdrozDto
            {
                cislo = from.Data.cislo, nazev = from.Data.nazev, ixs_pla = from.Data.ixs_pla,
                ico = from.Data.ico, ucs = from.Data.ucs, typ = from.Data.typ, typ_txt = from.Data.typ_txt,
                adresa1 = from.Data.adresa1, cis_real = from.Data.cis_real, ktg_akce = from.Data.ktg_akce,
                ktg_akce_txt = from.Data.ktg_akce_txt, priz_az = from.Data.priz_az,
                stav_inp = from.Data.stav_inp, ixs_cia = from.Data.ixs_cia, vyber_txt = from.Data.vyber_txt,
                priz_az_txt = from.Data.priz_az_txt, stav_inp_txt = from.Data.stav_inp_txt,
                sip_val1 = from.Data.sip_val1, sip_val2 = from.Data.sip_val2, sip_val3 = from.Data.sip_val3,
                sip_val4 = from.Data.sip_val4, priz_sta1 = from.Data.priz_sta1,
                priz_sta2 = from.Data.priz_sta2
            };
            this.m_bDataValid = from.m_bDataValid;
        }

        public bool SetValidData(
            GString cislo, GString nazev, GString ixs_pla, GString ico, GString ucs, GInt16 typ, GString typ_txt, GString adresa1, GString cis_real, GInt16 ktg_akce, 
            GString ktg_akce_txt, GInt16 priz_az, GInt16 stav_inp, GString ixs_cia, GString vyber_txt, GString priz_az_txt, GString stav_inp_txt, GString sip_val1, 
            GString sip_val2, GString sip_val3, GString sip_val4, GString priz_sta1, GString priz_sta2)
        {
            if (cislo == null || cislo.IsNull)
            {
                this.Clear();
                return false;
            }

            this.Data.cislo = cislo;
            this.Data.nazev = nazev;
            this.Data.ixs_pla = ixs_pla;
            this.Data.ico = ico;
            this.Data.ucs = ucs;
            this.Data.typ = typ;
            this.Data.typ_txt = typ_txt;
            this.Data.adresa1 = adresa1;
            this.Data.cis_real = cis_real;
            this.Data.ktg_akce = ktg_akce;
            this.Data.ktg_akce_txt = ktg_akce_txt;
            this.Data.priz_az = priz_az;
            this.Data.stav_inp = stav_inp;
            this.Data.ixs_cia = ixs_cia;
            this.Data.vyber_txt = vyber_txt;
            this.Data.priz_az_txt = priz_az_txt;
            this.Data.stav_inp_txt = stav_inp_txt;
            this.Data.sip_val1 = sip_val1;
            this.Data.sip_val2 = sip_val2;
            this.Data.sip_val3 = sip_val3;
            this.Data.sip_val4 = sip_val4;
            this.Data.priz_sta1 = priz_sta1;
            this.Data.priz_sta2 = priz_sta2;

            this.m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GString cislo)
        {
            if (cislo == null || cislo.IsNull)
            {
                this.Clear();
                return false;
            }

            if (this.DataValid && cislo.Equals(Data.cislo) )
            {
                return true;
            }
            
            return this.SetValidData(this.ReadDbDataFiltered(new GFilter<FilterXxxVprc>(FilterXxxVprc.cislo, cislo)).FirstOrDefault());
        }

        /// <summary>
        /// Set valid data for key (object linking)
        /// </summary>
        public override void SetValidDataFromKeys(string[] keys)
        {
            this.SetValidData(GString.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return this.Verify((GSrvdrozDto)o);
        }

        public virtual GSrvdrozDto Verify(GSrvdrozDto o)
        {
            this.SetValidData(o.cislo);
            return this.Data;
        }
        #endregion Reading
    }
}
