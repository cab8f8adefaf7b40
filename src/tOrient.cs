/*
 * Converts an amount written as text into a decimal using Turkish number formatting, returning
 * zero when parsing fails.
 */
using TBLibrary.DataMapping;
using TBLibrary.EFT;

namespace TransferLibrary
{
    public partial class tOrient
    {
        private decimal primDuzenle(string deger)
        {
            decimal sayi;

            System.Globalization.NumberStyles style = System.Globalization.NumberStyles.AllowLeadingWhite |
                System.Globalization.NumberStyles.AllowTrailingWhite |
                System.Globalization.NumberStyles.AllowLeadingSign |
                System.Globalization.NumberStyles.AllowTrailingSign |
                System.Globalization.NumberStyles.AllowDecimalPoint |
                System.Globalization.NumberStyles.AllowThousands |
                System.Globalization.NumberStyles.AllowCurrencySymbol;

            // Under tr-TR the comma is the decimal separator and the dot groups thousands, so
            // "1.234,56" parses to 1234.56.
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture("tr-TR");

            // The success flag is ignored; on failure, null included, TryParse leaves sayi at
            // zero.
            decimal.TryParse(deger, style, culture, out sayi);

            return sayi;
        }
    }
}
