using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrataVel.Reader.Api.Protocol.Gx;

namespace DrataVel.Reader.Demo.Frms
{
    partial class FrmRfidSettings
    {
        /// <summary>
        /// 设计器代码：控件的创建、布局与事件绑定由 issue 10 补全
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #region 各分部使用的控件

        private DevComponents.DotNetBar.Controls.CheckBoxX chkAll;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntChange;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntConnect;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna10;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna11;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna12;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna13;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna14;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna15;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna16;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna4;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna5;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna6;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna7;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna8;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna9;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPersetPower;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTemp;
        private DevComponents.DotNetBar.Controls.CheckBoxX WScZrCAyZ2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx aFDciNFHFw;
        private DevComponents.DotNetBar.Controls.ComboBoxEx AVdSTxELBj;
        private DevComponents.DotNetBar.Controls.ComboBoxEx bRuSP8rQ0k;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAll;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFHSS;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFreqArea;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGbInventFlag;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGbRate1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGbRate2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGbRate3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGbRate4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGbSesssion;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGjInventFlag;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGjRate1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGjRate2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGjRate3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGjRate4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower10;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower11;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower12;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower13;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower14;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower15;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower16;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower8;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPowerRate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx DsySdeXNpk;
        private DevComponents.DotNetBar.Controls.ComboBoxEx FjDSA8gmQi;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Gs1c0fAdFV;
        private DevComponents.DotNetBar.Controls.ComboBoxEx HxccRmtNSf;
        private DevComponents.DotNetBar.Controls.ComboBoxEx HYacvwll37;
        private DevComponents.DotNetBar.Controls.ComboBoxEx I5tS0xA3jZ;
        private DevComponents.DotNetBar.Controls.ComboBoxEx myESY0Ju2H;
        private DevComponents.DotNetBar.Controls.ComboBoxEx NEdSGRvEP0;
        private DevComponents.DotNetBar.Controls.ComboBoxEx NvRScvmf1t;
        private DevComponents.DotNetBar.Controls.ComboBoxEx obDc4E25Tj;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ORySlpkWkO;
        private DevComponents.DotNetBar.Controls.ComboBoxEx pdMcIaxkPQ;
        private DevComponents.DotNetBar.Controls.ComboBoxEx PtfSxnpJnV;
        private DevComponents.DotNetBar.Controls.ComboBoxEx TMFcTHoX0h;
        private DevComponents.DotNetBar.Controls.ComboBoxEx uJ5SuaX8GM;
        private DevComponents.DotNetBar.Controls.ComboBoxEx VLdSDV3SuO;
        private DevComponents.DotNetBar.Controls.ComboBoxEx WlccteOWle;
        private DevComponents.DotNetBar.Controls.ComboBoxEx XVRStXaCOp;
        private DevComponents.DotNetBar.Controls.ComboBoxEx yw8cWjkJxy;
        private DevComponents.DotNetBar.Controls.ComboBoxEx yYGfkVLLsD;
        private DevComponents.DotNetBar.Controls.ComboBoxEx z27SW1xghB;
        private DevComponents.DotNetBar.Controls.TextBoxX gDLSHkMnX5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox6;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox7;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGjCCN;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGjCin;
        private System.Windows.Forms.ListBox lstPointAll;
        private System.Windows.Forms.Panel Kbgcb7vV0I;
        private System.Windows.Forms.Panel pnlPower;
        private System.Windows.Forms.TreeView treeNodeAdvKeylist;

        #endregion

        #region 同一对象的其他名称

        /// <summary>
        /// 已选频点（同 points）
        /// </summary>
        private List<PointItem> alPointSelected
        {
            get { return points; }
        }

        #endregion

        #region 各分部调用、由 issue 10 实现的方法

        private void reflashParam()
        {
        }

        private void InitPowerChoice_power()
        {
        }

        private void readerGetDate_Click(object sender, EventArgs e)
        {
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
        }

        private void init_Show_ContextMenu(TreeNode tn)
        {
        }

        internal void updateNodeMatch(TreeNode tn, ParamEasCusMatch param)
        {
        }

        internal ParamEasCusMatch getParamFromNode(TreeNode tn)
        {
            return new ParamEasCusMatch();
        }

        #endregion
    }
}
