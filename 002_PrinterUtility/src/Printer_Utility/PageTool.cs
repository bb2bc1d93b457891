/*
 * Builds a printer tool page with two tabs and sends printer commands from it through the parent
 * form. The single-command tab turns the checked radio button and its option controls into one
 * command string. The status tab lists status queries and streams the reply for the checked one
 * into a read-only text box. The constructor builds the controls, calls InitPage with the parent
 * and then registers a callback table that links each tab name to its load, save and button
 * handlers. On Load, tabs whose table entry is not visible are removed and the inherited
 * LoadSetting fills the controls from the saved XML settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Common_Method;
using System.Diagnostics;
using System.Text.RegularExpressions;


namespace Printer_Utility
{
    /// <summary>
    /// Page hosted by FormMain; the parent supplies the port name, the emulation value and the
    /// SendData, GetStatusData and StopGetStatusData calls that do the actual I/O.
    /// </summary>
    public class PageTool : PageBase
    {
        /// <summary>
        /// Holds the single-command and status pages; ChangePage removes pages from it by their
        /// Name key.
        /// </summary>
        private TabControl tabControl_Tool;
        private TabPage tabPage_SingleCommand;
        private SplitContainer splitContainer_SingleCommand;
        private Button button_SingleCommand_Send;
        private ContextMenuStrip contextMenuStrip_Tool;
        private ToolStripMenuItem sendToolStripMenuItem;
        private GroupBox groupBox_SingleCommand;
        /// <summary>
        /// The six radio buttons share one group box, so at most one is checked;
        /// SaveSetting_SingleCommand and SetSingleRadio map them to indices 0 to 5 in the order
        /// Reboot, ChangeEmulation, MediaCalibration, RibbonCalibration, ResetCommand, SelfTest.
        /// </summary>
        private RadioButton radioButton_Reboot;
        private RadioButton radioButton_MediaCalibration;
        /// <summary>
        /// Three resource items; index Constant.ToolMediaCalibration.Exe sends the mc command, and
        /// indices 1 and 2 are sent as the argument of the sc command.
        /// </summary>
        private ComboBox comboBox_MediaCalibration;
        private RadioButton radioButton_ChangeEmulation;
        /// <summary>
        /// Filled at load from Constant.strEmulation in array order, so SelectedIndex also indexes
        /// that array when the command is built.
        /// </summary>
        private ComboBox comboBox_SelectEmulation;
        /// <summary>
        /// Two resource items; its SelectedIndexChanged handler enables or disables the ribbon
        /// length box.
        /// </summary>
        private ComboBox comboBox_RibbonCalibration;
        private RadioButton radioButton_RibbonCalibration;
        private Label label_mm;
        /// <summary>
        /// Shows millimetres with one decimal place (step 0.5, maximum 999.9); settings and the rsc
        /// command carry this value times ten as an integer.
        /// </summary>
        private NumericUpDown numericUpDown_Ribbon_Length;
        private RadioButton radioButton_SelfTest;
        private RadioButton radioButton_ResetCommand;
        private TabPage tabPage_Status;
        private SplitContainer splitContainer_Status;
        private Button button_Status_Send;
        private Button button_Status_Stop;
        private Button button_Status_Clear;
        private SplitContainer splitContainer_Status_RightLeft;
        /// <summary>
        /// Check-box list of status queries; each item's Name is the raw CommandDataEx.Name and is
        /// used to find the command again on Send.
        /// </summary>
        private ListView listView_Status;
        /// <summary>
        /// Read-only target that GetStatusData writes the status reply into.
        /// </summary>
        private RichTextBox richTextBox_Status_Text;
        /// <summary>
        /// Container that owns both context menus; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ContextMenuStrip contextMenuStrip_Status;
        private ToolStripMenuItem sendToolStripMenuItem1;
        private ToolStripMenuItem stopToolStripMenuItem1;
        private ToolStripMenuItem clearToolStripMenuItem1;
        private Label label_Gap;
        private Label label_Pitch;
        private Label label_Gap_mm;
        /// <summary>
        /// Gap in millimetres with one decimal place, step 0.5, maximum 30 and initial value 3.
        /// </summary>
        private NumericUpDown numericUpDown_Ribbon_Gap;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is only set by InitializeComponent, and managed resources are released
            // only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Printer_Utility.PageTool));
            this.splitContainer_SingleCommand = new System.Windows.Forms.SplitContainer();
            this.button_SingleCommand_Send = new System.Windows.Forms.Button();
            this.contextMenuStrip_Tool = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label_Gap = new System.Windows.Forms.Label();
            this.groupBox_SingleCommand = new System.Windows.Forms.GroupBox();
            this.label_Pitch = new System.Windows.Forms.Label();
            this.radioButton_SelfTest = new System.Windows.Forms.RadioButton();
            this.radioButton_ResetCommand = new System.Windows.Forms.RadioButton();
            this.label_mm = new System.Windows.Forms.Label();
            this.numericUpDown_Ribbon_Length = new System.Windows.Forms.NumericUpDown();
            this.comboBox_RibbonCalibration = new System.Windows.Forms.ComboBox();
            this.radioButton_RibbonCalibration = new System.Windows.Forms.RadioButton();
            this.comboBox_SelectEmulation = new System.Windows.Forms.ComboBox();
            this.radioButton_ChangeEmulation = new System.Windows.Forms.RadioButton();
            this.comboBox_MediaCalibration = new System.Windows.Forms.ComboBox();
            this.radioButton_MediaCalibration = new System.Windows.Forms.RadioButton();
            this.radioButton_Reboot = new System.Windows.Forms.RadioButton();
            this.numericUpDown_Ribbon_Gap = new System.Windows.Forms.NumericUpDown();
            this.label_Gap_mm = new System.Windows.Forms.Label();
            this.splitContainer_Status = new System.Windows.Forms.SplitContainer();
            this.button_Status_Clear = new System.Windows.Forms.Button();
            this.button_Status_Stop = new System.Windows.Forms.Button();
            this.button_Status_Send = new System.Windows.Forms.Button();
            this.contextMenuStrip_Status = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer_Status_RightLeft = new System.Windows.Forms.SplitContainer();
            this.listView_Status = new System.Windows.Forms.ListView();
            this.richTextBox_Status_Text = new System.Windows.Forms.RichTextBox();
            this.tabControl_Tool = new System.Windows.Forms.TabControl();
            this.tabPage_SingleCommand = new System.Windows.Forms.TabPage();
            this.tabPage_Status = new System.Windows.Forms.TabPage();
            this.splitContainer_SingleCommand.Panel1.SuspendLayout();
            this.splitContainer_SingleCommand.Panel2.SuspendLayout();
            this.splitContainer_SingleCommand.SuspendLayout();
            this.contextMenuStrip_Tool.SuspendLayout();
            this.groupBox_SingleCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Ribbon_Length)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Ribbon_Gap)).BeginInit();
            this.splitContainer_Status.Panel1.SuspendLayout();
            this.splitContainer_Status.Panel2.SuspendLayout();
            this.splitContainer_Status.SuspendLayout();
            this.contextMenuStrip_Status.SuspendLayout();
            this.splitContainer_Status_RightLeft.Panel1.SuspendLayout();
            this.splitContainer_Status_RightLeft.Panel2.SuspendLayout();
            this.splitContainer_Status_RightLeft.SuspendLayout();
            this.tabControl_Tool.SuspendLayout();
            this.tabPage_SingleCommand.SuspendLayout();
            this.tabPage_Status.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_SingleCommand
            // 
            resources.ApplyResources(this.splitContainer_SingleCommand, "splitContainer_SingleCommand");
            this.splitContainer_SingleCommand.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_SingleCommand.Name = "splitContainer_SingleCommand";
            // 
            // splitContainer_SingleCommand.Panel1
            // 
            this.splitContainer_SingleCommand.Panel1.BackColor = System.Drawing.Color.SkyBlue;
            this.splitContainer_SingleCommand.Panel1.Controls.Add(this.button_SingleCommand_Send);
            // 
            // splitContainer_SingleCommand.Panel2
            // 
            resources.ApplyResources(this.splitContainer_SingleCommand.Panel2, "splitContainer_SingleCommand.Panel2");
            this.splitContainer_SingleCommand.Panel2.ContextMenuStrip = this.contextMenuStrip_Tool;
            this.splitContainer_SingleCommand.Panel2.Controls.Add(this.label_Gap);
            this.splitContainer_SingleCommand.Panel2.Controls.Add(this.groupBox_SingleCommand);
            this.splitContainer_SingleCommand.Panel2.Controls.Add(this.numericUpDown_Ribbon_Gap);
            this.splitContainer_SingleCommand.Panel2.Controls.Add(this.label_Gap_mm);
            // 
            // button_SingleCommand_Send
            // 
            resources.ApplyResources(this.button_SingleCommand_Send, "button_SingleCommand_Send");
            this.button_SingleCommand_Send.Name = "button_SingleCommand_Send";
            this.button_SingleCommand_Send.UseVisualStyleBackColor = true;
            this.button_SingleCommand_Send.Click += new System.EventHandler(this.button_SingleCommand_Send_Click);
            // 
            // contextMenuStrip_Tool
            // 
            this.contextMenuStrip_Tool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendToolStripMenuItem});
            this.contextMenuStrip_Tool.Name = "contextMenuStrip_Tool2";
            resources.ApplyResources(this.contextMenuStrip_Tool, "contextMenuStrip_Tool");
            // 
            // sendToolStripMenuItem
            // 
            this.sendToolStripMenuItem.Name = "sendToolStripMenuItem";
            resources.ApplyResources(this.sendToolStripMenuItem, "sendToolStripMenuItem");
            this.sendToolStripMenuItem.Click += new System.EventHandler(this.sendToolStripMenuItem_Click);
            // 
            // label_Gap
            // 
            resources.ApplyResources(this.label_Gap, "label_Gap");
            this.label_Gap.Name = "label_Gap";
            // 
            // groupBox_SingleCommand
            // 
            this.groupBox_SingleCommand.Controls.Add(this.label_Pitch);
            this.groupBox_SingleCommand.Controls.Add(this.radioButton_SelfTest);
            this.groupBox_SingleCommand.Controls.Add(this.radioButton_ResetCommand);
            this.groupBox_SingleCommand.Controls.Add(this.label_mm);
            this.groupBox_SingleCommand.Controls.Add(this.numericUpDown_Ribbon_Length);
            this.groupBox_SingleCommand.Controls.Add(this.comboBox_RibbonCalibration);
            this.groupBox_SingleCommand.Controls.Add(this.radioButton_RibbonCalibration);
            this.groupBox_SingleCommand.Controls.Add(this.comboBox_SelectEmulation);
            this.groupBox_SingleCommand.Controls.Add(this.radioButton_ChangeEmulation);
            this.groupBox_SingleCommand.Controls.Add(this.comboBox_MediaCalibration);
            this.groupBox_SingleCommand.Controls.Add(this.radioButton_MediaCalibration);
            this.groupBox_SingleCommand.Controls.Add(this.radioButton_Reboot);
            resources.ApplyResources(this.groupBox_SingleCommand, "groupBox_SingleCommand");
            this.groupBox_SingleCommand.Name = "groupBox_SingleCommand";
            this.groupBox_SingleCommand.TabStop = false;
            // 
            // label_Pitch
            // 
            resources.ApplyResources(this.label_Pitch, "label_Pitch");
            this.label_Pitch.Name = "label_Pitch";
            // 
            // radioButton_SelfTest
            // 
            resources.ApplyResources(this.radioButton_SelfTest, "radioButton_SelfTest");
            this.radioButton_SelfTest.Name = "radioButton_SelfTest";
            this.radioButton_SelfTest.TabStop = true;
            this.radioButton_SelfTest.UseVisualStyleBackColor = true;
            // 
            // radioButton_ResetCommand
            // 
            resources.ApplyResources(this.radioButton_ResetCommand, "radioButton_ResetCommand");
            this.radioButton_ResetCommand.Name = "radioButton_ResetCommand";
            this.radioButton_ResetCommand.TabStop = true;
            this.radioButton_ResetCommand.UseVisualStyleBackColor = true;
            // 
            // label_mm
            // 
            resources.ApplyResources(this.label_mm, "label_mm");
            this.label_mm.Name = "label_mm";
            // 
            // numericUpDown_Ribbon_Length
            // 
            this.numericUpDown_Ribbon_Length.DecimalPlaces = 1;
            this.numericUpDown_Ribbon_Length.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            resources.ApplyResources(this.numericUpDown_Ribbon_Length, "numericUpDown_Ribbon_Length");
            this.numericUpDown_Ribbon_Length.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            this.numericUpDown_Ribbon_Length.Name = "numericUpDown_Ribbon_Length";
            this.numericUpDown_Ribbon_Length.Leave += new System.EventHandler(this.numericUpDown_Leave);
            // 
            // comboBox_RibbonCalibration
            // 
            this.comboBox_RibbonCalibration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RibbonCalibration.FormattingEnabled = true;
            this.comboBox_RibbonCalibration.Items.AddRange(new object[] {
            resources.GetString("comboBox_RibbonCalibration.Items"),
            resources.GetString("comboBox_RibbonCalibration.Items1")});
            resources.ApplyResources(this.comboBox_RibbonCalibration, "comboBox_RibbonCalibration");
            this.comboBox_RibbonCalibration.Name = "comboBox_RibbonCalibration";
            this.comboBox_RibbonCalibration.SelectedIndexChanged += new System.EventHandler(this.comboBox_RibbonCalibration_SelectedIndexChanged);
            // 
            // radioButton_RibbonCalibration
            // 
            resources.ApplyResources(this.radioButton_RibbonCalibration, "radioButton_RibbonCalibration");
            this.radioButton_RibbonCalibration.Name = "radioButton_RibbonCalibration";
            this.radioButton_RibbonCalibration.TabStop = true;
            this.radioButton_RibbonCalibration.UseVisualStyleBackColor = true;
            // 
            // comboBox_SelectEmulation
            // 
            this.comboBox_SelectEmulation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SelectEmulation.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_SelectEmulation, "comboBox_SelectEmulation");
            this.comboBox_SelectEmulation.Name = "comboBox_SelectEmulation";
            // 
            // radioButton_ChangeEmulation
            // 
            resources.ApplyResources(this.radioButton_ChangeEmulation, "radioButton_ChangeEmulation");
            this.radioButton_ChangeEmulation.Name = "radioButton_ChangeEmulation";
            this.radioButton_ChangeEmulation.TabStop = true;
            this.radioButton_ChangeEmulation.UseVisualStyleBackColor = true;
            // 
            // comboBox_MediaCalibration
            // 
            this.comboBox_MediaCalibration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MediaCalibration.FormattingEnabled = true;
            this.comboBox_MediaCalibration.Items.AddRange(new object[] {
            resources.GetString("comboBox_MediaCalibration.Items"),
            resources.GetString("comboBox_MediaCalibration.Items1"),
            resources.GetString("comboBox_MediaCalibration.Items2")});
            resources.ApplyResources(this.comboBox_MediaCalibration, "comboBox_MediaCalibration");
            this.comboBox_MediaCalibration.Name = "comboBox_MediaCalibration";
            // 
            // radioButton_MediaCalibration
            // 
            resources.ApplyResources(this.radioButton_MediaCalibration, "radioButton_MediaCalibration");
            this.radioButton_MediaCalibration.Name = "radioButton_MediaCalibration";
            this.radioButton_MediaCalibration.TabStop = true;
            this.radioButton_MediaCalibration.UseVisualStyleBackColor = true;
            // 
            // radioButton_Reboot
            // 
            resources.ApplyResources(this.radioButton_Reboot, "radioButton_Reboot");
            this.radioButton_Reboot.Name = "radioButton_Reboot";
            this.radioButton_Reboot.TabStop = true;
            this.radioButton_Reboot.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_Ribbon_Gap
            // 
            this.numericUpDown_Ribbon_Gap.DecimalPlaces = 1;
            this.numericUpDown_Ribbon_Gap.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            resources.ApplyResources(this.numericUpDown_Ribbon_Gap, "numericUpDown_Ribbon_Gap");
            this.numericUpDown_Ribbon_Gap.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_Ribbon_Gap.Name = "numericUpDown_Ribbon_Gap";
            this.numericUpDown_Ribbon_Gap.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown_Ribbon_Gap.Leave += new System.EventHandler(this.numericUpDown_Leave);
            // 
            // label_Gap_mm
            // 
            resources.ApplyResources(this.label_Gap_mm, "label_Gap_mm");
            this.label_Gap_mm.Name = "label_Gap_mm";
            // 
            // splitContainer_Status
            // 
            resources.ApplyResources(this.splitContainer_Status, "splitContainer_Status");
            this.splitContainer_Status.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Status.Name = "splitContainer_Status";
            // 
            // splitContainer_Status.Panel1
            // 
            this.splitContainer_Status.Panel1.BackColor = System.Drawing.Color.SkyBlue;
            this.splitContainer_Status.Panel1.Controls.Add(this.button_Status_Clear);
            this.splitContainer_Status.Panel1.Controls.Add(this.button_Status_Stop);
            this.splitContainer_Status.Panel1.Controls.Add(this.button_Status_Send);
            // 
            // splitContainer_Status.Panel2
            // 
            resources.ApplyResources(this.splitContainer_Status.Panel2, "splitContainer_Status.Panel2");
            this.splitContainer_Status.Panel2.ContextMenuStrip = this.contextMenuStrip_Status;
            this.splitContainer_Status.Panel2.Controls.Add(this.splitContainer_Status_RightLeft);
            // 
            // button_Status_Clear
            // 
            resources.ApplyResources(this.button_Status_Clear, "button_Status_Clear");
            this.button_Status_Clear.Name = "button_Status_Clear";
            this.button_Status_Clear.UseVisualStyleBackColor = true;
            this.button_Status_Clear.Click += new System.EventHandler(this.button_Status_Clear_Click);
            // 
            // button_Status_Stop
            // 
            resources.ApplyResources(this.button_Status_Stop, "button_Status_Stop");
            this.button_Status_Stop.Name = "button_Status_Stop";
            this.button_Status_Stop.UseVisualStyleBackColor = true;
            this.button_Status_Stop.Click += new System.EventHandler(this.button_Status_Stop_Click);
            // 
            // button_Status_Send
            // 
            resources.ApplyResources(this.button_Status_Send, "button_Status_Send");
            this.button_Status_Send.Name = "button_Status_Send";
            this.button_Status_Send.UseVisualStyleBackColor = true;
            this.button_Status_Send.Click += new System.EventHandler(this.button_Status_Send_Click);
            // 
            // contextMenuStrip_Status
            // 
            this.contextMenuStrip_Status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendToolStripMenuItem1,
            this.stopToolStripMenuItem1,
            this.clearToolStripMenuItem1});
            this.contextMenuStrip_Status.Name = "contextMenuStrip_Status";
            resources.ApplyResources(this.contextMenuStrip_Status, "contextMenuStrip_Status");
            this.contextMenuStrip_Status.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Status_Opening);
            // 
            // sendToolStripMenuItem1
            // 
            this.sendToolStripMenuItem1.Name = "sendToolStripMenuItem1";
            resources.ApplyResources(this.sendToolStripMenuItem1, "sendToolStripMenuItem1");
            this.sendToolStripMenuItem1.Click += new System.EventHandler(this.sendToolStripMenuItem_Click);
            // 
            // stopToolStripMenuItem1
            // 
            this.stopToolStripMenuItem1.Name = "stopToolStripMenuItem1";
            resources.ApplyResources(this.stopToolStripMenuItem1, "stopToolStripMenuItem1");
            this.stopToolStripMenuItem1.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            // 
            // clearToolStripMenuItem1
            // 
            this.clearToolStripMenuItem1.Name = "clearToolStripMenuItem1";
            resources.ApplyResources(this.clearToolStripMenuItem1, "clearToolStripMenuItem1");
            this.clearToolStripMenuItem1.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // splitContainer_Status_RightLeft
            // 
            resources.ApplyResources(this.splitContainer_Status_RightLeft, "splitContainer_Status_RightLeft");
            this.splitContainer_Status_RightLeft.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Status_RightLeft.Name = "splitContainer_Status_RightLeft";
            // 
            // splitContainer_Status_RightLeft.Panel1
            // 
            this.splitContainer_Status_RightLeft.Panel1.Controls.Add(this.listView_Status);
            // 
            // splitContainer_Status_RightLeft.Panel2
            // 
            this.splitContainer_Status_RightLeft.Panel2.Controls.Add(this.richTextBox_Status_Text);
            // 
            // listView_Status
            // 
            this.listView_Status.CheckBoxes = true;
            resources.ApplyResources(this.listView_Status, "listView_Status");
            this.listView_Status.FullRowSelect = true;
            this.listView_Status.MultiSelect = false;
            this.listView_Status.Name = "listView_Status";
            this.listView_Status.ShowItemToolTips = true;
            this.listView_Status.UseCompatibleStateImageBehavior = false;
            this.listView_Status.View = System.Windows.Forms.View.Details;
            this.listView_Status.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_Status_ItemChecked);
            // 
            // richTextBox_Status_Text
            // 
            resources.ApplyResources(this.richTextBox_Status_Text, "richTextBox_Status_Text");
            this.richTextBox_Status_Text.Name = "richTextBox_Status_Text";
            this.richTextBox_Status_Text.ReadOnly = true;
            // 
            // tabControl_Tool
            // 
            this.tabControl_Tool.Controls.Add(this.tabPage_SingleCommand);
            this.tabControl_Tool.Controls.Add(this.tabPage_Status);
            resources.ApplyResources(this.tabControl_Tool, "tabControl_Tool");
            this.tabControl_Tool.Name = "tabControl_Tool";
            this.tabControl_Tool.SelectedIndex = 0;
            this.tabControl_Tool.SelectedIndexChanged += new System.EventHandler(this.tabControl_Tool_SelectedIndexChanged);
            // 
            // tabPage_SingleCommand
            // 
            this.tabPage_SingleCommand.Controls.Add(this.splitContainer_SingleCommand);
            resources.ApplyResources(this.tabPage_SingleCommand, "tabPage_SingleCommand");
            this.tabPage_SingleCommand.Name = "tabPage_SingleCommand";
            this.tabPage_SingleCommand.UseVisualStyleBackColor = true;
            // 
            // tabPage_Status
            // 
            this.tabPage_Status.Controls.Add(this.splitContainer_Status);
            resources.ApplyResources(this.tabPage_Status, "tabPage_Status");
            this.tabPage_Status.Name = "tabPage_Status";
            this.tabPage_Status.UseVisualStyleBackColor = true;
            // 
            // PageTool
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl_Tool);
            this.Name = "PageTool";
            this.Load += new System.EventHandler(this.PageTool_Load);
            this.splitContainer_SingleCommand.Panel1.ResumeLayout(false);
            this.splitContainer_SingleCommand.Panel2.ResumeLayout(false);
            this.splitContainer_SingleCommand.Panel2.PerformLayout();
            this.splitContainer_SingleCommand.ResumeLayout(false);
            this.contextMenuStrip_Tool.ResumeLayout(false);
            this.groupBox_SingleCommand.ResumeLayout(false);
            this.groupBox_SingleCommand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Ribbon_Length)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Ribbon_Gap)).EndInit();
            this.splitContainer_Status.Panel1.ResumeLayout(false);
            this.splitContainer_Status.Panel2.ResumeLayout(false);
            this.splitContainer_Status.ResumeLayout(false);
            this.contextMenuStrip_Status.ResumeLayout(false);
            this.splitContainer_Status_RightLeft.Panel1.ResumeLayout(false);
            this.splitContainer_Status_RightLeft.Panel2.ResumeLayout(false);
            this.splitContainer_Status_RightLeft.ResumeLayout(false);
            this.tabControl_Tool.ResumeLayout(false);
            this.tabPage_SingleCommand.ResumeLayout(false);
            this.tabPage_Status.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// InitializeComponent must run first, because InitPage and the callback table refer to the
        /// tab pages and split containers it creates.
        /// </summary>
        public PageTool(FormMain parent)
        {
            InitializeComponent();

            this.InitPage(parent);

            this.SetPageCallBack();
        }

        private void SetPageCallBack()
        {
            // One entry per tab; Visible false on the status entry makes ChangePage remove that
            // tab at load.
            this.pageCallBack = new PageCallBackFunction[] 
            {
                #region 
                // info命令界面
                new PageCallBackFunction()
                {
                    // Must equal the TabPage Name, because ChangePage removes tabs by this key and
                    // the same string is used as the key for AddItemToListView and RunClickHandler
                    // in this class.
                    TabPageName = "tabPage_SingleCommand",
                    TabControl = this.tabPage_SingleCommand,
                    SplitUpDown = this.splitContainer_SingleCommand,
                    SplitLeftRight = null,
                    Visible = true,

                    LoadSetting = this.LoadSetting_SingleCommand,
                    SaveSetting = this.SaveSetting_SingleCommand,

                    SendClick = this.button_SingleCommand_Send_Click,
                    GetClick = null,
                    StopClick = null,
                    ClearClick = null,
                    SelectClick = null,
                    ConvertClick = null,

                    ListViewObj = null,
                    Filter = null,
                },
                // Status命令界面
                new PageCallBackFunction()
                {
                    TabPageName = "tabPage_Status",
                    TabControl = this.tabPage_Status,
                    SplitUpDown = this.splitContainer_Status,
                    SplitLeftRight = this.splitContainer_Status_RightLeft,
                    Visible = false,

                    LoadSetting = this.LoadSetting_Status,
                    SaveSetting = this.SaveSetting_Status,

                    SendClick = this.button_Status_Send_Click,
                    GetClick = null,
                    StopClick = this.button_Status_Stop_Click,
                    ClearClick = this.button_Status_Clear_Click,
                    SelectClick = null,
                    ConvertClick = null,

                    ListViewObj = null,
                    Filter = null,
                }
                #endregion
            };

            // Runs after the table is built so the sizing can use the registered split containers.
            this.SetTabPageSize(this.tabControl_Tool);
        }

        #region createdataset
        private void PageTool_Load(object sender, EventArgs e)
        {
            // Tabs are removed before the settings load; ChangePage takes the emulation value but
            // decides only by each entry's Visible flag.
            this.ChangePage(this.parentForm.EmulationValue);
            this.LoadSetting();
        }

        public void ChangePage(int emulation)
        {
            // The tab control is hidden while pages are removed and shown again afterwards.
            this.tabControl_Tool.Visible = false;
            foreach (PageCallBackFunction callBack in this.pageCallBack)
            {
                try
                {
                    if (!callBack.Visible)
                    {
                        // RemoveByKey does nothing for a key that is already gone, so calling
                        // ChangePage again is harmless; the empty catch keeps one failing entry
                        // from stopping the loop.
                        this.tabControl_Tool.Controls.RemoveByKey(callBack.TabPageName);
                    }
                }
                catch
                {

                }
            }
            this.tabControl_Tool.Visible = true;
        }

        /// <summary>
        /// Only "tabPage_Status" is handled; any other name shows a localized error box. A null or
        /// non-CommandDataEx object makes commandData null and the next line throws.
        /// </summary>
        private void AddItemToListView(string tabPageName, Object viewItem_obj)
        {
            switch (tabPageName)
            {
                #region MyRegion
                case "tabPage_Status":
                    {
                        CommandDataEx commandData = viewItem_obj as CommandDataEx;
                        ListViewItem item = new ListViewItem();
                        item.Name = commandData.Name;
                        // Text and tooltip are localized from resource keys, while Name keeps the
                        // raw key for matching in button_Status_Send_Click.
                        item.Text = GetResourceString.GetString(commandData.Name);
                        item.ToolTipText = GetResourceString.GetString(commandData.ToolTipText);
                        // Looks the group up by key, so LoadSetting_Status must add the
                        // strStatusInfo groups before any item is added; every item goes into the
                        // first group.
                        item.Group = listView_Status.Groups[Constant.strStatusInfo[0]];
                        this.listView_Status.Items.Add(item);
                    }
                    break;
                #endregion
                default:
                    MessageBox.Show(GetResourceString.GetString("MSG_NO_THIS_ITEM"), GetResourceString.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        /// <summary>
        /// When the user blanks the box, the text is rebuilt from Value. Example: Hexadecimal false
        /// and DecimalPlaces 1 build the format "{0:D1}"; Value 3.5 is cast to Int32 3 and the text
        /// becomes "3".
        /// </summary>
        private void numericUpDown_Leave(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = sender as NumericUpDown;

            if (string.IsNullOrEmpty(numericUpDown.Text))
            {
                string format = string.Format("{2}0:{0}{1}{3}", numericUpDown.Hexadecimal ? "X" : "D", numericUpDown.DecimalPlaces, "{", "}");
                numericUpDown.Text = string.Format(format, (Int32)numericUpDown.Value);
            }
        }

        private void comboBox_DropDown(object sender, EventArgs e)
        {
            // Hands the width adjustment to the inherited SetComboBoxDropDownWidth.
            this.SetComboBoxDropDownWidth(sender, e);
        }

        private void listView_Status_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            ListView listView = sender as ListView;

            // Any running status read is stopped first, because the selected query is changing.
            this.button_Status_Stop_Click(null, null);

            // Keeps exactly one item checked. Checking B while A is checked unchecks A; that
            // raises this handler for A with one item still checked, so nothing is re-checked.
            // Unchecking the only checked item checks it again.
            if (e.Item.Checked)
            {
                foreach (ListViewItem checkedItem in listView.CheckedItems)
                {
                    if (checkedItem.Index != e.Item.Index)
                    {
                        checkedItem.Checked = false;
                    }
                }
            }
            else
            {
                if (0 == listView.CheckedItems.Count)
                {
                    e.Item.Checked = true;
                }
            }
        }

        private void tabControl_Tool_SelectedIndexChanged(object sender, EventArgs e)
        {
            TabControl tabControl = sender as TabControl;
            // Leaving the status tab stops its read through the handler registered for
            // "tabPage_Status".
            if ("tabPage_Status" != tabControl.SelectedTab.Name)
            {
                this.RunClickHandler("tabPage_Status", ButtonType.Stop, null, null);
            }
        }

        private void sendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Send items of both context menus share this handler and are routed to the Send
            // handler registered for the tab that is currently selected.
            this.RunClickHandler(this.tabControl_Tool.SelectedTab.Name, ButtonType.Send, sender, e);
        }

        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.RunClickHandler(this.tabControl_Tool.SelectedTab.Name, ButtonType.Stop, sender, e);
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.RunClickHandler(this.tabControl_Tool.SelectedTab.Name, ButtonType.Clear, sender, e);
        }

        private void contextMenuStrip_Status_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Mirrors the buttons' Enabled states, so the menu cannot start a second read while
            // one is running or stop when nothing is running.
            this.sendToolStripMenuItem1.Enabled = this.button_Status_Send.Enabled;
            this.stopToolStripMenuItem1.Enabled = this.button_Status_Stop.Enabled;
            this.clearToolStripMenuItem1.Enabled = this.button_Status_Clear.Enabled;
        }

        /// <summary>
        /// Out-of-range saved values are replaced in paraValue with the defaults of a fresh XML
        /// object before they are applied to the controls.
        /// </summary>
        private void LoadSetting_SingleCommand(ref XML paraValue)
        {
            XML defaultValue = new XML();

            this.comboBox_SelectEmulation.BeginUpdate();

            // The list is rebuilt from Constant.strEmulation on every load, so the saved index is
            // checked against the current array length. Example: index 7 with 5 entries falls back
            // to the default.
            this.comboBox_SelectEmulation.Items.Clear();
            foreach (EmulationData emulationData in Constant.strEmulation)
            {
                this.comboBox_SelectEmulation.Items.Add(emulationData.Name);
            }

            if (0 > paraValue.Tool_SingleCommand_SelectEmulationIndex || paraValue.Tool_SingleCommand_SelectEmulationIndex >= this.comboBox_SelectEmulation.Items.Count)
            {
                paraValue.Tool_SingleCommand_SelectEmulationIndex = defaultValue.Tool_SingleCommand_SelectEmulationIndex;
            }
            this.comboBox_SelectEmulation.SelectedIndex = paraValue.Tool_SingleCommand_SelectEmulationIndex;

            this.comboBox_SelectEmulation.EndUpdate();

            if (0 > paraValue.Tool_SingleCommand_MediaCalibrationIndex || paraValue.Tool_SingleCommand_MediaCalibrationIndex >= this.comboBox_MediaCalibration.Items.Count)
            {
                paraValue.Tool_SingleCommand_MediaCalibrationIndex = defaultValue.Tool_SingleCommand_MediaCalibrationIndex;
            }
            this.comboBox_MediaCalibration.SelectedIndex = paraValue.Tool_SingleCommand_MediaCalibrationIndex;

            // The length is stored in tenths. Example: stored 125 shows 12.5; with Maximum 999.9
            // the upper bound is 9999.
            if (this.numericUpDown_Ribbon_Length.Minimum * 10 > paraValue.Tool_SingleCommand_RibbonLength || paraValue.Tool_SingleCommand_RibbonLength > this.numericUpDown_Ribbon_Length.Maximum * 10)
            {
                paraValue.Tool_SingleCommand_RibbonLength = defaultValue.Tool_SingleCommand_RibbonLength;
            }
            this.numericUpDown_Ribbon_Length.Value = (decimal)paraValue.Tool_SingleCommand_RibbonLength / 10;

            if (0 > paraValue.Tool_SingleCommand_RibbonCalibrationIndex || paraValue.Tool_SingleCommand_RibbonCalibrationIndex >= this.comboBox_RibbonCalibration.Items.Count)
            {
                paraValue.Tool_SingleCommand_RibbonCalibrationIndex = defaultValue.Tool_SingleCommand_RibbonCalibrationIndex;
            }
            // Setting SelectedIndex raises comboBox_RibbonCalibration_SelectedIndexChanged. For
            // the Exe index this disables the length box and overwrites the length just loaded
            // with the default.
            this.comboBox_RibbonCalibration.SelectedIndex = paraValue.Tool_SingleCommand_RibbonCalibrationIndex;

            this.SetSingleRadio(ref paraValue);
        }

        private void SaveSetting_SingleCommand()
        {
            // Writes directly into the shared settings object; if no radio button is checked, the
            // saved single-command index is left unchanged.
            XML appInfo = this.setting.AppInfo;

            if (this.radioButton_Reboot.Checked)
            {
                appInfo.Tool_SingleCommand_SingleIndex = 0;
            }
            if (radioButton_ChangeEmulation.Checked)
            {
                appInfo.Tool_SingleCommand_SingleIndex = 1;
            }
            if (radioButton_MediaCalibration.Checked)
            {
                appInfo.Tool_SingleCommand_SingleIndex = 2;
            }
            if (radioButton_RibbonCalibration.Checked)
            {
                appInfo.Tool_SingleCommand_SingleIndex = 3;
            }
            if (radioButton_ResetCommand.Checked)
            {
                appInfo.Tool_SingleCommand_SingleIndex = 4;
            }
            if (radioButton_SelfTest.Checked)
            {
                appInfo.Tool_SingleCommand_SingleIndex = 5;
            }

            appInfo.Tool_SingleCommand_SelectEmulationIndex = this.comboBox_SelectEmulation.SelectedIndex;
            appInfo.Tool_SingleCommand_MediaCalibrationIndex = this.comboBox_MediaCalibration.SelectedIndex;
            appInfo.Tool_SingleCommand_RibbonCalibrationIndex = this.comboBox_RibbonCalibration.SelectedIndex;
            // The value times ten is truncated to an integer. Example: 12.5 is saved as 125.
            appInfo.Tool_SingleCommand_RibbonLength = (int)(this.numericUpDown_Ribbon_Length.Value * 10);
        }

        private string GetData_Page_SingleCommand(bool isGet)
        {
            // Starts as null; concatenating a null string adds nothing, so the method returns null
            // when no radio button is checked.
            string commands = null;
            // Only the send path is supported; the assert checks this in debug builds only.
            System.Diagnostics.Debug.Assert(!isGet);

            if (radioButton_Reboot.Checked)
            {
                commands += Constant.strReboot1;
            }
            if (radioButton_ResetCommand.Checked)
            {
                commands += Constant.strResetCommand;
                commands += Constant.strReboot3;
            }
            if (radioButton_SelfTest.Checked)
            {
                commands += Constant.strSelfTest;
            }
            if (radioButton_ChangeEmulation.Checked)
            {
                // Valid because the combo box was filled from Constant.strEmulation in the same
                // order.
                Int32 emulation = Constant.strEmulation[this.comboBox_SelectEmulation.SelectedIndex].Value;

                // Emulation values 0x30 and 0x55 are replaced by EmulationCommandType members and
                // written as one auto-emulation NVR item. Every other value writes two items: the
                // emulation mode plus NoAutoEmulation.
                if (0x30 == emulation)
                {
                    emulation = (Int32)EmulationCommandType.HCEmulation;
                   
                    commands += ArgCommand.Setnvrs(false, 1, string.Format("{0},{1},{2};", (Int32)CAutoEmulation.SetAutoEmulation, emulation.ToString().Length, emulation.ToString()));
                }
                else if (0x55 == emulation)
                {
                    emulation = (Int32)EmulationCommandType.ATCEmulation;
                    
                    commands += ArgCommand.Setnvrs(false, 1, string.Format("{0},{1},{2};", (Int32)CAutoEmulation.SetAutoEmulation, emulation.ToString().Length, emulation.ToString()));
                }
                else
                {
                    Int32 auto = (Int32)CAutoEmulation.NoAutoEmulation;
                   
                    // Each item is formatted as "id,digit count,value;". Example: value 12 gives
                    // "...,2,12;".
                    string items = string.Format("{0},{1},{2};", (Int32)CChangeEmulation.SetEmulationMode, emulation.ToString().Length, emulation.ToString()) +
                        string.Format("{0},{1},{2};", (Int32)CAutoEmulation.SetAutoEmulation, auto.ToString().Length, auto.ToString());

                    commands += ArgCommand.Setnvrs(false, 2, items);
                }

                // Every emulation change is followed by Constant.strReboot1.
                commands += Constant.strReboot1;
            }
            if (radioButton_MediaCalibration.Checked)
            {
                switch (this.comboBox_MediaCalibration.SelectedIndex)
                {
                    #region Media Calibration
                    case (int)Constant.ToolMediaCalibration.Exe:
                        commands += "\u001B\u001Bmc\r\n";
                        break;
                    case 1:
                    case 2:
                        // The selected index itself is the argument, so index 2 appends the sc
                        // command, a space, 2 and a newline.
                        commands += "\u001B\u001Bsc " + this.comboBox_MediaCalibration.SelectedIndex + Environment.NewLine;
                        break;
                    default:
                        // An unknown index only shows an error box; strReboot3 is still appended
                        // below.
                        MessageBox.Show(GetResourceString.GetString("MSG_NO_THIS_ITEM"), GetResourceString.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
                #endregion

                commands += Constant.strReboot3;
            }
            if (radioButton_RibbonCalibration.Checked)
            {
                #region Ribbon Calibration
                // The length is sent in tenths as an integer. Example: 12.5 mm gives 125.
                commands += "\u001B\u001Brsc " + (int)(this.numericUpDown_Ribbon_Length.Value * 10) + Environment.NewLine;
                #endregion

                commands += Constant.strReboot3;
            }

            return commands;
        }

        private void SetSingleRadio(ref XML paraValue)
        {
            // All radio buttons are cleared before exactly one is checked from the saved index.
            this.radioButton_Reboot.Checked = false;
            this.radioButton_ChangeEmulation.Checked = false;
            this.radioButton_MediaCalibration.Checked = false;
            this.radioButton_RibbonCalibration.Checked = false;
            this.radioButton_ResetCommand.Checked = false;
            this.radioButton_SelfTest.Checked = false;

            switch (paraValue.Tool_SingleCommand_SingleIndex)
            {
                case 0: this.radioButton_Reboot.Checked = true; break;
                case 1: this.radioButton_ChangeEmulation.Checked = true; break;
                case 2: this.radioButton_MediaCalibration.Checked = true; break;
                case 3: this.radioButton_RibbonCalibration.Checked = true; break;
                case 4: this.radioButton_ResetCommand.Checked = true; break;
                case 5: this.radioButton_SelfTest.Checked = true; break;
                // An unknown index falls back to 0 (Reboot) and is written back into paraValue
                // through the ref parameter.
                default: paraValue.Tool_SingleCommand_SingleIndex = 0; this.radioButton_Reboot.Checked = true; break;
            }
        }

        private void button_SingleCommand_Send_Click(object sender, EventArgs e)
        {
            string command;
            string progressMessage = "";

            command = this.GetData_Page_SingleCommand(false);

            // Every payload is framed by Constant.strSpecial and Constant.strExit before sending.
            command = Constant.strSpecial + command + Constant.strExit;

            if (this.radioButton_Reboot.Checked) progressMessage = this.radioButton_Reboot.Text;
            if (this.radioButton_ChangeEmulation.Checked) progressMessage = this.radioButton_ChangeEmulation.Text;
            if (this.radioButton_MediaCalibration.Checked) progressMessage = this.radioButton_MediaCalibration.Text;
            if (this.radioButton_RibbonCalibration.Checked) progressMessage = this.radioButton_RibbonCalibration.Text;
            if (this.radioButton_ResetCommand.Checked) progressMessage = this.radioButton_ResetCommand.Text;
            if (this.radioButton_SelfTest.Checked) progressMessage = this.radioButton_SelfTest.Text;
            // The label of the checked radio button becomes the progress text with trailing colons
            // removed. Example: "Self Test:" becomes "Self Test".
            progressMessage = progressMessage.TrimEnd(new char[] { ':' });

            this.parentForm.SendData(command, false, progressMessage);
        }


        private void comboBox_RibbonCalibration_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.comboBox_RibbonCalibration.SelectedIndex)
            {
                // The Exe choice locks the length box at the default length. Choice 1 unlocks it
                // for manual entry. Index -1 changes nothing.
                case (int)Constant.ToolRibbonCalibration.Exe:
                    
                    XML defaultValue = new XML();
                    this.numericUpDown_Ribbon_Length.Enabled = false;
                    this.numericUpDown_Ribbon_Length.Value = (decimal)defaultValue.Tool_SingleCommand_RibbonLength / 10;
                    break;
                case 1:
                    this.numericUpDown_Ribbon_Length.Enabled = true;
                    break;
            }

        }

        private void LoadSetting_Status(ref XML paraValue)
        {
            this.listView_Status.BeginUpdate();
            // ListView.Clear removes both items and columns, so the name column is added again on
            // every load.
            this.listView_Status.Clear();
            ColumnHeader column1 = new ColumnHeader()
            {
                Text = GetResourceString.GetString("TITLE_NAME"),
                TextAlign = HorizontalAlignment.Left,
                Width = 330
            };
            this.listView_Status.Columns.AddRange(new ColumnHeader[] { column1});

            // Groups are rebuilt before the items, because AddItemToListView looks them up by key.
            this.listView_Status.Groups.Clear();
            foreach (string groupName in Constant.strStatusInfo)
            {
                this.listView_Status.Groups.Add(groupName, GetResourceString.GetString(groupName));
            }

            System.Diagnostics.Debug.Assert(!this.listView_Status.MultiSelect);
            foreach (CommandDataEx commandData in Constant.strStatusCommandData)
            {
                this.AddItemToListView(this.tabPage_Status.Name, commandData);
            }
            this.listView_Status.EndUpdate();
        }

        /// <summary>
        /// Nothing from the status tab is written to settings.
        /// </summary>
        private void SaveSetting_Status()
        {
        }

        /// <summary>
        /// Passed to GetStatusData as the completion callback; it restores the button states
        /// changed by button_Status_Send_Click.
        /// </summary>
        private void RunWorkerCompleted()
        {
            this.button_Status_Send.Enabled = true;
            this.button_Status_Stop.Enabled = false;
        }

        private void button_Status_Send_Click(object sender, EventArgs e)
        {
            // Needs exactly one checked item, which the ItemChecked handler maintains once any
            // item has been checked; with none checked, CheckedItems[0] throws.
            System.Diagnostics.Debug.Assert(1 == this.listView_Status.CheckedItems.Count);

            string checkedName = this.listView_Status.CheckedItems[0].Name;
            string command;
            CommandDataEx selectData = null;

            foreach (CommandDataEx commandData in Constant.strStatusCommandData)
            {
                if (commandData.Name == checkedName)
                {
                    selectData = commandData;
                    break;
                }
            }

            // The port check is skipped when the output is FILE. Otherwise, queries flagged
            // IsComPort need the COM port and return with a warning, leaving the buttons
            // unchanged.
            if ("FILE" != this.parentForm.CurrentPortName)
            {
                if (selectData.IsComPort)
                {
                    if ("COM" != this.parentForm.CurrentPortName)//不是COM-Port
                    {
                        MessageBox.Show(GetResourceString.GetString("MSG_ONLY_SUPPORT_COM_TO_READ"), FormMain.appTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return;
                    }
                }

            }//连通打印机

            command = selectData.Command;
            // A null or empty command is passed through without the strSpecial and strExit
            // framing.
            if (!string.IsNullOrEmpty(command))
            {
                command = Constant.strSpecial + command + Constant.strExit;
            }

            // Send is disabled and Stop enabled before the read starts; RunWorkerCompleted
            // reverses this.
            this.button_Status_Send.Enabled = false;
            this.button_Status_Stop.Enabled = true;
            this.parentForm.GetStatusData(command, this.richTextBox_Status_Text, RunWorkerCompleted);
        }

        private void button_Status_Stop_Click(object sender, EventArgs e)
        {
            // The parent form stops the read; the buttons are restored only through the
            // RunWorkerCompleted callback.
            this.parentForm.StopGetStatusData();
        }

        private void button_Status_Clear_Click(object sender, EventArgs e)
        {
            // Clears only the displayed reply; the query list and its checked item stay as they
            // are.
            this.richTextBox_Status_Text.Clear();
        }
        #endregion
    }
}
