using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IMUsimulator.Tests
{
    /// <summary>Drives the program's windows as a user would: menus by key, the message loop, modal boxes.</summary>
    static class Ui
    {
        /// <summary>Runs the message loop until the condition holds or the time is up, checking both between messages.</summary>
        public static bool Until(Func<bool> done, int ms = 5000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done())
            {
                if (sw.ElapsedMilliseconds > ms)
                {
                    return false;
                }
                if (!DoEvent())
                {
                    Thread.Sleep(5);
                }
            }
            return true;
        }

        // Mono's DoEvents returns only once the queue is empty, which a running monitor, posting its
        // next draw as soon as one ends, may never let it be. These are the calls it makes per message.
        static readonly Type XplatUI = typeof(Application).Assembly.GetType("System.Windows.Forms.XplatUI");
        static readonly FieldInfo InDoEvents = typeof(Application).Assembly.GetType("System.Windows.Forms.XplatUIX11")
            .GetField("in_doevents", BindingFlags.NonPublic | BindingFlags.Static);

        /// <summary>Dispatches one waiting message, firing due timers as DoEvents does; false when none waits.</summary>
        static bool DoEvent()
        {
            const uint PM_REMOVE = 1;
            object[] peek = { Call("StartLoop", Thread.CurrentThread), Activator.CreateInstance(XplatUI.Assembly.GetType("System.Windows.Forms.MSG")), IntPtr.Zero, 0, 0, PM_REMOVE };
            InDoEvents.SetValue(null, true);
            try
            {
                if (!(bool)Call("PeekMessage", peek))
                {
                    return false;
                }
                object[] msg = { peek[1] };
                Call("TranslateMessage", msg);
                Call("DispatchMessage", msg);
                return true;
            }
            finally
            {
                InDoEvents.SetValue(null, false);
            }
        }

        static object Call(string name, params object[] args)
        {
            return XplatUI.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Clicks the first menu or tool bar item of the form with this tool key.</summary>
        public static void Click(Control form, string key)
        {
            ToolStripItem item = Items(form).First(i => i.Name == key);
            Assert.True(item.Available && item.Enabled, key + " can't be clicked");
            item.PerformClick();
        }

        public static IEnumerable<ToolStripItem> Items(Control c)
        {
            ToolStrip strip = c as ToolStrip;
            if (strip != null)
            {
                foreach (ToolStripItem i in All(strip.Items))
                {
                    yield return i;
                }
            }
            foreach (Control child in c.Controls)
            {
                foreach (ToolStripItem i in Items(child))
                {
                    yield return i;
                }
            }
        }

        static IEnumerable<ToolStripItem> All(ToolStripItemCollection items)
        {
            foreach (ToolStripItem i in items)
            {
                yield return i;
                ToolStripDropDownItem d = i as ToolStripDropDownItem;
                if (d != null)
                {
                    foreach (ToolStripItem j in All(d.DropDownItems))
                    {
                        yield return j;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the action while answering every modal box (message boxes, dialogs) that it opens
        /// with the answer; returns the captions of the boxes answered.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action, Func<Form, bool> act = null)
        {
            List<string> seen = new List<string>();
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 50;
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f.Modal && f.Visible && !seen.Contains(f.Text + "#" + f.GetHashCode()))
                    {
                        seen.Add(f.Text + "#" + f.GetHashCode());
                        if (act == null || act(f))
                        {
                            f.DialogResult = answer;
                        }
                    }
                }
            };
            t.Start();
            try
            {
                action();
            }
            finally
            {
                t.Dispose();
            }
            return seen.Select(x => x.Substring(0, x.LastIndexOf('#'))).ToList();
        }

        /// <summary>Answers a file dialog with this path; any other box is left to the answer.</summary>
        public static Func<Form, bool> FileName(string path)
        {
            return f =>
            {
                ComboBox name = Controls(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name == null)
                {
                    return true;
                }
                name.Text = path;
                Controls(f).OfType<Button>().First(b => new[] { "Open", "Save" }.Contains(b.Text.Replace("&", ""))).PerformClick();
                return false;
            };
        }

        public static IEnumerable<Control> Controls(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in Controls(child))
                {
                    yield return d;
                }
            }
        }

        /// <summary>Closes the main window, answering Yes to a monitor's question.</summary>
        public static void Close(Form main)
        {
            Answering(DialogResult.Yes, main.Close);
        }

        /// <summary>A key pressed on the control, as its KeyDown handlers see it.</summary>
        public static void Press(Control c, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>Paints the control once, as a repaint does.</summary>
        public static void Paint(Control c)
        {
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(c.Width, c.Height))
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(b))
            {
                typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new PaintEventArgs(g, c.ClientRectangle) });
            }
        }

        public static void Culture(string name)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(name);
        }
    }
}
