using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Demo;
using Newtonsoft.Json.Linq;

namespace DrataVel.Reader.Demo
{
    public partial class MainForm : MetroAppForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevComponents.Instrumentation.GaugeCircularScale gaugeCircularScale1 = new DevComponents.Instrumentation.GaugeCircularScale();
            DevComponents.Instrumentation.GaugeCustomLabel gaugeCustomLabel1 = new DevComponents.Instrumentation.GaugeCustomLabel();
            DevComponents.Instrumentation.GaugePointer gaugePointer1 = new DevComponents.Instrumentation.GaugePointer();
            DevComponents.Instrumentation.GaugeRange gaugeRange1 = new DevComponents.Instrumentation.GaugeRange();
            DevComponents.Instrumentation.GaugeSection gaugeSection1 = new DevComponents.Instrumentation.GaugeSection();
            DevComponents.Instrumentation.GradientFillColor gradientFillColor1 = new DevComponents.Instrumentation.GradientFillColor();
            DevComponents.Instrumentation.GradientFillColor gradientFillColor2 = new DevComponents.Instrumentation.GradientFillColor();
            DevComponents.Instrumentation.NumericIndicator numericIndicator1 = new DevComponents.Instrumentation.NumericIndicator();
            DevComponents.Instrumentation.NumericIndicator numericIndicator2 = new DevComponents.Instrumentation.NumericIndicator();
            DevComponents.Instrumentation.NumericIndicator numericIndicator3 = new DevComponents.Instrumentation.NumericIndicator();
            DevComponents.Instrumentation.NumericIndicator numericIndicator4 = new DevComponents.Instrumentation.NumericIndicator();
            DevComponents.Instrumentation.GaugeText gaugeText1 = new DevComponents.Instrumentation.GaugeText();
            DevComponents.Instrumentation.GaugeText gaugeText2 = new DevComponents.Instrumentation.GaugeText();
            DevComponents.Instrumentation.GaugeText gaugeText3 = new DevComponents.Instrumentation.GaugeText();
            DevComponents.Instrumentation.GaugeText gaugeText4 = new DevComponents.Instrumentation.GaugeText();
            metroShell1 = new DevComponents.DotNetBar.Metro.MetroShell();
            metroTabPanel1 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem23 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem24 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem25 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem26 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem27 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem28 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem29 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            toolStripMenuItem30 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem31 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem32 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem33 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            metroTabPanel2 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            toolStrip2 = new System.Windows.Forms.ToolStrip();
            toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton20 = new System.Windows.Forms.ToolStripButton();
            toolStripButton21 = new System.Windows.Forms.ToolStripButton();
            toolStripButton22 = new System.Windows.Forms.ToolStripButton();
            toolStripButton23 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton24 = new System.Windows.Forms.ToolStripButton();
            toolStripButton25 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton26 = new System.Windows.Forms.ToolStripButton();
            metroTabPanel3 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            toolStrip3 = new System.Windows.Forms.ToolStrip();
            toolStripButton27 = new System.Windows.Forms.ToolStripButton();
            toolStripButton28 = new System.Windows.Forms.ToolStripButton();
            toolStripButton29 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton30 = new System.Windows.Forms.ToolStripButton();
            metroTabPanel4 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            toolStrip4 = new System.Windows.Forms.ToolStrip();
            toolStripButton31 = new System.Windows.Forms.ToolStripButton();
            toolStripButton32 = new System.Windows.Forms.ToolStripButton();
            metroAppButton1 = new DevComponents.DotNetBar.Metro.MetroAppButton();
            buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem10 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem12 = new DevComponents.DotNetBar.ButtonItem();
            buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            metroTabItem1 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            metroTabItem2 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            metroTabItem3 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            metroTabItem4 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX7 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX8 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX9 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            styleManager1 = new DevComponents.DotNetBar.StyleManager(components);
            metroStatusBar1 = new DevComponents.DotNetBar.Metro.MetroStatusBar();
            labelItem1 = new DevComponents.DotNetBar.LabelItem();
            labelItem2 = new DevComponents.DotNetBar.LabelItem();
            labelItem3 = new DevComponents.DotNetBar.LabelItem();
            panelEx2 = new DevComponents.DotNetBar.PanelEx();
            superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            panelEx3 = new DevComponents.DotNetBar.PanelEx();
            dataGridView1 = new DataGridViewPlus();
            column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column3 = new System.Windows.Forms.DataGridViewImageColumn();
            column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItem34 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem35 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem36 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem37 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem38 = new System.Windows.Forms.ToolStripMenuItem();
            expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            panelEx4 = new DevComponents.DotNetBar.PanelEx();
            gaugeControl1 = new DevComponents.Instrumentation.GaugeControl();
            panelEx5 = new DevComponents.DotNetBar.PanelEx();
            checkBoxX10 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            label1 = new System.Windows.Forms.Label();
            textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            checkBoxX11 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX12 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX13 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX14 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX15 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX16 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX17 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX18 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX19 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX20 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX21 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX22 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            groupBox1 = new System.Windows.Forms.GroupBox();
            radioButton1 = new System.Windows.Forms.RadioButton();
            radioButton2 = new System.Windows.Forms.RadioButton();
            groupBox2 = new System.Windows.Forms.GroupBox();
            radioButton3 = new System.Windows.Forms.RadioButton();
            radioButton4 = new System.Windows.Forms.RadioButton();
            radioButton5 = new System.Windows.Forms.RadioButton();
            radioButton6 = new System.Windows.Forms.RadioButton();
            radioButton7 = new System.Windows.Forms.RadioButton();
            superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            panel1 = new System.Windows.Forms.Panel();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            checkBox1 = new System.Windows.Forms.CheckBox();
            checkBox2 = new System.Windows.Forms.CheckBox();
            checkBox3 = new System.Windows.Forms.CheckBox();
            checkBox4 = new System.Windows.Forms.CheckBox();
            superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            imageList1 = new System.Windows.Forms.ImageList(components);
            checkBoxItem1 = new DevComponents.DotNetBar.CheckBoxItem();
            checkBoxItem2 = new DevComponents.DotNetBar.CheckBoxItem();
            checkBoxItem3 = new DevComponents.DotNetBar.CheckBoxItem();
            metroShell1.SuspendLayout();
            metroTabPanel1.SuspendLayout();
            panelEx1.SuspendLayout();
            toolStrip1.SuspendLayout();
            metroTabPanel2.SuspendLayout();
            toolStrip2.SuspendLayout();
            metroTabPanel3.SuspendLayout();
            toolStrip3.SuspendLayout();
            metroTabPanel4.SuspendLayout();
            toolStrip4.SuspendLayout();
            panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)superTabControl1).BeginInit();
            superTabControl1.SuspendLayout();
            superTabControlPanel1.SuspendLayout();
            panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            contextMenuStrip1.SuspendLayout();
            panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gaugeControl1).BeginInit();
            panelEx5.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            superTabControlPanel2.SuspendLayout();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroShell1
            // 
            metroShell1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            metroShell1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            metroShell1.CaptionVisible = true;
            metroShell1.Controls.Add(metroTabPanel1);
            metroShell1.Controls.Add(metroTabPanel2);
            metroShell1.Controls.Add(metroTabPanel3);
            metroShell1.Controls.Add(metroTabPanel4);
            resources.ApplyResources(metroShell1, StringTable.Get(131764));
            metroShell1.ForeColor = System.Drawing.Color.Black;
            metroShell1.HelpButtonText = null;
            metroShell1.HelpButtonVisible = false;
            metroShell1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { metroAppButton1, metroTabItem1, metroTabItem2, metroTabItem3, metroTabItem4 });
            metroShell1.KeyTipsFont = new System.Drawing.Font(StringTable.Get(131796), 7F);
            metroShell1.Name = StringTable.Get(131764);
            metroShell1.SettingsButtonText = StringTable.Get(131812);
            metroShell1.ShowIcon = false;
            metroShell1.SystemText.MaximizeRibbonText = resources.GetString(StringTable.Get(131830));
            metroShell1.SystemText.MinimizeRibbonText = resources.GetString(StringTable.Get(131922));
            metroShell1.SystemText.QatAddItemText = resources.GetString(StringTable.Get(132014));
            metroShell1.SystemText.QatCustomizeMenuLabel = resources.GetString(StringTable.Get(132098));
            metroShell1.SystemText.QatCustomizeText = resources.GetString(StringTable.Get(132196));
            metroShell1.SystemText.QatDialogAddButton = resources.GetString(StringTable.Get(132284));
            metroShell1.SystemText.QatDialogCancelButton = resources.GetString(StringTable.Get(132376));
            metroShell1.SystemText.QatDialogCaption = resources.GetString(StringTable.Get(132474));
            metroShell1.SystemText.QatDialogCategoriesLabel = resources.GetString(StringTable.Get(132562));
            metroShell1.SystemText.QatDialogOkButton = resources.GetString(StringTable.Get(132666));
            metroShell1.SystemText.QatDialogPlacementCheckbox = resources.GetString(StringTable.Get(132756));
            metroShell1.SystemText.QatDialogRemoveButton = resources.GetString(StringTable.Get(132864));
            metroShell1.SystemText.QatPlaceAboveRibbonText = resources.GetString(StringTable.Get(132962));
            metroShell1.SystemText.QatPlaceBelowRibbonText = resources.GetString(StringTable.Get(133064));
            metroShell1.SystemText.QatRemoveItemText = resources.GetString(StringTable.Get(133166));
            metroShell1.SettingsButtonClick += new System.EventHandler(btnAppSettings_Click);
            // 
            // metroTabPanel1
            // 
            metroTabPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            metroTabPanel1.Controls.Add(panelEx1);
            resources.ApplyResources(metroTabPanel1, StringTable.Get(133256));
            metroTabPanel1.Name = StringTable.Get(133256);
            metroTabPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            metroTabPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            metroTabPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(toolStrip1);
            panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            resources.ApplyResources(panelEx1, StringTable.Get(133288));
            panelEx1.Name = StringTable.Get(133288);
            panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            resources.ApplyResources(toolStrip1, StringTable.Get(133312));
            toolStrip1.ForeColor = System.Drawing.Color.Black;
            toolStrip1.ImageScalingSize = new System.Drawing.Size(36, 36);
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton1, toolStripButton2, toolStripButton3, toolStripSeparator1, toolStripButton4, toolStripButton5, toolStripButton6, toolStripButton7, toolStripButton8, toolStripButton9, toolStripButton10, toolStripSeparator2, toolStripButton11, toolStripSeparator3, toolStripButton12, toolStripButton13, toolStripDropDownButton1, toolStripDropDownButton2, toolStripSeparator4, toolStripButton14 });
            toolStrip1.Name = StringTable.Get(133312);
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = DrataVel.Reader.Demo.Properties.Resources.Icon01;
            resources.ApplyResources(toolStripButton1, StringTable.Get(133328));
            toolStripButton1.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton1.Name = StringTable.Get(133328);
            toolStripButton1.Click += new System.EventHandler(btnReadEpc_Click);
            // 
            // toolStripButton2
            // 
            toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = DrataVel.Reader.Demo.Properties.Resources.Icon02;
            resources.ApplyResources(toolStripButton2, StringTable.Get(133352));
            toolStripButton2.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton2.Name = StringTable.Get(133352);
            toolStripButton2.Click += new System.EventHandler(btnReadEpcTid_Click);
            // 
            // toolStripButton3
            // 
            toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton3.Image = DrataVel.Reader.Demo.Properties.Resources.Icon03;
            resources.ApplyResources(toolStripButton3, StringTable.Get(133376));
            toolStripButton3.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton3.Name = StringTable.Get(133376);
            toolStripButton3.Click += new System.EventHandler(btnCustomRead_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            toolStripSeparator1.Name = StringTable.Get(133394);
            resources.ApplyResources(toolStripSeparator1, StringTable.Get(133394));
            // 
            // toolStripButton4
            // 
            toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton4.Image = DrataVel.Reader.Demo.Properties.Resources.Icon04;
            resources.ApplyResources(toolStripButton4, StringTable.Get(133406));
            toolStripButton4.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton4.Name = StringTable.Get(133406);
            toolStripButton4.Click += new System.EventHandler(btnReadHumidity_Click);
            // 
            // toolStripButton5
            // 
            toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton5.Image = DrataVel.Reader.Demo.Properties.Resources.Icon05;
            resources.ApplyResources(toolStripButton5, StringTable.Get(133440));
            toolStripButton5.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton5.Name = StringTable.Get(133440);
            toolStripButton5.Click += new System.EventHandler(btnQuanray_Click);
            // 
            // toolStripButton6
            // 
            toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton6.Image = DrataVel.Reader.Demo.Properties.Resources.Icon06;
            resources.ApplyResources(toolStripButton6, StringTable.Get(133474));
            toolStripButton6.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton6.Name = StringTable.Get(133474);
            toolStripButton6.Click += new System.EventHandler(btnReadLtu27_Click);
            // 
            // toolStripButton7
            // 
            toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton7.Image = DrataVel.Reader.Demo.Properties.Resources.Icon06;
            resources.ApplyResources(toolStripButton7, StringTable.Get(133508));
            toolStripButton7.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton7.Name = StringTable.Get(133508);
            toolStripButton7.Click += new System.EventHandler(btnReadLtu31_Click);
            // 
            // toolStripButton8
            // 
            toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton8.Image = DrataVel.Reader.Demo.Properties.Resources.Icon06;
            resources.ApplyResources(toolStripButton8, StringTable.Get(133548));
            toolStripButton8.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton8.Name = StringTable.Get(133548);
            toolStripButton8.Click += new System.EventHandler(btnMagnusS3_Click);
            // 
            // toolStripButton9
            // 
            toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton9.Image = DrataVel.Reader.Demo.Properties.Resources.Icon06;
            resources.ApplyResources(toolStripButton9, StringTable.Get(133582));
            toolStripButton9.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton9.Name = StringTable.Get(133582);
            toolStripButton9.Click += new System.EventHandler(btnNmv2d_Click);
            // 
            // toolStripButton10
            // 
            toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton10.Image = DrataVel.Reader.Demo.Properties.Resources.Icon06;
            resources.ApplyResources(toolStripButton10, StringTable.Get(133620));
            toolStripButton10.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton10.Name = StringTable.Get(133620);
            toolStripButton10.Click += new System.EventHandler(btnNmv2d2_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            toolStripSeparator2.Name = StringTable.Get(133654);
            resources.ApplyResources(toolStripSeparator2, StringTable.Get(133654));
            // 
            // toolStripButton11
            // 
            toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton11.Image = DrataVel.Reader.Demo.Properties.Resources.Icon03;
            resources.ApplyResources(toolStripButton11, StringTable.Get(133666));
            toolStripButton11.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton11.Name = StringTable.Get(133666);
            toolStripButton11.Click += new System.EventHandler(btn_RealTimeHybrid_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            toolStripSeparator3.Name = StringTable.Get(133696);
            resources.ApplyResources(toolStripSeparator3, StringTable.Get(133696));
            // 
            // toolStripButton12
            // 
            toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton12.Image = DrataVel.Reader.Demo.Properties.Resources.Icon07;
            resources.ApplyResources(toolStripButton12, StringTable.Get(133708));
            toolStripButton12.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton12.Name = StringTable.Get(133708);
            toolStripButton12.Click += new System.EventHandler(btn_StopInventroy_Click);
            // 
            // toolStripButton13
            // 
            toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton13.Image = DrataVel.Reader.Demo.Properties.Resources.Icon08;
            resources.ApplyResources(toolStripButton13, StringTable.Get(133726));
            toolStripButton13.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton13.Name = StringTable.Get(133726);
            toolStripButton13.Click += new System.EventHandler(btn_clear_Click);
            // 
            // toolStripDropDownButton1
            // 
            toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem1, toolStripMenuItem2, toolStripMenuItem3, toolStripMenuItem4, toolStripMenuItem5, toolStripMenuItem6, toolStripMenuItem7, toolStripMenuItem8, toolStripMenuItem9, toolStripMenuItem10, toolStripMenuItem11, toolStripMenuItem12, toolStripMenuItem13, toolStripMenuItem14, toolStripMenuItem15, toolStripMenuItem16, toolStripMenuItem17, toolStripMenuItem18, toolStripMenuItem19, toolStripMenuItem20, toolStripMenuItem21, toolStripMenuItem22, toolStripMenuItem23, toolStripMenuItem24, toolStripMenuItem25, toolStripMenuItem26, toolStripMenuItem27, toolStripMenuItem28, toolStripMenuItem29 });
            resources.ApplyResources(toolStripDropDownButton1, StringTable.Get(133754));
            toolStripDropDownButton1.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripDropDownButton1.Name = StringTable.Get(133754);
            toolStripDropDownButton1.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(数据表头设置_ItemClicked);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.CheckOnClick = true;
            toolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem1, StringTable.Get(133788));
            toolStripMenuItem1.Name = StringTable.Get(133788);
            toolStripMenuItem1.Tag = StringTable.Get(12748);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Checked = true;
            toolStripMenuItem2.CheckOnClick = true;
            toolStripMenuItem2.CheckState = System.Windows.Forms.CheckState.Checked;
            toolStripMenuItem2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem2, StringTable.Get(133830));
            toolStripMenuItem2.Name = StringTable.Get(133830);
            toolStripMenuItem2.Tag = StringTable.Get(12802);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Checked = true;
            toolStripMenuItem3.CheckOnClick = true;
            toolStripMenuItem3.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(toolStripMenuItem3, StringTable.Get(133862));
            toolStripMenuItem3.Name = StringTable.Get(133862);
            toolStripMenuItem3.Tag = StringTable.Get(133894);
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Checked = true;
            toolStripMenuItem4.CheckOnClick = true;
            toolStripMenuItem4.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(toolStripMenuItem4, StringTable.Get(133904));
            toolStripMenuItem4.Name = StringTable.Get(133904);
            toolStripMenuItem4.Tag = StringTable.Get(12846);
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Checked = true;
            toolStripMenuItem5.CheckOnClick = true;
            toolStripMenuItem5.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(toolStripMenuItem5, StringTable.Get(133946));
            toolStripMenuItem5.Name = StringTable.Get(133946);
            toolStripMenuItem5.Tag = StringTable.Get(12900);
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.Checked = true;
            toolStripMenuItem6.CheckOnClick = true;
            toolStripMenuItem6.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(toolStripMenuItem6, StringTable.Get(133994));
            toolStripMenuItem6.Name = StringTable.Get(133994);
            toolStripMenuItem6.Tag = StringTable.Get(134036);
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.Checked = true;
            toolStripMenuItem7.CheckOnClick = true;
            toolStripMenuItem7.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(toolStripMenuItem7, StringTable.Get(134056));
            toolStripMenuItem7.Name = StringTable.Get(134056);
            toolStripMenuItem7.Tag = StringTable.Get(134102);
            // 
            // toolStripMenuItem8
            // 
            toolStripMenuItem8.Checked = true;
            toolStripMenuItem8.CheckOnClick = true;
            toolStripMenuItem8.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(toolStripMenuItem8, StringTable.Get(134118));
            toolStripMenuItem8.Name = StringTable.Get(134118);
            toolStripMenuItem8.Tag = StringTable.Get(101860);
            // 
            // toolStripMenuItem9
            // 
            toolStripMenuItem9.Checked = true;
            toolStripMenuItem9.CheckOnClick = true;
            toolStripMenuItem9.CheckState = System.Windows.Forms.CheckState.Checked;
            toolStripMenuItem9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem9, StringTable.Get(134152));
            toolStripMenuItem9.Name = StringTable.Get(134152);
            toolStripMenuItem9.Tag = StringTable.Get(101872);
            // 
            // toolStripMenuItem10
            // 
            toolStripMenuItem10.Checked = true;
            toolStripMenuItem10.CheckOnClick = true;
            toolStripMenuItem10.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(toolStripMenuItem10, StringTable.Get(134186));
            toolStripMenuItem10.Name = StringTable.Get(134186);
            toolStripMenuItem10.Tag = StringTable.Get(101884);
            // 
            // toolStripMenuItem11
            // 
            toolStripMenuItem11.Checked = true;
            toolStripMenuItem11.CheckOnClick = true;
            toolStripMenuItem11.CheckState = System.Windows.Forms.CheckState.Checked;
            toolStripMenuItem11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem11, StringTable.Get(134220));
            toolStripMenuItem11.Name = StringTable.Get(134220);
            toolStripMenuItem11.Tag = StringTable.Get(101896);
            // 
            // toolStripMenuItem12
            // 
            toolStripMenuItem12.Checked = true;
            toolStripMenuItem12.CheckOnClick = true;
            toolStripMenuItem12.CheckState = System.Windows.Forms.CheckState.Checked;
            toolStripMenuItem12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem12, StringTable.Get(134254));
            toolStripMenuItem12.Name = StringTable.Get(134254);
            toolStripMenuItem12.Tag = StringTable.Get(101908);
            // 
            // toolStripMenuItem13
            // 
            toolStripMenuItem13.Checked = true;
            toolStripMenuItem13.CheckOnClick = true;
            toolStripMenuItem13.CheckState = System.Windows.Forms.CheckState.Checked;
            toolStripMenuItem13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem13, StringTable.Get(134288));
            toolStripMenuItem13.Name = StringTable.Get(134288);
            toolStripMenuItem13.Tag = StringTable.Get(101920);
            // 
            // toolStripMenuItem14
            // 
            toolStripMenuItem14.Checked = true;
            toolStripMenuItem14.CheckOnClick = true;
            toolStripMenuItem14.CheckState = System.Windows.Forms.CheckState.Checked;
            toolStripMenuItem14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem14, StringTable.Get(134322));
            toolStripMenuItem14.Name = StringTable.Get(134322);
            toolStripMenuItem14.Tag = StringTable.Get(101932);
            // 
            // toolStripMenuItem15
            // 
            toolStripMenuItem15.Checked = true;
            toolStripMenuItem15.CheckOnClick = true;
            toolStripMenuItem15.CheckState = System.Windows.Forms.CheckState.Checked;
            toolStripMenuItem15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem15, StringTable.Get(134356));
            toolStripMenuItem15.Name = StringTable.Get(134356);
            toolStripMenuItem15.Tag = StringTable.Get(101944);
            // 
            // toolStripMenuItem16
            // 
            toolStripMenuItem16.CheckOnClick = true;
            toolStripMenuItem16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem16, StringTable.Get(134390));
            toolStripMenuItem16.Name = StringTable.Get(134390);
            toolStripMenuItem16.Tag = StringTable.Get(101956);
            // 
            // toolStripMenuItem17
            // 
            toolStripMenuItem17.CheckOnClick = true;
            toolStripMenuItem17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem17, StringTable.Get(134424));
            toolStripMenuItem17.Name = StringTable.Get(134424);
            toolStripMenuItem17.Tag = StringTable.Get(101968);
            // 
            // toolStripMenuItem18
            // 
            toolStripMenuItem18.CheckOnClick = true;
            toolStripMenuItem18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem18, StringTable.Get(134460));
            toolStripMenuItem18.Name = StringTable.Get(134460);
            toolStripMenuItem18.Tag = StringTable.Get(101982);
            // 
            // toolStripMenuItem19
            // 
            toolStripMenuItem19.CheckOnClick = true;
            toolStripMenuItem19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem19, StringTable.Get(134496));
            toolStripMenuItem19.Name = StringTable.Get(134496);
            toolStripMenuItem19.Tag = StringTable.Get(101996);
            // 
            // toolStripMenuItem20
            // 
            toolStripMenuItem20.CheckOnClick = true;
            toolStripMenuItem20.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem20, StringTable.Get(134532));
            toolStripMenuItem20.Name = StringTable.Get(134532);
            toolStripMenuItem20.Tag = StringTable.Get(102010);
            // 
            // toolStripMenuItem21
            // 
            toolStripMenuItem21.CheckOnClick = true;
            toolStripMenuItem21.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem21, StringTable.Get(134568));
            toolStripMenuItem21.Name = StringTable.Get(134568);
            toolStripMenuItem21.Tag = StringTable.Get(102024);
            // 
            // toolStripMenuItem22
            // 
            toolStripMenuItem22.CheckOnClick = true;
            toolStripMenuItem22.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem22, StringTable.Get(134604));
            toolStripMenuItem22.Name = StringTable.Get(134604);
            toolStripMenuItem22.Tag = StringTable.Get(102038);
            // 
            // toolStripMenuItem23
            // 
            toolStripMenuItem23.CheckOnClick = true;
            toolStripMenuItem23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem23, StringTable.Get(134640));
            toolStripMenuItem23.Name = StringTable.Get(134640);
            toolStripMenuItem23.Tag = StringTable.Get(102052);
            // 
            // toolStripMenuItem24
            // 
            toolStripMenuItem24.Checked = true;
            toolStripMenuItem24.CheckOnClick = true;
            toolStripMenuItem24.CheckState = System.Windows.Forms.CheckState.Checked;
            toolStripMenuItem24.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem24, StringTable.Get(134676));
            toolStripMenuItem24.Name = StringTable.Get(134676);
            toolStripMenuItem24.Tag = StringTable.Get(13868);
            // 
            // toolStripMenuItem25
            // 
            toolStripMenuItem25.CheckOnClick = true;
            toolStripMenuItem25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem25, StringTable.Get(134710));
            toolStripMenuItem25.Name = StringTable.Get(134710);
            toolStripMenuItem25.Tag = StringTable.Get(134750);
            // 
            // toolStripMenuItem26
            // 
            toolStripMenuItem26.CheckOnClick = true;
            toolStripMenuItem26.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem26, StringTable.Get(134768));
            toolStripMenuItem26.Name = StringTable.Get(134768);
            toolStripMenuItem26.Tag = StringTable.Get(134806);
            // 
            // toolStripMenuItem27
            // 
            toolStripMenuItem27.CheckOnClick = true;
            toolStripMenuItem27.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem27, StringTable.Get(134822));
            toolStripMenuItem27.Name = StringTable.Get(134822);
            toolStripMenuItem27.Tag = StringTable.Get(13906);
            // 
            // toolStripMenuItem28
            // 
            toolStripMenuItem28.CheckOnClick = true;
            toolStripMenuItem28.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem28, StringTable.Get(134866));
            toolStripMenuItem28.Name = StringTable.Get(134866);
            toolStripMenuItem28.Tag = StringTable.Get(13964);
            // 
            // toolStripMenuItem29
            // 
            toolStripMenuItem29.CheckOnClick = true;
            toolStripMenuItem29.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem29, StringTable.Get(134902));
            toolStripMenuItem29.Name = StringTable.Get(134902);
            toolStripMenuItem29.Tag = StringTable.Get(134944);
            // 
            // toolStripDropDownButton2
            // 
            toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem30, toolStripMenuItem31, toolStripMenuItem32, toolStripMenuItem33 });
            toolStripDropDownButton2.Image = DrataVel.Reader.Demo.Properties.Resources.Icon09;
            resources.ApplyResources(toolStripDropDownButton2, StringTable.Get(134964));
            toolStripDropDownButton2.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripDropDownButton2.Name = StringTable.Get(134964);
            toolStripDropDownButton2.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(MainForm_TS_EpcType_ItemClicked);
            // 
            // toolStripMenuItem30
            // 
            toolStripMenuItem30.Checked = true;
            toolStripMenuItem30.CheckState = System.Windows.Forms.CheckState.Checked;
            toolStripMenuItem30.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem30, StringTable.Get(134994));
            toolStripMenuItem30.Name = StringTable.Get(134994);
            toolStripMenuItem30.Tag = StringTable.Get(10448);
            // 
            // toolStripMenuItem31
            // 
            toolStripMenuItem31.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem31, StringTable.Get(135028));
            toolStripMenuItem31.Name = StringTable.Get(135028);
            toolStripMenuItem31.Tag = StringTable.Get(38340);
            // 
            // toolStripMenuItem32
            // 
            toolStripMenuItem32.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem32, StringTable.Get(135066));
            toolStripMenuItem32.Name = StringTable.Get(135066);
            toolStripMenuItem32.Tag = StringTable.Get(38230);
            // 
            // toolStripMenuItem33
            // 
            toolStripMenuItem33.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(toolStripMenuItem33, StringTable.Get(135100));
            toolStripMenuItem33.Name = StringTable.Get(135100);
            toolStripMenuItem33.Tag = StringTable.Get(38108);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            toolStripSeparator4.Name = StringTable.Get(135136);
            resources.ApplyResources(toolStripSeparator4, StringTable.Get(135136));
            // 
            // toolStripButton14
            // 
            toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton14.Image = DrataVel.Reader.Demo.Properties.Resources.Icon10;
            resources.ApplyResources(toolStripButton14, StringTable.Get(135148));
            toolStripButton14.Margin = new System.Windows.Forms.Padding(16, 1, 0, 2);
            toolStripButton14.Name = StringTable.Get(135148);
            toolStripButton14.Click += new System.EventHandler(Png2Excel_Click);
            // 
            // metroTabPanel2
            // 
            metroTabPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            metroTabPanel2.Controls.Add(toolStrip2);
            resources.ApplyResources(metroTabPanel2, StringTable.Get(135178));
            metroTabPanel2.Name = StringTable.Get(135178);
            metroTabPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            metroTabPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            metroTabPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // toolStrip2
            // 
            toolStrip2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            resources.ApplyResources(toolStrip2, StringTable.Get(135210));
            toolStrip2.ForeColor = System.Drawing.Color.Black;
            toolStrip2.ImageScalingSize = new System.Drawing.Size(36, 36);
            toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton15, toolStripButton16, toolStripButton17, toolStripSeparator5, toolStripButton18, toolStripButton19, toolStripSeparator6, toolStripButton20, toolStripButton21, toolStripButton22, toolStripButton23, toolStripSeparator7, toolStripButton24, toolStripButton25, toolStripSeparator8, toolStripButton26 });
            toolStrip2.Name = StringTable.Get(135210);
            // 
            // toolStripButton15
            // 
            toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton15.Image = DrataVel.Reader.Demo.Properties.Resources.Icon11;
            resources.ApplyResources(toolStripButton15, StringTable.Get(135228));
            toolStripButton15.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton15.Name = StringTable.Get(135228);
            toolStripButton15.Click += new System.EventHandler(btnSettings_Click);
            // 
            // toolStripButton16
            // 
            toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton16.Image = DrataVel.Reader.Demo.Properties.Resources.Icon12;
            resources.ApplyResources(toolStripButton16, StringTable.Get(135248));
            toolStripButton16.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton16.Name = StringTable.Get(135248);
            toolStripButton16.Click += new System.EventHandler(btnAppSettings_Click);
            // 
            // toolStripButton17
            // 
            toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton17.Image = DrataVel.Reader.Demo.Properties.Resources.Icon13;
            resources.ApplyResources(toolStripButton17, StringTable.Get(135286));
            toolStripButton17.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton17.Name = StringTable.Get(135286);
            toolStripButton17.Click += new System.EventHandler(获取读写器支持的天线数量ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            toolStripSeparator5.Name = StringTable.Get(135308);
            resources.ApplyResources(toolStripSeparator5, StringTable.Get(135308));
            // 
            // toolStripButton18
            // 
            toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton18.Image = DrataVel.Reader.Demo.Properties.Resources.Icon14;
            resources.ApplyResources(toolStripButton18, StringTable.Get(135350));
            toolStripButton18.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton18.Name = StringTable.Get(135350);
            toolStripButton18.Click += new System.EventHandler(getCacheToolStripMenuItem1_Click);
            // 
            // toolStripButton19
            // 
            toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton19.Image = DrataVel.Reader.Demo.Properties.Resources.Icon15;
            resources.ApplyResources(toolStripButton19, StringTable.Get(135376));
            toolStripButton19.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton19.Name = StringTable.Get(135376);
            toolStripButton19.Click += new System.EventHandler(bt_ClearCache_Click);
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            toolStripSeparator6.Name = StringTable.Get(135406);
            resources.ApplyResources(toolStripSeparator6, StringTable.Get(135406));
            // 
            // toolStripButton20
            // 
            toolStripButton20.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton20.Image = DrataVel.Reader.Demo.Properties.Resources.Icon16;
            resources.ApplyResources(toolStripButton20, StringTable.Get(135448));
            toolStripButton20.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton20.Name = StringTable.Get(135448);
            toolStripButton20.Click += new System.EventHandler(customfToolStripMenuItem1_Click);
            // 
            // toolStripButton21
            // 
            toolStripButton21.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton21.Image = DrataVel.Reader.Demo.Properties.Resources.Icon17;
            resources.ApplyResources(toolStripButton21, StringTable.Get(135476));
            toolStripButton21.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton21.Name = StringTable.Get(135476);
            toolStripButton21.Click += new System.EventHandler(transportfToolStripMenuItem1_Click);
            // 
            // toolStripButton22
            // 
            toolStripButton22.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton22.Image = DrataVel.Reader.Demo.Properties.Resources.Icon18;
            resources.ApplyResources(toolStripButton22, StringTable.Get(135508));
            toolStripButton22.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton22.Name = StringTable.Get(135508);
            toolStripButton22.Click += new System.EventHandler(upgradeToolStripMenuItem1_Click);
            // 
            // toolStripButton23
            // 
            toolStripButton23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton23.Image = DrataVel.Reader.Demo.Properties.Resources.Icon18;
            resources.ApplyResources(toolStripButton23, StringTable.Get(135530));
            toolStripButton23.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton23.Name = StringTable.Get(135530);
            toolStripButton23.Click += new System.EventHandler(upgradeMcuToolStripMenuItem1_Click);
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            toolStripSeparator7.Name = StringTable.Get(135564);
            resources.ApplyResources(toolStripSeparator7, StringTable.Get(135564));
            // 
            // toolStripButton24
            // 
            toolStripButton24.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton24.Image = DrataVel.Reader.Demo.Properties.Resources.Icon19;
            resources.ApplyResources(toolStripButton24, StringTable.Get(135606));
            toolStripButton24.Name = StringTable.Get(135606);
            toolStripButton24.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            toolStripButton24.Click += new System.EventHandler(restoreToolStripMenuItem1_Click);
            // 
            // toolStripButton25
            // 
            toolStripButton25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton25.Image = DrataVel.Reader.Demo.Properties.Resources.Icon20;
            resources.ApplyResources(toolStripButton25, StringTable.Get(135636));
            toolStripButton25.Name = StringTable.Get(135636);
            toolStripButton25.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            toolStripButton25.Click += new System.EventHandler(resetToolStripMenuItem1_Click);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            toolStripSeparator8.Name = StringTable.Get(135668);
            resources.ApplyResources(toolStripSeparator8, StringTable.Get(135668));
            // 
            // toolStripButton26
            // 
            toolStripButton26.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton26.Image = DrataVel.Reader.Demo.Properties.Resources.Icon21;
            resources.ApplyResources(toolStripButton26, StringTable.Get(135710));
            toolStripButton26.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton26.Name = StringTable.Get(135710);
            toolStripButton26.Click += new System.EventHandler(infoToolStripMenuItem1_Click);
            // 
            // metroTabPanel3
            // 
            metroTabPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            metroTabPanel3.Controls.Add(toolStrip3);
            resources.ApplyResources(metroTabPanel3, StringTable.Get(135740));
            metroTabPanel3.Name = StringTable.Get(135740);
            metroTabPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            metroTabPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            metroTabPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // toolStrip3
            // 
            toolStrip3.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            resources.ApplyResources(toolStrip3, StringTable.Get(135772));
            toolStrip3.ForeColor = System.Drawing.Color.Black;
            toolStrip3.ImageScalingSize = new System.Drawing.Size(36, 36);
            toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton27, toolStripButton28, toolStripButton29, toolStripSeparator9, toolStripButton30 });
            toolStrip3.Name = StringTable.Get(135772);
            // 
            // toolStripButton27
            // 
            toolStripButton27.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton27.Image = DrataVel.Reader.Demo.Properties.Resources.Icon22;
            resources.ApplyResources(toolStripButton27, StringTable.Get(135790));
            toolStripButton27.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton27.Name = StringTable.Get(135790);
            toolStripButton27.Click += new System.EventHandler(btnPerformanceForm_Click);
            // 
            // toolStripButton28
            // 
            toolStripButton28.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton28.Image = DrataVel.Reader.Demo.Properties.Resources.Icon23;
            resources.ApplyResources(toolStripButton28, StringTable.Get(135816));
            toolStripButton28.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton28.Name = StringTable.Get(135816);
            toolStripButton28.Click += new System.EventHandler(btnPerformance_Click);
            // 
            // toolStripButton29
            // 
            toolStripButton29.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton29.Image = DrataVel.Reader.Demo.Properties.Resources.Icon24;
            resources.ApplyResources(toolStripButton29, StringTable.Get(135852));
            toolStripButton29.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton29.Name = StringTable.Get(135852);
            toolStripButton29.Click += new System.EventHandler(btnTypicalApp_Click);
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            toolStripSeparator9.Name = StringTable.Get(135872);
            resources.ApplyResources(toolStripSeparator9, StringTable.Get(135872));
            // 
            // toolStripButton30
            // 
            toolStripButton30.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton30.Image = DrataVel.Reader.Demo.Properties.Resources.Icon24;
            resources.ApplyResources(toolStripButton30, StringTable.Get(135914));
            toolStripButton30.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton30.Name = StringTable.Get(135914);
            toolStripButton30.Click += new System.EventHandler(MulticastBtn_Click);
            // 
            // metroTabPanel4
            // 
            metroTabPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            metroTabPanel4.Controls.Add(toolStrip4);
            resources.ApplyResources(metroTabPanel4, StringTable.Get(135938));
            metroTabPanel4.Name = StringTable.Get(135938);
            metroTabPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            metroTabPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            metroTabPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // toolStrip4
            // 
            toolStrip4.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            resources.ApplyResources(toolStrip4, StringTable.Get(135970));
            toolStrip4.ForeColor = System.Drawing.Color.Black;
            toolStrip4.ImageScalingSize = new System.Drawing.Size(36, 36);
            toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton31, toolStripButton32 });
            toolStrip4.Name = StringTable.Get(135970);
            // 
            // toolStripButton31
            // 
            toolStripButton31.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton31.Image = DrataVel.Reader.Demo.Properties.Resources.Icon25;
            resources.ApplyResources(toolStripButton31, StringTable.Get(135990));
            toolStripButton31.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton31.Name = StringTable.Get(135990);
            toolStripButton31.Click += new System.EventHandler(btnSwitch_Click);
            // 
            // toolStripButton32
            // 
            toolStripButton32.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton32.Image = DrataVel.Reader.Demo.Properties.Resources.Icon26;
            resources.ApplyResources(toolStripButton32, StringTable.Get(136024));
            toolStripButton32.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            toolStripButton32.Name = StringTable.Get(136024);
            // 
            // metroAppButton1
            // 
            metroAppButton1.AutoExpandOnClick = true;
            metroAppButton1.CanCustomize = false;
            metroAppButton1.ImageFixedSize = new System.Drawing.Size(16, 16);
            metroAppButton1.ImagePaddingHorizontal = 0;
            metroAppButton1.ImagePaddingVertical = 0;
            metroAppButton1.Name = StringTable.Get(136064);
            metroAppButton1.ShowSubItems = false;
            metroAppButton1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { buttonItem1, buttonItem7, buttonItem8, buttonItem9, buttonItem10, buttonItem11, buttonItem12, buttonItem13 });
            resources.ApplyResources(metroAppButton1, StringTable.Get(136064));
            // 
            // buttonItem1
            // 
            buttonItem1.Name = StringTable.Get(136092);
            buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { buttonItem2, buttonItem3, buttonItem4, buttonItem5, buttonItem6 });
            resources.ApplyResources(buttonItem1, StringTable.Get(136092));
            // 
            // buttonItem2
            // 
            buttonItem2.Name = StringTable.Get(136110);
            resources.ApplyResources(buttonItem2, StringTable.Get(136110));
            buttonItem2.Click += new System.EventHandler(TcpServer_Click);
            // 
            // buttonItem3
            // 
            buttonItem3.Name = StringTable.Get(136146);
            resources.ApplyResources(buttonItem3, StringTable.Get(136146));
            buttonItem3.Click += new System.EventHandler(Local_Click);
            // 
            // buttonItem4
            // 
            buttonItem4.Name = StringTable.Get(136182);
            resources.ApplyResources(buttonItem4, StringTable.Get(136182));
            buttonItem4.Click += new System.EventHandler(HighEndBluetooth_Click);
            // 
            // buttonItem5
            // 
            buttonItem5.Name = StringTable.Get(136226);
            resources.ApplyResources(buttonItem5, StringTable.Get(136226));
            buttonItem5.Click += new System.EventHandler(BluetoothSetting_Click);
            // 
            // buttonItem6
            // 
            buttonItem6.Name = StringTable.Get(136264);
            resources.ApplyResources(buttonItem6, StringTable.Get(136264));
            buttonItem6.Click += new System.EventHandler(TcpClient_Order_Click);
            // 
            // buttonItem7
            // 
            buttonItem7.Name = StringTable.Get(136308);
            buttonItem7.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            buttonItem7.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlD);
            resources.ApplyResources(buttonItem7, StringTable.Get(136308));
            buttonItem7.Click += new System.EventHandler(Disconnect_Click);
            // 
            // buttonItem8
            // 
            buttonItem8.Name = StringTable.Get(136346);
            buttonItem8.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            buttonItem8.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlR);
            resources.ApplyResources(buttonItem8, StringTable.Get(136346));
            buttonItem8.Click += new System.EventHandler(btnListener_Click);
            // 
            // buttonItem9
            // 
            buttonItem9.Name = StringTable.Get(136380);
            resources.ApplyResources(buttonItem9, StringTable.Get(136380));
            buttonItem9.Visible = false;
            buttonItem9.Click += new System.EventHandler(png2Txt_Click);
            // 
            // buttonItem10
            // 
            buttonItem10.Name = StringTable.Get(136412);
            resources.ApplyResources(buttonItem10, StringTable.Get(136412));
            buttonItem10.Click += new System.EventHandler(btnSwitch_Click);
            // 
            // buttonItem11
            // 
            buttonItem11.Name = StringTable.Get(136442);
            buttonItem11.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            buttonItem11.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlShiftT);
            resources.ApplyResources(buttonItem11, StringTable.Get(136442));
            buttonItem11.Visible = false;
            buttonItem11.Click += new System.EventHandler(btnTest_Click);
            // 
            // buttonItem12
            // 
            buttonItem12.Name = StringTable.Get(136460);
            resources.ApplyResources(buttonItem12, StringTable.Get(136460));
            buttonItem12.Click += new System.EventHandler(infoToolStripMenuItem1_Click);
            // 
            // buttonItem13
            // 
            buttonItem13.Name = StringTable.Get(136490);
            buttonItem13.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            resources.ApplyResources(buttonItem13, StringTable.Get(136490));
            buttonItem13.Click += new System.EventHandler(btnExit_Click);
            // 
            // metroTabItem1
            // 
            metroTabItem1.Checked = true;
            metroTabItem1.Name = StringTable.Get(136508);
            metroTabItem1.Panel = metroTabPanel1;
            resources.ApplyResources(metroTabItem1, StringTable.Get(136508));
            // 
            // metroTabItem2
            // 
            metroTabItem2.Name = StringTable.Get(136526);
            metroTabItem2.Panel = metroTabPanel3;
            resources.ApplyResources(metroTabItem2, StringTable.Get(136526));
            // 
            // metroTabItem3
            // 
            metroTabItem3.Name = StringTable.Get(136546);
            metroTabItem3.Panel = metroTabPanel2;
            resources.ApplyResources(metroTabItem3, StringTable.Get(136546));
            // 
            // metroTabItem4
            // 
            metroTabItem4.Name = StringTable.Get(136566);
            metroTabItem4.Panel = metroTabPanel4;
            resources.ApplyResources(metroTabItem4, StringTable.Get(136566));
            // 
            // checkBoxX1
            // 
            checkBoxX1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(checkBoxX1, StringTable.Get(129404));
            checkBoxX1.Name = StringTable.Get(129404);
            checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX1.CheckedChanged += new System.EventHandler(chk_AllAnt_CheckedChanged);
            // 
            // checkBoxX2
            // 
            checkBoxX2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(checkBoxX2, StringTable.Get(109176));
            checkBoxX2.Name = StringTable.Get(109176);
            checkBoxX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX2.Tag = StringTable.Get(37620);
            checkBoxX2.CheckedChanged += new System.EventHandler(CG_AntChanged);
            // 
            // checkBoxX3
            // 
            checkBoxX3.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkBoxX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX3.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(checkBoxX3, StringTable.Get(109488));
            checkBoxX3.Name = StringTable.Get(109488);
            checkBoxX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX3.Tag = StringTable.Get(38108);
            checkBoxX3.CheckedChanged += new System.EventHandler(CG_AntChanged);
            // 
            // checkBoxX4
            // 
            checkBoxX4.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkBoxX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX4.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(checkBoxX4, StringTable.Get(109296));
            checkBoxX4.Name = StringTable.Get(109296);
            checkBoxX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX4.Tag = StringTable.Get(37864);
            checkBoxX4.CheckedChanged += new System.EventHandler(CG_AntChanged);
            // 
            // checkBoxX5
            // 
            checkBoxX5.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkBoxX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX5.Checked = true;
            checkBoxX5.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxX5.CheckValue = StringTable.Get(104132);
            checkBoxX5.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(checkBoxX5, StringTable.Get(109132));
            checkBoxX5.Name = StringTable.Get(109132);
            checkBoxX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX5.Tag = StringTable.Get(10448);
            checkBoxX5.TextColor = System.Drawing.Color.Black;
            checkBoxX5.CheckedChanged += new System.EventHandler(CG_AntChanged);
            // 
            // checkBoxX6
            // 
            checkBoxX6.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkBoxX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX6.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(checkBoxX6, StringTable.Get(109600));
            checkBoxX6.Name = StringTable.Get(109600);
            checkBoxX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX6.Tag = StringTable.Get(38340);
            checkBoxX6.CheckedChanged += new System.EventHandler(CG_AntChanged);
            // 
            // checkBoxX7
            // 
            checkBoxX7.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkBoxX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX7.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(checkBoxX7, StringTable.Get(109372));
            checkBoxX7.Name = StringTable.Get(109372);
            checkBoxX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX7.Tag = StringTable.Get(37986);
            checkBoxX7.CheckedChanged += new System.EventHandler(CG_AntChanged);
            // 
            // checkBoxX8
            // 
            checkBoxX8.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkBoxX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX8.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(checkBoxX8, StringTable.Get(109214));
            checkBoxX8.Name = StringTable.Get(109214);
            checkBoxX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX8.Tag = StringTable.Get(37742);
            checkBoxX8.CheckedChanged += new System.EventHandler(CG_AntChanged);
            // 
            // checkBoxX9
            // 
            checkBoxX9.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkBoxX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX9.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(checkBoxX9, StringTable.Get(109524));
            checkBoxX9.Name = StringTable.Get(109524);
            checkBoxX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX9.Tag = StringTable.Get(38230);
            checkBoxX9.CheckedChanged += new System.EventHandler(CG_AntChanged);
            // 
            // styleManager1
            // 
            styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(43, 86, 154));
            // 
            // metroStatusBar1
            // 
            metroStatusBar1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            metroStatusBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            metroStatusBar1.ContainerControlProcessDialogKey = true;
            resources.ApplyResources(metroStatusBar1, StringTable.Get(103016));
            metroStatusBar1.DragDropSupport = true;
            metroStatusBar1.ForeColor = System.Drawing.Color.Black;
            metroStatusBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { labelItem1, labelItem2, labelItem3 });
            metroStatusBar1.Name = StringTable.Get(103016);
            // 
            // labelItem1
            // 
            labelItem1.Name = StringTable.Get(103084);
            labelItem1.Stretch = true;
            // 
            // labelItem2
            // 
            labelItem2.Name = StringTable.Get(103108);
            resources.ApplyResources(labelItem2, StringTable.Get(103108));
            // 
            // labelItem3
            // 
            labelItem3.ForeColor = System.Drawing.Color.Red;
            labelItem3.Name = StringTable.Get(103146);
            resources.ApplyResources(labelItem3, StringTable.Get(103146));
            // 
            // panelEx2
            // 
            panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx2.Controls.Add(superTabControl1);
            panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            resources.ApplyResources(panelEx2, StringTable.Get(136600));
            panelEx2.Name = StringTable.Get(136600);
            panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx2.Style.GradientAngle = 90;
            // 
            // superTabControl1
            // 
            superTabControl1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            superTabControl1.ControlBox.CloseBox.Name = "";
            superTabControl1.ControlBox.MenuBox.Name = "";
            superTabControl1.ControlBox.Name = "";
            superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { superTabControl1.ControlBox.MenuBox, superTabControl1.ControlBox.CloseBox });
            superTabControl1.Controls.Add(superTabControlPanel1);
            superTabControl1.Controls.Add(superTabControlPanel2);
            resources.ApplyResources(superTabControl1, StringTable.Get(6856));
            superTabControl1.ForeColor = System.Drawing.Color.Black;
            superTabControl1.ImageList = imageList1;
            superTabControl1.Name = StringTable.Get(6856);
            superTabControl1.ReorderTabsEnabled = true;
            superTabControl1.SelectedTabIndex = 0;
            superTabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] { superTabItem1, superTabItem2, checkBoxItem1, checkBoxItem2, checkBoxItem3 });
            superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.VisualStudio2008Document;
            superTabControl1.TabVerticalSpacing = 5;
            // 
            // superTabControlPanel1
            // 
            superTabControlPanel1.Controls.Add(panelEx3);
            superTabControlPanel1.Controls.Add(expandableSplitter1);
            superTabControlPanel1.Controls.Add(panelEx4);
            resources.ApplyResources(superTabControlPanel1, StringTable.Get(8128));
            superTabControlPanel1.Name = StringTable.Get(8128);
            superTabControlPanel1.TabItem = superTabItem1;
            // 
            // panelEx3
            // 
            panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx3.Controls.Add(dataGridView1);
            panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            resources.ApplyResources(panelEx3, StringTable.Get(136622));
            panelEx3.Name = StringTable.Get(136622);
            panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx3.Style.GradientAngle = 90;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridView1.CausesValidation = false;
            dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { column1, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11, column12, column13, column14, column15, column16, column17, column18, column19, column20, column21, column22, column23, column24, column25, column26, column27, column28, column29, column30, column31, column32, column33, column34, column35, column36 });
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
            resources.ApplyResources(dataGridView1, StringTable.Get(12646));
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = StringTable.Get(12646);
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView1.RowTemplate.Height = 23;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.ShowCellErrors = false;
            dataGridView1.ShowCellToolTips = false;
            dataGridView1.ShowEditingIcon = false;
            dataGridView1.ShowRowErrors = false;
            dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(dataGridView1_CellFormatting);
            dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dataGridView1_CellMouseDown);
            dataGridView1.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dataGridView_EpcTagData_CellMouseUp);
            dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(dataGridView1_RowPostPaint);
            // 
            // column1
            // 
            column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(column1, StringTable.Get(12680));
            column1.Name = StringTable.Get(12680);
            column1.ReadOnly = true;
            // 
            // column2
            // 
            column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(column2, StringTable.Get(12722));
            column2.Name = StringTable.Get(12722);
            column2.ReadOnly = true;
            // 
            // column3
            // 
            resources.ApplyResources(column3, StringTable.Get(129442));
            column3.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            column3.Name = StringTable.Get(129442);
            column3.ReadOnly = true;
            // 
            // column4
            // 
            resources.ApplyResources(column4, StringTable.Get(12768));
            column4.Name = StringTable.Get(12768);
            column4.ReadOnly = true;
            // 
            // column5
            // 
            resources.ApplyResources(column5, StringTable.Get(129086));
            column5.Name = StringTable.Get(129086);
            column5.ReadOnly = true;
            // 
            // column6
            // 
            resources.ApplyResources(column6, StringTable.Get(129120));
            column6.Name = StringTable.Get(129120);
            column6.ReadOnly = true;
            // 
            // column7
            // 
            resources.ApplyResources(column7, StringTable.Get(129162));
            column7.Name = StringTable.Get(129162);
            column7.ReadOnly = true;
            // 
            // column8
            // 
            resources.ApplyResources(column8, StringTable.Get(129204));
            column8.Name = StringTable.Get(129204);
            column8.ReadOnly = true;
            // 
            // column9
            // 
            resources.ApplyResources(column9, StringTable.Get(12812));
            column9.Name = StringTable.Get(12812);
            column9.ReadOnly = true;
            // 
            // column10
            // 
            resources.ApplyResources(column10, StringTable.Get(10424));
            column10.Name = StringTable.Get(10424);
            column10.ReadOnly = true;
            // 
            // column11
            // 
            resources.ApplyResources(column11, StringTable.Get(12866));
            column11.Name = StringTable.Get(12866);
            column11.ReadOnly = true;
            // 
            // column12
            // 
            resources.ApplyResources(column12, StringTable.Get(12926));
            column12.Name = StringTable.Get(12926);
            column12.ReadOnly = true;
            // 
            // column13
            // 
            resources.ApplyResources(column13, StringTable.Get(12984));
            column13.Name = StringTable.Get(12984);
            column13.ReadOnly = true;
            // 
            // column14
            // 
            column14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(column14, StringTable.Get(13042));
            column14.Name = StringTable.Get(13042);
            column14.ReadOnly = true;
            // 
            // column15
            // 
            resources.ApplyResources(column15, StringTable.Get(13094));
            column15.Name = StringTable.Get(13094);
            column15.ReadOnly = true;
            // 
            // column16
            // 
            resources.ApplyResources(column16, StringTable.Get(13142));
            column16.Name = StringTable.Get(13142);
            column16.ReadOnly = true;
            // 
            // column17
            // 
            resources.ApplyResources(column17, StringTable.Get(13190));
            column17.Name = StringTable.Get(13190);
            column17.ReadOnly = true;
            // 
            // column18
            // 
            resources.ApplyResources(column18, StringTable.Get(13238));
            column18.Name = StringTable.Get(13238);
            column18.ReadOnly = true;
            // 
            // column19
            // 
            resources.ApplyResources(column19, StringTable.Get(13286));
            column19.Name = StringTable.Get(13286);
            column19.ReadOnly = true;
            // 
            // column20
            // 
            resources.ApplyResources(column20, StringTable.Get(13334));
            column20.Name = StringTable.Get(13334);
            column20.ReadOnly = true;
            // 
            // column21
            // 
            resources.ApplyResources(column21, StringTable.Get(13382));
            column21.Name = StringTable.Get(13382);
            column21.ReadOnly = true;
            // 
            // column22
            // 
            resources.ApplyResources(column22, StringTable.Get(13430));
            column22.Name = StringTable.Get(13430);
            column22.ReadOnly = true;
            // 
            // column23
            // 
            resources.ApplyResources(column23, StringTable.Get(13478));
            column23.Name = StringTable.Get(13478);
            column23.ReadOnly = true;
            // 
            // column24
            // 
            resources.ApplyResources(column24, StringTable.Get(13528));
            column24.Name = StringTable.Get(13528);
            column24.ReadOnly = true;
            // 
            // column25
            // 
            resources.ApplyResources(column25, StringTable.Get(13580));
            column25.Name = StringTable.Get(13580);
            column25.ReadOnly = true;
            // 
            // column26
            // 
            resources.ApplyResources(column26, StringTable.Get(13632));
            column26.Name = StringTable.Get(13632);
            column26.ReadOnly = true;
            // 
            // column27
            // 
            resources.ApplyResources(column27, StringTable.Get(13684));
            column27.Name = StringTable.Get(13684);
            column27.ReadOnly = true;
            // 
            // column28
            // 
            resources.ApplyResources(column28, StringTable.Get(13736));
            column28.Name = StringTable.Get(13736);
            column28.ReadOnly = true;
            // 
            // column29
            // 
            resources.ApplyResources(column29, StringTable.Get(13788));
            column29.Name = StringTable.Get(13788);
            column29.ReadOnly = true;
            // 
            // column30
            // 
            resources.ApplyResources(column30, StringTable.Get(13840));
            column30.Name = StringTable.Get(13840);
            column30.ReadOnly = true;
            // 
            // column31
            // 
            resources.ApplyResources(column31, StringTable.Get(13880));
            column31.Name = StringTable.Get(13880);
            column31.ReadOnly = true;
            // 
            // column32
            // 
            resources.ApplyResources(column32, StringTable.Get(131056));
            column32.Name = StringTable.Get(131056);
            column32.ReadOnly = true;
            // 
            // column33
            // 
            resources.ApplyResources(column33, StringTable.Get(136654));
            column33.Name = StringTable.Get(136654);
            column33.ReadOnly = true;
            // 
            // column34
            // 
            column34.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(column34, StringTable.Get(13928));
            column34.Name = StringTable.Get(13928);
            column34.ReadOnly = true;
            // 
            // column35
            // 
            column35.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(column35, StringTable.Get(13978));
            column35.Name = StringTable.Get(13978);
            column35.ReadOnly = true;
            // 
            // column36
            // 
            column36.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(column36, StringTable.Get(14026));
            column36.Name = StringTable.Get(14026);
            column36.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem34, toolStripMenuItem35, toolStripMenuItem36, toolStripMenuItem37, toolStripMenuItem38 });
            contextMenuStrip1.Name = StringTable.Get(136684);
            resources.ApplyResources(contextMenuStrip1, StringTable.Get(136684));
            contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(cpCopyEpc_Opening);
            // 
            // toolStripMenuItem34
            // 
            toolStripMenuItem34.Name = StringTable.Get(136710);
            resources.ApplyResources(toolStripMenuItem34, StringTable.Get(136710));
            toolStripMenuItem34.Click += new System.EventHandler(epcToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem35
            // 
            toolStripMenuItem35.Name = StringTable.Get(136736);
            resources.ApplyResources(toolStripMenuItem35, StringTable.Get(136736));
            toolStripMenuItem35.Click += new System.EventHandler(userdataToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem36
            // 
            toolStripMenuItem36.Name = StringTable.Get(136770);
            resources.ApplyResources(toolStripMenuItem36, StringTable.Get(136770));
            toolStripMenuItem36.Click += new System.EventHandler(optionToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem37
            // 
            toolStripMenuItem37.Name = StringTable.Get(136814);
            resources.ApplyResources(toolStripMenuItem37, StringTable.Get(136814));
            toolStripMenuItem37.Click += new System.EventHandler(superRwToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem38
            // 
            toolStripMenuItem38.Name = StringTable.Get(136844);
            resources.ApplyResources(toolStripMenuItem38, StringTable.Get(136844));
            toolStripMenuItem38.Click += new System.EventHandler(c1_Click);
            // 
            // expandableSplitter1
            // 
            expandableSplitter1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(242, 242, 242);
            expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            resources.ApplyResources(expandableSplitter1, StringTable.Get(136872));
            expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(242, 242, 242);
            expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandableSplitter1.ExpandLineColor = System.Drawing.Color.Black;
            expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            expandableSplitter1.ForeColor = System.Drawing.Color.Black;
            expandableSplitter1.GripDarkColor = System.Drawing.Color.Black;
            expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(250, 250, 250);
            expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(43, 86, 154);
            expandableSplitter1.HotBackColor2 = System.Drawing.Color.Empty;
            expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(242, 242, 242);
            expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandableSplitter1.HotExpandLineColor = System.Drawing.Color.Black;
            expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(242, 242, 242);
            expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(250, 250, 250);
            expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            expandableSplitter1.Name = StringTable.Get(136872);
            expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            expandableSplitter1.TabStop = false;
            // 
            // panelEx4
            // 
            panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx4.Controls.Add(gaugeControl1);
            panelEx4.Controls.Add(panelEx5);
            panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            resources.ApplyResources(panelEx4, StringTable.Get(136914));
            panelEx4.Name = StringTable.Get(136914);
            panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx4.Style.GradientAngle = 90;
            // 
            // gaugeControl1
            // 
            gaugeControl1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            gaugeCustomLabel1.Layout.Placement = DevComponents.Instrumentation.DisplayPlacement.Center;
            gaugeCustomLabel1.Layout.ScaleOffset = -0.3F;
            gaugeCustomLabel1.Name = StringTable.Get(136948);
            gaugeCustomLabel1.Text = StringTable.Get(136964);
            gaugeCustomLabel1.Value = 400D;
            gaugeCircularScale1.CustomLabels.AddRange(new DevComponents.Instrumentation.GaugeCustomLabel[] { gaugeCustomLabel1 });
            gaugeCircularScale1.MajorTickMarks.Interval = 100D;
            gaugeCircularScale1.MaxPin.Name = StringTable.Get(136974);
            gaugeCircularScale1.MaxValue = 800D;
            gaugeCircularScale1.MinorTickMarks.Interval = 20D;
            gaugeCircularScale1.MinPin.Name = StringTable.Get(136990);
            gaugeCircularScale1.Name = StringTable.Get(131200);
            gaugeCircularScale1.PivotPoint = (System.Drawing.PointF)resources.GetObject(StringTable.Get(137006));
            gaugePointer1.CapFillColor.BorderColor = System.Drawing.Color.DimGray;
            gaugePointer1.CapFillColor.BorderWidth = 1;
            gaugePointer1.CapFillColor.Color1 = System.Drawing.Color.WhiteSmoke;
            gaugePointer1.CapFillColor.Color2 = System.Drawing.Color.DimGray;
            gaugePointer1.FillColor.BorderColor = System.Drawing.Color.DimGray;
            gaugePointer1.FillColor.BorderWidth = 1;
            gaugePointer1.FillColor.Color1 = System.Drawing.Color.WhiteSmoke;
            gaugePointer1.FillColor.Color2 = System.Drawing.Color.Red;
            gaugePointer1.Name = StringTable.Get(131224);
            gaugePointer1.Style = DevComponents.Instrumentation.PointerStyle.Needle;
            gaugePointer1.ThermoBackColor.BorderColor = System.Drawing.Color.Black;
            gaugePointer1.ThermoBackColor.BorderWidth = 1;
            gaugePointer1.ThermoBackColor.Color1 = System.Drawing.Color.FromArgb(100, 60, 60, 60);
            gaugePointer1.Value = 0D;
            gaugeCircularScale1.Pointers.AddRange(new DevComponents.Instrumentation.GaugePointer[] { gaugePointer1 });
            gaugeCircularScale1.Radius = 0.221F;
            gaugeRange1.EndValue = 800D;
            gaugeRange1.FillColor.BorderColor = System.Drawing.Color.Black;
            gaugeRange1.FillColor.BorderWidth = 1;
            gaugeRange1.FillColor.Color1 = System.Drawing.Color.Lime;
            gaugeRange1.FillColor.Color2 = System.Drawing.Color.Red;
            gaugeRange1.Name = StringTable.Get(137070);
            gaugeRange1.StartValue = 500D;
            gaugeCircularScale1.Ranges.AddRange(new DevComponents.Instrumentation.GaugeRange[] { gaugeRange1 });
            gaugeSection1.FillColor.Color1 = System.Drawing.Color.LightSlateGray;
            gaugeSection1.Name = StringTable.Get(137086);
            gaugeCircularScale1.Sections.AddRange(new DevComponents.Instrumentation.GaugeSection[] { gaugeSection1 });
            gaugeControl1.CircularScales.AddRange(new DevComponents.Instrumentation.GaugeCircularScale[] { gaugeCircularScale1 });
            resources.ApplyResources(gaugeControl1, StringTable.Get(137106));
            gaugeControl1.ForeColor = System.Drawing.Color.Black;
            gradientFillColor1.Color1 = System.Drawing.Color.Gainsboro;
            gradientFillColor1.Color2 = System.Drawing.Color.DarkGray;
            gaugeControl1.Frame.BackColor = gradientFillColor1;
            gradientFillColor2.BorderColor = System.Drawing.Color.Gainsboro;
            gradientFillColor2.BorderWidth = 1;
            gradientFillColor2.Color1 = System.Drawing.Color.White;
            gradientFillColor2.Color2 = System.Drawing.Color.DimGray;
            gaugeControl1.Frame.FrameColor = gradientFillColor2;
            numericIndicator1.BackColor.BorderColor = System.Drawing.Color.WhiteSmoke;
            numericIndicator1.BackColor.BorderWidth = 3;
            numericIndicator1.BackColor.Color1 = System.Drawing.Color.White;
            numericIndicator1.DecimalColor = System.Drawing.Color.FromArgb(255, 128, 0);
            numericIndicator1.DecimalDimColor = System.Drawing.Color.FromArgb(0, 94, 0);
            numericIndicator1.DigitColor = System.Drawing.Color.Blue;
            numericIndicator1.DigitDimColor = System.Drawing.Color.Transparent;
            numericIndicator1.DigitPlacement = DevComponents.Instrumentation.DisplayPlacement.Near;
            numericIndicator1.Location = (System.Drawing.PointF)resources.GetObject(StringTable.Get(137128));
            numericIndicator1.MaxValue = 999999999D;
            numericIndicator1.Name = StringTable.Get(131088);
            numericIndicator1.NumberOfDecimals = 0;
            numericIndicator1.NumberOfDigits = 10;
            numericIndicator1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            numericIndicator1.Size = new System.Drawing.SizeF(0.53F, 0.1F);
            numericIndicator1.Style = DevComponents.Instrumentation.NumericIndicatorStyle.Digital7Segment;
            numericIndicator1.Text = StringTable.Get(10448);
            numericIndicator1.Value = 0D;
            numericIndicator2.BackColor.BorderColor = System.Drawing.Color.WhiteSmoke;
            numericIndicator2.BackColor.BorderWidth = 3;
            numericIndicator2.BackColor.Color1 = System.Drawing.Color.White;
            numericIndicator2.DecimalColor = System.Drawing.Color.Lime;
            numericIndicator2.DecimalDimColor = System.Drawing.Color.FromArgb(0, 94, 0);
            numericIndicator2.DigitColor = System.Drawing.Color.Blue;
            numericIndicator2.DigitDimColor = System.Drawing.Color.Transparent;
            numericIndicator2.DigitPlacement = DevComponents.Instrumentation.DisplayPlacement.Near;
            numericIndicator2.Font = new System.Drawing.Font(StringTable.Get(137184), 12F);
            numericIndicator2.Location = (System.Drawing.PointF)resources.GetObject(StringTable.Get(137228));
            numericIndicator2.MaxValue = 999999999D;
            numericIndicator2.Name = StringTable.Get(131114);
            numericIndicator2.NumberOfDecimals = 0;
            numericIndicator2.NumberOfDigits = 10;
            numericIndicator2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            numericIndicator2.Size = new System.Drawing.SizeF(0.53F, 0.1F);
            numericIndicator2.Style = DevComponents.Instrumentation.NumericIndicatorStyle.Digital7Segment;
            numericIndicator2.Text = StringTable.Get(10448);
            numericIndicator2.Value = 0D;
            numericIndicator3.BackColor.BorderColor = System.Drawing.Color.WhiteSmoke;
            numericIndicator3.BackColor.BorderWidth = 3;
            numericIndicator3.BackColor.Color1 = System.Drawing.Color.White;
            numericIndicator3.DecimalColor = System.Drawing.Color.Lime;
            numericIndicator3.DecimalDimColor = System.Drawing.Color.FromArgb(0, 94, 0);
            numericIndicator3.DigitColor = System.Drawing.Color.FromArgb(0, 0, 192);
            numericIndicator3.DigitDimColor = System.Drawing.Color.Transparent;
            numericIndicator3.DigitPlacement = DevComponents.Instrumentation.DisplayPlacement.Near;
            numericIndicator3.Font = new System.Drawing.Font(StringTable.Get(137184), 12F);
            numericIndicator3.Location = (System.Drawing.PointF)resources.GetObject(StringTable.Get(137284));
            numericIndicator3.MaxValue = 999999999D;
            numericIndicator3.Name = StringTable.Get(131138);
            numericIndicator3.NumberOfDecimals = 0;
            numericIndicator3.NumberOfDigits = 10;
            numericIndicator3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            numericIndicator3.Size = new System.Drawing.SizeF(0.53F, 0.1F);
            numericIndicator3.Style = DevComponents.Instrumentation.NumericIndicatorStyle.Digital7Segment;
            numericIndicator3.Text = StringTable.Get(137340);
            numericIndicator3.Value = 0D;
            numericIndicator4.BackColor.BorderColor = System.Drawing.Color.WhiteSmoke;
            numericIndicator4.BackColor.BorderWidth = 3;
            numericIndicator4.BackColor.Color1 = System.Drawing.Color.White;
            numericIndicator4.DecimalColor = System.Drawing.Color.Lime;
            numericIndicator4.DecimalDimColor = System.Drawing.Color.FromArgb(0, 94, 0);
            numericIndicator4.DigitColor = System.Drawing.Color.FromArgb(0, 0, 192);
            numericIndicator4.DigitDimColor = System.Drawing.Color.Transparent;
            numericIndicator4.DigitPlacement = DevComponents.Instrumentation.DisplayPlacement.Near;
            numericIndicator4.Font = new System.Drawing.Font(StringTable.Get(137184), 12F);
            numericIndicator4.Location = (System.Drawing.PointF)resources.GetObject(StringTable.Get(137354));
            numericIndicator4.MaxValue = 999999999D;
            numericIndicator4.Name = StringTable.Get(131176);
            numericIndicator4.NumberOfDecimals = 0;
            numericIndicator4.NumberOfDigits = 10;
            numericIndicator4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            numericIndicator4.Size = new System.Drawing.SizeF(0.53F, 0.1F);
            numericIndicator4.Style = DevComponents.Instrumentation.NumericIndicatorStyle.Digital7Segment;
            numericIndicator4.Text = StringTable.Get(518);
            numericIndicator4.Value = 0D;
            gaugeText1.BackColor.BorderColor = System.Drawing.Color.Black;
            gaugeText1.Font = new System.Drawing.Font(StringTable.Get(12500), 13F, System.Drawing.FontStyle.Bold);
            gaugeText1.Location = (System.Drawing.PointF)resources.GetObject(StringTable.Get(137410));
            gaugeText1.Name = StringTable.Get(131430);
            gaugeText1.Size = new System.Drawing.SizeF(0.3F, 0.3F);
            gaugeText1.Text = StringTable.Get(137452);
            gaugeText2.BackColor.BorderColor = System.Drawing.Color.Black;
            gaugeText2.Font = new System.Drawing.Font(StringTable.Get(12500), 13F, System.Drawing.FontStyle.Bold);
            gaugeText2.Location = (System.Drawing.PointF)resources.GetObject(StringTable.Get(137462));
            gaugeText2.Name = StringTable.Get(131478);
            gaugeText2.Size = new System.Drawing.SizeF(0.3F, 0.3F);
            gaugeText2.Text = StringTable.Get(137504);
            gaugeText3.BackColor.BorderColor = System.Drawing.Color.Black;
            gaugeText3.Font = new System.Drawing.Font(StringTable.Get(12500), 13F, System.Drawing.FontStyle.Bold);
            gaugeText3.Location = (System.Drawing.PointF)resources.GetObject(StringTable.Get(137514));
            gaugeText3.Name = StringTable.Get(131524);
            gaugeText3.Size = new System.Drawing.SizeF(0.3F, 0.3F);
            gaugeText3.Text = StringTable.Get(137556);
            gaugeText4.BackColor.BorderColor = System.Drawing.Color.Black;
            gaugeText4.Font = new System.Drawing.Font(StringTable.Get(12500), 13F, System.Drawing.FontStyle.Bold);
            gaugeText4.Location = (System.Drawing.PointF)resources.GetObject(StringTable.Get(137566));
            gaugeText4.Name = StringTable.Get(131562);
            gaugeText4.Size = new System.Drawing.SizeF(0.3F, 0.3F);
            gaugeText4.Text = StringTable.Get(137608);
            gaugeControl1.GaugeItems.AddRange(new DevComponents.Instrumentation.GaugeItem[] { numericIndicator1, numericIndicator2, numericIndicator3, numericIndicator4, gaugeText1, gaugeText2, gaugeText3, gaugeText4 });
            gaugeControl1.Name = StringTable.Get(137106);
            // 
            // panelEx5
            // 
            panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx5.Controls.Add(checkBoxX10);
            panelEx5.Controls.Add(label1);
            panelEx5.Controls.Add(textBoxX1);
            panelEx5.Controls.Add(textBoxX2);
            panelEx5.Controls.Add(flowLayoutPanel1);
            panelEx5.Controls.Add(checkBoxX20);
            panelEx5.Controls.Add(checkBoxX21);
            panelEx5.Controls.Add(checkBoxX22);
            panelEx5.Controls.Add(groupBox1);
            panelEx5.Controls.Add(groupBox2);
            panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            resources.ApplyResources(panelEx5, StringTable.Get(137618));
            panelEx5.Name = StringTable.Get(137618);
            panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx5.Style.GradientAngle = 90;
            // 
            // checkBoxX10
            // 
            checkBoxX10.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkBoxX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(checkBoxX10, StringTable.Get(137648));
            checkBoxX10.ForeColor = System.Drawing.Color.Black;
            checkBoxX10.Name = StringTable.Get(137648);
            checkBoxX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX10.Tag = StringTable.Get(38340);
            // 
            // label1
            // 
            resources.ApplyResources(label1, StringTable.Get(137678));
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Name = StringTable.Get(137678);
            // 
            // textBoxX1
            // 
            textBoxX1.BackColor = System.Drawing.Color.White;
            textBoxX1.Border.Class = StringTable.Get(6180);
            textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX1.DisabledBackColor = System.Drawing.Color.White;
            resources.ApplyResources(textBoxX1, StringTable.Get(137714));
            textBoxX1.ForeColor = System.Drawing.Color.Black;
            textBoxX1.Name = StringTable.Get(137714);
            textBoxX1.PreventEnterBeep = true;
            // 
            // textBoxX2
            // 
            textBoxX2.BackColor = System.Drawing.Color.White;
            textBoxX2.Border.Class = StringTable.Get(6180);
            textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX2.DisabledBackColor = System.Drawing.Color.White;
            resources.ApplyResources(textBoxX2, StringTable.Get(137740));
            textBoxX2.ForeColor = System.Drawing.Color.Black;
            textBoxX2.Name = StringTable.Get(137740);
            textBoxX2.PreventEnterBeep = true;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            flowLayoutPanel1.Controls.Add(checkBoxX5);
            flowLayoutPanel1.Controls.Add(checkBoxX6);
            flowLayoutPanel1.Controls.Add(checkBoxX9);
            flowLayoutPanel1.Controls.Add(checkBoxX3);
            flowLayoutPanel1.Controls.Add(checkBoxX7);
            flowLayoutPanel1.Controls.Add(checkBoxX4);
            flowLayoutPanel1.Controls.Add(checkBoxX8);
            flowLayoutPanel1.Controls.Add(checkBoxX2);
            flowLayoutPanel1.Controls.Add(checkBoxX11);
            flowLayoutPanel1.Controls.Add(checkBoxX12);
            flowLayoutPanel1.Controls.Add(checkBoxX13);
            flowLayoutPanel1.Controls.Add(checkBoxX14);
            flowLayoutPanel1.Controls.Add(checkBoxX15);
            flowLayoutPanel1.Controls.Add(checkBoxX16);
            flowLayoutPanel1.Controls.Add(checkBoxX17);
            flowLayoutPanel1.Controls.Add(checkBoxX18);
            flowLayoutPanel1.Controls.Add(checkBoxX1);
            flowLayoutPanel1.Controls.Add(checkBoxX19);
            resources.ApplyResources(flowLayoutPanel1, StringTable.Get(137768));
            flowLayoutPanel1.ForeColor = System.Drawing.Color.Black;
            flowLayoutPanel1.Name = StringTable.Get(137768);
            flowLayoutPanel1.Tag = StringTable.Get(38340);
            flowLayoutPanel1.DoubleClick += new System.EventHandler(获取读写器支持的天线数量ToolStripMenuItem_Click);
            // 
            // checkBoxX11
            // 
            checkBoxX11.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkBoxX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX11.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(checkBoxX11, StringTable.Get(109716));
            checkBoxX11.Name = StringTable.Get(109716);
            checkBoxX11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX11.Tag = StringTable.Get(37498);
            checkBoxX11.CheckedChanged += new System.EventHandler(CG_AntChanged);
            // 
            // checkBoxX12
            // 
            checkBoxX12.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkBoxX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX12.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(checkBoxX12, StringTable.Get(109676));
            checkBoxX12.Name = StringTable.Get(109676);
            checkBoxX12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX12.Tag = StringTable.Get(38302);
            checkBoxX12.CheckedChanged += new System.EventHandler(CG_AntChanged);
            // 
            // checkBoxX13
            // 
            checkBoxX13.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkBoxX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX13.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(checkBoxX13, StringTable.Get(109638));
            checkBoxX13.Name = StringTable.Get(109638);
            checkBoxX13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX13.Tag = StringTable.Get(38190);
            checkBoxX13.CheckedChanged += new System.EventHandler(CG_AntChanged);
            // 
            // checkBoxX14
            // 
            checkBoxX14.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkBoxX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX14.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(checkBoxX14, StringTable.Get(109562));
            checkBoxX14.Name = StringTable.Get(109562);
            checkBoxX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX14.Tag = StringTable.Get(38068);
            checkBoxX14.CheckedChanged += new System.EventHandler(CG_AntChanged);
            // 
            // checkBoxX15
            // 
            checkBoxX15.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkBoxX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX15.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(checkBoxX15, StringTable.Get(109448));
            checkBoxX15.Name = StringTable.Get(109448);
            checkBoxX15.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX15.Tag = StringTable.Get(37946);
            checkBoxX15.CheckedChanged += new System.EventHandler(CG_AntChanged);
            // 
            // checkBoxX16
            // 
            checkBoxX16.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkBoxX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX16.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(checkBoxX16, StringTable.Get(109410));
            checkBoxX16.Name = StringTable.Get(109410);
            checkBoxX16.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX16.Tag = StringTable.Get(37824);
            checkBoxX16.CheckedChanged += new System.EventHandler(CG_AntChanged);
            // 
            // checkBoxX17
            // 
            checkBoxX17.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkBoxX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX17.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(checkBoxX17, StringTable.Get(109334));
            checkBoxX17.Name = StringTable.Get(109334);
            checkBoxX17.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX17.Tag = StringTable.Get(37702);
            checkBoxX17.CheckedChanged += new System.EventHandler(CG_AntChanged);
            // 
            // checkBoxX18
            // 
            checkBoxX18.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkBoxX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX18.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(checkBoxX18, StringTable.Get(109250));
            checkBoxX18.Name = StringTable.Get(109250);
            checkBoxX18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX18.Tag = StringTable.Get(37580);
            checkBoxX18.CheckedChanged += new System.EventHandler(CG_AntChanged);
            // 
            // checkBoxX19
            // 
            checkBoxX19.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkBoxX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(checkBoxX19, StringTable.Get(129374));
            checkBoxX19.ForeColor = System.Drawing.Color.Black;
            checkBoxX19.Name = StringTable.Get(129374);
            checkBoxX19.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX19.Tag = StringTable.Get(38340);
            checkBoxX19.CheckedChanged += new System.EventHandler(chk_AntSelectAll_CheckedChanged);
            // 
            // checkBoxX20
            // 
            checkBoxX20.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkBoxX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(checkBoxX20, StringTable.Get(137792));
            checkBoxX20.ForeColor = System.Drawing.Color.Black;
            checkBoxX20.Name = StringTable.Get(137792);
            checkBoxX20.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX20.Tag = StringTable.Get(38340);
            checkBoxX20.CheckedChanged += new System.EventHandler(chkKeepRead_CheckedChanged);
            // 
            // checkBoxX21
            // 
            checkBoxX21.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkBoxX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(checkBoxX21, StringTable.Get(137816));
            checkBoxX21.ForeColor = System.Drawing.Color.Black;
            checkBoxX21.Name = StringTable.Get(137816);
            checkBoxX21.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX21.Tag = StringTable.Get(38340);
            checkBoxX21.CheckedChanged += new System.EventHandler(chkKeepRead_CheckedChanged);
            // 
            // checkBoxX22
            // 
            checkBoxX22.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkBoxX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(checkBoxX22, StringTable.Get(137842));
            checkBoxX22.ForeColor = System.Drawing.Color.Black;
            checkBoxX22.Name = StringTable.Get(137842);
            checkBoxX22.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX22.Tag = StringTable.Get(38340);
            checkBoxX22.CheckedChanged += new System.EventHandler(chkKeepRead_CheckedChanged);
            // 
            // groupBox1
            // 
            groupBox1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            groupBox1.Controls.Add(radioButton1);
            groupBox1.Controls.Add(radioButton2);
            resources.ApplyResources(groupBox1, StringTable.Get(104046));
            groupBox1.ForeColor = System.Drawing.Color.Black;
            groupBox1.Name = StringTable.Get(104046);
            groupBox1.TabStop = false;
            groupBox1.Tag = StringTable.Get(38340);
            // 
            // radioButton1
            // 
            resources.ApplyResources(radioButton1, StringTable.Get(104070));
            radioButton1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            radioButton1.ForeColor = System.Drawing.Color.Black;
            radioButton1.Name = StringTable.Get(104070);
            radioButton1.Tag = StringTable.Get(10448);
            radioButton1.UseVisualStyleBackColor = false;
            radioButton1.CheckedChanged += new System.EventHandler(rad_PerformanceMode_CheckedChanged);
            // 
            // radioButton2
            // 
            resources.ApplyResources(radioButton2, StringTable.Get(104098));
            radioButton2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            radioButton2.Checked = true;
            radioButton2.ForeColor = System.Drawing.Color.Black;
            radioButton2.Name = StringTable.Get(104098);
            radioButton2.TabStop = true;
            radioButton2.Tag = StringTable.Get(38340);
            radioButton2.UseVisualStyleBackColor = false;
            radioButton2.CheckedChanged += new System.EventHandler(rad_PerformanceMode_CheckedChanged);
            // 
            // groupBox2
            // 
            groupBox2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            groupBox2.Controls.Add(radioButton3);
            groupBox2.Controls.Add(radioButton4);
            groupBox2.Controls.Add(radioButton5);
            groupBox2.Controls.Add(radioButton6);
            groupBox2.Controls.Add(radioButton7);
            resources.ApplyResources(groupBox2, StringTable.Get(101588));
            groupBox2.ForeColor = System.Drawing.Color.Black;
            groupBox2.Name = StringTable.Get(101588);
            groupBox2.TabStop = false;
            groupBox2.Tag = StringTable.Get(10448);
            // 
            // radioButton3
            // 
            resources.ApplyResources(radioButton3, StringTable.Get(137870));
            radioButton3.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            radioButton3.ForeColor = System.Drawing.Color.Black;
            radioButton3.Name = StringTable.Get(137870);
            radioButton3.Tag = StringTable.Get(37986);
            radioButton3.UseVisualStyleBackColor = false;
            radioButton3.CheckedChanged += new System.EventHandler(CG_InventoryModeChanged);
            // 
            // radioButton4
            // 
            resources.ApplyResources(radioButton4, StringTable.Get(137888));
            radioButton4.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            radioButton4.ForeColor = System.Drawing.Color.Black;
            radioButton4.Name = StringTable.Get(137888);
            radioButton4.Tag = StringTable.Get(38108);
            radioButton4.UseVisualStyleBackColor = false;
            radioButton4.CheckedChanged += new System.EventHandler(CG_InventoryModeChanged);
            // 
            // radioButton5
            // 
            resources.ApplyResources(radioButton5, StringTable.Get(101610));
            radioButton5.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            radioButton5.ForeColor = System.Drawing.Color.Black;
            radioButton5.Name = StringTable.Get(101610);
            radioButton5.Tag = StringTable.Get(38230);
            radioButton5.UseVisualStyleBackColor = false;
            radioButton5.CheckedChanged += new System.EventHandler(CG_InventoryModeChanged);
            // 
            // radioButton6
            // 
            resources.ApplyResources(radioButton6, StringTable.Get(101636));
            radioButton6.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            radioButton6.ForeColor = System.Drawing.Color.Black;
            radioButton6.Name = StringTable.Get(101636);
            radioButton6.Tag = StringTable.Get(38340);
            radioButton6.UseVisualStyleBackColor = false;
            radioButton6.CheckedChanged += new System.EventHandler(CG_InventoryModeChanged);
            // 
            // radioButton7
            // 
            resources.ApplyResources(radioButton7, StringTable.Get(101662));
            radioButton7.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            radioButton7.Checked = true;
            radioButton7.ForeColor = System.Drawing.Color.Black;
            radioButton7.Name = StringTable.Get(101662);
            radioButton7.TabStop = true;
            radioButton7.Tag = StringTable.Get(10448);
            radioButton7.UseVisualStyleBackColor = false;
            radioButton7.CheckedChanged += new System.EventHandler(CG_InventoryModeChanged);
            // 
            // superTabItem1
            // 
            superTabItem1.AttachedControl = superTabControlPanel1;
            superTabItem1.GlobalItem = false;
            superTabItem1.ImageIndex = 0;
            superTabItem1.Name = StringTable.Get(137906);
            superTabItem1.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Silver;
            resources.ApplyResources(superTabItem1, StringTable.Get(137906));
            // 
            // superTabControlPanel2
            // 
            superTabControlPanel2.Controls.Add(textBoxX3);
            superTabControlPanel2.Controls.Add(panel1);
            resources.ApplyResources(superTabControlPanel2, StringTable.Get(9730));
            superTabControlPanel2.Name = StringTable.Get(9730);
            superTabControlPanel2.TabItem = superTabItem2;
            // 
            // textBoxX3
            // 
            textBoxX3.BackColor = System.Drawing.Color.White;
            textBoxX3.Border.Class = StringTable.Get(6180);
            textBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX3.DisabledBackColor = System.Drawing.Color.White;
            resources.ApplyResources(textBoxX3, StringTable.Get(137940));
            textBoxX3.ForeColor = System.Drawing.Color.Black;
            textBoxX3.Name = StringTable.Get(137940);
            textBoxX3.PreventEnterBeep = true;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.Controls.Add(buttonX1);
            panel1.Controls.Add(checkBox1);
            panel1.Controls.Add(checkBox2);
            panel1.Controls.Add(checkBox3);
            panel1.Controls.Add(checkBox4);
            resources.ApplyResources(panel1, StringTable.Get(137958));
            panel1.ForeColor = System.Drawing.Color.Black;
            panel1.Name = StringTable.Get(137958);
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(buttonX1, StringTable.Get(137988));
            buttonX1.Name = StringTable.Get(137988);
            buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonX1.Click += new System.EventHandler(btnCleanLog_Click);
            // 
            // checkBox1
            // 
            resources.ApplyResources(checkBox1, StringTable.Get(138018));
            checkBox1.BackColor = System.Drawing.Color.Transparent;
            checkBox1.Checked = true;
            checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBox1.ForeColor = System.Drawing.Color.Black;
            checkBox1.Name = StringTable.Get(138018);
            checkBox1.UseVisualStyleBackColor = false;
            // 
            // checkBox2
            // 
            resources.ApplyResources(checkBox2, StringTable.Get(138050));
            checkBox2.BackColor = System.Drawing.Color.Transparent;
            checkBox2.ForeColor = System.Drawing.Color.Black;
            checkBox2.Name = StringTable.Get(138050);
            checkBox2.UseVisualStyleBackColor = false;
            checkBox2.CheckedChanged += new System.EventHandler(cbxIsPrintError_CheckedChanged);
            // 
            // checkBox3
            // 
            resources.ApplyResources(checkBox3, StringTable.Get(138080));
            checkBox3.BackColor = System.Drawing.Color.Transparent;
            checkBox3.ForeColor = System.Drawing.Color.Black;
            checkBox3.Name = StringTable.Get(138080);
            checkBox3.UseVisualStyleBackColor = false;
            // 
            // checkBox4
            // 
            resources.ApplyResources(checkBox4, StringTable.Get(138104));
            checkBox4.BackColor = System.Drawing.Color.Transparent;
            checkBox4.Checked = true;
            checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBox4.ForeColor = System.Drawing.Color.Black;
            checkBox4.Name = StringTable.Get(138104);
            checkBox4.UseVisualStyleBackColor = false;
            // 
            // superTabItem2
            // 
            superTabItem2.AttachedControl = superTabControlPanel2;
            superTabItem2.GlobalItem = false;
            superTabItem2.ImageIndex = 1;
            superTabItem2.Name = StringTable.Get(138128);
            superTabItem2.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            resources.ApplyResources(superTabItem2, StringTable.Get(138128));
            // 
            // imageList1
            // 
            imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject(StringTable.Get(138156));
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, StringTable.Get(138204));
            imageList1.Images.SetKeyName(1, StringTable.Get(138228));
            // 
            // checkBoxItem1
            // 
            checkBoxItem1.AutoCollapseOnClick = false;
            checkBoxItem1.BeginGroup = true;
            checkBoxItem1.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Top;
            checkBoxItem1.CheckSignSize = new System.Drawing.Size(15, 15);
            checkBoxItem1.Name = StringTable.Get(138260);
            resources.ApplyResources(checkBoxItem1, StringTable.Get(138260));
            // 
            // checkBoxItem2
            // 
            checkBoxItem2.AutoCollapseOnClick = false;
            checkBoxItem2.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Top;
            checkBoxItem2.CheckSignSize = new System.Drawing.Size(15, 15);
            checkBoxItem2.Name = StringTable.Get(138290);
            resources.ApplyResources(checkBoxItem2, StringTable.Get(138290));
            // 
            // checkBoxItem3
            // 
            checkBoxItem3.AutoCollapseOnClick = false;
            checkBoxItem3.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Top;
            checkBoxItem3.CheckSignSize = new System.Drawing.Size(15, 15);
            checkBoxItem3.Name = StringTable.Get(138318);
            resources.ApplyResources(checkBoxItem3, StringTable.Get(138318));
            // 
            // MainForm
            // 
            resources.ApplyResources(this, StringTable.Get(6716));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(panelEx2);
            this.Controls.Add(metroStatusBar1);
            this.Controls.Add(metroShell1);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = StringTable.Get(138352);
            this.Sizable = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmMain_FormClosing);
            this.Load += new System.EventHandler(frmMain_Load);
            this.Shown += new System.EventHandler(frmMain_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(MainForm_KeyDown);
            metroShell1.ResumeLayout(false);
            metroShell1.PerformLayout();
            metroTabPanel1.ResumeLayout(false);
            panelEx1.ResumeLayout(false);
            panelEx1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            metroTabPanel2.ResumeLayout(false);
            metroTabPanel2.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            metroTabPanel3.ResumeLayout(false);
            metroTabPanel3.PerformLayout();
            toolStrip3.ResumeLayout(false);
            toolStrip3.PerformLayout();
            metroTabPanel4.ResumeLayout(false);
            metroTabPanel4.PerformLayout();
            toolStrip4.ResumeLayout(false);
            toolStrip4.PerformLayout();
            panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)superTabControl1).EndInit();
            superTabControl1.ResumeLayout(false);
            superTabControlPanel1.ResumeLayout(false);
            panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gaugeControl1).EndInit();
            panelEx5.ResumeLayout(false);
            panelEx5.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            superTabControlPanel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
