namespace DrataVel.Reader.Demo.Frms
{
    using DrataVel.Reader.Api.Protocol.Gx;
    using DrataVel.Reader.Demo.Frms.Custom;
    using DrataVel.Reader.Language;
    using System;
    using System.Windows.Forms;

    public partial class FrmRfidSettings : FrmBaseDialog
    {
        private sealed class MatchNodeHandler
        {
            public FrmRfidSettings owner;
            public TreeNode tn;

            public void tn_Click(object sender, EventArgs e)
            {
                ParamEasCusMatch param = new ParamEasCusMatch();
                if (new FrmEasCusMatchAdd(param, true).ShowDialog() == DialogResult.OK)
                {
                    string text = "";
                    if ((tn.Nodes != null) && (tn.Nodes.Count > 0))
                    {
                        text = RCL.Val("330416216002011921");
                    }
                    else
                    {
                        text = RCL.Val("330416216002011921");
                    }
                    TreeNode node = new TreeNode {
                        Text = text,
                        Tag = "match"
                    };
                    this.owner.updateNodeMatch(node, param);
                    tn.Nodes.Add(node);
                    tn.ExpandAll();
                }
            }

            public void tn_DoubleClick(object sender, EventArgs e)
            {
                ParamEasCusMatch param = this.owner.getParamFromNode(tn);
                if (new FrmEasCusMatchAdd(param, false).ShowDialog() == DialogResult.OK)
                {
                    this.owner.updateNodeMatch(tn, param);
                }
                tn.ExpandAll();
            }

            public void tn1_Click(object sender, EventArgs e)
            {
                if (this.owner.Confirm("330416216002011886") == DialogResult.OK) //确定要删除吗? 
                {
                    tn.Parent.Nodes.Remove(tn);
                }
            }
        }
    }
}
