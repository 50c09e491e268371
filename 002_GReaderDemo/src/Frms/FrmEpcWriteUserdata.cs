using System.Windows.Forms;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// EPC Write Userdata（窗口内容由 issue 9 补全）
    /// </summary>
    public class FrmEpcWriteUserdata : FrmBaseDialog
    {
        private GClient clientConn;
        private DataGridViewRow dgvrSelected;
        private uint antennaEnable;

        public FrmEpcWriteUserdata(GClient clientConn, DataGridViewRow dgvrSelected, uint antennaEnable)
        {
            InitializeComponent();
            this.clientConn = clientConn;
            this.dgvrSelected = dgvrSelected;
            this.antennaEnable = antennaEnable;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Name = "FrmEpcWriteUserdata";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "EPC Write Userdata";
            this.ResumeLayout(false);
        }
    }
}
