/*
 * Lets the user manage geographic divisions and the ranked unit types under each, saving every
 * change through the shared MainForm.context and mirroring it in MainForm.admStructure. Selecting
 * a division in the left list stores it in _selected_geodivision, refreshes button1 and loads that
 * division's unit types, sorted by rank, into the right list. The add, edit and delete handlers
 * open a Diagram dialog or a confirmation box, save the change, then rebind the list they touched.
 * The is_main flag marks the main division: the first division added receives it, and button1
 * moves it to the selected one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace EmisBuilder
{
    public partial class AdministrativeStruct_step1 : Form
    {
        /// <summary>
        /// Division chosen in the left list, set by the selection handler; the delete and rename
        /// handlers for unit types reload the right list from it.
        /// </summary>
        private Geo_division _selected_geodivision;

        public AdministrativeStruct_step1()
        {
            // Controls must exist before load_geodivisions binds data to lbGeoDivisions.
            InitializeComponent();
            load_geodivisions();
        }

        private void lbGeoDivisions_SelectedIndexChanged(object sender, EventArgs e)
        {
            _selected_geodivision = (Geo_division)lbGeoDivisions.SelectedItem;
            // Also runs whenever the list is rebound and its selection moves, so button1 always
            // matches the current division.
            UnderlineMainDivision();
            // Clears the right list first because load_geounittypes returns early on null, which
            // would otherwise leave the previous division's types on screen.
            lbGeoUnitTypes.DataSource = null;
            load_geounittypes(_selected_geodivision);

        }

        private void btnAddGeoDivision_Click(object sender, EventArgs e)
        {
            // The Diagram dialog returns the typed name in Nom; the using block disposes it after
            // the result is read.
            using (Diagram dialog = new Diagram(MainForm.locRM.GetString("AddDecoupage")))
            {
                Point c = this.btnAddGeoDivision.Location;
                Point d = this.PointToScreen(c);
                dialog.Location = this.PointToScreen(d);
                
                dialog.ShowDialog(this);
                if (dialog.DialogResult == DialogResult.OK)
                {
                    try
                    {
                        // Compares the trimmed input exactly, case included, with each listed
                        // name; a match throws so that the catch below shows the name-exists
                        // message and leaves without saving.
                        for( int i =0; i < lbGeoDivisions.Items.Count;i++){
                            if(((Geo_division)lbGeoDivisions.Items[i]).name == dialog.Nom.Trim()){
                                throw new Exception();
                            }
                        }
                        Geo_division gd = new Geo_division();
                        gd.name = dialog.Nom.Trim();

                        //on doit sassurer que le premier decoupage soit le principal pour certaines requetes
                        if (lbGeoDivisions.Items.Count == 0)
                        {
                            // With no divisions yet, the new one becomes main; later additions
                            // keep the default flag, so button1 is the only way to move it.
                            gd.is_main = 1;
                        }
                        // The division is added to admStructure and to the context before
                        // SaveChanges, so both stay in step.
                        MainForm.admStructure.GeoDivisions.Add(gd);
                        MainForm.context.AddToGeo_division_set(gd);
                        MainForm.context.SaveChanges();
                        // Rebinding picks up the new row from the context.
                        load_geodivisions();

                    }
                    catch (Exception)
                    {
                        MessageBox.Show(MainForm.locRM.GetString("NameExiste"), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                   
                }
            }
        }

        private void btnDeleteGeoDivision_Click(object sender, EventArgs e)
        {

            Geo_division geoDivision = (Geo_division)this.lbGeoDivisions.SelectedItem;
            if (geoDivision != null)
            {
                // Button2 makes No the default, so pressing Enter does not delete.
                switch (MessageBox.Show(String.Format("{0} {1}?", MainForm.locRM.GetString("WantToDelete"), geoDivision.name), 
                    MainForm.locRM.GetString("ConfirmDelete"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning,MessageBoxDefaultButton.Button2))
                {
                    case DialogResult.No:
                        break;
                    case DialogResult.Yes:
                        // Looks for unit types in admStructure that point to this division by id.
                        IEnumerable<Geo_unit_type> typeQuery =
                           from types in MainForm.admStructure.GeoUnitTypes
                           where types.geo_division.id == geoDivision.id
                           select types;
                        // A division that still has unit types is not deleted; the user is told to
                        // remove them first.
                        if (typeQuery.Count() > 0)
                            MessageBox.Show(MainForm.locRM.GetString("DeleteGeoDivision"));
                        else
                        {
                            // The row is deleted and saved in the store before it is dropped from
                            // admStructure.
                            MainForm.context.DeleteObject(geoDivision);
                            MainForm.context.SaveChanges();
                            MainForm.admStructure.GeoDivisions.Remove(geoDivision);
                            load_geodivisions();
                            // After the rebind, button1 is refreshed for whichever division is now
                            // selected.
                            UnderlineMainDivision(); 
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        private void btnEditGeoDivision_Click(object sender, EventArgs e)
        {
            if (this.lbGeoDivisions.SelectedItem != null)
            {
                Geo_division selected = (Geo_division)this.lbGeoDivisions.SelectedItem;
                // Renames the matching entry in admStructure and the bound list item, then saves.
                Geo_division geoDivision = MainForm.admStructure.GeoDivisions.Find(o => o.id == selected.id);                
                Diagram dialog = new Diagram(MainForm.locRM.GetString("EditGeoDivision"),geoDivision.name);
                dialog.ShowDialog(this);
                if (dialog.DialogResult == DialogResult.OK)
                {
                    geoDivision.name = dialog.Nom;
                    selected.name = dialog.Nom;
                    MainForm.context.SaveChanges();
                    this.load_geodivisions();
                }
            }
        }
        #region Load Function
        /// <summary>
        /// Rebinds the whole division set from the context; name is the text shown for each item.
        /// </summary>
        private void load_geodivisions()
        {
            this.lbGeoDivisions.DataSource = MainForm.context.Geo_division_set.ToList();
            this.lbGeoDivisions.DisplayMember = "name";

        }

       
        /// <summary>
        /// A null division returns at once and leaves the right list as it was.
        /// </summary>
        private void load_geounittypes(Geo_division g)
        {
            if (g == null)
            {
                return;
            }
            // Load fetches the related unit types from the store before sorting, so the list is
            // not limited to those already in memory.
            g.geo_unit_types.Load();
            // Sorted by rank ascending, so ranks 3, 1, 2 are shown in the order 1, 2, 3.
            this.lbGeoUnitTypes.DataSource = (from o in g.geo_unit_types
                                                orderby o.rank
                                                select o).ToList();
            this.lbGeoUnitTypes.DisplayMember = "name";
        }
        #endregion

        
       private void button1_Click(object sender, EventArgs e)
        {
            // Needs a selected division before the main flag can be moved.
            if(lbGeoDivisions.SelectedItem == null){
                MessageBox.Show(MainForm.locRM.GetString("choosedivision"), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }else{
                changeMain();
                UnderlineMainDivision();
            }
            
        }


        /// <summary>
        /// With no selection, button1 keeps its last state; otherwise a main division disables it
        /// and shows the main label, and any other division enables it.
        /// </summary>
        private void UnderlineMainDivision()
        {
            if (lbGeoDivisions.SelectedItem != null)
            {
                if (((Geo_division)lbGeoDivisions.SelectedItem).is_main == 1)
                {
                    button1.Enabled = false;
                    button1.Text = MainForm.locRM.GetString("IsMainDivision");
                }
                else
                {
                    button1.Enabled = true;
                    button1.Text = MainForm.locRM.GetString("IsSecondaryDivision");
                }
            }
        }

        //used for changing is main attribute
        private void changeMain()
        {

            if (lbGeoDivisions.SelectedItem != null)
            {

                long isMain = ((Geo_division)lbGeoDivisions.SelectedItem).is_main;
                // Clears every main flag in admStructure before setting the selected one, so the
                // loop cannot reset the selected division back to 0 when it is in that list.
                foreach (Geo_division gd in MainForm.admStructure.GeoDivisions)
                {

                    if (gd.is_main == 1)
                    {
                        gd.is_main = 0;
                    }

                }
                ((Geo_division)lbGeoDivisions.SelectedItem).is_main = 1;
                MainForm.context.SaveChanges();
            }
        }
        

       

        private void btnAddGeoUnitType_Click(object sender, EventArgs e)
        {
            // A unit type can only be added under a selected division.
            if(lbGeoDivisions.SelectedItem == null){
                MessageBox.Show(MainForm.locRM.GetString("choosedivision"), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }else{
                Geo_division geoDivision = (Geo_division)lbGeoDivisions.SelectedItem;
                using (Diagram dialog = new Diagram(MainForm.locRM.GetString("AddTypeUnite")))
                {
                    dialog.ShowDialog(this);
                    if (dialog.DialogResult == DialogResult.OK)
                    {
                        Geo_unit_type type = null;
                        try
                        {
                            // First throws when no unit type in admStructure has the name, and the
                            // empty catch leaves type null, which means the name is free; the
                            // check covers the types of every division.
                            type =
                            (from gd in MainForm.admStructure.GeoUnitTypes
                             where gd.name == dialog.Nom
                             select gd).First();
                        }
                        catch (Exception)
                        {
                        }
                        if (type == null)
                        {
                            // The new type gets the highest rank in the division plus one: ranks
                            // 1, 2 and 5 give 6, and a division with no types gives 1.
                            long gdRank=0;

                            // The collection is filled by load_geounittypes when the division is
                            // selected.
                            if(geoDivision.geo_unit_types.Count > 0)
                            {
                                gdRank = (from o in geoDivision.geo_unit_types
                                           orderby o.rank
                                           select o).Last().rank;
                            }
                            Geo_unit_type gt = new Geo_unit_type();
                            gt.name = dialog.Nom;
                            gt.geo_division = geoDivision;
                            gt.rank = gdRank + 1;
                            MainForm.context.AddToGeo_unit_type_set(gt);
                            MainForm.admStructure.GeoUnitTypes.Add(gt);
                            MainForm.context.SaveChanges();
                            // Reloads the right list so the new type appears in rank order.
                            load_geounittypes(geoDivision);

                        }
                        else
                        {
                            MessageBox.Show(MainForm.locRM.GetString("typeexistyet"), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                    }
                }
            }
        }


        private void btn_moveup_Click(object sender, EventArgs e)
        {
        }

        private void btnDeleteGeoUnitType_Click(object sender, EventArgs e)
        {
            Geo_unit_type geoUnitType = (Geo_unit_type)lbGeoUnitTypes.SelectedItem;
            if (geoUnitType != null)
            {
                // A type that still has units attached is kept, and a message is shown instead.
                if (!gotUnit(geoUnitType))
                {
                   
                        // The type is removed from admStructure, deleted and saved, then the list
                        // is rebuilt from _selected_geodivision.
                        MainForm.admStructure.GeoUnitTypes.Remove(geoUnitType);
                        MainForm.context.DeleteObject(geoUnitType);
                        MainForm.context.SaveChanges();
                        load_geounittypes(_selected_geodivision);
                   

                }
                else
                {
                    MessageBox.Show(MainForm.locRM.GetString("DeleteTypeUnit"), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private bool gotUnit(Geo_unit_type geoUnitType)
        {
            /*retourn true if this type is shared by at least a unit*/
            geoUnitType.geo_units.Load();
            return (geoUnitType.geo_units.Count == 0 ? false : true);
        }

        private void btnEditGeoUnitType_Click(object sender, EventArgs e)
        {
            /*display a dialog to enter the new name of the geo unit type*/
            if (this.lbGeoUnitTypes.SelectedItem != null)
            {
                Geo_unit_type selected = (Geo_unit_type)this.lbGeoUnitTypes.SelectedItem;
                // First throws if the selected type is not in admStructure, so the list must come
                // from the same data.
                Geo_unit_type type = (from o in MainForm.admStructure.GeoUnitTypes where o.id == selected.id select o).First();
                Diagram dialog = new Diagram(MainForm.locRM.GetString("RenameTypeUnit"));
                dialog.ShowDialog(this);
                if (dialog.DialogResult == DialogResult.OK)
                {
                    // Both the admStructure entry and the bound item receive the new name before
                    // saving.
                    type.name = dialog.Nom;
                    selected.name = dialog.Nom;
                    MainForm.context.SaveChanges();
                    this.load_geounittypes(this._selected_geodivision);
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {

        }
    }
}
