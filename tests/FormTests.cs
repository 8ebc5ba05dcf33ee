/*
 * Tests drive the renaming form through reflection, setting its private controls and invoking its
 * private handlers as a user would, then check the folder on disk and the grid. Each test works in
 * its own temporary folder holding files it creates. Because renaming and time changes open modal
 * windows, `Answer` runs a WinForms timer that records and dismisses each window while the action
 * blocks, and tests assert on that record. Text fields are set before the button or menu click,
 * because the handlers read them during the click.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share Application.OpenForms, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Batch_Modify_FileName.Tests
{
    public class FormTests : IDisposable
    {
        /// <summary>
        /// Static is included so the same flags also find static members; only instance fields and
        /// handlers are looked up here.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own random,
        /// empty folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly FrmUI ui = new FrmUI();

        public FormTests()
        {
            Directory.CreateDirectory(dir);
            ui.Show();
        }

        public void Dispose()
        {
            ui.Dispose();
            // Recursive delete also removes subfolders such as the one the load test creates.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// The cast fails if the field holds another type, so T must match the control's declared
        /// type.
        /// </summary>
        private static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, Private).GetValue(form);

        private static void Call(object form, string name) =>
            form.GetType().GetMethod(name, Private).Invoke(form, new object[] { form, EventArgs.Empty });

        private void MakeFiles(params string[] names)
        {
            foreach (var name in names) File.WriteAllText(Path.Combine(dir, name), name);
        }

        private string[] DirFiles() => Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n).ToArray();

        private string[] GridNames() =>
            Field<DataGridView>(ui, "dgvFileName").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["FileName"].Value).ToArray();

        // What btnPath_Click does once the folder dialog returns OK.
        private void LoadFolder()
        {
            Field<TextBox>(ui, "txtPath").Text = dir;
            // `UpdateData` fills the grid from `txtPath`, so the path must be set first.
            ui.GetType().GetMethod("UpdateData", Private).Invoke(ui, null);
        }

        /// <summary>
        /// Runs act while a timer answers each modal window it opens: a message box is recorded as
        /// "caption|text" and closed; FrmTime is recorded as "FrmTime" and given the next of times, or
        /// closed once they run out.
        /// </summary>
        private static List<string> Answer(Action act, params string[] times)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>();
            var next = new Queue<string>(times);
            var timer = new Timer { Interval = 100 };
            // The WinForms timer ticks on the UI thread, and the message loop of a blocking modal
            // dialog keeps pumping them, so this handler runs while `act` is still waiting.
            timer.Tick += (s, e) =>
            {
                // The last visible modal form in `OpenForms` is taken as the one on top, such as
                // an error box shown over `FrmTime`.
                var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (top is FrmTime)
                {
                    seen.Add("FrmTime");
                    if (next.Count == 0)
                    {
                        // `BeginInvoke` queues the close so it runs after this tick returns
                        // instead of re-entering the dialog from inside the timer callback.
                        top.BeginInvoke(new Action(top.Close));
                        return;
                    }
                    Field<TextBox>(top, "txtTime").Text = next.Dequeue();
                    top.BeginInvoke(new Action(Field<Button>(top, "btnTime").PerformClick));
                }
                else if (top != null && handled.Add(top))
                {
                    // The null-conditional guards forms without `msgbox_text`; the text then comes
                    // out empty, leaving "caption|".
                    var text = top.GetType().GetField("msgbox_text", Private)?.GetValue(top);
                    seen.Add(top.Text + "|" + text);
                    top.BeginInvoke(new Action(top.Close));
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
            return seen;
        }

        [Fact]
        public void StartShowsFourRulesWithRuleZeroAndTextsDisabled()
        {
            var cbo = Field<ComboBox>(ui, "cboSelect");
            Assert.NotNull(ui.Icon);
            Assert.NotNull(Field<PictureBox>(ui, "pcbQrCode").BackgroundImage);
            Assert.Equal(new[] { "变量", "变量+常量1", "常量1+变量", "常量1+变量+常量2" }, cbo.Items.Cast<string>());
            Assert.Equal(0, cbo.SelectedIndex);
            Assert.False(Field<TextBox>(ui, "txtConst1").Enabled);
            Assert.False(Field<TextBox>(ui, "txtConst2").Enabled);
        }

        [Fact]
        public void LoadListsOnlyFilesInNaturalOrder()
        {
            MakeFiles("file10.txt", "a01.txt", "file20261214120000.txt", "file2.txt", "a1.txt");
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            File.WriteAllText(Path.Combine(dir, "sub", "inner.txt"), "");
            LoadFolder();
            // Digit runs compare as numbers, so file2 precedes file10, and a1 precedes a01.
            Assert.Equal(new[] { "a1.txt", "a01.txt", "file2.txt", "file10.txt", "file20261214120000.txt" }, GridNames());
        }

        [Fact]
        public void ChoosingARuleEnablesItsTexts()
        {
            var cbo = Field<ComboBox>(ui, "cboSelect");
            foreach (var rule in new[] { 3, 1, 2, 0 })
            {
                cbo.SelectedIndex = rule;
                // Rules 1 to 3 use constant 1, and only rule 3 also uses constant 2.
                Assert.Equal(rule > 0, Field<TextBox>(ui, "txtConst1").Enabled);
                Assert.Equal(rule == 3, Field<TextBox>(ui, "txtConst2").Enabled);
            }
        }

        [Fact]
        public void HelpLinkShowsInstructions()
        {
            var seen = Answer(() => Call(ui, "linkLabPs_Click"));
            Assert.StartsWith("|变量:为LONG", Assert.Single(seen));
        }

        [Theory]
        [InlineData(0, "5.jpg", "6.png")]
        [InlineData(1, "5img.jpg", "6img.png")]
        [InlineData(2, "img5.jpg", "img6.png")]
        [InlineData(3, "img5x.jpg", "img6x.png")]
        public void RenameBuildsNamesByRule(int rule, string first, string second)
        {
            // The grid lists a.jpg before b.png, so a gets the start number. With start 5 and rule
            // 3, a.jpg becomes img5x.jpg and b.png becomes img6x.png. Each extension is kept, and
            // the spaces around " img " are dropped.
            MakeFiles("b.png", "a.jpg");
            LoadFolder();
            Field<ComboBox>(ui, "cboSelect").SelectedIndex = rule;
            Field<NumericUpDown>(ui, "numDown").Value = 5;
            Field<TextBox>(ui, "txtConst1").Text = " img ";
            Field<TextBox>(ui, "txtConst2").Text = "x";
            var seen = Answer(Field<Button>(ui, "btnModify").PerformClick);
            Assert.Equal(new[] { "消息提示|批量修改成功,共修改 2 个文件名称。" }, seen);
            Assert.Equal(new[] { first, second }, DirFiles());
            Assert.Equal(new[] { first, second }, GridNames());
            // After two renames from 5, the counter is left at 7, the next unused number.
            Assert.Equal(7, Field<NumericUpDown>(ui, "numDown").Value);
        }

        [Theory]
        [InlineData(false, 0, "", "", "验证提示|请先选择文件夹目录获取文件名称")]
        [InlineData(true, 1, " ", "", "验证提示|常量1不能为空!")]
        [InlineData(true, 2, "a*b", "", "验证提示|常量1不能包含这些字符:\\ / : * ? \" < > →")]
        [InlineData(true, 3, "a", "", "验证提示|常量2不能为空!")]
        public void RenameChecksStopBeforeRenaming(bool load, int rule, string text1, string text2, string message)
        {
            MakeFiles("a.txt");
            if (load) LoadFolder();
            Field<ComboBox>(ui, "cboSelect").SelectedIndex = rule;
            Field<TextBox>(ui, "txtConst1").Text = text1;
            Field<TextBox>(ui, "txtConst2").Text = text2;
            // One validation message and an unchanged folder show that the check ran before any
            // rename.
            Assert.Equal(new[] { message }, Answer(Field<Button>(ui, "btnModify").PerformClick));
            Assert.Equal(new[] { "a.txt" }, DirFiles());
        }

        [Fact]
        public void RenameToATakenNameShowsErrorAndKeepsEarlierRenames()
        {
            // Rule 2 with constant "b" from 2 renames a.txt to b2.txt, then tries b.txt to b3.txt,
            // which exists. The error stops the batch without undoing the first rename.
            MakeFiles("a.txt", "b.txt", "b3.txt");
            LoadFolder();
            Field<ComboBox>(ui, "cboSelect").SelectedIndex = 2;
            Field<NumericUpDown>(ui, "numDown").Value = 2;
            Field<TextBox>(ui, "txtConst1").Text = "b";
            var seen = Answer(Field<Button>(ui, "btnModify").PerformClick);
            Assert.StartsWith("错误提示|发生异常,具体信息:", Assert.Single(seen));
            Assert.Equal(new[] { "b.txt", "b2.txt", "b3.txt" }, DirFiles());
        }

        [Theory]
        [InlineData("批量修改访问时间ToolStripMenuItem", "AccessTime")]
        [InlineData("批量修改写入时间ToolStripMenuItem", "WriteTime")]
        public void TimeMenuSetsEveryFileAndReloads(string item, string column)
        {
            var menu = Field<ToolStripMenuItem>(ui, item);
            // With no folder loaded, the menu opens no window at all.
            Assert.Empty(Answer(menu.PerformClick));
            MakeFiles("a.txt", "b.txt");
            LoadFolder();
            Assert.Equal(new[] { "FrmTime" }, Answer(menu.PerformClick, "2018-06-01 01:01"));
            var time = new DateTime(2018, 6, 1, 1, 1, 0);
            foreach (var file in Directory.GetFiles(dir))
                Assert.Equal(time, column == "AccessTime" ? File.GetLastAccessTime(file) : File.GetLastWriteTime(file));
            foreach (DataGridViewRow row in Field<DataGridView>(ui, "dgvFileName").Rows)
                Assert.Equal(time, row.Cells[column].Value);
            // A file gone since the load shows the error instead of escaping; the grid still reloads.
            File.Delete(Path.Combine(dir, "a.txt"));
            var seen = Answer(menu.PerformClick, "2019-06-01 01:01");
            // `seen[0]` is the `FrmTime` prompt; the error follows it.
            Assert.StartsWith("错误提示|发生异常,具体信息:", seen[1]);
            Assert.Equal(new[] { "b.txt" }, GridNames());
        }

        [Fact]
        public void FrmTimeRejectsBadTextThenReturnsTheTime()
        {
            using (var frm = new FrmTime())
            {
                var result = DialogResult.None;
                // Trace: the bad text brings an error box over `FrmTime`, which is recorded again
                // when it is back on top. The second text then closes it with OK. That gives three
                // entries.
                var seen = Answer(() => result = frm.ShowDialog(), "not a time", "2020-02-03 04:05");
                Assert.Equal(3, seen.Count);
                Assert.StartsWith("错误提示|时间格式错误:", seen[1]);
                Assert.Equal(DialogResult.OK, result);
                // The chosen time is returned through `Tag` as a `DateTime`.
                Assert.Equal(new DateTime(2020, 2, 3, 4, 5, 0), frm.Tag);
            }
        }
    }
}
