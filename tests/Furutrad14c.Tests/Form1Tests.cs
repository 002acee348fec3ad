/*
 * Drives the main form through FormDriver. Each test writes CSV samples into the driver's folder,
 * opens them into DNA slots, selects a slot, sets controls and clicks buttons by name. It then
 * checks the log text, control state or pixels of the picture. The assembly attribute turns off
 * parallel runs, so tests run one after another. Pictures are checked at fixed spots: 128-pixel
 * boxes placed 140 pixels apart, starting at y 20. One test calls a private comparison method
 * through reflection, and the quit test runs in an application domain of its own.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1
{
    public class Form1Tests
    {
        [Fact]
        public void OpenCsvLoadsIntoAFreeSlotUntilTenAreTaken()
        {
            using (FormDriver d = new FormDriver())
            {
                string path = d.Csv("a.csv", FormDriver.Sample(0));
                // The file is locked with FileShare.None while the form tries to load it. That
                // load must fail without taking a slot, and the tab control must be enabled again
                // afterwards.
                using (File.Open(path, FileMode.Open, FileAccess.Read, FileShare.None)) d.Open(path);
                Assert.Empty(d.Get<ListBox>("lbAutosomal").Items);
                Assert.True(d.Get<TabControl>("tabControl1").Enabled);

                // Ten loads of the same file fill all ten slots, each listed under the file name.
                // The log reports 400 SNPs for Sample(0).
                for (int i = 0; i < 10; i++) d.Open(path);
                Assert.Contains("Loaded SNPs: 400", d.Log);
                Assert.Equal(Enumerable.Repeat("a.csv", 10), d.Get<ListBox>("lbAutosomal").Items.Cast<string>());

                // An eleventh attempt through button1 must end the log with the no-free-slot
                // message.
                d.Click("button1");
                Assert.EndsWith("No free DNA-slot, max 10. Close atleast one DNA-slot and try again", d.Log);
            }
        }

        [Fact]
        public void SelectingAFileEnablesItsButtonsAndListsTheOthersToCompareWith()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Open(d.Csv("a.csv", FormDriver.Sample(0)));
                d.Open(d.Csv("b.csv", FormDriver.Sample(1)));
                Assert.False(d.Get<Button>("btnChr1").Enabled);

                // Slot 1 holds b.csv, so the compare list must offer only the other open file.
                d.Select(1);
                Assert.True(d.Get<Button>("btnChr1").Enabled);
                Assert.True(d.Get<Button>("btnChrB22").Enabled);
                Assert.True(d.Get<Button>("btnROHo").Enabled);
                Assert.True(d.Get<Button>("btnGenChild").Enabled);
                Assert.Equal(new[] { "a.csv" }, d.Get<ComboBox>("cmbCompareList").Items.Cast<string>());
            }
        }

        [Fact]
        public void CalcROHoReportsTheHomozygousRun()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Open(d.Csv("a.csv", FormDriver.Sample(0)));
                d.Select(0);
                // With the limit at 100, exactly one Chr line may appear, so shorter homozygous
                // stretches among the 300 are not listed.
                d.Get<ComboBox>("cbROHoLimit").SelectedItem = "100";
                d.Click("btnROHo", 1);
                string report = d.Get<TextBox>("tbStart").Text;
                Assert.Contains("Runs of Homozygosity", report);
                Assert.Contains("Chr  1, start:  10100000, end:  30000000, length:      201, size:     20 MB", report);
                Assert.Single(report.Split('\n'), l => l.StartsWith("Chr"));
                Assert.Contains("Total size: 20 MB", report);
                Assert.Contains("Total # of SNP: 400", report);
                Assert.Contains("Total # of Homozygous SNP: 300", report);
                Assert.Contains("Total # of Homozygous SNP (atleast 100 in row): 201", report);
            }
        }

        [Fact]
        public void CalcROHeReportsEachHeterozygousRun()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Open(d.Csv("a.csv", FormDriver.Sample(0)));
                d.Select(0);
                // With the limit at 10, both 51-SNP heterozygous runs must be listed, one before
                // and one after the homozygous stretch.
                d.Get<ComboBox>("cbROHeLimit").SelectedItem = "10";
                d.Click("btnROHe", 1);
                string report = d.Get<TextBox>("tbStart").Text;
                Assert.Contains("Heterozygous Sequences", report);
                Assert.Contains("Chr  1, start:   5100000, end:  10000000, length:       51, size:      5 MB", report);
                Assert.Contains("Chr  1, start:  30100000, end:  35000000, length:       51, size:      5 MB", report);
                Assert.Contains("Total size: 10 MB", report);
                Assert.Contains("Total # of Heterozygous SNP: 100", report);
                Assert.Contains("Total # of Heterozygous SNP (atleast 10 in row): 102", report);
            }
        }

        [Fact]
        public void SolidDrawsTheACGTBoxesTwiceAlike()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Open(d.Csv("a.csv", FormDriver.Sample(0)));
                // ax.csv is Sample(0) plus one X row and one MT row, so its chromosome 1 picture
                // must match a.csv's.
                d.Open(d.Csv("ax.csv", FormDriver.Sample(0).Concat(new[] { new[] { "rs2000", "X", "100", "AG" }, new[] { "rs3000", "MT", "200", "A" } })));
                d.Select(0);
                d.Click("btnChr1", 2);
                Assert.Contains("NormalizeAll, range: ", d.Log);
                d.Select(1);
                d.Click("btnChr1");
                // Each of the four boxes must be drawn, must equal its copy 840 pixels to the
                // right in the same drawing, and must equal the box 148 pixels lower drawn from
                // ax.csv.
                for (int box = 0; box < 4; box++)
                {
                    Assert.True(d.Drawn(box * 140, 20, 128, 128));
                    for (int x = 0; x < 128; x++)
                        for (int y = 20; y < 148; y++)
                        {
                            Assert.Equal(d.Picture.GetPixel(box * 140 + x, y), d.Picture.GetPixel(840 + box * 140 + x, y));
                            Assert.Equal(d.Picture.GetPixel(box * 140 + x, y), d.Picture.GetPixel(box * 140 + x, y + 148));
                        }
                }
            }
        }

        [Fact]
        public void PatternDrawsCombinedAndPatternedBoxesForEachScale()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Open(d.Csv("a.csv", FormDriver.Sample(0)));
                d.Select(0);
                // Pattern mode fills 12 boxes in one row and leaves the progress bar full, with
                // chromosome 1 named in its label.
                d.Click("btnChrB1", 2);
                for (int box = 0; box < 12; box++) Assert.True(d.Drawn(box * 140, 20, 128, 128));
                Assert.Equal(100, d.Get<ProgressBar>("progressBar1").Value);
                Assert.Equal("Analyzing and visualizing, Chromosome: 1", d.Get<Label>("ProgressBarText").Text);
            }
        }

        [Fact]
        public void AllDrawsThePatternOfEveryChromosome()
        {
            using (FormDriver d = new FormDriver())
            {
                // Rows of Sample(1) are relabelled as chromosome 2, so the one file holds two
                // chromosomes. It is drawn as two 1024-pixel squares side by side, at x 0 and
                // 1039.
                d.Open(d.Csv("a.csv", FormDriver.Sample(0).Concat(FormDriver.Sample(1).Select(r => new[] { r[0], "2", r[2], r[3] }))));
                d.Select(0);
                d.Click("btnVisAll", 2);
                Assert.True(d.Drawn(0, 20, 1024, 1024));
                Assert.True(d.Drawn(1039, 20, 1024, 1024));
                Assert.Equal(100, d.Get<ProgressBar>("progressBar1").Value);
                Assert.Equal("Analyzing and visualizing all Chromosomes", d.Get<Label>("ProgressBarText").Text);
            }
        }

        [Fact]
        public void VisualizingWithNoFileOrNoFileToCompareWithLogsItAndKeepsTheInterfaceOn()
        {
            using (FormDriver d = new FormDriver())
            {
                // With no file open, the click only logs a message and the interface stays
                // enabled.
                d.Click("btnVisAll", 2);
                Assert.EndsWith("Select a .csv-file first and try again.", d.Log);
                Assert.True(d.Get<TabControl>("tabControl1").Enabled);

                d.Open(d.Csv("a.csv", FormDriver.Sample(0)));
                d.Select(0);
                // gone.csv is added straight into the compare list and matches no open slot, so
                // looking up the file to compare against fails.
                d.Get<ComboBox>("cmbCompareList").Items.Add("gone.csv");
                d.Get<ComboBox>("cmbCompareList").SelectedIndex = 0;
                d.Get<CheckBox>("cbCompare").Checked = true;
                d.Click("btnVisAll", 2);
                Assert.EndsWith("Error while finding autosomal to compare to", d.Log);
                Assert.True(d.Get<TabControl>("tabControl1").Enabled);
            }
        }

        [Fact]
        public void CompareRemovesNotSharedSNPsAndDrawsBothFilesAndTheirDifference()
        {
            using (FormDriver d = new FormDriver())
            {
                // Both files share one X row. b.csv also drops every tenth row of Sample(1),
                // starting at index 5.
                string[][] x = { new[] { "rs9", "X", "100", "A" } };
                string a = d.Csv("a.csv", FormDriver.Sample(0).Concat(x));
                d.Open(a);
                d.Open(d.Csv("b.csv", FormDriver.Sample(1).Where((r, i) => i % 10 != 5).Concat(x)));
                d.Select(0);
                d.Get<ComboBox>("cmbCompareList").SelectedIndex = 0;
                d.Get<CheckBox>("cbCompare").Checked = true;
                d.Click("btnChrB1", 2);

                Assert.Contains("Removed not shared SNP: 41", d.Log);
                Assert.Contains("Total diff A: ", d.Log);
                Assert.DoesNotContain("Total diff all: 0", d.Log);
                // Three rows of 12 boxes are drawn, at y 20, 160 and 300.
                for (int row = 0; row < 3; row++)
                    for (int box = 0; box < 12; box++) Assert.True(d.Drawn(box * 140, 20 + row * 140, 128, 128));
                // At least one pixel of box 1 must differ between the first and second rows, so
                // the two files are not drawn alike.
                Assert.Contains(Enumerable.Range(0, 128 * 128), p => d.Picture.GetPixel(140 + p % 128, 20 + p / 128) != d.Picture.GetPixel(140 + p % 128, 160 + p / 128));

                // Once the comparison is drawn, the file is drawn whole again, as a freshly opened copy of it.
                d.Get<CheckBox>("cbCompare").Checked = false;
                d.Click("btnChr1");
                // The reopened copy of a.csv takes slot 2, which the next line selects.
                d.Open(a);
                d.Select(2);
                d.Click("btnChr1", 2);
                Assert.DoesNotContain(Enumerable.Range(0, 560 * 128), p => d.Picture.GetPixel(p % 560, 464 + p / 560) != d.Picture.GetPixel(p % 560, 612 + p / 560));
            }
        }

        [Fact]
        public void CompareLeavesOutNotSharedSNPsAndNoCallsOnEveryChromosome()
        {
            using (FormDriver d = new FormDriver())
            {
                autosomal a = Autosomal("rs1 1 100 AG", "rs2 1 200 AG", "rs3 1 300 AG", "rs4 1 400 AG", "rs8 1 900 AG", "rs5 2 100 AG", "rs6 2 200 AG", "rs7 2 300 AG", "rs9 X 100 AG");
                autosomal b = Autosomal("rs1 1 100 AG", "rs3 1 300 --", "rs4 1 400 AG", "rs5 2 100 AG", "rs6 2 200 AG", "rs9 X 100 AG");
                // The private method is found by name and called with a third argument of "0". Its
                // ulong result is the count of SNPs it removed.
                object removed = typeof(Form1).GetMethod("RemoveAutosomalNotShared2", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(d.form, new object[] { a, b, "0" });
                Assert.Equal(4UL, removed);
                // In a, rs2, rs7 and rs8 are missing from b and rs3 is a no-call in b, which marks
                // four rows, matching the count of 4. In b, only rs3 is marked. Shared rows,
                // including chromosome 2 and rs9 on X, stay active.
                Assert.Equal(new[] { false, true, true, false, true, false, false, true, false }, a.listCmpInactive);
                Assert.Equal(new[] { false, true, false, false, false, false }, b.listCmpInactive);
            }
        }

        /// <summary>
        /// Each row is "rsid chromosome position genotype" separated by single spaces, and every
        /// SNP starts active.
        /// </summary>
        static autosomal Autosomal(params string[] rows)
        {
            autosomal a = new autosomal();
            foreach (string row in rows)
            {
                string[] r = row.Split(' ');
                a.listRSID.Add(r[0]);
                a.listCHR.Add(r[1]);
                a.listPOS.Add(r[2]);
                a.listSNP.Add(r[3]);
                a.listCmpInactive.Add(false);
            }
            return a;
        }

        [Fact]
        public void ClearWipesThePicture()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Open(d.Csv("a.csv", FormDriver.Sample(0)));
                d.Select(0);
                d.Click("btnChr1", 2);
                d.Click("btnClear");
                // Every 7th pixel of the 560 by 148 area holding the first row of four boxes must
                // be white.
                for (int x = 0; x < 560; x += 7)
                    for (int y = 0; y < 148; y += 7)
                        Assert.Equal(Color.White.ToArgb(), d.Picture.GetPixel(x, y).ToArgb());
            }
        }

        [Fact]
        public void SaveBmpWritesTheDrawnArea()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Open(d.Csv("a.csv", FormDriver.Sample(0)));
                d.Select(0);
                d.Click("btnChr1", 2);
                string path = Path.Combine(d.dir, "picture.bmp");
                // AnswerFile supplies the path that the button2 save is expected to write to.
                d.AnswerFile(path);
                d.Click("button2");

                // "BM" is the two-byte bitmap file signature. The saved size must be 2048 by 188,
                // and a pixel inside the first box must match the picture on screen.
                Assert.Equal("BM", new string(File.ReadAllBytes(path).Take(2).Select(b => (char)b).ToArray()));
                using (Bitmap saved = new Bitmap(path))
                {
                    Assert.Equal(new Size(2048, 188), saved.Size);
                    Assert.Equal(d.Picture.GetPixel(60, 80).ToArgb(), saved.GetPixel(60, 80).ToArgb());
                }
            }
        }

        [Fact]
        public void SaveCsvWritesTheSlotBackInTheSameFormat()
        {
            using (FormDriver d = new FormDriver())
            {
                // Saving slot 0 through btnSaveCSV must reproduce the loaded file text exactly.
                string original = d.Csv("a.csv", FormDriver.Sample(0));
                d.Open(original);
                d.Select(0);
                string path = Path.Combine(d.dir, "saved.csv");
                d.AnswerFile(path);
                d.Click("btnSaveCSV");
                Assert.Equal(File.ReadAllText(original), File.ReadAllText(path));
            }
        }

        [Fact]
        public void GenerateVirtualChildTakesEachSNPFromBothParents()
        {
            using (FormDriver d = new FormDriver())
            {
                // Both parents share single-letter X, Y and MT rows, and the father's first SNP is
                // a no-call "--".
                string[][] xymt = { new[] { "rs9", "X", "100", "A" }, new[] { "rs10", "Y", "100", "C" }, new[] { "rs11", "MT", "100", "G" } };
                d.Open(d.Csv("father.csv", FormDriver.Sample(0).Select((r, i) => i == 0 ? new[] { r[0], r[1], r[2], "--" } : r).Concat(xymt)));
                d.Open(d.Csv("mother.csv", FormDriver.Sample(1).Concat(xymt)));
                // broken.csv has a one-field row. Children are expected from index 2 onwards, so
                // that file takes no slot.
                d.Open(d.Csv("broken.csv", new[] { new[] { "rs1", "1", "100", "AA" }, new[] { "rs2" } }));
                autosomal[] adna = d.Get<autosomal[]>("adna");
                // Each child draws a strand anew for every chromosome, so eight children almost surely draw both strands on X, Y and MT.
                for (int c = 2; c < 10; c++)
                {
                    d.Select(0);
                    // Form2's AcceptButton is btnOK, so pressing it keeps the preselected first
                    // other file, records its index and clears fCancel.
                    d.Answer(f2 => f2.AcceptButton.PerformClick());
                    d.Click("btnGenChild");

                    Assert.Equal("<unsaved virtual child of: father.csv>", d.Get<ListBox>("lbAutosomal").Items[c]);
                    // 403 is the 400 sample rows plus the 3 X, Y and MT rows.
                    Assert.Equal(403, adna[c].listSNP.Count);
                    Assert.Equal(adna[0].listRSID, adna[c].listRSID);
                    Assert.Equal("CC", adna[c].listSNP[0]);
                    // Each SNP must pair one allele from each parent, in either order. For father
                    // "AG" and mother "CT", the allowed values are "AC", "CA", "GT" and "TG". For
                    // single letters, the first and last characters are the same.
                    for (int i = 1; i < 403; i++)
                    {
                        string f = adna[0].listSNP[i], m = adna[1].listSNP[i];
                        Assert.Contains(adna[c].listSNP[i], new[] { "" + f[0] + m[0], "" + m[0] + f[0], "" + f[f.Length - 1] + m[m.Length - 1], "" + m[m.Length - 1] + f[f.Length - 1] });
                    }
                }
            }
        }

        [Fact]
        public void CancelInTheChildDialogGeneratesNothing()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Open(d.Csv("father.csv", FormDriver.Sample(0)));
                d.Open(d.Csv("mother.csv", FormDriver.Sample(1)));
                d.Select(0);
                // Form2's CancelButton is btnCancel, which closes the dialog with fCancel still
                // true, so "Canceled." is logged and the list keeps two slots.
                d.Answer(f2 => f2.CancelButton.PerformClick());
                d.Click("btnGenChild");
                Assert.EndsWith("Canceled.", d.Log);
                Assert.Equal(2, d.Get<ListBox>("lbAutosomal").Items.Count);
            }
        }

        [Fact]
        public void QuitClosesTheWindow()
        {
            // Application.Exit ends every message loop of the process: a domain of its own keeps it from the other tests.
            AppDomain domain = AppDomain.CreateDomain("quit", null, AppDomain.CurrentDomain.SetupInformation);
            domain.DoCallBack(Quit);
            // Reads the flag that Quit stored inside the other domain.
            Assert.True((bool)domain.GetData("closed"));
        }

        static void Quit()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Click("btnQuit");
                // Records whether btnQuit disposed the form, for the test to read back across the
                // domain boundary.
                AppDomain.CurrentDomain.SetData("closed", d.form.IsDisposed);
            }
        }
    }
}
