namespace EmisUser.DataAggregation
{
    partial class SpreadsheetOlap
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpreadsheetOlap));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tslOlapCube = new System.Windows.Forms.ToolStripLabel();
            this.cbxOlapCube = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnSaveResultsToXLS = new System.Windows.Forms.ToolStripButton();
            this.pnlParameters = new System.Windows.Forms.Panel();
            this.gbxRows = new System.Windows.Forms.GroupBox();
            this.msRows = new System.Windows.Forms.MenuStrip();
            this.lignesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systèmeÉducatifToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sélectionnerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.niveauxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cyclesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programmesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.annéesDétudeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programmeEducToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.annéesDétudeToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.etablissementÉducatifToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterToolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.typeDeSiteDenseignementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.secteurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.sexeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterToolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.ageToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterToolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.catégorieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.annéesScolairesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterToolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.catégoriesBatimentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.appartenanceDesBâtimentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterToolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.sujetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterToolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.catégoriesDeSallesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterToolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.catégoriesDeMursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterToolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.etatsDesMursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterToolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.catégoriesDéquipementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterToolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.statutDesÉquipementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterToolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.lbx_rows = new System.Windows.Forms.ListBox();
            this.btnRowUp = new System.Windows.Forms.Button();
            this.btnRowDown = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.gbxCols = new System.Windows.Forms.GroupBox();
            this.msCols = new System.Windows.Forms.MenuStrip();
            this.colonnesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systèmeÉducatifToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sélectionnerDesÉlémentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.etablissementsEducatifsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.créerUneColonneParÉtablissementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.définirUneColonneToolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.typeDeSiteDenseignementToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.créerUneColonneParTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.définirUneColonneToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.secteursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.créerUneColonneParSecteurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.définirUneColonneToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.sexesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.créerUneColonneParSexeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.définirUneColonneToolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.agesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.créerUneColonneParÂgeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.définirUneColonneToolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.catégorieToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.créerUneColonneParCatégorieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.définirUneColonneToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.annéesScolaireToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.créerUneColonneParAnnéeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.définirUneColonneToolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.catégoriesDeBâtimentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.créerUneColonneParCatégorieToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.définirUneColonneToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.appartenanceDesBâtimentsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.créerUneColonneParCatégorieToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.définirUneColonneToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.sujetsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.créerUneColonneParSujetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.définirUneColonneToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.catégoriesDeSallesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.créerUneColonneParCatégorieToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.définirUneColonneToolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.catégoriesDeMursToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.créerUneColonneParCatégorieToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.définirUneColonneToolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.etatsDesMursToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.créerUneColonneParCatégorieToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.définirUneColonneToolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.catégoriesDéquipementsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.créerUneColonneParCatégorieToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.définirUneColonneToolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.statutDesÉquipementsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.créerUneColonneParStatutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.définirUneColonneToolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.lbx_cols = new System.Windows.Forms.ListBox();
            this.btnColUp = new System.Windows.Forms.Button();
            this.btnColDown = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.gbxWhere = new System.Windows.Forms.GroupBox();
            this.msWhere = new System.Windows.Forms.MenuStrip();
            this.filtresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unitésAdministrativesToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.systèmeÉducatifToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ecolesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.typeDeSiteDenseignementToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.secteursToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sexesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.catégoriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.annéesScolairesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.catégoriesDeBâtimentsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.appartenanceDesBâtimentsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.sujetsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.catégoriesDeSallesToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.catégoriesDeMursToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.etatsDesMursToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.catégoriesDéquipementsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.statutDesÉquipementsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.lbx_where = new System.Windows.Forms.ListBox();
            this.btnWhereUp = new System.Windows.Forms.Button();
            this.btnWhereDown = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.chboxTotalCol = new System.Windows.Forms.CheckBox();
            this.buttonExecuteQuery = new System.Windows.Forms.Button();
            this.dgvResults = new System.Windows.Forms.DataGridView();
            this.sfdSaveResultTableToXLS = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip1.SuspendLayout();
            this.pnlParameters.SuspendLayout();
            this.gbxRows.SuspendLayout();
            this.msRows.SuspendLayout();
            this.gbxCols.SuspendLayout();
            this.msCols.SuspendLayout();
            this.gbxWhere.SuspendLayout();
            this.msWhere.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResults)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslOlapCube,
            this.cbxOlapCube,
            this.toolStripSeparator1,
            this.tbtnSaveResultsToXLS});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tslOlapCube
            // 
            resources.ApplyResources(this.tslOlapCube, "tslOlapCube");
            this.tslOlapCube.Name = "tslOlapCube";
            // 
            // cbxOlapCube
            // 
            this.cbxOlapCube.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOlapCube.Items.AddRange(new object[] {
            resources.GetString("cbxOlapCube.Items"),
            resources.GetString("cbxOlapCube.Items1"),
            resources.GetString("cbxOlapCube.Items2"),
            resources.GetString("cbxOlapCube.Items3"),
            resources.GetString("cbxOlapCube.Items4"),
            resources.GetString("cbxOlapCube.Items5"),
            resources.GetString("cbxOlapCube.Items6"),
            resources.GetString("cbxOlapCube.Items7"),
            resources.GetString("cbxOlapCube.Items8")});
            this.cbxOlapCube.Name = "cbxOlapCube";
            resources.ApplyResources(this.cbxOlapCube, "cbxOlapCube");
            this.cbxOlapCube.SelectedIndexChanged += new System.EventHandler(this.cbxOlapCube_SelectedIndexChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tbtnSaveResultsToXLS
            // 
            this.tbtnSaveResultsToXLS.Image = global::EmisUser.Properties.Resources.document_excel;
            resources.ApplyResources(this.tbtnSaveResultsToXLS, "tbtnSaveResultsToXLS");
            this.tbtnSaveResultsToXLS.Name = "tbtnSaveResultsToXLS";
            this.tbtnSaveResultsToXLS.Click += new System.EventHandler(this.tbtnSaveResultsToXLS_Click);
            // 
            // pnlParameters
            // 
            this.pnlParameters.Controls.Add(this.gbxRows);
            this.pnlParameters.Controls.Add(this.gbxCols);
            this.pnlParameters.Controls.Add(this.gbxWhere);
            this.pnlParameters.Controls.Add(this.chboxTotalCol);
            this.pnlParameters.Controls.Add(this.buttonExecuteQuery);
            resources.ApplyResources(this.pnlParameters, "pnlParameters");
            this.pnlParameters.Name = "pnlParameters";
            // 
            // gbxRows
            // 
            this.gbxRows.Controls.Add(this.lbx_rows);
            this.gbxRows.Controls.Add(this.btnRowUp);
            this.gbxRows.Controls.Add(this.btnRowDown);
            this.gbxRows.Controls.Add(this.button3);
            this.gbxRows.Controls.Add(this.msRows);
            resources.ApplyResources(this.gbxRows, "gbxRows");
            this.gbxRows.Name = "gbxRows";
            this.gbxRows.TabStop = false;
            // 
            // msRows
            // 
            this.msRows.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lignesToolStripMenuItem});
            this.msRows.Name = "msRows";
            // 
            // lignesToolStripMenuItem
            // 
            this.lignesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.systèmeÉducatifToolStripMenuItem,
            this.etablissementÉducatifToolStripMenuItem,
            this.typeDeSiteDenseignementToolStripMenuItem,
            this.secteurToolStripMenuItem,
            this.sexeToolStripMenuItem,
            this.ageToolStripMenuItem1,
            this.catégorieToolStripMenuItem,
            this.annéesScolairesToolStripMenuItem,
            this.toolStripSeparator7,
            this.catégoriesBatimentsToolStripMenuItem,
            this.appartenanceDesBâtimentsToolStripMenuItem,
            this.sujetsToolStripMenuItem,
            this.catégoriesDeSallesToolStripMenuItem,
            this.catégoriesDeMursToolStripMenuItem,
            this.etatsDesMursToolStripMenuItem,
            this.catégoriesDéquipementsToolStripMenuItem,
            this.statutDesÉquipementsToolStripMenuItem});
            resources.ApplyResources(this.lignesToolStripMenuItem, "lignesToolStripMenuItem");
            this.lignesToolStripMenuItem.Name = "lignesToolStripMenuItem";
            this.systèmeÉducatifToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sélectionnerToolStripMenuItem1,
            this.niveauxToolStripMenuItem,
            this.cyclesToolStripMenuItem,
            this.programmesToolStripMenuItem,
            this.annéesDétudeToolStripMenuItem,
            this.programmeEducToolStripMenuItem1,
            this.annéesDétudeToolStripMenuItem2});
            resources.ApplyResources(this.systèmeÉducatifToolStripMenuItem, "systèmeÉducatifToolStripMenuItem");
            resources.ApplyResources(this.sélectionnerToolStripMenuItem1, "sélectionnerToolStripMenuItem1");
            this.sélectionnerToolStripMenuItem1.Click += new System.EventHandler(this.sélectionnerToolStripMenuItem1_Click);
            resources.ApplyResources(this.niveauxToolStripMenuItem, "niveauxToolStripMenuItem");
            this.niveauxToolStripMenuItem.Click += new System.EventHandler(this.niveauxToolStripMenuItem_Click);
            resources.ApplyResources(this.cyclesToolStripMenuItem, "cyclesToolStripMenuItem");
            this.cyclesToolStripMenuItem.Click += new System.EventHandler(this.cyclesToolStripMenuItem_Click);
            resources.ApplyResources(this.programmesToolStripMenuItem, "programmesToolStripMenuItem");
            this.programmesToolStripMenuItem.Click += new System.EventHandler(this.programmesToolStripMenuItem_Click);
            resources.ApplyResources(this.annéesDétudeToolStripMenuItem, "annéesDétudeToolStripMenuItem");
            this.annéesDétudeToolStripMenuItem.Click += new System.EventHandler(this.annéesDétudeToolStripMenuItem_Click);
            resources.ApplyResources(this.programmeEducToolStripMenuItem1, "programmeEducToolStripMenuItem1");
            this.programmeEducToolStripMenuItem1.Click += new System.EventHandler(this.programmeEducToolStripMenuItem1_Click);
            resources.ApplyResources(this.annéesDétudeToolStripMenuItem2, "annéesDétudeToolStripMenuItem2");
            this.annéesDétudeToolStripMenuItem2.Click += new System.EventHandler(this.annéesDétudeToolStripMenuItem2_Click);
            this.etablissementÉducatifToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajouterToolStripMenuItem15});
            resources.ApplyResources(this.etablissementÉducatifToolStripMenuItem, "etablissementÉducatifToolStripMenuItem");
            resources.ApplyResources(this.ajouterToolStripMenuItem15, "ajouterToolStripMenuItem15");
            this.ajouterToolStripMenuItem15.Tag = "school";
            this.ajouterToolStripMenuItem15.Click += new System.EventHandler(this.ajouterToolStripMenuItem15_Click);
            this.typeDeSiteDenseignementToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajouterToolStripMenuItem5});
            resources.ApplyResources(this.typeDeSiteDenseignementToolStripMenuItem, "typeDeSiteDenseignementToolStripMenuItem");
            resources.ApplyResources(this.ajouterToolStripMenuItem5, "ajouterToolStripMenuItem5");
            this.ajouterToolStripMenuItem5.Click += new System.EventHandler(this.ajouterToolStripMenuItem5_Click);
            this.secteurToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajouterToolStripMenuItem6});
            resources.ApplyResources(this.secteurToolStripMenuItem, "secteurToolStripMenuItem");
            resources.ApplyResources(this.ajouterToolStripMenuItem6, "ajouterToolStripMenuItem6");
            this.ajouterToolStripMenuItem6.Click += new System.EventHandler(this.ajouterToolStripMenuItem6_Click);
            this.sexeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajouterToolStripMenuItem16});
            resources.ApplyResources(this.sexeToolStripMenuItem, "sexeToolStripMenuItem");
            resources.ApplyResources(this.ajouterToolStripMenuItem16, "ajouterToolStripMenuItem16");
            this.ajouterToolStripMenuItem16.Tag = "gender";
            this.ajouterToolStripMenuItem16.Click += new System.EventHandler(this.ajouterToolStripMenuItem15_Click);
            this.ageToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajouterToolStripMenuItem17});
            resources.ApplyResources(this.ageToolStripMenuItem1, "ageToolStripMenuItem1");
            resources.ApplyResources(this.ajouterToolStripMenuItem17, "ajouterToolStripMenuItem17");
            this.ajouterToolStripMenuItem17.Tag = "age";
            this.ajouterToolStripMenuItem17.Click += new System.EventHandler(this.ajouterToolStripMenuItem15_Click);
            this.catégorieToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajouterToolStripMenuItem3});
            resources.ApplyResources(this.catégorieToolStripMenuItem, "catégorieToolStripMenuItem");
            resources.ApplyResources(this.ajouterToolStripMenuItem3, "ajouterToolStripMenuItem3");
            this.ajouterToolStripMenuItem3.Click += new System.EventHandler(this.ajouterToolStripMenuItem3_Click);
            this.annéesScolairesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajouterToolStripMenuItem18});
            resources.ApplyResources(this.annéesScolairesToolStripMenuItem, "annéesScolairesToolStripMenuItem");
            resources.ApplyResources(this.ajouterToolStripMenuItem18, "ajouterToolStripMenuItem18");
            this.ajouterToolStripMenuItem18.Tag = "y_school_year";
            this.ajouterToolStripMenuItem18.Click += new System.EventHandler(this.ajouterToolStripMenuItem15_Click);
            this.catégoriesBatimentsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajouterToolStripMenuItem7});
            resources.ApplyResources(this.catégoriesBatimentsToolStripMenuItem, "catégoriesBatimentsToolStripMenuItem");
            resources.ApplyResources(this.ajouterToolStripMenuItem7, "ajouterToolStripMenuItem7");
            this.ajouterToolStripMenuItem7.Click += new System.EventHandler(this.ajouterToolStripMenuItem7_Click);
            this.appartenanceDesBâtimentsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajouterToolStripMenuItem8});
            resources.ApplyResources(this.appartenanceDesBâtimentsToolStripMenuItem, "appartenanceDesBâtimentsToolStripMenuItem");
            resources.ApplyResources(this.ajouterToolStripMenuItem8, "ajouterToolStripMenuItem8");
            this.ajouterToolStripMenuItem8.Click += new System.EventHandler(this.ajouterToolStripMenuItem8_Click);
            this.sujetsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajouterToolStripMenuItem9});
            resources.ApplyResources(this.sujetsToolStripMenuItem, "sujetsToolStripMenuItem");
            resources.ApplyResources(this.ajouterToolStripMenuItem9, "ajouterToolStripMenuItem9");
            this.ajouterToolStripMenuItem9.Click += new System.EventHandler(this.ajouterToolStripMenuItem9_Click);
            this.catégoriesDeSallesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajouterToolStripMenuItem10});
            resources.ApplyResources(this.catégoriesDeSallesToolStripMenuItem, "catégoriesDeSallesToolStripMenuItem");
            resources.ApplyResources(this.ajouterToolStripMenuItem10, "ajouterToolStripMenuItem10");
            this.ajouterToolStripMenuItem10.Click += new System.EventHandler(this.ajouterToolStripMenuItem10_Click);
            this.catégoriesDeMursToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajouterToolStripMenuItem11});
            resources.ApplyResources(this.catégoriesDeMursToolStripMenuItem, "catégoriesDeMursToolStripMenuItem");
            resources.ApplyResources(this.ajouterToolStripMenuItem11, "ajouterToolStripMenuItem11");
            this.ajouterToolStripMenuItem11.Click += new System.EventHandler(this.ajouterToolStripMenuItem11_Click);
            this.etatsDesMursToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajouterToolStripMenuItem12});
            resources.ApplyResources(this.etatsDesMursToolStripMenuItem, "etatsDesMursToolStripMenuItem");
            resources.ApplyResources(this.ajouterToolStripMenuItem12, "ajouterToolStripMenuItem12");
            this.ajouterToolStripMenuItem12.Click += new System.EventHandler(this.ajouterToolStripMenuItem12_Click);
            this.catégoriesDéquipementsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajouterToolStripMenuItem13});
            resources.ApplyResources(this.catégoriesDéquipementsToolStripMenuItem, "catégoriesDéquipementsToolStripMenuItem");
            resources.ApplyResources(this.ajouterToolStripMenuItem13, "ajouterToolStripMenuItem13");
            this.ajouterToolStripMenuItem13.Click += new System.EventHandler(this.ajouterToolStripMenuItem13_Click);
            this.statutDesÉquipementsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajouterToolStripMenuItem14});
            resources.ApplyResources(this.statutDesÉquipementsToolStripMenuItem, "statutDesÉquipementsToolStripMenuItem");
            resources.ApplyResources(this.ajouterToolStripMenuItem14, "ajouterToolStripMenuItem14");
            this.ajouterToolStripMenuItem14.Click += new System.EventHandler(this.ajouterToolStripMenuItem14_Click);
            // 
            // lbx_rows
            // 
            resources.ApplyResources(this.lbx_rows, "lbx_rows");
            this.lbx_rows.IntegralHeight = false;
            this.lbx_rows.Name = "lbx_rows";
            this.lbx_rows.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // btnRowUp
            // 
            resources.ApplyResources(this.btnRowUp, "btnRowUp");
            this.btnRowUp.Name = "btnRowUp";
            this.btnRowUp.UseVisualStyleBackColor = true;
            this.btnRowUp.Click += new System.EventHandler(this.btnRowUp_Click);
            // 
            // btnRowDown
            // 
            resources.ApplyResources(this.btnRowDown, "btnRowDown");
            this.btnRowDown.Name = "btnRowDown";
            this.btnRowDown.UseVisualStyleBackColor = true;
            this.btnRowDown.Click += new System.EventHandler(this.btnRowDown_Click);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // gbxCols
            // 
            this.gbxCols.Controls.Add(this.lbx_cols);
            this.gbxCols.Controls.Add(this.btnColUp);
            this.gbxCols.Controls.Add(this.btnColDown);
            this.gbxCols.Controls.Add(this.button4);
            this.gbxCols.Controls.Add(this.msCols);
            resources.ApplyResources(this.gbxCols, "gbxCols");
            this.gbxCols.Name = "gbxCols";
            this.gbxCols.TabStop = false;
            // 
            // msCols
            // 
            this.msCols.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.colonnesToolStripMenuItem});
            this.msCols.Name = "msCols";
            // 
            // colonnesToolStripMenuItem
            // 
            this.colonnesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.systèmeÉducatifToolStripMenuItem1,
            this.etablissementsEducatifsToolStripMenuItem,
            this.typeDeSiteDenseignementToolStripMenuItem1,
            this.secteursToolStripMenuItem,
            this.sexesToolStripMenuItem,
            this.agesToolStripMenuItem,
            this.catégorieToolStripMenuItem1,
            this.annéesScolaireToolStripMenuItem,
            this.toolStripSeparator5,
            this.catégoriesDeBâtimentsToolStripMenuItem,
            this.appartenanceDesBâtimentsToolStripMenuItem1,
            this.sujetsToolStripMenuItem1,
            this.catégoriesDeSallesToolStripMenuItem1,
            this.catégoriesDeMursToolStripMenuItem1,
            this.etatsDesMursToolStripMenuItem1,
            this.catégoriesDéquipementsToolStripMenuItem1,
            this.statutDesÉquipementsToolStripMenuItem1});
            resources.ApplyResources(this.colonnesToolStripMenuItem, "colonnesToolStripMenuItem");
            this.colonnesToolStripMenuItem.Name = "colonnesToolStripMenuItem";
            this.systèmeÉducatifToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sélectionnerDesÉlémentsToolStripMenuItem});
            resources.ApplyResources(this.systèmeÉducatifToolStripMenuItem1, "systèmeÉducatifToolStripMenuItem1");
            resources.ApplyResources(this.sélectionnerDesÉlémentsToolStripMenuItem, "sélectionnerDesÉlémentsToolStripMenuItem");
            this.sélectionnerDesÉlémentsToolStripMenuItem.Click += new System.EventHandler(this.sélectionnerDesÉlémentsToolStripMenuItem_Click);
            this.etablissementsEducatifsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.créerUneColonneParÉtablissementToolStripMenuItem,
            this.définirUneColonneToolStripMenuItem13});
            resources.ApplyResources(this.etablissementsEducatifsToolStripMenuItem, "etablissementsEducatifsToolStripMenuItem");
            resources.ApplyResources(this.créerUneColonneParÉtablissementToolStripMenuItem, "créerUneColonneParÉtablissementToolStripMenuItem");
            this.créerUneColonneParÉtablissementToolStripMenuItem.Tag = "school";
            this.créerUneColonneParÉtablissementToolStripMenuItem.Click += new System.EventHandler(this.agesToolStripMenuItem_Click);
            resources.ApplyResources(this.définirUneColonneToolStripMenuItem13, "définirUneColonneToolStripMenuItem13");
            this.définirUneColonneToolStripMenuItem13.Tag = "school";
            this.définirUneColonneToolStripMenuItem13.Click += new System.EventHandler(this.définirUneColonneToolStripMenuItem13_Click);
            this.typeDeSiteDenseignementToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.créerUneColonneParTypeToolStripMenuItem,
            this.définirUneColonneToolStripMenuItem3});
            resources.ApplyResources(this.typeDeSiteDenseignementToolStripMenuItem1, "typeDeSiteDenseignementToolStripMenuItem1");
            resources.ApplyResources(this.créerUneColonneParTypeToolStripMenuItem, "créerUneColonneParTypeToolStripMenuItem");
            this.créerUneColonneParTypeToolStripMenuItem.Click += new System.EventHandler(this.créerUneColonneParTypeToolStripMenuItem_Click);
            resources.ApplyResources(this.définirUneColonneToolStripMenuItem3, "définirUneColonneToolStripMenuItem3");
            this.définirUneColonneToolStripMenuItem3.Click += new System.EventHandler(this.définirUneColonneToolStripMenuItem3_Click);
            this.secteursToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.créerUneColonneParSecteurToolStripMenuItem,
            this.définirUneColonneToolStripMenuItem4});
            resources.ApplyResources(this.secteursToolStripMenuItem, "secteursToolStripMenuItem");
            resources.ApplyResources(this.créerUneColonneParSecteurToolStripMenuItem, "créerUneColonneParSecteurToolStripMenuItem");
            this.créerUneColonneParSecteurToolStripMenuItem.Click += new System.EventHandler(this.créerUneColonneParSecteurToolStripMenuItem_Click);
            resources.ApplyResources(this.définirUneColonneToolStripMenuItem4, "définirUneColonneToolStripMenuItem4");
            this.définirUneColonneToolStripMenuItem4.Click += new System.EventHandler(this.définirUneColonneToolStripMenuItem4_Click);
            this.sexesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.créerUneColonneParSexeToolStripMenuItem,
            this.définirUneColonneToolStripMenuItem14});
            resources.ApplyResources(this.sexesToolStripMenuItem, "sexesToolStripMenuItem");
            resources.ApplyResources(this.créerUneColonneParSexeToolStripMenuItem, "créerUneColonneParSexeToolStripMenuItem");
            this.créerUneColonneParSexeToolStripMenuItem.Tag = "gender";
            this.créerUneColonneParSexeToolStripMenuItem.Click += new System.EventHandler(this.agesToolStripMenuItem_Click);
            resources.ApplyResources(this.définirUneColonneToolStripMenuItem14, "définirUneColonneToolStripMenuItem14");
            this.définirUneColonneToolStripMenuItem14.Tag = "gender";
            this.définirUneColonneToolStripMenuItem14.Click += new System.EventHandler(this.définirUneColonneToolStripMenuItem13_Click);
            this.agesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.créerUneColonneParÂgeToolStripMenuItem,
            this.définirUneColonneToolStripMenuItem15});
            resources.ApplyResources(this.agesToolStripMenuItem, "agesToolStripMenuItem");
            resources.ApplyResources(this.créerUneColonneParÂgeToolStripMenuItem, "créerUneColonneParÂgeToolStripMenuItem");
            this.créerUneColonneParÂgeToolStripMenuItem.Tag = "age";
            this.créerUneColonneParÂgeToolStripMenuItem.Click += new System.EventHandler(this.agesToolStripMenuItem_Click);
            resources.ApplyResources(this.définirUneColonneToolStripMenuItem15, "définirUneColonneToolStripMenuItem15");
            this.définirUneColonneToolStripMenuItem15.Tag = "age";
            this.définirUneColonneToolStripMenuItem15.Click += new System.EventHandler(this.définirUneColonneToolStripMenuItem13_Click);
            this.catégorieToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.créerUneColonneParCatégorieToolStripMenuItem,
            this.définirUneColonneToolStripMenuItem2});
            resources.ApplyResources(this.catégorieToolStripMenuItem1, "catégorieToolStripMenuItem1");
            resources.ApplyResources(this.créerUneColonneParCatégorieToolStripMenuItem, "créerUneColonneParCatégorieToolStripMenuItem");
            this.créerUneColonneParCatégorieToolStripMenuItem.Click += new System.EventHandler(this.créerUneColonneParCatégorieToolStripMenuItem_Click);
            resources.ApplyResources(this.définirUneColonneToolStripMenuItem2, "définirUneColonneToolStripMenuItem2");
            this.définirUneColonneToolStripMenuItem2.Click += new System.EventHandler(this.définirUneColonneToolStripMenuItem2_Click);
            this.annéesScolaireToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.créerUneColonneParAnnéeToolStripMenuItem,
            this.définirUneColonneToolStripMenuItem16});
            resources.ApplyResources(this.annéesScolaireToolStripMenuItem, "annéesScolaireToolStripMenuItem");
            resources.ApplyResources(this.créerUneColonneParAnnéeToolStripMenuItem, "créerUneColonneParAnnéeToolStripMenuItem");
            this.créerUneColonneParAnnéeToolStripMenuItem.Tag = "y_school_year";
            this.créerUneColonneParAnnéeToolStripMenuItem.Click += new System.EventHandler(this.agesToolStripMenuItem_Click);
            resources.ApplyResources(this.définirUneColonneToolStripMenuItem16, "définirUneColonneToolStripMenuItem16");
            this.définirUneColonneToolStripMenuItem16.Tag = "y_school_year";
            this.définirUneColonneToolStripMenuItem16.Click += new System.EventHandler(this.définirUneColonneToolStripMenuItem13_Click);
            this.catégoriesDeBâtimentsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.créerUneColonneParCatégorieToolStripMenuItem1,
            this.définirUneColonneToolStripMenuItem5});
            resources.ApplyResources(this.catégoriesDeBâtimentsToolStripMenuItem, "catégoriesDeBâtimentsToolStripMenuItem");
            resources.ApplyResources(this.créerUneColonneParCatégorieToolStripMenuItem1, "créerUneColonneParCatégorieToolStripMenuItem1");
            this.créerUneColonneParCatégorieToolStripMenuItem1.Click += new System.EventHandler(this.créerUneColonneParCatégorieToolStripMenuItem1_Click);
            resources.ApplyResources(this.définirUneColonneToolStripMenuItem5, "définirUneColonneToolStripMenuItem5");
            this.définirUneColonneToolStripMenuItem5.Click += new System.EventHandler(this.définirUneColonneToolStripMenuItem5_Click);
            this.appartenanceDesBâtimentsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.créerUneColonneParCatégorieToolStripMenuItem2,
            this.définirUneColonneToolStripMenuItem6});
            resources.ApplyResources(this.appartenanceDesBâtimentsToolStripMenuItem1, "appartenanceDesBâtimentsToolStripMenuItem1");
            resources.ApplyResources(this.créerUneColonneParCatégorieToolStripMenuItem2, "créerUneColonneParCatégorieToolStripMenuItem2");
            this.créerUneColonneParCatégorieToolStripMenuItem2.Click += new System.EventHandler(this.créerUneColonneParCatégorieToolStripMenuItem2_Click);
            resources.ApplyResources(this.définirUneColonneToolStripMenuItem6, "définirUneColonneToolStripMenuItem6");
            this.définirUneColonneToolStripMenuItem6.Click += new System.EventHandler(this.définirUneColonneToolStripMenuItem6_Click);
            this.sujetsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.créerUneColonneParSujetToolStripMenuItem,
            this.définirUneColonneToolStripMenuItem7});
            resources.ApplyResources(this.sujetsToolStripMenuItem1, "sujetsToolStripMenuItem1");
            resources.ApplyResources(this.créerUneColonneParSujetToolStripMenuItem, "créerUneColonneParSujetToolStripMenuItem");
            this.créerUneColonneParSujetToolStripMenuItem.Click += new System.EventHandler(this.créerUneColonneParSujetToolStripMenuItem_Click);
            resources.ApplyResources(this.définirUneColonneToolStripMenuItem7, "définirUneColonneToolStripMenuItem7");
            this.définirUneColonneToolStripMenuItem7.Click += new System.EventHandler(this.définirUneColonneToolStripMenuItem7_Click);
            this.catégoriesDeSallesToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.créerUneColonneParCatégorieToolStripMenuItem3,
            this.définirUneColonneToolStripMenuItem8});
            resources.ApplyResources(this.catégoriesDeSallesToolStripMenuItem1, "catégoriesDeSallesToolStripMenuItem1");
            resources.ApplyResources(this.créerUneColonneParCatégorieToolStripMenuItem3, "créerUneColonneParCatégorieToolStripMenuItem3");
            this.créerUneColonneParCatégorieToolStripMenuItem3.Click += new System.EventHandler(this.créerUneColonneParCatégorieToolStripMenuItem3_Click);
            resources.ApplyResources(this.définirUneColonneToolStripMenuItem8, "définirUneColonneToolStripMenuItem8");
            this.définirUneColonneToolStripMenuItem8.Click += new System.EventHandler(this.définirUneColonneToolStripMenuItem8_Click);
            this.catégoriesDeMursToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.créerUneColonneParCatégorieToolStripMenuItem4,
            this.définirUneColonneToolStripMenuItem9});
            resources.ApplyResources(this.catégoriesDeMursToolStripMenuItem1, "catégoriesDeMursToolStripMenuItem1");
            this.catégoriesDeMursToolStripMenuItem1.Click += new System.EventHandler(this.catégoriesDeMursToolStripMenuItem1_Click);
            resources.ApplyResources(this.créerUneColonneParCatégorieToolStripMenuItem4, "créerUneColonneParCatégorieToolStripMenuItem4");
            this.créerUneColonneParCatégorieToolStripMenuItem4.Click += new System.EventHandler(this.créerUneColonneParCatégorieToolStripMenuItem4_Click);
            resources.ApplyResources(this.définirUneColonneToolStripMenuItem9, "définirUneColonneToolStripMenuItem9");
            this.définirUneColonneToolStripMenuItem9.Click += new System.EventHandler(this.définirUneColonneToolStripMenuItem9_Click);
            this.etatsDesMursToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.créerUneColonneParCatégorieToolStripMenuItem5,
            this.définirUneColonneToolStripMenuItem10});
            resources.ApplyResources(this.etatsDesMursToolStripMenuItem1, "etatsDesMursToolStripMenuItem1");
            resources.ApplyResources(this.créerUneColonneParCatégorieToolStripMenuItem5, "créerUneColonneParCatégorieToolStripMenuItem5");
            this.créerUneColonneParCatégorieToolStripMenuItem5.Click += new System.EventHandler(this.créerUneColonneParCatégorieToolStripMenuItem5_Click);
            resources.ApplyResources(this.définirUneColonneToolStripMenuItem10, "définirUneColonneToolStripMenuItem10");
            this.définirUneColonneToolStripMenuItem10.Click += new System.EventHandler(this.définirUneColonneToolStripMenuItem10_Click);
            this.catégoriesDéquipementsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.créerUneColonneParCatégorieToolStripMenuItem6,
            this.définirUneColonneToolStripMenuItem11});
            resources.ApplyResources(this.catégoriesDéquipementsToolStripMenuItem1, "catégoriesDéquipementsToolStripMenuItem1");
            resources.ApplyResources(this.créerUneColonneParCatégorieToolStripMenuItem6, "créerUneColonneParCatégorieToolStripMenuItem6");
            this.créerUneColonneParCatégorieToolStripMenuItem6.Click += new System.EventHandler(this.créerUneColonneParCatégorieToolStripMenuItem6_Click);
            resources.ApplyResources(this.définirUneColonneToolStripMenuItem11, "définirUneColonneToolStripMenuItem11");
            this.définirUneColonneToolStripMenuItem11.Click += new System.EventHandler(this.définirUneColonneToolStripMenuItem11_Click);
            this.statutDesÉquipementsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.créerUneColonneParStatutToolStripMenuItem,
            this.définirUneColonneToolStripMenuItem12});
            resources.ApplyResources(this.statutDesÉquipementsToolStripMenuItem1, "statutDesÉquipementsToolStripMenuItem1");
            resources.ApplyResources(this.créerUneColonneParStatutToolStripMenuItem, "créerUneColonneParStatutToolStripMenuItem");
            this.créerUneColonneParStatutToolStripMenuItem.Click += new System.EventHandler(this.créerUneColonneParStatutToolStripMenuItem_Click);
            resources.ApplyResources(this.définirUneColonneToolStripMenuItem12, "définirUneColonneToolStripMenuItem12");
            this.définirUneColonneToolStripMenuItem12.Click += new System.EventHandler(this.définirUneColonneToolStripMenuItem12_Click);
            // 
            // lbx_cols
            // 
            resources.ApplyResources(this.lbx_cols, "lbx_cols");
            this.lbx_cols.IntegralHeight = false;
            this.lbx_cols.Name = "lbx_cols";
            this.lbx_cols.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // btnColUp
            // 
            resources.ApplyResources(this.btnColUp, "btnColUp");
            this.btnColUp.Name = "btnColUp";
            this.btnColUp.UseVisualStyleBackColor = true;
            this.btnColUp.Click += new System.EventHandler(this.btnColUp_Click);
            // 
            // btnColDown
            // 
            resources.ApplyResources(this.btnColDown, "btnColDown");
            this.btnColDown.Name = "btnColDown";
            this.btnColDown.UseVisualStyleBackColor = true;
            this.btnColDown.Click += new System.EventHandler(this.btnColDown_Click);
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // gbxWhere
            // 
            this.gbxWhere.Controls.Add(this.lbx_where);
            this.gbxWhere.Controls.Add(this.btnWhereUp);
            this.gbxWhere.Controls.Add(this.btnWhereDown);
            this.gbxWhere.Controls.Add(this.button7);
            this.gbxWhere.Controls.Add(this.msWhere);
            resources.ApplyResources(this.gbxWhere, "gbxWhere");
            this.gbxWhere.Name = "gbxWhere";
            this.gbxWhere.TabStop = false;
            // 
            // msWhere
            // 
            this.msWhere.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filtresToolStripMenuItem});
            this.msWhere.Name = "msWhere";
            // 
            // filtresToolStripMenuItem
            // 
            this.filtresToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.unitésAdministrativesToolStripMenuItem2,
            this.systèmeÉducatifToolStripMenuItem2,
            this.ecolesToolStripMenuItem,
            this.typeDeSiteDenseignementToolStripMenuItem2,
            this.secteursToolStripMenuItem1,
            this.sexesToolStripMenuItem1,
            this.ageToolStripMenuItem,
            this.catégoriesToolStripMenuItem,
            this.annéesScolairesToolStripMenuItem1,
            this.toolStripSeparator9,
            this.catégoriesDeBâtimentsToolStripMenuItem1,
            this.appartenanceDesBâtimentsToolStripMenuItem2,
            this.sujetsToolStripMenuItem2,
            this.catégoriesDeSallesToolStripMenuItem2,
            this.catégoriesDeMursToolStripMenuItem2,
            this.etatsDesMursToolStripMenuItem2,
            this.catégoriesDéquipementsToolStripMenuItem2,
            this.statutDesÉquipementsToolStripMenuItem2});
            resources.ApplyResources(this.filtresToolStripMenuItem, "filtresToolStripMenuItem");
            this.filtresToolStripMenuItem.Name = "filtresToolStripMenuItem";
            resources.ApplyResources(this.unitésAdministrativesToolStripMenuItem2, "unitésAdministrativesToolStripMenuItem2");
            this.unitésAdministrativesToolStripMenuItem2.Click += new System.EventHandler(this.unitésAdministrativesToolStripMenuItem2_Click);
            resources.ApplyResources(this.systèmeÉducatifToolStripMenuItem2, "systèmeÉducatifToolStripMenuItem2");
            this.systèmeÉducatifToolStripMenuItem2.Click += new System.EventHandler(this.systèmeÉducatifToolStripMenuItem2_Click);
            resources.ApplyResources(this.ecolesToolStripMenuItem, "ecolesToolStripMenuItem");
            this.ecolesToolStripMenuItem.Tag = "school";
            this.ecolesToolStripMenuItem.Click += new System.EventHandler(this.ecolesToolStripMenuItem_Click);
            resources.ApplyResources(this.typeDeSiteDenseignementToolStripMenuItem2, "typeDeSiteDenseignementToolStripMenuItem2");
            this.typeDeSiteDenseignementToolStripMenuItem2.Click += new System.EventHandler(this.typeDeSiteDenseignementToolStripMenuItem2_Click);
            resources.ApplyResources(this.secteursToolStripMenuItem1, "secteursToolStripMenuItem1");
            this.secteursToolStripMenuItem1.Click += new System.EventHandler(this.secteursToolStripMenuItem1_Click);
            resources.ApplyResources(this.sexesToolStripMenuItem1, "sexesToolStripMenuItem1");
            this.sexesToolStripMenuItem1.Tag = "gender";
            this.sexesToolStripMenuItem1.Click += new System.EventHandler(this.ecolesToolStripMenuItem_Click);
            resources.ApplyResources(this.ageToolStripMenuItem, "ageToolStripMenuItem");
            this.ageToolStripMenuItem.Tag = "age";
            this.ageToolStripMenuItem.Click += new System.EventHandler(this.ecolesToolStripMenuItem_Click);
            resources.ApplyResources(this.catégoriesToolStripMenuItem, "catégoriesToolStripMenuItem");
            this.catégoriesToolStripMenuItem.Click += new System.EventHandler(this.catégoriesToolStripMenuItem_Click);
            resources.ApplyResources(this.annéesScolairesToolStripMenuItem1, "annéesScolairesToolStripMenuItem1");
            this.annéesScolairesToolStripMenuItem1.Tag = "y_school_year";
            this.annéesScolairesToolStripMenuItem1.Click += new System.EventHandler(this.ecolesToolStripMenuItem_Click);
            resources.ApplyResources(this.catégoriesDeBâtimentsToolStripMenuItem1, "catégoriesDeBâtimentsToolStripMenuItem1");
            this.catégoriesDeBâtimentsToolStripMenuItem1.Click += new System.EventHandler(this.catégoriesDeBâtimentsToolStripMenuItem1_Click);
            resources.ApplyResources(this.appartenanceDesBâtimentsToolStripMenuItem2, "appartenanceDesBâtimentsToolStripMenuItem2");
            this.appartenanceDesBâtimentsToolStripMenuItem2.Click += new System.EventHandler(this.appartenanceDesBâtimentsToolStripMenuItem2_Click);
            resources.ApplyResources(this.sujetsToolStripMenuItem2, "sujetsToolStripMenuItem2");
            this.sujetsToolStripMenuItem2.Click += new System.EventHandler(this.sujetsToolStripMenuItem2_Click);
            resources.ApplyResources(this.catégoriesDeSallesToolStripMenuItem2, "catégoriesDeSallesToolStripMenuItem2");
            this.catégoriesDeSallesToolStripMenuItem2.Click += new System.EventHandler(this.catégoriesDeSallesToolStripMenuItem2_Click);
            resources.ApplyResources(this.catégoriesDeMursToolStripMenuItem2, "catégoriesDeMursToolStripMenuItem2");
            this.catégoriesDeMursToolStripMenuItem2.Click += new System.EventHandler(this.catégoriesDeMursToolStripMenuItem2_Click);
            resources.ApplyResources(this.etatsDesMursToolStripMenuItem2, "etatsDesMursToolStripMenuItem2");
            this.etatsDesMursToolStripMenuItem2.Click += new System.EventHandler(this.etatsDesMursToolStripMenuItem2_Click);
            resources.ApplyResources(this.catégoriesDéquipementsToolStripMenuItem2, "catégoriesDéquipementsToolStripMenuItem2");
            this.catégoriesDéquipementsToolStripMenuItem2.Click += new System.EventHandler(this.catégoriesDéquipementsToolStripMenuItem2_Click);
            resources.ApplyResources(this.statutDesÉquipementsToolStripMenuItem2, "statutDesÉquipementsToolStripMenuItem2");
            this.statutDesÉquipementsToolStripMenuItem2.Click += new System.EventHandler(this.statutDesÉquipementsToolStripMenuItem2_Click);
            // 
            // lbx_where
            // 
            resources.ApplyResources(this.lbx_where, "lbx_where");
            this.lbx_where.IntegralHeight = false;
            this.lbx_where.Name = "lbx_where";
            this.lbx_where.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // btnWhereUp
            // 
            resources.ApplyResources(this.btnWhereUp, "btnWhereUp");
            this.btnWhereUp.Name = "btnWhereUp";
            this.btnWhereUp.UseVisualStyleBackColor = true;
            this.btnWhereUp.Click += new System.EventHandler(this.btnWhereUp_Click);
            // 
            // btnWhereDown
            // 
            resources.ApplyResources(this.btnWhereDown, "btnWhereDown");
            this.btnWhereDown.Name = "btnWhereDown";
            this.btnWhereDown.UseVisualStyleBackColor = true;
            this.btnWhereDown.Click += new System.EventHandler(this.btnWhereDown_Click);
            // 
            // button7
            // 
            resources.ApplyResources(this.button7, "button7");
            this.button7.Name = "button7";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // chboxTotalCol
            // 
            resources.ApplyResources(this.chboxTotalCol, "chboxTotalCol");
            this.chboxTotalCol.Name = "chboxTotalCol";
            this.chboxTotalCol.UseVisualStyleBackColor = true;
            this.chboxTotalCol.CheckedChanged += new System.EventHandler(this.chboxTotalCol_CheckedChanged);
            // 
            // buttonExecuteQuery
            // 
            resources.ApplyResources(this.buttonExecuteQuery, "buttonExecuteQuery");
            this.buttonExecuteQuery.Name = "buttonExecuteQuery";
            this.buttonExecuteQuery.UseVisualStyleBackColor = true;
            this.buttonExecuteQuery.Click += new System.EventHandler(this.buttonExecuteQuery_Click);
            // 
            // dgvResults
            // 
            this.dgvResults.AllowUserToAddRows = false;
            this.dgvResults.AllowUserToDeleteRows = false;
            this.dgvResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvResults, "dgvResults");
            this.dgvResults.Name = "dgvResults";
            this.dgvResults.ReadOnly = true;
            // 
            // SpreadsheetOlap
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvResults);
            this.Controls.Add(this.pnlParameters);
            this.Controls.Add(this.toolStrip1);
            this.Name = "SpreadsheetOlap";
            this.Load += new System.EventHandler(this.SpreadsheetOlap_Load);
            this.msWhere.ResumeLayout(false);
            this.msWhere.PerformLayout();
            this.gbxWhere.ResumeLayout(false);
            this.gbxWhere.PerformLayout();
            this.msCols.ResumeLayout(false);
            this.msCols.PerformLayout();
            this.gbxCols.ResumeLayout(false);
            this.gbxCols.PerformLayout();
            this.msRows.ResumeLayout(false);
            this.msRows.PerformLayout();
            this.gbxRows.ResumeLayout(false);
            this.gbxRows.PerformLayout();
            this.pnlParameters.ResumeLayout(false);
            this.pnlParameters.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel tslOlapCube;
        private System.Windows.Forms.ToolStripComboBox cbxOlapCube;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbtnSaveResultsToXLS;
        private System.Windows.Forms.Panel pnlParameters;
        private System.Windows.Forms.GroupBox gbxRows;
        private System.Windows.Forms.MenuStrip msRows;
        private System.Windows.Forms.ToolStripMenuItem lignesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systèmeÉducatifToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sélectionnerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem niveauxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cyclesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem programmesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem annéesDétudeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem programmeEducToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem annéesDétudeToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem etablissementÉducatifToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajouterToolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem typeDeSiteDenseignementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajouterToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem secteurToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajouterToolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem sexeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajouterToolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem ageToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ajouterToolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem catégorieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajouterToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem annéesScolairesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajouterToolStripMenuItem18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem catégoriesBatimentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajouterToolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem appartenanceDesBâtimentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajouterToolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem sujetsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajouterToolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem catégoriesDeSallesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajouterToolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem catégoriesDeMursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajouterToolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem etatsDesMursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajouterToolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem catégoriesDéquipementsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajouterToolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem statutDesÉquipementsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajouterToolStripMenuItem14;
        private System.Windows.Forms.ListBox lbx_rows;
        private System.Windows.Forms.Button btnRowUp;
        private System.Windows.Forms.Button btnRowDown;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.GroupBox gbxCols;
        private System.Windows.Forms.MenuStrip msCols;
        private System.Windows.Forms.ToolStripMenuItem colonnesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systèmeÉducatifToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sélectionnerDesÉlémentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem etablissementsEducatifsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem créerUneColonneParÉtablissementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem définirUneColonneToolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem typeDeSiteDenseignementToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem créerUneColonneParTypeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem définirUneColonneToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem secteursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem créerUneColonneParSecteurToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem définirUneColonneToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem sexesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem créerUneColonneParSexeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem définirUneColonneToolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem agesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem créerUneColonneParÂgeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem définirUneColonneToolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem catégorieToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem créerUneColonneParCatégorieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem définirUneColonneToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem annéesScolaireToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem créerUneColonneParAnnéeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem définirUneColonneToolStripMenuItem16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem catégoriesDeBâtimentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem créerUneColonneParCatégorieToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem définirUneColonneToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem appartenanceDesBâtimentsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem créerUneColonneParCatégorieToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem définirUneColonneToolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem sujetsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem créerUneColonneParSujetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem définirUneColonneToolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem catégoriesDeSallesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem créerUneColonneParCatégorieToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem définirUneColonneToolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem catégoriesDeMursToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem créerUneColonneParCatégorieToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem définirUneColonneToolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem etatsDesMursToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem créerUneColonneParCatégorieToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem définirUneColonneToolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem catégoriesDéquipementsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem créerUneColonneParCatégorieToolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem définirUneColonneToolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem statutDesÉquipementsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem créerUneColonneParStatutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem définirUneColonneToolStripMenuItem12;
        private System.Windows.Forms.ListBox lbx_cols;
        private System.Windows.Forms.Button btnColUp;
        private System.Windows.Forms.Button btnColDown;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.GroupBox gbxWhere;
        private System.Windows.Forms.MenuStrip msWhere;
        private System.Windows.Forms.ToolStripMenuItem filtresToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unitésAdministrativesToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem systèmeÉducatifToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem ecolesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem typeDeSiteDenseignementToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem secteursToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sexesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem catégoriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem annéesScolairesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem catégoriesDeBâtimentsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem appartenanceDesBâtimentsToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem sujetsToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem catégoriesDeSallesToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem catégoriesDeMursToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem etatsDesMursToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem catégoriesDéquipementsToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem statutDesÉquipementsToolStripMenuItem2;
        private System.Windows.Forms.ListBox lbx_where;
        private System.Windows.Forms.Button btnWhereUp;
        private System.Windows.Forms.Button btnWhereDown;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.CheckBox chboxTotalCol;
        private System.Windows.Forms.Button buttonExecuteQuery;
        private System.Windows.Forms.DataGridView dgvResults;
        private System.Windows.Forms.SaveFileDialog sfdSaveResultTableToXLS;
    }
}
