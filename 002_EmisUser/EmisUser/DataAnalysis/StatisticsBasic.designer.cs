namespace EmisUser.DataAnalysis {
    using System;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Windows.Forms;
    /// <summary>
    /// Form to calculate basic statistic for a selected dataset
    /// </summary>
    public partial class StatisticsBasic : WeifenLuo.WinFormsUI.Docking.DockContent {

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.RichTextBox rtbResults;
        
        private System.Windows.Forms.Button btnDescribe;
        
        private System.Windows.Forms.TabControl tabControl1;
        
        private System.Windows.Forms.TabPage tabPage1;
        
        private System.Windows.Forms.GroupBox groupBox1;
        
        private System.Windows.Forms.ComboBox cboCalc7;
        
        private System.Windows.Forms.CheckBox cbCalc7;
        
        private System.Windows.Forms.ComboBox cboCalc6;
        
        private System.Windows.Forms.CheckBox cbCalc6;
        
        private System.Windows.Forms.ComboBox cboCalc5;
        
        private System.Windows.Forms.CheckBox cbCalc5;
        
        private System.Windows.Forms.ComboBox cboCalc4;
        
        private System.Windows.Forms.CheckBox cbCalc4;
        
        private System.Windows.Forms.ComboBox cboCalc3;
        
        private System.Windows.Forms.CheckBox cbCalc3;
        
        private System.Windows.Forms.ComboBox cboCalc2;
        
        private System.Windows.Forms.CheckBox cbCalc2;
        
        private System.Windows.Forms.ComboBox cboCalc1;
        
        private System.Windows.Forms.CheckBox cbCalc1;
        
        private System.Windows.Forms.ComboBox cboCalc8;
        
        private System.Windows.Forms.CheckBox cbCalc8;
        
        private System.Windows.Forms.SplitContainer splitContainer1;

        private System.Windows.Forms.Button btnSave;

        private System.Windows.Forms.Label label1;
        
        private System.Windows.Forms.TextBox tbComment;

        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatisticsBasic));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnSave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tbComment = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboCalc8 = new System.Windows.Forms.ComboBox();
            this.cbCalc8 = new System.Windows.Forms.CheckBox();
            this.cboCalc7 = new System.Windows.Forms.ComboBox();
            this.cbCalc7 = new System.Windows.Forms.CheckBox();
            this.cboCalc6 = new System.Windows.Forms.ComboBox();
            this.cbCalc6 = new System.Windows.Forms.CheckBox();
            this.cboCalc5 = new System.Windows.Forms.ComboBox();
            this.cbCalc5 = new System.Windows.Forms.CheckBox();
            this.cboCalc4 = new System.Windows.Forms.ComboBox();
            this.cbCalc4 = new System.Windows.Forms.CheckBox();
            this.cboCalc3 = new System.Windows.Forms.ComboBox();
            this.cbCalc3 = new System.Windows.Forms.CheckBox();
            this.cboCalc2 = new System.Windows.Forms.ComboBox();
            this.cbCalc2 = new System.Windows.Forms.CheckBox();
            this.cboCalc1 = new System.Windows.Forms.ComboBox();
            this.cbCalc1 = new System.Windows.Forms.CheckBox();
            this.btnDescribe = new System.Windows.Forms.Button();
            this.rtbResults = new System.Windows.Forms.RichTextBox();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.MinimumSize =  new System.Drawing.Size(378, 437);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Controls.Add(this.rtbResults);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnSave);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.tbComment);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.btnDescribe);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::EmisUser.Properties.Resources.saveHS2;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tbComment
            // 
            resources.ApplyResources(this.tbComment, "tbComment");
            this.tbComment.Name = "tbComment";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboCalc8);
            this.groupBox1.Controls.Add(this.cbCalc8);
            this.groupBox1.Controls.Add(this.cboCalc7);
            this.groupBox1.Controls.Add(this.cbCalc7);
            this.groupBox1.Controls.Add(this.cboCalc6);
            this.groupBox1.Controls.Add(this.cbCalc6);
            this.groupBox1.Controls.Add(this.cboCalc5);
            this.groupBox1.Controls.Add(this.cbCalc5);
            this.groupBox1.Controls.Add(this.cboCalc4);
            this.groupBox1.Controls.Add(this.cbCalc4);
            this.groupBox1.Controls.Add(this.cboCalc3);
            this.groupBox1.Controls.Add(this.cbCalc3);
            this.groupBox1.Controls.Add(this.cboCalc2);
            this.groupBox1.Controls.Add(this.cbCalc2);
            this.groupBox1.Controls.Add(this.cboCalc1);
            this.groupBox1.Controls.Add(this.cbCalc1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cboCalc8
            // 
            resources.ApplyResources(this.cboCalc8, "cboCalc8");
            this.cboCalc8.FormattingEnabled = true;
            this.cboCalc8.Name = "cboCalc8";
            // 
            // cbCalc8
            // 
            resources.ApplyResources(this.cbCalc8, "cbCalc8");
            this.cbCalc8.Name = "cbCalc8";
            this.cbCalc8.UseVisualStyleBackColor = true;
            this.cbCalc8.CheckedChanged += new System.EventHandler(this.cbCalc8_CheckedChanged);
            // 
            // cboCalc7
            // 
            resources.ApplyResources(this.cboCalc7, "cboCalc7");
            this.cboCalc7.FormattingEnabled = true;
            this.cboCalc7.Name = "cboCalc7";
            // 
            // cbCalc7
            // 
            resources.ApplyResources(this.cbCalc7, "cbCalc7");
            this.cbCalc7.Name = "cbCalc7";
            this.cbCalc7.UseVisualStyleBackColor = true;
            this.cbCalc7.CheckedChanged += new System.EventHandler(this.cbCalc7_CheckedChanged);
            // 
            // cboCalc6
            // 
            resources.ApplyResources(this.cboCalc6, "cboCalc6");
            this.cboCalc6.FormattingEnabled = true;
            this.cboCalc6.Name = "cboCalc6";
            // 
            // cbCalc6
            // 
            resources.ApplyResources(this.cbCalc6, "cbCalc6");
            this.cbCalc6.Name = "cbCalc6";
            this.cbCalc6.UseVisualStyleBackColor = true;
            this.cbCalc6.CheckedChanged += new System.EventHandler(this.cbCalc6_CheckedChanged);
            // 
            // cboCalc5
            // 
            resources.ApplyResources(this.cboCalc5, "cboCalc5");
            this.cboCalc5.FormattingEnabled = true;
            this.cboCalc5.Name = "cboCalc5";
            // 
            // cbCalc5
            // 
            resources.ApplyResources(this.cbCalc5, "cbCalc5");
            this.cbCalc5.Name = "cbCalc5";
            this.cbCalc5.UseVisualStyleBackColor = true;
            this.cbCalc5.CheckedChanged += new System.EventHandler(this.cbCalc5_CheckedChanged);
            // 
            // cboCalc4
            // 
            resources.ApplyResources(this.cboCalc4, "cboCalc4");
            this.cboCalc4.FormattingEnabled = true;
            this.cboCalc4.Name = "cboCalc4";
            // 
            // cbCalc4
            // 
            resources.ApplyResources(this.cbCalc4, "cbCalc4");
            this.cbCalc4.Name = "cbCalc4";
            this.cbCalc4.UseVisualStyleBackColor = true;
            this.cbCalc4.CheckedChanged += new System.EventHandler(this.cbCalc4_CheckedChanged);
            // 
            // cboCalc3
            // 
            resources.ApplyResources(this.cboCalc3, "cboCalc3");
            this.cboCalc3.FormattingEnabled = true;
            this.cboCalc3.Name = "cboCalc3";
            // 
            // cbCalc3
            // 
            resources.ApplyResources(this.cbCalc3, "cbCalc3");
            this.cbCalc3.Name = "cbCalc3";
            this.cbCalc3.UseVisualStyleBackColor = true;
            this.cbCalc3.CheckedChanged += new System.EventHandler(this.cbCalc3_CheckedChanged);
            // 
            // cboCalc2
            // 
            resources.ApplyResources(this.cboCalc2, "cboCalc2");
            this.cboCalc2.FormattingEnabled = true;
            this.cboCalc2.Name = "cboCalc2";
            // 
            // cbCalc2
            // 
            resources.ApplyResources(this.cbCalc2, "cbCalc2");
            this.cbCalc2.Name = "cbCalc2";
            this.cbCalc2.UseVisualStyleBackColor = true;
            this.cbCalc2.CheckedChanged += new System.EventHandler(this.cbCalc2_CheckedChanged);
            // 
            // cboCalc1
            // 
            resources.ApplyResources(this.cboCalc1, "cboCalc1");
            this.cboCalc1.FormattingEnabled = true;
            this.cboCalc1.Name = "cboCalc1";
            // 
            // cbCalc1
            // 
            resources.ApplyResources(this.cbCalc1, "cbCalc1");
            this.cbCalc1.Name = "cbCalc1";
            this.cbCalc1.UseVisualStyleBackColor = true;
            this.cbCalc1.CheckedChanged += new System.EventHandler(this.cbCalc1_CheckedChanged);
            // 
            // btnDescribe
            // 
            this.btnDescribe.Image = global::EmisUser.Properties.Resources.calculator__arrow;
            resources.ApplyResources(this.btnDescribe, "btnDescribe");
            this.btnDescribe.Name = "btnDescribe";
            this.btnDescribe.UseVisualStyleBackColor = true;
            this.btnDescribe.Click += new System.EventHandler(this.btnDescribe_Click);
            // 
            // rtbResults
            // 
            resources.ApplyResources(this.rtbResults, "rtbResults");
            this.rtbResults.Name = "rtbResults";
            this.rtbResults.Text = WinFormStrings.SaveUserBeforePermissions;
            // 
            // StatisticsBasic
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "StatisticsBasic";
            this.Load += new System.EventHandler(this.StatisticsBasic_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.StatisticsBasic_FormClosed);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
