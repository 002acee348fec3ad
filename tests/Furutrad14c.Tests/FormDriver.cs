using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    // Drives the real Form1 as a user would: clicks its buttons and answers the modal dialogs they open.
    class FormDriver : IDisposable
    {
        public Form1 form = new Form1();
        /// <summary>
        /// A fresh folder per driver, so tests never see each other's files and Dispose can delete
        /// it whole.
        /// </summary>
        public string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public FormDriver()
        {
            Directory.CreateDirectory(dir);
            // Mono's file dialogs reopen the folder they last showed, which an earlier test may have deleted.
            foreach (string dialog in new[] { "openFileDialog1", "saveFileDialog1", "saveCSVDialog2" }) Get<FileDialog>(dialog).InitialDirectory = dir;
            // Shown so that its buttons can be selected; PerformClick does nothing on a button
            // that cannot be.
            form.Show();
        }

        public T Get<T>(string name)
        {
            // Designer fields are private. A wrong name throws NullReferenceException and a wrong
            // type throws InvalidCastException.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public string Log { get { return Get<TextBox>("tbStatus").Text; } }
        public Bitmap Picture { get { return (Bitmap)Get<PictureBox>("pictureBox1").Image; } }

        public void Click(string button, int tab = -1)
        {
            // -1 keeps the current tab. Otherwise the button's page is brought up first so the
            // button is visible when clicked.
            if (tab >= 0) Get<TabControl>("tabControl1").SelectTab(tab);
            Get<Button>(button).PerformClick();
        }

        // Runs answer on the next modal dialog, once it shows.
        public void Answer(Action<Form> answer)
        {
            // Must be started before the click, because ShowDialog blocks. A WinForms timer still
            // ticks inside the dialog's message loop.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                // No dialog yet: poll again in 50 ms.
                if (dialog == null) return;
                // Stopped before answering so each call answers exactly one dialog, not the same
                // one again while it closes, nor the next one.
                t.Dispose();
                answer(dialog);
            };
            t.Start();
        }

        // Types a file name into a file dialog and presses Open or Save.
        public void AnswerFile(string path)
        {
            Answer(d =>
            {
                // The exact type check leaves out ComboBox subclasses. First throws if no editable
                // combo box is found.
                Controls(d).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                d.AcceptButton.PerformClick();
            });
        }

        /// <summary>
        /// Depth-first, each parent before its children.
        /// </summary>
        static IEnumerable<Control> Controls(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control grandchild in Controls(child)) yield return grandchild;
            }
        }

        public void Open(string path)
        {
            // Queued first: Click does not return until the dialog is closed.
            AnswerFile(path);
            Click("button1");
        }

        public void Select(int index)
        {
            Get<ListBox>("lbAutosomal").SelectedIndex = index;
        }

        // Writes a file in the format Form1 reads and writes: a header, then quoted rows.
        public string Csv(string name, IEnumerable<string[]> rows)
        {
            string path = Path.Combine(dir, name);
            string text = "RSID,CHROMOSOME,POSITION,RESULT";
            foreach (string[] r in rows) text += "\n\"" + string.Join("\",\"", r) + "\"";
            File.WriteAllText(path, text + "\n");
            return path;
        }

        // 400 SNPs on chromosome 1, homozygous but for two heterozygous runs of 50 at rows 50-99 and 300-349.
        public static IEnumerable<string[]> Sample(int shift)
        {
            for (int i = 0; i < 400; i++)
            {
                bool het = (i >= 50 && i < 100) || (i >= 300 && i < 350);
                // Shift rotates the letters, so samples with different shifts differ on every row.
                // For example, shift 0 gives "AA" at row 0 and "AC" at row 50.
                string snp = het ? new[] { "AG", "CT", "AC", "GT" }[(i + shift) % 4] : new string("ACGT"[(i + shift) % 4], 2);
                // IDs step by 37 from rs1000. Positions run 100000, 200000, … up to 40000000.
                yield return new[] { "rs" + (1000 + i * 37), "1", ((i + 1) * 100000).ToString(), snp };
            }
        }

        public bool Drawn(int x, int y, int w, int h)
        {
            HashSet<Color> colors = new HashSet<Color>();
            for (int px = x; px < x + w; px++)
                for (int py = y; py < y + h; py++)
                    colors.Add(Picture.GetPixel(px, py));
            // True only if the area holds more than one colour and every pixel is fully opaque.
            return colors.Count > 1 && !colors.Any(c => c.A != 255);
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }
    }
}
