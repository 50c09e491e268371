namespace DrataVel.Reader.Demo.Frms
{
    using DrataVel.Reader.Api.Protocol.Gx;
    using DrataVel.Reader.Api.Utils;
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

        /// <summary>
        /// Shows the node's menu: the root adds a match, a match node is edited or deleted
        /// </summary>
        private void init_Show_ContextMenu(TreeNode tn)
        {
            MatchNodeHandler handler = new MatchNodeHandler { owner = this, tn = tn };
            cmsMatch.Items.Clear();
            if ("match".Equals(tn.Tag))
            {
                cmsMatch.Items.Add("Edit", null, handler.tn_DoubleClick);
                cmsMatch.Items.Add("Delete", null, handler.tn1_Click);
            }
            else if (tn.Parent == null)
            {
                cmsMatch.Items.Add("Add", null, handler.tn_Click);
            }
            if (cmsMatch.Items.Count > 0)
            {
                cmsMatch.Show(treeNodeAdvKeylist, tn.Bounds.Left, tn.Bounds.Bottom);
            }
        }

        /// <summary>
        /// Shows the match's fields as the node's children (each child's Tag holds the value)
        /// </summary>
        private void updateNodeMatch(TreeNode tn, ParamEasCusMatch param)
        {
            string[] areas = { "EPC", "TID", "User" };
            tn.Nodes.Clear();
            tn.Nodes.Add(new TreeNode("Logic: " + (param.OrAnd == 0 ? "OR" : "AND")) { Name = "OrAnd", Tag = param.OrAnd });
            tn.Nodes.Add(new TreeNode("Area: " + (param.Area >= 1 && param.Area <= 3 ? areas[param.Area - 1] : param.Area.ToString())) { Name = "Area", Tag = param.Area });
            tn.Nodes.Add(new TreeNode("Start: " + param.MatchStart) { Name = "MatchStart", Tag = param.MatchStart });
            tn.Nodes.Add(new TreeNode("Length: " + param.MatchLen) { Name = "MatchLen", Tag = param.MatchLen });
            tn.Nodes.Add(new TreeNode("Data: " + param.SMatchData) { Name = "SMatchData", Tag = param.SMatchData });
        }

        /// <summary>
        /// Reads the match back from the node's children
        /// </summary>
        private ParamEasCusMatch getParamFromNode(TreeNode tn)
        {
            ParamEasCusMatch param = new ParamEasCusMatch();
            param.OrAnd = (byte)tn.Nodes["OrAnd"].Tag;
            param.Area = (byte)tn.Nodes["Area"].Tag;
            param.MatchStart = (ushort)tn.Nodes["MatchStart"].Tag;
            param.MatchLen = (byte)tn.Nodes["MatchLen"].Tag;
            param.SMatchData = (string)tn.Nodes["SMatchData"].Tag;
            param.BMatchData = Util.ConvertHexStringToByteArray(param.SMatchData);
            return param;
        }
    }
}
