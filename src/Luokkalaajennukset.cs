/*
 * Extension helpers used across the program: object-to-number conversion, building separated
 * lists, filling placeholders, clamping, median and natural sorting. For WinForms it adds combo
 * box selection, clearing controls, pausing redraw and locating a control within its form.
 * BeginControlUpdate and EndControlUpdate must be called in pairs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace WELVIZO
{
    public static class Luokkalaajennukset
    {
        /// <summary>
        /// Window message number for WM_SETREDRAW; wParam 0 pauses painting and nonzero resumes it.
        /// </summary>
        private const int   WM_SETREDRAW        = 0x000B;

        /// <summary>
        /// A form counts as visible when its top-left corner lies in the working area of any
        /// screen; the rest of the form may still be off-screen.
        /// </summary>
        public static bool OnkoLomakeNäkyvissä(this Form form)
        {
            var screens = Screen.AllScreens;
            foreach (var screen in screens)
            {
                Point p = new Point(form.Left, form.Top);
                if (screen.WorkingArea.Contains(p))
                {
                    return true;
                }
            }

            return false;
        }

        public static int ToInt(this object o)
        {
            return Convert.ToInt32(o);
        }

        public static float ToFloat(this object o)
        {
            return Convert.ToSingle(o);
        }

        public static int ToDecimal(this object o)
        {
            return Convert.ToInt32(o);
        }

        /// <summary>
        /// Every placeholder {0} to {9} gets the same text, then a space before a percent sign is
        /// removed. For example, "{0} %" with "5" becomes "5%".
        /// </summary>
        public static string KorvaaVaratutsanat(this string s, string korvaavateksti)
        {
            for (int voimakkuus = 0; voimakkuus < 10; voimakkuus++)
            {
                s = s.Replace("{" + voimakkuus.ToString() + "}", korvaavateksti);
            }
            return s.Replace(" %", "%");
        }

        /// <summary>
        /// Bounds are inclusive. If min is greater than max, the min test runs first and wins.
        /// </summary>
        public static T Clamp<T>(this T val, T min, T max) where T : IComparable<T>
        {
            if (val.CompareTo(min) < 0) return min;
            else if (val.CompareTo(max) > 0) return max;
            else return val;
        }

        /// <summary>
        /// An argument whose text is empty leaves s unchanged. The separator goes in only when s
        /// already has content, so the first item has no leading separator. A null arvo throws on
        /// ToString.
        /// </summary>
        public static string LisääListaArvo(this string s, object arvo, string erotin = ", ")
        {
            if (arvo.ToString() == "")
                return s;

            s += (s == "" ? "" : erotin) + arvo.ToString();
            return s;
        }

        /// <summary>
        /// An empty source returns Int32.MaxValue as a marker. With an even count the two middle
        /// values are averaged in integer arithmetic, so {1,2,3,4} gives (2+3)/2 = 2.
        /// </summary>
        public static int Median(this IEnumerable<int> source)
        {
            int[] data = source.ToArray();
            Array.Sort(data);
            var count = data.Length;
            if (count == 0)
            {
                return Int32.MaxValue;
            }
            else if (count % 2 == 0)
            {
                // count is even, average two middle elements
                var a = data[count / 2 - 1];
                var b = data[count / 2];
                return (a + b) / 2;
            }
            else
            {
                // count is odd, return the middle element
                return data[count / 2];
            }
        }

        public static void PoistaRivi(this ComboBox ddl, string teksti)
        {
            int i = ddl.Items.IndexOf(teksti);
            if (i != -1)
            {
                ddl.Items.RemoveAt(i);
            }
        }

        /// <summary>
        /// If the text is missing, IndexOf gives -1, and assigning that clears the selection.
        /// </summary>
        public static void Valitse(this ComboBox ddl, string teksti)
        {
            int i = ddl.Items.IndexOf(teksti);
            ddl.SelectedIndex = i;
        }

        /// <summary>
        /// The loop walks backwards so that removing an entry does not shift the indexes still to
        /// visit. With dispose set, each control is disposed instead of removed by index.
        /// </summary>
        public static void Clear(this Control.ControlCollection controls, bool dispose)
        {
            for (int i = controls.Count - 1; i >= 0; i--)
                if (dispose) controls[i].Dispose();
                else controls.RemoveAt(i);
        }

        /// <summary>
        /// Natural ordering: every run of digits is left-padded with zeros to the length of the
        /// longest run in any item, so "a9" and "a10" compare as "a09" and "a10". The items and the
        /// selector are evaluated more than once.
        /// </summary>
        public static IEnumerable<T> OrderByNatural<T>(this IEnumerable<T> items, Func<T, string> selector, StringComparer stringComparer = null)
        {
            var regex = new Regex("\\d+", RegexOptions.Compiled);

            // Max over an empty sequence of int? gives null, so inputs with no digits pad to 0 and
            // sort as plain strings.
            var maxDigits = items.SelectMany(i => regex.Matches(selector(i)).Cast<Match>().Select(digitChunk => (int?)digitChunk.Value.Length)).Max() ?? 0;

            return items.OrderBy(i => regex.Replace(selector(i), match => match.Value.PadLeft(maxDigits, '0')), stringComparer ?? StringComparer.CurrentCulture);
        }

        /// <summary>
        /// WM_SETREDRAW with wParam 0 stops repainting; every call needs a matching
        /// EndControlUpdate or the control stays frozen. A control without a window has nothing
        /// to repaint; creating its window here, before its parents' (the map load in the main
        /// window's constructor), would leave it outside the form under Mono.
        /// </summary>
        public static void BeginControlUpdate(this Control control)
        {
            if (!control.IsHandleCreated) return;
            Message msgSuspendUpdate = Message.Create(control.Handle, WM_SETREDRAW, IntPtr.Zero,
                IntPtr.Zero);
            NativeWindow window = NativeWindow.FromHandle(control.Handle);
            // Sends the message straight to the default window procedure instead of through the
            // control's own WndProc.
            window.DefWndProc(ref msgSuspendUpdate);
        }

        public static void EndControlUpdate(this Control control)
        {
            if (!control.IsHandleCreated) return;
            // Create a C "true" boolean as an IntPtr
            IntPtr wparam = new IntPtr(1);
            Message msgResumeUpdate = Message.Create(control.Handle, WM_SETREDRAW, wparam,
                          IntPtr.Zero);

            NativeWindow window = NativeWindow.FromHandle(control.Handle);
            window.DefWndProc(ref msgResumeUpdate);
            // Painting was off while the control changed, so it is invalidated and repainted at
            // once to show the current state.
            control.Invalidate();
            control.Refresh();
        }

        public static Point GetPositionInForm(this Control ctrl)
        {

            Point loc = ctrl.Location;
            Control item = ctrl.Parent;
            // Adds each parent's Location until a Form is reached. A control whose parent chain
            // has no Form reaches a null parent and throws here.
            while (!(item is Form))
            {
                loc.Offset(item.Location.X, item.Location.Y);
                item = item.Parent;
            }
            return loc;
        }
    }
}
