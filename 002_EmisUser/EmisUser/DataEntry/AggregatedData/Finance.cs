/*
 * Lists, adds, edits and deletes the finance operations of one school branch for the school year
 * that was current when the form was built. After each save or delete, LoadOperations reloads the
 * list and ClearOperation resets the form. Choosing an operation in the list copies it into the
 * edit fields and makes it the target of the next save. A save with no chosen operation creates a
 * new one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GardaDexDatabaseFramework;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.DataEntry.AggregatedData
{
    /// <summary>
    /// Data entry of the finance operations (f_operation) of a school branch for the current school year (SchoolBranchManager).
    /// </summary>
    public partial class Finance : DockContent
    {
        private school_branch _schoolBranch;
        /// <summary>
        /// When false, the toolbar's new, save and delete buttons are hidden and the edit panel is
        /// disabled, so the form is read-only.
        /// </summary>
        private bool _enabledDataEntry;
        /// <summary>
        /// The year is captured once here, so changing the main form's current year later does not
        /// affect an open form.
        /// </summary>
        private y_school_year _schoolYear;
        /// <summary>
        /// The operation the next save writes to; null means the save creates a new operation.
        /// </summary>
        private f_operation _currentOperation;

        /// <summary>
        /// Data entry for schoolBranch; enabledDataEntry allows editing.
        /// </summary>
        public Finance(school_branch schoolBranch, bool enabledDataEntry)
        {
            InitializeComponent();
            _schoolBranch = schoolBranch;
            _enabledDataEntry = enabledDataEntry;
            _schoolYear = MainForm.CurrentSchoolyear;

            tsbNew.Visible = _enabledDataEntry;
            tsbSave.Visible = _enabledDataEntry;
            tsbDelete.Visible = _enabledDataEntry;
            pnlOperation.Enabled = _enabledDataEntry;
        }

        private void Finance_Load(object sender, EventArgs e)
        {
            Text = Text + " - " + _schoolBranch.name;
            tslYear.Text = tslYear.Text + " " + _schoolYear.name;
            cboSource.DataSource = MainForm.oedb.Context.f_source.ToList();
            cboSource.DisplayMember = "name";
            cboCategory.DataSource = MainForm.oedb.Context.f_category.ToList();
            cboCategory.DisplayMember = "name";
            // The list is loaded before the form is cleared, so the form opens with nothing chosen
            // and a save creates a new operation.
            LoadOperations();
            ClearOperation();
        }

        private void LoadOperations()
        {
            // Only this branch's operations for the captured year are shown.
            olvOperations.SetObjects(MainForm.oedb.Context.f_operation
                .Where(o => o.school_branch_id == _schoolBranch.id && o.y_school_year_id == _schoolYear.id).ToList());
        }

        private void ClearOperation()
        {
            // Clearing this makes the next save create a new operation; the source and category
            // choices are left as they were.
            _currentOperation = null;
            // Clearing the selection can raise SelectedIndexChanged, but with nothing selected
            // that handler changes nothing.
            olvOperations.SelectedIndices.Clear();
            tbAmount.Text = "";
            tbDescription.Text = "";
        }

        private void olvOperations_SelectedIndexChanged(object sender, EventArgs e)
        {
            f_operation op = olvOperations.SelectedObject as f_operation;
            // When the selection becomes empty, _currentOperation keeps its last value.
            if (op != null)
            {
                _currentOperation = op;
                cboSource.SelectedItem = op.f_source;
                cboCategory.SelectedItem = op.f_category;
                tbAmount.Text = op.amount.ToString();
                tbDescription.Text = op.description;
            }
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            ClearOperation();
            tbDescription.Focus();
        }

        /// <summary>
        /// Saves the operation being entered: a new one, or the one selected in the list
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            double amount;
            // The amount is parsed with the current culture; negatives are refused and zero is
            // allowed, so "-5" shows the warning and "0" is saved.
            if (!double.TryParse(tbAmount.Text, out amount) || amount < 0)
            {
                MessageBox.Show(MainForm.locRM.GetString("positivedecimal"), MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            f_operation op = _currentOperation;
            if (op == null)
            {
                // The new operation is not added to the context explicitly; it is linked to the
                // year and branch entities, and SaveChanges inserts it through those links.
                op = new f_operation();
                op.y_school_year = _schoolYear;
                op.school_branch = _schoolBranch;
            }
            op.f_source = (f_source)cboSource.SelectedItem;
            op.f_category = (f_category)cboCategory.SelectedItem;
            op.amount = amount;
            op.description = tbDescription.Text;
            MainForm.oedb.Context.SaveChanges();

            // Reloading shows the change, and clearing makes the next save a new operation.
            LoadOperations();
            ClearOperation();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Delete works on the row selected in the list, not on _currentOperation, and only
            // after a Yes answer.
            f_operation op = olvOperations.SelectedObject as f_operation;
            if (op != null && MessageBox.Show(MainForm.locRM.GetString("WantDeleteOperat"), MainForm.locRM.GetString("warning"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                MainForm.oedb.Context.DeleteObject(op);
                MainForm.oedb.Context.SaveChanges();
                LoadOperations();
                ClearOperation();
            }
        }
    }
}
