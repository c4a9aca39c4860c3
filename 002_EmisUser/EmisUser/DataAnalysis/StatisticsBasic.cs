/*
 * Shows a dockable window that computes descriptive statistics over the cells selected in a
 * DataGridView passed in through SetDatagridView. The describe button converts each selected cell
 * to double and passes the values to a Descriptive object. Then, for every enabled combo box in
 * groupBox1, it adds the chosen statistic to a running text log. That log lives in one
 * StringBuilder: the load handler seeds it with a header, each describe run extends it, and the
 * save button writes it to disk. RefreshConsole mirrors the log into rtbResults. A static flag
 * keeps a single instance loaded at a time.
 */
namespace EmisUser.DataAnalysis {
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using StatDescriptive;

    /// <summary>
    /// Form to calculate basic statistic for a selected dataset
    /// </summary>
    public partial class StatisticsBasic : WeifenLuo.WinFormsUI.Docking.DockContent {

        /// <summary>
        /// Running log of everything shown in rtbResults and written by SaveToFile; after load it
        /// is only appended to, never trimmed.
        /// </summary>
        StringBuilder _stringBuilder = new StringBuilder();
        /// <summary>
        /// Localized labels for the combo boxes; their order defines the index that ComputeResult
        /// switches on, so Mean must stay at 0 and ThirdQuartile at 14.
        /// </summary>
        List<string> _availableCalculations = new List<string>();
        /// <summary>
        /// Shared by all instances: set true by the first instance to load and cleared on
        /// FormClosed, so an instance created while another is open disposes itself in its load
        /// handler.
        /// </summary>
        public static bool open = false;

        public StatisticsBasic() {
            InitializeComponent();
        }

        private void StatisticsBasic_Load(object sender, EventArgs e) {
            if (open == false) {
                // Empties the builder before the header goes in, so the log starts with the
                // welcome text, the timestamp and the prompt.
                _stringBuilder.Capacity = 0;
                _stringBuilder.Length = 0;
                _stringBuilder.Append((MainForm.locRM.GetString("welcome")));
                _stringBuilder.AppendLine();
                _stringBuilder.Append((DateTime.Now.ToString()));
                _stringBuilder.AppendLine();
                _stringBuilder.AppendLine();
                _stringBuilder.Append((MainForm.locRM.GetString("Select")));
                _stringBuilder.AppendLine();
                _stringBuilder.Append("_____________________________________________");
                _stringBuilder.AppendLine();
                RefreshConsole();
                // Fifteen entries, indices 0 to 14, in the same order as the cases in
                // ComputeResult.
                _availableCalculations.Add(MainForm.locRM.GetString("Mean"));
                _availableCalculations.Add(MainForm.locRM.GetString("Count"));
                _availableCalculations.Add(MainForm.locRM.GetString("Sum"));
                _availableCalculations.Add(MainForm.locRM.GetString("Max"));
                _availableCalculations.Add(MainForm.locRM.GetString("Min"));
                _availableCalculations.Add(MainForm.locRM.GetString("Range"));
                _availableCalculations.Add(MainForm.locRM.GetString("Deviation"));
                _availableCalculations.Add(MainForm.locRM.GetString("Variance"));
                _availableCalculations.Add(MainForm.locRM.GetString("Variation"));
                _availableCalculations.Add(MainForm.locRM.GetString("ErrorMean"));
                _availableCalculations.Add(MainForm.locRM.GetString("InterRange"));
                _availableCalculations.Add(MainForm.locRM.GetString("HarmonicMean"));
                _availableCalculations.Add(MainForm.locRM.GetString("GeomatricMean"));
                _availableCalculations.Add(MainForm.locRM.GetString("FirstQuartile"));
                _availableCalculations.Add(MainForm.locRM.GetString("ThirdQuartile"));
                this.cboCalc1.DataSource = _availableCalculations;
                this.cboCalc2.DataSource = _availableCalculations;
                this.cboCalc3.DataSource = _availableCalculations;
                this.cboCalc4.DataSource = _availableCalculations;
                this.cboCalc5.DataSource = _availableCalculations;
                this.cboCalc6.DataSource = _availableCalculations;
                this.cboCalc7.DataSource = _availableCalculations;
                this.cboCalc8.DataSource = _availableCalculations;
                // Each combo gets its own BindingContext; with the shared default one, eight
                // combos bound to the same list would share one position and change selection
                // together.
                cboCalc1.BindingContext = new BindingContext();
                cboCalc2.BindingContext = new BindingContext();
                cboCalc3.BindingContext = new BindingContext();
                cboCalc4.BindingContext = new BindingContext();
                cboCalc5.BindingContext = new BindingContext();
                cboCalc6.BindingContext = new BindingContext();
                cboCalc7.BindingContext = new BindingContext();
                cboCalc8.BindingContext = new BindingContext();
                open = true;
            } else {
                // Another instance is already open, so this one is discarded.
                this.Dispose();
            }
        }

        /// <summary>
        /// Grid whose selected cells are analysed; until SetDatagridView supplies it, the describe
        /// button does nothing.
        /// </summary>
        DataGridView _dgv;

        public void SetDatagridView(DataGridView dataGrid) {
            _dgv = dataGrid as DataGridView;
        }

        /// <summary>
        /// Main Execution Methods
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDescribe_Click(object sender, EventArgs e) {
            if (_dgv != null) {
                // TextBox.Text is an empty string rather than null when blank, so every run
                // appends at least a line break here.
                if (tbComment.Text != null) {
                    _stringBuilder.Append(tbComment.Text);
                    _stringBuilder.AppendLine();
                }
                try {
                    var cols = FillArrayStat();
                    ArrayList a = new ArrayList();
                    a.AddRange(cols);
                    // Copies the doubles into the array Descriptive takes; selected cells 2, 4 and
                    // 6 become {2, 4, 6}.
                    double[] vals = (double[])a.ToArray(typeof(double));
                    Descriptive desc = new Descriptive(vals);
                    _stringBuilder.AppendLine();
                    showSelectedResults(desc);
                    _stringBuilder.AppendLine();
                    _stringBuilder.Append("_____________________________________________");
                    _stringBuilder.AppendLine();
                } catch {
                    MessageBox.Show(MainForm.locRM.GetString("NonNumeric"), MainForm.locRM.GetString("Error"));
                } finally {
                    // Runs on success and failure alike, so the console shows whatever the log now
                    // holds.
                    RefreshConsole(); 
                }
            }
        }

        private void RefreshConsole() {
            rtbResults.Text = _stringBuilder.ToString();
        }

        private List<double> FillArrayStat() {
            // Counts only selected cells; with none selected the list stays empty and Descriptive
            // receives an empty array.
            int selectedCells = _dgv.GetCellCount(DataGridViewElementStates.Selected);
            List<double> cols = new List<double>();
            if (selectedCells > 0) {
                for (int i = 0; i < selectedCells; i++) {
                    // A cell holding text such as "abc" throws FormatException, while a null value
                    // converts to 0 and is counted as a data point.
                    cols.Add(System.Convert.ToDouble(_dgv.SelectedCells[i].Value));
                }
            }
            return cols;
        }

        private void showSelectedResults(Descriptive desp) {
            // Analyze fills d.Result, so it has to run before any ComputeResult call reads from
            // it.
            desp.Analyze();
            // Walks the group box's controls in collection order, which the designer fills from
            // cboCalc8 down to cboCalc1, so results print in that order; the type test skips the
            // check boxes.
            foreach (Control c in groupBox1.Controls) {
                if (c.GetType() == typeof(ComboBox) && c.Enabled == true) {
                    ComboBox box = (ComboBox)c;
                    // A combo with nothing selected has SelectedIndex -1 and falls to the default
                    // case.
                    ComputeResult(desp, box.SelectedIndex);
                }
            }
            RefreshConsole();
        }

        /// <summary>
        /// Appends one line, label and value separated by a tab, for the statistic at this index of
        /// _availableCalculations; indices outside 0 to 14 print the NoIndicator text instead.
        /// </summary>
        private void ComputeResult(Descriptive d, int indicator) {
            // obtiene los resultados
            switch (indicator) {
                case 0:
                    _stringBuilder.Append(string.Format("{0}\t: {1}", MainForm.locRM.GetString("Mean"), d.Result.Mean));
                    _stringBuilder.AppendLine();
                    break;
                case 1:
                    _stringBuilder.Append(string.Format("{0}\t: {1}", MainForm.locRM.GetString("Count"), d.Result.Count));
                    _stringBuilder.AppendLine();
                    break;
                case 2:
                    _stringBuilder.Append(string.Format("{0}\t: {1}", MainForm.locRM.GetString("Sum"), d.Result.Sum));
                    _stringBuilder.AppendLine();
                    break;
                case 3:
                    _stringBuilder.Append(string.Format("{0}\t: {1}",MainForm.locRM.GetString("Max"), d.Result.Max));
                    _stringBuilder.AppendLine();
                    break;
                case 4:
                    _stringBuilder.Append(string.Format("{0}\t: {1}", MainForm.locRM.GetString("Min"), d.Result.Min));
                    _stringBuilder.AppendLine();
                    break;
                case 5:
                    _stringBuilder.Append(string.Format("{0}\t: {1}", MainForm.locRM.GetString("Range"), d.Result.Range));
                    _stringBuilder.AppendLine();
                    break;
                case 6:
                    _stringBuilder.Append(string.Format("{0}\t: {1}", MainForm.locRM.GetString("Deviation"), d.Result.StdDev));
                    _stringBuilder.AppendLine();
                    break;
                case 7:
                    _stringBuilder.Append(string.Format("{0}\t: {1}", MainForm.locRM.GetString("Variance"), d.Result.Variance));
                    _stringBuilder.AppendLine();
                    break;
                case 8:
                    // Coefficient of variation: StdDev 2 and Mean 10 give 0.2; a Mean of 0 gives
                    // infinity or NaN under double division rather than an exception.
                    double var = d.Result.StdDev / d.Result.Mean;
                    _stringBuilder.Append(string.Format("{0}\t: {1}", MainForm.locRM.GetString("Variation"), var));
                    _stringBuilder.AppendLine();
                    break;
                case 9:
                    // Standard error of the mean: StdDev 3 over 9 values gives 3 / 3 = 1.
                    double errmean = d.Result.StdDev / Math.Sqrt(d.Result.Count);
                    _stringBuilder.Append(string.Format("{0}\t: {1}", MainForm.locRM.GetString("ErrorMean"), errmean));
                    _stringBuilder.AppendLine();
                    break;
                case 10:
                    _stringBuilder.Append(string.Format("{0}\t: {1}", MainForm.locRM.GetString("InterRange"), d.Result.IQR));
                    _stringBuilder.AppendLine();
                    break;
                case 11:
                    _stringBuilder.Append(string.Format("{0}\t: {1}", MainForm.locRM.GetString("HarmonicMean"), d.Result.HarmonicMean));
                    _stringBuilder.AppendLine();
                    break;
                case 12:
                    _stringBuilder.Append(string.Format("{0}\t: {1}", MainForm.locRM.GetString("GeomatricMean"), d.Result.GeometricMean));
                    _stringBuilder.AppendLine();
                    break;
                case 13:
                    _stringBuilder.Append(string.Format("{0}\t: {1}", MainForm.locRM.GetString("FirstQuartile"), d.Result.FirstQuartile));
                    _stringBuilder.AppendLine();
                    break;
                case 14:
                    _stringBuilder.Append(string.Format("{0}\t: {1}", MainForm.locRM.GetString("ThirdQuartile"), d.Result.ThirdQuartile));
                    _stringBuilder.AppendLine();
                    break;
                default:
                    _stringBuilder.Append(MainForm.locRM.GetString("NoIndicator"));
                    _stringBuilder.AppendLine();
                    break;
            }
        }

        /// <summary>
        /// Flips the combo's Enabled state on each check change rather than copying Checked;
        /// showSelectedResults reads only enabled combos. The other seven handlers do the same for
        /// their own pair.
        /// </summary>
        private void cbCalc1_CheckedChanged(object sender, EventArgs e) {
            if (cboCalc1.Enabled == false) { cboCalc1.Enabled = true; } else { cboCalc1.Enabled = false; }
        }

        private void cbCalc2_CheckedChanged(object sender, EventArgs e) {
            if (cboCalc2.Enabled == false) { cboCalc2.Enabled = true; } else { cboCalc2.Enabled = false; }
        }

        private void cbCalc3_CheckedChanged(object sender, EventArgs e) {
            if (cboCalc3.Enabled == false) { cboCalc3.Enabled = true; } else { cboCalc3.Enabled = false; }
        }

        private void cbCalc4_CheckedChanged(object sender, EventArgs e) {
            if (cboCalc4.Enabled == false) { cboCalc4.Enabled = true; } else { cboCalc4.Enabled = false; }
        }

        private void cbCalc5_CheckedChanged(object sender, EventArgs e) {
            if (cboCalc5.Enabled == false) { cboCalc5.Enabled = true; } else { cboCalc5.Enabled = false; }
        }

        private void cbCalc6_CheckedChanged(object sender, EventArgs e) {
            if (cboCalc6.Enabled == false) { cboCalc6.Enabled = true; } else { cboCalc6.Enabled = false; }
        }

        private void cbCalc7_CheckedChanged(object sender, EventArgs e) {
            if (cboCalc7.Enabled == false) { cboCalc7.Enabled = true; } else { cboCalc7.Enabled = false; }
        }

        private void cbCalc8_CheckedChanged(object sender, EventArgs e) {
            if (cboCalc8.Enabled == false) { cboCalc8.Enabled = true; } else { cboCalc8.Enabled = false; }
        }

        /// <summary>
        /// Form Save Methods
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e) {
            // A new dialog is created on each click and disposed in the finally block; cancelling
            // skips the save.
            SaveFileDialog file = new SaveFileDialog() { DefaultExt = "txt", Filter = MainForm.locRM.GetString("txtfilter"), AddExtension = true, RestoreDirectory = true, Title = MainForm.locRM.GetString("Save"), InitialDirectory = @"C:/" };
            try {
                if (file.ShowDialog() == DialogResult.OK) {
                    string fileName = file.FileName;
                    SaveToFile(fileName);
                }
            } finally {
                ((IDisposable)file).Dispose();
            }
        }

        private void SaveToFile(string fileName) {
            // StreamWriter creates the file or overwrites an existing one, writing the whole log,
            // header included, as UTF-8.
            using (TextWriter streamWriter = new StreamWriter(fileName)) {
                streamWriter.Write(_stringBuilder.ToString());
                streamWriter.Flush();
                streamWriter.Close();
            }
        }

        private void StatisticsBasic_FormClosed(object sender, FormClosedEventArgs e) {
            // Clearing the shared flag lets the next instance pass the check in
            // StatisticsBasic_Load.
            open = false;
        }
    }
}
