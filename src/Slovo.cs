/*
 * Holds one dictionary word for the search: its text, its length, and a score that starts at 100
 * and is averaged with matching guesses position by position.
 */
namespace ICR
{
    class Slovo
    {
        string _text;
        int _delka;
        double _pravdepodobnost;

        public Slovo(string text, int delka, double pravdepodobnost)
        {
            _text = text;
            _delka = delka;
            _pravdepodobnost = pravdepodobnost;
        }

        public string Text { get { return _text; } set { _text = value; } }

        public int Delka { get { return _delka; } set { _delka = value; } }

        public double Pravdepodobnost { get { return _pravdepodobnost; } set { _pravdepodobnost = value; } }
    }
}
