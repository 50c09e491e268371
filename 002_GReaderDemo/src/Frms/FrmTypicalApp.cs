using System.Windows.Forms;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// Typical Applications：典型应用对话框。原程序只有它的调用者 btnTypicalApp_Click（读卡时拒绝打开），
    /// 没有说明窗口里有什么，所以它是一个空对话框。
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
