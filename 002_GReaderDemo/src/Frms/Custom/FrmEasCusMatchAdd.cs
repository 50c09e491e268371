/*
 * A modal dialog that adds or edits one custom match entry of type ParamEasCusMatch. The second
 * constructor stores the entry, and in edit mode it copies the entry's fields into the controls.
 * On Save, btnSave_Click checks the inputs and then calls CommitFormInfoToSourceObject to write
 * the controls back into that same object, so the caller sees the edits in the instance it passed
 * in. The dialog's result tells the caller whether anything was written.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Language;

using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Demo.Frms.Custom
{
    /// <summary>
    /// 类说明： 自定义过滤Buffer Add form
    /// </summary> 

    public class FrmEasCusMatchAdd : FrmBaseDialog
    {
        #region 全局参数
        /// <summary>
        /// The entry being edited, owned by the caller. It is only changed on a successful Save,
        /// and the changes are made in place.
        /// </summary>
        private ParamEasCusMatch m_CusMatchModel;				//自定义过滤保存模式符合条件的信息数据类

        #endregion
        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmEasCusMatchAdd()
        {
            // The controls must exist before the key filters are attached and before the other
            // constructor fills them.
            InitializeComponent();		//加载界面组件
            //过滤输入为数字字符或十六进制字符
            WxQstart.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
            WxQoffset.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
            WxMathData.KeyPress += new KeyPressEventHandler(Only_Hex_KeyPress);
        }
        public FrmEasCusMatchAdd(ParamEasCusMatch match, bool isNew)
            : this()
        {
            m_CusMatchModel = match;
            if (isNew)
            {
                this.Text = "Add Match";
            }
            else
            {
                this.Text = "Edit Match";
                // Runs after this() has built the controls. A new entry skips this step, so its
                // fields start empty.
                SetFormInfoBySourceObject();		//窗体数据绑定
            }
        }
        /// <summary>
        /// 窗体加载事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAddEAS_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 窗体显示事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAddEAS_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 保存按钮点击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ushort start;
            byte len;
            // Both combos need a selection and all three text boxes need text. The start value
            // must parse as a ushort (0–65535), and the length as a byte (0–255). For example,
            // "70000" or "300" fails. The match data is only checked for being non-empty at this
            // point.
            if (cmbLogicOp.SelectedIndex >=0 && cmbIsThere.SelectedIndex >= 0 &&
                !string.IsNullOrEmpty(WxQstart.Text.Trim()) && !string.IsNullOrEmpty(WxQoffset.Text.Trim()) &&
                !string.IsNullOrEmpty(WxMathData.Text.Trim()) &&
                ushort.TryParse(this.WxQstart.Text.ToString(), out start) && byte.TryParse(this.WxQoffset.Text.Trim().ToString(), out len))
            {
                // The parsing repeats the checks above, so ushort.Parse and byte.Parse cannot
                // throw here.
                CommitFormInfoToSourceObject();		//保存数据
                DialogResult = DialogResult.OK;	//对话框返回保存并刷新信息查询的结果
            }
            else
            {
                // Invalid input still sets a result, which closes a dialog shown with ShowDialog.
                // The entry is left untouched.
                DialogResult = DialogResult.Cancel;	//对话框返回取消结果
            }
        }
        /// <summary>
        /// 初始化窗体显示数据
        /// </summary>
        /// <returns></returns>
        private bool SetFormInfoBySourceObject()
        {
            if (null != m_CusMatchModel)
            {
               // OrAnd is used directly as the index into the two cmbLogicOp items.
               this.cmbLogicOp.SelectedIndex= m_CusMatchModel.OrAnd;
                // Area is 1-based and the combo index is 0-based. Area 2 selects index 1, and Area
                // 0 gives -1, which leaves nothing selected.
                this.cmbIsThere.SelectedIndex = m_CusMatchModel.Area - 1;
                this.WxQstart.Text = m_CusMatchModel.MatchStart.ToString();
                this.WxQoffset.Text = m_CusMatchModel.MatchLen.ToString();
                this.WxMathData.Text = m_CusMatchModel.SMatchData;
            }
            return true;
        }
        /// <summary>
        /// 保存数据信息
        /// </summary>
        /// <returns></returns>
        private bool CommitFormInfoToSourceObject()
        {
            // These are the reverse mappings of SetFormInfoBySourceObject. Index 1 of cmbIsThere
            // is stored as Area 2.
            m_CusMatchModel.OrAnd = (byte)cmbLogicOp.SelectedIndex;
            m_CusMatchModel.Area = (byte)(cmbIsThere.SelectedIndex+1);
            m_CusMatchModel.MatchStart = ushort.Parse(this.WxQstart.Text.ToString());
            m_CusMatchModel.MatchLen = byte.Parse(this.WxQoffset.Text.Trim().ToString());
            // The text is stored trimmed and upper-cased. The byte form is then derived from that
            // normalised string, so both fields describe the same data.
            m_CusMatchModel.SMatchData = this.WxMathData.Text.ToString().Trim().ToUpper();
            m_CusMatchModel.BMatchData = Util.ConvertHexStringToByteArray(m_CusMatchModel.SMatchData);
            return true;
        }


        #region components
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here. The controls themselves are disposed
            // through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEasCusMatchAdd));
            this.GroupPara = new System.Windows.Forms.GroupBox();
            this.WxMatchDataLen = new DevComponents.DotNetBar.LabelX();
            this.WxMathData = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.WxQoffsetText = new DevComponents.DotNetBar.LabelX();
            this.WxQoffset = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl = new DevComponents.DotNetBar.LabelX();
            this.WxQstart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new DevComponents.DotNetBar.LabelX();
            this.cmbIsThere = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.itemInventory = new DevComponents.Editors.ComboItem();
            this.itemTimingScan = new DevComponents.Editors.ComboItem();
            this.itemCycleCount = new DevComponents.Editors.ComboItem();
            this.cmbLogicOp = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.itemInstantScan = new DevComponents.Editors.ComboItem();
            this.itemLoopScan = new DevComponents.Editors.ComboItem();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.GroupPara.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupPara
            // 
            this.GroupPara.Controls.Add(this.WxMatchDataLen);
            this.GroupPara.Controls.Add(this.WxMathData);
            this.GroupPara.Controls.Add(this.WxQoffsetText);
            this.GroupPara.Controls.Add(this.WxQoffset);
            this.GroupPara.Controls.Add(this.lbl);
            this.GroupPara.Controls.Add(this.WxQstart);
            this.GroupPara.Controls.Add(this.label1);
            this.GroupPara.Controls.Add(this.cmbIsThere);
            this.GroupPara.Controls.Add(this.cmbLogicOp);
            this.GroupPara.Controls.Add(this.labelX3);
            resources.ApplyResources(this.GroupPara, "GroupPara");
            this.GroupPara.Name = "GroupPara";
            this.GroupPara.TabStop = false;
            // 
            // WxMatchDataLen
            // 
            this.WxMatchDataLen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.WxMatchDataLen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.WxMatchDataLen.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.WxMatchDataLen, "WxMatchDataLen");
            this.WxMatchDataLen.Name = "WxMatchDataLen";
            // 
            // WxMathData
            // 
            this.WxMathData.BackColor = System.Drawing.Color.White;
            // 
            // WxMathData.Border
            // 
            this.WxMathData.Border.Class = "TextBoxBorder";
            this.WxMathData.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.WxMathData.DisabledBackColor = System.Drawing.Color.White;
            this.WxMathData.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.WxMathData, "WxMathData");
            this.WxMathData.Name = "WxMathData";
            this.WxMathData.PreventEnterBeep = true;
            // 
            // WxQoffsetText
            // 
            this.WxQoffsetText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.WxQoffsetText.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.WxQoffsetText.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.WxQoffsetText, "WxQoffsetText");
            this.WxQoffsetText.Name = "WxQoffsetText";
            // 
            // WxQoffset
            // 
            this.WxQoffset.BackColor = System.Drawing.Color.White;
            // 
            // WxQoffset.Border
            // 
            this.WxQoffset.Border.Class = "TextBoxBorder";
            this.WxQoffset.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.WxQoffset.DisabledBackColor = System.Drawing.Color.White;
            this.WxQoffset.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.WxQoffset, "WxQoffset");
            this.WxQoffset.Name = "WxQoffset";
            this.WxQoffset.PreventEnterBeep = true;
            // 
            // lbl
            // 
            this.lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lbl, "lbl");
            this.lbl.Name = "lbl";
            // 
            // WxQstart
            // 
            this.WxQstart.BackColor = System.Drawing.Color.White;
            // 
            // WxQstart.Border
            // 
            this.WxQstart.Border.Class = "TextBoxBorder";
            this.WxQstart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.WxQstart.DisabledBackColor = System.Drawing.Color.White;
            this.WxQstart.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.WxQstart, "WxQstart");
            this.WxQstart.Name = "WxQstart";
            this.WxQstart.PreventEnterBeep = true;
            // 
            // label1
            // 
            this.label1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // cmbIsThere
            // 
            this.cmbIsThere.DisplayMember = "Text";
            this.cmbIsThere.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbIsThere.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsThere.ForeColor = System.Drawing.Color.Black;
            this.cmbIsThere.FormattingEnabled = true;
            resources.ApplyResources(this.cmbIsThere, "cmbIsThere");
            this.cmbIsThere.Items.AddRange(new object[] {
            this.itemInventory,
            this.itemTimingScan,
            this.itemCycleCount});
            this.cmbIsThere.Name = "cmbIsThere";
            this.cmbIsThere.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // itemInventory
            // 
            resources.ApplyResources(this.itemInventory, "itemInventory");
            // 
            // itemTimingScan
            // 
            resources.ApplyResources(this.itemTimingScan, "itemTimingScan");
            // 
            // itemCycleCount
            // 
            resources.ApplyResources(this.itemCycleCount, "itemCycleCount");
            // 
            // cmbLogicOp
            // 
            this.cmbLogicOp.DisplayMember = "Text";
            this.cmbLogicOp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLogicOp.DropDownHeight = 120;
            this.cmbLogicOp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogicOp.ForeColor = System.Drawing.Color.Black;
            this.cmbLogicOp.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLogicOp, "cmbLogicOp");
            this.cmbLogicOp.Items.AddRange(new object[] {
            this.itemInstantScan,
            this.itemLoopScan});
            this.cmbLogicOp.Name = "cmbLogicOp";
            this.cmbLogicOp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // itemInstantScan
            // 
            resources.ApplyResources(this.itemInstantScan, "itemInstantScan");
            // 
            // itemLoopScan
            // 
            resources.ApplyResources(this.itemLoopScan, "itemLoopScan");
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Name = "labelX3";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmAddEAS
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.GroupPara);
            this.Name = "FrmAddEAS";
            this.Load += new System.EventHandler(this.FrmAddEAS_Load);
            this.Shown += new System.EventHandler(this.FrmAddEAS_Shown);
            this.GroupPara.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region 控件

        private GroupBox GroupPara;
        private DevComponents.DotNetBar.LabelX label1;
        /// <summary>
        /// Its three items map to Area values 1 to 3.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbIsThere;
        private DevComponents.Editors.ComboItem itemInventory;
        private DevComponents.Editors.ComboItem itemTimingScan;
        private DevComponents.Editors.ComboItem itemCycleCount;
        /// <summary>
        /// Its two items map to OrAnd values 0 and 1.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLogicOp;
        private DevComponents.Editors.ComboItem itemInstantScan;
        private DevComponents.Editors.ComboItem itemLoopScan;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX WxMatchDataLen;
        private DevComponents.DotNetBar.Controls.TextBoxX WxMathData;
        private DevComponents.DotNetBar.LabelX WxQoffsetText;
        private DevComponents.DotNetBar.Controls.TextBoxX WxQoffset;
        private DevComponents.DotNetBar.LabelX lbl;
        private DevComponents.DotNetBar.Controls.TextBoxX WxQstart;
        private DevComponents.DotNetBar.ButtonX btnSave;
        #endregion
    }
}
