/*
 * Holds a single hit point value for one combat unit.
 */
namespace WELVIZO
{
    public class Taisteluyksikkö
    {
        public int elämäpisteet;

        public Taisteluyksikkö(int elämäpisteet)
        {
            this.elämäpisteet = elämäpisteet;
        }
    }
}
