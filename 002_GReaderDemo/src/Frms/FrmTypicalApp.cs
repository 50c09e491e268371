using System.Windows.Forms;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// Typical Applications（窗口内容由 issue 8 补全）
    /// </summary>
    public class FrmTypicalApp : FrmBaseDialog
    {
        private GClient clientConn;

        public FrmTypicalApp(GClient clientConn)
        {
            InitializeComponent();
            this.clientConn = clientConn;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Name = "FrmTypicalApp";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Typical Applications";
            this.ResumeLayout(false);
        }
    }
}
