/*
 * Menu and button handlers on the SpreadsheetOlap form edit three lists that make up an OLAP
 * query, and keep a list box in step with each list. The lists are row dimensions in _OlapRows
 * (pairs of a table name and a typed label), columns in _olapColumns, and filters in
 * _OlapWhereClauses (both lists hold OlapColumn objects with a table name, ids and a title). Add
 * handlers fill a list through picker dialogs and then call the matching Update method, which
 * rebuilds that list box from its list. Remove and up/down buttons change a list through the
 * wrapper items selected in its list box. Execute passes the three lists, the cube and the
 * total-column flag to an OlapQuery, builds it, attaches a result callback and runs it.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using GardaDexDatabaseFramework;



namespace EmisUser.DataAggregation
{
    public partial class SpreadsheetOlap:Form
    {
        /// <summary>
        /// Adds a cat_room row dimension whose label comes from a StringPicker; on Cancel neither
        /// the list nor the list box changes.
        /// </summary>
        private void ajouterToolStripMenuItem10_Click(object sender, EventArgs e)
        {
            StringPicker sp = new StringPicker();
            if (sp.ShowDialog() == DialogResult.OK)
            {
                _OlapRows.Add(new KeyValuePair<string, string>("cat_room", sp.str));
                UpdateSpreadsheetRows();
            }
        }

        /// <summary>
        /// Same pattern as the cat_room row handler, keyed to cat_wall.
        /// </summary>
        private void ajouterToolStripMenuItem11_Click(object sender, EventArgs e)
        {
            StringPicker sp = new StringPicker();
            if (sp.ShowDialog() == DialogResult.OK)
            {
                _OlapRows.Add(new KeyValuePair<string, string>("cat_wall", sp.str));
                UpdateSpreadsheetRows();
            }
        }

        /// <summary>
        /// Same pattern, keyed to cat_wall_state.
        /// </summary>
        private void ajouterToolStripMenuItem12_Click(object sender, EventArgs e)
        {
            StringPicker sp = new StringPicker();
            if (sp.ShowDialog() == DialogResult.OK)
            {
                _OlapRows.Add(new KeyValuePair<string, string>("cat_wall_state", sp.str));
                UpdateSpreadsheetRows();
            }
        }

        /// <summary>
        /// Appends one single-id column for each cat_room record, titled with the category name;
        /// with three categories in the table, three columns go after any that already exist.
        /// Nothing checks for duplicates, so a second click appends them all again.
        /// </summary>
        private void créerUneColonneParCatégorieToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            foreach (var oe in MainForm.oedb.Context.cat_room)
            {
                OlapColumn sp = new OlapColumn();
                sp.TableName = "cat_room";
                sp.Ids.Add(oe.id);
                sp.Title = oe.name;
                _olapColumns.Add(sp);
            }
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Same one-column-per-category expansion, over cat_wall.
        /// </summary>
        private void créerUneColonneParCatégorieToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            foreach (var oe in MainForm.oedb.Context.cat_wall)
            {
                OlapColumn sp = new OlapColumn();
                sp.TableName = "cat_wall";
                sp.Ids.Add(oe.id);
                sp.Title = oe.name;
                _olapColumns.Add(sp);
            }
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Same expansion, over cat_wall_state.
        /// </summary>
        private void créerUneColonneParCatégorieToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            foreach (var oe in MainForm.oedb.Context.cat_wall_state)
            {
                OlapColumn sp = new OlapColumn();
                sp.TableName = "cat_wall_state";
                sp.Ids.Add(oe.id);
                sp.Title = oe.name;
                _olapColumns.Add(sp);
            }
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Builds one column that groups every cat_room chosen in the picker, then asks for its
        /// title. The column is added only if both dialogs return OK; cancelling the title discards
        /// the ids already collected.
        /// </summary>
        private void définirUneColonneToolStripMenuItem8_Click(object sender, EventArgs e)
        {
            DataAggregation.CatRoomPicker crp = new DataAggregation.CatRoomPicker(true, null);
            if (crp.ShowDialog() == DialogResult.OK)
            {
                OlapColumn ocol = new OlapColumn();
                ocol.TableName = "cat_room";
                foreach (cat_room oe in crp._listSelectedCatRooms)
                {
                    ocol.Ids.Add(oe.id);
                }
                StringPicker sp = new StringPicker();
                if (sp.ShowDialog() == DialogResult.OK)
                {
                    ocol.Title = sp.str;
                    _olapColumns.Add(ocol);
                }
            }
            // Runs even when a dialog was cancelled; the rebuild then just redraws the unchanged
            // list.
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Same two-dialog column definition, for cat_wall selections.
        /// </summary>
        private void définirUneColonneToolStripMenuItem9_Click(object sender, EventArgs e)
        {
            DataAggregation.CatWallPicker cwp = new DataAggregation.CatWallPicker(true, null);
            if (cwp.ShowDialog() == DialogResult.OK)
            {
                OlapColumn ocol = new OlapColumn();
                ocol.TableName = "cat_wall";
                foreach (cat_wall oe in cwp._listSelectedCatWall)
                {
                    ocol.Ids.Add(oe.id);
                }
                StringPicker sp = new StringPicker();
                if (sp.ShowDialog() == DialogResult.OK)
                {
                    ocol.Title = sp.str;
                    _olapColumns.Add(ocol);
                }
            }
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Same two-dialog definition for cat_wall_state; this picker exposes its selection as
        /// _listSelectedCatWall.
        /// </summary>
        private void définirUneColonneToolStripMenuItem10_Click(object sender, EventArgs e)
        {
            DataAggregation.CatWallStatePicker cwp = new DataAggregation.CatWallStatePicker(true, null);
            if (cwp.ShowDialog() == DialogResult.OK)
            {
                OlapColumn ocol = new OlapColumn();
                ocol.TableName = "cat_wall_state";
                foreach (cat_wall_state oe in cwp._listSelectedCatWall)
                {
                    ocol.Ids.Add(oe.id);
                }
                StringPicker sp = new StringPicker();
                if (sp.ShowDialog() == DialogResult.OK)
                {
                    ocol.Title = sp.str;
                    _olapColumns.Add(ocol);
                }
            }
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Same picker-then-title flow as the column definitions, but the result goes to
        /// _OlapWhereClauses and so acts as a filter, not a column.
        /// </summary>
        private void catégoriesDeSallesToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            DataAggregation.CatRoomPicker cwp = new DataAggregation.CatRoomPicker(true, null);
            if (cwp.ShowDialog() == DialogResult.OK)
            {
                OlapColumn ocol = new OlapColumn();
                ocol.TableName = "cat_room";
                foreach (cat_room oe in cwp._listSelectedCatRooms)
                {
                    ocol.Ids.Add(oe.id);
                }
                StringPicker sp = new StringPicker();
                if (sp.ShowDialog() == DialogResult.OK)
                {
                    ocol.Title = sp.str;
                    _OlapWhereClauses.Add(ocol);
                }
            }
            // The where list box refreshes whatever the dialogs returned.
            UpdateSpreadsheetWheres();
        }

        /// <summary>
        /// Filter built from cat_wall selections, same flow.
        /// </summary>
        private void catégoriesDeMursToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            DataAggregation.CatWallPicker cwp = new DataAggregation.CatWallPicker(true, null);
            if (cwp.ShowDialog() == DialogResult.OK)
            {
                OlapColumn ocol = new OlapColumn();
                ocol.TableName = "cat_wall";
                foreach (cat_wall oe in cwp._listSelectedCatWall)
                {
                    ocol.Ids.Add(oe.id);
                }
                StringPicker sp = new StringPicker();
                if (sp.ShowDialog() == DialogResult.OK)
                {
                    ocol.Title = sp.str;
                    _OlapWhereClauses.Add(ocol);
                }
            }
            UpdateSpreadsheetWheres();
        }

        /// <summary>
        /// Filter built from cat_wall_state selections, same flow.
        /// </summary>
        private void etatsDesMursToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            DataAggregation.CatWallStatePicker cwp = new DataAggregation.CatWallStatePicker(true, null);
            if (cwp.ShowDialog() == DialogResult.OK)
            {
                OlapColumn ocol = new OlapColumn();
                ocol.TableName = "cat_wall_state";
                foreach (cat_wall_state oe in cwp._listSelectedCatWall)
                {
                    ocol.Ids.Add(oe.id);
                }
                StringPicker sp = new StringPicker();
                if (sp.ShowDialog() == DialogResult.OK)
                {
                    ocol.Title = sp.str;
                    _OlapWhereClauses.Add(ocol);
                }
            }
            UpdateSpreadsheetWheres();
        }

        /// <summary>
        /// Row dimension keyed to cat_equipment, labelled through a StringPicker.
        /// </summary>
        private void ajouterToolStripMenuItem13_Click(object sender, EventArgs e)
        {
            StringPicker sp = new StringPicker();
            if (sp.ShowDialog() == DialogResult.OK)
            {
                _OlapRows.Add(new KeyValuePair<string, string>("cat_equipment", sp.str));
                UpdateSpreadsheetRows();
            }
        }

        /// <summary>
        /// Row dimension keyed to cat_equipment_status, labelled the same way.
        /// </summary>
        private void ajouterToolStripMenuItem14_Click(object sender, EventArgs e)
        {
            StringPicker sp = new StringPicker();
            if (sp.ShowDialog() == DialogResult.OK)
            {
                _OlapRows.Add(new KeyValuePair<string, string>("cat_equipment_status", sp.str));
                UpdateSpreadsheetRows();
            }
        }

        /// <summary>
        /// One column per cat_equipment record, titled with its name, appended after existing
        /// columns.
        /// </summary>
        private void créerUneColonneParCatégorieToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            foreach (var oe in MainForm.oedb.Context.cat_equipment)
            {
                OlapColumn sp = new OlapColumn();
                sp.TableName = "cat_equipment";
                sp.Ids.Add(oe.id);
                sp.Title = oe.name;
                _olapColumns.Add(sp);
            }
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// One column per cat_equipment_status record.
        /// </summary>
        private void créerUneColonneParStatutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (var oe in MainForm.oedb.Context.cat_equipment_status)
            {
                OlapColumn sp = new OlapColumn();
                sp.TableName = "cat_equipment_status";
                sp.Ids.Add(oe.id);
                sp.Title = oe.name;
                _olapColumns.Add(sp);
            }
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Grouped column over the cat_equipment items chosen in the picker, added only after a
        /// title is confirmed.
        /// </summary>
        private void définirUneColonneToolStripMenuItem11_Click(object sender, EventArgs e)
        {
            DataAggregation.CatEquipmentPicker crp = new DataAggregation.CatEquipmentPicker(true, null);
            if (crp.ShowDialog() == DialogResult.OK)
            {
                OlapColumn ocol = new OlapColumn();
                ocol.TableName = "cat_equipment";
                foreach (cat_equipment oe in crp._listSelectedCat)
                {
                    ocol.Ids.Add(oe.id);
                }
                StringPicker sp = new StringPicker();
                if (sp.ShowDialog() == DialogResult.OK)
                {
                    ocol.Title = sp.str;
                    _olapColumns.Add(ocol);
                }
            }
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Grouped column over cat_equipment_status selections, same two-dialog rule.
        /// </summary>
        private void définirUneColonneToolStripMenuItem12_Click(object sender, EventArgs e)
        {
            DataAggregation.CatEquipmentStatusPicker cwp = new DataAggregation.CatEquipmentStatusPicker(true, null);
            if (cwp.ShowDialog() == DialogResult.OK)
            {
                OlapColumn ocol = new OlapColumn();
                ocol.TableName = "cat_equipment_status";
                foreach (cat_equipment_status oe in cwp._listSelectedCat)
                {
                    ocol.Ids.Add(oe.id);
                }
                StringPicker sp = new StringPicker();
                if (sp.ShowDialog() == DialogResult.OK)
                {
                    ocol.Title = sp.str;
                    _olapColumns.Add(ocol);
                }
            }
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Filter over cat_equipment selections.
        /// </summary>
        private void catégoriesDéquipementsToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            DataAggregation.CatEquipmentPicker cwp = new DataAggregation.CatEquipmentPicker(true, null);
            if (cwp.ShowDialog() == DialogResult.OK)
            {
                OlapColumn ocol = new OlapColumn();
                ocol.TableName = "cat_equipment";
                foreach (cat_equipment oe in cwp._listSelectedCat)
                {
                    ocol.Ids.Add(oe.id);
                }
                StringPicker sp = new StringPicker();
                if (sp.ShowDialog() == DialogResult.OK)
                {
                    ocol.Title = sp.str;
                    _OlapWhereClauses.Add(ocol);
                }
            }
            UpdateSpreadsheetWheres();
        }

        /// <summary>
        /// Filter over cat_equipment_status selections.
        /// </summary>
        private void statutDesÉquipementsToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            DataAggregation.CatEquipmentStatusPicker cwp = new DataAggregation.CatEquipmentStatusPicker(true, null);
            if (cwp.ShowDialog() == DialogResult.OK)
            {
                OlapColumn ocol = new OlapColumn();
                ocol.TableName = "cat_equipment_status";
                foreach (cat_equipment_status oe in cwp._listSelectedCat)
                {
                    ocol.Ids.Add(oe.id);
                }
                StringPicker sp = new StringPicker();
                if (sp.ShowDialog() == DialogResult.OK)
                {
                    ocol.Title = sp.str;
                    _OlapWhereClauses.Add(ocol);
                }
            }
            UpdateSpreadsheetWheres();
        }




        /// <summary>
        /// Rebuilds lbx_rows from scratch so it mirrors _OlapRows in order. Each entry is a
        /// wrapper, and the remove and move handlers turn it back into the stored pair through
        /// getSystem(). Clearing the items also drops the current selection.
        /// </summary>
        private void UpdateSpreadsheetRows()
        {
            lbx_rows.Items.Clear();
            foreach (KeyValuePair<string, string> row in this._OlapRows)
            {
                Olaprow_wrapper w = new Olaprow_wrapper(row);
                lbx_rows.Items.Add(w);
            }
        }

        /// <summary>
        /// Same rebuild for lbx_cols from _olapColumns.
        /// </summary>
        private void UpdateSpreadsheetColumns()
        {
            lbx_cols.Items.Clear();
            foreach (OlapColumn col in this._olapColumns)
            {
                Olapcolumn_wrapper w = new Olapcolumn_wrapper(col);
                lbx_cols.Items.Add(w);
            }
        }

        /// <summary>
        /// Same rebuild for lbx_where from _OlapWhereClauses.
        /// </summary>
        private void UpdateSpreadsheetWheres()
        {
            lbx_where.Items.Clear();
            foreach (OlapColumn col in this._OlapWhereClauses)
            {
                Olapcolumn_wrapper w = new Olapcolumn_wrapper(col);
                lbx_where.Items.Add(w);
            }
        }

        private void SpreadsheetOlap_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Needs a cube name longer than two characters, at least one row and at least one column;
        /// filters are optional. For example, a cube of "" or "ab" is rejected with the message.
        /// </summary>
        private void buttonExecuteQuery_Click(object sender, EventArgs e)
        {
            if (this._olapCube.Length > 2 && this._OlapRows.Count > 0 && this._olapColumns.Count > 0)
            {
                // The query gets the live list objects and the total flag as they stand at this
                // click.
                this.query = new OlapQuery(this._olapCube, this._OlapRows, this._olapColumns, this._addTotalColumn, this._OlapWhereClauses);
                this.query.BuildOlapQuery();
                // The end-of-query listener is attached before Run so the completion signal cannot
                // arrive with nobody listening; it then shows the result through DisplayResult(0).
                this.query.ts.add_listener_onMySQL_QueryEnded(new threadSQL.delegate_type(delegate()
                {
                    this.DisplayResult(0);
                }));
                this.query.Run();
            }
            else
                MessageBox.Show("At least a source, a row and a column must be defined");
        }


        /// <summary>
        /// Removes each selected row from _OlapRows. KeyValuePair compares by key and label, so
        /// Remove deletes the first equal pair; with duplicate rows the earliest copy goes, which
        /// looks the same in the rebuilt list.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // The loop reads the list box's selection and changes only _OlapRows, so the
            // collection being iterated is not touched until the rebuild below.
            foreach (Olaprow_wrapper row in lbx_rows.SelectedItems)
            {
                _OlapRows.Remove(row.getSystem());
            }
            UpdateSpreadsheetRows();
        }

        /// <summary>
        /// Removes the selected columns from _olapColumns, then redraws lbx_cols.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            foreach (Olapcolumn_wrapper col in lbx_cols.SelectedItems)
            {
                _olapColumns.Remove(col.getSystem());
            }
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Removes the selected filters from _OlapWhereClauses, then redraws lbx_where.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            foreach (Olapcolumn_wrapper col in lbx_where.SelectedItems)
            {
                _OlapWhereClauses.Remove(col.getSystem());
            }
            UpdateSpreadsheetWheres();
        }

        /// <summary>
        /// Copies the checkbox into _addTotalColumn. The flag is read only when Execute builds the
        /// query, so a change after that does not affect a query already built.
        /// </summary>
        private void chboxTotalCol_CheckedChanged(object sender, EventArgs e)
        {
            if (chboxTotalCol.Checked)
            {
                this._addTotalColumn = true;
            }
            else
            {
                this._addTotalColumn = false;
            }
        }

        /// <summary>
        /// Moves each selected row one place up by removing it and reinserting it one index
        /// earlier; the row at index 0 stays put. Selected items are handled top to bottom, so with
        /// [A,B,C] and B and C selected, B gives [B,A,C] and then C gives [B,C,A].
        /// </summary>
        private void btnRowUp_Click(object sender, EventArgs e)
        {
            foreach (Olaprow_wrapper row in lbx_rows.SelectedItems)
            {
                // IndexOf finds the first equal pair, so with duplicate rows the earliest copy is
                // the one moved.
                int index = _OlapRows.IndexOf(row.getSystem());
                if(index > 0)
                {
                    _OlapRows.RemoveAt(index);
                    _OlapRows.Insert(index-1, row.getSystem());
                }
            }
            UpdateSpreadsheetRows();
        }

        /// <summary>
        /// Moves each selected row one place down; the last row, at index Count-1, stays where it
        /// is. Example: in [A,B,C] selecting A gives [B,A,C].
        /// </summary>
        private void btnRowDown_Click(object sender, EventArgs e)
        {
            foreach (Olaprow_wrapper row in lbx_rows.SelectedItems)
            {
                int index = _OlapRows.IndexOf(row.getSystem());
                if(index < _OlapRows.Count-1)
                {
                    _OlapRows.RemoveAt(index);
                    _OlapRows.Insert(index+1, row.getSystem());
                }
            }
            UpdateSpreadsheetRows();
        }

        /// <summary>
        /// Column version of the move up: remove at the index, reinsert one place earlier, skip
        /// index 0.
        /// </summary>
        private void btnColUp_Click(object sender, EventArgs e)
        {
            foreach (Olapcolumn_wrapper col in lbx_cols.SelectedItems)
            {
                int index = _olapColumns.IndexOf(col.getSystem());
                if (index > 0)
                {
                    _olapColumns.RemoveAt(index);
                    _olapColumns.Insert(index - 1, col.getSystem());
                }
            }
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Column version of the move down; the last column stays in place.
        /// </summary>
        private void btnColDown_Click(object sender, EventArgs e)
        {
            foreach (Olapcolumn_wrapper col in lbx_cols.SelectedItems)
            {
                int index = _olapColumns.IndexOf(col.getSystem());
                if (index < _olapColumns.Count - 1)
                {
                    _olapColumns.RemoveAt(index);
                    _olapColumns.Insert(index + 1, col.getSystem());
                }
            }
            UpdateSpreadsheetColumns();
        }

        /// <summary>
        /// Moves selected filters up; filter order is the order passed to OlapQuery.
        /// </summary>
        private void btnWhereUp_Click(object sender, EventArgs e)
        {
            foreach (Olapcolumn_wrapper col in lbx_where.SelectedItems)
            {
                int index = _OlapWhereClauses.IndexOf(col.getSystem());
                if (index > 0)
                {
                    _OlapWhereClauses.RemoveAt(index);
                    _OlapWhereClauses.Insert(index - 1, col.getSystem());
                }
            }
            UpdateSpreadsheetWheres();
        }

        /// <summary>
        /// Moves selected filters down; the last filter stays in place.
        /// </summary>
        private void btnWhereDown_Click(object sender, EventArgs e)
        {
            foreach (Olapcolumn_wrapper col in lbx_where.SelectedItems)
            {
                int index = _OlapWhereClauses.IndexOf(col.getSystem());
                if (index < _OlapWhereClauses.Count - 1)
                {
                    _OlapWhereClauses.RemoveAt(index);
                    _OlapWhereClauses.Insert(index + 1, col.getSystem());
                }
            }
            UpdateSpreadsheetWheres();
        }

        /// <summary>
        /// Gathers the school branches under the given geo units. For each unit it finds the
        /// deepest depth in that unit's geo_division and keeps the units at that depth whose
        /// lineage contains "/id/". For unit 12 the test string is "/12/", which matches a lineage
        /// such as "/3/12/45/". Then it adds the branch of every school_location in those units.
        /// Nothing removes duplicates, so a branch with several locations, or under overlapping
        /// input units, appears more than once.
        /// </summary>
        private List<school_branch> GetSchoolBranchInUnits(List<geo_unit> l)
        {
            List<school_branch> schs = new List<school_branch>();
            foreach (geo_unit unit in l)
            {
                // Max depth across the whole division of this unit, found through its
                // geo_unit_type.
                var units = (from p in MainForm.oedb.Context.geo_unit where p.geo_unit_type.geo_division.id == unit.geo_unit_type.geo_division.id select p).Max(p => p.depth);
                var mustContain = "/" + unit.id + "/";

                List<geo_unit> list = (from er in MainForm.oedb.Context.geo_unit where er.lineage.Contains(mustContain) && er.depth == units select er).ToList();

                foreach (geo_unit g in list)
                {
                    foreach (school_location loc in (from p in MainForm.oedb.Context.school_location where p.geo_unit_id == g.id select p).ToList())
                    {
                        // Loads the related branch before it is read so loc.school_branch is
                        // filled in; this is one load per location.
                        loc.school_branchReference.Load();
                        schs.Add(loc.school_branch);
                    }
                }
            }
            return schs;
        }


        /// <summary>
        /// Empties the row, column and filter lists and redraws all three list boxes. The cube and
        /// the total-column flag are left as they are.
        /// </summary>
        private void CleanAllOlapParameters()
        {
            _OlapRows.Clear();
            _olapColumns.Clear();
            _OlapWhereClauses.Clear();
            UpdateSpreadsheetColumns();
            UpdateSpreadsheetRows();
            UpdateSpreadsheetWheres();

        }
    }
}
