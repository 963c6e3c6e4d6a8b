using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BiddingApp.ClientForm;
using BiddingApp.Entity;

namespace BiddingApp.Tests
{
    /// <summary>
    /// Test helper: opens screens through the program's own main window, clicks controls, answers the modal
    /// windows a click opens (message boxes, file dialogs, the program's dialogs) and reads PDF text.
    /// </summary>
    public static class Ui
    {
        private static frmSubMain main;

        /// <summary>Starts the main window as Program.Main builds it and selects the entry's screen.</summary>
        public static Form OpenScreen(string entry)
        {
            if (main != null)
            {
                main.Dispose();
            }
            main = new frmSubMain();
            main.Tag = Program.MainMenu();
            main.Size = new System.Drawing.Size(1280, 800);
            main.Show();
            Application.DoEvents();
            TreeView tree = Find<TreeView>(main, "tvMenu");
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == entry);
            Application.DoEvents();
            return Hosted(main);
        }

        public static Form Hosted(Form host)
        {
            return host.Controls["pnlBody"].Controls.OfType<Form>().SingleOrDefault();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static T Field<T>(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action; every modal window it opens is answered: a message box is recorded and closed with
        /// its `reply` button, a file dialog is given `file`, any other window is handed to `other` (which may open further modal windows).
        /// Returns the message boxes' texts.
        /// </summary>
        public static List<string> Modal(Action action, string file = null, DialogResult reply = DialogResult.OK, Action<Form> other = null)
        {
            List<string> messages = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !seen.Contains(f)).ToList())
                {
                    seen.Add(form);
                    string type = form.GetType().FullName;
                    if (type.EndsWith("MessageBoxForm"))
                    {
                        messages.Add(Field<string>(form, "msgbox_text"));
                        Button button = form.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == reply)
                            ?? form.Controls.OfType<Button>().First();
                        button.PerformClick();
                    }
                    else if (type.EndsWith("DialogForm"))
                    {
                        object dialog = Field<object>(form, "owner");
                        Field<ComboBox>(dialog, "fileNameComboBox").Text = file;
                        Field<Button>(dialog, "openSaveButton").PerformClick();
                    }
                    else
                    {
                        // Posted, so that `other` may itself open modal windows, which later ticks answer.
                        form.BeginInvoke(other, form);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return messages;
        }

        /// <summary>The text of a PDF, read with poppler's pdftotext.</summary>
        public static string PdfText(string pdf)
        {
            ProcessStartInfo info = new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -")
            {
                RedirectStandardOutput = true,
                UseShellExecute = false,
                StandardOutputEncoding = System.Text.Encoding.UTF8,
            };
            using (Process process = Process.Start(info))
            {
                string text = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return text;
            }
        }

        public static int PdfPages(string pdf)
        {
            iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(pdf);
            int pages = reader.NumberOfPages;
            reader.Close();
            return pages;
        }
    }
}
