/*
 * Exercises tSompoJapan.jsonOku on Sompo Japan dumps built in memory. Dokum turns string rows into
 * a quoted company title followed by JSON, with the header row in AddressList and the data rows in
 * PolicyList. Satir supplies a default policy row, and Oku parses the dump under the tr-TR culture
 * into a new or given instance. The tests check the counters IsOkunan, IsTransfer and IsKayitli
 * and the PoliceSurrogate list prj. They also cover skipping policies already in kontrol,
 * single-quoted input, rows with unreadable dates and deletion of the file named in prt.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using TransferLibrary;
using TransferLibrary.ServicePolice;
using Xunit;

namespace TransferLibrary.Tests
{
    public class tSompoJapanTests
    {
        /// <summary>
        /// Header names go into AddressDetails1..16 of the header row, so a data row's value at
        /// index i lines up with Basliklar[i-1].
        /// </summary>
        private static readonly string[] Basliklar =
        {
            "Poliçe No", "Zeyil No", "Yenileme No", "Zeyil Adı", "Tanzim Tarihi", "Bitiş Tarihi", "Sigortalı Unvanı",
            "Sigortalı TC Kimlik No", "Plaka", "Net Prim", "Brüt Prim", "Döviz Cinsi", "Döviz Kuru", "Taksit Tarihi", "Taksit Tutarı", "Tescil Belge No"
        };

        // Başlık satırı ile verilen satırlardan, başında tırnaklı başlığı olan bir Sompo Japan dökümü yazar.
        // Satırın ilk değeri "" anahtarına gider; null ise satırda "" anahtarı olmaz (taksit satırı).
        private static string Dokum(params string[][] satirlar)
        {
            JArray policeler = new JArray();
            // Prepending the header row makes policeler[0] the header, which goes to AddressList;
            // every later row goes to PolicyList.
            foreach (string[] satir in satirlar.Prepend(Basliklar.Prepend("Poliçe No").ToArray()))
            {
                JObject o = new JObject();
                if (satir[0] != null) o[string.Empty] = satir[0];
                for (int i = 1; i < satir.Length; i++)
                    if (satir[i] != null) o["AddressDetails" + i] = satir[i];
                policeler.Add(o);
            }
            JObject dokum = new JObject();
            dokum["AddressList"] = new JArray(policeler[0]);
            dokum["PolicyList"] = new JArray(policeler.Skip(1));
            // With Formatting.None the JSON stays on one line, and the title sits directly before
            // the opening brace.
            return "\"Sompo Japan Sigorta AŞ\"" + dokum.ToString(Newtonsoft.Json.Formatting.None);
        }

        /// <summary>
        /// Row number, policy number, zeyil and yenileme "0", type "YENİ İŞ", issue date, a
        /// one-year end date, then net 100,00 and gross 120,00 paid as one 120,00 installment on
        /// the issue date.
        /// </summary>
        private static string[] Satir(string no, string policeNo, string tanzim = "05/01/2026")
        {
            return new string[] { no, policeNo, "0", "0", "YENİ İŞ", tanzim, "05/01/2027", "AHMET YILMAZ", "12345678901", "34 abc-123", "100,00", "120,00", "TRY", "", tanzim, "120,00" };
        }

        private static tSompoJapan Oku(string json, tSompoJapan sompo = null)
        {
            // Comma decimals such as "100,00" are meant to parse under tr-TR; the culture stays
            // set on the test thread after the call.
            CultureInfo.CurrentCulture = new CultureInfo("tr-TR");
            sompo = sompo ?? new tSompoJapan();
            sompo.jsonOku(json);
            return sompo;
        }

        [Fact]
        public void jsonOku_PoliceleriAracVeTaksitleriyleOkur()
        {
            // The fourth row has only an installment date and amount, so it is counted as read but
            // becomes a second installment of policy 1003 rather than a new policy.
            tSompoJapan sompo = Oku(Dokum(
                new string[] { "1", "1001", "0", "0", "ADRES DEĞİŞİKLİĞİ", "05/01/2026", "05/01/2027", "AHMET YILMAZ", "12345678901", "34 abc-123", "100,00", "123456.78", "USD", "32,50", "05/01/2026", "120,00", "AB.123456" },
                new string[] { "2", "1002", "1", "0", "İPTAL", "10.01.2026", "10.07.2026", "MEHMET KAYA", "23456789012", "6 DEF 45", "-500,00", "-600,00", "TRY", "", "10/01/2026", "600,00" },
                new string[] { "3", "1003", "0", "1", "YENİ İŞ", "11/01/2026", "11/01/2027", "ZEYNEP ŞAHİN", "34567890123", "35 GH 789", "1000,00", "1200,00", "TRY", "", "11/01/2026", "600.50" },
                new string[] { null, null, null, null, null, null, null, null, null, null, null, null, null, null, "11/02/2026", "700.25" }));

            Assert.Equal(new[] { 4, 3, 0 }, new[] { sompo.IsOkunan, sompo.IsTransfer, sompo.IsKayitli });
            Assert.Equal(new[] { "1001", "1002", "1003" }, sompo.prj.Select(p => p.PoliceNo));

            PoliceSurrogate usd = sompo.prj[0];
            Assert.Equal(new DateTime(2026, 1, 5), usd.TanzimTarihi);
            Assert.Equal(new DateTime(2027, 1, 5), usd.BitisTarihi);
            Assert.Equal(123456.78m, usd.BrutPrim);
            // Gross premium times the rate: 123456.78 × 32.50 = 4012345.35. A dot decimal
            // "123456.78" is read alongside the comma "32,50".
            Assert.Equal(4012345.35m, usd.BrutPrimTL);
            Assert.Equal("AHMET", usd.SigortaliAdi);
            Assert.Equal("YILMAZ", usd.SigortaliSoyadi);
            // From "34 abc-123", the space and hyphen are dropped and the letters upper-cased.
            Assert.Equal("34ABC123", usd.Arac.Plaka);
            Assert.Equal(new[] { "AB", "123456" }, new[] { usd.Arac.TescilKod, usd.Arac.TescilNo });
            // These are the expected codes for the ADRES DEĞİŞİKLİĞİ row of a Kasko policy, pinned
            // as given.
            Assert.Equal("47", usd.ZeyilKodu);
            Assert.Equal("Kasko", usd.Brans);
            Assert.Equal(19, usd.BransNo);
            Assert.True(usd.isAktif);

            PoliceSurrogate iptal = sompo.prj[1];
            // The dotted date "10.01.2026" is read like the slash dates.
            Assert.Equal(new DateTime(2026, 1, 10), iptal.TanzimTarihi);
            Assert.Equal(-600m, iptal.BrutPrimTL);
            // The one-digit province "6" is padded to "06".
            Assert.Equal("06DEF45", iptal.Plaka);
            Assert.Equal("2", iptal.ZeyilKodu);
            Assert.False(iptal.isAktif);
            // The row's installment amount is "600,00", yet the single installment comes back as
            // -600, matching the cancellation's negative gross premium.
            Assert.Equal(-600m, Assert.Single(iptal.Taksit).Tutar);

            PoliceSurrogate taksitli = sompo.prj[2];
            Assert.Equal("0", taksitli.ZeyilKodu);
            Assert.Equal(new[] { 1, 2 }, taksitli.Taksit.Select(t => t.TaksitNo));
            Assert.Equal(new[] { new DateTime(2026, 1, 11), new DateTime(2026, 2, 11) }, taksitli.Taksit.Select(t => t.Tarih));
            Assert.Equal(new[] { 600.50m, 700.25m }, taksitli.Taksit.Select(t => t.Tutar));

            // Renaming the "Net Prim" header must not stop the row from being read; the gross
            // premium is still 120.
            tSompoJapan netPrimsiz = Oku(Dokum(Satir("1", "1001")).Replace("\"Net Prim\"", "\"Prim\""));
            Assert.Equal(120m, Assert.Single(netPrimsiz.prj).BrutPrim);
        }

        [Fact]
        public void jsonOku_HavuzdakiPoliceyiEklemez()
        {
            tSompoJapan sompo = new tSompoJapan();
            // This entry matches Satir's policy 1001 with zeyil 0 and yenileme 0, so that row
            // counts as registered and only 1002 is transferred.
            sompo.kontrol.Add(new HavuzKontrol { PoliceNo = "1001", ZeyilNo = "0", YenilemeNo = "0" });

            Oku(Dokum(Satir("1", "1001"), Satir("2", "1002")), sompo);

            Assert.Equal(1, sompo.IsKayitli);
            Assert.Equal(1, sompo.IsTransfer);
            Assert.Equal("1002", Assert.Single(sompo.prj).PoliceNo);
        }

        [Fact]
        public void jsonOku_CiftTirnaksizDokumuDeOkur()
        {
            // Every double quote becomes a single quote and the title changes, so reading must
            // depend on neither.
            string json = Dokum(Satir("1", "1001")).Replace("\"Sompo Japan Sigorta AŞ\"", "'Sompo Japan Poliçesi'").Replace('"', '\'');

            tSompoJapan sompo = Oku(json);

            PoliceSurrogate p = Assert.Single(sompo.prj);
            Assert.Equal("1001", p.PoliceNo);
            Assert.Equal(new DateTime(2026, 1, 5), p.TanzimTarihi);
        }

        [Fact]
        public void jsonOku_TarihiOkunamayanSatiriAtlarSonrakileriOkur()
        {
            // The ISO date "2026-01-05" cannot be read, so policy 1001 is dropped but still
            // counted in IsOkunan = 2, and reading continues with 1002.
            tSompoJapan sompo = Oku(Dokum(Satir("1", "1001", "2026-01-05"), Satir("2", "1002")));

            Assert.Equal("1002", Assert.Single(sompo.prj).PoliceNo);
            Assert.Equal(2, sompo.IsOkunan);
        }

        [Fact]
        public void jsonOku_OkunanDosyayiSiler()
        {
            string dosya = Path.GetTempFileName();
            File.WriteAllText(dosya, Dokum(Satir("1", "1001")));
            tSompoJapan sompo = new tSompoJapan();
            // prt names the file being read; after jsonOku the file must no longer exist.
            sompo.prt = dosya;

            Oku(File.ReadAllText(dosya), sompo);

            Assert.Single(sompo.prj);
            Assert.False(File.Exists(dosya));
        }
    }
}
