/*
 * Holds one troop stack during a battle simulation. The constructor copies hit points, accuracy,
 * damage range and skill flags from a unit so the simulation reads plain fields. Counters such as
 * taistelijoita, vaiheenKuolleet and the alive-start indices are left at zero here for the
 * simulation to set.
 */
namespace WELVIZO
{
    public class Joukko
    {
        public int määrä;
        public Yksikkö yksikkö;

        public int[] mallitaulukko;
        public int[] taistelijaHpt;

        public int taistelijoita;
        public int vaiheenKuolleet;

        public int elossaolevienAlkuindeksi;
        public int kierroksenElossaolevienAlkuindeksi;

        public int hp;

        public bool onKenraali;
        public bool onSplashDmg;
        public bool onAttackWeakest;

        public bool onMinijoukko;
        public bool simOhitaSatunnainenVahinko;
        public bool simKuollut;

        public int osumatarkkuus;
        public int osumavahinkoMin;
        public int osumavahinkoMax;

        public Joukko mallijoukko;

        public Joukko(Yksikkö malliyksikkö, int yksikkömäärä, Joukko mallijoukko = null)
        {
            this.mallijoukko = mallijoukko;
            määrä = yksikkömäärä;
            // A stack of ten units or fewer counts as a mini stack, for example 10 gives true and
            // 11 gives false.
            onMinijoukko = määrä <= 10;

            // The per-fighter hit point array is only allocated when a template stack is passed;
            // otherwise it stays null.
            if (mallijoukko != null)
            {
                taistelijaHpt = new int[määrä];
            }

            yksikkö = malliyksikkö;
            hp = yksikkö.elämäpisteet;
            onKenraali = yksikkö.simOnKenraali;
            onSplashDmg = yksikkö.simOnSplashDmg;
            onAttackWeakest = yksikkö.simOnAttackWeakest;
            simOhitaSatunnainenVahinko = yksikkö.simOhitaSatunnainenVahinko;

            osumatarkkuus = yksikkö.osumatarkkuus;
            osumavahinkoMin = yksikkö.osumavahinkoMin;
            osumavahinkoMax = yksikkö.osumavahinkoMax;
        }

        // Optimointi: Jotkin toiminnot vaativat koko joukon elämäpistetaulukon
        public void LuoMalliHPtaulukko()
        {
            // Every slot starts at the unit's full hit points, so 3 units of 40 HP give {40, 40,
            // 40}.
            mallitaulukko = new int[määrä];

            for (int a = 0; a < määrä; a++)
            {
                mallitaulukko[a] = yksikkö.elämäpisteet;
            }
        }

        public void KorvaaYksiköllä(Yksikkö malliyksikkö)
        {
            // Swaps in another unit's stats and flags but leaves määrä, hp and both HP arrays as
            // they were.
            yksikkö = malliyksikkö;
            onKenraali = yksikkö.simOnKenraali;
            onSplashDmg = yksikkö.simOnSplashDmg;
            onAttackWeakest = yksikkö.simOnAttackWeakest;
            simOhitaSatunnainenVahinko = yksikkö.simOhitaSatunnainenVahinko;

            osumatarkkuus = yksikkö.osumatarkkuus;
            osumavahinkoMin = yksikkö.osumavahinkoMin;
            osumavahinkoMax = yksikkö.osumavahinkoMax;
        }

        public override string ToString()
        {
            return yksikkö.nimi + "(" + taistelijoita.ToString() + ")";
        }
    }
}
