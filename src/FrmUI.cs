/*
 * Main window. The user picks a folder, and its files are listed in a grid in a number-aware
 * order. The user can then rename all the files by a numbering rule or set one creation, access or
 * write time on all of them. fileList holds the listing that the grid shows and that both
 * operations walk, so UpdateData must load it first, and each operation reloads it afterward.
 * index mirrors the chosen naming rule and decides both which inputs are enabled and how each new
 * name is built, with numDown supplying a number that advances once per file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;

namespace Batch_Modify_FileName
{
    public partial class FrmUI : Form
    {
        private readonly FileService fileService = new FileService();
        /// <summary>
        /// Null until the first successful folder read; each UpdateData replaces it with a fresh,
        /// sorted listing.
        /// </summary>
        private List<Files> fileList;
        /// <summary>
        /// Chosen naming rule from 0 to 3, matching the positions in the rule array built in the
        /// constructor.
        /// </summary>
        private int index;


        public FrmUI()
        {
            InitializeComponent();
            // Only the seven designer columns, bound through DataPropertyName, are shown.
            dgvFileName.AutoGenerateColumns = false;
            var rule = new[] { "变量", "变量+常量1", "常量1+变量", "常量1+变量+常量2" };
            cboSelect.DataSource = rule;
            cboSelect.SelectedIndex = 0;
            // Rule 0 uses no constants, so both constant boxes start disabled.
            txtConst1.Enabled = false;
            txtConst2.Enabled = false;
        }

        /// <summary>
        /// Rereads the folder named in txtPath, sorts it and rebinds the grid. If GetFileInfo
        /// throws, the exception propagates and fileList keeps its previous value.
        /// </summary>
        private void UpdateData()
        {
            fileList = fileService.GetFileInfo(txtPath.Text);
            //按文件名称首数字排序
            fileList.Sort(new ASCFileName());
            // The grid is unbound and then bound to the new list, so its rows match the fresh
            // listing.
            dgvFileName.DataSource = null;
            dgvFileName.DataSource = fileList;
        }

        private void btnPath_Click(object sender, EventArgs e)
        {
            // The dialog opens at the desktop, and only the chosen folder's own files are read
            // later.
            var folder = new FolderBrowserDialog
            {
                Description = "选择根文件夹获取所有文件信息(不包含子目录文件夹)  Author@Sample",
                RootFolder = Environment.SpecialFolder.Desktop
            };
            if (folder.ShowDialog() == DialogResult.OK)
            {
                // txtPath is read-only, so this dialog is the only place that sets the folder
                // UpdateData reads.
                txtPath.Text = folder.SelectedPath;
                try
                {
                    UpdateData();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("发生异常,具体信息:" + ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Keeps index in step with the dropdown and enables only the constant boxes that the
        /// chosen rule uses.
        /// </summary>
        private void cboSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            index = cboSelect.SelectedIndex;
            //判断规则，设定属性
            switch (index)
            {
                case 0:
                    txtConst1.Enabled = false;
                    txtConst2.Enabled = false;
                    break;
                case 1:
                    numDown.Enabled = true;
                    txtConst1.Enabled = true;
                    txtConst2.Enabled = false;
                    break;
                case 2:
                    numDown.Enabled = true;
                    txtConst1.Enabled = true;
                    txtConst2.Enabled = false;
                    break;
                case 3:
                    numDown.Enabled = true;
                    txtConst1.Enabled = true;
                    txtConst2.Enabled = true;
                    break;
            }
        }

        private void linkLabPs_Click(object sender, EventArgs e)
        {
            MessageBox.Show("变量:为LONG 长整形 最大支持 0-100000000 一般足够您使用。\n常量:为字符串类型 例如：测试 ABC 不能包含这些字符:\\ / : * ? \" < > →");
        }


        /// <summary>
        /// Renames every file in list in its current sorted order, keeping each extension. The
        /// first file gets numDown's value and numDown rises by one per file, so the control ends
        /// one past the last number used. Example: with numDown at 1, rule 2 and constant 1 "img",
        /// a.jpg and b.png become img1.jpg and img2.png.
        /// </summary>
        private void ModiFileName(List<Files> list)
        {
            // FileSystem.RenameFile takes a bare new name, not a path, so each file stays in its
            // folder. A failure stops the loop, and the files before it are already renamed.
            var com = new Computer();
            var newName = string.Empty;
            //修改文件名称
            for (var i = 0; i < list.Count; i++)
            {
                switch (index)
                {
                    case 0:
                        // The post-increment puts the current value in the name and then advances
                        // the control. Setting the value past numDown's Maximum throws, which ends
                        // the loop.
                        newName = (numDown.Value++) + list[i].Extension;
                        break;
                    case 1:
                        newName = (numDown.Value++) + txtConst1.Text.Trim() + list[i].Extension;
                        break;
                    case 2:
                        newName = txtConst1.Text.Trim() + (numDown.Value++) + list[i].Extension;
                        break;
                    case 3:
                        newName = txtConst1.Text.Trim() + (numDown.Value++) + txtConst2.Text.Trim() + list[i].Extension;
                        break;
                }
                //调用咱们空间的零件 不使用IO进行文件名称修改
                com.FileSystem.RenameFile(list[i].FullName, newName);
            }
        }

        /// <summary>
        /// Checks that files are loaded and that the constants the current rule needs are non-empty
        /// and free of the barred characters. It then renames the files and reloads the listing.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            // RowCount is zero before any folder is loaded and for an empty folder, so fileList
            // holds rows once this check passes.
            if (dgvFileName.RowCount == 0)
            {
                MessageBox.Show("请先选择文件夹目录获取文件名称", "验证提示");
                return;
            }
            //判断常量是否合法
            if (index == 1 || index == 2)
            {
                // Rules 1 and 2 use only constant 1. The trimmed text is checked because that is
                // what ModiFileName inserts.
                var const1 = txtConst1.Text.Trim();
                if (const1.Length == 0)
                {
                    MessageBox.Show("常量1不能为空!", "验证提示");
                    return;
                }

                // This is the same character set that the help text in linkLabPs_Click lists.
                if (const1.Contains('\\') || const1.Contains('/') || const1.Contains(':') || const1.Contains('*') ||
                    const1.Contains('?') || const1.Contains('"') || const1.Contains('<') || const1.Contains('>') || const1.Contains('→'))
                {
                    MessageBox.Show("常量1不能包含这些字符:\\ / : * ? \" < > →", "验证提示");
                    return;
                }
            }

            // Rule 3 needs both constants. They are checked in turn, stopping at the first
            // problem.
            if (index == 3)
            {
                var const1 = txtConst1.Text.Trim();
                var const2 = txtConst2.Text.Trim();
                if (const1.Length == 0)
                {
                    MessageBox.Show("常量1不能为空!", "验证提示");
                    return;
                }

                if (const1.Contains('\\') || const1.Contains('/') || const1.Contains(':') || const1.Contains('*') ||
                    const1.Contains('?') || const1.Contains('"') || const1.Contains('<') || const1.Contains('>') || const1.Contains('→'))
                {
                    MessageBox.Show("常量1不能包含这些字符:\\ / : * ? \" < > →", "验证提示");
                    return;
                }

                if (const2.Length == 0)
                {
                    MessageBox.Show("常量2不能为空!", "验证提示");
                    return;
                }

                if (const2.Contains('\\') || const2.Contains('/') || const2.Contains(':') || const2.Contains('*') ||
                    const2.Contains('?') || const2.Contains('"') || const2.Contains('<') || const2.Contains('>') || const2.Contains('→'))
                {
                    MessageBox.Show("常量2不能包含这些字符:\\ / : * ? \" < > →", "验证提示");
                    return;
                }
            }

            try
            {
                // If renaming throws, the reload below is skipped, so the grid can still show
                // names that have already changed on disk.
                ModiFileName(fileList);
                UpdateData();
                // The count comes from the reloaded listing, not from a tally of renames.
                MessageBox.Show($"批量修改成功,共修改 {fileList.Count} 个文件名称。", "消息提示");
            }
            catch (Exception ex)
            {
                MessageBox.Show("发生异常,具体信息:" + ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #region =====修改文件创建时间=====

        /// <summary>
        /// flag picks the timestamp: 0 creation, 1 last access, 2 last write. Any other value
        /// changes nothing. A file that fails shows the error and leaves the remaining files untouched.
        /// </summary>
        private void SetFileTime(DateTime dateTime, int flag)
        {
            try
            {
                foreach (var file in fileList)
                    if (flag == 0)
                        System.IO.File.SetCreationTime(file.FullName, dateTime);
                    else if (flag == 1)
                        System.IO.File.SetLastAccessTime(file.FullName, dateTime);
                    else if (flag == 2)
                        System.IO.File.SetLastWriteTime(file.FullName, dateTime);
            }
            catch (Exception ex)
            {
                MessageBox.Show("发生异常,具体信息:" + ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Does nothing when no files are loaded. Otherwise it asks FrmTime for a date, applies it
        /// as the creation time and reloads so the grid shows the new times.
        /// </summary>
        private void 批量修改创建时间ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fileList != null && fileList.Count > 0)
            {
                using (var f = new FrmTime())
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        SetFileTime((DateTime)f.Tag, 0);
                        // The reload runs even if SetFileTime stopped partway, because that method
                        // shows its own errors instead of throwing.
                        UpdateData();
                    }
            }
        }

        /// <summary>
        /// Works like the creation-time handler but passes flag 1 for the last access time.
        /// </summary>
        private void 批量修改访问时间ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fileList != null && fileList.Count > 0)
            {
                using (var f = new FrmTime())
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        SetFileTime((DateTime)f.Tag, 1);
                        UpdateData();
                    }
            }
        }

        /// <summary>
        /// Works like the creation-time handler but passes flag 2 for the last write time.
        /// </summary>
        private void 批量修改写入时间ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fileList != null && fileList.Count > 0)
            {
                using (var f = new FrmTime())
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        SetFileTime((DateTime)f.Tag, 2);
                        UpdateData();
                    }
            }
        }

        #endregion

        //文件名称首数字排序比较类
        private class ASCFileName : IComparer<Files>
        {
            /// <summary>
            /// Compares runs of digits by numeric value and all other characters by their char
            /// code. Example: in "file2" against "file10", "file" matches, then the trimmed runs
            /// "2" and "10" differ in length, so "file2" sorts first.
            /// </summary>
            public int Compare(Files x, Files y)
            {
                var chars1 = x.FileName.ToCharArray();
                var chars2 = y.FileName.ToCharArray();
                var pos1 = 0;
                var pos2 = 0;

                while (pos1 < chars1.Length && pos2 < chars2.Length)
                {
                    if (char.IsDigit(chars1[pos1]) && char.IsDigit(chars2[pos2]))
                    {
                        var str1 = "";
                        var str2 = "";
                        while (pos1 < chars1.Length && char.IsDigit(chars1[pos1])) str1 += chars1[pos1++];
                        while (pos2 < chars2.Length && char.IsDigit(chars2[pos2])) str2 += chars2[pos2++];
                        // Runs compare as text without leading zeros, the longer being larger, so
                        // no run is too long. Equal values keep scanning, as with "a01" and "a1".
                        str1 = str1.TrimStart('0');
                        str2 = str2.TrimStart('0');
                        var diff = str1.Length != str2.Length ? str1.Length - str2.Length : string.CompareOrdinal(str1, str2);
                        if (diff > 0)
                            return 1;
                        if (diff < 0)
                            return -1;
                    }
                    else
                    {
                        // Reached for two non-digits or a digit against a non-digit, and compares
                        // raw char values, so case matters: 'B' sorts before 'a'.
                        if (chars1[pos1] > chars2[pos2])
                            return 1;
                        if (chars1[pos1] < chars2[pos2])
                            return -1;
                        pos1++;
                        pos2++;
                    }
                }

                // Reached when one name runs out or every compared part matches. The name with
                // more characters sorts after, so "a01" comes after "a1".
                if (chars1.Length == chars2.Length)
                    return 0;
                if (chars1.Length > chars2.Length)
                    return 1;
                return -1;
            }
        }
    }
}
