namespace EmisBuilder
{
    partial class AdministrativeStruct_step1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			this.grpGeoUnitTypes = new System.Windows.Forms.GroupBox();
			this.lbGeoUnitTypes = new System.Windows.Forms.ListBox();
			this.panel58 = new System.Windows.Forms.Panel();
			this.btn_movedown = new System.Windows.Forms.Button();
			this.grpGeoDivisions = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.lbGeoDivisions = new System.Windows.Forms.ListBox();
			this.panel59 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.button3 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.lblTips = new System.Windows.Forms.Label();
			this.btn_moveup = new System.Windows.Forms.Button();
			this.btnEditGeoUnitType = new System.Windows.Forms.Button();
			this.btnDeleteGeoUnitType = new System.Windows.Forms.Button();
			this.btnAddGeoUnitType = new System.Windows.Forms.Button();
			this.btnEditGeoDivision = new System.Windows.Forms.Button();
			this.btnDeleteGeoDivision = new System.Windows.Forms.Button();
			this.btnAddGeoDivision = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.grpGeoUnitTypes.SuspendLayout();
			this.panel58.SuspendLayout();
			this.grpGeoDivisions.SuspendLayout();
			this.panel59.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpGeoUnitTypes
			// 
			this.grpGeoUnitTypes.Controls.Add(this.label2);
			this.grpGeoUnitTypes.Controls.Add(this.lbGeoUnitTypes);
			this.grpGeoUnitTypes.Controls.Add(this.panel58);
			this.grpGeoUnitTypes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpGeoUnitTypes.ForeColor = System.Drawing.Color.Black;
			this.grpGeoUnitTypes.Location = new System.Drawing.Point(420, 110);
			this.grpGeoUnitTypes.Name = "grpGeoUnitTypes";
			this.grpGeoUnitTypes.Size = new System.Drawing.Size(383, 274);
			this.grpGeoUnitTypes.TabIndex = 3;
			this.grpGeoUnitTypes.TabStop = false;
			this.grpGeoUnitTypes.Text = "Sous-découpages";
			// 
			// lbGeoUnitTypes
			// 
			this.lbGeoUnitTypes.AllowDrop = true;
			this.lbGeoUnitTypes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbGeoUnitTypes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbGeoUnitTypes.Location = new System.Drawing.Point(6, 46);
			this.lbGeoUnitTypes.Name = "lbGeoUnitTypes";
			this.lbGeoUnitTypes.Size = new System.Drawing.Size(336, 223);
			this.lbGeoUnitTypes.TabIndex = 7;
			// 
			// panel58
			// 
			this.panel58.Controls.Add(this.btn_movedown);
			this.panel58.Controls.Add(this.btn_moveup);
			this.panel58.Controls.Add(this.btnEditGeoUnitType);
			this.panel58.Controls.Add(this.btnDeleteGeoUnitType);
			this.panel58.Controls.Add(this.btnAddGeoUnitType);
			this.panel58.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel58.Location = new System.Drawing.Point(348, 18);
			this.panel58.Name = "panel58";
			this.panel58.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
			this.panel58.Size = new System.Drawing.Size(32, 253);
			this.panel58.TabIndex = 8;
			// 
			// btn_movedown
			// 
			this.btn_movedown.FlatAppearance.BorderSize = 0;
			this.btn_movedown.ForeColor = System.Drawing.Color.Transparent;
			this.btn_movedown.Image = global::EmisBuilder.Properties.Resources.arrow_270_medium;
			this.btn_movedown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btn_movedown.Location = new System.Drawing.Point(3, 108);
			this.btn_movedown.Name = "btn_movedown";
			this.btn_movedown.Size = new System.Drawing.Size(24, 23);
			this.btn_movedown.TabIndex = 12;
			// 
			// grpGeoDivisions
			// 
			this.grpGeoDivisions.Controls.Add(this.button1);
			this.grpGeoDivisions.Controls.Add(this.lbGeoDivisions);
			this.grpGeoDivisions.Controls.Add(this.panel59);
			this.grpGeoDivisions.Cursor = System.Windows.Forms.Cursors.Default;
			this.grpGeoDivisions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpGeoDivisions.ForeColor = System.Drawing.Color.Black;
			this.grpGeoDivisions.Location = new System.Drawing.Point(15, 110);
			this.grpGeoDivisions.Name = "grpGeoDivisions";
			this.grpGeoDivisions.Size = new System.Drawing.Size(383, 274);
			this.grpGeoDivisions.TabIndex = 2;
			this.grpGeoDivisions.TabStop = false;
			this.grpGeoDivisions.Text = "Découpages";
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.button1.Location = new System.Drawing.Point(6, 248);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(333, 22);
			this.button1.TabIndex = 7;
			this.button1.Text = "Découpage principal";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// lbGeoDivisions
			// 
			this.lbGeoDivisions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbGeoDivisions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbGeoDivisions.Location = new System.Drawing.Point(6, 19);
			this.lbGeoDivisions.Name = "lbGeoDivisions";
			this.lbGeoDivisions.Size = new System.Drawing.Size(333, 223);
			this.lbGeoDivisions.TabIndex = 3;
			this.lbGeoDivisions.SelectedIndexChanged += new System.EventHandler(this.lbGeoDivisions_SelectedIndexChanged);
			// 
			// panel59
			// 
			this.panel59.Controls.Add(this.btnEditGeoDivision);
			this.panel59.Controls.Add(this.btnDeleteGeoDivision);
			this.panel59.Controls.Add(this.btnAddGeoDivision);
			this.panel59.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel59.Location = new System.Drawing.Point(348, 18);
			this.panel59.Name = "panel59";
			this.panel59.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
			this.panel59.Size = new System.Drawing.Size(32, 253);
			this.panel59.TabIndex = 7;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.White;
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label1.Location = new System.Drawing.Point(81, 40);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(371, 54);
			this.label1.TabIndex = 8;
			this.label1.Text = "Conseil : Pour le découpage administratif, veuillez ajouter «Pays» comme premier" +
    " sous-découpage.  Cela vous permettra de calculer des agrégats au niveau nationa" +
    "l dans EMIS USER.";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label3.Location = new System.Drawing.Point(12, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(436, 16);
			this.label3.TabIndex = 19;
			this.label3.Text = "Etape 1/3 : Gestion des découpages et des sous-découpages";
			// 
			// button3
			// 
			this.button3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.button3.Location = new System.Drawing.Point(647, 390);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(75, 23);
			this.button3.TabIndex = 21;
			this.button3.Text = "Fermer";
			this.button3.UseVisualStyleBackColor = true;
			// 
			// button2
			// 
			this.button2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.button2.Location = new System.Drawing.Point(728, 390);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 20;
			this.button2.Text = "Suivant";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// lblTips
			// 
			this.lblTips.BackColor = System.Drawing.Color.White;
			this.lblTips.ForeColor = System.Drawing.Color.Black;
			this.lblTips.Image = global::EmisBuilder.Properties.Resources.ampoulenew;
			this.lblTips.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblTips.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTips.Location = new System.Drawing.Point(16, 34);
			this.lblTips.Name = "lblTips";
			this.lblTips.Size = new System.Drawing.Size(436, 60);
			this.lblTips.TabIndex = 5;
			this.lblTips.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// btn_moveup
			// 
			this.btn_moveup.FlatAppearance.BorderSize = 0;
			this.btn_moveup.ForeColor = System.Drawing.Color.Transparent;
			this.btn_moveup.Image = global::EmisBuilder.Properties.Resources.arrow_090_medium;
			this.btn_moveup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btn_moveup.Location = new System.Drawing.Point(3, 84);
			this.btn_moveup.Name = "btn_moveup";
			this.btn_moveup.Size = new System.Drawing.Size(24, 23);
			this.btn_moveup.TabIndex = 11;
			this.btn_moveup.Click += new System.EventHandler(this.btn_moveup_Click);
			// 
			// btnEditGeoUnitType
			// 
			this.btnEditGeoUnitType.FlatAppearance.BorderSize = 0;
			this.btnEditGeoUnitType.ForeColor = System.Drawing.Color.Transparent;
			this.btnEditGeoUnitType.Image = global::EmisBuilder.Properties.Resources.layer__pencil;
			this.btnEditGeoUnitType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnEditGeoUnitType.Location = new System.Drawing.Point(3, 55);
			this.btnEditGeoUnitType.Name = "btnEditGeoUnitType";
			this.btnEditGeoUnitType.Size = new System.Drawing.Size(24, 23);
			this.btnEditGeoUnitType.TabIndex = 10;
			this.btnEditGeoUnitType.Click += new System.EventHandler(this.btnEditGeoUnitType_Click);
			// 
			// btnDeleteGeoUnitType
			// 
			this.btnDeleteGeoUnitType.FlatAppearance.BorderSize = 0;
			this.btnDeleteGeoUnitType.ForeColor = System.Drawing.Color.Transparent;
			this.btnDeleteGeoUnitType.Image = global::EmisBuilder.Properties.Resources.layer__minus;
			this.btnDeleteGeoUnitType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnDeleteGeoUnitType.Location = new System.Drawing.Point(3, 26);
			this.btnDeleteGeoUnitType.Name = "btnDeleteGeoUnitType";
			this.btnDeleteGeoUnitType.Size = new System.Drawing.Size(24, 23);
			this.btnDeleteGeoUnitType.TabIndex = 9;
			this.btnDeleteGeoUnitType.Click += new System.EventHandler(this.btnDeleteGeoUnitType_Click);
			// 
			// btnAddGeoUnitType
			// 
			this.btnAddGeoUnitType.FlatAppearance.BorderSize = 0;
			this.btnAddGeoUnitType.ForeColor = System.Drawing.Color.Transparent;
			this.btnAddGeoUnitType.Image = global::EmisBuilder.Properties.Resources.layer__plus;
			this.btnAddGeoUnitType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnAddGeoUnitType.Location = new System.Drawing.Point(3, 2);
			this.btnAddGeoUnitType.Name = "btnAddGeoUnitType";
			this.btnAddGeoUnitType.Size = new System.Drawing.Size(24, 23);
			this.btnAddGeoUnitType.TabIndex = 8;
			this.btnAddGeoUnitType.Click += new System.EventHandler(this.btnAddGeoUnitType_Click);
			// 
			// btnEditGeoDivision
			// 
			this.btnEditGeoDivision.FlatAppearance.BorderSize = 0;
			this.btnEditGeoDivision.ForeColor = System.Drawing.Color.Transparent;
			this.btnEditGeoDivision.Image = global::EmisBuilder.Properties.Resources.layer__pencil;
			this.btnEditGeoDivision.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnEditGeoDivision.Location = new System.Drawing.Point(3, 50);
			this.btnEditGeoDivision.Name = "btnEditGeoDivision";
			this.btnEditGeoDivision.Size = new System.Drawing.Size(24, 23);
			this.btnEditGeoDivision.TabIndex = 6;
			this.btnEditGeoDivision.Click += new System.EventHandler(this.btnEditGeoDivision_Click);
			// 
			// btnDeleteGeoDivision
			// 
			this.btnDeleteGeoDivision.FlatAppearance.BorderSize = 0;
			this.btnDeleteGeoDivision.ForeColor = System.Drawing.Color.Transparent;
			this.btnDeleteGeoDivision.Image = global::EmisBuilder.Properties.Resources.layer__minus;
			this.btnDeleteGeoDivision.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnDeleteGeoDivision.Location = new System.Drawing.Point(3, 26);
			this.btnDeleteGeoDivision.Name = "btnDeleteGeoDivision";
			this.btnDeleteGeoDivision.Size = new System.Drawing.Size(24, 23);
			this.btnDeleteGeoDivision.TabIndex = 5;
			this.btnDeleteGeoDivision.Click += new System.EventHandler(this.btnDeleteGeoDivision_Click);
			// 
			// btnAddGeoDivision
			// 
			this.btnAddGeoDivision.FlatAppearance.BorderSize = 0;
			this.btnAddGeoDivision.ForeColor = System.Drawing.Color.Transparent;
			this.btnAddGeoDivision.Image = global::EmisBuilder.Properties.Resources.layer__plus;
			this.btnAddGeoDivision.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnAddGeoDivision.Location = new System.Drawing.Point(3, 3);
			this.btnAddGeoDivision.Name = "btnAddGeoDivision";
			this.btnAddGeoDivision.Size = new System.Drawing.Size(24, 23);
			this.btnAddGeoDivision.TabIndex = 4;
			this.btnAddGeoDivision.Click += new System.EventHandler(this.btnAddGeoDivision_Click);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(6, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(237, 28);
			this.label2.TabIndex = 9;
			this.label2.Text = "Sélectionner un découpage pour afficher les sous-découpages associés";
			// 
			// AdministrativeStruct_step1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(823, 421);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblTips);
			this.Controls.Add(this.grpGeoUnitTypes);
			this.Controls.Add(this.grpGeoDivisions);
			this.Name = "AdministrativeStruct_step1";
			this.Text = "Structure administrative";
			this.grpGeoUnitTypes.ResumeLayout(false);
			this.panel58.ResumeLayout(false);
			this.grpGeoDivisions.ResumeLayout(false);
			this.panel59.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

        private System.Windows.Forms.GroupBox grpGeoUnitTypes;
        private System.Windows.Forms.ListBox lbGeoUnitTypes;
        private System.Windows.Forms.Panel panel58;
        private System.Windows.Forms.Button btnEditGeoUnitType;
        private System.Windows.Forms.Button btnDeleteGeoUnitType;
        private System.Windows.Forms.Button btnAddGeoUnitType;
        private System.Windows.Forms.GroupBox grpGeoDivisions;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ListBox lbGeoDivisions;
        private System.Windows.Forms.Panel panel59;
        private System.Windows.Forms.Button btnEditGeoDivision;
        private System.Windows.Forms.Button btnDeleteGeoDivision;
        private System.Windows.Forms.Button btnAddGeoDivision;
        private System.Windows.Forms.Label lblTips;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_movedown;
        private System.Windows.Forms.Button btn_moveup;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label2;
    }
}
