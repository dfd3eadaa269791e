namespace WELVIZO
{
    /// <summary>
    /// A camp where a general placed first, second or third in the top-generals ranking.
    /// </summary>
    public class Sijoitusleirit
    {
        public string   kenraali;
        public int      leiriTunniste;
        public int      voittosija;
    }

    /// <summary>
    /// Filter of the top-generals links: arvot is the general and the place from the command
    /// "T&lt;general&gt;|&lt;place&gt;".
    /// </summary>
    public class Sijoitussuodatin
    {
        public string[] arvot;

        public bool Täsmää(Sijoitusleirit s)
        {
            return s.kenraali == arvot[0] && s.voittosija.ToString() == arvot[1];
        }
    }
}
