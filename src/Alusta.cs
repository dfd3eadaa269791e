/*
 * Gathers the simulator's shared WinForms helpers: a disposable wait-cursor scope, taskbar
 * progress reporting through the Windows ITaskbarList3 COM interface, a label and picture box with
 * custom painting, the entry point with global exception handlers, an owner-drawn combo box and a
 * precomputed table of random numbers. The combo box is the most connected part. Each KuvaListItem
 * picks its icon from the shared Varasto dictionaries when it is constructed, based on the owning
 * list's Tyyppi, so Tyyppi must be set before items are created. OnDrawItem then lays out icon and
 * text for that kind and records the text offset that the dropdown-width calculation reuses. The
 * taskbar helpers act on the window of frmSimulaattori.instanssi, so that form must exist before
 * they are called.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO.Compression;
using System.Threading;
using WELVIZO.Properties;
using Newtonsoft.Json;
using static WELVIZO.Käännökset;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;

namespace WELVIZO
{
	/// <summary>
	/// Meant for a using block: the constructor switches the form and Cursor.Current to the wait
	/// cursor, and Dispose sets both back to the default. Dispose does not restore any earlier
	/// cursor, so when an inner scope ends inside an outer one, the default cursor is already back.
	/// </summary>
	public class WaitCursor : IDisposable
{
	private Form frm;

	public WaitCursor(Form frm)
	{
		this.frm = frm;
		frm.UseWaitCursor = true;
		frm.Cursor = Cursors.WaitCursor;
		// Cursor.Current changes the visible cursor at once, without waiting for the form's next
		// cursor update through the message loop.
		Cursor.Current = Cursors.WaitCursor;
	}

	public void Dispose()
	{
		frm.UseWaitCursor = false;
		frm.Cursor = Cursors.Default;
		Cursor.Current = Cursors.Default;
	}
}

public static partial class OhjelmanEtenemispalkki
{
/// <summary>
/// The numeric values are passed unchanged to SetProgressState, so they must keep matching the
/// Windows taskbar progress flags.
/// </summary>
public enum TaskbarStates
    {
        NoProgress = 0,
        Indeterminate = 0x1,
        Normal = 0x2,
        Error = 0x4,
        Paused = 0x8
    }

/// <summary>
/// COM calls these methods by vtable slot, so the declaration order must follow ITaskbarList, then
/// ITaskbarList2, then ITaskbarList3 exactly. Reordering or removing an earlier method would send
/// calls to the wrong native function. Later slots may be left undeclared because slots are counted
/// from the start.
/// </summary>
[ComImportAttribute()]
    [GuidAttribute("ea1afb91-9e28-4b86-90e9-9e9f8a5eefaf")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]

    interface ITaskbarList3
    {
        // ITaskbarList
        [PreserveSig]
        void HrInit();
        [PreserveSig]
        void AddTab(IntPtr hwnd);
        [PreserveSig]
        void DeleteTab(IntPtr hwnd);
        [PreserveSig]
        void ActivateTab(IntPtr hwnd);
        [PreserveSig]
        void SetActiveAlt(IntPtr hwnd);

        // ITaskbarList2
        [PreserveSig]
        void MarkFullscreenWindow(
            IntPtr hwnd,
            [MarshalAs(UnmanagedType.Bool)] bool fFullscreen);

        // ITaskbarList3
        [PreserveSig]
        void SetProgressValue(IntPtr hwnd, UInt64 ullCompleted, UInt64 ullTotal);
        [PreserveSig]
        void SetProgressState(IntPtr hwnd, TaskbarStates state);
    }

    /// <summary>
    /// Coclass whose GUID is the class id of the shell's taskbar list object; `new
    /// TaskbarInstance()` creates that COM object, which is then cast to the interface.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("56FDF344-FD6D-11d0-958A-006097C9A090")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    class TaskbarInstance
    {
    }

    /// <summary>
    /// Taskbar progress exists only from Windows 7 (version 6.1) on. Elsewhere (older Windows, or
    /// Mono, which has no COM) the COM object is never created and both setters below do nothing.
    /// </summary>
    static bool taskbarSupported = Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version >= new Version(6, 1);
    /// <summary>
    /// Created once, when the class is first used; on unsupported systems the field stays null and
    /// is never touched.
    /// </summary>
    static ITaskbarList3 taskbarInstance = taskbarSupported ? (ITaskbarList3)new TaskbarInstance() : null;

    /// <summary>
    /// Sets the progress mode of the main form's taskbar button. Reading Handle creates the window
    /// handle if it does not exist yet.
    /// </summary>
    public static void AsetaTila(TaskbarStates taskbarState)
    {
        if (taskbarSupported) taskbarInstance.SetProgressState(frmSimulaattori.instanssi.Handle, taskbarState);
    }

    /// <summary>
    /// Both values are truncated to whole numbers, so 2.9 of 10.0 is reported as 2 of 10;
    /// fractional maximums such as 0.5 become 0.
    /// </summary>
    public static void AsetaVaihe(double progressValue, double progressMax)
    {
        if (taskbarSupported) taskbarInstance.SetProgressValue(frmSimulaattori.instanssi.Handle, (ulong)progressValue, (ulong)progressMax);
    }
}

public class OmaLabel : System.Windows.Forms.Label
{
    /// <summary>
    /// When disabled, this replaces the default grayed-out text with ForeColor text over a dark
    /// translucent strip; when enabled, the normal label painting runs.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        if (!Enabled)
        {
            using Brush b = new SolidBrush(ForeColor);

            StringFormat stringFormat = new StringFormat();
            stringFormat.LineAlignment = StringAlignment.Near;
            stringFormat.Alignment = StringAlignment.Near;

            var taustaalue = this.ClientRectangle;
            // The strip starts 5 px above the client area and is 2 px taller, so it ends 3 px
            // above the client bottom. For a 20 px high label it covers y = -5 to 17.
            taustaalue.Y -= 5;
            taustaalue.Height += 2;
            // The strip is as wide as the measured text rather than the whole label, so it only
            // sits behind the characters.
            taustaalue.Width = e.Graphics.MeasureString(Text, Font).Width.ToInt();
            // An alpha of 160 out of 255 lets roughly a third of the background show through.
            var pensseli = new SolidBrush(Color.FromArgb(160, Color.Black));
            e.Graphics.FillRectangle(pensseli, taustaalue);

            e.Graphics.DrawString(Text, Font, b, ClientRectangle, stringFormat);
        }
        else
        {
            base.OnPaint(e);
        }
    }
}

/// <summary>
/// A picture box meant to let the parent's background show through its empty areas.
/// </summary>
class OmaPictureBox : PictureBox
{
    public OmaPictureBox()
    {
        // This enables child control to paint parent control's background.
        SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint, true);
        base.BackColor = Color.FromArgb(0, 0, 0, 0);
    }

    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams cParms = base.CreateParams;
            // 0x20 is the Windows extended style WS_EX_TRANSPARENT, which paints this window after
            // the windows beneath it so their content stays visible behind it.
            cParms.ExStyle = cParms.ExStyle | 0x20;
            return cParms;
        }
    }

    protected override void OnPaintBackground(PaintEventArgs e)
    {
        base.OnPaintBackground(e);
    }
}

static class Program
    {
       /// <summary>
       /// Set by either exception handler before the error dialog opens; nothing here resets it.
       /// </summary>
       public static bool virhe = false;
       /// <summary>
       /// Checked after the main form's constructor has run; if it was set by then, Application.Run
       /// is skipped and Main returns, ending the process.
       /// </summary>
       public static bool keskeytakäynnistys = false;

        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both handlers are attached before the main form is built. Exceptions on the UI
            // message loop go to ThreadException, while exceptions outside the loop, or on other
            // threads, reach UnhandledException.
            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The form is constructed before Run, so its constructor can still cancel startup
            // through keskeytakäynnistys.
            frmSimulaattori frmSimulaattori = new frmSimulaattori();
            if (!keskeytakäynnistys)
            {
                Application.Run(frmSimulaattori);
            }
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            virhe = true;
            new frmVirhe(e.Exception).ShowDialog();
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            virhe = true;
            // ExceptionObject need not be an Exception; in that case the `as` cast passes null to
            // frmVirhe.
            new frmVirhe(e.ExceptionObject as Exception).ShowDialog();
        }
    }

    public class KuvaComboBox : ComboBox
    {
        /// <summary>
        /// A light green background used in OnDrawItem for maps listed as favourites.
        /// </summary>
        public static Color suosikkicolor = Color.FromArgb(240, 255, 240);

        public class KuvaListItem
        {
            public string Value { get; set; }
            public string Text { get; set; }
            public Image Image { get; set; }

            /// <summary>
            /// The icon is looked up by a key built from the list kind, for example Kartta with
            /// value "x" uses "adv_x". For Yksikkö, a kuvake of "-1" leaves Image null. For Ryhmä,
            /// kuvake rather than Value names the unit icon.
            /// </summary>
            public KuvaListItem(KuvaComboBox lista, string nimi, string arvo, string kuvake = "")
            {
                Value = arvo;
                Text = nimi;
                if (lista.Tyyppi == ItemTyyppi.Kenraali)
                {
                    Image = Varasto.Kuvakkeet["unit_" + Value];
                }
                else if (lista.Tyyppi == ItemTyyppi.Pelaajakenraali)
                {
                    string tunniste = Varasto.Pelaajakenraalit[Value].yksikkötunniste;
                    Image = Varasto.Kuvakkeet["unit_" + tunniste];
                }
                else if (lista.Tyyppi == ItemTyyppi.Pelaaja)
                {
                    Image = Varasto.Kuvakkeet["icon_player"];
                }
                else if (lista.Tyyppi == ItemTyyppi.Kartta)
                {
                    Image = Varasto.Kuvakkeet["adv_" + Value];
                }
                else if (lista.Tyyppi == ItemTyyppi.Yksikkö && kuvake != "-1")
                {
                    Image = Varasto.Kuvakkeet["unit_" + Value];
                }
                else if (lista.Tyyppi == ItemTyyppi.Ryhmä)
                {
                    Image = Varasto.Kuvakkeet["unit_" + kuvake];
                }
                else if (lista.Tyyppi == ItemTyyppi.Ohje)
                {
                    // Starts from the generic ohje icon; the first weather flag that is set
                    // replaces it, checked in the order snow, sun, clouds, storm.
                    Image = WELVIZO.Properties.Resources.ohje;
                    if (Varasto.Ohjeet[Value].sääLumi)
                    {
                        Image = WELVIZO.Properties.Resources.icon_weather_condition_frost;
                    }
                    else if (Varasto.Ohjeet[Value].sääAurinko)
                    {
                        Image = WELVIZO.Properties.Resources.icon_weather_condition_heat;
                    }
                    else if (Varasto.Ohjeet[Value].sääPilvet)
                    {
                        Image = WELVIZO.Properties.Resources.icon_weather_condition_fog;
                    }
                    else if (Varasto.Ohjeet[Value].sääMyrsky)
                    {
                        Image = WELVIZO.Properties.Resources.icon_weather_condition_storm;
                    }
                }
            }

            /// <summary>
            /// The base ComboBox and the dropdown-width measurement both use this text.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        public enum ItemTyyppi { Kenraali, Kartta, Pelaajakenraali, Yksikkö, Ohje, Ryhmä, Pelaaja };

        private ItemTyyppi tyyppi;
        /// <summary>
        /// The text x offset used by the most recent OnDrawItem call; it stays 0 until an item has
        /// been drawn.
        /// </summary>
        public int Tekstimarginaali;
        /// <summary>
        /// True only while Valitse assigns SelectedIndex after being asked for it; every return
        /// path of Valitse sets it back to false.
        /// </summary>
        public bool piilovalinta = false;

        public KuvaComboBox()
        {
            // OwnerDrawFixed routes every item's painting through OnDrawItem at the fixed
            // ItemHeight.
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;

            DropDown += KuvaComboBox_DropDown;
        }

        /// <summary>
        /// Widens the open list to the widest item text plus the last text margin plus 30 px, e.g.
        /// 120 + 24 + 30 = 174. The result goes through Clamp with the control's Width as the first
        /// bound.
        /// </summary>
        private void KuvaComboBox_DropDown(object? sender, EventArgs e)
        {
            var max = 0;
            var koko = 0;
            foreach (var item in Items)
            {
                koko = TextRenderer.MeasureText(item.ToString(), Font).Width;

                if (koko > max)
                {
                    max = koko;
                }
            }
            max += Tekstimarginaali + 30;
            DropDownWidth = max.Clamp(Width, max);
        }

        public ItemTyyppi Tyyppi
        {
            get { return tyyppi; }
            set { tyyppi = value; }
        }

        /// <summary>
        /// Returns "" when nothing is selected; otherwise the selected item must be a KuvaListItem
        /// or the cast throws.
        /// </summary>
        public string Valittu
        {
            get
            {
                if (SelectedIndex == -1)
                {
                    return "";
                }
                return ((KuvaListItem)SelectedItem).Value;
            }
        }

        /// <summary>
        /// Selects the first item whose Value equals arvo and returns true. An empty arvo is
        /// refused unless valitseMyösTyhjä is set. When nothing matches, the current selection is
        /// left unchanged and false is returned.
        /// </summary>
        public bool Valitse(string arvo, bool piilovalinta = false, bool valitseMyösTyhjä = false)
        {
            if (arvo == "" && !valitseMyösTyhjä)
            {
                return false;
            }
            this.piilovalinta = piilovalinta;
            for (int i = 0; i < Items.Count; i++)
            {
                if (((KuvaListItem)Items[i]).Value == arvo)
                {
                    SelectedIndex = i;
                    this.piilovalinta = false;
                    return true;
                }
            }
            this.piilovalinta = false;
            return false;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Background and focus rectangle are drawn for every call, so a selected or
            // highlighted row is shown even when no item content is drawn.
            e.DrawBackground();

            e.DrawFocusRectangle();

            // Index -1 is passed when there is no item to draw, and it is filtered out here.
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                var lista = (KuvaListItem)Items[e.Index];

                if (tyyppi == ItemTyyppi.Kenraali)
                {
                    e.Graphics.DrawImage(lista.Image, e.Bounds.Left + 3, e.Bounds.Top, 26, 32);
                    Tekstimarginaali = 35;
                    e.Graphics.DrawString(lista.Text, e.Font, new SolidBrush(e.ForeColor), e.Bounds.Left + Tekstimarginaali, e.Bounds.Top + 10);
                }
                else if (tyyppi == ItemTyyppi.Pelaaja)
                {
                    var nimi = lista.Text;
                    // An empty name stands for all players and is drawn as the translated
                    // "everyone" text.
                    if (nimi == "")
                    {
                        nimi = Käännös("attackinfo.Everyone");
                    }
                    else
                    {
                        nimi = Käännös("attackinfo.Player") + " " + nimi;
                    }

                    e.Graphics.DrawImage(lista.Image, e.Bounds.Left + 2, e.Bounds.Top, 23, 22);
                    Tekstimarginaali = 24;
                    e.Graphics.DrawString(nimi, e.Font, new SolidBrush(e.ForeColor), e.Bounds.Left + Tekstimarginaali, e.Bounds.Top + 5);
                }
                else if (tyyppi == ItemTyyppi.Pelaajakenraali)
                {
                    var arvo = lista.Value;
                    // An empty value draws only the background, giving a blank row.
                    if (arvo != "")
                    {
                        var kenraalitiedot = Varasto.Pelaajakenraalit[arvo];
                        // Rows taller than 20 px get the 26x32 icon with its colour badge at
                        // (20,22); shorter rows get a 16x18 icon with a smaller badge at (13,13).
                        // The text margin is 35 for tall rows and 24 for short rows.
                        if (ItemHeight > 20)
                        {
                            e.Graphics.DrawImage(lista.Image, e.Bounds.Left + 3, e.Bounds.Top, 26, 32);
                            Tekstimarginaali = 35;
                            e.Graphics.DrawString(kenraalitiedot.nimi, e.Font, new SolidBrush(e.ForeColor), e.Bounds.Left + Tekstimarginaali, e.Bounds.Top + 10);
                            if (kenraalitiedot.värimerkki != Color.Transparent)
                            {
                                var suorakulmio = new Rectangle(e.Bounds.Left + 20, e.Bounds.Top + 22, 6, 6);
                                e.Graphics.FillRectangle(new SolidBrush(kenraalitiedot.värimerkki), suorakulmio);
                                e.Graphics.DrawRectangle(Pens.Gray, suorakulmio);
                            }
                        }
                        else
                        {
                            e.Graphics.DrawImage(lista.Image, e.Bounds.Left + 3, e.Bounds.Top + 1, 16, 18);
                            Tekstimarginaali = 24;
                            e.Graphics.DrawString(kenraalitiedot.nimi, e.Font, new SolidBrush(e.ForeColor), e.Bounds.Left + Tekstimarginaali, e.Bounds.Top + 4);
                            if (kenraalitiedot.värimerkki != Color.Transparent)
                            {
                                var suorakulmio = new Rectangle(e.Bounds.Left + 13, e.Bounds.Top + 13, 4, 4);
                                e.Graphics.FillRectangle(new SolidBrush(kenraalitiedot.värimerkki), suorakulmio);
                                e.Graphics.DrawRectangle(Pens.Gray, suorakulmio);
                            }
                        }
                    }
                }
                else if (tyyppi == ItemTyyppi.Kartta)
                {
                    var kartta = Varasto.Kartat[lista.Value];
                    // karttasuosikit is searched as text for the file name followed by ";", so
                    // "a.map;b.map;" marks b.map as a favourite.
                    if (Asetustiedosto.asetukset.karttasuosikit.Contains(kartta.tiedostonimi + ";"))
                    {
                        // DrawItemEventArgs has no settable back colour, so a new one carrying
                        // suosikkicolor is built and the background and focus are drawn again over
                        // the first fill.
                        e = new DrawItemEventArgs(e.Graphics, e.Font, e.Bounds, e.Index, e.State, e.ForeColor, suosikkicolor);
                        e.DrawBackground();
                        e.DrawFocusRectangle();
                    }
                    var nimi = kartta.NimiTyypillä();
                    e.Graphics.DrawImage(lista.Image, e.Bounds.Left, e.Bounds.Top - 2, 25, 30);
                    Tekstimarginaali = 24;
                    e.Graphics.DrawString(nimi, e.Font, new SolidBrush(e.ForeColor), e.Bounds.Left + Tekstimarginaali, e.Bounds.Top + 6);
                }
                else if (tyyppi == ItemTyyppi.Yksikkö)
                {
                    Tekstimarginaali = 24;
                    if (lista.Image != null)
                    {
                        e.Graphics.DrawImage(lista.Image, e.Bounds.Left + 3, e.Bounds.Top + 2, 16, 16);
                    }
                    else
                    {
                        // Without an icon the text moves close to the left edge.
                        Tekstimarginaali = 5;
                    }
                    e.Graphics.DrawString(lista.Text, e.Font, new SolidBrush(e.ForeColor), e.Bounds.Left + Tekstimarginaali, e.Bounds.Top + 4);
                }
                else if (tyyppi == ItemTyyppi.Ryhmä)
                {
                    e.Graphics.DrawImage(lista.Image, e.Bounds.Left + 3, e.Bounds.Top + 2, 16, 16);
                    Tekstimarginaali = 24;
                    e.Graphics.DrawString(lista.Text, e.Font, new SolidBrush(e.ForeColor), e.Bounds.Left + Tekstimarginaali, e.Bounds.Top + 4);
                }
                else if (tyyppi == ItemTyyppi.Ohje)
                {
                    var ohjenimi = lista.Text;
                    // The literal "Default" entry is shown under its translated name.
                    if (ohjenimi == "Default")
                    {
                        ohjenimi = Käännös("global.Default");
                    }
                    e.Graphics.DrawImage(lista.Image, e.Bounds.Left + 2, e.Bounds.Top, 23, 22);
                    Tekstimarginaali = 28;
                    e.Graphics.DrawString(ohjenimi, e.Font, new SolidBrush(e.ForeColor), e.Bounds.Left + Tekstimarginaali, e.Bounds.Top + 5);
                }
            }

            // Raises the DrawItem event after the custom painting, so any subscribers draw on top
            // of it.
            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// Holds a fixed table of one million integers; code can read values from it by index instead
    /// of drawing new random numbers each time.
    /// </summary>
    public static class Satunnaisluvut
    {
        public const int TAULUKONKOKO = 1_000_000;
        public static readonly int[] arvot = new int[TAULUKONKOKO];

        /// <summary>
        /// Must run before arvot is read, or every entry is still 0; calling it again overwrites
        /// the whole table with new values from FastRandom.Next(0, 101).
        /// </summary>
        public static void LuoSatunnaisluvut()
        {
            var random = new FastRandom();
            for (int i = 0; i < TAULUKONKOKO; i++)
            {
                arvot[i] = random.Next(0, 101);
            }
        }
    }
}
