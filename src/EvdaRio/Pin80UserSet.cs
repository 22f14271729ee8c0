/*
 * Builds a settings panel on PinGlobolSet that turns button clicks into printer commands sent
 * through the hosting EvdaRio form. When the panel gets a parent, the host form is captured; most
 * click handlers then pass that form a fixed byte sequence, a sequence with one or two bytes
 * filled from a combo box or text box, or a mark-positioning request. Numeric text is parsed and,
 * for the mark size settings, range-checked before anything is sent. Invalid input only shows a
 * message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using EvdaRio;
using System.Drawing;
namespace EvdaRio
{
   /// <summary>
   /// The connection, test and default-page group boxes are inherited. This class adds the
   /// end-reprint, black-mark, NV logo and density groups.
   /// </summary>
   public class Pin80UserSet:PinGlobolSet
    {
       /// <summary>
       /// The cast that sets this field yields null when FindForm returns null, for example when
       /// the panel is removed from its parent. It throws InvalidCastException when the containing
       /// form is not an EvdaRio.
       /// </summary>
       private EvdaRio fm;
       private Button btEndReprint;
       private System.Windows.Forms.ComboBox cbEndReprint;
        private System.Windows.Forms.GroupBox gbEndReprint;
        private System.Windows.Forms.GroupBox gb80BlackMark;
        private System.Windows.Forms.Label lbMartMaxWidthUnit;
        private System.Windows.Forms.TextBox tbMartMaxWidth;
        private System.Windows.Forms.Label lbMartMaxLengthUnit;
        private System.Windows.Forms.TextBox tbMartMaxLength;
        private System.Windows.Forms.Button btMartMaxWidth;
        private System.Windows.Forms.Button btMartMaxLength;
        private System.Windows.Forms.ComboBox cbMart;
        private System.Windows.Forms.Button btOpenMart;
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
        private System.Windows.Forms.Label lbCheckMarkGoDir;
        private System.Windows.Forms.GroupBox gbNVloge;
        private System.Windows.Forms.Button btNVloge;
        private System.Windows.Forms.Label lbCheckMarkBackDir;
        private System.Windows.Forms.Label lbCutMarkGoDir;
        private System.Windows.Forms.GroupBox gbDensitySet;
        private System.Windows.Forms.Button btn_PrintDensity;
        private System.Windows.Forms.ComboBox cb_PrintDensity;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Pin80UserSet()
        {
            InitializeComponent();
            // Selections are set only after InitializeComponent has created the combo boxes and
            // filled their lists. Index 5 picks the sixth of the ten density entries.
            cbEndReprint.SelectedIndex = 0;
            cb_PrintDensity.SelectedIndex = 5;
            cbMart.SelectedIndex = 0;
        }

        private void Pin80UserSet_ParentChanged(object sender, EventArgs e)
        {
            // fm is set only here, and every click handler uses it. The panel must be placed on a
            // EvdaRio form before any button is pressed.
            fm = (EvdaRio)this.FindForm();
        }

        private void btEndReprint_Click(object sender, EventArgs e)
        {
            btEndReprint.Enabled = false;
            byte[] data = {0x1F,0x1B,0x1F,0xF4,0x11,0x22,0x33,0x55};
            // Index 0 keeps the 0x55 already in the last byte, and any other index overwrites it
            // with 0x33.
            if (cbEndReprint.SelectedIndex == 0)
                data[7] = 0x55;
            else
                data[7] = 0x33;
            fm.externalSendData(data);//外部必须先打开连接，内部关闭连接
            btEndReprint.Enabled = true;
        }
         private void btCheckMarkGo_Click(object sender, EventArgs e)
        {
            btCheckMarkGo.Enabled = false;            
            // The four mark handlers differ only in these two flags and the text box they read.
            // Check-mark handlers pass true as the second argument and cut-mark handlers pass
            // false. Go handlers pass true as the third argument and Back handlers pass false. All
            // four pass the constant 80 first.
            bool bMarkType = true;
            bool bScanDir = true;//设置定位到
            // Text that is not an integer gets the short message and nothing is sent.
            int distance;
            if (int.TryParse(tbCheckMarkGo.Text, out distance))
                fm.MarkControl(80, bMarkType, bScanDir,distance);
            else
                MessageBox.Show("数值无效");
            btCheckMarkGo.Enabled = true;
        }

        private void btCheckMarkBack_Click(object sender, EventArgs e)
        {
            btCheckMarkBack.Enabled = false;
            bool bMarkType = true;
            bool bScanDir = false;//设置定位到
            int distance;
            // int.TryParse accepts negative values and surrounding whitespace, so such input
            // reaches MarkControl as parsed.
            if (int.TryParse(tbCheckMarkBack.Text, out distance))
                fm.MarkControl(80, bMarkType, bScanDir, distance);
            else
                MessageBox.Show("数值无效");
            btCheckMarkBack.Enabled = true;
        }

        private void btOpenMart_Click(object sender, EventArgs e)
        {
            btOpenMart.Enabled = false;
            // The two commands differ only in the last byte: 0x44 for index 0, 0x66 otherwise.
            if (cbMart.SelectedIndex==0)
                fm.externalSendData(new byte[]{0x1F,0x1B,0x1F,0x80,0x04,0x05,0x06,0x44});
            else
                fm.externalSendData(new byte[]{0x1F,0x1B,0x1F,0x80,0x04,0x05,0x06,0x66});
            btOpenMart.Enabled = true;
        }

        private void btMartMaxLength_Click(object sender, EventArgs e)
        {
            
            int length;
            // A parse failure short-circuits the range test. A value outside 50 to 500 inclusive
            // shows the same message and sends nothing.
            if (!int.TryParse(tbMartMaxLength.Text, out length) || length > 500 || length < 50)//50-500
            {
                MessageBox.Show("黑标纸票长范围为50-500毫米");
            }
            else
            {
                btMartMaxLength.Enabled = false;
                byte[] data = { 0x1f, 0x1B, 0x1F, 0x81, 0x04, 0x05, 0x06, 0x00, 0x00 };                
                // The value is multiplied by eight and stored low byte first. For example, 100
                // becomes 800, so data[7] = 800 % 256 = 32 and data[8] = 800 / 256 = 3.
                data[7] = (byte)(length*8 % 256);
                data[8] = (byte)(length*8 / 256);
                fm.externalSendData(data);
                btMartMaxLength.Enabled = true;
            }
        }

        private void btMartMaxWidth_Click(object sender, EventArgs e)
        {
           
            int width;
            if (!int.TryParse(tbMartMaxWidth.Text, out width) || width > 30 || width < 3)//3-30
            {
                MessageBox.Show("黑标纸票宽度范围为3-30毫米");
            }
            else
            {
                btMartMaxWidth.Enabled = false;
                byte[] data = { 0x1f, 0x1B, 0x1F, 0x82, 0x04, 0x05, 0x06, 0x00, 0x00 };
                // This uses the same encoding as the length. The 3 to 30 range gives 24 to 240, so
                // data[8] is always 0.
                data[7] = (byte)(width * 8 % 256);
                data[8] = (byte)(width * 8 / 256);
                fm.externalSendData(data);
                btMartMaxWidth.Enabled = true;
            }
        }

        private void btCutMarkGo_Click(object sender, EventArgs e)
        {
            btCutMarkGo.Enabled = false;
            bool bMarkType = false;
            bool bScanDir = true;//设置定位到
            int distance;
            if (int.TryParse(tbCutMarkGo.Text, out distance))
                fm.MarkControl(80, bMarkType, bScanDir, distance);
            else
                MessageBox.Show("数值无效");
            btCutMarkGo.Enabled = true;
        }

        private void btCutMarkBack_Click(object sender, EventArgs e)
        {
            btCutMarkBack.Enabled = false;
            bool bMarkType = false;
            bool bScanDir = false;//设置定位到
            int distance;
            if (int.TryParse(tbCutMarkBack.Text, out distance))
                fm.MarkControl(80, bMarkType, bScanDir, distance);
            else
                MessageBox.Show("数值无效");
            btCutMarkBack.Enabled = true;
        }

        private void btPrintGoNext_Click(object sender, EventArgs e)
        {
            btPrintGoNext.Enabled = false;
            fm.PrintGoNext();
            btPrintGoNext.Enabled = true;
        }

        private void btPrintGoNextCut_Click(object sender, EventArgs e)
        {
            btPrintGoNextCut.Enabled = false;
            fm.PrintGoNextCut();
            btPrintGoNextCut.Enabled = true;
        }

        private void btNVloge_Click(object sender, EventArgs e)
        {
            // Opens a modeless window owned by the containing form, so it stays above that form
            // and closes with it. This handler does not use fm.
            NVlogoSet form = new NVlogoSet();
            form.Owner = this.FindForm();
            form.Show();
        }

        private void btn_PrintDensity_Click(object sender, EventArgs e)
        {
            // Returns without sending when nothing is selected.
            if (cb_PrintDensity.SelectedIndex == -1)
                return;
            byte[] data = { 0x1f, 0x1b, 0x1f, 0x41, 0x04, 0x06, 0x07, 0x55, 0x0a};
            // The index, 0 to 9, replaces the 0x55 preset.
            data[7] = (byte)cb_PrintDensity.SelectedIndex;
            // Unlike the other handlers, which call externalSendData, this one starts, sends and
            // ends through three separate calls in that order.
            fm.StartPrinter();
            fm.SendData2Printer(data);
            fm.EndPrinter();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, managed objects are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This is reached on every path, so base cleanup runs even when components is null.
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pin80UserSet));
            this.btEndReprint = new System.Windows.Forms.Button();
            this.cbEndReprint = new System.Windows.Forms.ComboBox();
            this.gbEndReprint = new System.Windows.Forms.GroupBox();
            this.gb80BlackMark = new System.Windows.Forms.GroupBox();
            this.lbCheckMarkBackDir = new System.Windows.Forms.Label();
            this.lbCutMarkGoDir = new System.Windows.Forms.Label();
            this.lbCheckMarkGoDir = new System.Windows.Forms.Label();
            this.lbMartMaxWidthUnit = new System.Windows.Forms.Label();
            this.tbMartMaxWidth = new System.Windows.Forms.TextBox();
            this.lbMartMaxLengthUnit = new System.Windows.Forms.Label();
            this.tbMartMaxLength = new System.Windows.Forms.TextBox();
            this.btMartMaxWidth = new System.Windows.Forms.Button();
            this.btMartMaxLength = new System.Windows.Forms.Button();
            this.cbMart = new System.Windows.Forms.ComboBox();
            this.btOpenMart = new System.Windows.Forms.Button();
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
            this.gbNVloge = new System.Windows.Forms.GroupBox();
            this.btNVloge = new System.Windows.Forms.Button();
            this.gbDensitySet = new System.Windows.Forms.GroupBox();
            this.btn_PrintDensity = new System.Windows.Forms.Button();
            this.cb_PrintDensity = new System.Windows.Forms.ComboBox();
            this.gbCheckState.SuspendLayout();
            this.gbEndReprint.SuspendLayout();
            this.gb80BlackMark.SuspendLayout();
            this.gbNVloge.SuspendLayout();
            this.gbDensitySet.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCheckState
            // 
            resources.ApplyResources(this.gbCheckState, "gbCheckState");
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
            // btEndReprint
            // 
            resources.ApplyResources(this.btEndReprint, "btEndReprint");
            this.btEndReprint.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.btEndReprint.Name = "btEndReprint";
            this.btEndReprint.UseVisualStyleBackColor = true;
            this.btEndReprint.Click += new System.EventHandler(this.btEndReprint_Click);
            // 
            // cbEndReprint
            // 
            resources.ApplyResources(this.cbEndReprint, "cbEndReprint");
            this.cbEndReprint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEndReprint.FormattingEnabled = true;
            this.cbEndReprint.Items.AddRange(new object[] {
            resources.GetString("cbEndReprint.Items"),
            resources.GetString("cbEndReprint.Items1")});
            this.cbEndReprint.Name = "cbEndReprint";
            // 
            // gbEndReprint
            // 
            resources.ApplyResources(this.gbEndReprint, "gbEndReprint");
            this.gbEndReprint.Controls.Add(this.btEndReprint);
            this.gbEndReprint.Controls.Add(this.cbEndReprint);
            this.gbEndReprint.Name = "gbEndReprint";
            this.gbEndReprint.TabStop = false;
            // 
            // gb80BlackMark
            // 
            resources.ApplyResources(this.gb80BlackMark, "gb80BlackMark");
            this.gb80BlackMark.Controls.Add(this.lbCheckMarkBackDir);
            this.gb80BlackMark.Controls.Add(this.lbCutMarkGoDir);
            this.gb80BlackMark.Controls.Add(this.lbCheckMarkGoDir);
            this.gb80BlackMark.Controls.Add(this.lbMartMaxWidthUnit);
            this.gb80BlackMark.Controls.Add(this.tbMartMaxWidth);
            this.gb80BlackMark.Controls.Add(this.lbMartMaxLengthUnit);
            this.gb80BlackMark.Controls.Add(this.tbMartMaxLength);
            this.gb80BlackMark.Controls.Add(this.btMartMaxWidth);
            this.gb80BlackMark.Controls.Add(this.btMartMaxLength);
            this.gb80BlackMark.Controls.Add(this.cbMart);
            this.gb80BlackMark.Controls.Add(this.btOpenMart);
            this.gb80BlackMark.Controls.Add(this.lbCutMarkBackDir);
            this.gb80BlackMark.Controls.Add(this.btPrintGoNextCut);
            this.gb80BlackMark.Controls.Add(this.btPrintGoNext);
            this.gb80BlackMark.Controls.Add(this.tbCutMarkBack);
            this.gb80BlackMark.Controls.Add(this.btCutMarkBack);
            this.gb80BlackMark.Controls.Add(this.tbCutMarkGo);
            this.gb80BlackMark.Controls.Add(this.btCutMarkGo);
            this.gb80BlackMark.Controls.Add(this.tbCheckMarkBack);
            this.gb80BlackMark.Controls.Add(this.btCheckMarkBack);
            this.gb80BlackMark.Controls.Add(this.tbCheckMarkGo);
            this.gb80BlackMark.Controls.Add(this.btCheckMarkGo);
            this.gb80BlackMark.Name = "gb80BlackMark";
            this.gb80BlackMark.TabStop = false;
            // 
            // lbCheckMarkBackDir
            // 
            resources.ApplyResources(this.lbCheckMarkBackDir, "lbCheckMarkBackDir");
            this.lbCheckMarkBackDir.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.lbCheckMarkBackDir.Name = "lbCheckMarkBackDir";
            // 
            // lbCutMarkGoDir
            // 
            resources.ApplyResources(this.lbCutMarkGoDir, "lbCutMarkGoDir");
            this.lbCutMarkGoDir.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.lbCutMarkGoDir.Name = "lbCutMarkGoDir";
            // 
            // lbCheckMarkGoDir
            // 
            resources.ApplyResources(this.lbCheckMarkGoDir, "lbCheckMarkGoDir");
            this.lbCheckMarkGoDir.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.lbCheckMarkGoDir.Name = "lbCheckMarkGoDir";
            // 
            // lbMartMaxWidthUnit
            // 
            resources.ApplyResources(this.lbMartMaxWidthUnit, "lbMartMaxWidthUnit");
            this.lbMartMaxWidthUnit.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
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
            this.lbMartMaxLengthUnit.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.lbMartMaxLengthUnit.Name = "lbMartMaxLengthUnit";
            // 
            // tbMartMaxLength
            // 
            resources.ApplyResources(this.tbMartMaxLength, "tbMartMaxLength");
            this.tbMartMaxLength.Name = "tbMartMaxLength";
            // 
            // btMartMaxWidth
            // 
            resources.ApplyResources(this.btMartMaxWidth, "btMartMaxWidth");
            this.btMartMaxWidth.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.btMartMaxWidth.Name = "btMartMaxWidth";
            this.btMartMaxWidth.UseVisualStyleBackColor = true;
            this.btMartMaxWidth.Click += new System.EventHandler(this.btMartMaxWidth_Click);
            // 
            // btMartMaxLength
            // 
            resources.ApplyResources(this.btMartMaxLength, "btMartMaxLength");
            this.btMartMaxLength.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.btMartMaxLength.Name = "btMartMaxLength";
            this.btMartMaxLength.UseVisualStyleBackColor = true;
            this.btMartMaxLength.Click += new System.EventHandler(this.btMartMaxLength_Click);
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
            this.btOpenMart.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.btOpenMart.Name = "btOpenMart";
            this.btOpenMart.UseVisualStyleBackColor = true;
            this.btOpenMart.Click += new System.EventHandler(this.btOpenMart_Click);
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
            this.btNVloge.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.btNVloge.Name = "btNVloge";
            this.btNVloge.UseVisualStyleBackColor = true;
            this.btNVloge.Click += new System.EventHandler(this.btNVloge_Click);
            // 
            // gbDensitySet
            // 
            resources.ApplyResources(this.gbDensitySet, "gbDensitySet");
            this.gbDensitySet.Controls.Add(this.btn_PrintDensity);
            this.gbDensitySet.Controls.Add(this.cb_PrintDensity);
            this.gbDensitySet.Name = "gbDensitySet";
            this.gbDensitySet.TabStop = false;
            // 
            // btn_PrintDensity
            // 
            resources.ApplyResources(this.btn_PrintDensity, "btn_PrintDensity");
            this.btn_PrintDensity.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectFail;
            this.btn_PrintDensity.Name = "btn_PrintDensity";
            this.btn_PrintDensity.UseVisualStyleBackColor = true;
            this.btn_PrintDensity.Click += new System.EventHandler(this.btn_PrintDensity_Click);
            // 
            // cb_PrintDensity
            // 
            resources.ApplyResources(this.cb_PrintDensity, "cb_PrintDensity");
            this.cb_PrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_PrintDensity.FormattingEnabled = true;
            this.cb_PrintDensity.Items.AddRange(new object[] {
            resources.GetString("cb_PrintDensity.Items"),
            resources.GetString("cb_PrintDensity.Items1"),
            resources.GetString("cb_PrintDensity.Items2"),
            resources.GetString("cb_PrintDensity.Items3"),
            resources.GetString("cb_PrintDensity.Items4"),
            resources.GetString("cb_PrintDensity.Items5"),
            resources.GetString("cb_PrintDensity.Items6"),
            resources.GetString("cb_PrintDensity.Items7"),
            resources.GetString("cb_PrintDensity.Items8"),
            resources.GetString("cb_PrintDensity.Items9")});
            this.cb_PrintDensity.Name = "cb_PrintDensity";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbDensitySet);
            this.Controls.Add(this.gbNVloge);
            this.Controls.Add(this.gb80BlackMark);
            this.Controls.Add(this.gbEndReprint);
            this.Name = "Pin80UserSet";
            this.ParentChanged += new System.EventHandler(this.Pin80UserSet_ParentChanged);
            this.Controls.SetChildIndex(this.gbEthernetSetup, 0);
            this.Controls.SetChildIndex(this.gbDefaultPage, 0);
            this.Controls.SetChildIndex(this.gbx_USBSerial, 0);
            this.Controls.SetChildIndex(this.gbx_WrieLess, 0);
            this.Controls.SetChildIndex(this.gbCheckState, 0);
            this.Controls.SetChildIndex(this.gbEndReprint, 0);
            this.Controls.SetChildIndex(this.gbTest, 0);
            this.Controls.SetChildIndex(this.gb80BlackMark, 0);
            this.Controls.SetChildIndex(this.gbNVloge, 0);
            this.Controls.SetChildIndex(this.gbDensitySet, 0);
            this.gbCheckState.ResumeLayout(false);
            this.gbCheckState.PerformLayout();
            this.gbEndReprint.ResumeLayout(false);
            this.gb80BlackMark.ResumeLayout(false);
            this.gb80BlackMark.PerformLayout();
            this.gbNVloge.ResumeLayout(false);
            this.gbDensitySet.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
