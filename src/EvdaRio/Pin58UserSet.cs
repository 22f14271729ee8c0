/*
 * Provides a printer settings panel that turns list choices and typed numbers into byte commands
 * and passes them to the EvdaRio form that hosts it. InitializeComponent builds the group boxes
 * and fills their lists from resources. The constructor then sets each starting selection, and
 * ParentChanged stores the host form in fm, which every click handler uses. Most handlers build a
 * command that starts 1F 1B 1F, followed by a function byte and parameter bytes, and send it with
 * externalSendData, often disabling their button while they do. Density and motor step instead
 * wrap SendData2Printer between StartPrinter and EndPrinter, and mark offsets go through
 * MarkControl.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;


namespace EvdaRio
{
    /// <summary>
    /// Adds 58-series controls to the PinGlobolSet base; the group boxes that InitializeComponent
    /// configures but this class does not declare, such as gbCheckState and gbTest, are inherited
    /// from it.
    /// </summary>
    public class Pin58UserSet : PinGlobolSet
    {

        private Button btBaudRateSet;
        private Button btSetMiniFont;
        private ComboBox cbBaudRate;
        private ComboBox cbSetMiniFont;
        private GroupBox gbBaudRate;
        private GroupBox gbSetMiniFont;
        private GroupBox gbNVloge;
        private Button btNVloge;
        private GroupBox gb58BlackMark;
        private ComboBox cbSen;
        private Button btSetSen;
        private Label lbCheckMarkGoDir;
        private Label lbMartMaxWidthUnit;
        private TextBox tbMartMaxWidth;
        private Label lbMartMaxLengthUnit;
        private TextBox tbMartMaxLength;
        private Button btMarkMaxWidth;
        private Button btMarkMaxLength;
        private ComboBox cbMart;
        private Label lbCutMarkBackDir;
        private TextBox tbCutMarkBack;
        private Button btCutMarkBack;
        private TextBox tbCutMarkGo;
        private Button btCutMarkGo;
        private TextBox tbCheckMarkBack;
        private Button btCheckMarkBack;
        private TextBox tbCheckMarkGo;
        private Button btCheckMarkGo;
        private GroupBox gb_FontPrintTEST;
        private ComboBox cb_FontPrintTEST;
        private Button btn_FontPrintTEST;
        private ComboBox cb_PrintDensity;
        private Button btn_PrintDensity;
        private GroupBox gbDensitySet;
        private Label lbCutMarkGoDir;
        private Label lbCheckMarkBackDir;
        private CheckBox cbx_PrintDensity;
        private GroupBox gbx_MotorStepSet;
        private ComboBox cb_MotorStep;
        private Button btn_MotorStep;
        public GroupBox gb58LSet;
        private ComboBox cBoxSetBeep;
        private Button btSetBeep;
        private GroupBox gbx_USBSerialPort;
        private ComboBox cbx_USBSerialPort;
        private Button btn_USBSerialPort;
        private GroupBox gbx_LanguageSet;
        private ComboBox cbLanguageSet;
        private Button btLanguageSet;
        private GroupBox gbx_DefaultLanguage;
        private ComboBox cbx_DefaultLanguage;
        private Button btn_DefaultLanguage;
        private WaterMarkControl waterMarkControl1;
        private Button btOpenMart;
        /// <summary>
        /// Host form cached by Pin58UserSet_ParentChanged; it is null until the control is placed
        /// on a form, and every handler dereferences it.
        /// </summary>
        private EvdaRio fm;
        /// <summary>
        /// Disposes the designer component container, if any, before letting the base class release
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pin58UserSet));
            this.btBaudRateSet = new System.Windows.Forms.Button();
            this.btSetMiniFont = new System.Windows.Forms.Button();
            this.cbBaudRate = new System.Windows.Forms.ComboBox();
            this.cbSetMiniFont = new System.Windows.Forms.ComboBox();
            this.gbSetMiniFont = new System.Windows.Forms.GroupBox();
            this.gbBaudRate = new System.Windows.Forms.GroupBox();
            this.gbNVloge = new System.Windows.Forms.GroupBox();
            this.btNVloge = new System.Windows.Forms.Button();
            this.gb58BlackMark = new System.Windows.Forms.GroupBox();
            this.lbCutMarkGoDir = new System.Windows.Forms.Label();
            this.lbCheckMarkBackDir = new System.Windows.Forms.Label();
            this.cbSen = new System.Windows.Forms.ComboBox();
            this.btSetSen = new System.Windows.Forms.Button();
            this.lbCheckMarkGoDir = new System.Windows.Forms.Label();
            this.lbMartMaxWidthUnit = new System.Windows.Forms.Label();
            this.tbMartMaxWidth = new System.Windows.Forms.TextBox();
            this.lbMartMaxLengthUnit = new System.Windows.Forms.Label();
            this.tbMartMaxLength = new System.Windows.Forms.TextBox();
            this.btMarkMaxWidth = new System.Windows.Forms.Button();
            this.btMarkMaxLength = new System.Windows.Forms.Button();
            this.cbMart = new System.Windows.Forms.ComboBox();
            this.btOpenMart = new System.Windows.Forms.Button();
            this.lbCutMarkBackDir = new System.Windows.Forms.Label();
            this.tbCutMarkBack = new System.Windows.Forms.TextBox();
            this.btCutMarkBack = new System.Windows.Forms.Button();
            this.tbCutMarkGo = new System.Windows.Forms.TextBox();
            this.btCutMarkGo = new System.Windows.Forms.Button();
            this.tbCheckMarkBack = new System.Windows.Forms.TextBox();
            this.btCheckMarkBack = new System.Windows.Forms.Button();
            this.tbCheckMarkGo = new System.Windows.Forms.TextBox();
            this.btCheckMarkGo = new System.Windows.Forms.Button();
            this.gb_FontPrintTEST = new System.Windows.Forms.GroupBox();
            this.cb_FontPrintTEST = new System.Windows.Forms.ComboBox();
            this.btn_FontPrintTEST = new System.Windows.Forms.Button();
            this.cb_PrintDensity = new System.Windows.Forms.ComboBox();
            this.btn_PrintDensity = new System.Windows.Forms.Button();
            this.gbDensitySet = new System.Windows.Forms.GroupBox();
            this.cbx_PrintDensity = new System.Windows.Forms.CheckBox();
            this.gbx_MotorStepSet = new System.Windows.Forms.GroupBox();
            this.cb_MotorStep = new System.Windows.Forms.ComboBox();
            this.btn_MotorStep = new System.Windows.Forms.Button();
            this.gb58LSet = new System.Windows.Forms.GroupBox();
            this.cBoxSetBeep = new System.Windows.Forms.ComboBox();
            this.btSetBeep = new System.Windows.Forms.Button();
            this.gbx_USBSerialPort = new System.Windows.Forms.GroupBox();
            this.cbx_USBSerialPort = new System.Windows.Forms.ComboBox();
            this.btn_USBSerialPort = new System.Windows.Forms.Button();
            this.gbx_LanguageSet = new System.Windows.Forms.GroupBox();
            this.cbLanguageSet = new System.Windows.Forms.ComboBox();
            this.btLanguageSet = new System.Windows.Forms.Button();
            this.gbx_DefaultLanguage = new System.Windows.Forms.GroupBox();
            this.cbx_DefaultLanguage = new System.Windows.Forms.ComboBox();
            this.btn_DefaultLanguage = new System.Windows.Forms.Button();
            this.waterMarkControl1 = new WaterMarkControl();
            this.gbCheckState.SuspendLayout();
            this.gbSetMiniFont.SuspendLayout();
            this.gbBaudRate.SuspendLayout();
            this.gbNVloge.SuspendLayout();
            this.gb58BlackMark.SuspendLayout();
            this.gb_FontPrintTEST.SuspendLayout();
            this.gbDensitySet.SuspendLayout();
            this.gbx_MotorStepSet.SuspendLayout();
            this.gb58LSet.SuspendLayout();
            this.gbx_USBSerialPort.SuspendLayout();
            this.gbx_LanguageSet.SuspendLayout();
            this.gbx_DefaultLanguage.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCheckState
            // 
            resources.ApplyResources(this.gbCheckState, "gbCheckState");
            // 
            // lbCheckState
            // 
            resources.ApplyResources(this.lbCheckState, "lbCheckState");
            this.lbCheckState.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            // 
            // gbDefaultPage
            // 
            resources.ApplyResources(this.gbDefaultPage, "gbDefaultPage");
            // 
            // gbTest
            // 
            resources.ApplyResources(this.gbTest, "gbTest");
            // 
            // gbx_WrieLess
            // 
            resources.ApplyResources(this.gbx_WrieLess, "gbx_WrieLess");
            // 
            // gbx_USBSerial
            // 
            resources.ApplyResources(this.gbx_USBSerial, "gbx_USBSerial");
            // 
            // gbEthernetSetup
            // 
            resources.ApplyResources(this.gbEthernetSetup, "gbEthernetSetup");
            // 
            // btBaudRateSet
            // 
            resources.ApplyResources(this.btBaudRateSet, "btBaudRateSet");
            this.btBaudRateSet.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.btBaudRateSet.Name = "btBaudRateSet";
            this.btBaudRateSet.UseVisualStyleBackColor = true;
            this.btBaudRateSet.Click += new System.EventHandler(this.btBaudRateSet_Click);
            // 
            // btSetMiniFont
            // 
            resources.ApplyResources(this.btSetMiniFont, "btSetMiniFont");
            this.btSetMiniFont.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.btSetMiniFont.Name = "btSetMiniFont";
            this.btSetMiniFont.UseVisualStyleBackColor = true;
            this.btSetMiniFont.Click += new System.EventHandler(this.btSetMiniFont_Click);
            // 
            // cbBaudRate
            // 
            resources.ApplyResources(this.cbBaudRate, "cbBaudRate");
            this.cbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBaudRate.FormattingEnabled = true;
            this.cbBaudRate.Items.AddRange(new object[] {
            resources.GetString("cbBaudRate.Items"),
            resources.GetString("cbBaudRate.Items1"),
            resources.GetString("cbBaudRate.Items2"),
            resources.GetString("cbBaudRate.Items3"),
            resources.GetString("cbBaudRate.Items4"),
            resources.GetString("cbBaudRate.Items5"),
            resources.GetString("cbBaudRate.Items6"),
            resources.GetString("cbBaudRate.Items7")});
            this.cbBaudRate.Name = "cbBaudRate";
            // 
            // cbSetMiniFont
            // 
            resources.ApplyResources(this.cbSetMiniFont, "cbSetMiniFont");
            this.cbSetMiniFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSetMiniFont.FormattingEnabled = true;
            this.cbSetMiniFont.Items.AddRange(new object[] {
            resources.GetString("cbSetMiniFont.Items"),
            resources.GetString("cbSetMiniFont.Items1"),
            resources.GetString("cbSetMiniFont.Items2"),
            resources.GetString("cbSetMiniFont.Items3"),
            resources.GetString("cbSetMiniFont.Items4"),
            resources.GetString("cbSetMiniFont.Items5")});
            this.cbSetMiniFont.Name = "cbSetMiniFont";
            // 
            // gbSetMiniFont
            // 
            resources.ApplyResources(this.gbSetMiniFont, "gbSetMiniFont");
            this.gbSetMiniFont.Controls.Add(this.cbSetMiniFont);
            this.gbSetMiniFont.Controls.Add(this.btSetMiniFont);
            this.gbSetMiniFont.Name = "gbSetMiniFont";
            this.gbSetMiniFont.TabStop = false;
            // 
            // gbBaudRate
            // 
            resources.ApplyResources(this.gbBaudRate, "gbBaudRate");
            this.gbBaudRate.Controls.Add(this.cbBaudRate);
            this.gbBaudRate.Controls.Add(this.btBaudRateSet);
            this.gbBaudRate.Name = "gbBaudRate";
            this.gbBaudRate.TabStop = false;
            // 
            // gbNVloge
            // 
            resources.ApplyResources(this.gbNVloge, "gbNVloge");
            this.gbNVloge.Controls.Add(this.btNVloge);
            this.gbNVloge.Name = "gbNVloge";
            this.gbNVloge.TabStop = false;
            // 
            // btNVloge
            // 
            resources.ApplyResources(this.btNVloge, "btNVloge");
            this.btNVloge.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.btNVloge.Name = "btNVloge";
            this.btNVloge.UseVisualStyleBackColor = true;
            this.btNVloge.Click += new System.EventHandler(this.btNVloge_Click);
            // 
            // gb58BlackMark
            // 
            resources.ApplyResources(this.gb58BlackMark, "gb58BlackMark");
            this.gb58BlackMark.Controls.Add(this.lbCutMarkGoDir);
            this.gb58BlackMark.Controls.Add(this.lbCheckMarkBackDir);
            this.gb58BlackMark.Controls.Add(this.cbSen);
            this.gb58BlackMark.Controls.Add(this.btSetSen);
            this.gb58BlackMark.Controls.Add(this.lbCheckMarkGoDir);
            this.gb58BlackMark.Controls.Add(this.lbMartMaxWidthUnit);
            this.gb58BlackMark.Controls.Add(this.tbMartMaxWidth);
            this.gb58BlackMark.Controls.Add(this.lbMartMaxLengthUnit);
            this.gb58BlackMark.Controls.Add(this.tbMartMaxLength);
            this.gb58BlackMark.Controls.Add(this.btMarkMaxWidth);
            this.gb58BlackMark.Controls.Add(this.btMarkMaxLength);
            this.gb58BlackMark.Controls.Add(this.cbMart);
            this.gb58BlackMark.Controls.Add(this.btOpenMart);
            this.gb58BlackMark.Controls.Add(this.lbCutMarkBackDir);
            this.gb58BlackMark.Controls.Add(this.tbCutMarkBack);
            this.gb58BlackMark.Controls.Add(this.btCutMarkBack);
            this.gb58BlackMark.Controls.Add(this.tbCutMarkGo);
            this.gb58BlackMark.Controls.Add(this.btCutMarkGo);
            this.gb58BlackMark.Controls.Add(this.tbCheckMarkBack);
            this.gb58BlackMark.Controls.Add(this.btCheckMarkBack);
            this.gb58BlackMark.Controls.Add(this.tbCheckMarkGo);
            this.gb58BlackMark.Controls.Add(this.btCheckMarkGo);
            this.gb58BlackMark.Name = "gb58BlackMark";
            this.gb58BlackMark.TabStop = false;
            // 
            // lbCutMarkGoDir
            // 
            resources.ApplyResources(this.lbCutMarkGoDir, "lbCutMarkGoDir");
            this.lbCutMarkGoDir.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.lbCutMarkGoDir.Name = "lbCutMarkGoDir";
            // 
            // lbCheckMarkBackDir
            // 
            resources.ApplyResources(this.lbCheckMarkBackDir, "lbCheckMarkBackDir");
            this.lbCheckMarkBackDir.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.lbCheckMarkBackDir.Name = "lbCheckMarkBackDir";
            // 
            // cbSen
            // 
            resources.ApplyResources(this.cbSen, "cbSen");
            this.cbSen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSen.FormattingEnabled = true;
            this.cbSen.Items.AddRange(new object[] {
            resources.GetString("cbSen.Items"),
            resources.GetString("cbSen.Items1"),
            resources.GetString("cbSen.Items2"),
            resources.GetString("cbSen.Items3"),
            resources.GetString("cbSen.Items4"),
            resources.GetString("cbSen.Items5")});
            this.cbSen.Name = "cbSen";
            // 
            // btSetSen
            // 
            resources.ApplyResources(this.btSetSen, "btSetSen");
            this.btSetSen.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.btSetSen.Name = "btSetSen";
            this.btSetSen.UseVisualStyleBackColor = true;
            this.btSetSen.Click += new System.EventHandler(this.btSetSen_Click);
            // 
            // lbCheckMarkGoDir
            // 
            resources.ApplyResources(this.lbCheckMarkGoDir, "lbCheckMarkGoDir");
            this.lbCheckMarkGoDir.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.lbCheckMarkGoDir.Name = "lbCheckMarkGoDir";
            // 
            // lbMartMaxWidthUnit
            // 
            resources.ApplyResources(this.lbMartMaxWidthUnit, "lbMartMaxWidthUnit");
            this.lbMartMaxWidthUnit.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.lbMartMaxWidthUnit.Name = "lbMartMaxWidthUnit";
            // 
            // tbMartMaxWidth
            // 
            resources.ApplyResources(this.tbMartMaxWidth, "tbMartMaxWidth");
            this.tbMartMaxWidth.Name = "tbMartMaxWidth";
            // 
            // lbMartMaxLengthUnit
            // 
            resources.ApplyResources(this.lbMartMaxLengthUnit, "lbMartMaxLengthUnit");
            this.lbMartMaxLengthUnit.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.lbMartMaxLengthUnit.Name = "lbMartMaxLengthUnit";
            // 
            // tbMartMaxLength
            // 
            resources.ApplyResources(this.tbMartMaxLength, "tbMartMaxLength");
            this.tbMartMaxLength.Name = "tbMartMaxLength";
            // 
            // btMarkMaxWidth
            // 
            resources.ApplyResources(this.btMarkMaxWidth, "btMarkMaxWidth");
            this.btMarkMaxWidth.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.btMarkMaxWidth.Name = "btMarkMaxWidth";
            this.btMarkMaxWidth.UseVisualStyleBackColor = true;
            this.btMarkMaxWidth.Click += new System.EventHandler(this.btMarkMaxWidth_Click);
            // 
            // btMarkMaxLength
            // 
            resources.ApplyResources(this.btMarkMaxLength, "btMarkMaxLength");
            this.btMarkMaxLength.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.btMarkMaxLength.Name = "btMarkMaxLength";
            this.btMarkMaxLength.UseVisualStyleBackColor = true;
            this.btMarkMaxLength.Click += new System.EventHandler(this.btMarkMaxLength_Click);
            // 
            // cbMart
            // 
            resources.ApplyResources(this.cbMart, "cbMart");
            this.cbMart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMart.FormattingEnabled = true;
            this.cbMart.Items.AddRange(new object[] {
            resources.GetString("cbMart.Items"),
            resources.GetString("cbMart.Items1")});
            this.cbMart.Name = "cbMart";
            // 
            // btOpenMart
            // 
            resources.ApplyResources(this.btOpenMart, "btOpenMart");
            this.btOpenMart.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.btOpenMart.Name = "btOpenMart";
            this.btOpenMart.UseVisualStyleBackColor = true;
            this.btOpenMart.Click += new System.EventHandler(this.btOpenMart_Click);
            // 
            // lbCutMarkBackDir
            // 
            resources.ApplyResources(this.lbCutMarkBackDir, "lbCutMarkBackDir");
            this.lbCutMarkBackDir.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.lbCutMarkBackDir.Name = "lbCutMarkBackDir";
            // 
            // tbCutMarkBack
            // 
            resources.ApplyResources(this.tbCutMarkBack, "tbCutMarkBack");
            this.tbCutMarkBack.Name = "tbCutMarkBack";
            // 
            // btCutMarkBack
            // 
            resources.ApplyResources(this.btCutMarkBack, "btCutMarkBack");
            this.btCutMarkBack.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.btCutMarkBack.Name = "btCutMarkBack";
            this.btCutMarkBack.UseVisualStyleBackColor = true;
            this.btCutMarkBack.Click += new System.EventHandler(this.btCutMarkBack_Click);
            // 
            // tbCutMarkGo
            // 
            resources.ApplyResources(this.tbCutMarkGo, "tbCutMarkGo");
            this.tbCutMarkGo.Name = "tbCutMarkGo";
            // 
            // btCutMarkGo
            // 
            resources.ApplyResources(this.btCutMarkGo, "btCutMarkGo");
            this.btCutMarkGo.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.btCutMarkGo.Name = "btCutMarkGo";
            this.btCutMarkGo.UseVisualStyleBackColor = true;
            this.btCutMarkGo.Click += new System.EventHandler(this.btCutMarkGo_Click);
            // 
            // tbCheckMarkBack
            // 
            resources.ApplyResources(this.tbCheckMarkBack, "tbCheckMarkBack");
            this.tbCheckMarkBack.Name = "tbCheckMarkBack";
            // 
            // btCheckMarkBack
            // 
            resources.ApplyResources(this.btCheckMarkBack, "btCheckMarkBack");
            this.btCheckMarkBack.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.btCheckMarkBack.Name = "btCheckMarkBack";
            this.btCheckMarkBack.UseVisualStyleBackColor = true;
            this.btCheckMarkBack.Click += new System.EventHandler(this.btCheckMarkBack_Click);
            // 
            // tbCheckMarkGo
            // 
            resources.ApplyResources(this.tbCheckMarkGo, "tbCheckMarkGo");
            this.tbCheckMarkGo.Name = "tbCheckMarkGo";
            // 
            // btCheckMarkGo
            // 
            resources.ApplyResources(this.btCheckMarkGo, "btCheckMarkGo");
            this.btCheckMarkGo.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.btCheckMarkGo.Name = "btCheckMarkGo";
            this.btCheckMarkGo.UseVisualStyleBackColor = true;
            this.btCheckMarkGo.Click += new System.EventHandler(this.btCheckMarkGo_Click);
            // 
            // gb_FontPrintTEST
            // 
            resources.ApplyResources(this.gb_FontPrintTEST, "gb_FontPrintTEST");
            this.gb_FontPrintTEST.Controls.Add(this.cb_FontPrintTEST);
            this.gb_FontPrintTEST.Controls.Add(this.btn_FontPrintTEST);
            this.gb_FontPrintTEST.Name = "gb_FontPrintTEST";
            this.gb_FontPrintTEST.TabStop = false;
            // 
            // cb_FontPrintTEST
            // 
            resources.ApplyResources(this.cb_FontPrintTEST, "cb_FontPrintTEST");
            this.cb_FontPrintTEST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_FontPrintTEST.FormattingEnabled = true;
            this.cb_FontPrintTEST.Items.AddRange(new object[] {
            resources.GetString("cb_FontPrintTEST.Items"),
            resources.GetString("cb_FontPrintTEST.Items1"),
            resources.GetString("cb_FontPrintTEST.Items2"),
            resources.GetString("cb_FontPrintTEST.Items3"),
            resources.GetString("cb_FontPrintTEST.Items4")});
            this.cb_FontPrintTEST.Name = "cb_FontPrintTEST";
            // 
            // btn_FontPrintTEST
            // 
            resources.ApplyResources(this.btn_FontPrintTEST, "btn_FontPrintTEST");
            this.btn_FontPrintTEST.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.btn_FontPrintTEST.Name = "btn_FontPrintTEST";
            this.btn_FontPrintTEST.UseVisualStyleBackColor = true;
            this.btn_FontPrintTEST.Click += new System.EventHandler(this.btn_FontPrintTEST_Click);
            // 
            // cb_PrintDensity
            // 
            resources.ApplyResources(this.cb_PrintDensity, "cb_PrintDensity");
            this.cb_PrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_PrintDensity.FormattingEnabled = true;
            this.cb_PrintDensity.Items.AddRange(new object[] {
            resources.GetString("cb_PrintDensity.Items"),
            resources.GetString("cb_PrintDensity.Items1")});
            this.cb_PrintDensity.Name = "cb_PrintDensity";
            // 
            // btn_PrintDensity
            // 
            resources.ApplyResources(this.btn_PrintDensity, "btn_PrintDensity");
            this.btn_PrintDensity.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.btn_PrintDensity.Name = "btn_PrintDensity";
            this.btn_PrintDensity.UseVisualStyleBackColor = true;
            this.btn_PrintDensity.Click += new System.EventHandler(this.btn_PrintDensity_Click);
            // 
            // gbDensitySet
            // 
            resources.ApplyResources(this.gbDensitySet, "gbDensitySet");
            this.gbDensitySet.Controls.Add(this.cbx_PrintDensity);
            this.gbDensitySet.Controls.Add(this.btn_PrintDensity);
            this.gbDensitySet.Controls.Add(this.cb_PrintDensity);
            this.gbDensitySet.Name = "gbDensitySet";
            this.gbDensitySet.TabStop = false;
            // 
            // cbx_PrintDensity
            // 
            resources.ApplyResources(this.cbx_PrintDensity, "cbx_PrintDensity");
            this.cbx_PrintDensity.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.cbx_PrintDensity.Name = "cbx_PrintDensity";
            this.cbx_PrintDensity.UseVisualStyleBackColor = true;
            this.cbx_PrintDensity.CheckedChanged += new System.EventHandler(this.cbx_PrintDensity_CheckedChanged);
            // 
            // gbx_MotorStepSet
            // 
            resources.ApplyResources(this.gbx_MotorStepSet, "gbx_MotorStepSet");
            this.gbx_MotorStepSet.Controls.Add(this.cb_MotorStep);
            this.gbx_MotorStepSet.Controls.Add(this.btn_MotorStep);
            this.gbx_MotorStepSet.Name = "gbx_MotorStepSet";
            this.gbx_MotorStepSet.TabStop = false;
            // 
            // cb_MotorStep
            // 
            resources.ApplyResources(this.cb_MotorStep, "cb_MotorStep");
            this.cb_MotorStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_MotorStep.FormattingEnabled = true;
            this.cb_MotorStep.Items.AddRange(new object[] {
            resources.GetString("cb_MotorStep.Items"),
            resources.GetString("cb_MotorStep.Items1")});
            this.cb_MotorStep.Name = "cb_MotorStep";
            // 
            // btn_MotorStep
            // 
            resources.ApplyResources(this.btn_MotorStep, "btn_MotorStep");
            this.btn_MotorStep.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.btn_MotorStep.Name = "btn_MotorStep";
            this.btn_MotorStep.UseVisualStyleBackColor = true;
            this.btn_MotorStep.Click += new System.EventHandler(this.btn_MotorStep_Click);
            // 
            // gb58LSet
            // 
            resources.ApplyResources(this.gb58LSet, "gb58LSet");
            this.gb58LSet.Controls.Add(this.cBoxSetBeep);
            this.gb58LSet.Controls.Add(this.btSetBeep);
            this.gb58LSet.Name = "gb58LSet";
            this.gb58LSet.TabStop = false;
            // 
            // cBoxSetBeep
            // 
            resources.ApplyResources(this.cBoxSetBeep, "cBoxSetBeep");
            this.cBoxSetBeep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxSetBeep.FormattingEnabled = true;
            this.cBoxSetBeep.Items.AddRange(new object[] {
            resources.GetString("cBoxSetBeep.Items"),
            resources.GetString("cBoxSetBeep.Items1")});
            this.cBoxSetBeep.Name = "cBoxSetBeep";
            // 
            // btSetBeep
            // 
            resources.ApplyResources(this.btSetBeep, "btSetBeep");
            this.btSetBeep.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.btSetBeep.Name = "btSetBeep";
            this.btSetBeep.UseVisualStyleBackColor = true;
            this.btSetBeep.Click += new System.EventHandler(this.btSetBeep_Click);
            // 
            // gbx_USBSerialPort
            // 
            resources.ApplyResources(this.gbx_USBSerialPort, "gbx_USBSerialPort");
            this.gbx_USBSerialPort.Controls.Add(this.cbx_USBSerialPort);
            this.gbx_USBSerialPort.Controls.Add(this.btn_USBSerialPort);
            this.gbx_USBSerialPort.Name = "gbx_USBSerialPort";
            this.gbx_USBSerialPort.TabStop = false;
            // 
            // cbx_USBSerialPort
            // 
            resources.ApplyResources(this.cbx_USBSerialPort, "cbx_USBSerialPort");
            this.cbx_USBSerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_USBSerialPort.FormattingEnabled = true;
            this.cbx_USBSerialPort.Items.AddRange(new object[] {
            resources.GetString("cbx_USBSerialPort.Items"),
            resources.GetString("cbx_USBSerialPort.Items1")});
            this.cbx_USBSerialPort.Name = "cbx_USBSerialPort";
            // 
            // btn_USBSerialPort
            // 
            resources.ApplyResources(this.btn_USBSerialPort, "btn_USBSerialPort");
            this.btn_USBSerialPort.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.btn_USBSerialPort.Name = "btn_USBSerialPort";
            this.btn_USBSerialPort.UseVisualStyleBackColor = true;
            this.btn_USBSerialPort.Click += new System.EventHandler(this.btn_USBSerialPort_Click);
            // 
            // gbx_LanguageSet
            // 
            resources.ApplyResources(this.gbx_LanguageSet, "gbx_LanguageSet");
            this.gbx_LanguageSet.Controls.Add(this.cbLanguageSet);
            this.gbx_LanguageSet.Controls.Add(this.btLanguageSet);
            this.gbx_LanguageSet.Name = "gbx_LanguageSet";
            this.gbx_LanguageSet.TabStop = false;
            // 
            // cbLanguageSet
            // 
            resources.ApplyResources(this.cbLanguageSet, "cbLanguageSet");
            this.cbLanguageSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguageSet.FormattingEnabled = true;
            this.cbLanguageSet.Items.AddRange(new object[] {
            resources.GetString("cbLanguageSet.Items"),
            resources.GetString("cbLanguageSet.Items1")});
            this.cbLanguageSet.Name = "cbLanguageSet";
            // 
            // btLanguageSet
            // 
            resources.ApplyResources(this.btLanguageSet, "btLanguageSet");
            this.btLanguageSet.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.btLanguageSet.Name = "btLanguageSet";
            this.btLanguageSet.UseVisualStyleBackColor = true;
            this.btLanguageSet.Click += new System.EventHandler(this.btLanguageSet_Click);
            // 
            // gbx_DefaultLanguage
            // 
            resources.ApplyResources(this.gbx_DefaultLanguage, "gbx_DefaultLanguage");
            this.gbx_DefaultLanguage.Controls.Add(this.cbx_DefaultLanguage);
            this.gbx_DefaultLanguage.Controls.Add(this.btn_DefaultLanguage);
            this.gbx_DefaultLanguage.Name = "gbx_DefaultLanguage";
            this.gbx_DefaultLanguage.TabStop = false;
            // 
            // cbx_DefaultLanguage
            // 
            resources.ApplyResources(this.cbx_DefaultLanguage, "cbx_DefaultLanguage");
            this.cbx_DefaultLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_DefaultLanguage.FormattingEnabled = true;
            this.cbx_DefaultLanguage.Items.AddRange(new object[] {
            resources.GetString("cbx_DefaultLanguage.Items"),
            resources.GetString("cbx_DefaultLanguage.Items1"),
            resources.GetString("cbx_DefaultLanguage.Items2"),
            resources.GetString("cbx_DefaultLanguage.Items3"),
            resources.GetString("cbx_DefaultLanguage.Items4")});
            this.cbx_DefaultLanguage.Name = "cbx_DefaultLanguage";
            // 
            // btn_DefaultLanguage
            // 
            resources.ApplyResources(this.btn_DefaultLanguage, "btn_DefaultLanguage");
            this.btn_DefaultLanguage.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.btn_DefaultLanguage.Name = "btn_DefaultLanguage";
            this.btn_DefaultLanguage.UseVisualStyleBackColor = true;
            this.btn_DefaultLanguage.Click += new System.EventHandler(this.btn_DefaultLanguage_Click);
            // 
            // waterMarkControl1
            // 
            resources.ApplyResources(this.waterMarkControl1, "waterMarkControl1");
            this.waterMarkControl1.Name = "waterMarkControl1";
            // 
            // Pin58UserSet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.Controls.Add(this.waterMarkControl1);
            this.Controls.Add(this.gbx_DefaultLanguage);
            this.Controls.Add(this.gbx_LanguageSet);
            this.Controls.Add(this.gb58BlackMark);
            this.Controls.Add(this.gb58LSet);
            this.Controls.Add(this.gb_FontPrintTEST);
            this.Controls.Add(this.gbDensitySet);
            this.Controls.Add(this.gbBaudRate);
            this.Controls.Add(this.gbSetMiniFont);
            this.Controls.Add(this.gbx_USBSerialPort);
            this.Controls.Add(this.gbx_MotorStepSet);
            this.Controls.Add(this.gbNVloge);
            this.Name = "Pin58UserSet";
            this.ParentChanged += new System.EventHandler(this.Pin58UserSet_ParentChanged);
            this.Controls.SetChildIndex(this.gbNVloge, 0);
            this.Controls.SetChildIndex(this.gbx_MotorStepSet, 0);
            this.Controls.SetChildIndex(this.gbx_USBSerialPort, 0);
            this.Controls.SetChildIndex(this.gbSetMiniFont, 0);
            this.Controls.SetChildIndex(this.gbBaudRate, 0);
            this.Controls.SetChildIndex(this.gbDensitySet, 0);
            this.Controls.SetChildIndex(this.gb_FontPrintTEST, 0);
            this.Controls.SetChildIndex(this.gb58LSet, 0);
            this.Controls.SetChildIndex(this.gb58BlackMark, 0);
            this.Controls.SetChildIndex(this.gbx_LanguageSet, 0);
            this.Controls.SetChildIndex(this.gbx_WrieLess, 0);
            this.Controls.SetChildIndex(this.gbx_USBSerial, 0);
            this.Controls.SetChildIndex(this.gbEthernetSetup, 0);
            this.Controls.SetChildIndex(this.gbTest, 0);
            this.Controls.SetChildIndex(this.gbCheckState, 0);
            this.Controls.SetChildIndex(this.gbDefaultPage, 0);
            this.Controls.SetChildIndex(this.gbx_DefaultLanguage, 0);
            this.Controls.SetChildIndex(this.waterMarkControl1, 0);
            this.gbCheckState.ResumeLayout(false);
            this.gbCheckState.PerformLayout();
            this.gbSetMiniFont.ResumeLayout(false);
            this.gbBaudRate.ResumeLayout(false);
            this.gbNVloge.ResumeLayout(false);
            this.gb58BlackMark.ResumeLayout(false);
            this.gb58BlackMark.PerformLayout();
            this.gb_FontPrintTEST.ResumeLayout(false);
            this.gbDensitySet.ResumeLayout(false);
            this.gbx_MotorStepSet.ResumeLayout(false);
            this.gb58LSet.ResumeLayout(false);
            this.gbx_USBSerialPort.ResumeLayout(false);
            this.gbx_LanguageSet.ResumeLayout(false);
            this.gbx_DefaultLanguage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Nothing in this class assigns it, so the null check in Dispose skips it here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The selections must follow InitializeComponent because the items are loaded there. Each
        /// index must be below its list's resource item count, or setting it throws; for example,
        /// cb_FontPrintTEST has five items, so index 4 picks the last one, and cbBaudRate starts on
        /// its second of eight.
        /// </summary>
        public Pin58UserSet()
        {
            InitializeComponent();
            this.cb_FontPrintTEST.SelectedIndex = 4;
            this.cbLanguageSet.SelectedIndex = 0;
            this.cbx_DefaultLanguage.SelectedIndex = 0;
            this.cb_PrintDensity.SelectedIndex = 0;
            this.cbMart.SelectedIndex = 0;
            this.cbSetMiniFont.SelectedIndex = 0;
            this.cb_MotorStep.SelectedIndex = 0;
            this.cbBaudRate.SelectedIndex = 1;
            this.cBoxSetBeep.SelectedIndex = 0;
            this.cbSen.SelectedIndex = 0;
            this.cbx_USBSerialPort.SelectedIndex = 0;
            this.cBoxSetBeep.SelectedIndex = 0;
        }

        private void Pin58UserSet_ParentChanged(object sender, EventArgs e)
        {
            // Every handler uses fm, so this control must sit on a EvdaRio form. The cast throws
            // on any other form type, and fm stays null while there is no form.
            fm = (EvdaRio)this.FindForm();
        }


        private void btLanguageSet_Click(object sender, EventArgs e)
        {
            btLanguageSet.Enabled = false;
            // Byte 4 carries the raw list index, so the first language sends 00 and the second
            // sends 01.
            byte[] b = new byte[6] { 0x1F, 0x1B, 0x1F, 0xFE, 0x00, 0x0A };
            b[4] = (byte)this.cbLanguageSet.SelectedIndex;
            // For this one series value, the 6-byte command is discarded for an 11-byte one whose
            // last byte is 'C' for every index except 1, which sends '4'.
            if (fm.PrinterMod_Series == 92274764u)
            {
                b = new byte[11] { 0x1F, 0x1B, 0x1F, 0x94, 0x05, 0x06, 0x07, 0x08, 0x09, 0x01, (byte)'C' };
                if (cbLanguageSet.SelectedIndex == 1)
                    b = new byte[11] { 0x1F, 0x1B, 0x1F, 0x94, 0x05, 0x06, 0x07, 0x08, 0x09, 0x01, (byte)'4' };
            }
            fm.externalSendData(b);
            btLanguageSet.Enabled = true;
        }

        private void btn_DefaultLanguage_Click(object sender, EventArgs e)
        {
            btn_DefaultLanguage.Enabled = false;
            // Maps index to a repeated-nibble code: index 0 gives 0x11, 1 gives 0x22, and index 4,
            // the last of five items, gives 0x55.
            byte a = (byte)((cbx_DefaultLanguage.SelectedIndex + 1) * 0x11);
            fm.externalSendData(new byte[8] { 0x1F, 0x1B, 0x1F, 0xEE, 0x11, 0x12, 0x13, a });
            btn_DefaultLanguage.Enabled = true;
        }

        private void btBaudRateSet_Click(object sender, EventArgs e)
        {
            btBaudRateSet.Enabled = false;
            byte[] b = new byte[5] { 0x1F, 0x1b, 0x1f, 0xfd, 0x00 };
            // The list index is sent unchanged, so the default selection 1 sends byte 01.
            b[4] = (byte)cbBaudRate.SelectedIndex;


            fm.externalSendData(b);
            btBaudRateSet.Enabled = true;
        }

        private void btSetMiniFont_Click(object sender, EventArgs e)
        {
            btSetMiniFont.Enabled = false;
            // Template that each branch patches: index 0 gives E5/AA, 1 gives E7/AA, 2 gives
            // E7/77, 3 gives E5/77, and 4 rewrites bytes 3 to 7 as 42 04 06 07 66. Index 5, the
            // sixth item, matches no branch and sends the template with a final 00.
            byte[] b = new byte[] { 0x1F, 0x1B, 0x1F, 0xe5, 0x09, 0x06, 0x03, 0x00 };
            if (this.cbSetMiniFont.SelectedIndex == 0)
            {
                b[3] = 0xE5;
                b[7] = 0xAA;
            }
            else if (this.cbSetMiniFont.SelectedIndex == 3)
            {
                b[3] = 0xE5;
                b[7] = 0x77;
            }
            else if (this.cbSetMiniFont.SelectedIndex == 1)
            {
                b[3] = 0xE7;
                b[7] = 0xAA;
            }
            else if (this.cbSetMiniFont.SelectedIndex == 2)
            {
                b[3] = 0xE7;
                b[7] = 0x77;
            }
            else if (this.cbSetMiniFont.SelectedIndex == 4)
            {
                b[3] = 0x42;
                b[4] = 0x04;
                b[5] = 0x06;
                b[6] = 0x07;
                b[7] = 0x66;
            }
            fm.externalSendData(b);
            btSetMiniFont.Enabled = true;
        }

        private void btNVloge_Click(object sender, EventArgs e)
        {
            // Opens the logo window modelessly with the host form as owner, so the click returns
            // at once and each click opens another window; fm is not needed here.
            NVlogoSet setform = new NVlogoSet();
            setform.Owner = this.FindForm();
            setform.Show();
        }

        private void btSetBeep_Click(object sender, EventArgs e)
        {
            // Index 0 ends the command with 0x24, and index 1 swaps that last byte for 0x42.
            byte[] b = new byte[] { 0x1F, 0x1B, 0x1F, 0x93, 0x01, 0x02, 0x03, 0x03, 0x02, 0x01, 0x24 };
            if (cBoxSetBeep.SelectedIndex == 1)
                b = new byte[] { 0x1F, 0x1B, 0x1F, 0x93, 0x01, 0x02, 0x03, 0x03, 0x02, 0x01, 0x42 };
            fm.externalSendData(b);
        }

        private void btn_FontPrintTEST_Click(object sender, EventArgs e)
        {
            int nIndex_Language = this.cb_FontPrintTEST.SelectedIndex;
            // Returning before the button is disabled leaves it usable when nothing is selected.
            if (nIndex_Language == -1) return;
            btn_FontPrintTEST.Enabled = false;
            // Cases follow the list order; only the LanguageTest value changes, and the other
            // arguments stay fixed at false and PRINTER58.
            switch (nIndex_Language)
            {
                case 0:
                    fm.externalSendData(PrintCmd.ReceiptPrintCmd.PrintPageTest(false, false, PrintCmd.ReceiptPrintCmd.LanguageTest.GB2312TEST, PrintCmd.ReceiptPrintCmd.Printer_Series.PRINTER58, false));
                    break;
                case 1:
                    fm.externalSendData(PrintCmd.ReceiptPrintCmd.PrintPageTest(false, false, PrintCmd.ReceiptPrintCmd.LanguageTest.BIG5TEST, PrintCmd.ReceiptPrintCmd.Printer_Series.PRINTER58, false));
                    break;
                case 2:
                    fm.externalSendData(PrintCmd.ReceiptPrintCmd.PrintPageTest(false, false, PrintCmd.ReceiptPrintCmd.LanguageTest.KOREANTEST, PrintCmd.ReceiptPrintCmd.Printer_Series.PRINTER58, false));
                    break;
                case 3:
                    fm.externalSendData(PrintCmd.ReceiptPrintCmd.PrintPageTest(false, false, PrintCmd.ReceiptPrintCmd.LanguageTest.JANSTEST, PrintCmd.ReceiptPrintCmd.Printer_Series.PRINTER58, false));
                    break;
                case 4:
                    fm.externalSendData(PrintCmd.ReceiptPrintCmd.PrintPageTest(false, false, PrintCmd.ReceiptPrintCmd.LanguageTest.INTERTEST, PrintCmd.ReceiptPrintCmd.Printer_Series.PRINTER58, false));
                    break;
            }
            btn_FontPrintTEST.Enabled = true;
        }

        private void btn_USBSerialPort_Click(object sender, EventArgs e)
        {
            // Only the final byte differs: 0x22 for the first item and 0x11 for any other.
            if (cbx_USBSerialPort.SelectedIndex == 0) fm.externalSendData(new byte[5] { 0x1f, 0x1b, 0x1f, 0x22, 0x22 });
            else fm.externalSendData(new byte[5] { 0x1f, 0x1b, 0x1f, 0x22, 0x11 });
        }

        private void btOpenMart_Click(object sender, EventArgs e)
        {
            btOpenMart.Enabled = false;
            // The two commands differ only in the byte before the trailing 10: 68 (0x44) for the
            // first item, 102 (0x66) for the second.
            if (this.cbMart.SelectedIndex == 0)
            {
                this.fm.externalSendData(new byte[]
                {
                    31,
                    27,
                    31,
                    128,
                    4,
                    5,
                    6,
                    68,
                    10
                });
            }
            else
            {
                this.fm.externalSendData(new byte[]
                {
                    31,
                    27,
                    31,
                    128,
                    4,
                    5,
                    6,
                    102,
                    10
                });
            }
            btOpenMart.Enabled = true;
        }

        private void btSetSen_Click(object sender, EventArgs e)
        {
            btSetSen.Enabled = false;
            // One-based index times 17 repeats the digit in both nibbles; for example, the first
            // item gives 17 (0x11) and the sixth gives 102 (0x66).
            int num = this.cbSen.SelectedIndex + 1;
            this.fm.externalSendData(new byte[]
            {
                31,
                27,
                31,
                131,
                4,
                5,
                6,
                (byte)(17 * num),
                10
            });
            btSetSen.Enabled = true;
        }

        private void btMarkMaxLength_Click(object sender, EventArgs e)
        {
            try
            {
                // int.Parse throws on empty, non-numeric or too-large text; the catch shows the
                // full exception text rather than the short message used for out-of-range values.
                int num = int.Parse(this.tbMartMaxLength.Text);
                // The upper bound keeps num * 8 within 16 bits: 8191 * 8 = 65528.
                if (num > 8191 || num < 1)
                {
                    MessageBox.Show("数值无效");
                }
                else
                {
                    btMarkMaxLength.Enabled = false;
                    // The value is scaled by 8 and sent low byte first; for example, 100 becomes
                    // 800 = 0x0320, which is sent as 0x20 then 0x03.
                    this.fm.externalSendData(new byte[]
                    {
                        31,
                        27,
                        31,
                        129,
                        4,
                        5,
                        6,
                        (byte)(num * 8 % 256),
                        (byte)(num * 8 / 256)
                    });
                    btMarkMaxLength.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btMarkMaxWidth_Click(object sender, EventArgs e)
        {
            int num;
            // Same checks as the length handler, but TryParse turns bad text into the short
            // message instead of an exception. The encoding matches too, under function byte 130;
            // for example, 1 is sent as 08 00.
            if (!int.TryParse(this.tbMartMaxWidth.Text, out num) || num > 8191 || num < 1)
            {
                MessageBox.Show("数值无效");
            }
            else
            {
                btMarkMaxWidth.Enabled = false;
                this.fm.externalSendData(new byte[]
                {
                    31,
                    27,
                    31,
                    130,
                    4,
                    5,
                    6,
                    (byte)(num * 8 % 256),
                    (byte)(num * 8 / 256)
                });
                btMarkMaxWidth.Enabled = true;
            }
        }

        private void btCheckMarkGo_Click(object sender, EventArgs e)
        {
            btCheckMarkGo.Enabled = false;
            // The four mark handlers differ only in these two flags and their text box: bMarkType
            // is true for the two Check handlers and false for the two Cut ones, and bScanDir is
            // true for Go and false for Back.
            bool bMarkType = true;
            bool bScanDir = true;
            // Text that is not an int gets the short message and nothing is sent. No range check
            // is made here.
            int nScanOffsetPos;
            if (int.TryParse(this.tbCheckMarkGo.Text, out nScanOffsetPos))
                this.fm.MarkControl(58, bMarkType, bScanDir, nScanOffsetPos);
            else
                MessageBox.Show("数值无效");
            btCheckMarkGo.Enabled = true;
        }

        private void btCheckMarkBack_Click(object sender, EventArgs e)
        {
            btCheckMarkBack.Enabled = false;
            bool bMarkType = true;
            // Same as btCheckMarkGo_Click, but with the scan direction flag false.
            bool bScanDir = false;
            int nScanOffsetPos;
            if (int.TryParse(this.tbCheckMarkBack.Text, out nScanOffsetPos))
                this.fm.MarkControl(58, bMarkType, bScanDir, nScanOffsetPos);
            else
                MessageBox.Show("数值无效");

            btCheckMarkBack.Enabled = true;
        }

        private void btCutMarkGo_Click(object sender, EventArgs e)
        {
            btCutMarkGo.Enabled = false;
            // Same as btCheckMarkGo_Click, but with the mark type flag false.
            bool bMarkType = false;
            bool bScanDir = true;
            int nScanOffsetPos;
            if (int.TryParse(this.tbCutMarkGo.Text, out nScanOffsetPos))
                this.fm.MarkControl(58, bMarkType, bScanDir, nScanOffsetPos);
            else
                MessageBox.Show("数值无效");

            btCutMarkGo.Enabled = true;
        }

        private void btCutMarkBack_Click(object sender, EventArgs e)
        {
            btCutMarkBack.Enabled = false;
            // Both flags are false here; otherwise this matches the other three mark handlers.
            bool bMarkType = false;
            bool bScanDir = false;
            int nScanOffsetPos;
            if (int.TryParse(this.tbCutMarkBack.Text, out nScanOffsetPos))
                this.fm.MarkControl(58, bMarkType, bScanDir, nScanOffsetPos);
            else
                MessageBox.Show("数值无效");
            btCutMarkBack.Enabled = true;
        }
        private void btn_PrintDensity_Click(object sender, EventArgs e)
        {
            int nIndex = cb_PrintDensity.SelectedIndex;
            if (nIndex == -1) return;
            // Byte 7 defaults to 0x55. In word mode, index 1 replaces it with 0x33; in numeric
            // mode, the index itself, 0 to 9, is sent.
            byte[] bCmd = { 0x1F, 0x1B, 0x1F, 0x41, 0x04, 0x06, 0x07, 0x55, 0x0A };
            if (cbx_PrintDensity.Checked == false)
            {
                if (nIndex == 1)
                    bCmd[7] = 0x33;
            }
            else
            {
                bCmd[7] = (byte)nIndex;
            }
            // Unlike the other settings, this goes straight to SendData2Printer, so the send is
            // bracketed by the lock and unlock calls.
            fm.StartPrinter();//打印机锁定
            fm.SendData2Printer(bCmd);
            fm.EndPrinter();//打印机解锁
        }

        private void cbx_PrintDensity_CheckedChanged(object sender, EventArgs e)
        {
            // Replacing DataSource swaps the whole item list, so the index read by
            // btn_PrintDensity_Click means a word choice or a digit depending on this checkbox.
            string[] strDesityItemsFont = { "打印浓", "打印淡" };
            string[] strDesityItemsCmd = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
            if (cbx_PrintDensity.Checked)
                cb_PrintDensity.DataSource = strDesityItemsCmd;
            else
                cb_PrintDensity.DataSource = strDesityItemsFont;
        }
        private void btn_MotorStep_Click(object sender, EventArgs e)
        {
            // Byte 7 is 0x33 for the first step option and 0x55 for the second, sent under the
            // same lock and unlock bracket as density.
            byte[] bCmd = { 0x1F, 0x1B, 0x1F, 0xE1, 0x03, 0x06, 0x09, 0x33, 0x0A };
            if (cb_MotorStep.SelectedIndex == 1)
                bCmd[7] = 0x55;
            fm.StartPrinter();//打印机锁定
            fm.SendData2Printer(bCmd);
            fm.EndPrinter();//打印机解锁
        }
    }



}
