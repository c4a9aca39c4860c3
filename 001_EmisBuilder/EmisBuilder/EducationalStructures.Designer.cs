namespace EmisBuilder
{
    partial class EducationalStructures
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EducationalStructures));
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.treeView_edu_sys = new System.Windows.Forms.TreeView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.treeView_edu_prog = new System.Windows.Forms.TreeView();
            this.label1 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.buttonISCED = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button_delete_sys_edu = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button_add_sys_edu = new System.Windows.Forms.Button();
            this.button_edit_sys_edu = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button_close = new System.Windows.Forms.Button();
            this.groupBox8.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.treeView_edu_sys);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // treeView_edu_sys
            // 
            resources.ApplyResources(this.treeView_edu_sys, "treeView_edu_sys");
            this.treeView_edu_sys.HideSelection = false;
            this.treeView_edu_sys.ItemHeight = 16;
            this.treeView_edu_sys.Name = "treeView_edu_sys";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.treeView_edu_prog);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // treeView_edu_prog
            // 
            resources.ApplyResources(this.treeView_edu_prog, "treeView_edu_prog");
            this.treeView_edu_prog.HideSelection = false;
            this.treeView_edu_prog.ItemHeight = 16;
            this.treeView_edu_prog.Name = "treeView_edu_prog";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "01 - Refresh.ico");
            this.imageList1.Images.SetKeyName(1, "02 - Add.ico");
            this.imageList1.Images.SetKeyName(2, "03 - Edit.ico");
            this.imageList1.Images.SetKeyName(3, "04 - Delete.ico");
            this.imageList1.Images.SetKeyName(4, "05 - Print.ico");
            this.imageList1.Images.SetKeyName(5, "06 - Exit.ico");
            // 
            // buttonISCED
            // 
            this.buttonISCED.BackColor = System.Drawing.Color.White;
            this.buttonISCED.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.buttonISCED.ForeColor = System.Drawing.Color.Black;
            this.buttonISCED.Image = global::EmisBuilder.Properties.Resources.ampoulenew;
            resources.ApplyResources(this.buttonISCED, "buttonISCED");
            this.buttonISCED.Name = "buttonISCED";
            this.buttonISCED.UseVisualStyleBackColor = false;
            this.buttonISCED.Click += new System.EventHandler(this.buttonISCED_Click);
            // 
            // button6
            // 
            this.button6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.button6.Image = global::EmisBuilder.Properties.Resources.layer__pencil;
            resources.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button_delete_sys_edu
            // 
            this.button_delete_sys_edu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.button_delete_sys_edu.Image = global::EmisBuilder.Properties.Resources.layer__minus;
            resources.ApplyResources(this.button_delete_sys_edu, "button_delete_sys_edu");
            this.button_delete_sys_edu.Name = "button_delete_sys_edu";
            this.button_delete_sys_edu.UseVisualStyleBackColor = true;
            this.button_delete_sys_edu.Click += new System.EventHandler(this.button_delete_sys_edu_Click);
            // 
            // button4
            // 
            this.button4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.button4.Image = global::EmisBuilder.Properties.Resources.layer__minus;
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button_add_sys_edu
            // 
            this.button_add_sys_edu.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button_add_sys_edu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.button_add_sys_edu.Image = global::EmisBuilder.Properties.Resources.layer__plus;
            resources.ApplyResources(this.button_add_sys_edu, "button_add_sys_edu");
            this.button_add_sys_edu.Name = "button_add_sys_edu";
            this.button_add_sys_edu.UseVisualStyleBackColor = true;
            this.button_add_sys_edu.Click += new System.EventHandler(this.button_add_sys_edu_Click);
            // 
            // button_edit_sys_edu
            // 
            this.button_edit_sys_edu.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button_edit_sys_edu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.button_edit_sys_edu.Image = global::EmisBuilder.Properties.Resources.layer__pencil;
            resources.ApplyResources(this.button_edit_sys_edu, "button_edit_sys_edu");
            this.button_edit_sys_edu.Name = "button_edit_sys_edu";
            this.button_edit_sys_edu.UseVisualStyleBackColor = true;
            this.button_edit_sys_edu.Click += new System.EventHandler(this.button_edit_sys_edu_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.buttonISCED_Click);
            // 
            // button_close
            // 
            this.button_close.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.button_close, "button_close");
            this.button_close.Name = "button_close";
            this.button_close.UseVisualStyleBackColor = true;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // EducationalStructures
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.button_close);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonISCED);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button_delete_sys_edu);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_add_sys_edu);
            this.Controls.Add(this.button_edit_sys_edu);
            this.Controls.Add(this.groupBox8);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "EducationalStructures";
            this.Load += new System.EventHandler(this._EducationalStructure_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this._EducationalStructure_FormClosing);
            this.groupBox8.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TreeView treeView_edu_sys;
        private System.Windows.Forms.Button button_edit_sys_edu;
        private System.Windows.Forms.Button button_add_sys_edu;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TreeView treeView_edu_prog;
        private System.Windows.Forms.Button button_delete_sys_edu;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button buttonISCED;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button_close;
    }
}
