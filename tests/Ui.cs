using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TaxSpirit.Tests
{
    /// <summary>
    /// Drives the program's windows the way a user does: clicks, Enter, and closing the modal
    /// boxes that a job opens. Private members are reached by reflection.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Members).GetValue(owner);
        }

        /// <summary>Opens the main window as Program.Main does.</summary>
        public static FrmMain Start()
        {
            FrmMain main = new FrmMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>The panel that the main window shows.</summary>
        public static UserControl Panel(FrmMain main)
        {
            return (UserControl)Get<Panel>(main, "panelMain").Controls[0];
        }

        /// <summary>Clicks a tile of the main window and returns the panel it shows.</summary>
        public static UserControl Tile(FrmMain main, string tile)
        {
            Click(Get<Control>(main, tile));
            Application.DoEvents();
            return Panel(main);
        }

        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", Members).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static void Enter(Control control)
        {
            typeof(Control).GetMethod("OnKeyDown", Members).Invoke(control, new object[] { new KeyEventArgs(Keys.Return) });
        }

        public static void Fill(UserControl panel, string box, string text)
        {
            Get<TextBox>(panel, box).Text = text;
        }

        public static string Text(UserControl panel, string box)
        {
            return Get<TextBox>(panel, box).Text;
        }

        /// <summary>Clicks the panel's detail link and returns the text of the window it opens.</summary>
        public static string Detail(UserControl panel)
        {
            Click(Get<Label>(panel, "lblDetail"));
            Form window = Application.OpenForms.Cast<Form>().Last();
            string text = Get<RichTextBox>(window, "txtContent").Text;
            window.Close();
            return text;
        }

        /// <summary>Runs the action and closes every modal window that it opens; returns them.</summary>
        public static List<Form> CloseDialogs(Action action)
        {
            List<Form> closed = new List<Form>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        closed.Add(form);
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return closed;
        }
    }
}
