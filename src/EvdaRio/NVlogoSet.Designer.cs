namespace EvdaRio
{
    partial class NVlogoSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NVlogoSet));
            this.gbPrintNV = new System.Windows.Forms.GroupBox();
            this.gbPrinterMod = new System.Windows.Forms.GroupBox();
            this.rbESC = new System.Windows.Forms.RadioButton();
            this.rbStar = new System.Windows.Forms.RadioButton();
            this.cbPicIndex = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btPrintBmp = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.cbSizeMod = new System.Windows.Forms.ComboBox();
            this.lbBMPSize = new System.Windows.Forms.Label();
            this.btUploadBmp = new System.Windows.Forms.Button();
            this.btClearBmp = new System.Windows.Forms.Button();
            this.btOpenBmp = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pbSelectBmp10 = new System.Windows.Forms.PictureBox();
            this.pbSelectBmp9 = new System.Windows.Forms.PictureBox();
            this.pbSelectBmp8 = new System.Windows.Forms.PictureBox();
            this.pbSelectBmp7 = new System.Windows.Forms.PictureBox();
            this.pbSelectBmp6 = new System.Windows.Forms.PictureBox();
            this.pbSelectBmp5 = new System.Windows.Forms.PictureBox();
            this.pbSelectBmp4 = new System.Windows.Forms.PictureBox();
            this.pbSelectBmp3 = new System.Windows.Forms.PictureBox();
            this.pbSelectBmp2 = new System.Windows.Forms.PictureBox();
            this.pbSelectBmp1 = new System.Windows.Forms.PictureBox();
            this.gbPrintNV.SuspendLayout();
            this.gbPrinterMod.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectBmp10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectBmp9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectBmp8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectBmp7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectBmp6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectBmp5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectBmp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectBmp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectBmp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectBmp1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbPrintNV
            // 
            resources.ApplyResources(this.gbPrintNV, "gbPrintNV");
            this.gbPrintNV.Controls.Add(this.gbPrinterMod);
            this.gbPrintNV.Controls.Add(this.cbPicIndex);
            this.gbPrintNV.Controls.Add(this.label9);
            this.gbPrintNV.Controls.Add(this.btPrintBmp);
            this.gbPrintNV.Controls.Add(this.label8);
            this.gbPrintNV.Controls.Add(this.cbSizeMod);
            this.gbPrintNV.Name = "gbPrintNV";
            this.gbPrintNV.TabStop = false;
            // 
            // gbPrinterMod
            // 
            resources.ApplyResources(this.gbPrinterMod, "gbPrinterMod");
            this.gbPrinterMod.Controls.Add(this.rbESC);
            this.gbPrinterMod.Controls.Add(this.rbStar);
            this.gbPrinterMod.Name = "gbPrinterMod";
            this.gbPrinterMod.TabStop = false;
            // 
            // rbESC
            // 
            resources.ApplyResources(this.rbESC, "rbESC");
            this.rbESC.Checked = true;
            this.rbESC.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.rbESC.Name = "rbESC";
            this.rbESC.TabStop = true;
            this.rbESC.UseVisualStyleBackColor = true;
            // 
            // rbStar
            // 
            resources.ApplyResources(this.rbStar, "rbStar");
            this.rbStar.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.rbStar.Name = "rbStar";
            this.rbStar.UseVisualStyleBackColor = true;
            // 
            // cbPicIndex
            // 
            resources.ApplyResources(this.cbPicIndex, "cbPicIndex");
            this.cbPicIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPicIndex.FormattingEnabled = true;
            this.cbPicIndex.Items.AddRange(new object[] {
            resources.GetString("cbPicIndex.Items"),
            resources.GetString("cbPicIndex.Items1"),
            resources.GetString("cbPicIndex.Items2"),
            resources.GetString("cbPicIndex.Items3"),
            resources.GetString("cbPicIndex.Items4"),
            resources.GetString("cbPicIndex.Items5"),
            resources.GetString("cbPicIndex.Items6"),
            resources.GetString("cbPicIndex.Items7"),
            resources.GetString("cbPicIndex.Items8"),
            resources.GetString("cbPicIndex.Items9"),
            resources.GetString("cbPicIndex.Items10"),
            resources.GetString("cbPicIndex.Items11")});
            this.cbPicIndex.Name = "cbPicIndex";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.label9.Name = "label9";
            // 
            // btPrintBmp
            // 
            resources.ApplyResources(this.btPrintBmp, "btPrintBmp");
            this.btPrintBmp.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.btPrintBmp.Name = "btPrintBmp";
            this.btPrintBmp.UseVisualStyleBackColor = true;
            this.btPrintBmp.Click += new System.EventHandler(this.btPrintBmp_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.label8.Name = "label8";
            // 
            // cbSizeMod
            // 
            resources.ApplyResources(this.cbSizeMod, "cbSizeMod");
            this.cbSizeMod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSizeMod.FormattingEnabled = true;
            this.cbSizeMod.Items.AddRange(new object[] {
            resources.GetString("cbSizeMod.Items"),
            global::EvdaRio.Properties.Resources.str_ConnectSuccess,
            resources.GetString("cbSizeMod.Items1"),
            resources.GetString("cbSizeMod.Items2"),
            resources.GetString("cbSizeMod.Items3")});
            this.cbSizeMod.Name = "cbSizeMod";
            // 
            // lbBMPSize
            // 
            resources.ApplyResources(this.lbBMPSize, "lbBMPSize");
            this.lbBMPSize.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.lbBMPSize.Name = "lbBMPSize";
            // 
            // btUploadBmp
            // 
            resources.ApplyResources(this.btUploadBmp, "btUploadBmp");
            this.btUploadBmp.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.btUploadBmp.Name = "btUploadBmp";
            this.btUploadBmp.UseVisualStyleBackColor = true;
            this.btUploadBmp.Click += new System.EventHandler(this.btUploadBmp_Click);
            // 
            // btClearBmp
            // 
            resources.ApplyResources(this.btClearBmp, "btClearBmp");
            this.btClearBmp.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.btClearBmp.Name = "btClearBmp";
            this.btClearBmp.UseVisualStyleBackColor = true;
            this.btClearBmp.Click += new System.EventHandler(this.btClearBmp_Click);
            // 
            // btOpenBmp
            // 
            resources.ApplyResources(this.btOpenBmp, "btOpenBmp");
            this.btOpenBmp.ImageKey = global::EvdaRio.Properties.Resources.str_ConnectSuccess;
            this.btOpenBmp.Name = "btOpenBmp";
            this.btOpenBmp.UseVisualStyleBackColor = true;
            this.btOpenBmp.Click += new System.EventHandler(this.btOpenBmp_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.pbSelectBmp10);
            this.groupBox1.Controls.Add(this.pbSelectBmp9);
            this.groupBox1.Controls.Add(this.pbSelectBmp8);
            this.groupBox1.Controls.Add(this.pbSelectBmp7);
            this.groupBox1.Controls.Add(this.pbSelectBmp6);
            this.groupBox1.Controls.Add(this.pbSelectBmp5);
            this.groupBox1.Controls.Add(this.pbSelectBmp4);
            this.groupBox1.Controls.Add(this.pbSelectBmp3);
            this.groupBox1.Controls.Add(this.pbSelectBmp2);
            this.groupBox1.Controls.Add(this.pbSelectBmp1);
            this.groupBox1.ForeColor = System.Drawing.Color.Red;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // pbSelectBmp10
            // 
            resources.ApplyResources(this.pbSelectBmp10, "pbSelectBmp10");
            this.pbSelectBmp10.Name = "pbSelectBmp10";
            this.pbSelectBmp10.TabStop = false;
            // 
            // pbSelectBmp9
            // 
            resources.ApplyResources(this.pbSelectBmp9, "pbSelectBmp9");
            this.pbSelectBmp9.Name = "pbSelectBmp9";
            this.pbSelectBmp9.TabStop = false;
            // 
            // pbSelectBmp8
            // 
            resources.ApplyResources(this.pbSelectBmp8, "pbSelectBmp8");
            this.pbSelectBmp8.Name = "pbSelectBmp8";
            this.pbSelectBmp8.TabStop = false;
            // 
            // pbSelectBmp7
            // 
            resources.ApplyResources(this.pbSelectBmp7, "pbSelectBmp7");
            this.pbSelectBmp7.Name = "pbSelectBmp7";
            this.pbSelectBmp7.TabStop = false;
            // 
            // pbSelectBmp6
            // 
            resources.ApplyResources(this.pbSelectBmp6, "pbSelectBmp6");
            this.pbSelectBmp6.Name = "pbSelectBmp6";
            this.pbSelectBmp6.TabStop = false;
            // 
            // pbSelectBmp5
            // 
            resources.ApplyResources(this.pbSelectBmp5, "pbSelectBmp5");
            this.pbSelectBmp5.Name = "pbSelectBmp5";
            this.pbSelectBmp5.TabStop = false;
            // 
            // pbSelectBmp4
            // 
            resources.ApplyResources(this.pbSelectBmp4, "pbSelectBmp4");
            this.pbSelectBmp4.Name = "pbSelectBmp4";
            this.pbSelectBmp4.TabStop = false;
            // 
            // pbSelectBmp3
            // 
            resources.ApplyResources(this.pbSelectBmp3, "pbSelectBmp3");
            this.pbSelectBmp3.Name = "pbSelectBmp3";
            this.pbSelectBmp3.TabStop = false;
            // 
            // pbSelectBmp2
            // 
            resources.ApplyResources(this.pbSelectBmp2, "pbSelectBmp2");
            this.pbSelectBmp2.Name = "pbSelectBmp2";
            this.pbSelectBmp2.TabStop = false;
            // 
            // pbSelectBmp1
            // 
            resources.ApplyResources(this.pbSelectBmp1, "pbSelectBmp1");
            this.pbSelectBmp1.Name = "pbSelectBmp1";
            this.pbSelectBmp1.TabStop = false;
            // 
            // NVlogoSet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbPrintNV);
            this.Controls.Add(this.lbBMPSize);
            this.Controls.Add(this.btUploadBmp);
            this.Controls.Add(this.btClearBmp);
            this.Controls.Add(this.btOpenBmp);
            this.Name = "NVlogoSet";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NVlogoSet_FormClosed);
            this.Load += new System.EventHandler(this.NVlogoSet_Load);
            this.gbPrintNV.ResumeLayout(false);
            this.gbPrintNV.PerformLayout();
            this.gbPrinterMod.ResumeLayout(false);
            this.gbPrinterMod.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectBmp10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectBmp9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectBmp8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectBmp7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectBmp6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectBmp5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectBmp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectBmp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectBmp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectBmp1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gbPrintNV;
        public System.Windows.Forms.GroupBox gbPrinterMod;
        private System.Windows.Forms.RadioButton rbESC;
        private System.Windows.Forms.RadioButton rbStar;
        private System.Windows.Forms.ComboBox cbPicIndex;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btPrintBmp;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbSizeMod;
        private System.Windows.Forms.Label lbBMPSize;
        private System.Windows.Forms.Button btUploadBmp;
        private System.Windows.Forms.Button btClearBmp;
        private System.Windows.Forms.Button btOpenBmp;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pbSelectBmp10;
        private System.Windows.Forms.PictureBox pbSelectBmp9;
        private System.Windows.Forms.PictureBox pbSelectBmp8;
        private System.Windows.Forms.PictureBox pbSelectBmp7;
        private System.Windows.Forms.PictureBox pbSelectBmp6;
        private System.Windows.Forms.PictureBox pbSelectBmp5;
        private System.Windows.Forms.PictureBox pbSelectBmp4;
        private System.Windows.Forms.PictureBox pbSelectBmp3;
        private System.Windows.Forms.PictureBox pbSelectBmp2;
        private System.Windows.Forms.PictureBox pbSelectBmp1;
    }
}
