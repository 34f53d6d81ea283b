/*
 * Plain mutable RGB holder; a fresh instance is black.
 */
namespace KoloryWPF.Model
{
    public class Kolor
    {
        public byte R = 0x00;
        public byte G = 0x00;
        public byte B = 0x00;
    }
}
