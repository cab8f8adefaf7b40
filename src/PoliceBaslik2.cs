/*
 * Flat carrier for one policy header in which every value, including dates, amounts, the rate and
 * flags, is a string behind a plain backing field. Nothing is parsed or checked on set, so null,
 * empty or malformed text is stored exactly as given, and any conversion is left to whoever reads
 * the object. Many property names match those on PoliceSurrogate, which types the same facts as
 * DateTime, decimal, float or bool.
 */
namespace TransferLibrary
{
    public class PoliceBaslik2
    {
        /// <summary>
        /// PoliceNo, ZeyilNo and YenilemeNo are the same three strings that HavuzKontrol carries,
        /// so a HavuzKontrol can be filled from this header by copying them unchanged.
        /// </summary>
        private string _policeNo;
        public string PoliceNo
        {
            get { return _policeNo; }
            set { _policeNo = value; }
        }
        private string _zeyilNo;
        public string ZeyilNo
        {
            get { return _zeyilNo; }
            set { _zeyilNo = value; }
        }
        private string _yenilemeNo;
        public string YenilemeNo
        {
            get { return _yenilemeNo; }
            set { _yenilemeNo = value; }
        }
        private string _zeyilAdi;
        public string ZeyilAdi
        {
            get { return _zeyilAdi; }
            set { _zeyilAdi = value; }
        }
        /// <summary>
        /// Dates are raw text here, while PoliceSurrogate types TanzimTarihi, BaslangicTarihi and
        /// BitisTarihi as DateTime, so moving them across needs a parse. Under tr-TR a dotted date
        /// is read day first. DateTime.Parse throws ArgumentNullException on null and
        /// FormatException on an empty string.
        /// </summary>
        private string _tanzimTarihi;
        public string TanzimTarihi
        {
            get { return _tanzimTarihi; }
            set { _tanzimTarihi = value; }
        }
        private string _baslangicTarihi;
        public string BaslangicTarihi
        {
            get { return _baslangicTarihi; }
            set { _baslangicTarihi = value; }
        }
        private string _bitisTarihi;
        public string BitisTarihi
        {
            get { return _bitisTarihi; }
            set { _bitisTarihi = value; }
        }
        /// <summary>
        /// Only a single name string; PoliceSurrogate also has separate SigortaliAdi and
        /// SigortaliSoyadi, which nothing in this class can fill.
        /// </summary>
        private string _sigortaliUnvan;
        public string SigortaliUnvan
        {
            get { return _sigortaliUnvan; }
            set { _sigortaliUnvan = value; }
        }
        private string _sigortaliAdres;
        public string SigortaliAdres
        {
            get { return _sigortaliAdres; }
            set { _sigortaliAdres = value; }
        }
        private string _sigortaliIlAdi;
        public string SigortaliIlAdi
        {
            get { return _sigortaliIlAdi; }
            set { _sigortaliIlAdi = value; }
        }
        /// <summary>
        /// The tax number and the TC identity number are separate fields here. PoliceSurrogate
        /// folds them into one TCVergiNo with an int SKimlikTipi, so copying into it means choosing
        /// one of the two and setting the type separately.
        /// </summary>
        private string _vergiNo;
        public string VergiNo
        {
            get { return _vergiNo; }
            set { _vergiNo = value; }
        }
        private string _tcKimlikNo;
        public string TCKimlikNo
        {
            get { return _tcKimlikNo; }
            set { _tcKimlikNo = value; }
        }
        private string _sigortaEttirenUnvan;
        public string SigortaEttirenUnvan
        {
            get { return _sigortaEttirenUnvan; }
            set { _sigortaEttirenUnvan = value; }
        }
        private string _sigortaEttirenAdresi;
        public string SigortaEttirenAdresi
        {
            get { return _sigortaEttirenAdresi; }
            set { _sigortaEttirenAdresi = value; }
        }
        private string _sigortaEttirenIlAdi;
        public string SigortaEttirenIlAdi
        {
            get { return _sigortaEttirenIlAdi; }
            set { _sigortaEttirenIlAdi = value; }
        }
        private string _sigortaEttirenVergiNo;
        public string SigortaEttirenVergiNo
        {
            get { return _sigortaEttirenVergiNo; }
            set { _sigortaEttirenVergiNo = value; }
        }
        private string _sigortaEttirenTCKimlikNo;
        public string SigortaEttirenTCKimlikNo
        {
            get { return _sigortaEttirenTCKimlikNo; }
            set { _sigortaEttirenTCKimlikNo = value; }
        }
        private string _rizikoAdres;
        public string RizikoAdres
        {
            get { return _rizikoAdres; }
            set { _rizikoAdres = value; }
        }
        private string _urunKodu;
        public string UrunKodu
        {
            get { return _urunKodu; }
            set { _urunKodu = value; }
        }
        private string _urunAdi;
        public string UrunAdi
        {
            get { return _urunAdi; }
            set { _urunAdi = value; }
        }
        private string _plaka;
        public string Plaka
        {
            get { return _plaka; }
            set { _plaka = value; }
        }
        /// <summary>
        /// Amounts are strings, while PoliceSurrogate keeps them as decimal. Under tr-TR, where ','
        /// is the decimal separator and '.' groups thousands, decimal.Parse("1.234,56") gives
        /// 1234.56 but "1234.56" gives 123456, so the text's format must match the culture used to
        /// parse it.
        /// </summary>
        private string _netPrim;
        public string NetPrim
        {
            get { return _netPrim; }
            set { _netPrim = value; }
        }
        private string _brutPrim;
        public string BrutPrim
        {
            get { return _brutPrim; }
            set { _brutPrim = value; }
        }
        private string _komisyon;
        public string Komisyon
        {
            get { return _komisyon; }
            set { _komisyon = value; }
        }
        private string _giderVergisi;
        public string GiderVergisi
        {
            get { return _giderVergisi; }
            set { _giderVergisi = value; }
        }
        /// <summary>
        /// These text amounts pair by name with decimal fields on PoliceSurrogate, which also
        /// carries TL-suffixed variants that have no source property in this class.
        /// </summary>
        private string _guvenceHesapPayi;
        public string GuvenceHesapPayi
        {
            get { return _guvenceHesapPayi; }
            set { _guvenceHesapPayi = value; }
        }
        private string _trafikGelistirmeFonu;
        public string TrafikGelistirmeFonu
        {
            get { return _trafikGelistirmeFonu; }
            set { _trafikGelistirmeFonu = value; }
        }
        private string _ysv;
        public string YSV
        {
            get { return _ysv; }
            set { _ysv = value; }
        }
        private string _dovizTipi;
        public string DovizTipi
        {
            get { return _dovizTipi; }
            set { _dovizTipi = value; }
        }
        /// <summary>
        /// The rate is kept as text; PoliceSurrogate.Kur is a float, so a parsed rate keeps only
        /// about seven significant digits.
        /// </summary>
        private string _kur;
        public string Kur
        {
            get { return _kur; }
            set { _kur = value; }
        }
        /// <summary>
        /// There is one date string and one amount string for installments, whereas PoliceSurrogate
        /// holds a list of TaksitlerSurregate with a typed Tarih and Tutar per entry.
        /// </summary>
        private string _taksitTarihi;
        public string TaksitTarihi
        {
            get { return _taksitTarihi; }
            set { _taksitTarihi = value; }
        }
        private string _taksitTutari;
        public string TaksitTutari
        {
            get { return _taksitTutari; }
            set { _taksitTutari = value; }
        }
        private string _aracMarkasi;
        public string AracMarkasi
        {
            get { return _aracMarkasi; }
            set { _aracMarkasi = value; }
        }
        /// <summary>
        /// Text here where PoliceSurrogate has a bool; this class defines no mapping from text to
        /// true or false.
        /// </summary>
        private string _sanalPos;
        public string SanalPos
        {
            get { return _sanalPos; }
            set { _sanalPos = value; }
        }
        /// <summary>
        /// Stays a string on PoliceSurrogate too, so it copies across without conversion.
        /// </summary>
        private string _sigortaliDogumTarihi;
        public string SigortaliDogumTarihi
        {
            get { return _sigortaliDogumTarihi; }
            set { _sigortaliDogumTarihi = value; }
        }
        private string _sirketKullanici;
        public string SirketKullanici
        {
            get { return _sirketKullanici; }
            set { _sirketKullanici = value; }
        }
        /// <summary>
        /// AracKodu through AracModelYili, AcenteNo included, all have string namesakes on
        /// PoliceSurrogate, so these values copy over unchanged.
        /// </summary>
        private string _aracKodu;
        public string AracKodu
        {
            get { return _aracKodu; }
            set { _aracKodu = value; }
        }
        private string _aracMotorNo;
        public string AracMotorNo
        {
            get { return _aracMotorNo; }
            set { _aracMotorNo = value; }
        }
        private string _aracSasiNo;
        public string AracSasiNo
        {
            get { return _aracSasiNo; }
            set { _aracSasiNo = value; }
        }
        private string _acenteNo;
        public string AcenteNo
        {
            get { return _acenteNo; }
            set { _acenteNo = value; }
        }
        private string _aracMarkaTipi;
        public string AracMarkaTipi
        {
            get { return _aracMarkaTipi; }
            set { _aracMarkaTipi = value; }
        }
        private string _aracKullanimTarzi;
        public string AracKullanimTarzi
        {
            get { return _aracKullanimTarzi; }
            set { _aracKullanimTarzi = value; }
        }
        private string _aracModelYili;
        public string AracModelYili
        {
            get { return _aracModelYili; }
            set { _aracModelYili = value; }
        }
        private string _oncekiPoliceNo;
        public string OncekiPoliceNo
        {
            get { return _oncekiPoliceNo; }
            set { _oncekiPoliceNo = value; }
        }
        private string _oncekiAcenteKodu;
        public string OncekiAcenteKodu
        {
            get { return _oncekiAcenteKodu; }
            set { _oncekiAcenteKodu = value; }
        }
        /// <summary>
        /// A separate slot from OncekiAcenteKodu with its own backing field, so setting one leaves
        /// the other untouched. PoliceSurrogate has no counterpart for this property or for
        /// OncekiPoliceNo2.
        /// </summary>
        private string _oncekiAcenteKodu2;
        public string OncekiAcenteKodu2
        {
            get { return _oncekiAcenteKodu2; }
            set { _oncekiAcenteKodu2 = value; }
        }
        private string _oncekiSirketKodu;
        public string OncekiSirketKodu
        {
            get { return _oncekiSirketKodu; }
            set { _oncekiSirketKodu = value; }
        }
        private string _oncekiPoliceNo2;
        public string OncekiPoliceNo2
        {
            get { return _oncekiPoliceNo2; }
            set { _oncekiPoliceNo2 = value; }
        }
        private string _tescilBelge;
        public string TescilBelge
        {
            get { return _tescilBelge; }
            set { _tescilBelge = value; }
        }
        private string _daskPoliceNo;
        public string DaskPoliceNo
        {
            get { return _daskPoliceNo; }
            set { _daskPoliceNo = value; }
        }
        /// <summary>
        /// Named with a lower-case i like PoliceSurrogate.isAktif, but it is a string here and a
        /// bool there.
        /// </summary>
        private string _isAktif;
        public string isAktif
        {
            get { return _isAktif; }
            set { _isAktif = value; }
        }
        private string _zeyilKodu;
        public string ZeyilKodu
        {
            get { return _zeyilKodu; }
            set { _zeyilKodu = value; }
        }
        /// <summary>
        /// PoliceSurrogate has no property of this name, so this value has nowhere to go there.
        /// </summary>
        private string _yabanciKimlikNo;
        public string YabanciKimlikNo
        {
            get { return _yabanciKimlikNo; }
            set { _yabanciKimlikNo = value; }
        }
    }
}
