using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ChequePrintingSoftware.Tests
{
    /// <summary>
    /// What the tests share: a new database each, the forms' private members, and the message
    /// boxes the forms show.
    /// </summary>
    static class TestSupport
    {
        /// <summary>
        /// Points the data layer at a new database file, made from the schema on first use.
        /// </summary>
        public static void FreshDatabase()
        {
            DBL.DBL.DatabasePath = Path.Combine(Path.GetTempPath(), "cheque-test-" + Guid.NewGuid().ToString("N") + ".db");
        }

        public static T Get<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obj);
        }

        public static object Call(object obj, string method, params object[] args)
        {
            MethodInfo m = obj.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                return m.Invoke(obj, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Runs print (which prints to the default printer, the cups-pdf queue) and returns the
        /// text of the PDF it leaves under $HOME/PDF, or "" when none comes.
        /// </summary>
        public static string PrintedText(Action print)
        {
            return PrintedTexts(1, print).FirstOrDefault() ?? "";
        }

        /// <summary>
        /// Like PrintedText, for an action that prints several pages as separate jobs: the texts
        /// of the first count new PDFs, in job order.
        /// </summary>
        public static string[] PrintedTexts(int count, Action print)
        {
            return PrintedPdfs(count, print).Select(p => PdfText(p)).ToArray();
        }

        /// <summary>
        /// The files of the first count new PDFs that print leaves, in job order.
        /// </summary>
        public static string[] PrintedPdfs(int count, Action print)
        {
            string dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(dir);
            HashSet<string> before = new HashSet<string>(Directory.GetFiles(dir, "*.pdf"));
            print();
            string[] pdfs = new string[0];
            for (int i = 0; i < 300 && pdfs.Length < count; i++)
            {
                System.Threading.Thread.Sleep(100);
                pdfs = Directory.GetFiles(dir, "*.pdf").Where(p => !before.Contains(p)).ToArray();
            }
            System.Threading.Thread.Sleep(500);
            return pdfs.OrderBy(p => int.Parse(System.Text.RegularExpressions.Regex.Match(p, @"(\d+)\.pdf$").Groups[1].Value)).Take(count).ToArray();
        }

        /// <summary>
        /// What pdftotext reads from a PDF: its text laid out, or with -bbox each word's place in points.
        /// </summary>
        public static string PdfText(string pdf, string options = "-layout")
        {
            System.Diagnostics.Process t = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", options + " \"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string text = t.StandardOutput.ReadToEnd();
            t.WaitForExit();
            return text;
        }

        /// <summary>
        /// Opens a new form, runs the body while the given answers go to its message boxes, and
        /// disposes of it.
        /// </summary>
        public static MessageBoxes Use<T>(Action<T> body, params DialogResult[] answers) where T : Form, new()
        {
            MessageBoxes boxes = new MessageBoxes(answers);
            T f = new T();
            try
            {
                f.Show();
                body(f);
            }
            finally
            {
                f.Dispose();
                boxes.Dispose();
            }
            return boxes;
        }

        /// <summary>
        /// Calls a (sender, EventArgs) handler as its control would.
        /// </summary>
        public static void Click(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Answers the message boxes a form shows while it is in use, in the order given, and keeps
    /// their texts. A box with no answer left gets OK (or No).
    /// </summary>
    sealed class MessageBoxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly Queue<DialogResult> answers;
        private readonly Timer timer = new Timer { Interval = 50 };

        public MessageBoxes(params DialogResult[] answers)
        {
            this.answers = new Queue<DialogResult>(answers);
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Texts.Add(string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text).Concat(new[] { MessageOf(box) }).Where(t => !string.IsNullOrEmpty(t))));
                    box.DialogResult = this.answers.Count > 0 ? this.answers.Dequeue() : DialogResult.OK;
                }
            };
            timer.Start();
        }

        private static string MessageOf(Form box)
        {
            FieldInfo f = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return f == null ? "" : (string)f.GetValue(box);
        }

        public string All { get { return string.Join(" | ", Texts); } }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
