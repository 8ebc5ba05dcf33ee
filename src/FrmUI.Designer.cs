namespace Batch_Modify_FileName
{
    partial class FrmUI
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUI));
            this.dgvFileName = new System.Windows.Forms.DataGridView();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Extension = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccessTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WriteTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conModify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.批量修改创建时间ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.批量修改访问时间ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.批量修改写入时间ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labSelectPath = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnPath = new System.Windows.Forms.Button();
            this.cboSelect = new System.Windows.Forms.ComboBox();
            this.txtConst1 = new System.Windows.Forms.TextBox();
            this.txtConst2 = new System.Windows.Forms.TextBox();
            this.pcbQrCode = new System.Windows.Forms.PictureBox();
            this.btnModify = new System.Windows.Forms.Button();
            this.labVar = new System.Windows.Forms.Label();
            this.labConst1 = new System.Windows.Forms.Label();
            this.labConst2 = new System.Windows.Forms.Label();
            this.linkLabPs = new System.Windows.Forms.LinkLabel();
            this.numDown = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFileName)).BeginInit();
            this.conModify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbQrCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDown)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvFileName
            // 
            this.dgvFileName.AllowUserToAddRows = false;
            this.dgvFileName.AllowUserToDeleteRows = false;
            this.dgvFileName.AllowUserToResizeRows = false;
            this.dgvFileName.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFileName.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvFileName.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFileName.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFileName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFileName.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FileName,
            this.Extension,
            this.FullName,
            this.FileSize,
            this.CreateTime,
            this.AccessTime,
            this.WriteTime});
            this.dgvFileName.ContextMenuStrip = this.conModify;
            this.dgvFileName.Location = new System.Drawing.Point(13, 55);
            this.dgvFileName.MultiSelect = false;
            this.dgvFileName.Name = "dgvFileName";
            this.dgvFileName.ReadOnly = true;
            this.dgvFileName.RowHeadersVisible = false;
            this.dgvFileName.RowTemplate.Height = 23;
            this.dgvFileName.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFileName.Size = new System.Drawing.Size(745, 383);
            this.dgvFileName.TabIndex = 0;
            // 
            // FileName
            // 
            this.FileName.DataPropertyName = "FileName";
            this.FileName.HeaderText = "文件名称";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            // 
            // Extension
            // 
            this.Extension.DataPropertyName = "Extension";
            this.Extension.HeaderText = "扩展名";
            this.Extension.Name = "Extension";
            this.Extension.ReadOnly = true;
            // 
            // FullName
            // 
            this.FullName.DataPropertyName = "FullName";
            this.FullName.HeaderText = "路径";
            this.FullName.Name = "FullName";
            this.FullName.ReadOnly = true;
            // 
            // FileSize
            // 
            this.FileSize.DataPropertyName = "FileSize";
            this.FileSize.HeaderText = "文件大小";
            this.FileSize.Name = "FileSize";
            this.FileSize.ReadOnly = true;
            // 
            // CreateTime
            // 
            this.CreateTime.DataPropertyName = "CreateTime";
            this.CreateTime.HeaderText = "创建时间";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.ReadOnly = true;
            // 
            // AccessTime
            // 
            this.AccessTime.DataPropertyName = "AccessTime";
            this.AccessTime.HeaderText = "访问时间";
            this.AccessTime.Name = "AccessTime";
            this.AccessTime.ReadOnly = true;
            // 
            // WriteTime
            // 
            this.WriteTime.DataPropertyName = "WriteTime";
            this.WriteTime.HeaderText = "写入时间";
            this.WriteTime.Name = "WriteTime";
            this.WriteTime.ReadOnly = true;
            // 
            // conModify
            // 
            this.conModify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.批量修改创建时间ToolStripMenuItem,
            this.批量修改访问时间ToolStripMenuItem,
            this.批量修改写入时间ToolStripMenuItem});
            this.conModify.Name = "conModify";
            this.conModify.Size = new System.Drawing.Size(173, 70);
            // 
            // 批量修改创建时间ToolStripMenuItem
            // 
            this.批量修改创建时间ToolStripMenuItem.Name = "批量修改创建时间ToolStripMenuItem";
            this.批量修改创建时间ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.批量修改创建时间ToolStripMenuItem.Text = "批量修改创建时间";
            this.批量修改创建时间ToolStripMenuItem.Click += new System.EventHandler(this.批量修改创建时间ToolStripMenuItem_Click);
            // 
            // 批量修改访问时间ToolStripMenuItem
            // 
            this.批量修改访问时间ToolStripMenuItem.Name = "批量修改访问时间ToolStripMenuItem";
            this.批量修改访问时间ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.批量修改访问时间ToolStripMenuItem.Text = "批量修改访问时间";
            this.批量修改访问时间ToolStripMenuItem.Click += new System.EventHandler(this.批量修改访问时间ToolStripMenuItem_Click);
            // 
            // 批量修改写入时间ToolStripMenuItem
            // 
            this.批量修改写入时间ToolStripMenuItem.Name = "批量修改写入时间ToolStripMenuItem";
            this.批量修改写入时间ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.批量修改写入时间ToolStripMenuItem.Text = "批量修改写入时间";
            this.批量修改写入时间ToolStripMenuItem.Click += new System.EventHandler(this.批量修改写入时间ToolStripMenuItem_Click);
            // 
            // labSelectPath
            // 
            this.labSelectPath.AutoSize = true;
            this.labSelectPath.BackColor = System.Drawing.Color.Transparent;
            this.labSelectPath.Font = new System.Drawing.Font("楷体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labSelectPath.Location = new System.Drawing.Point(12, 20);
            this.labSelectPath.Name = "labSelectPath";
            this.labSelectPath.Size = new System.Drawing.Size(119, 19);
            this.labSelectPath.TabIndex = 1;
            this.labSelectPath.Text = "选择文件夹:";
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(128, 20);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(549, 21);
            this.txtPath.TabIndex = 2;
            // 
            // btnPath
            // 
            this.btnPath.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPath.Location = new System.Drawing.Point(683, 18);
            this.btnPath.Name = "btnPath";
            this.btnPath.Size = new System.Drawing.Size(75, 23);
            this.btnPath.TabIndex = 3;
            this.btnPath.Text = "浏览";
            this.btnPath.UseVisualStyleBackColor = true;
            this.btnPath.Click += new System.EventHandler(this.btnPath_Click);
            // 
            // cboSelect
            // 
            this.cboSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSelect.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboSelect.FormattingEnabled = true;
            this.cboSelect.Location = new System.Drawing.Point(766, 209);
            this.cboSelect.Name = "cboSelect";
            this.cboSelect.Size = new System.Drawing.Size(164, 28);
            this.cboSelect.TabIndex = 4;
            this.cboSelect.SelectedIndexChanged += new System.EventHandler(this.cboSelect_SelectedIndexChanged);
            // 
            // txtConst1
            // 
            this.txtConst1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtConst1.ImeMode = System.Windows.Forms.ImeMode.HangulFull;
            this.txtConst1.Location = new System.Drawing.Point(820, 321);
            this.txtConst1.Name = "txtConst1";
            this.txtConst1.Size = new System.Drawing.Size(108, 26);
            this.txtConst1.TabIndex = 5;
            // 
            // txtConst2
            // 
            this.txtConst2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtConst2.ImeMode = System.Windows.Forms.ImeMode.HangulFull;
            this.txtConst2.Location = new System.Drawing.Point(820, 365);
            this.txtConst2.Name = "txtConst2";
            this.txtConst2.Size = new System.Drawing.Size(108, 26);
            this.txtConst2.TabIndex = 5;
            // 
            // pcbQrCode
            // 
            this.pcbQrCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pcbQrCode.BackgroundImage")));
            this.pcbQrCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pcbQrCode.Location = new System.Drawing.Point(766, 55);
            this.pcbQrCode.Name = "pcbQrCode";
            this.pcbQrCode.Size = new System.Drawing.Size(164, 140);
            this.pcbQrCode.TabIndex = 6;
            this.pcbQrCode.TabStop = false;
            // 
            // btnModify
            // 
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnModify.Location = new System.Drawing.Point(767, 400);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(161, 38);
            this.btnModify.TabIndex = 7;
            this.btnModify.Text = "批量修改";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // labVar
            // 
            this.labVar.AutoSize = true;
            this.labVar.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labVar.Location = new System.Drawing.Point(764, 282);
            this.labVar.Name = "labVar";
            this.labVar.Size = new System.Drawing.Size(56, 16);
            this.labVar.TabIndex = 9;
            this.labVar.Text = "变量：";
            // 
            // labConst1
            // 
            this.labConst1.AutoSize = true;
            this.labConst1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labConst1.Location = new System.Drawing.Point(763, 326);
            this.labConst1.Name = "labConst1";
            this.labConst1.Size = new System.Drawing.Size(64, 16);
            this.labConst1.TabIndex = 9;
            this.labConst1.Text = "常量1：";
            // 
            // labConst2
            // 
            this.labConst2.AutoSize = true;
            this.labConst2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labConst2.Location = new System.Drawing.Point(763, 370);
            this.labConst2.Name = "labConst2";
            this.labConst2.Size = new System.Drawing.Size(64, 16);
            this.labConst2.TabIndex = 9;
            this.labConst2.Text = "常量2：";
            // 
            // linkLabPs
            // 
            this.linkLabPs.AutoSize = true;
            this.linkLabPs.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabPs.Location = new System.Drawing.Point(764, 248);
            this.linkLabPs.Name = "linkLabPs";
            this.linkLabPs.Size = new System.Drawing.Size(144, 16);
            this.linkLabPs.TabIndex = 10;
            this.linkLabPs.TabStop = true;
            this.linkLabPs.Text = "首次使用请看说明";
            this.linkLabPs.Click += new System.EventHandler(this.linkLabPs_Click);
            // 
            // numDown
            // 
            this.numDown.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numDown.Location = new System.Drawing.Point(820, 279);
            this.numDown.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numDown.Name = "numDown";
            this.numDown.Size = new System.Drawing.Size(108, 26);
            this.numDown.TabIndex = 11;
            this.numDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // FrmUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(942, 452);
            this.Controls.Add(this.numDown);
            this.Controls.Add(this.linkLabPs);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.pcbQrCode);
            this.Controls.Add(this.txtConst2);
            this.Controls.Add(this.txtConst1);
            this.Controls.Add(this.cboSelect);
            this.Controls.Add(this.btnPath);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.labSelectPath);
            this.Controls.Add(this.dgvFileName);
            this.Controls.Add(this.labConst2);
            this.Controls.Add(this.labConst1);
            this.Controls.Add(this.labVar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(958, 490);
            this.MinimumSize = new System.Drawing.Size(958, 490);
            this.Name = "FrmUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "www.tools.example 专用版   Author@Sample";
            ((System.ComponentModel.ISupportInitialize)(this.dgvFileName)).EndInit();
            this.conModify.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbQrCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.DataGridView dgvFileName;
        private System.Windows.Forms.Label labSelectPath;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Button btnPath;
        private System.Windows.Forms.ComboBox cboSelect;
        private System.Windows.Forms.TextBox txtConst1;
        private System.Windows.Forms.TextBox txtConst2;
        private System.Windows.Forms.PictureBox pcbQrCode;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Label labVar;
        private System.Windows.Forms.Label labConst1;
        private System.Windows.Forms.Label labConst2;
        private System.Windows.Forms.LinkLabel linkLabPs;
        private System.Windows.Forms.NumericUpDown numDown;
        private System.Windows.Forms.ContextMenuStrip conModify;
        private System.Windows.Forms.ToolStripMenuItem 批量修改创建时间ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 批量修改访问时间ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 批量修改写入时间ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Extension;
        private System.Windows.Forms.DataGridViewTextBoxColumn FullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccessTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn WriteTime;
    }
}
