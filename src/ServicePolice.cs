/*
 * Defines typed transfer shapes for a policy. PoliceSurrogate holds one record with DateTime
 * dates, decimal amounts, a float rate and bool flags, and links to one AracSurregate and a list
 * of TaksitlerSurregate. HavuzKontrol carries only the three strings PoliceNo, ZeyilNo and
 * YenilemeNo, which PoliceSurrogate also carries. None of the classes validates or computes
 * anything; each property reads or writes its own backing field. Any relation between fields, such
 * as NetPrim and NetPrimTL, or Ay and Yil against a date, is therefore kept only by whoever fills
 * them.
 */
using System;
using System.Collections.Generic;

namespace TransferLibrary.ServicePolice
{
    /// <summary>
    /// Value-type members keep their defaults until set: DateTime fields read DateTime.MinValue,
    /// decimals 0, bools false and ints 0. Strings, Arac and Taksit start as null. A reader
    /// therefore cannot tell an unset amount from a real zero, or an unset date from the minimum
    /// date, without other context.
    /// </summary>
    public class PoliceSurrogate
    {
        /// <summary>
        /// PoliceNo, ZeyilNo and YenilemeNo are plain strings with no normalization, so "01" and
        /// "1" are different values to any string comparison.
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
        /// <summary>
        /// Nothing orders TanzimTarihi, BaslangicTarihi and BitisTarihi, so a start after the end
        /// is stored as given.
        /// </summary>
        private DateTime _tanzimTarihi;
        public DateTime TanzimTarihi
        {
            get { return _tanzimTarihi; }
            set { _tanzimTarihi = value; }
        }
        private DateTime _baslangicTarihi;
        public DateTime BaslangicTarihi
        {
            get { return _baslangicTarihi; }
            set { _baslangicTarihi = value; }
        }
        private DateTime _bitisTarihi;
        public DateTime BitisTarihi
        {
            get { return _bitisTarihi; }
            set { _bitisTarihi = value; }
        }
        private string _urunKodu;
        public string UrunKodu
        {
            get { return _urunKodu; }
            set { _urunKodu = value; }
        }
        private string _zeyilAdi;
        public string ZeyilAdi
        {
            get { return _zeyilAdi; }
            set { _zeyilAdi = value; }
        }
        private string _sirketKullanici;
        public string SirketKullanici
        {
            get { return _sirketKullanici; }
            set { _sirketKullanici = value; }
        }
        private string _sirketAdi;
        public string SirketAdi
        {
            get { return _sirketAdi; }
            set { _sirketAdi = value; }
        }
        private string _sirketKodu;
        public string SirketKodu
        {
            get { return _sirketKodu; }
            set { _sirketKodu = value; }
        }
        /// <summary>
        /// Defaults to false, so an object whose flag was never set reads the same as one
        /// explicitly marked false.
        /// </summary>
        private bool _isPolice;
        public bool isPolice
        {
            get { return _isPolice; }
            set { _isPolice = value; }
        }
        /// <summary>
        /// SirketID, SirketKodu and SirketAdi are independent fields. Setting the int neither fills
        /// nor checks the strings, and an unset SirketID reads as 0.
        /// </summary>
        private int _sirketID;
        public int SirketID
        {
            get { return _sirketID; }
            set { _sirketID = value; }
        }
        private string _acenteNo;
        public string AcenteNo
        {
            get { return _acenteNo; }
            set { _acenteNo = value; }
        }
        private string _urunAdi;
        public string UrunAdi
        {
            get { return _urunAdi; }
            set { _urunAdi = value; }
        }
        private DateTime _kayitTarihi;
        public DateTime KayitTarihi
        {
            get { return _kayitTarihi; }
            set { _kayitTarihi = value; }
        }
        /// <summary>
        /// Ay and Yil are stored apart from KayitTarihi and every other date, so an object filled
        /// only with dates still reports Ay = 0 and Yil = 0.
        /// </summary>
        private int _ay;
        public int Ay
        {
            get { return _ay; }
            set { _ay = value; }
        }
        private int _yil;
        public int Yil
        {
            get { return _yil; }
            set { _yil = value; }
        }
        /// <summary>
        /// Amounts are decimal, so sums are exact in base ten: 0.1m + 0.2m is exactly 0.3m, which
        /// float or double arithmetic would not give.
        /// </summary>
        private decimal _netPrim;
        public decimal NetPrim
        {
            get { return _netPrim; }
            set { _netPrim = value; }
        }
        private decimal _brutPrim;
        public decimal BrutPrim
        {
            get { return _brutPrim; }
            set { _brutPrim = value; }
        }
        private decimal _komisyon;
        public decimal Komisyon
        {
            get { return _komisyon; }
            set { _komisyon = value; }
        }
        private decimal _giderVergisi;
        public decimal GiderVergisi
        {
            get { return _giderVergisi; }
            set { _giderVergisi = value; }
        }
        private decimal _ysv;
        public decimal YSV
        {
            get { return _ysv; }
            set { _ysv = value; }
        }
        private decimal _guvenceHesapPayi;
        public decimal GuvenceHesapPayi
        {
            get { return _guvenceHesapPayi; }
            set { _guvenceHesapPayi = value; }
        }
        private decimal _trafikGelistirmeFonu;
        public decimal TrafikGelistirmeFonu
        {
            get { return _trafikGelistirmeFonu; }
            set { _trafikGelistirmeFonu = value; }
        }
        /// <summary>
        /// Unlike the amounts, the rate is a float with about seven significant digits, so
        /// 32.1234567f is held as roughly 32.12346. Multiplying it by a decimal amount needs an
        /// explicit cast, and (decimal)Kur keeps only those seven digits.
        /// </summary>
        private float _kur;
        public float Kur
        {
            get { return _kur; }
            set { _kur = value; }
        }
        /// <summary>
        /// DovizTipi is not checked against Kur, so a currency set with Kur left at 0 is stored
        /// without complaint.
        /// </summary>
        private string _dovizTipi;
        public string DovizTipi
        {
            get { return _dovizTipi; }
            set { _dovizTipi = value; }
        }
        /// <summary>
        /// Each TL-suffixed amount is its own field; the class does not derive NetPrimTL from
        /// NetPrim and Kur. Both must be set, and an unset one stays 0 even when its pair is
        /// filled.
        /// </summary>
        private decimal _netPrimTL;
        public decimal NetPrimTL
        {
            get { return _netPrimTL; }
            set { _netPrimTL = value; }
        }
        private decimal _brutPrimTL;
        public decimal BrutPrimTL
        {
            get { return _brutPrimTL; }
            set { _brutPrimTL = value; }
        }
        private decimal _komisyonTL;
        public decimal KomisyonTL
        {
            get { return _komisyonTL; }
            set { _komisyonTL = value; }
        }
        private decimal _giderVergisiTL;
        public decimal GiderVergisiTL
        {
            get { return _giderVergisiTL; }
            set { _giderVergisiTL = value; }
        }
        private decimal _ysvTL;
        public decimal YSVTL
        {
            get { return _ysvTL; }
            set { _ysvTL = value; }
        }
        private decimal _trafikGelistirmeFonuTL;
        public decimal TrafikGelistirmeFonuTL
        {
            get { return _trafikGelistirmeFonuTL; }
            set { _trafikGelistirmeFonuTL = value; }
        }
        private decimal _guvenceHesapPayiTL;
        public decimal GuvenceHesapPayiTL
        {
            get { return _guvenceHesapPayiTL; }
            set { _guvenceHesapPayiTL = value; }
        }
        /// <summary>
        /// This policy-level flag is independent of the SanalPos on each TaksitlerSurregate in
        /// Taksit; setting one does not change the others.
        /// </summary>
        private bool _sanalPos;
        public bool SanalPos
        {
            get { return _sanalPos; }
            set { _sanalPos = value; }
        }
        /// <summary>
        /// One string holds the identity number and SKimlikTipi is a separate int. SKimlikTipi
        /// reads 0 when not set, and no value range is checked here.
        /// </summary>
        private string _tcVergiNo;
        public string TCVergiNo
        {
            get { return _tcVergiNo; }
            set { _tcVergiNo = value; }
        }
        private int _sKimlikTipi;
        public int SKimlikTipi
        {
            get { return _sKimlikTipi; }
            set { _sKimlikTipi = value; }
        }
        private string _sigortaliSoyadi;
        public string SigortaliSoyadi
        {
            get { return _sigortaliSoyadi; }
            set { _sigortaliSoyadi = value; }
        }
        private string _sigortaliAdi;
        public string SigortaliAdi
        {
            get { return _sigortaliAdi; }
            set { _sigortaliAdi = value; }
        }
        /// <summary>
        /// SigortaliUnvan and SigortaliAdi/SigortaliSoyadi are independent; nothing composes one
        /// from the others.
        /// </summary>
        private string _sigortaliUnvan;
        public string SigortaliUnvan
        {
            get { return _sigortaliUnvan; }
            set { _sigortaliUnvan = value; }
        }
        /// <summary>
        /// Unlike the DateTime policy dates, the birth date stays a string, so it needs no parsing
        /// and has no MinValue default; an unset value is null.
        /// </summary>
        private string _sigortaliDogumTarihi;
        public string SigortaliDogumTarihi
        {
            get { return _sigortaliDogumTarihi; }
            set { _sigortaliDogumTarihi = value; }
        }
        private string _sigortaliIlAdi;
        public string SigortaliIlAdi
        {
            get { return _sigortaliIlAdi; }
            set { _sigortaliIlAdi = value; }
        }
        private string _sigortaliAdres;
        public string SigortaliAdres
        {
            get { return _sigortaliAdres; }
            set { _sigortaliAdres = value; }
        }
        private string _sigortaliIlceAdi;
        public string SigortaliIlceAdi
        {
            get { return _sigortaliIlceAdi; }
            set { _sigortaliIlceAdi = value; }
        }
        /// <summary>
        /// Mirrors TCVergiNo and SKimlikTipi with its own fields, and none of them is copied from
        /// those.
        /// </summary>
        private string _sigortaEttirenTCVergi;
        public string SigortaEttirenTCVergi
        {
            get { return _sigortaEttirenTCVergi; }
            set { _sigortaEttirenTCVergi = value; }
        }
        private int _seKimlikTipi;
        public int SEKimlikTipi
        {
            get { return _seKimlikTipi; }
            set { _seKimlikTipi = value; }
        }
        private string _sigortaEttirenSoyadi;
        public string SigortaEttirenSoyadi
        {
            get { return _sigortaEttirenSoyadi; }
            set { _sigortaEttirenSoyadi = value; }
        }
        private string _sigortaEttirenAdi;
        public string SigortaEttirenAdi
        {
            get { return _sigortaEttirenAdi; }
            set { _sigortaEttirenAdi = value; }
        }
        private string _sigortaEttirenIlAdi;
        public string SigortaEttirenIlAdi
        {
            get { return _sigortaEttirenIlAdi; }
            set { _sigortaEttirenIlAdi = value; }
        }
        private string _sigortaEttirenAdresi;
        public string SigortaEttirenAdresi
        {
            get { return _sigortaEttirenAdresi; }
            set { _sigortaEttirenAdresi = value; }
        }
        private string _sigortaEttirenIlceAdi;
        public string SigortaEttirenIlceAdi
        {
            get { return _sigortaEttirenIlceAdi; }
            set { _sigortaEttirenIlceAdi = value; }
        }
        /// <summary>
        /// Brans and BransNo are not tied together here. Branslar lists KASKO with number 19, but
        /// nothing checks that a record with Brans "KASKO" holds BransNo 19.
        /// </summary>
        private string _brans;
        public string Brans
        {
            get { return _brans; }
            set { _brans = value; }
        }
        private int _bransNo;
        public int BransNo
        {
            get { return _bransNo; }
            set { _bransNo = value; }
        }
        /// <summary>
        /// These flat vehicle strings sit alongside Arac, which has its own Marka, MotorNo, SasiNo,
        /// ModelYili and more. The two copies are not synchronized, so a reader must know which one
        /// was filled.
        /// </summary>
        private string _aracMarkasi;
        public string AracMarkasi
        {
            get { return _aracMarkasi; }
            set { _aracMarkasi = value; }
        }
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
        private string _aracMarkaTipi;
        public string AracMarkaTipi
        {
            get { return _aracMarkaTipi; }
            set { _aracMarkaTipi = value; }
        }
        private string _aracModelYili;
        public string AracModelYili
        {
            get { return _aracModelYili; }
            set { _aracModelYili = value; }
        }
        private string _aracKullanimTarzi;
        public string AracKullanimTarzi
        {
            get { return _aracKullanimTarzi; }
            set { _aracKullanimTarzi = value; }
        }
        private string _plaka;
        public string Plaka
        {
            get { return _plaka; }
            set { _plaka = value; }
        }
        /// <summary>
        /// Null until assigned, so reading Arac.Plaka without a null check throws
        /// NullReferenceException when only the flat fields were filled.
        /// </summary>
        private AracSurregate _arac;
        public AracSurregate Arac
        {
            get { return _arac; }
            set { _arac = value; }
        }
        private string _aracYolcuSayisi;
        public string AracYolcuSayisi
        {
            get { return _aracYolcuSayisi; }
            set { _aracYolcuSayisi = value; }
        }
        private string _tescilKod;
        public string tescilKod
        {
            get { return _tescilKod; }
            set { _tescilKod = value; }
        }
        private string _tescilNo;
        public string tescilNo
        {
            get { return _tescilNo; }
            set { _tescilNo = value; }
        }
        /// <summary>
        /// The registration date and first-traffic values are strings here, while AracSurregate
        /// holds TescilTarihi and TrafikCikisTarihi as DateTime, so converting between them needs a
        /// parse.
        /// </summary>
        private string _trafikTescilTarihi;
        public string TrafikTescilTarihi
        {
            get { return _trafikTescilTarihi; }
            set { _trafikTescilTarihi = value; }
        }
        private string _aracTrafikCikis;
        public string AracTrafikCikis
        {
            get { return _aracTrafikCikis; }
            set { _aracTrafikCikis = value; }
        }
        private string _rizikoAdres;
        public string RizikoAdres
        {
            get { return _rizikoAdres; }
            set { _rizikoAdres = value; }
        }
        private string _rizikoIl;
        public string RizikoIl
        {
            get { return _rizikoIl; }
            set { _rizikoIl = value; }
        }
        private string _rizikoIlce;
        public string RizikoIlce
        {
            get { return _rizikoIlce; }
            set { _rizikoIlce = value; }
        }
        /// <summary>
        /// A bool here, where PoliceBaslik2 keeps the same name as a string, so copying across
        /// needs a conversion that the caller decides.
        /// </summary>
        private bool _isAktif;
        public bool isAktif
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
        private string _daskPoliceNo;
        public string DaskPoliceNo
        {
            get { return _daskPoliceNo; }
            set { _daskPoliceNo = value; }
        }
        /// <summary>
        /// There is one slot each for the previous company, agency and policy. PoliceBaslik2's
        /// extra OncekiAcenteKodu2 and OncekiPoliceNo2 have no place in this class.
        /// </summary>
        private string _oncekiSirketKodu;
        public string OncekiSirketKodu
        {
            get { return _oncekiSirketKodu; }
            set { _oncekiSirketKodu = value; }
        }
        private string _oncekiAcenteKodu;
        public string OncekiAcenteKodu
        {
            get { return _oncekiAcenteKodu; }
            set { _oncekiAcenteKodu = value; }
        }
        private string _oncekiPoliceNo;
        public string OncekiPoliceNo
        {
            get { return _oncekiPoliceNo; }
            set { _oncekiPoliceNo = value; }
        }
        private string _tescilBelge;
        public string TescilBelge
        {
            get { return _tescilBelge; }
            set { _tescilBelge = value; }
        }
        /// <summary>
        /// Null by default, not an empty list, so enumerate it only after a null check or after
        /// assigning a new list. Nothing keeps TaksitNo unique or ordered within it, or makes the
        /// sum of Tutar equal BrutPrim.
        /// </summary>
        private List<TaksitlerSurregate> _taksit;
        public List<TaksitlerSurregate> Taksit
        {
            get { return _taksit; }
            set { _taksit = value; }
        }
    }

    /// <summary>
    /// Every vehicle field is a string except the two registration dates. An unset TescilTarihi or
    /// TrafikCikisTarihi reads as DateTime.MinValue rather than null.
    /// </summary>
    public class AracSurregate
    {
        private string _aracKodu;
        public string AracKodu
        {
            get { return _aracKodu; }
            set { _aracKodu = value; }
        }
        private string _kimlikNo;
        public string KimlikNo
        {
            get { return _kimlikNo; }
            set { _kimlikNo = value; }
        }
        /// <summary>
        /// A count stored as text, so no arithmetic or range check is possible without parsing.
        /// PoliceSurrogate's AracYolcuSayisi is also a string and is not linked to it.
        /// </summary>
        private string _kisiSayisi;
        public string KisiSayisi
        {
            get { return _kisiSayisi; }
            set { _kisiSayisi = value; }
        }
        private string _kullanimSekli;
        public string KullanimSekli
        {
            get { return _kullanimSekli; }
            set { _kullanimSekli = value; }
        }
        private string _kullanimTarzi;
        public string KullanimTarzi
        {
            get { return _kullanimTarzi; }
            set { _kullanimTarzi = value; }
        }
        private string _marka;
        public string Marka
        {
            get { return _marka; }
            set { _marka = value; }
        }
        private string _markaKodu;
        public string MarkaKodu
        {
            get { return _markaKodu; }
            set { _markaKodu = value; }
        }
        private string _tipKodu;
        public string TipKodu
        {
            get { return _tipKodu; }
            set { _tipKodu = value; }
        }
        private string _markaTip;
        public string MarkaTip
        {
            get { return _markaTip; }
            set { _markaTip = value; }
        }
        private string _modelYili;
        public string ModelYili
        {
            get { return _modelYili; }
            set { _modelYili = value; }
        }
        private string _motorNo;
        public string MotorNo
        {
            get { return _motorNo; }
            set { _motorNo = value; }
        }
        private string _plaka;
        public string Plaka
        {
            get { return _plaka; }
            set { _plaka = value; }
        }
        private string _ruhsatSahibi;
        public string RuhsatSahibi
        {
            get { return _ruhsatSahibi; }
            set { _ruhsatSahibi = value; }
        }
        private string _sasiNo;
        public string SasiNo
        {
            get { return _sasiNo; }
            set { _sasiNo = value; }
        }
        private string _tescilKod;
        public string TescilKod
        {
            get { return _tescilKod; }
            set { _tescilKod = value; }
        }
        private string _tescilNo;
        public string TescilNo
        {
            get { return _tescilNo; }
            set { _tescilNo = value; }
        }
        private string _renk;
        public string Renk
        {
            get { return _renk; }
            set { _renk = value; }
        }
        private string _imalatDurumu;
        public string ImalatDurumu
        {
            get { return _imalatDurumu; }
            set { _imalatDurumu = value; }
        }
        private string _silindirHacmi;
        public string SilindirHacmi
        {
            get { return _silindirHacmi; }
            set { _silindirHacmi = value; }
        }
        private string _motorGucu;
        public string MotorGucu
        {
            get { return _motorGucu; }
            set { _motorGucu = value; }
        }
        private DateTime _tescilTarihi;
        public DateTime TescilTarihi
        {
            get { return _tescilTarihi; }
            set { _tescilTarihi = value; }
        }
        private DateTime _trafikCikisTarihi;
        public DateTime TrafikCikisTarihi
        {
            get { return _trafikCikisTarihi; }
            set { _trafikCikisTarihi = value; }
        }
    }

    /// <summary>
    /// One installment entry. Its numeric members default to 0 and its flags to false, and an unset
    /// Tarih reads as DateTime.MinValue.
    /// </summary>
    public class TaksitlerSurregate
    {
        private int _taksitNo;
        public int TaksitNo
        {
            get { return _taksitNo; }
            set { _taksitNo = value; }
        }
        private DateTime _tarih;
        public DateTime Tarih
        {
            get { return _tarih; }
            set { _tarih = value; }
        }
        private decimal _tutar;
        public decimal Tutar
        {
            get { return _tutar; }
            set { _tutar = value; }
        }
        /// <summary>
        /// Separate from Tutar: nothing caps it at Tutar or derives a difference. For Tutar 500 and
        /// OdenenTutar 200, no member here yields the 300 between them.
        /// </summary>
        private decimal _odenenTutar;
        public decimal OdenenTutar
        {
            get { return _odenenTutar; }
            set { _odenenTutar = value; }
        }
        private bool _sanalPos;
        public bool SanalPos
        {
            get { return _sanalPos; }
            set { _sanalPos = value; }
        }
        /// <summary>
        /// Defaults to false along with SanalPos. The two flags are independent, so both being true
        /// at once can be stored.
        /// </summary>
        private bool _isSirket;
        public bool isSirket
        {
            get { return _isSirket; }
            set { _isSirket = value; }
        }
    }

    /// <summary>
    /// Carries only the three identifiers also found on PoliceSurrogate and PoliceBaslik2. It does
    /// not override Equals or GetHashCode, so two instances holding the same three strings are
    /// unequal under == and count as distinct keys in a HashSet or Dictionary. To match records,
    /// compare the fields themselves.
    /// </summary>
    public class HavuzKontrol
    {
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
    }
}
