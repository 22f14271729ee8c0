/*
 * A printer settings panel that extends PinGlobolSet with panels for paper width, density, auto
 * line feed, beep, a value picked from a list, black mark offsets, tear options, power-on mark
 * search and a two-way setting. Each button handler reads its paired combo box or text box and
 * builds a byte command that starts with 0x1f 0x1b 0x1f, followed by a command byte and
 * parameters. It then passes that command to the owning EvdaRio form's externalSendData, or calls
 * the form's MarkControl, PrintGoNext or PrintGoNextCut. The form reference is set in
 * ParentChanged, so the control must sit on an EvdaRio form before any button is clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace EvdaRio
{
    public class Pin76UserSet : PinGlobolSet
    {
        private System.Windows.Forms.GroupBox gbPaperWidth;
        private System.Windows.Forms.ComboBox cbPageWidth;
        private System.Windows.Forms.Button btPageWidth;
        private System.Windows.Forms.GroupBox gbSetDensity;
        private System.Windows.Forms.ComboBox cbSetDensity;
        private System.Windows.Forms.Button btSetDensity;
        private System.Windows.Forms.GroupBox gbAutoLF;
        private System.Windows.Forms.ComboBox cbAutoLineFeed;
        private System.Windows.Forms.Button btAutoLineFeed;
        private System.Windows.Forms.GroupBox gbBeep;
        private System.Windows.Forms.ComboBox cbBeep;
        private System.Windows.Forms.Button btBeep;
        private System.Windows.Forms.GroupBox gb76BlackMark;
        private System.Windows.Forms.Label lbCutMarkBackDir;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btPrintGoNextCut;
        private System.Windows.Forms.Button btPrintGoNext;
        private System.Windows.Forms.TextBox tbCutMarkBack;
        private System.Windows.Forms.Button btCutMarkBack;
        private System.Windows.Forms.TextBox tbCutMarkGo;
        private System.Windows.Forms.Button btCutMarkGo;
        private System.Windows.Forms.TextBox tbCheckMarkBack;
        private System.Windows.Forms.Button btCheckMarkBack;
        private System.Windows.Forms.TextBox tbCheckMarkGo;
        private System.Windows.Forms.Button btCheckMarkGo;
        private System.Windows.Forms.GroupBox gbx_H;
        private System.Windows.Forms.ComboBox cbHdata;
        private System.Windows.Forms.Button btSetH;
        private System.Windows.Forms.Button btH;
        private System.Windows.Forms.Label lbCheckMarkGoDir;
        private System.Windows.Forms.Button btShortTear;
        private System.Windows.Forms.Button btTearTime;
        private System.Windows.Forms.Button btBiasZero;
        private System.Windows.Forms.ComboBox cbShortTear;
        private System.Windows.Forms.ComboBox cbTearTime;
        private System.Windows.Forms.ComboBox cbBiasZero;
        private GroupBox gbTearSet;
        private Label lbCutMarkGoDir;
        private Label lbCheckMarkBackDir;
        private GroupBox gb_FindBmPowerOn;
        private ComboBox cb_FindBmPowerOn;
        private Button btn_FindBmPowerOn;
        private GroupBox gb_SetDPL;
        private ComboBox cb_SetDPL;
        private Button btn_SetDPL;
        /// <summary>
        /// Holds designer-created components so that Dispose can release them; it stays null unless
        /// the designer adds a component that needs a container.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// The owning form, set on every parent change and used by every click handler to reach the
        /// printer.
        /// </summary>
        private EvdaRio fm;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides building this panel's own group boxes, this also applies resources to group
        /// boxes inherited from the base class. Combo box items come from resource strings, so the
        /// number and order of items lives in the resource file. The click handlers map items by
        /// index, so reordering the resource strings changes which bytes are sent.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pin76UserSet));
            this.gbPaperWidth = new System.Windows.Forms.GroupBox();
            this.cbPageWidth = new System.Windows.Forms.ComboBox();
            this.btPageWidth = new System.Windows.Forms.Button();
            this.gbSetDensity = new System.Windows.Forms.GroupBox();
            this.cbSetDensity = new System.Windows.Forms.ComboBox();
            this.btSetDensity = new System.Windows.Forms.Button();
            this.gbAutoLF = new System.Windows.Forms.GroupBox();
            this.btAutoLineFeed = new System.Windows.Forms.Button();
            this.cbAutoLineFeed = new System.Windows.Forms.ComboBox();
            this.gbBeep = new System.Windows.Forms.GroupBox();
            this.cbBeep = new System.Windows.Forms.ComboBox();
            this.btBeep = new System.Windows.Forms.Button();
            this.gb76BlackMark = new System.Windows.Forms.GroupBox();
            this.lbCutMarkGoDir = new System.Windows.Forms.Label();
            this.lbCheckMarkBackDir = new System.Windows.Forms.Label();
            this.lbCheckMarkGoDir = new System.Windows.Forms.Label();
            this.lbCutMarkBackDir = new System.Windows.Forms.Label();
            this.btPrintGoNextCut = new System.Windows.Forms.Button();
            this.btPrintGoNext = new System.Windows.Forms.Button();
            this.tbCutMarkBack = new System.Windows.Forms.TextBox();
            this.btCutMarkBack = new System.Windows.Forms.Button();
            this.tbCutMarkGo = new System.Windows.Forms.TextBox();
            this.btCutMarkGo = new System.Windows.Forms.Button();
            this.tbCheckMarkBack = new System.Windows.Forms.TextBox();
            this.btCheckMarkBack = new System.Windows.Forms.Button();
            this.tbCheckMarkGo = new System.Windows.Forms.TextBox();
            this.btCheckMarkGo = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gbx_H = new System.Windows.Forms.GroupBox();
            this.cbHdata = new System.Windows.Forms.ComboBox();
            this.btSetH = new System.Windows.Forms.Button();
            this.btH = new System.Windows.Forms.Button();
            this.btShortTear = new System.Windows.Forms.Button();
            this.btTearTime = new System.Windows.Forms.Button();
            this.btBiasZero = new System.Windows.Forms.Button();
            this.cbShortTear = new System.Windows.Forms.ComboBox();
            this.cbTearTime = new System.Windows.Forms.ComboBox();
            this.cbBiasZero = new System.Windows.Forms.ComboBox();
            this.gbTearSet = new System.Windows.Forms.GroupBox();
            this.gb_FindBmPowerOn = new System.Windows.Forms.GroupBox();
            this.cb_FindBmPowerOn = new System.Windows.Forms.ComboBox();
            this.btn_FindBmPowerOn = new System.Windows.Forms.Button();
            this.gb_SetDPL = new System.Windows.Forms.GroupBox();
            this.cb_SetDPL = new System.Windows.Forms.ComboBox();
            this.btn_SetDPL = new System.Windows.Forms.Button();
            this.gbCheckState.SuspendLayout();
            this.gbPaperWidth.SuspendLayout();
            this.gbSetDensity.SuspendLayout();
            this.gbAutoLF.SuspendLayout();
            this.gbBeep.SuspendLayout();
            this.gb76BlackMark.SuspendLayout();
            this.gbx_H.SuspendLayout();
            this.gbTearSet.SuspendLayout();
            this.gb_FindBmPowerOn.SuspendLayout();
            this.gb_SetDPL.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCheckState
            // 
            resources.ApplyResources(this.gbCheckState, "gbCheckState");
            // 
            // lbCheckState
            // 
            resources.ApplyResources(this.lbCheckState, "lbCheckState");
            this.lbCheckState.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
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
            // gbPaperWidth
            // 
            resources.ApplyResources(this.gbPaperWidth, "gbPaperWidth");
            this.gbPaperWidth.Controls.Add(this.cbPageWidth);
            this.gbPaperWidth.Controls.Add(this.btPageWidth);
            this.gbPaperWidth.Name = "gbPaperWidth";
            this.gbPaperWidth.TabStop = false;
            // 
            // cbPageWidth
            // 
            resources.ApplyResources(this.cbPageWidth, "cbPageWidth");
            this.cbPageWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPageWidth.FormattingEnabled = true;
            this.cbPageWidth.Items.AddRange(new object[] {
            resources.GetString("cbPageWidth.Items"),
            resources.GetString("cbPageWidth.Items1")});
            this.cbPageWidth.Name = "cbPageWidth";
            // 
            // btPageWidth
            // 
            resources.ApplyResources(this.btPageWidth, "btPageWidth");
            this.btPageWidth.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.btPageWidth.Name = "btPageWidth";
            this.btPageWidth.UseVisualStyleBackColor = true;
            this.btPageWidth.Click += new System.EventHandler(this.btPageWidth_Click);
            // 
            // gbSetDensity
            // 
            resources.ApplyResources(this.gbSetDensity, "gbSetDensity");
            this.gbSetDensity.Controls.Add(this.cbSetDensity);
            this.gbSetDensity.Controls.Add(this.btSetDensity);
            this.gbSetDensity.Name = "gbSetDensity";
            this.gbSetDensity.TabStop = false;
            // 
            // cbSetDensity
            // 
            resources.ApplyResources(this.cbSetDensity, "cbSetDensity");
            this.cbSetDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSetDensity.FormattingEnabled = true;
            this.cbSetDensity.Items.AddRange(new object[] {
            resources.GetString("cbSetDensity.Items"),
            resources.GetString("cbSetDensity.Items1"),
            resources.GetString("cbSetDensity.Items2")});
            this.cbSetDensity.Name = "cbSetDensity";
            // 
            // btSetDensity
            // 
            resources.ApplyResources(this.btSetDensity, "btSetDensity");
            this.btSetDensity.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.btSetDensity.Name = "btSetDensity";
            this.btSetDensity.UseVisualStyleBackColor = true;
            this.btSetDensity.Click += new System.EventHandler(this.btSetDensity_Click);
            // 
            // gbAutoLF
            // 
            resources.ApplyResources(this.gbAutoLF, "gbAutoLF");
            this.gbAutoLF.Controls.Add(this.btAutoLineFeed);
            this.gbAutoLF.Controls.Add(this.cbAutoLineFeed);
            this.gbAutoLF.Name = "gbAutoLF";
            this.gbAutoLF.TabStop = false;
            // 
            // btAutoLineFeed
            // 
            resources.ApplyResources(this.btAutoLineFeed, "btAutoLineFeed");
            this.btAutoLineFeed.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.btAutoLineFeed.Name = "btAutoLineFeed";
            this.btAutoLineFeed.UseVisualStyleBackColor = true;
            this.btAutoLineFeed.Click += new System.EventHandler(this.btAutoLineFeed_Click);
            // 
            // cbAutoLineFeed
            // 
            resources.ApplyResources(this.cbAutoLineFeed, "cbAutoLineFeed");
            this.cbAutoLineFeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAutoLineFeed.FormattingEnabled = true;
            this.cbAutoLineFeed.Items.AddRange(new object[] {
            resources.GetString("cbAutoLineFeed.Items"),
            resources.GetString("cbAutoLineFeed.Items1")});
            this.cbAutoLineFeed.Name = "cbAutoLineFeed";
            // 
            // gbBeep
            // 
            resources.ApplyResources(this.gbBeep, "gbBeep");
            this.gbBeep.Controls.Add(this.cbBeep);
            this.gbBeep.Controls.Add(this.btBeep);
            this.gbBeep.Name = "gbBeep";
            this.gbBeep.TabStop = false;
            // 
            // cbBeep
            // 
            resources.ApplyResources(this.cbBeep, "cbBeep");
            this.cbBeep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBeep.FormattingEnabled = true;
            this.cbBeep.Items.AddRange(new object[] {
            resources.GetString("cbBeep.Items"),
            resources.GetString("cbBeep.Items1")});
            this.cbBeep.Name = "cbBeep";
            // 
            // btBeep
            // 
            resources.ApplyResources(this.btBeep, "btBeep");
            this.btBeep.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.btBeep.Name = "btBeep";
            this.btBeep.UseVisualStyleBackColor = true;
            this.btBeep.Click += new System.EventHandler(this.btBeep_Click);
            // 
            // gb76BlackMark
            // 
            resources.ApplyResources(this.gb76BlackMark, "gb76BlackMark");
            this.gb76BlackMark.Controls.Add(this.lbCutMarkGoDir);
            this.gb76BlackMark.Controls.Add(this.lbCheckMarkBackDir);
            this.gb76BlackMark.Controls.Add(this.lbCheckMarkGoDir);
            this.gb76BlackMark.Controls.Add(this.lbCutMarkBackDir);
            this.gb76BlackMark.Controls.Add(this.btPrintGoNextCut);
            this.gb76BlackMark.Controls.Add(this.btPrintGoNext);
            this.gb76BlackMark.Controls.Add(this.tbCutMarkBack);
            this.gb76BlackMark.Controls.Add(this.btCutMarkBack);
            this.gb76BlackMark.Controls.Add(this.tbCutMarkGo);
            this.gb76BlackMark.Controls.Add(this.btCutMarkGo);
            this.gb76BlackMark.Controls.Add(this.tbCheckMarkBack);
            this.gb76BlackMark.Controls.Add(this.btCheckMarkBack);
            this.gb76BlackMark.Controls.Add(this.tbCheckMarkGo);
            this.gb76BlackMark.Controls.Add(this.btCheckMarkGo);
            this.gb76BlackMark.Name = "gb76BlackMark";
            this.gb76BlackMark.TabStop = false;
            // 
            // lbCutMarkGoDir
            // 
            resources.ApplyResources(this.lbCutMarkGoDir, "lbCutMarkGoDir");
            this.lbCutMarkGoDir.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.lbCutMarkGoDir.Name = "lbCutMarkGoDir";
            // 
            // lbCheckMarkBackDir
            // 
            resources.ApplyResources(this.lbCheckMarkBackDir, "lbCheckMarkBackDir");
            this.lbCheckMarkBackDir.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.lbCheckMarkBackDir.Name = "lbCheckMarkBackDir";
            // 
            // lbCheckMarkGoDir
            // 
            resources.ApplyResources(this.lbCheckMarkGoDir, "lbCheckMarkGoDir");
            this.lbCheckMarkGoDir.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.lbCheckMarkGoDir.Name = "lbCheckMarkGoDir";
            // 
            // lbCutMarkBackDir
            // 
            resources.ApplyResources(this.lbCutMarkBackDir, "lbCutMarkBackDir");
            this.lbCutMarkBackDir.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.lbCutMarkBackDir.Name = "lbCutMarkBackDir";
            // 
            // btPrintGoNextCut
            // 
            resources.ApplyResources(this.btPrintGoNextCut, "btPrintGoNextCut");
            this.btPrintGoNextCut.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.btPrintGoNextCut.Name = "btPrintGoNextCut";
            this.btPrintGoNextCut.UseVisualStyleBackColor = true;
            this.btPrintGoNextCut.Click += new System.EventHandler(this.btPrintGoNextCut_Click);
            // 
            // btPrintGoNext
            // 
            resources.ApplyResources(this.btPrintGoNext, "btPrintGoNext");
            this.btPrintGoNext.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.btPrintGoNext.Name = "btPrintGoNext";
            this.btPrintGoNext.UseVisualStyleBackColor = true;
            this.btPrintGoNext.Click += new System.EventHandler(this.btPrintGoNext_Click);
            // 
            // tbCutMarkBack
            // 
            resources.ApplyResources(this.tbCutMarkBack, "tbCutMarkBack");
            this.tbCutMarkBack.Name = "tbCutMarkBack";
            // 
            // btCutMarkBack
            // 
            resources.ApplyResources(this.btCutMarkBack, "btCutMarkBack");
            this.btCutMarkBack.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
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
            this.btCutMarkGo.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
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
            this.btCheckMarkBack.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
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
            this.btCheckMarkGo.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.btCheckMarkGo.Name = "btCheckMarkGo";
            this.btCheckMarkGo.UseVisualStyleBackColor = true;
            this.btCheckMarkGo.Click += new System.EventHandler(this.btCheckMarkGo_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.label2.Name = "label2";
            // 
            // gbx_H
            // 
            resources.ApplyResources(this.gbx_H, "gbx_H");
            this.gbx_H.Controls.Add(this.cbHdata);
            this.gbx_H.Controls.Add(this.btSetH);
            this.gbx_H.Controls.Add(this.btH);
            this.gbx_H.Name = "gbx_H";
            this.gbx_H.TabStop = false;
            // 
            // cbHdata
            // 
            resources.ApplyResources(this.cbHdata, "cbHdata");
            this.cbHdata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHdata.FormattingEnabled = true;
            this.cbHdata.Items.AddRange(new object[] {
            resources.GetString("cbHdata.Items"),
            resources.GetString("cbHdata.Items1"),
            resources.GetString("cbHdata.Items2"),
            resources.GetString("cbHdata.Items3"),
            resources.GetString("cbHdata.Items4"),
            resources.GetString("cbHdata.Items5"),
            resources.GetString("cbHdata.Items6"),
            resources.GetString("cbHdata.Items7"),
            resources.GetString("cbHdata.Items8"),
            resources.GetString("cbHdata.Items9"),
            resources.GetString("cbHdata.Items10"),
            resources.GetString("cbHdata.Items11"),
            resources.GetString("cbHdata.Items12"),
            resources.GetString("cbHdata.Items13"),
            resources.GetString("cbHdata.Items14"),
            resources.GetString("cbHdata.Items15")});
            this.cbHdata.Name = "cbHdata";
            // 
            // btSetH
            // 
            resources.ApplyResources(this.btSetH, "btSetH");
            this.btSetH.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.btSetH.Name = "btSetH";
            this.btSetH.UseVisualStyleBackColor = true;
            this.btSetH.Click += new System.EventHandler(this.btSetH_Click);
            // 
            // btH
            // 
            resources.ApplyResources(this.btH, "btH");
            this.btH.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.btH.Name = "btH";
            this.btH.UseVisualStyleBackColor = true;
            this.btH.Click += new System.EventHandler(this.btH_Click);
            // 
            // btShortTear
            // 
            resources.ApplyResources(this.btShortTear, "btShortTear");
            this.btShortTear.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.btShortTear.Name = "btShortTear";
            this.btShortTear.UseVisualStyleBackColor = true;
            this.btShortTear.Click += new System.EventHandler(this.btShortTear_Click);
            // 
            // btTearTime
            // 
            resources.ApplyResources(this.btTearTime, "btTearTime");
            this.btTearTime.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.btTearTime.Name = "btTearTime";
            this.btTearTime.UseVisualStyleBackColor = true;
            this.btTearTime.Click += new System.EventHandler(this.btTearTime_Click);
            // 
            // btBiasZero
            // 
            resources.ApplyResources(this.btBiasZero, "btBiasZero");
            this.btBiasZero.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.btBiasZero.Name = "btBiasZero";
            this.btBiasZero.UseVisualStyleBackColor = true;
            this.btBiasZero.Click += new System.EventHandler(this.btBiasZero_Click);
            // 
            // cbShortTear
            // 
            resources.ApplyResources(this.cbShortTear, "cbShortTear");
            this.cbShortTear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShortTear.FormattingEnabled = true;
            this.cbShortTear.Items.AddRange(new object[] {
            resources.GetString("cbShortTear.Items"),
            resources.GetString("cbShortTear.Items1")});
            this.cbShortTear.Name = "cbShortTear";
            // 
            // cbTearTime
            // 
            resources.ApplyResources(this.cbTearTime, "cbTearTime");
            this.cbTearTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTearTime.FormattingEnabled = true;
            this.cbTearTime.Items.AddRange(new object[] {
            resources.GetString("cbTearTime.Items"),
            resources.GetString("cbTearTime.Items1"),
            resources.GetString("cbTearTime.Items2"),
            resources.GetString("cbTearTime.Items3"),
            resources.GetString("cbTearTime.Items4"),
            resources.GetString("cbTearTime.Items5")});
            this.cbTearTime.Name = "cbTearTime";
            // 
            // cbBiasZero
            // 
            resources.ApplyResources(this.cbBiasZero, "cbBiasZero");
            this.cbBiasZero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBiasZero.FormattingEnabled = true;
            this.cbBiasZero.Items.AddRange(new object[] {
            resources.GetString("cbBiasZero.Items"),
            resources.GetString("cbBiasZero.Items1")});
            this.cbBiasZero.Name = "cbBiasZero";
            // 
            // gbTearSet
            // 
            resources.ApplyResources(this.gbTearSet, "gbTearSet");
            this.gbTearSet.Controls.Add(this.cbShortTear);
            this.gbTearSet.Controls.Add(this.cbBiasZero);
            this.gbTearSet.Controls.Add(this.btShortTear);
            this.gbTearSet.Controls.Add(this.cbTearTime);
            this.gbTearSet.Controls.Add(this.btTearTime);
            this.gbTearSet.Controls.Add(this.btBiasZero);
            this.gbTearSet.Name = "gbTearSet";
            this.gbTearSet.TabStop = false;
            // 
            // gb_FindBmPowerOn
            // 
            resources.ApplyResources(this.gb_FindBmPowerOn, "gb_FindBmPowerOn");
            this.gb_FindBmPowerOn.Controls.Add(this.cb_FindBmPowerOn);
            this.gb_FindBmPowerOn.Controls.Add(this.btn_FindBmPowerOn);
            this.gb_FindBmPowerOn.Name = "gb_FindBmPowerOn";
            this.gb_FindBmPowerOn.TabStop = false;
            // 
            // cb_FindBmPowerOn
            // 
            resources.ApplyResources(this.cb_FindBmPowerOn, "cb_FindBmPowerOn");
            this.cb_FindBmPowerOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_FindBmPowerOn.FormattingEnabled = true;
            this.cb_FindBmPowerOn.Items.AddRange(new object[] {
            resources.GetString("cb_FindBmPowerOn.Items"),
            resources.GetString("cb_FindBmPowerOn.Items1")});
            this.cb_FindBmPowerOn.Name = "cb_FindBmPowerOn";
            // 
            // btn_FindBmPowerOn
            // 
            resources.ApplyResources(this.btn_FindBmPowerOn, "btn_FindBmPowerOn");
            this.btn_FindBmPowerOn.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.btn_FindBmPowerOn.Name = "btn_FindBmPowerOn";
            this.btn_FindBmPowerOn.UseVisualStyleBackColor = true;
            this.btn_FindBmPowerOn.Click += new System.EventHandler(this.btn_FindBmPowerOn_Click);
            // 
            // gb_SetDPL
            // 
            resources.ApplyResources(this.gb_SetDPL, "gb_SetDPL");
            this.gb_SetDPL.Controls.Add(this.cb_SetDPL);
            this.gb_SetDPL.Controls.Add(this.btn_SetDPL);
            this.gb_SetDPL.Name = "gb_SetDPL";
            this.gb_SetDPL.TabStop = false;
            // 
            // cb_SetDPL
            // 
            resources.ApplyResources(this.cb_SetDPL, "cb_SetDPL");
            this.cb_SetDPL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_SetDPL.FormattingEnabled = true;
            this.cb_SetDPL.Items.AddRange(new object[] {
            resources.GetString("cb_SetDPL.Items"),
            resources.GetString("cb_SetDPL.Items1")});
            this.cb_SetDPL.Name = "cb_SetDPL";
            // 
            // btn_SetDPL
            // 
            resources.ApplyResources(this.btn_SetDPL, "btn_SetDPL");
            this.btn_SetDPL.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.btn_SetDPL.Name = "btn_SetDPL";
            this.btn_SetDPL.UseVisualStyleBackColor = true;
            this.btn_SetDPL.Click += new System.EventHandler(this.btn_SetDPL_Click);
            // 
            // Pin76UserSet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb_SetDPL);
            this.Controls.Add(this.gb_FindBmPowerOn);
            this.Controls.Add(this.gbTearSet);
            this.Controls.Add(this.gb76BlackMark);
            this.Controls.Add(this.gbx_H);
            this.Controls.Add(this.gbSetDensity);
            this.Controls.Add(this.gbPaperWidth);
            this.Controls.Add(this.gbBeep);
            this.Controls.Add(this.gbAutoLF);
            this.Name = "Pin76UserSet";
            this.ParentChanged += new System.EventHandler(this.Pin76UserSet_ParentChanged);
            this.Controls.SetChildIndex(this.gbEthernetSetup, 0);
            this.Controls.SetChildIndex(this.gbAutoLF, 0);
            this.Controls.SetChildIndex(this.gbBeep, 0);
            this.Controls.SetChildIndex(this.gbx_USBSerial, 0);
            this.Controls.SetChildIndex(this.gbPaperWidth, 0);
            this.Controls.SetChildIndex(this.gbx_WrieLess, 0);
            this.Controls.SetChildIndex(this.gbSetDensity, 0);
            this.Controls.SetChildIndex(this.gbTest, 0);
            this.Controls.SetChildIndex(this.gbx_H, 0);
            this.Controls.SetChildIndex(this.gb76BlackMark, 0);
            this.Controls.SetChildIndex(this.gbDefaultPage, 0);
            this.Controls.SetChildIndex(this.gbCheckState, 0);
            this.Controls.SetChildIndex(this.gbTearSet, 0);
            this.Controls.SetChildIndex(this.gb_FindBmPowerOn, 0);
            this.Controls.SetChildIndex(this.gb_SetDPL, 0);
            this.gbCheckState.ResumeLayout(false);
            this.gbCheckState.PerformLayout();
            this.gbPaperWidth.ResumeLayout(false);
            this.gbSetDensity.ResumeLayout(false);
            this.gbAutoLF.ResumeLayout(false);
            this.gbBeep.ResumeLayout(false);
            this.gb76BlackMark.ResumeLayout(false);
            this.gb76BlackMark.PerformLayout();
            this.gbx_H.ResumeLayout(false);
            this.gbTearSet.ResumeLayout(false);
            this.gb_FindBmPowerOn.ResumeLayout(false);
            this.gb_SetDPL.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Defaults must stay within each list's item count (for example, cbHdata has 16 items and
        /// cbSetDensity has 3), or the SelectedIndex setter throws.
        /// </summary>
        public Pin76UserSet()
        {
            this.InitializeComponent();
            // With a selection made here, every DropDownList combo has a valid index before any
            // handler reads it, so the index-to-byte mappings below never see -1.
            cbHdata.SelectedIndex = 6;
            cbPageWidth.SelectedIndex = 1;
            cbAutoLineFeed.SelectedIndex = 0;
            cbSetDensity.SelectedIndex = 1;
            cbBeep.SelectedIndex = 0;
            cb_FindBmPowerOn.SelectedIndex = 0;
            cb_SetDPL.SelectedIndex = 0;
            cbShortTear.SelectedIndex = 0;
            cbTearTime.SelectedIndex = 0;
            cbBiasZero.SelectedIndex = 0;
        }

        private void Pin76UserSet_ParentChanged(object sender, System.EventArgs e)
        {
            // Every click handler uses fm. Before this control is placed on a form, FindForm
            // returns null and the handlers would throw. If the form is not a EvdaRio, the cast
            // throws InvalidCastException.
            fm = (EvdaRio)this.FindForm();
        }

        #region 76 触发指令
        /// <summary>
        /// Sends a fixed seven-byte command and reads no input; each click handler disables its own
        /// button only for the duration of its call.
        /// </summary>
        public void btH_Click(object sender, System.EventArgs e)
        {
            btH.Enabled = false;
            byte[] dat = new byte[]{0x1f,
                                    0x1b,
                                    0x1f,
                                    0xfb,
                                    0x1b,
                                    0x64,
                                    0x06};
            fm.externalSendData(dat);
            btH.Enabled = true;
        }

        public void btSetH_Click(object sender, System.EventArgs e)
        {
            btSetH.Enabled = false;
            byte[] dat = new byte[]{0x1f,
                                     0x1b,
                                     0x1f,
                                     0xfc,
                                     0x00};
            // The list position goes straight into the parameter byte, so indexes 0 to 15 send
            // 0x00 to 0x0F. For example, the default index 6 sends 0x06.
            dat[4] = (byte)cbHdata.SelectedIndex ;
            fm.externalSendData(dat);
            btSetH.Enabled = true;
        }
        #endregion

        #region 76 纸张设置
        /// <summary>
        /// The last byte starts at 0 and is replaced only for index 0 (0x34) or index 1 (0x43); any
        /// other index would send the 0.
        /// </summary>
        private void btPageWidth_Click(object sender, System.EventArgs e)
        {
            btPageWidth.Enabled = false;
            byte[] dat = { 0x1f, 0x1b, 0x1f, 0xf4, 1, 9, 0 };
            if (cbPageWidth.SelectedIndex == 0)
                dat[6] = 0x34;

            else if (cbPageWidth.SelectedIndex == 1)
                dat[6] = 0x43;
            fm.externalSendData(dat);
            btPageWidth.Enabled = true;
        }

        /// <summary>
        /// Only index 0 sends 0x22; every other index sends 0x11.
        /// </summary>
        private void btAutoLineFeed_Click(object sender, System.EventArgs e)
        {
            btAutoLineFeed.Enabled = false;
            byte[] dat = { 0x1f, 0x1b, 0x1f, 0x58, 0x14, 0x15, 0x16, 0x0 };
            if (cbAutoLineFeed.SelectedIndex == 0)
                dat[7] = 0x22;
            else
                dat[7] = 0x11;
            fm.externalSendData(dat);
            btAutoLineFeed.Enabled = true;
        }

        /// <summary>
        /// The three list positions map to 0x33, 0x55 and 0x77 in the last byte; an unmatched index
        /// leaves it at 0.
        /// </summary>
        private void btSetDensity_Click(object sender, System.EventArgs e)
        {
            btSetDensity.Enabled = false;
            byte[] dat = { 0x1f, 0x1b, 0x1f, 0x60, 0x04, 0x05, 0x06, 0x0 };
            if (cbSetDensity.SelectedIndex == 0)
                dat[7] = 0x33;
            else if (cbSetDensity.SelectedIndex == 1)
                dat[7] = 0x55;
            else if (cbSetDensity.SelectedIndex == 2)
                dat[7] = 0x77;
            fm.externalSendData(dat);
            btSetDensity.Enabled = true;

        }

        /// <summary>
        /// Index 0 puts 0x08 in the last byte and any other index puts 0x06.
        /// </summary>
        private void btBeep_Click(object sender, System.EventArgs e)
        {
            btBeep.Enabled = false;
            byte[] dat = { 0x1f, 0x1b, 0x1f, 0x42, 0x65, 0x65, 0x70, 0x0 };
            if (cbBeep.SelectedIndex == 0)
                dat[7] = 0x08;
            else
                dat[7] = 0x06;
            fm.externalSendData(dat);
            btBeep.Enabled = true;
        }
        #endregion

        #region 76 走纸切纸
        /// <summary>
        /// The four mark handlers differ only in two flags and the text box they read. Check-mark
        /// buttons pass bMarkType = true and cut-mark buttons pass false. Go buttons pass
        /// bScanDir = true and back buttons pass false.
        /// </summary>
        private void btCheckMarkGo_Click(object sender, System.EventArgs e)
        {
            btCheckMarkGo.Enabled = false;
            bool bMarkType = true;
            bool bScanDir = true;
            // Text that is empty, non-numeric or beyond the Int32 range gets the short message and
            // nothing is sent.
            int nScanOffsetPos;
            if (int.TryParse(tbCheckMarkGo.Text, out nScanOffsetPos))
                fm.MarkControl(76, bMarkType, bScanDir, nScanOffsetPos);
            else
                MessageBox.Show("数值无效");
            btCheckMarkGo.Enabled = true;
        }
        /// <summary>
        /// Same as the check-mark go handler, but with bScanDir false, reading tbCheckMarkBack.
        /// </summary>
        private void btCheckMarkBack_Click(object sender, System.EventArgs e)
        {
            btCheckMarkBack.Enabled = false;
            bool bMarkType = true;
            bool bScanDir = false;
            int nScanOffsetPos;
            if (int.TryParse(tbCheckMarkBack.Text, out nScanOffsetPos))
                fm.MarkControl(76, bMarkType, bScanDir, nScanOffsetPos);
            else
                MessageBox.Show("数值无效");
            btCheckMarkBack.Enabled = true;
        }
        /// <summary>
        /// Cut mark with forward direction: bMarkType false and bScanDir true, reading tbCutMarkGo.
        /// </summary>
        private void btCutMarkGo_Click(object sender, System.EventArgs e)
        {
            btCutMarkGo.Enabled = false;
            bool bMarkType = false;
            bool bScanDir = true;
            int nScanOffsetPos;
            if (int.TryParse(tbCutMarkGo.Text, out nScanOffsetPos))
                fm.MarkControl(76, bMarkType, bScanDir, nScanOffsetPos);
            else
                MessageBox.Show("数值无效");
            btCutMarkGo.Enabled = true;
        }
        /// <summary>
        /// Cut mark with back direction: both flags false, reading tbCutMarkBack.
        /// </summary>
        private void btCutMarkBack_Click(object sender, System.EventArgs e)
        {
            btCutMarkBack.Enabled = false;
            bool bMarkType = false;
            bool bScanDir = false;
            int nScanOffsetPos;
            if (int.TryParse(tbCutMarkBack.Text, out nScanOffsetPos))
                fm.MarkControl(76, bMarkType, bScanDir, nScanOffsetPos);
            else
                MessageBox.Show("数值无效");
            btCutMarkBack.Enabled = true;
        }


        /// <summary>
        /// Takes no input; the paper movement is done entirely by the form's PrintGoNext.
        /// </summary>
        private void btPrintGoNext_Click(object sender, System.EventArgs e)
        {
            btPrintGoNext.Enabled = false;
            fm.PrintGoNext();
            btPrintGoNext.Enabled = true;
        }

        /// <summary>
        /// Like the handler above, but it calls the form's PrintGoNextCut instead.
        /// </summary>
        private void btPrintGoNextCut_Click(object sender, System.EventArgs e)
        {
            btPrintGoNextCut.Enabled = false;
            fm.PrintGoNextCut();
            btPrintGoNextCut.Enabled = true;
        }
        #endregion

        #region 76 高级设定
        /// <summary>
        /// The mapping is inverted from the index: index 0 sends parameter 0x01 and index 1 sends
        /// 0x00.
        /// </summary>
        private void btn_FindBmPowerOn_Click(object sender, EventArgs e)
        {
            btn_FindBmPowerOn.Enabled = false;
            if (cb_FindBmPowerOn.SelectedIndex == 0)
                fm.externalSendData(new byte[] { 0x1f, 0x1b, 0x1f, 0x80, 0x01 });
            else
                fm.externalSendData(new byte[] { 0x1f, 0x1b, 0x1f, 0x80, 0x00 });
            btn_FindBmPowerOn.Enabled = true;
        }

        /// <summary>
        /// The two options differ only in byte 7 (0x90 for index 0, 0xa4 otherwise). Byte 8 is 0x01
        /// in both branches, and both bytes overwrite the placeholders in the template.
        /// </summary>
        private void btn_SetDPL_Click(object sender, EventArgs e)
        {
            btn_SetDPL.Enabled = false;
            byte pm=0;
            byte sb=0;
            if (cb_SetDPL.SelectedIndex == 0)
            {
                pm = 0x90;
                sb = 0x01;
            }
            else
            {
                pm = 0xa4;
                sb = 0x01;
            }
            byte[] dat = { 0x1f, 0x1b, 0x1f, 0x61, 0x05, 0x06, 0x07, 0x00, 0x00 };
            dat[7] = pm;
            dat[8] = sb; 
            fm.externalSendData(dat);
            btn_SetDPL.Enabled = true;
        }

        /// <summary>
        /// Index 0 sends parameter 0x11 and any other index sends 0x88.
        /// </summary>
        private void btShortTear_Click(object sender, System.EventArgs e)
        {
            btShortTear.Enabled = false;
            if (cbShortTear.SelectedIndex == 0)
                fm.externalSendData(new byte[] { 0x1f, 0x1b, 0x1f, 0xfa, 0x11 });
            else
                fm.externalSendData(new byte[] { 0x1f, 0x1b, 0x1f, 0xfa, 0x88 });
            btShortTear.Enabled = true;
        }

        /// <summary>
        /// The parameter is an offset from 0x11, so the six list positions give 0x11 to 0x16. For
        /// example, index 3 sends 0x14.
        /// </summary>
        private void btTearTime_Click(object sender, System.EventArgs e)
        {
            btTearTime.Enabled = false;
            byte[] dat = { 0x1f, 0x1b, 0x1f, 0xf8, 0x11 };
            dat[4] = (byte)(0x11 + cbTearTime.SelectedIndex);
            fm.externalSendData(dat);
            btTearTime.Enabled = true;
        }

        /// <summary>
        /// Index 0 sends parameter 0x22 and any other index sends 0x77.
        /// </summary>
        private void btBiasZero_Click(object sender, System.EventArgs e)
        {
            btBiasZero.Enabled = false;
            if (cbBiasZero.SelectedIndex == 0)
                fm.externalSendData(new byte[] { 0x1f, 0x1b, 0x1f, 0xf9, 0x22 });
            else 
                fm.externalSendData(new byte[] { 0x1f, 0x1b, 0x1f, 0xf9, 0x77 });
            btBiasZero.Enabled = true;
        }
        #endregion
    }
}
