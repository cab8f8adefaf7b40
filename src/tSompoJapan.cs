/*
 * Turns one exported policy-list JSON text into PoliceSurrogate records that are appended to prj,
 * skipping any policy already present in kontrol. A header row in AddressList says which
 * AddressDetailsN key holds each field. PoliceBaslik2 keeps those key names, so every PolicyList
 * row is read by column name rather than by position. PolicyList rows come in order: a policy row
 * opens a new record and sets pn, zn, yn and bl, and the rows after it that have no row type add
 * installments to that record. The counters IsTransfer, IsKayitli and IsOkunan and barDurum.Durum
 * advance as rows are read, and the file at prt is deleted at the end.
 */
using ActiveUp.Net.Mail;
using TransferLibrary.ServicePolice;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
namespace TransferLibrary
{
    public partial class tSompoJapan
    {
        /// <summary>
        /// Reads the whole document in one pass and returns nothing, so its results show only
        /// through prj, the counters and barDurum. Every exception is swallowed. A failure outside
        /// the per-row handling, such as in the text cleanup, the parse or the header scan, jumps
        /// to the outer catch. That keeps whatever prj already received and skips the file deletion
        /// at the end.
        /// </summary>
        public void jsonOku(string json)
        {
            #region using

            try
            {
                // baslik holds key names, not values. After the header scan, baslik.PoliceNo is
                // for example "AddressDetails3" when the third detail column carries the
                // policy-number label, and every later read is output[baslik.X]. A label the
                // header never carries leaves its property unassigned by this method.
                PoliceBaslik2 baslik = new PoliceBaslik2();
                int adi, baslangic;
                // Before parsing, one segment of the raw text is cut out and replaced. Which
                // branch runs depends only on whether any double quote appears anywhere in the
                // text.
                if (json.IndexOf("\"") > -1)
                {
                    adi = json.IndexOf("\"");
                    // The segment starts just after the last '[' that precedes the first quote.
                    // For example, a '[' at index 10 and the quote at index 12 give baslangic 11.
                    baslangic = json.LastIndexOf("[", adi) + 1;
                    // The length reaches 24 characters from the start of the quote. With baslangic
                    // 11 and adi 12 the length is 12 - 11 + 24 = 25, covering indices 11 through
                    // 35. If the text ends sooner, Substring throws and the outer catch ends the
                    // method.
                    string silinecek = json.Substring(baslangic, adi - baslangic + 24);
                    // Replace swaps every occurrence of that exact segment, not only the first.
                    // The replacement is the same decoded string that is later used as the
                    // row-type key in both lists.
                    json = json.Replace(silinecek, ResourceStringDecoder.GetString(-1109674993));
                }
                else
                {
                    // Without any quote, the segment is located from the position of a decoded
                    // marker instead of a quote character.
                    adi = json.IndexOf(ResourceStringDecoder.GetString(-1109755717));
                    baslangic = json.LastIndexOf("[", adi) + 1;
                    // Same cut as in the first branch, but it extends 22 characters from the
                    // marker's start instead of 24.
                    string silinecek = json.Substring(baslangic, adi - baslangic + 22);
                    json = json.Replace(silinecek, ResourceStringDecoder.GetString(-1109674993));
                }
                // The parsed object must hold AddressList and PolicyList. If either is missing,
                // its indexer yields null, the foreach over it throws, and the outer catch ends
                // the method.
                Newtonsoft.Json.Linq.JObject dokum =
    Newtonsoft.Json.Linq.JObject.Parse(json);
                // Only rows that pass the two checks below are treated as header rows. When
                // several such rows exist, later ones overwrite the key mappings of earlier ones.
                foreach (var output in dokum["AddressList"])
                {
                    // Rows with a single property carry nothing to map and are skipped. A row that
                    // lacks the row-type cell makes the ToString call below throw, which ends the
                    // whole method through the outer catch.
                    if (output.Count() > 1)
                    {
                        // The header row is the one whose row-type cell holds the same text as the
                        // policy-number label. The same comparison at the policy stage is what
                        // tells a repeated header row from a policy row.
                        if (output[ResourceStringDecoder.GetString(-1109674993)].ToString() == ResourceStringDecoder.GetString(-1109456692))
                            for (int k1 = 1; k1 <= output.Count(); k1++)
                            {
                                // k1 runs up to the row's property count, which includes the
                                // row-type property itself. A row with N properties therefore
                                // probes AddressDetails1 through AddressDetailsN, and missing
                                // numbers are simply skipped.
                                if (output["AddressDetails" + k1.ToString()] != null)
                                {
                                    string etiket = output["AddressDetails" + k1.ToString()].ToString();
                                    string alan = "AddressDetails" + k1.ToString();

                                    // The chain maps a label text to the matching baslik property.
                                    // Labels are compared exactly, case included, and a label
                                    // matching none of the entries is ignored. If two columns
                                    // carry the same label, the higher-numbered one wins because
                                    // it is assigned last.
                                    if (etiket == ResourceStringDecoder.GetString(-1109456692)) baslik.PoliceNo = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109456708)) baslik.ZeyilNo = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109456734)) baslik.YenilemeNo = alan;

                                    else if (etiket == ResourceStringDecoder.GetString(-1109755781)) baslik.ZeyilAdi = alan;

                                    else if (etiket == ResourceStringDecoder.GetString(-1109755797)) baslik.TanzimTarihi = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109755835)) baslik.BaslangicTarihi = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109514601)) baslik.BitisTarihi = alan;

                                    else if (etiket == ResourceStringDecoder.GetString(-1109755860)) baslik.SigortaliUnvan = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109755893)) baslik.SigortaliAdres = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109755419)) baslik.SigortaliIlAdi = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109755438)) baslik.VergiNo = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109755481)) baslik.TCKimlikNo = alan;

                                    else if (etiket == ResourceStringDecoder.GetString(-1109755489)) baslik.SigortaEttirenUnvan = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109755526)) baslik.SigortaEttirenAdresi = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109755553)) baslik.SigortaEttirenIlAdi = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109755596)) baslik.SigortaEttirenVergiNo = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109755623)) baslik.SigortaEttirenTCKimlikNo = alan;

                                    else if (etiket == ResourceStringDecoder.GetString(-1109754142)) baslik.RizikoAdres = alan;

                                    else if (etiket == ResourceStringDecoder.GetString(-1109542167)) baslik.UrunKodu = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109754146)) baslik.UrunAdi = alan;

                                    else if (etiket == ResourceStringDecoder.GetString(-1109454591)) baslik.Plaka = alan;

                                    else if (etiket == ResourceStringDecoder.GetString(-1109456394)) baslik.NetPrim = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109456411)) baslik.BrutPrim = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109453176)) baslik.Komisyon = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109754187)) baslik.GiderVergisi = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109513535)) baslik.GuvenceHesapPayi = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109513526)) baslik.TrafikGelistirmeFonu = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109406046)) baslik.YSV = alan;

                                    else if (etiket == ResourceStringDecoder.GetString(-1109754177)) baslik.DovizTipi = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109754199)) baslik.Kur = alan;

                                    else if (etiket == ResourceStringDecoder.GetString(-1109754214)) baslik.TaksitTarihi = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109754250)) baslik.TaksitTutari = alan;

                                    else if (etiket == ResourceStringDecoder.GetString(-1109515462)) baslik.AracMarkasi = alan;

                                    else if (etiket == ResourceStringDecoder.GetString(-1109754281)) baslik.SanalPos = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109754304)) baslik.SigortaliDogumTarihi = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109754327)) baslik.SirketKullanici = alan;

                                    else if (etiket == ResourceStringDecoder.GetString(-1109660530)) baslik.AracKodu = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109515421)) baslik.AracMotorNo = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109515438)) baslik.AracSasiNo = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109675718)) baslik.AcenteNo = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109753870)) baslik.AracMarkaTipi = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109753887)) baslik.AracKullanimTarzi = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109753918)) baslik.AracModelYili = alan;

                                    else if (etiket == ResourceStringDecoder.GetString(-1109753941)) baslik.OncekiPoliceNo = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109753984)) baslik.OncekiAcenteKodu = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109753987)) baslik.OncekiAcenteKodu2 = alan;

                                    else if (etiket == ResourceStringDecoder.GetString(-1109754020)) baslik.OncekiSirketKodu = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109754075)) baslik.OncekiPoliceNo2 = alan;

                                    else if (etiket == ResourceStringDecoder.GetString(-1109754104)) baslik.TescilBelge = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109754677)) baslik.DaskPoliceNo = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109754726)) baslik.isAktif = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109516017)) baslik.ZeyilKodu = alan;
                                    else if (etiket == ResourceStringDecoder.GetString(-1109754773)) baslik.YabanciKimlikNo = alan;
                                }
                            }
                    }
                }
                // These carry the identity and duplicate flag of the most recent policy row to the
                // installment rows that follow it. They change only when the next policy row
                // arrives.
                string pn = string.Empty, zn = string.Empty, yn = string.Empty;
                bool bl = false;
                // Rows are processed in document order, and that order matters: an installment row
                // attaches to whichever policy row came last before it.
                foreach (var output in dokum["PolicyList"])
                {
                    #region policelist filtre
                    // Rows with one property or fewer are neither read nor counted in IsOkunan or
                    // barDurum.
                    if (output.Count() > 1)
                    {
                        // This try covers the whole row, so a failed date or number parse silently
                        // abandons the row. If a policy row fails after pn is set, the later
                        // installment rows still look for it in prj, find nothing and are dropped.
                        try
                        {
                            // A fresh record is made for each row. For installment rows it is
                            // replaced by the matching record already in prj.
                            ServicePolice.PoliceSurrogate pls = new ServicePolice.PoliceSurrogate();
                            // Three cases follow. A row-type cell that differs from the
                            // policy-number label marks a policy row. A cell equal to it marks a
                            // repeated header row, which is only counted. A row that fails the prz
                            // check on that key is handled as an installment row.
                            if (prz(output, ResourceStringDecoder.GetString(-1109674993)))
                            {
                                if (((string)output[ResourceStringDecoder.GetString(-1109674993)]) != ResourceStringDecoder.GetString(-1109456692))
                                {
                                    // pn, zn and yn are set before the duplicate check, so even a
                                    // policy already stored becomes the target of the rows after
                                    // it; bl then blocks those rows.
                                    pn = (string)output[baslik.PoliceNo];
                                    zn = (string)output[baslik.ZeyilNo];
                                    yn = (string)output[baslik.YenilemeNo];
                                    // A policy counts as already stored when kontrol holds an
                                    // entry with the same PoliceNo, ZeyilNo and YenilemeNo,
                                    // compared as exact strings.
                                    bl = kontrol.Exists(delegate (ServicePolice.HavuzKontrol lk) { return (lk.PoliceNo == pn && lk.ZeyilNo == zn && lk.YenilemeNo == yn); });

                                    // Only new policies are built. A stored one only raises
                                    // IsKayitli.
                                    if (!bl)
                                    {
                                        pls.PoliceNo = (string)output[baslik.PoliceNo];
                                        pls.ZeyilNo = (string)output[baslik.ZeyilNo];
                                        pls.YenilemeNo = (string)output[baslik.YenilemeNo];
                                        // Dates are read day first: slashes become dots and the
                                        // text must match dd.MM.yyyy. For example, "05/03/2021"
                                        // gives 5 March 2021. "5/3/2021" does not fill the
                                        // two-digit fields, so the parse throws and the row is
                                        // dropped.
                                        if (prz(output, baslik.TanzimTarihi))
                                            pls.TanzimTarihi = DateTime.ParseExact(((string)output[baslik.TanzimTarihi]).Replace('/', '.'), "dd.MM.yyyy", null);
                                        if (prz(output, baslik.BaslangicTarihi))
                                            pls.BaslangicTarihi = DateTime.ParseExact(((string)output[baslik.BaslangicTarihi]).Replace('/', '.'), "dd.MM.yyyy", null);
                                        if (prz(output, baslik.BitisTarihi))
                                            pls.BitisTarihi = DateTime.ParseExact(((string)output[baslik.BitisTarihi]).Replace('/', '.'), "dd.MM.yyyy", null);
                                        if (prz(output, baslik.UrunKodu))
                                            pls.UrunKodu = (string)output[baslik.UrunKodu];
                                        if (prz(output, baslik.ZeyilAdi))
                                            pls.ZeyilAdi = (string)output[baslik.ZeyilAdi];
                                        if (prz(output, baslik.SirketKullanici))
                                            pls.SirketKullanici = (string)output[baslik.SirketKullanici];

                                        // The company name and code are fixed for every record
                                        // built here, as are isPolice false and SirketID 0.
                                        pls.SirketAdi = "Sompo Japan Sigorta";
                                        pls.SirketKodu = "SJY";
                                        pls.isPolice = false;
                                        pls.SirketID = 0;

                                        if (prz(output, baslik.AcenteNo))
                                            pls.AcenteNo = (string)output[baslik.AcenteNo];
                                        if (prz(output, baslik.UrunAdi))
                                            pls.UrunAdi = (string)output[baslik.UrunAdi];

                                        // KayitTarihi, Ay and Yil all come from TanzimTarihi; for
                                        // example, 05.03.2021 gives Ay 3 and Yil 2021. When the
                                        // row has no TanzimTarihi, they take whatever value the
                                        // new record already held.
                                        pls.KayitTarihi = pls.TanzimTarihi;
                                        pls.Ay = pls.TanzimTarihi.Month;
                                        pls.Yil = pls.TanzimTarihi.Year;

                                        // Dots become commas before Decimal.Parse, which reads
                                        // with the current culture. For example, "1250.75" becomes
                                        // "1250,75", which reads as 1250.75 where the comma is the
                                        // decimal separator.
                                        if (prz(output, baslik.NetPrim))
                                            pls.NetPrim = Decimal.Parse(((string)output[baslik.NetPrim]).Replace('.', ','));
                                        if (prz(output, baslik.BrutPrim))
                                            pls.BrutPrim = Decimal.Parse(((string)output[baslik.BrutPrim]).Replace('.', ','));
                                        if (prz(output, baslik.Komisyon))
                                            pls.Komisyon = Decimal.Parse(((string)output[baslik.Komisyon]).Replace('.', ','));
                                        if (prz(output, baslik.GiderVergisi))
                                            pls.GiderVergisi = Decimal.Parse(((string)output[baslik.GiderVergisi]).Replace('.', ','));
                                        if (prz(output, baslik.YSV))
                                            pls.YSV = Decimal.Parse(((string)output[baslik.YSV]).Replace('.', ','));
                                        if (prz(output, baslik.GuvenceHesapPayi))
                                            pls.GuvenceHesapPayi = Decimal.Parse(((string)output[baslik.GuvenceHesapPayi]).Replace('.', ','));
                                        if (prz(output, baslik.TrafikGelistirmeFonu))
                                            pls.TrafikGelistirmeFonu = Decimal.Parse(((string)output[baslik.TrafikGelistirmeFonu]).Replace('.', ','));

                                        // kur starts empty, so a missing or unreadable rate makes
                                        // float.Parse throw, and the catch sets the rate to 1.
                                        string kur = string.Empty;
                                        try
                                        {
                                            if (prz(output, baslik.Kur))
                                                kur = (string)output[baslik.Kur];
                                            pls.Kur = float.Parse(kur.Replace('.', ','));
                                        }
                                        catch { pls.Kur = 1; }

                                        if (prz(output, baslik.DovizTipi))
                                        {
                                            pls.DovizTipi = (string)output[baslik.DovizTipi];
                                            // "TRY" is rewritten to "TL", so the comparison below
                                            // treats both spellings the same.
                                            pls.DovizTipi = pls.DovizTipi.Replace("TRY", "TL");
                                        }

                                        try
                                        {
                                            // A zero rate is also forced to 1, so the
                                            // multiplication below never turns the amounts into
                                            // zero.
                                            if (pls.Kur == 0) pls.Kur = 1;

                                            // With DovizTipi "TL" the amounts are copied; any
                                            // other value goes through the rate. For example,
                                            // NetPrim 100.00 with Kur 32.5 gives NetPrimTL
                                            // 3250.00. Math.Round to two places uses banker's
                                            // rounding by default, so 0.125 becomes 0.12.
                                            if (pls.DovizTipi == "TL")
                                            {
                                                pls.NetPrimTL = pls.NetPrim;
                                                pls.BrutPrimTL = pls.BrutPrim;
                                                pls.KomisyonTL = pls.Komisyon;
                                                pls.GiderVergisiTL = pls.GiderVergisi;
                                                pls.YSVTL = pls.YSV;
                                                pls.TrafikGelistirmeFonuTL = pls.TrafikGelistirmeFonu;
                                                pls.GuvenceHesapPayiTL = pls.GuvenceHesapPayi;
                                            }
                                            else
                                            {
                                                // Convert.ToDecimal on a float keeps at most seven
                                                // significant digits, so the rate takes part in the
                                                // products with that precision.
                                                pls.NetPrimTL = Math.Round(pls.NetPrim * Convert.ToDecimal(pls.Kur), 2);
                                                pls.BrutPrimTL = Math.Round(pls.BrutPrim * Convert.ToDecimal(pls.Kur), 2);
                                                pls.KomisyonTL = Math.Round(pls.Komisyon * Convert.ToDecimal(pls.Kur), 2);
                                                pls.GiderVergisiTL = Math.Round(pls.GiderVergisi * Convert.ToDecimal(pls.Kur), 2);
                                                pls.YSVTL = Math.Round(pls.YSV * Convert.ToDecimal(pls.Kur), 2);
                                                pls.TrafikGelistirmeFonuTL = Math.Round(pls.TrafikGelistirmeFonu * Convert.ToDecimal(pls.Kur), 2);
                                                pls.GuvenceHesapPayiTL = Math.Round(pls.GuvenceHesapPayi * Convert.ToDecimal(pls.Kur), 2);
                                            }
                                        }
                                        catch { }

                                        // Only the exact text "EVET" sets SanalPos from the row.
                                        // Otherwise the record takes the class's SanalPos value,
                                        // so a class-level true applies to every record.
                                        if (prz(output, baslik.SanalPos) && (string)output[baslik.SanalPos] == "EVET")
                                            pls.SanalPos = true;

                                        if (!pls.SanalPos)
                                            pls.SanalPos = SanalPos;

                                        #region sigortalı ettiren
                                        // For the insured, a non-empty TCKimlikNo wins. An empty
                                        // value, or no TCKimlikNo column at all, falls back to
                                        // VergiNo. SKimlikTipi is 0 for an 11-character number and
                                        // 1 for any other length.
                                        try
                                        {
                                            if (prz(output, baslik.TCKimlikNo))
                                            {
                                                if ((string)output[baslik.TCKimlikNo] != string.Empty)
                                                {
                                                    pls.TCVergiNo = (string)output[baslik.TCKimlikNo];
                                                    pls.SKimlikTipi = pls.TCVergiNo.Length == 11 ? 0 : 1;

                                                    // With a personal number, the title is split at its
                                                    // last space: "AHMET CAN YILMAZ" gives
                                                    // SigortaliSoyadi "YILMAZ" and SigortaliAdi "AHMET
                                                    // CAN". In a one-word title LastIndexOf returns -1
                                                    // and Substring throws. The catch then leaves both
                                                    // names unset, while TCVergiNo is already filled.
                                                    string unvan1 = ((string)output[baslik.SigortaliUnvan]).Trim();
                                                    pls.SigortaliSoyadi = unvan1.Substring(unvan1.LastIndexOf(' '), unvan1.Length - unvan1.LastIndexOf(' ')).Trim();
                                                    pls.SigortaliAdi = unvan1.Substring(0, unvan1.LastIndexOf(' '));
                                                }
                                                else
                                                {
                                                    if (prz(output, baslik.VergiNo))
                                                    {
                                                        pls.TCVergiNo = (string)output[baslik.VergiNo];
                                                        pls.SKimlikTipi = pls.TCVergiNo.Length == 11 ? 0 : 1;
                                                        // With only a tax number, the whole title goes into
                                                        // SigortaliAdi and no surname is set.
                                                        pls.SigortaliAdi = (string)output[baslik.SigortaliUnvan];
                                                    }
                                                }
                                            }
                                            else
                                                if (prz(output, baslik.VergiNo))
                                            {
                                                pls.TCVergiNo = (string)output[baslik.VergiNo];
                                                pls.SKimlikTipi = pls.TCVergiNo.Length == 11 ? 0 : 1;
                                                pls.SigortaliAdi = (string)output[baslik.SigortaliUnvan];
                                            }
                                        }
                                        catch
                                        { }

                                        // The title is copied whatever way the identity branch
                                        // above ended, including after an exception there.
                                        pls.SigortaliUnvan = (string)output[baslik.SigortaliUnvan];

                                        try
                                        {
                                            // The birth date is kept as text, with slashes turned
                                            // into dots and no parsing.
                                            if (prz(output, baslik.SigortaliDogumTarihi))
                                                pls.SigortaliDogumTarihi = ((string)output[baslik.SigortaliDogumTarihi]).Replace('/', '.');

                                            if (prz(output, baslik.SigortaliIlAdi))
                                                pls.SigortaliIlAdi = (string)output[baslik.SigortaliIlAdi];

                                            if (prz(output, baslik.SigortaliAdres))
                                            {
                                                pls.SigortaliAdres = (string)output[baslik.SigortaliAdres];
                                                try
                                                {
                                                    // The district is the third word from the end of the
                                                    // address, split on single spaces: "A B KADIKOY
                                                    // ISTANBUL X" yields "KADIKOY". Fewer than three
                                                    // words give a negative index, which the inner catch
                                                    // absorbs. Doubled spaces add empty words that shift
                                                    // the pick.
                                                    string[] adr = pls.SigortaliAdres.Split(' ');
                                                    pls.SigortaliIlceAdi = adr[adr.Count() - 3];

                                                }
                                                catch { }
                                            }
                                        }
                                        catch
                                        { }
                                        #endregion sigortalı ettiren
                                        #region sigorta ettiren

                                        // Policyholder fields follow the same rules as the
                                        // insured's, with one difference: SigortaEttirenSoyadi is
                                        // not trimmed, so "AHMET YILMAZ" yields " YILMAZ" with its
                                        // leading space.
                                        try
                                        {
                                            if (prz(output, baslik.SigortaEttirenTCKimlikNo))
                                            {
                                                if ((string)output[baslik.SigortaEttirenTCKimlikNo] != string.Empty)
                                                {
                                                    pls.SigortaEttirenTCVergi = (string)output[baslik.SigortaEttirenTCKimlikNo];
                                                    pls.SEKimlikTipi = pls.SigortaEttirenTCVergi.Length == 11 ? 0 : 1;

                                                    string unvan1 = ((string)output[baslik.SigortaEttirenUnvan]).Trim();
                                                    pls.SigortaEttirenSoyadi = unvan1.Substring(unvan1.LastIndexOf(' '), unvan1.Length - unvan1.LastIndexOf(' '));
                                                    pls.SigortaEttirenAdi = unvan1.Substring(0, unvan1.LastIndexOf(' '));
                                                }
                                                else
                                                {
                                                    if (prz(output, baslik.SigortaEttirenVergiNo))
                                                    {
                                                        pls.SigortaEttirenTCVergi = (string)output[baslik.SigortaEttirenVergiNo];
                                                        pls.SEKimlikTipi = pls.SigortaEttirenTCVergi.Length == 11 ? 0 : 1;
                                                        pls.SigortaEttirenAdi = (string)output[baslik.SigortaEttirenUnvan];
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (prz(output, baslik.SigortaEttirenVergiNo))
                                                {
                                                    pls.SigortaEttirenTCVergi = (string)output[baslik.SigortaEttirenVergiNo];
                                                    pls.SEKimlikTipi = pls.SigortaEttirenTCVergi.Length == 11 ? 0 : 1;
                                                    pls.SigortaEttirenAdi = (string)output[baslik.SigortaEttirenUnvan];
                                                }
                                            }

                                            if (prz(output, baslik.SigortaEttirenIlAdi))
                                                pls.SigortaEttirenIlAdi = (string)output[baslik.SigortaEttirenIlAdi];

                                            if (prz(output, baslik.SigortaEttirenAdresi))
                                            {
                                                pls.SigortaEttirenAdresi = (string)output[baslik.SigortaEttirenAdresi];
                                                try
                                                {
                                                    string[] adr = pls.SigortaEttirenAdresi.Split(' ');
                                                    pls.SigortaEttirenIlceAdi = adr[adr.Count() - 3];

                                                }
                                                catch { }
                                            }
                                        }
                                        catch
                                        { }
                                        #endregion sigorta ettiren
                                        #region brans
                                        try
                                        {
                                            // Every record gets the branch whose BransKodu is
                                            // "kasko" in any letter case, whatever the row
                                            // contains. If there is no such entry, BransNo falls
                                            // back to 19 and Brans stays unset.
                                            Branslar.Brans br = Branslar.branslar.Find(delegate (Branslar.Brans br2) { return br2.BransKodu.ToLower() == "kasko"; });
                                            if (br != null)
                                            {
                                                pls.Brans = br.BransAdi;
                                                pls.BransNo = br.BransNo;
                                            }
                                            else
                                                pls.BransNo = 19;
                                        }
                                        catch { }
                                        #endregion brans
                                        #region arac
                                        if (prz(output, baslik.TescilBelge))
                                            pls.TescilBelge = (string)output[baslik.TescilBelge];

                                        if (!string.IsNullOrEmpty(pls.TescilBelge))
                                        {
                                            // Dots are dropped, then letters collect in tescilKod
                                            // and digits in tescilNo; for example, "AB.123456"
                                            // gives "AB" and "123456". Other characters are
                                            // discarded. The += works even when the target starts
                                            // as null, because string concatenation treats null as
                                            // empty.
                                            foreach (char kod in pls.TescilBelge.Replace(".", string.Empty).ToCharArray())
                                            {
                                                if (char.IsLetter(kod)) pls.tescilKod += kod.ToString();
                                                if (char.IsDigit(kod)) pls.tescilNo += kod.ToString();
                                            }
                                        }

                                        try
                                        {
                                            if (prz(output, baslik.AracMarkasi))
                                                pls.AracMarkasi = (string)output[baslik.AracMarkasi];
                                            if (prz(output, baslik.AracKodu))
                                                pls.AracKodu = (string)output[baslik.AracKodu];
                                            if (prz(output, baslik.AracMotorNo))
                                                pls.AracMotorNo = (string)output[baslik.AracMotorNo];
                                            if (prz(output, baslik.AracSasiNo))
                                                pls.AracSasiNo = (string)output[baslik.AracSasiNo];

                                            if (prz(output, baslik.AracMarkaTipi))
                                                pls.AracMarkaTipi = (string)output[baslik.AracMarkaTipi];

                                            if (prz(output, baslik.AracModelYili))
                                                pls.AracModelYili = (string)output[baslik.AracModelYili];

                                            if (prz(output, baslik.AracKullanimTarzi))
                                                pls.AracKullanimTarzi = (string)output[baslik.AracKullanimTarzi];
                                            // Dots are removed and a single remaining character
                                            // gets a leading zero, so "1." becomes "01". The
                                            // non-short-circuit & evaluates both comparisons, and
                                            // neither can throw.
                                            if (pls.AracKullanimTarzi != string.Empty & pls.AracKullanimTarzi != null)
                                            {
                                                pls.AracKullanimTarzi = pls.AracKullanimTarzi.Replace(".", string.Empty);
                                                if (pls.AracKullanimTarzi.Length == 1) pls.AracKullanimTarzi = "0" + pls.AracKullanimTarzi;
                                            }

                                            // Plaka is cleared first, so a record carries a plate
                                            // only when the row supplies a non-empty one. Dots are
                                            // removed before the value passes through Plaka.
                                            pls.Plaka = string.Empty;
                                            if (prz(output, baslik.Plaka) && (string)output[baslik.Plaka] != string.Empty)
                                            {
                                                pls.Plaka = Plaka(((string)output[baslik.Plaka]).Replace(".", string.Empty));
                                            }

                                            if (!string.IsNullOrEmpty(pls.Plaka))
                                            {
                                                try
                                                {
                                                    string rakamlar = string.Empty;
                                                    // The digits among the first two characters are
                                                    // counted, and a single digit gets a leading zero:
                                                    // "6ABC12" becomes "06ABC12". A plate shorter than
                                                    // two characters makes Substring throw and is kept
                                                    // as it was.
                                                    string ilKodu = pls.Plaka.Substring(0, 2);
                                                    for (int ck = 0; ck < ilKodu.Length; ck++)
                                                        if (char.IsDigit(ilKodu[ck]))
                                                            rakamlar += ilKodu[ck].ToString();

                                                    if (rakamlar.Length == 1)
                                                        pls.Plaka = "0" + pls.Plaka;
                                                    else if (rakamlar.Length == 3)
                                                        pls.Plaka = pls.Plaka.Substring(1);

                                                }
                                                catch { }

                                                try
                                                {
                                                    // The vehicle object is built only when a plate
                                                    // exists. It is attached before its fields are
                                                    // filled, so a failure part-way through leaves a
                                                    // partly filled Arac on the record.
                                                    pls.Arac = new AracSurregate();
                                                    pls.Arac.AracKodu = pls.AracKodu;
                                                    pls.Arac.KimlikNo = pls.TCVergiNo;
                                                    pls.Arac.KisiSayisi = pls.AracYolcuSayisi;
                                                    pls.Arac.KullanimSekli = string.Empty;
                                                    pls.Arac.KullanimTarzi = pls.AracKullanimTarzi;
                                                    pls.Arac.Marka = pls.AracMarkasi;
                                                    // A vehicle code longer than five characters is
                                                    // split after its third character: "123456" gives
                                                    // MarkaKodu "123" and TipKodu "456". Shorter codes
                                                    // leave both unset.
                                                    if (pls.AracKodu != null && pls.AracKodu.Length > 5)
                                                    {
                                                        pls.Arac.MarkaKodu = pls.AracKodu.Substring(0, 3);
                                                        pls.Arac.TipKodu = pls.AracKodu.Substring(3);
                                                    }
                                                    pls.Arac.MarkaTip = pls.AracMarkaTipi;
                                                    pls.Arac.ModelYili = pls.AracModelYili;
                                                    pls.Arac.MotorNo = pls.AracMotorNo;
                                                    pls.Arac.Plaka = pls.Plaka;
                                                    pls.Arac.RuhsatSahibi = pls.SigortaliUnvan;
                                                    pls.Arac.SasiNo = pls.AracSasiNo;
                                                    pls.Arac.TescilKod = pls.tescilKod;
                                                    pls.Arac.TescilNo = pls.tescilNo;
                                                    pls.Arac.Renk = string.Empty;
                                                    pls.Arac.ImalatDurumu = string.Empty;
                                                    pls.Arac.SilindirHacmi = string.Empty;
                                                    pls.Arac.MotorGucu = string.Empty;

                                                    // TrafikTescilTarihi and AracTrafikCikis are not
                                                    // filled from the row in this method, so these dates
                                                    // depend on what the record already holds.
                                                    if (!string.IsNullOrEmpty(pls.TrafikTescilTarihi))

                                                        pls.Arac.TescilTarihi = DateTime.ParseExact(pls.TrafikTescilTarihi, "dd.MM.yyyy", null);

                                                    // Without an exit date, 1 January of the model year
                                                    // is used, so "2019" gives 01.01.2019. An empty or
                                                    // non-numeric year makes the parse throw, and the
                                                    // catch leaves the date unset.
                                                    if (!string.IsNullOrEmpty(pls.AracTrafikCikis))

                                                        pls.Arac.TrafikCikisTarihi = DateTime.ParseExact(pls.AracTrafikCikis, "dd.MM.yyyy", null);

                                                    else
                                                        pls.Arac.TrafikCikisTarihi = DateTime.ParseExact("01.01." + pls.AracModelYili, "dd.MM.yyyy", null);
                                                }
                                                catch { }
                                            }
                                        }
                                        catch
                                        { }
                                        #endregion arac
                                        #region rizikoAdres
                                        // RizikoAdres is cut to its first 150 characters before
                                        // splitting, so both words are taken from the shortened
                                        // text. With the words "W1 W2 W3 W4 W5", RizikoIl is "W4"
                                        // and RizikoIlce is "W3". Fewer than three words leave
                                        // both unset through the catch.
                                        if (prz(output, baslik.RizikoAdres))
                                        {
                                            pls.RizikoAdres = (string)output[baslik.RizikoAdres];
                                            if (pls.RizikoAdres.Length > 150) pls.RizikoAdres = pls.RizikoAdres.Substring(0, 150);
                                            try
                                            {
                                                string[] adr = pls.RizikoAdres.Split(' ');
                                                pls.RizikoIl = adr[adr.Count() - 2];
                                                pls.RizikoIlce = adr[adr.Count() - 3];
                                            }
                                            catch { }
                                        }
                                        #endregion rizikoAdres
                                        #region zeyil ve aktif
                                        // isAktif starts true unless BrutPrim is negative. When
                                        // the row has the isAktif column, the record is active
                                        // only if that cell is empty, which overrides the sign
                                        // test.
                                        pls.isAktif = pls.BrutPrim < 0 ? false : true;
                                        if (prz(output, baslik.isAktif))
                                            pls.isAktif = string.IsNullOrEmpty((string)output[baslik.isAktif]);

                                        if (prz(output, baslik.ZeyilKodu))
                                            pls.ZeyilKodu = (string)output[baslik.ZeyilKodu];
                                        if (prz(output, baslik.DaskPoliceNo))
                                            pls.DaskPoliceNo = (string)output[baslik.DaskPoliceNo];

                                        if (prz(output, baslik.OncekiSirketKodu))
                                            pls.OncekiSirketKodu = (string)output[baslik.OncekiSirketKodu];
                                        if (prz(output, baslik.OncekiAcenteKodu))
                                            pls.OncekiAcenteKodu = (string)output[baslik.OncekiAcenteKodu];
                                        if (prz(output, baslik.OncekiPoliceNo))
                                            pls.OncekiPoliceNo = (string)output[baslik.OncekiPoliceNo];

                                        // The second OncekiPoliceNo and OncekiAcenteKodu columns
                                        // only fill values that the first columns left empty or
                                        // null.
                                        if (prz(output, baslik.OncekiPoliceNo2))
                                            if (string.IsNullOrEmpty(pls.OncekiPoliceNo))
                                                pls.OncekiPoliceNo = (string)output[baslik.OncekiPoliceNo2];
                                        if (prz(output, baslik.OncekiAcenteKodu2))
                                            if (string.IsNullOrEmpty(pls.OncekiAcenteKodu))
                                                pls.OncekiAcenteKodu = (string)output[baslik.OncekiAcenteKodu2];

                                        // A YabanciKimlikNo longer than five characters replaces
                                        // both identity numbers. Both kimlik types then become 3
                                        // for an 11-character number and 2 otherwise, overriding
                                        // the 0 and 1 values set above.
                                        if (prz(output, baslik.YabanciKimlikNo))
                                        {
                                            string ykn = (string)output[baslik.YabanciKimlikNo];
                                            if (!string.IsNullOrEmpty(ykn) && ykn.Length > 5)
                                            {
                                                pls.TCVergiNo = ykn;
                                                pls.SigortaEttirenTCVergi = pls.TCVergiNo;
                                                pls.SKimlikTipi = pls.TCVergiNo.Length == 11 ? 3 : 2;
                                                pls.SEKimlikTipi = pls.TCVergiNo.Length == 11 ? 3 : 2;
                                            }
                                        }

                                        try
                                        {
                                            // ZeyilKodu defaults to "0" before the lookup, so a
                                            // record keeps "0" when there is no ZeyilAdi or the
                                            // lookup throws.
                                            if (string.IsNullOrEmpty(pls.ZeyilKodu)) pls.ZeyilKodu = "0";

                                            if (pls.ZeyilAdi != string.Empty && pls.ZeyilAdi != null)
                                            {

                                                // The result is used as a pair: element 0 becomes
                                                // ZeyilKodu, and element 1 is parsed as a boolean
                                                // into isAktif, which overrides every earlier active
                                                // rule.
                                                string[] r = ZeyilTipi.Zeyil(pls.ZeyilAdi.Trim(), "SJY");
                                                if (r != null)
                                                {
                                                    pls.isAktif = bool.Parse(r[1]);
                                                    pls.ZeyilKodu = r[0];
                                                }
                                                else
                                                {
                                                    // The second attempt uses the untrimmed name. If
                                                    // that also finds nothing, the code becomes "47",
                                                    // and isAktif is taken from the lookup only when the
                                                    // header mapped no isAktif column.
                                                    string[] k = ZeyilTipi.Zeyil(pls.ZeyilAdi, "SJY");


                                                    pls.ZeyilKodu = k == null || k[0] == null ? "47" : k[0];
                                                    if (baslik.isAktif == null)
                                                        if (k != null && k[1] != null)
                                                            pls.isAktif = bool.Parse(k[1]);
                                                }
                                            }
                                        }
                                        catch { }
                                        #endregion zeyil ve aktif
                                        #region taksitler
                                        // A policy row always gets a fresh installment list. Its
                                        // first entry comes from the row's own installment cells,
                                        // and only when both are present and non-empty.
                                        pls.Taksit = new List<ServicePolice.TaksitlerSurregate>();
                                        if (prz(output, baslik.TaksitTarihi) && prz(output, baslik.TaksitTutari)
                                            && (string)output[baslik.TaksitTarihi] != string.Empty && (string)output[baslik.TaksitTutari] != string.Empty)
                                        {
                                            try
                                            {
                                                ServicePolice.TaksitlerSurregate t = new ServicePolice.TaksitlerSurregate();
                                                t.TaksitNo = 1;
                                                t.Tarih = DateTime.ParseExact(((string)output[baslik.TaksitTarihi]).Replace('/', '.'), "dd.MM.yyyy", null);
                                                // The amount is negated when BrutPrim is negative:
                                                // "250.00" on a policy with BrutPrim -1000 gives
                                                // -250.00. OdenenTutar equals the full amount when
                                                // SanalPos is set and 0 otherwise.
                                                t.Tutar = pls.BrutPrim < 0 ? -1 * Decimal.Parse(((string)output[baslik.TaksitTutari]).Replace('.', ',')) : Decimal.Parse(((string)output[baslik.TaksitTutari]).Replace('.', ','));
                                                t.OdenenTutar = pls.SanalPos ? t.Tutar : 0;
                                                t.SanalPos = pls.SanalPos;
                                                t.isSirket = true;
                                                pls.Taksit.Add(t);
                                            }
                                            catch { }
                                        }
                                        #endregion taksitler
                                        #region list add
                                        // A new policy row raises barDurum.Durum three times
                                        // (here, after the else and at the end of the row) and
                                        // IsTransfer once. A stored policy raises barDurum.Durum
                                        // twice and IsKayitli once. A repeated header row raises
                                        // it once.
                                        prj.Add(pls);
                                        IsTransfer += 1;
                                        barDurum.Durum += 1;
                                    }
                                    else
                                        IsKayitli += 1;
                                    // This increment runs for both new and stored policies, since
                                    // only the IsKayitli line belongs to the else.
                                    barDurum.Durum += 1;
                                    #endregion list add
                                }
                            }
                            else if (pn != string.Empty && bl == false)
                            {
                                try
                                {
                                    if (prz(output, baslik.TaksitTarihi) && prz(output, baslik.TaksitTutari)
                                                   && (string)output[baslik.TaksitTarihi] != string.Empty && (string)output[baslik.TaksitTutari] != string.Empty)
                                    {
                                        // The matching record is found in prj by the same three
                                        // numbers. If prj already held an earlier record with
                                        // those numbers, FirstOrDefault returns that earlier one.
                                        pls = prj.Where(delegate (TransferLibrary.ServicePolice.PoliceSurrogate p2) { return p2.PoliceNo == pn && p2.ZeyilNo == zn && p2.YenilemeNo == yn; }).FirstOrDefault();

                                        if (pls != null)
                                        {
                                            if (pls.Taksit == null)
                                                pls.Taksit = new List<ServicePolice.TaksitlerSurregate>();

                                            ServicePolice.TaksitlerSurregate t = new ServicePolice.TaksitlerSurregate();
                                            // Numbering continues from the list: a policy row that
                                            // produced installment 1, followed by two installment
                                            // rows, yields 2 and 3.
                                            t.TaksitNo = pls.Taksit.Count + 1;
                                            t.Tarih = DateTime.ParseExact(((string)output[baslik.TaksitTarihi]).Replace('/', '.'), "dd.MM.yyyy", null);
                                            t.Tutar = Decimal.Parse(((string)output[baslik.TaksitTutari]).Replace('.', ','));
                                            // Here the amount is negated only when it is positive,
                                            // so a cell that is already negative keeps its sign.
                                            // OdenenTutar stays 0 regardless of SanalPos.
                                            if (pls.BrutPrim < 0 & t.Tutar > 0)
                                                t.Tutar = -1 * t.Tutar;
                                            t.OdenenTutar = 0;
                                            t.SanalPos = pls.SanalPos;
                                            t.isSirket = true;
                                            pls.Taksit.Add(t);
                                        }
                                    }
                                }
                                catch { }
                            }
                        }
                        catch (Exception)
                        {
                        }

                        // IsOkunan counts every row with more than one property, whether it was
                        // added, skipped as stored, failed, or was a repeated header.
                        IsOkunan += 1;
                        barDurum.Durum += 1;
                    }
                    #endregion policelist filtre
                }
                // The file at prt is removed only when processing reaches this point; an exception
                // outside the per-row handling skips it.
                if (File.Exists(prt)) File.Delete(prt);
            }
            catch { }
            #endregion using
        }
    }
}
