using System;
using System.Windows.Forms;

namespace Batch_Modify_FileName
{
    public partial class FrmTime : Form
    {
        public FrmTime()
        {
            InitializeComponent();
        }

        private void btnTime_Click(object sender, EventArgs e)
        {
            try
            {
                // Parsed with the current culture; input that does not parse shows the error and
                // leaves the dialog open. Callers cast Tag back to DateTime once the dialog returns OK.
                Tag = Convert.ToDateTime(txtTime.Text.Trim());
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("时间格式错误:" + ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
