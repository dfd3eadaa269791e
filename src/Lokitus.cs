/*
 * Builds the simulation log as one static HTML string. The Lisää methods append to it or prepend
 * to it, and NäytäLoki puts it into the simulator window's web view. Tyhjennä resets it between
 * runs.
 */
using System;

namespace WELVIZO
{
    class Lokitus
    {
        public static string Loki = "";

        public static void Tyhjennä()
        {
            Loki = "";
        }

        public static void NäytäLoki()
        {
            // Any remaining "\n" becomes "<br>", so lines added through Lisää with plain newlines
            // still break in the view.
            frmSimulaattori.instanssi.webSimloki.DocumentText = "<div style='font-family: Tahoma;font-size: 12px'>" + Loki.Replace("\n", "<br>") + "</div>";
        }

        public static void LisääRivi(string rivi)
        {
            Loki = Loki + rivi + "<br>";
        }

        public static void LisääAlkuun(string rivi)
        {
            Loki = rivi + "<br>" + Loki;
        }

        public static void LisääVäli()
        {
            // Makes sure the current line is closed, then adds one more break so a blank line
            // appears.
            if (!Loki.EndsWith("<br>"))
            {
                Loki += "<br>";
            }

            Loki += "<br>";
        }

        public static void LisääVäliviiva()
        {
            // The line is closed first so the rule starts on its own line.
            if (!Loki.EndsWith("<br>"))
            {
                Loki += "<br>";
            }

            Loki += "<hr>";
        }

        public static void Lisää(string teksti)
        {
            Loki += teksti;
        }
    }
}
