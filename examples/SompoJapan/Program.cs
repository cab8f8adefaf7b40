/*
 * Order matters here: the culture is switched to tr-TR before jsonOku runs, so any
 * culture-sensitive parsing and formatting on this thread uses Turkish separators. Only after that
 * are the counters and prj printed.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.IO;
using TransferLibrary;

namespace SompoJapan
{
    // Acente programının yerini tutar: bir Sompo Japan dökümünü okur, sayaçları ve poliçeleri yazar.
    class Program
    {
        static void Main(string[] args)
        {
            CultureInfo.CurrentCulture = new CultureInfo("tr-TR");

            tSompoJapan sompo = new tSompoJapan();
            // Requires one argument; with none, args[0] throws IndexOutOfRangeException.
            sompo.jsonOku(File.ReadAllText(args[0]));

            Console.WriteLine("IsOkunan: " + sompo.IsOkunan + ", IsTransfer: " + sompo.IsTransfer + ", IsKayitli: " + sompo.IsKayitli);
            Console.WriteLine(JsonConvert.SerializeObject(sompo.prj, Formatting.Indented));
        }
    }
}
