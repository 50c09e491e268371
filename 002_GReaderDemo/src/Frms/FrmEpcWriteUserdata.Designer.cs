namespace DrataVel.Reader.Demo.Frms
{
    partial class FrmEpcWriteUserdata
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEpcWriteUserdata));
            this.gbWrite = new System.Windows.Forms.GroupBox();
            this.Password = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Word_Length = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Write_data = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.gbFilter = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.EPC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnWrite = new DevComponents.DotNetBar.ButtonX();
            this.gbWrite.SuspendLayout();
            this.gbFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbWrite
            // 
            this.gbWrite.Controls.Add(this.Password);
            this.gbWrite.Controls.Add(this.label1);
            this.gbWrite.Controls.Add(this.label2);
            this.gbWrite.Controls.Add(this.label3);
            this.gbWrite.Controls.Add(this.Word_Length);
            this.gbWrite.Controls.Add(this.Write_data);
            resources.ApplyResources(this.gbWrite, "gbWrite");
            this.gbWrite.Name = "gbWrite";
            this.gbWrite.TabStop = false;
            // 
            // Password
            // 
            this.Password.BackColor = System.Drawing.Color.White;
            this.Password.Border.Class = "TextBoxBorder";
            this.Password.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Password.DisabledBackColor = System.Drawing.Color.White;
            this.Password.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Password, "Password");
            this.Password.Name = "Password";
            this.Password.PreventEnterBeep = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // Word_Length
            // 
            this.Word_Length.BackColor = System.Drawing.Color.White;
            this.Word_Length.Border.Class = "TextBoxBorder";
            this.Word_Length.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Word_Length.DisabledBackColor = System.Drawing.Color.White;
            this.Word_Length.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Word_Length, "Word_Length");
            this.Word_Length.Name = "Word_Length";
            this.Word_Length.PreventEnterBeep = true;
            this.Word_Length.ReadOnly = true;
            // 
            // Write_data
            // 
            this.Write_data.BackColor = System.Drawing.Color.White;
            this.Write_data.Border.Class = "TextBoxBorder";
            this.Write_data.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Write_data.DisabledBackColor = System.Drawing.Color.White;
            this.Write_data.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Write_data, "Write_data");
            this.Write_data.Name = "Write_data";
            this.Write_data.PreventEnterBeep = true;
            this.Write_data.TextChanged += new System.EventHandler(this.Write_data_TextChanged);
            // 
            // gbFilter
            // 
            this.gbFilter.Controls.Add(this.label4);
            this.gbFilter.Controls.Add(this.label5);
            this.gbFilter.Controls.Add(this.EPC);
            this.gbFilter.Controls.Add(this.TID);
            resources.ApplyResources(this.gbFilter, "gbFilter");
            this.gbFilter.Name = "gbFilter";
            this.gbFilter.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Name = "label5";
            // 
            // EPC
            // 
            this.EPC.BackColor = System.Drawing.Color.White;
            this.EPC.Border.Class = "TextBoxBorder";
            this.EPC.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.EPC.DisabledBackColor = System.Drawing.Color.White;
            this.EPC.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EPC, "EPC");
            this.EPC.Name = "EPC";
            this.EPC.PreventEnterBeep = true;
            this.EPC.ReadOnly = true;
            // 
            // TID
            // 
            this.TID.BackColor = System.Drawing.Color.White;
            this.TID.Border.Class = "TextBoxBorder";
            this.TID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TID.DisabledBackColor = System.Drawing.Color.White;
            this.TID.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.TID, "TID");
            this.TID.Name = "TID";
            this.TID.PreventEnterBeep = true;
            this.TID.ReadOnly = true;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWrite.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // FrmEpcWriteUserdata
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbFilter);
            this.Controls.Add(this.gbWrite);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnWrite);
            this.Name = "FrmEpcWriteUserdata";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.FrmEpcWriteUserdata_Shown);
            this.gbWrite.ResumeLayout(false);
            this.gbWrite.PerformLayout();
            this.gbFilter.ResumeLayout(false);
            this.gbFilter.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbWrite;
        private DevComponents.DotNetBar.Controls.TextBoxX Password;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.TextBoxX Word_Length;
        private DevComponents.DotNetBar.Controls.TextBoxX Write_data;
        private System.Windows.Forms.GroupBox gbFilter;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.TextBoxX EPC;
        private DevComponents.DotNetBar.Controls.TextBoxX TID;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnWrite;
    }
}
