/*
 * Holds one guess read from a numbered text file: the symbol, the rectangle index it belongs to,
 * which is matched against that character index in words, and its probability.
 */
namespace ICR
{
    class Znak
    {
        string _znak;
        int _pozice;
        double _pravdepodobnost;

        public Znak(string znak, int pozice, double pravdepodobnost)
        {
            _znak = znak;
            _pozice = pozice;
            _pravdepodobnost = pravdepodobnost;
        }

        public string Symbol { get { return _znak; } set { _znak = value; } }

        public int Pozice { get { return _pozice; } set { _pozice = value; } }

        public double Pravdepodobnost { get { return _pravdepodobnost; } set { _pravdepodobnost = value; } }
    }
}
