using System.Windows.Forms;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// UDP Multicast（窗口内容由 issue 8 补全）
    /// </summary>
    public class FrmUdpMulticast : FrmBaseDialog
    {
        public FrmUdpMulticast()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Name = "FrmUdpMulticast";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "UDP Multicast";
            this.ResumeLayout(false);
        }
    }
}
