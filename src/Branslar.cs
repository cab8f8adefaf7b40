/*
 * Keeps a static list of branch records, each pairing a code, a display name and a number; the
 * list begins with a single KASKO entry numbered 19.
 */
using System.Collections.Generic;

namespace TransferLibrary
{
    public static class Branslar
    {
        public class Brans
        {
            private string _bransKodu;
            public string BransKodu
            {
                get { return _bransKodu; }
                set { _bransKodu = value; }
            }
            private string _bransAdi;
            public string BransAdi
            {
                get { return _bransAdi; }
                set { _bransAdi = value; }
            }
            private int _bransNo;
            public int BransNo
            {
                get { return _bransNo; }
                set { _bransNo = value; }
            }
        }

        /// <summary>
        /// Static and public, so one list instance is shared by all code in the process, and an
        /// entry added anywhere is seen everywhere.
        /// </summary>
        public static List<Brans> branslar = new List<Brans>
        {
            new Brans { BransKodu = "KASKO", BransAdi = "Kasko", BransNo = 19 }
        };
    }
}
