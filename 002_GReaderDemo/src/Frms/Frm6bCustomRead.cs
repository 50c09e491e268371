using System.Windows.Forms;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// 6B Custom Read（窗口内容由 issue 7 补全）
    /// </summary>
    public class Frm6bCustomRead : FrmBaseDialog
    {
        private MsgBaseInventory6b msg6b;

        public Frm6bCustomRead(MsgBaseInventory6b msg6b)
        {
            InitializeComponent();
            this.msg6b = msg6b;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Name = "Frm6bCustomRead";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "6B Custom Read";
            this.ResumeLayout(false);
        }
    }
}
