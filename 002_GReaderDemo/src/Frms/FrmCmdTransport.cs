using System.Windows.Forms;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// Transport Command（窗口内容由 issue 8 补全）
    /// </summary>
    public class FrmCmdTransport : FrmBaseDialog
    {
        private MainForm mainform;

        public FrmCmdTransport(MainForm mainform)
        {
            InitializeComponent();
            this.mainform = mainform;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Name = "FrmCmdTransport";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Transport Command";
            this.ResumeLayout(false);
        }
    }
}
