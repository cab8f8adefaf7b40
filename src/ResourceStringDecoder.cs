/*
 * Maps fixed integer ids to display texts, mostly Turkish field labels, through one private
 * dictionary that is filled when the type is first initialized. GetString is its only reader. No
 * member adds, removes or replaces entries, so the table stays as listed for the life of the
 * process.
 */
using System.Collections.Generic;

namespace TransferLibrary
{
    public static class ResourceStringDecoder
    {
        /// <summary>
        /// Every key must be distinct. The collection initializer calls Add, which throws
        /// ArgumentException on a repeated key, and from a static field initializer that surfaces
        /// as TypeInitializationException on the first use of the class, making every later call
        /// fail too.
        /// </summary>
        private static readonly Dictionary<int, string> _metinler = new Dictionary<int, string>
        {
            { -1109674993, string.Empty },
            { -1109755717, "'" },
            { -1109456692, "Poliçe No" },
            { -1109456708, "Zeyil No" },
            { -1109456734, "Yenileme No" },
            { -1109755781, "Zeyil Adı" },
            { -1109755797, "Tanzim Tarihi" },
            { -1109755835, "Başlangıç Tarihi" },
            { -1109514601, "Bitiş Tarihi" },
            { -1109755860, "Sigortalı Unvanı" },
            { -1109755893, "Sigortalı Adresi" },
            { -1109755419, "Sigortalı İl" },
            { -1109755438, "Sigortalı Vergi No" },
            { -1109755481, "Sigortalı TC Kimlik No" },
            { -1109755489, "Sigorta Ettiren Unvanı" },
            { -1109755526, "Sigorta Ettiren Adresi" },
            { -1109755553, "Sigorta Ettiren İl" },
            { -1109755596, "Sigorta Ettiren Vergi No" },
            { -1109755623, "Sigorta Ettiren TC Kimlik No" },
            { -1109754142, "Riziko Adresi" },
            { -1109542167, "Ürün Kodu" },
            { -1109754146, "Ürün Adı" },
            { -1109454591, "Plaka" },
            { -1109456394, "Net Prim" },
            { -1109456411, "Brüt Prim" },
            { -1109453176, "Komisyon" },
            { -1109516017, "Zeyil Kodu" },
            { -1109754187, "Gider Vergisi" },
            { -1109513535, "Güvence Hesabı" },
            { -1109513526, "THGF" },
            { -1109406046, "YSV" },
            { -1109754177, "Döviz Cinsi" },
            { -1109754199, "Döviz Kuru" },
            { -1109754214, "Taksit Tarihi" },
            { -1109754250, "Taksit Tutarı" },
            { -1109515462, "Marka" },
            { -1109754281, "Sanal Pos" },
            { -1109754304, "Doğum Tarihi" },
            { -1109754327, "Kullanıcı" },
            { -1109660530, "Araç Kodu" },
            { -1109515421, "Motor No" },
            { -1109515438, "Şasi No" },
            { -1109675718, "Acente No" },
            { -1109753870, "Marka Tipi" },
            { -1109753887, "Kullanım Tarzı" },
            { -1109753918, "Model Yılı" },
            { -1109753941, "Önceki Poliçe No" },
            { -1109753984, "Önceki Acente Kodu" },
            { -1109753987, "Önceki Acente No" },
            { -1109754020, "Önceki Şirket Kodu" },
            { -1109754075, "Yenilenen Poliçe No" },
            { -1109754104, "Tescil Belge No" },
            { -1109754677, "DASK Poliçe No" },
            { -1109754726, "İptal Tarihi" },
            { -1109754773, "Yabancı Kimlik No" }
        };

        /// <summary>
        /// Uses the indexer rather than TryGetValue, so an id not listed above throws
        /// KeyNotFoundException instead of yielding null. For example, GetString(-1109454591)
        /// returns "Plaka", while any unlisted id throws; callers that cannot be sure of an id must
        /// catch that exception.
        /// </summary>
        public static string GetString(int id)
        {
            return _metinler[id];
        }
    }
}
