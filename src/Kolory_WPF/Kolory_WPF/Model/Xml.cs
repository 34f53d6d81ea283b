/*
 * Stores a Kolor in ustawienia.xml, a path resolved against the current working directory, and
 * reads it back, returning black whenever reading fails.
 */
using System;
using System.Xml.Linq;

namespace KoloryWPF.Model
{
    public static class Xml
    {
        const string nazwaPliku = "ustawienia.xml";
        public static void Zapisz(Kolor model)
        {
            // Saving replaces the whole file; the comment holds the local save time and is ignored
            // when reading.
            XDocument xdokument = new XDocument(
                new XDeclaration("1.0","UTF-8","yes"),
                new XComment(DateTime.Now.ToString()),
                new XElement("kolor",
                new XElement("R", model.R.ToString()),
                new XElement("G", model.G.ToString()),
                new XElement("B", model.B.ToString())
                )
                );
            xdokument.Save(nazwaPliku);
        }
        public static Kolor Czytaj()
        {
            // A missing file, a missing R, G or B element, or text such as "300" that byte.Parse
            // rejects all yield black instead of an exception.
            try
            {
                XDocument xdokument = XDocument.Load(nazwaPliku);
                byte r = byte.Parse(xdokument.Root.Element("R").Value);
                byte g = byte.Parse(xdokument.Root.Element("G").Value);
                byte b = byte.Parse(xdokument.Root.Element("B").Value);
                Kolor model = new Kolor()
                {
                    R = r,
                    G = g,
                    B = b
                };
                return model;
            }
            catch
            {
                return new Kolor();
            }
            
        }
    }
}
