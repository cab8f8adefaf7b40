/*
 * Holds per-instance state for tSompoJapan (two lists, three counters, an int wrapper and two
 * flags) plus helpers that check a JSON row for a field and normalise a plate string.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Globalization;

namespace TransferLibrary
{
    public class BarDurum
    {
        private int _durum;
        public int Durum
        {
            get { return _durum; }
            set { _durum = value; }
        }
    }

    public partial class tSompoJapan
    {
        public List<ServicePolice.HavuzKontrol> kontrol = new List<ServicePolice.HavuzKontrol>();
        public List<ServicePolice.PoliceSurrogate> prj = new List<ServicePolice.PoliceSurrogate>();
        public int IsOkunan, IsTransfer, IsKayitli;
        public BarDurum barDurum = new BarDurum();
        public string prt;
        public bool SanalPos;

        private bool prz(JToken satir, string alan)
        {
            // A null field name returns false before the token is indexed.
            return alan != null && satir[alan] != null;
        }

        private string Plaka(string plaka)
        {
            // Example: "34 ab-123" becomes "34AB123"; Turkish culture turns i into İ, not I.
            return plaka.Replace(" ", string.Empty).Replace("-", string.Empty).ToUpper(new CultureInfo("tr-TR"));
        }
    }
}
