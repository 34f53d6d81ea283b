/*
 * xUnit tests for the color-editing view model EdycjaKoloru and the Ustawienia store. All of them
 * share one settings file, and most of them write or delete it before constructing EdycjaKoloru,
 * because the tests expect the constructor to load its starting color from that file. The tests
 * then check the component values, the property-change notifications, the Resetuj and Zapisz
 * commands, and a save-then-reload round trip.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using KoloryWPF.Model;
using KoloryWPF.ModelWidoku;
using Xunit;

namespace KoloryWPF.Tests
{
    public class EdycjaKoloruTesty
    {
        /// <summary>
        /// The path is relative, so it resolves against the test run's working directory, and every
        /// test here reads or overwrites the same file.
        /// </summary>
        const string nazwaPliku = "ustawienia.xml";

        /// <summary>
        /// The parts are joined as raw strings with no escaping, so a test can write values that
        /// are not valid bytes.
        /// </summary>
        static void ZapiszPlik(string r, string g, string b)
        {
            File.WriteAllText(nazwaPliku, "<kolor><R>" + r + "</R><G>" + g + "</G><B>" + b + "</B></kolor>");
        }

        [Fact]
        public void PrzywracaKolorZPlikuACzarnyGdyPlikJestZepsuty()
        {
            ZapiszPlik("10", "20", "30");
            EdycjaKoloru edycja = new EdycjaKoloru();
            Assert.Equal(new byte[] { 10, 20, 30 }, new[] { edycja.R, edycja.G, edycja.B });

            // 300 is above the byte maximum of 255, so the file is corrupt, and the test expects
            // the whole color to fall back to 0,0,0, not only G.
            ZapiszPlik("10", "300", "30");
            edycja = new EdycjaKoloru();
            Assert.Equal(new byte[] { 0, 0, 0 }, new[] { edycja.R, edycja.G, edycja.B });
        }

        [Fact]
        public void ZmianaSkładowejDocieraDoModeluIZgłaszaJejNazwę()
        {
            // File.Delete does not throw when the file is already absent, so this just makes the
            // test start with no saved color.
            File.Delete(nazwaPliku);
            EdycjaKoloru edycja = new EdycjaKoloru();
            List<string> nazwy = new List<string>();
            edycja.PropertyChanged += (s, e) => nazwy.Add(e.PropertyName);

            edycja.R = 1;
            edycja.G = 2;
            edycja.B = 3;

            Assert.Equal(new byte[] { 1, 2, 3 }, new[] { edycja.R, edycja.G, edycja.B });
            // The test expects each component change to raise its own name followed by "Kolor", in
            // the same order as the assignments.
            Assert.Equal(new[] { "R", "Kolor", "G", "Kolor", "B", "Kolor" }, nazwy);
        }

        [Fact]
        public void ResetujDajeCzarnyIGoNiePowtarza()
        {
            File.Delete(nazwaPliku);
            EdycjaKoloru edycja = new EdycjaKoloru();
            // With no file the color starts black, so there is nothing to reset.
            Assert.False(edycja.Resetuj.CanExecute(null));

            edycja.B = 5;
            Assert.True(edycja.Resetuj.CanExecute(null));
            edycja.Resetuj.Execute(null);

            Assert.Equal(new byte[] { 0, 0, 0 }, new[] { edycja.R, edycja.G, edycja.B });
            Assert.False(edycja.Resetuj.CanExecute(null));
        }

        [Fact]
        public void ZapiszZapisujeKolorKtóryWracaPrzyNastępnymStarcie()
        {
            File.Delete(nazwaPliku);
            EdycjaKoloru edycja = new EdycjaKoloru();
            edycja.R = 200;
            edycja.G = 100;
            edycja.B = 50;
            Assert.True(edycja.Zapisz.CanExecute(null));
            edycja.Zapisz.Execute(null);

            // The test expects a comment to be the first node of the saved XML.
            Assert.IsType<XComment>(XDocument.Load(nazwaPliku).Nodes().First());
            EdycjaKoloru następna = new EdycjaKoloru();
            Assert.Equal(new byte[] { 200, 100, 50 }, new[] { następna.R, następna.G, następna.B });
        }

        [Fact]
        public void UstawieniaOddająZapisanyKolor()
        {
            // This calls the store directly, without the view model, and it overwrites the shared
            // file.
            Ustawienia.Zapisz(new Kolor() { R = 7, G = 8, B = 9 });
            Kolor kolor = Ustawienia.Czytaj();
            Assert.Equal(new byte[] { 7, 8, 9 }, new[] { kolor.R, kolor.G, kolor.B });
        }
    }
}
