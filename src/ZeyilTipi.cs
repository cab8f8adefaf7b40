/*
 * Looks up a two-string entry by company code, then by zeyil name, in a fixed nested table, and
 * returns null when either key is absent.
 */
using System.Collections.Generic;

namespace TransferLibrary
{
    public static class ZeyilTipi
    {
        private static readonly Dictionary<string, Dictionary<string, string[]>> _sirketZeyilleri = new Dictionary<string, Dictionary<string, string[]>>
        {
            {
                "SJY", new Dictionary<string, string[]>
                {
                    { "YENİ İŞ", new string[] { "0", "True" } },
                    { "İPTAL", new string[] { "2", "False" } }
                }
            }
        };

        public static string[] Zeyil(string zeyilAdi, string sirketKodu)
        {
            Dictionary<string, string[]> zeyiller;
            string[] zeyil;
            // Both lookups need exact ordinal key matches, so "IPTAL" without the dotted İ misses;
            // a null code throws ArgumentNullException instead of returning null.
            if (_sirketZeyilleri.TryGetValue(sirketKodu, out zeyiller) && zeyiller.TryGetValue(zeyilAdi, out zeyil))
                return zeyil;
            return null;
        }
    }
}
