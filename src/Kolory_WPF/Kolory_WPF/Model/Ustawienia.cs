/*
 * Saves and loads a Kolor through the user-scoped application settings: Zapisz copies each channel
 * and persists them with Save, and Czytaj builds a new Kolor from them.
 */
namespace KoloryWPF.Model
{
    public static class Ustawienia
    {
        public static void Zapisz(Kolor model)
        {
            Properties.Settings.Default.R = model.R;
            Properties.Settings.Default.G = model.G;
            Properties.Settings.Default.B = model.B;
            Properties.Settings.Default.Save();
        }
        public static Kolor Czytaj()
        {
            // Channels that were never saved read as 0, the settings default.
            byte r = Properties.Settings.Default.R;
            byte g = Properties.Settings.Default.G;
            byte b = Properties.Settings.Default.B;
            Kolor model = new Kolor()
            {
                R = r,
                G = g,
                B = b
            };
            return model;
        }
    }
}
