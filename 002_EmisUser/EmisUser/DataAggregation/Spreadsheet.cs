using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using GardaDexDatabaseFramework;
using MapTools;
using System.IO;
using System.Linq;
using System.Reflection;
using OfficeOpenXml;

namespace EmisUser.DataAggregation
{
    public partial class Spreadsheet : DockContent
    {
        private DataSet m_dataset;
        private PropertiesSpreadsheet m_property;
        public static bool open = false;
        // represente la colonne selectionne par l'utilisateur sur le datagridview
        private Query m_selectedColumn;
        private int m_iSelectedColumnIndex;
        private static object mutex;

        /*
        	Delegues pour executer plusieurs requetes
        */
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);
        private delegate void incrInvokeDeleguate(); // incrementCurrentValueOfProgressBar invokation
        private delegate void swithColumVisibilityDeleguate(DataGridViewColumn col, bool p); // swithColumVisibility

        // Listes des requetes actuelles a executer
        private ResultTable m_resultTable;
        public ResultTable ResultsTable
        {
            get { return m_resultTable; }
            set { m_resultTable = value; }
        }

        //EMIS EDITION
        public Spreadsheet(PropertiesSpreadsheet aPropSpreadsheet)
        {
            // Only one spreadsheet may be open at a time. A second instance built while one is
            // open disposes itself before InitializeComponent, so it has no controls. open is
            // cleared again in Spreadsheet_FormClosing.
            if (open == false)
            {
                InitializeComponent();

                this.progressBar1.ProgressBar.Visible = false;

                // Initialisation de la resulttable et du dataset
                this.m_resultTable = new ResultTable();
                this.m_dataset = new DataSet();

                this.m_property = aPropSpreadsheet;
                this.m_selectedColumn = new Query(m_resultTable);

                // The lock object is static and is only created here. Any progress method called
                // before the first Spreadsheet is built would lock on null and throw.
                mutex = new object();

                // First() throws if the gardadex_config table has no row.
                GardaDexDatabaseFramework.gardadex_config config = MainForm.oedb.Context.gardadex_config.First();

                //set visibility of components
                tbtnAddBuildingColumn.Visible = config.is_nb_building_enable == 1;
                tbtnAddEquipmentColumn.Visible = config.is_nb_equipement_enable == 1;
                tbtnAddRoomColumn.Visible = config.is_nb_rooms_enable == 1;
                tbtnAddStaffColumn.Visible = config.is_nb_staff_enable == 1;
                tbtnAddTextbookColumn.Visible = config.is_nb_textbook_enable == 1;
                tbtnAddStudentsDoubleShiftColumn.Visible = config.is_nb_students_double_shift_enable == 1;
                tbtnAddColumnStudent.Visible = config.is_nb_student_enable == 1;
                tbtnAddFinanceColumn.Visible = config.is_finance_enable == 1;
                tbtnAddClassesColumn.Visible = config.is_nb_class_enable == 1;
                // The seats button shares the classes flag because both columns come from
                // QueryClasses.
                tbtnAddSeatsColumn.Visible = config.is_nb_class_enable == 1;
                tbtnAddColumnTeacher.Visible = config.is_nb_teacher_enable == 1;
                tbtnAddIStudentColumn.Visible = config.is_i_student_enable == 1;
                nonTeachingStaffToolStripMenuItem.Visible = config.is_i_staff_enable == 1;
                individualToolStripMenuItem.Visible = config.is_i_teacher_enable == 1;

                open = true;
            }
            else
            {
                this.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Methods
        /*
         * Fonction utile pour la mise a jours de la progressbar sur le spreadshteet dans le cas d'un thread
         */
        public void OnProgressBar()
        {
            lock (mutex)
            {
                resetValueProgressBar();
                SetControlPropertyValue(this.progressBar1.ProgressBar, "Visible", true);
            }
        }

        public void OffProgressBar()
        {
            lock (mutex)
            {
                resetValueProgressBar();
                SetControlPropertyValue(this.progressBar1.ProgressBar, "Visible", false);
            }
        }

        public void setMaxValueProgressBar(int i)
        {
            lock (mutex)
            {
                SetControlPropertyValue(this.progressBar1.ProgressBar, "Maximum", i);
            }
        }

        public void incrementCurrentValueProgressBar()
        {
            incrInvoke();
        }

        public void resetValueProgressBar()
        {
            lock (mutex)
            {
                SetControlPropertyValue(this.progressBar1.ProgressBar, "Value", 0);
            }
        }

        /*!
         * \fn public void UpdateDataset(ResultTable r)
         * \brief Cette fonction permet de mettre a jour le dataset avec des nouveaux resultats
         * \details 
         * Cette methode lance la mise a jour des resultats de la resulttable puis recharge les proprietes du spreadsheet
         */
        public void UpdateDataset(ResultTable r)
        {
            r.UpdateResults();
            r.UpdateResultsQueryMuParser(); // On met a jours les requetes calculees juste apres
            m_property.LoadSpreadSheet(this);
        }


        /// <summary>
        /// Cette methode valide la resulttable et affiche les resultats sur la datagridview.
        /// L'affichage n'a lieu que lorsque la progressbar a atteint son maximum,
        /// c'est-a-dire lorsque la derniere requete a ete recue
        /// </summary>
        public void DisplayResultTable()
        {
            if (this.InvokeRequired) // the worker threads of the queries call it: the grid and the toolbar are the UI thread's
            {
                try
                {
                    this.Invoke(new MethodInvoker(DisplayResultTable));
                }
                catch (Exception)
                {
                }
                return;
            }
            // A fresh DataSet is built on every display, so headers and values from earlier
            // displays, including removed columns, do not carry over.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            ds.Tables.Add(dt);

            incrementCurrentValueProgressBar();

            // When only one step is left and every column is a formula column, no query thread
            // will report back to take that step, so it is taken here. Without this the bar would
            // stop one short of Maximum and the grid would never be shown.
            if (this.progressBar1.ProgressBar.Value == (this.progressBar1.ProgressBar.Maximum - 1))
                if (m_resultTable.Columns.Where(o => o.GetType() == typeof(QueryMuParser)).Count() == m_resultTable.Columns.Count)
                    incrementCurrentValueProgressBar();

            // l'affichage des resultats s'effectue a la derniere requete recu
            if (this.progressBar1.ProgressBar.Maximum == this.progressBar1.ProgressBar.Value)
            {
                // Formula columns are recomputed only here, after every query column has reported,
                // so they read complete results rather than partial ones.
                m_resultTable.UpdateResultsQueryMuParser();
                displayDataSet(ds);
                OffProgressBar();
                m_resultTable.m_dtLastUpdate = DateTime.Now;
            }
        }

        /// <summary>
        /// Cette fonction met a jour le dataset avec les nouveaux resultats de toutes les querys
        /// Le dataset est la source de donnee comme dans une vrai base de donnees
        /// </summary>
        private void displayDataSet(DataSet _dataSet)
        {
            // Column 0 of the table is always the row label. Result column i of the ResultTable
            // therefore lands in DataTable column i, which is why GetColumn is used 1-based below.
            if (this.m_resultTable.TypeRows == ResultTableRows.Schools)
            {
                // Format the label of first column
                _dataSet.Tables[0].Columns.Add(MainForm.locRM.GetString("school"), System.Type.GetType("System.String"));
                foreach (school aSchool in this.m_resultTable.RowSchools)
                {
                    DataRow NewRow = _dataSet.Tables[0].NewRow();
                    NewRow[0] = aSchool.name.ToString();
                    _dataSet.Tables[0].Rows.Add(NewRow);
                }
                // Shapefile export is enabled only for geographic unit rows, the only row type
                // that is exported with it.
                tsb_exportSHP.Enabled = false;
            }
            else if (this.m_resultTable.TypeRows == ResultTableRows.SchoolSectors)
            {
                // Format the label of first column
                _dataSet.Tables[0].Columns.Add(MainForm.locRM.GetString("school_sector"), System.Type.GetType("System.String"));
                foreach (school_sector aSchool in this.m_resultTable.RowSchoolSectors)
                {
                    DataRow NewRow = _dataSet.Tables[0].NewRow();
                    NewRow[0] = aSchool.Name.ToString();
                    _dataSet.Tables[0].Rows.Add(NewRow);
                }
                tsb_exportSHP.Enabled = false;
            }
            else if (this.m_resultTable.TypeRows == ResultTableRows.GeoUnits)
            {
                // Format the label of first column
                _dataSet.Tables[0].Columns.Add(MainForm.locRM.GetString("unite") + "(" + this.m_resultTable.RowGeoUnitType.name + ")", System.Type.GetType("System.String"));
                foreach (geo_unit aGeoUnit in this.m_resultTable.RowGeoUnits)
                {
                    DataRow NewRow = _dataSet.Tables[0].NewRow();
                    NewRow[0] = aGeoUnit.name.ToString();
                    _dataSet.Tables[0].Rows.Add(NewRow);
                }
                tsb_exportSHP.Enabled = true;
            }

            // Format the label of other columns
            for (int i = 1; i <= m_resultTable.NumberOfColumns; i++)
            {
                Query aQuery = m_resultTable.GetColumn(i);
                string label;
                // If the short title is null or already used by an earlier column, the header
                // falls back to the number i + 1. For example, a third column whose title repeats
                // an earlier one gets the header "4".
                if (aQuery.ShortTitle != null && ColumnNameAlreadyExists(_dataSet, aQuery.ShortTitle.ToString()) == false)
                    label = aQuery.ShortTitle.ToString();
                else
                    label = (i + 1).ToString();
                _dataSet.Tables[0].Columns.Add(label, System.Type.GetType("System.String"));
                List<double> aResults = aQuery.ResultsCache;
                // Result j is written into row j, so ResultsCache must follow the same order as
                // the row list built above. Results beyond the last row hit
                // IndexOutOfRangeException from the row indexer and are dropped.
                for (int j = 0; j < aQuery.ResultsCache.Count(); j++)
                {
                    try
                    {
                        // "F" uses the culture's default decimal count; with 2 decimals, 12.5
                        // becomes "12.50". Values are stored as text in a string column.
                        _dataSet.Tables[0].Rows[j][i] = aResults[j].ToString("F");
                    }
                    catch (System.IndexOutOfRangeException)
                    {

                    }
                }
            }

            // The DataGridView refuses ColumnHeaderSelect while any column has automatic sorting,
            // and columns generated from a new DataSource start with automatic sorting. Binding
            // while in ColumnHeaderSelect would therefore throw, so the grid drops to CellSelect
            // first.
            if (this.dgvResults.SelectionMode == DataGridViewSelectionMode.ColumnHeaderSelect)
                this.dgvResults.SelectionMode = DataGridViewSelectionMode.CellSelect;

            // display the data
            SetControlPropertyValue(this.dgvResults, "DataSource", _dataSet.Tables[0]);

            for (int i = 0; i < this.dgvResults.Columns.Count; i++)
            {
                DataGridViewColumn col = this.dgvResults.Columns[i];
                // Programmatic sorting on every column is what later lets a header click switch
                // the grid to ColumnHeaderSelect.
                col.SortMode = DataGridViewColumnSortMode.Programmatic;
                if (col.Index != 0)
                {
                    // Grid index and ResultTable column number coincide because column 0 is the
                    // label column, which is skipped here.
                    if (m_resultTable.GetColumn(col.Index).Hide)
                    {
                        swithColumVisibility(col, false);
                    }
                    else
                    {
                        swithColumVisibility(col, true);
                    }
                }
            }
        }


        /*
         * Methode qui va incrementer la progressbar de maniere thread-safe
         * */
        private void incrInvoke()
        {
            if (this.progressBar1.ProgressBar.InvokeRequired)
            {
                incrInvokeDeleguate myDeleguate = new incrInvokeDeleguate(incrInvoke);
                try
                {
                    this.progressBar1.ProgressBar.Invoke(myDeleguate);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                // The value is capped at Maximum, so completions beyond the expected count are
                // ignored. Without the cap, ProgressBar.Value would throw
                // ArgumentOutOfRangeException.
                if (this.progressBar1.ProgressBar.Value < this.progressBar1.ProgressBar.Maximum)
                    this.progressBar1.ProgressBar.Value = this.progressBar1.ProgressBar.Value + 1;
            }
        }

        /*
         * Methode pour changer la visisblite d'une colonne (graphique)
         * */
        private void swithColumVisibility(DataGridViewColumn col, bool p)
        {
            if (this.dgvResults.InvokeRequired)
            {
                swithColumVisibilityDeleguate myDeleguate = new swithColumVisibilityDeleguate(swithColumVisibility);
                try
                {
                    this.dgvResults.Invoke(myDeleguate, new object[] { col, p });
                }
                catch (Exception)
                {
                }
            }
            else
            {
                col.Visible = p;
            }
        }

        /// <summary>
        /// Cette methode par delegue ne permet pas de replisquer les meme erreurs
        /// </summary>
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            // Worker threads reach this method too, so the call is re-run on the control's own
            // thread through Invoke.
            if (oControl.InvokeRequired)
            {
                SetControlValueCallback myDeleguate = new SetControlValueCallback(SetControlPropertyValue);
                try
                {
                    oControl.Invoke(myDeleguate, new object[] { oControl, propName, propValue });
                }
                catch (Exception)
                {
                }
            }
            else
            {
                Type t = oControl.GetType();
                PropertyInfo[] props = t.GetProperties();
                foreach (PropertyInfo p in props)
                {
                    // Names are matched without regard to case, so "visible" also sets Visible. An
                    // unknown name sets nothing and reports nothing.
                    if (p.Name.ToUpper() == propName.ToUpper())
                    {
                        try
                        {
                            p.SetValue(oControl, propValue, null);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }


        private bool ColumnNameAlreadyExists(DataSet _dataSet, string col_name)
        {
            bool any_col_already_taken = false;
            foreach (DataColumn dc in _dataSet.Tables[0].Columns)
            {
                if (dc.ColumnName == col_name)
                {
                    any_col_already_taken = true;
                }
            }
            return any_col_already_taken;
        }
        #endregion

        /// <summary>
        /// Cette methode recharge le spreadsheet dans la fenetre des proprietes
        /// Getitors de la classe spreadsheet, propretes de resulttable et autre
        /// </summary>
        private void RefreshProperties()
        {
            this.m_property.LoadSpreadSheet(this);
        }


        /// <summary>
        /// Cette methode permet de facilement ajoute une colonne sur le spreadsheet.
        /// La fonction va commencer par ajouter la colonne dans la resulttable avec un filtre selectionne par l'utilisateur
        /// La fonction va mettre a jours les resultats puis rafraichir tout le spreadsheet
        /// </summary>
        private void AddColumnToResultTable(Query aQuery)
        {
            // Formula columns have no query thread, so only query columns are hooked to redisplay
            // each time their query ends.
            if (aQuery.GetType().Name != "QueryMuParser")
                aQuery.ts.add_listener_onMySQL_QueryEnded(this.DisplayResultTable); // A chaque fin de thread on redisplay les colonnes
            this.m_resultTable.AddColumn(aQuery); // add the new column into the resulttable
            RefreshProperties();
            // we select the column we just add to show it on the properties
            m_property.ChangeSelectedColumn(this.m_resultTable.NumberOfColumns);
        }

        private void tbtnAddColumnStudent_Click(object sender, EventArgs e)
        {
            // Classes du filtre
            QueryStudents filterQuery = new QueryStudents(m_resultTable, this);
            // The suffix is the column count before adding, so with 2 columns the new one ends in
            // "_2". After a removal a suffix can repeat, and displayDataSet then shows the number
            // label instead of the duplicate title.
            filterQuery.Title = MainForm.locRM.GetString("_Query_nb_pupil") + "_" + m_resultTable.Columns.Count();
            filterQuery.ShortTitle = MainForm.locRM.GetString("_Query_nb_pupil") + "_" + m_resultTable.Columns.Count();
            // we add a new spread sheet filter property to this container
            AddColumnToResultTable(filterQuery);
        }

        private void tbtnAddCalcColumn_Click(object sender, EventArgs e)
        {
            // Classes du calcul
            QueryMuParser calcQuery = new QueryMuParser(m_resultTable);
            calcQuery.Title = MainForm.locRM.GetString("_Query_formula") + "_" + m_resultTable.Columns.Count();
            calcQuery.ShortTitle = MainForm.locRM.GetString("_Query_formula") + "_" + m_resultTable.Columns.Count();
            // we add a new spread sheet filter property to this container
            AddColumnToResultTable(calcQuery);
        }

        private void tbtnAddStaffColumn_Click(object sender, EventArgs e)
        {
            // Classes du calcul
            QueryStaffs calcQuery = new QueryStaffs(m_resultTable);
            calcQuery.Title = MainForm.locRM.GetString("_Query_nb_nonteachingstafffulltime") + "_" + m_resultTable.Columns.Count();
            calcQuery.ShortTitle = MainForm.locRM.GetString("_Query_nb_nonteachingstafffulltime") + "_" + m_resultTable.Columns.Count();
            // we add a new spread sheet filter property to this container
            AddColumnToResultTable(calcQuery);
        }

        private void tbtnAddColumnTeacher_Click(object sender, EventArgs e)
        {
            // Classes du calcul
            QueryTeacher calcQuery = new QueryTeacher(m_resultTable);
            calcQuery.Title = MainForm.locRM.GetString("_Query_nb_teachingstafffulltime") + "_" + m_resultTable.Columns.Count();
            calcQuery.ShortTitle = MainForm.locRM.GetString("_Query_nb_teachingstafffulltime") + "_" + m_resultTable.Columns.Count();
            // we add a new spread sheet filter property to this container
            AddColumnToResultTable(calcQuery);
        }

        private void tbtnAddStudentsDoubleShiftColumn_Click(object sender, EventArgs e)
        {
            // Classes du calcul
            QueryDoubleShiftStudents calcQuery = new QueryDoubleShiftStudents(m_resultTable);
            calcQuery.Title = MainForm.locRM.GetString("_Query_nb_pupildoubleshift") + "_" + m_resultTable.Columns.Count();
            calcQuery.ShortTitle = MainForm.locRM.GetString("_Query_nb_pupildoubleshift") + "_" + m_resultTable.Columns.Count();
            // we add a new spread sheet filter property to this container
            AddColumnToResultTable(calcQuery);
        }

        private void tbtnAddBuildingColumn_Click(object sender, EventArgs e)
        {
            // Classes du calcul
            QueryBuilding calcQuery = new QueryBuilding(m_resultTable);
            calcQuery.Title = MainForm.locRM.GetString("_Query_nb_building") + "_" + m_resultTable.Columns.Count();
            calcQuery.ShortTitle = MainForm.locRM.GetString("_Query_nb_building") + "_" + m_resultTable.Columns.Count();
            // we add a new spread sheet filter property to this container
            AddColumnToResultTable(calcQuery);
        }

        private void tbtnAddTextbookColumn_Click(object sender, EventArgs e)
        {
            // Classes du calcul
            QueryTextbooks calcQuery = new QueryTextbooks(m_resultTable);
            calcQuery.Title = MainForm.locRM.GetString("_Query_nb_texbooks") + "_" + m_resultTable.Columns.Count();
            calcQuery.ShortTitle = MainForm.locRM.GetString("_Query_nb_texbooks") + "_" + m_resultTable.Columns.Count();
            // we add a new spread sheet filter property to this container
            AddColumnToResultTable(calcQuery);
        }

        private void tbtnAddRoomColumn_Click(object sender, EventArgs e)
        {
            // Classes du calcul
            QueryRooms calcQuery = new QueryRooms(m_resultTable);
            calcQuery.Title = MainForm.locRM.GetString("_Query_nb_rooms") + "_" + m_resultTable.Columns.Count();
            calcQuery.ShortTitle = MainForm.locRM.GetString("_Query_nb_rooms") + "_" + m_resultTable.Columns.Count();
            // we add a new spread sheet filter property to this container
            AddColumnToResultTable(calcQuery);
        }

        private void tbtnAddEquipmentColumn_Click(object sender, EventArgs e)
        {
            // Classes du calcul
            QueryEquipments calcQuery = new QueryEquipments(m_resultTable);
            calcQuery.Title = MainForm.locRM.GetString("_Query_nb_equipment") + "_" + m_resultTable.Columns.Count();
            calcQuery.ShortTitle = MainForm.locRM.GetString("_Query_nb_equipment") + "_" + m_resultTable.Columns.Count();
            // we add a new spread sheet filter property to this container
            AddColumnToResultTable(calcQuery);
        }

        private void tbtnAddClassesColumn_Click(object sender, EventArgs e)
        {
            // Classes du calcul
            QueryClasses calcQuery = new QueryClasses(m_resultTable);
            // The same query class counts classes or seats depending on isForSeat.
            calcQuery.isForSeat = false; // number of classes
            calcQuery.Title = MainForm.locRM.GetString("_Query_nb_class") + "_" + m_resultTable.Columns.Count();
            calcQuery.ShortTitle = MainForm.locRM.GetString("_Query_nb_class") + "_" + m_resultTable.Columns.Count();
            // we add a new spread sheet filter property to this container
            AddColumnToResultTable(calcQuery);
        }

        private void tbtnAddSeatsColumn_Click(object sender, EventArgs e)
        {
            // Classes du calcul
            QueryClasses calcQuery = new QueryClasses(m_resultTable);
            calcQuery.isForSeat = true; // number of seats
            calcQuery.Title = MainForm.locRM.GetString("_Query_nb_seats") + "_" + m_resultTable.Columns.Count();
            calcQuery.ShortTitle = MainForm.locRM.GetString("_Query_nb_seats") + "_" + m_resultTable.Columns.Count();
            // we add a new spread sheet filter property to this container
            AddColumnToResultTable(calcQuery);
        }

        private void tbtnAddFinanceColumn_Click(object sender, EventArgs e)
        {
            // Classes du calcul
            QueryFinance calcQuery = new QueryFinance(m_resultTable);
            calcQuery.Title = MainForm.locRM.GetString("_Query_nb_finance") + "_" + m_resultTable.Columns.Count();
            calcQuery.ShortTitle = MainForm.locRM.GetString("_Query_nb_finance") + "_" + m_resultTable.Columns.Count();
            // we add a new spread sheet filter property to this container
            AddColumnToResultTable(calcQuery);
        }

        private void tbtnAddIStudentColumn_Click(object sender, EventArgs e)
        {
            // Classes du calcul
            QueryIStudents calcQuery = new QueryIStudents(m_resultTable);
            calcQuery.Title = MainForm.locRM.GetString("_Query_i_pupil") + "_" + m_resultTable.Columns.Count();
            calcQuery.ShortTitle = MainForm.locRM.GetString("_Query_i_pupil") + "_" + m_resultTable.Columns.Count();
            // we add a new spread sheet filter property to this container
            AddColumnToResultTable(calcQuery);
        }

        private void nonTeachingStaffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Classes du calcul
            QueryIStaffs calcQuery = new QueryIStaffs(m_resultTable);
            calcQuery.Title = MainForm.locRM.GetString("_Query_i_nonteachingstaff") + "_" + m_resultTable.Columns.Count();
            calcQuery.ShortTitle = MainForm.locRM.GetString("_Query_i_nonteachingstaff") + "_" + m_resultTable.Columns.Count();
            // we add a new spread sheet filter property to this container
            AddColumnToResultTable(calcQuery);
        }

        private void individualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Classes du calcul
            QueryITeachers calcQuery = new QueryITeachers(m_resultTable);
            calcQuery.Title = MainForm.locRM.GetString("_Query_i_teachingstaff") + "_" + m_resultTable.Columns.Count();
            calcQuery.ShortTitle = MainForm.locRM.GetString("_Query_i_teachingstaff") + "_" + m_resultTable.Columns.Count();
            // we add a new spread sheet filter property to this container
            AddColumnToResultTable(calcQuery);
        }

        private void tbtnAddISchoolColumn_Click(object sender, EventArgs e)
        {
            // Classes du calcul
            QueryISchools calcQuery = new QueryISchools(m_resultTable);
            calcQuery.Title = MainForm.locRM.GetString("_Query_i_Educinstitution") + "_" + m_resultTable.Columns.Count();
            calcQuery.ShortTitle = MainForm.locRM.GetString("_Query_i_Educinstitution") + "_" + m_resultTable.Columns.Count();
            // we add a new spread sheet filter property to this container
            AddColumnToResultTable(calcQuery);
        }

        private void demographicDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Classes du calcul
            QueryDemography calcQuery = new QueryDemography(m_resultTable);
            calcQuery.Title = MainForm.locRM.GetString("_Query_demo") + "_" + m_resultTable.Columns.Count();
            calcQuery.ShortTitle = MainForm.locRM.GetString("_Query_demo") + "_" + m_resultTable.Columns.Count();
            // we add a new spread sheet filter property to this container
            AddColumnToResultTable(calcQuery);
        }

        #region outils de sauvegarde et de chargement de tables de resultats

        /// <summary>
        /// This reuses the toolbar handler, so the user is still asked for a file name.
        /// </summary>
        public void SaveResultTableToXMLFile()
        {
            tbtnSaveResultsToXML_Click(null, null);
        }


        private void tbtnSaveResultsToXML_Click(object sender, EventArgs e)
        {
            DialogResult dial = sfdSaveResultTableToXML.ShowDialog();
            if (dial == DialogResult.OK)
            {
                ResultTable.WriteToXMLFile(m_resultTable, sfdSaveResultTableToXML.FileName);
                MainForm.ConsoleEMIS.AddStatement(MainForm.locRM.GetString("SuccessExportXML"));
            }
        }

        /// <summary>
        /// This reuses the toolbar handler, including the file dialog and the full reload of the
        /// table.
        /// </summary>
        public void OpenResultTableFromXMLFile()
        {
            tbtnOpenResultsFromXML_Click(null, null);
        }

        private void tbtnOpenResultsFromXML_Click(object sender, EventArgs e)
        {
            DialogResult dial = ofdOpenResultTableFromXML.ShowDialog();
            if (dial == DialogResult.OK)
            {
                // The loaded table replaces the current one outright; columns added before the
                // load are not kept.
                m_resultTable = ResultTable.ReadFromXMLFile(ofdOpenResultTableFromXML.FileName);
                foreach (Query aCol in m_resultTable.Columns)
                {
                    // As in AddColumnToResultTable, only query columns are linked to the new table
                    // and hooked to redisplay; formula columns get neither.
                    if (aCol.GetType() != typeof(QueryMuParser))
                    {
                        aCol.resultTable = m_resultTable;
                        aCol.ts.add_listener_onMySQL_QueryEnded(this.DisplayResultTable);
                    }
                }
                m_resultTable.ReinitializeQueries();
                // With Value already at Maximum, the capped increment in DisplayResultTable does
                // nothing and the equality check passes, so the loaded table is shown at once
                // without waiting for any query thread.
                this.progressBar1.ProgressBar.Value = progressBar1.ProgressBar.Maximum; // make display of results be synchronise
                this.DisplayResultTable(); // display the new resultTable
                m_property.LoadSpreadSheet(this); // reload spreadsheet for new configurations
                MainForm.ConsoleEMIS.AddStatement(MainForm.locRM.GetString("SuccessLoadXML"));
                // Loading a table re-enables adding columns.
                OnOffAddToolStripButton(true);
            }
        }

        #endregion

        private void tbtnRefreshAll_Click(object sender, EventArgs e)
        {
            // Only query columns report completion, so they alone set the bar's length. A table
            // made only of formula columns is not refreshed here.
            int i = m_resultTable.Columns.Where(o => o.GetType() != typeof(QueryMuParser)).Count();
            if (i != 0)
            {
                setMaxValueProgressBar(i + 1);  // if the sql results are not to complete we put a 0 instead of i + 1
                OnProgressBar();
                // This first step consumes the extra slot of i + 1, leaving exactly one step for
                // each query column.
                this.incrementCurrentValueProgressBar();
                this.UpdateDataset(m_resultTable);
            }
        }

        /// <summary>
        /// Evenement qui s'execute lors du click sur le bouton de suppression de la colonne
        /// </summary>
        private void tbtnRemoveColumn_Click(object sender, EventArgs e)
        {
            // Index 0 is the label column and is never removed. The index stays 0 until a result
            // column has been selected in header mode.
            if (m_iSelectedColumnIndex > 0)
            {
                // A Maximum of 0 makes the DisplayResultTable call below display straight away,
                // since no query has to finish after a removal.
                setMaxValueProgressBar(0);
                OnProgressBar();
                m_resultTable.RemoveColumn(m_iSelectedColumnIndex);
                m_property.LoadSpreadSheet(this);
                DisplayResultTable();
            }
        }

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Alt + header click switches to cell selection with multi-select; a plain header
            // click selects a single whole column.
            if (Control.ModifierKeys == Keys.Alt)
            {
                this.dgvResults.SelectionMode = DataGridViewSelectionMode.CellSelect;
                this.dgvResults.MultiSelect = true;
            }
            else
            {
                // Every column must be set to Programmatic before ColumnHeaderSelect is assigned
                // on the next lines; otherwise that assignment throws.
                foreach (DataGridViewColumn col in this.dgvResults.Columns)
                {
                    col.SortMode = DataGridViewColumnSortMode.Programmatic;
                }
                this.dgvResults.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
                this.dgvResults.MultiSelect = false;
            }
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // Selection is forwarded to the properties window only in column mode; cell selections
            // are ignored.
            if (this.dgvResults.SelectionMode == DataGridViewSelectionMode.ColumnHeaderSelect)
            {
                foreach (DataGridViewColumn col in this.dgvResults.SelectedColumns)
                {
                    if (col.Index > 0)
                    {
                        m_selectedColumn = m_resultTable.GetColumn(col.Index);
                        m_iSelectedColumnIndex = col.Index;
                        m_property.ChangeSelectedColumn(col.Index);
                    }
                    // The label column is also passed on, with index 0, but it does not change the
                    // column chosen for removal.
                    if (col.Index == 0)
                    {
                        m_property.ChangeSelectedColumn(col.Index);
                    }
                }
            }
        }

        public void OnOffAddToolStripButton(bool aOnOff)
        {
            tbtnAddColumn.Enabled = aOnOff;
        }

        public void OnOffAddIStudentColumn(bool aOnOff)
        {
            tbtnAddISchoolColumn.Enabled = aOnOff;
        }


        private void Spreadsheet_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the flag lets the next Spreadsheet be created, and the properties window
            // closes along with this one.
            open = false;
            ((Form)m_property).Close();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
        }

        private void tbtnSaveResultsToXLS_Click(object sender, EventArgs e)
        {
            this.sfdSaveResultTableToXLS.DefaultExt = "xml";
            this.sfdSaveResultTableToXLS.Filter = MainForm.locRM.GetString("xlsfilter");
            this.sfdSaveResultTableToXLS.AddExtension = true;
            this.sfdSaveResultTableToXLS.RestoreDirectory = true;
            this.sfdSaveResultTableToXLS.Title = MainForm.locRM.GetString("Save");

            this.sfdSaveResultTableToXLS.InitialDirectory = @"C:/";
            DialogResult dial = sfdSaveResultTableToXLS.ShowDialog();
            if (dial == DialogResult.OK)
            {
                MainForm.ConsoleEMIS.AddStatement(MainForm.locRM.GetString("_ExcelSavedOk"));
            }
            if (dial != DialogResult.OK)
                return;

            FileInfo newFile = new FileInfo(sfdSaveResultTableToXLS.FileName);
            // The existing file is deleted so EPPlus starts from an empty workbook. Opening an
            // existing workbook would keep its sheets, and adding a sheet with the same name would
            // throw.
            if (newFile.Exists)
            {
                newFile.Delete();
                newFile = new FileInfo(sfdSaveResultTableToXLS.FileName);
            }

            using (ExcelPackage package = new ExcelPackage(newFile))
            {
                // add a new worksheet to the empty workbook
                ExcelWorksheet worksheet = package.Workbook.Worksheets.Add("ResultFromGardaDexQuery");

                try
                {
                    // Add the headers
                    worksheet.Cells[1, 1].Value = MainForm.locRM.GetString("_NationalID");
                    worksheet.Cells[1, 1].Style.Font.Bold = true;

                    for (int i = 0; i < this.dgvResults.Columns.Count; i++)
                    {
                        worksheet.Cells[1, i + 2].Value = this.dgvResults.Columns[i].HeaderText;
                        worksheet.Cells[1, i + 2].Style.Font.Bold = true;
                    }

                    //Add values
                    for (int i = 0; i < this.dgvResults.Rows.Count; i++)
                    {
                        DataGridViewRow row = dgvResults.Rows[i];
                        for (int j = 0; j < row.Cells.Count; j++)
                        {
                            DataGridViewCell cell = row.Cells[j];
                            try
                            {
                                // first column
                                if (j == 0 && (i < this.m_resultTable.RowSchools.Count() || i < this.m_resultTable.RowGeoUnits.Count()))
                                {
                                    if (m_resultTable.TypeRows == ResultTableRows.Schools)
                                        worksheet.Cells[i + 2, 1].Value = this.m_resultTable.RowSchools.ElementAt(i).id_national;
                                    if (m_resultTable.TypeRows == ResultTableRows.GeoUnits)
                                        worksheet.Cells[i + 2, 1].Value = this.m_resultTable.RowGeoUnits.ElementAt(i).id_national;
                                }

                                /*  1        2
                                 * |233|ZGDYIZ|   1
                                 * |237|HZGBG |   2*/
                                // other columns
                                worksheet.Cells[i + 2, j + 2].Value = cell.Value == null ? "" : cell.Value.ToString();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }

                    // School sectors are written without a national id, so the empty id column is
                    // hidden.
                    if (this.m_resultTable.TypeRows == ResultTableRows.SchoolSectors){
                        worksheet.Column(1).Hidden = true;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                // set some document properties
                package.Workbook.Properties.Title = MainForm.locRM.GetString("_TitreGenerateFromQuery");
                package.Workbook.Properties.Company = "SELVELIX";
                package.Workbook.Properties.SetCustomPropertyValue("Created by", "GardaDex");
                package.Workbook.Properties.SetCustomPropertyValue("AssemblyName", "EPPlus");

                // save our new workbook and we are done!
                package.Save();
            }
        }


        private void dgvResults_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {

            }
            else
                m_property.SetColumnNameToFormula(e.ColumnIndex.ToString());
        }

        private void Spreadsheet_Load(object sender, EventArgs e)
        {

        }

        private void tbtnCloseThisTab_Click(object sender, EventArgs e)
        {
            // This tab counts among the contents, so at least two are needed before another tab,
            // the second-to-last in the list, can be activated before closing.
            if (this.DockPanel.Contents.Count >= 2)
                this.DockPanel.Contents[this.DockPanel.Contents.Count - 2].DockHandler.Activate();
            this.Close();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

        }

        private void tbtnHelp_Click(object sender, EventArgs e)
        {
            EmisUser.Monitoring.MonitorPerformance.AlerteNonImplemente();
        }

        private void tbtnPrint_Click(object sender, EventArgs e)
        {
            EmisUser.Monitoring.MonitorPerformance.AlerteNonImplemente();
        }

        private void closeAllButThisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainForm.CloseAllDocuments(this);
        }

        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MessageBox.Show("OK");
        }

        private void fermerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void fermerLesAutresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainForm.CloseAllDocuments(this);
        }

        private void tsb_exportSHP_Click(object sender, EventArgs e)
        {
            ExportShp export = new ExportShp(this.m_resultTable);
            export.Show();
        }

        private void formuleDeCalculToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

    }
}
