/*
 * Maintains lookup categories stored through the shared MainForm.context entity context. Room
 * types and equipment types are filtered by an education system and a level cycle chosen in paired
 * combo boxes. Five flat lists cover wall kinds, wall states, buildings, building ownerships and
 * equipment statuses. Load fills the combos and list boxes. Each list then has add, remove and
 * edit handlers that open a Diagram or Edit dialog, test the name for duplicates with an Any
 * query, call SaveChanges at once and then update the list box. Education-system combos drive
 * level-cycle combos, which drive the listed types; the _useEvent flags silence that cascade while
 * Load binds data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.Objects;

namespace EmisBuilder
{
    public partial class Infrastructure : Form
    {
        /// <summary>
        /// Static flag that becomes true when this form closes. It is shared by every instance, and
        /// nothing in this class sets it back to false, so it stays true after the first close.
        /// </summary>
        public static bool BoolClosingInfrastructure;
        /// <summary>
        /// Education systems read once in Load with ToList and bound to the room-type combo. The
        /// equipment combo is bound to the entity set itself, so the two combos hold separate item
        /// lists.
        /// </summary>
        private List<Es_education_system> _educSys;
        /// <summary>
        /// Education system chosen for room types. Most handlers re-read it from cboEducSysTypeRoom
        /// only to check that one is selected before acting.
        /// </summary>
        private Es_education_system _selectedEducSysTypeRoom;
        /// <summary>
        /// Level cycles of the chosen education system, bound to cboLevelCyclesTypeRoom. The list
        /// is replaced each time the education system changes and that system has at least one
        /// cycle.
        /// </summary>
        private List<Es_level_cycle> _listLevelCyclesTypeRoom;
        /// <summary>
        /// Level cycle that scopes the room-type list and any new room type; null stands for room
        /// types with no level cycle. EditTypelocal reloads its list from this field rather than
        /// from the combo, so the field must follow the combo's selection.
        /// </summary>
        private Es_level_cycle _selectedLevelCycleTypeRoom;
        /// <summary>
        /// Equipment-side counterpart of _selectedEducSysTypeRoom, re-read from
        /// cboEducSysTypeEquipment by the equipment handlers.
        /// </summary>
        private Es_education_system _selectedEducSysTypeEquipment;
        /// <summary>
        /// Level cycles bound to cboLevelCyclesTypeEquipment, rebuilt whenever the equipment
        /// education system changes and has cycles.
        /// </summary>
        private List<Es_level_cycle> _listLevelCyclesTypeEquipment;
        /// <summary>
        /// Level cycle that scopes listBox5 and new equipment types; null means equipment types
        /// with no cycle. button39_Click reloads from this field.
        /// </summary>
        private Es_level_cycle _selectedLevelCycleTypeEquipment;
        /// <summary>
        /// While false, cboEducSysTypeRoom_SelectedIndexChanged does nothing. Load sets it false
        /// around the DataSource assignment so binding does not start the cascade before Load reads
        /// the selection and fills the dependent controls itself.
        /// </summary>
        bool _useEvent = true;
        /// <summary>
        /// Same guard as _useEvent, for cboEducSysTypeEquipment_SelectedIndexChanged.
        /// </summary>
        bool _useEvent2 = true;

        /// <summary>
        /// Builds the controls and subscribes the handlers below; no data is read from the context
        /// until Load runs.
        /// </summary>
        public Infrastructure()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the room cascade first, then the equipment cascade, then the five flat lists. Any
        /// exception, including the deliberate throw when a system has no level cycles, jumps to
        /// the catch, which disposes the form and skips every step after the failure.
        /// </summary>
        private void Infrastructure_Load(object sender, EventArgs e)
        {
            try
            {
                // ToList materializes the systems so the combo binds to a fixed list that _educSys
                // also holds.
                _educSys = MainForm.context.Es_education_system_set.ToList();
                // Turned off only while DataSource is assigned, then turned back on so later user
                // choices run the cascade.
                _useEvent = false;
                cboEducSysTypeRoom.DataSource = _educSys;
                cboEducSysTypeRoom.DisplayMember = "name";
                _useEvent = true;
                // After binding, SelectedItem is the first education system, or null when the set
                // is empty. In the null case the whole room block is skipped, and the level-cycle
                // combo and room list stay empty.
                _selectedEducSysTypeRoom = (Es_education_system)cboEducSysTypeRoom.SelectedItem;
                if (_selectedEducSysTypeRoom != null)
                {
                    // Level cycles reach their education system only through their level, so the
                    // filter walks lc.es_level.es_education_system. Example: a system with id 2
                    // whose levels A and B each own two cycles yields four cycles here.
                    _listLevelCyclesTypeRoom = MainForm.context.Es_level_cycle_set
                        .Where(lc => lc.es_level.es_education_system.id == _selectedEducSysTypeRoom.id).ToList();
                    // A system with no cycles cannot scope room types, so the else branch tells
                    // the user and aborts the load.
                    if (_listLevelCyclesTypeRoom.Count > 0)
                    {
                        cboLevelCyclesTypeRoom.DataSource = _listLevelCyclesTypeRoom;
                        cboLevelCyclesTypeRoom.DisplayMember = "name";

                        // The first bound cycle becomes the scope, and only room types whose cycle
                        // id equals it are listed.
                        _selectedLevelCycleTypeRoom = (Es_level_cycle)cboLevelCyclesTypeRoom.SelectedItem;
                        var listTypeRoom = MainForm.context.Cat_room_set
                            .Where(catrooms => catrooms.es_level_cycle.id == _selectedLevelCycleTypeRoom.id).ToList();
                        // The room list is filled from entity objects, so SelectedItem can later
                        // be cast back to Cat_room by the handlers.
                        SharedFunctions.LoadListBoxFromList<Cat_room>(listBoxTypeLocal, listTypeRoom);
                    }
                    else
                    {
                         MessageBox.Show(MainForm.locRM.GetString("FilleLevelCycle"), MainForm.locRM.GetString("Information"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Throwing sends control to the catch, which disposes the form. As a
                        // result, neither the equipment cascade nor the five flat lists are loaded
                        // when the first system has no level cycles.
                        throw new Exception();
                    }
                }

                // Same suppression as for the room combo, so binding does not run
                // cboEducSysTypeEquipment_SelectedIndexChanged.
                _useEvent2 = false;
                // Binds the entity set directly instead of a materialized list, unlike the room
                // combo.
                cboEducSysTypeEquipment.DataSource = MainForm.context.Es_education_system_set;
                cboEducSysTypeEquipment.DisplayMember = "name";
                _useEvent2 = true;
                // Null here, when no education system exists, skips the equipment block and leaves
                // listBox5 empty.
                _selectedEducSysTypeEquipment = (Es_education_system)cboEducSysTypeEquipment.SelectedItem;
                if (_selectedEducSysTypeEquipment != null)
                {
                    // Same level-walk filter as the room side, keyed on the equipment education
                    // system.
                    _listLevelCyclesTypeEquipment = MainForm.context.Es_level_cycle_set
                        .Where(lc => lc.es_level.es_education_system.id == _selectedEducSysTypeEquipment.id).ToList();
                    if (_listLevelCyclesTypeEquipment.Count > 0)
                    {
                        cboLevelCyclesTypeEquipment.DataSource = _listLevelCyclesTypeEquipment;
                        cboLevelCyclesTypeEquipment.DisplayMember = "name";

                        // The first bound cycle scopes the equipment types listed in listBox5.
                        _selectedLevelCycleTypeEquipment = (Es_level_cycle)cboLevelCyclesTypeEquipment.SelectedItem;
                        var listTypeEquipment = MainForm.context.Cat_equipment_set
                            .Where(catequipement => catequipement.es_level_cycle.id == _selectedLevelCycleTypeEquipment.id).ToList();
                        SharedFunctions.LoadListBoxFromList<Cat_equipment>(listBox5, listTypeEquipment);
                    }
                    else
                    {
                        MessageBox.Show(MainForm.locRM.GetString("FilleLevelCycle"), MainForm.locRM.GetString("Information"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Same abort path as the room side; the flat lists below are then never
                        // filled.
                        throw new Exception();
                    }
                }
                
                // The five flat lists are loaded last, each from an array of the whole set with
                // "name" as the display text. They only load when both cascades above finish
                // without throwing.
                SharedFunctions.LoadListBoxContext(listBoxNaturMur, MainForm.context.Cat_wall_set.ToArray(), "name");
                SharedFunctions.LoadListBoxContext(listBoxEtatMur, MainForm.context.Cat_wall_state_set.ToArray(), "name");
                SharedFunctions.LoadListBoxContext(listBox3, MainForm.context.Cat_building_set.ToArray(), "name");
                SharedFunctions.LoadListBoxContext(listBox2, MainForm.context.Cat_building_ownership_set.ToArray(), "name");
                SharedFunctions.LoadListBoxContext(listBox4, MainForm.context.Cat_equipment_status_set.ToArray(), "name");
            }
            catch (Exception) { base.Dispose(); }
        }

        #region void Ajout, Suppression et Modification des listes de caractéristiques
        /// <summary>
        /// Adds a room type under the currently selected level cycle, or with no cycle when none is
        /// selected. It requires an education system to be selected even in the no-cycle case.
        /// </summary>
        private void AddTypelocal_Click(object sender, EventArgs e)
        {
            // Both selections are read from the combos rather than the fields. When cbxCatRoom is
            // ticked, the level-cycle combo reads null while the disabled education-system combo
            // still holds its item, so the add passes the check and creates a cycle-less type.
            _selectedEducSysTypeRoom = (Es_education_system)cboEducSysTypeRoom.SelectedItem;
            _selectedLevelCycleTypeRoom = (Es_level_cycle)cboLevelCyclesTypeRoom.SelectedItem;
            if (_selectedEducSysTypeRoom != null)
            {
                using (Diagram add = new Diagram(MainForm.locRM.GetString("AddTypeLocal")))
                {
                    string cat = "";
                    // ShowDialog blocks until the dialog closes; only an OK result goes on to use
                    // the typed name.
                    add.ShowDialog();
                    if (add.DialogResult == DialogResult.OK)
                    {
                        cat = add.Nom;
                        bool isNew;
                        // Duplicates are checked only within the same cycle, or among cycle-less
                        // types when no cycle is selected. Example: "Lab" under cycle 3 blocks
                        // another "Lab" under cycle 3 but not under cycle 5.
                        if (_selectedLevelCycleTypeRoom != null)
                            isNew = !MainForm.context.Cat_room_set.Any(o => o.name == cat && o.es_level_cycle.id == _selectedLevelCycleTypeRoom.id);
                        else
                            isNew = !MainForm.context.Cat_room_set.Any(o => o.name == cat && o.es_level_cycle == null);
                        if (isNew)
                        {
                            // es_level_cycle takes the selected cycle entity as it stands, so a
                            // null selection stores a type with no cycle.
                            Cat_room roomType = new Cat_room
                            {
                                name = cat,
                                es_level_cycle = _selectedLevelCycleTypeRoom
                            };
                            MainForm.context.AddToCat_room_set(roomType);
                            // The row is saved at once, and the list box gets the new entity
                            // appended without a reload, so it sits at the end until the list is
                            // rebuilt.
                            MainForm.context.SaveChanges();
                            listBoxTypeLocal.Items.Add(roomType);
                        }
                        else
                            MessageBox.Show(MainForm.locRM.GetString("NameExiste"), MainForm.locRM.GetString("STOP"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("Fill_ES"), MainForm.locRM.GetString("Information"), 
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Deletes the selected room type after confirmation. The warning text is stronger when
        /// rooms still reference it, but the delete itself is identical in both branches.
        /// </summary>
        private void RmoveTypelocal_Click(object sender, EventArgs e)
        {
            // Only the presence of an education system is checked; its value is not used by the
            // delete.
            _selectedEducSysTypeRoom = (Es_education_system)cboEducSysTypeRoom.SelectedItem;
            if (_selectedEducSysTypeRoom != null)
            {
                Cat_room cat = (Cat_room)listBoxTypeLocal.SelectedItem;
                if (cat != null)
                {
                    // Load fetches the related rooms from the store, so Count reflects the
                    // database and not just the rooms already tracked by the context.
                    cat.nb_rooms.Load();
                    if (cat.nb_rooms.Count > 0)
                    {
                        DialogResult res = 
                        MessageBox.Show(MainForm.locRM.GetString("DeleteRoom"), MainForm.locRM.GetString("Warning"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        if (res == DialogResult.Yes)
                        {
                            // DeleteObject marks the entity and SaveChanges issues the delete. The
                            // list box entry is removed only after the save returns, so an
                            // exception from SaveChanges leaves the entry listed.
                            MainForm.context.DeleteObject(cat);
                            MainForm.context.SaveChanges();
                            listBoxTypeLocal.Items.Remove(cat);
                        }
                        else return;
                    }
                    else
                    {
                        // With no dependent rooms, a plain confirmation is shown with the type's
                        // name appended, for example "<WantToDelete text> Lab?".
                        DialogResult res = 
                        MessageBox.Show(String.Format("{0} {1}?", MainForm.locRM.GetString("WantToDelete"), cat.name),
                            MainForm.locRM.GetString("ConfirmDelete"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        if (res == DialogResult.Yes)
                        {
                            MainForm.context.DeleteObject(cat);
                            MainForm.context.SaveChanges();
                            listBoxTypeLocal.Items.Remove(cat);
                        }
                    }
                }
                else
                    MessageBox.Show(MainForm.locRM.GetString("SelectElement"), MainForm.locRM.GetString("Information"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("Fill_ES"), MainForm.locRM.GetString("Information"), 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Renames the selected room type through the Edit dialog and then rebuilds the room list
        /// so the new text shows.
        /// </summary>
        private void EditTypelocal_Click(object sender, EventArgs e)
        {
            _selectedEducSysTypeRoom = (Es_education_system)cboEducSysTypeRoom.SelectedItem;
            if (_selectedEducSysTypeRoom != null)
            {
                Cat_room cat = (Cat_room)listBoxTypeLocal.SelectedItem;
                if (cat != null)
                {
                    // The Edit dialog receives the entity itself; NOM is read only when the dialog
                    // returns OK.
                    using (Edit mod = new Edit(cat))
                    {
                        string nom_secteur = "";
                        mod.ShowDialog();
                        if (mod.DialogResult == DialogResult.OK)
                        {
                            nom_secteur = mod.NOM;
                            // Unlike the add check, this search spans all room types whatever
                            // their cycle. Keeping the same name matches the item itself, so
                            // saving "Lab" unchanged as "Lab" shows NameExiste.
                            if (!MainForm.context.Cat_room_set.Any(o => o.name == nom_secteur))
                            {
                                // The change is made on the tracked entity, so SaveChanges writes
                                // only the rename.
                                cat.name = nom_secteur;
                                MainForm.context.SaveChanges();
                                // Items are cleared before reloading so the renamed entry is shown
                                // with its new name and nothing is duplicated.
                                listBoxTypeLocal.Items.Clear();
                                // The reload uses _selectedLevelCycleTypeRoom, so it shows the
                                // cycle the field last recorded, or the cycle-less types when the
                                // field is null.
                                if (_selectedLevelCycleTypeRoom == null)
                                {
                                    SharedFunctions.LoadListBoxContext(listBoxTypeLocal, MainForm.context.Cat_room_set
                                        .Where(o => o.es_level_cycle == null).ToArray(), "name");
                                }
                                else
                                {
                                    SharedFunctions.LoadListBoxContext(listBoxTypeLocal, MainForm.context.Cat_room_set
                                        .Where(o => o.es_level_cycle.id == _selectedLevelCycleTypeRoom.id).ToArray(), "name");
                                }
                            }
                            else
                                MessageBox.Show(MainForm.locRM.GetString("NameExiste"), MainForm.locRM.GetString("STOP"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                }
                else
                    MessageBox.Show(MainForm.locRM.GetString("SelectElement"), MainForm.locRM.GetString("Information"), 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("Fill_ES"), MainForm.locRM.GetString("Information"), 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Adds a wall kind. Names must be unique across the whole wall set, since this list has no
        /// cycle scope.
        /// </summary>
        private void AddNaturMur_Click(object sender, EventArgs e)
        {
            using (Diagram add = new Diagram(MainForm.locRM.GetString("AddTypeWall")))
            {
                string cat = "";
                add.ShowDialog();
                if (add.DialogResult == DialogResult.OK)
                {
                    cat = add.Nom;
                    // Any runs as a store query, so the check sees saved rows from the database.
                    if (!MainForm.context.Cat_wall_set.Any(o => o.name == cat))
                    {
                        Cat_wall wall = new Cat_wall
                        {
                            name = cat
                        };
                        MainForm.context.AddToCat_wall_set(wall);
                        MainForm.context.SaveChanges();
                        // The new entity is appended to the list box rather than reloading it.
                        listBoxNaturMur.Items.Add(wall);
                    }
                    else
                        MessageBox.Show(MainForm.locRM.GetString("NameExiste"), MainForm.locRM.GetString("STOP"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// Deletes the selected wall kind. Rooms referencing it are counted through nb_rooms to
        /// choose between the stronger warning and the plain confirmation.
        /// </summary>
        private void RmoveNaturMur_Click(object sender, EventArgs e)
        {
            Cat_wall cat = (Cat_wall)listBoxNaturMur.SelectedItem;
            if (cat != null)
            {
                // Loads the dependent rooms from the store before counting them.
                cat.nb_rooms.Load();
                if (cat.nb_rooms.Count > 0)
                {
                    DialogResult res = 
                    MessageBox.Show(MainForm.locRM.GetString("DeleteWall"), MainForm.locRM.GetString("Warning"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (res == DialogResult.Yes)
                    {
                        // The delete is the same as in the no-dependents branch; only the wording
                        // of the prompt differs.
                        MainForm.context.DeleteObject(cat);
                        MainForm.context.SaveChanges();
                        listBoxNaturMur.Items.Remove(cat);
                    }
                    else return;
                }
                else
                {
                    // No rooms reference this wall kind, so a plain confirmation is shown with its
                    // name.
                    DialogResult res = 
                    MessageBox.Show(String.Format("{0} {1}?", MainForm.locRM.GetString("WantToDelete"),
                        cat.name), MainForm.locRM.GetString("ConfirmDelete"), MessageBoxButtons.YesNo,
                            MessageBoxIcon.Exclamation);
                    if (res == DialogResult.Yes)
                    {
                        MainForm.context.DeleteObject(cat);
                        MainForm.context.SaveChanges();
                        listBoxNaturMur.Items.Remove(cat);
                    }
                }
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("SelectElement"), MainForm.locRM.GetString("Information"), 
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Renames the selected wall kind, refusing any name already in the set, including its own
        /// current name.
        /// </summary>
        private void EditNaturMur_Click(object sender, EventArgs e)
        {
            Cat_wall cat = (Cat_wall)listBoxNaturMur.SelectedItem;
            if (cat != null)
            {
                using (Edit mod = new Edit(cat))
                {
                    string nom_secteur = "";
                    mod.ShowDialog();
                    if (mod.DialogResult == DialogResult.OK)
                    {
                        nom_secteur = mod.NOM;
                        if (!MainForm.context.Cat_wall_set.Any(o => o.name == nom_secteur))
                        {
                            cat.name = nom_secteur;
                            MainForm.context.SaveChanges();
                            // The list box is rebuilt from the whole set after the save so the
                            // renamed entry shows its new text.
                            listBoxNaturMur.Items.Clear();
                            SharedFunctions.LoadListBoxContext(listBoxNaturMur,
                                MainForm.context.Cat_wall_set.ToArray(), "name");
                        }
                        else
                            MessageBox.Show(MainForm.locRM.GetString("NameExiste"), MainForm.locRM.GetString("STOP"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("SelectElement"), MainForm.locRM.GetString("Information"), 
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Adds a wall state with a name unique across all wall states.
        /// </summary>
        private void AddEtatMur_Click(object sender, EventArgs e)
        {
            using (Diagram add = new Diagram(MainForm.locRM.GetString("AddWallState")))
            {
                string cat = "";
                add.ShowDialog();
                if (add.DialogResult == DialogResult.OK)
                {
                    cat = add.Nom;
                    if (!MainForm.context.Cat_wall_state_set.Any(o => o.name == cat))
                    {
                        Cat_wall_state wstate = new Cat_wall_state
                        {
                            name = cat
                        };
                        MainForm.context.AddToCat_wall_state_set(wstate);
                        MainForm.context.SaveChanges();
                        listBoxEtatMur.Items.Add(wstate);
                    }
                    else
                        MessageBox.Show(MainForm.locRM.GetString("NameExiste"), MainForm.locRM.GetString("STOP"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// Deletes the selected wall state, warning more strongly when rooms still reference it
        /// through nb_rooms.
        /// </summary>
        private void RemoveEtatMur_Click(object sender, EventArgs e)
        {
            Cat_wall_state cat = (Cat_wall_state)listBoxEtatMur.SelectedItem;
            if (cat != null)
            {
                // Loads the referencing rooms from the store so Count is accurate.
                cat.nb_rooms.Load();
                if (cat.nb_rooms.Count > 0)
                {
                    DialogResult res = 
                    MessageBox.Show(MainForm.locRM.GetString("DeleteWallState"), MainForm.locRM.GetString("Warning"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (res == DialogResult.Yes)
                    {
                        // The delete and the list removal happen only after the user answers Yes.
                        MainForm.context.DeleteObject(cat);
                        MainForm.context.SaveChanges();
                        listBoxEtatMur.Items.Remove(cat);
                    }
                    else return;
                }
                else
                {
                    DialogResult res = 
                    MessageBox.Show(String.Format("{0} {1}?", MainForm.locRM.GetString("WantToDelete"),
                        cat.name), MainForm.locRM.GetString("ConfirmDelete"), MessageBoxButtons.YesNo,
                            MessageBoxIcon.Exclamation);
                    if (res == DialogResult.Yes)
                    {
                        MainForm.context.DeleteObject(cat);
                        MainForm.context.SaveChanges();
                        listBoxEtatMur.Items.Remove(cat);
                    }
                }
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("SelectElement"), MainForm.locRM.GetString("Information"), 
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Renames the selected wall state and rebuilds listBoxEtatMur from the full set.
        /// </summary>
        private void EditEtatMur_Click(object sender, EventArgs e)
        {
            Cat_wall_state cat = (Cat_wall_state)listBoxEtatMur.SelectedItem;
            if (cat != null)
            {
                using (Edit mod = new Edit(cat))
                {
                    string nom_secteur = "";
                    mod.ShowDialog();
                    if (mod.DialogResult == DialogResult.OK)
                    {
                        nom_secteur = mod.NOM;
                        // The name check covers every wall state, so an unchanged name is also
                        // refused.
                        if (!MainForm.context.Cat_wall_state_set.Any(o => o.name == nom_secteur))
                        {
                            cat.name = nom_secteur;
                            MainForm.context.SaveChanges();
                            listBoxEtatMur.Items.Clear();
                            SharedFunctions.LoadListBoxContext(listBoxEtatMur,
                                MainForm.context.Cat_wall_state_set.ToArray(), "name");
                        }
                        else
                            MessageBox.Show(MainForm.locRM.GetString("NameExiste"), MainForm.locRM.GetString("STOP"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("SelectElement"), MainForm.locRM.GetString("Information"), 
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        /// <summary>
        /// Saves every pending change in the context and reports a failure by its innermost
        /// exception's message, falling back to the exception itself. It then reloads room types
        /// from the store.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Passing true makes the context accept the saved changes once the save succeeds.
                MainForm.context.SaveChanges(true);
            }
            catch (Exception ex) { MessageBox.Show((ex.InnerException ?? ex).Message, MainForm.locRM.GetString("ExceptionError")); }
            finally
            {
                // Runs even after a failed save. ClientWins keeps locally changed property values
                // over store values for the tracked room types.
                MainForm.context.Refresh(RefreshMode.ClientWins, MainForm.context.Cat_room_set);
                this.Refresh();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// When the room education system changes, reloads its level cycles and the room types of
        /// the first cycle. When the new system has no cycles, it empties both controls and tells
        /// the user.
        /// </summary>
        private void cboEducSysTypeRoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_useEvent)
            {
                // SelectedItem is read fresh, so the field always matches what the combo shows
                // when the cascade runs.
                _selectedEducSysTypeRoom = (Es_education_system)cboEducSysTypeRoom.SelectedItem;
                _listLevelCyclesTypeRoom = MainForm.context.Es_level_cycle_set
                    .Where(lc => lc.es_level.es_education_system.id == _selectedEducSysTypeRoom.id).ToList();
                if (_listLevelCyclesTypeRoom.Count > 0)
                {
                    // Rebinding selects the first cycle. The display text relies on the
                    // DisplayMember of "name" already set by Load or by the else branch.
                    cboLevelCyclesTypeRoom.DataSource = _listLevelCyclesTypeRoom;

                    // The first cycle of the new list becomes the scope for the room-type list.
                    _selectedLevelCycleTypeRoom = (Es_level_cycle)cboLevelCyclesTypeRoom.SelectedItem;
                    var listTypeRoom = MainForm.context.Cat_room_set
                        .Where(catrooms => catrooms.es_level_cycle.id == _selectedLevelCycleTypeRoom.id).ToList();
                    SharedFunctions.LoadListBoxFromList<Cat_room>(listBoxTypeLocal, listTypeRoom);
                }
                else
                {
                    // Unbinding leaves no cycle selected, and DisplayMember is set again so a
                    // later rebinding still shows names. _selectedLevelCycleTypeRoom is not
                    // cleared here, but AddTypelocal reads the now-empty combo and would add a
                    // cycle-less type.
                    cboLevelCyclesTypeRoom.DataSource = null;
                    cboLevelCyclesTypeRoom.DisplayMember = "name";
                    listBoxTypeLocal.Items.Clear();
                    MessageBox.Show(MainForm.locRM.GetString("FilleLevelCycle"), MainForm.locRM.GetString("Information"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Lists the room types of the newly selected level cycle, or the cycle-less room types
        /// when nothing is selected. It does nothing while the combo is unbound, so the else branch
        /// of the education-system handler does not trigger it usefully.
        /// </summary>
        private void cboLevelCyclesTypeRoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboLevelCyclesTypeRoom.DataSource != null)
            {
                // A null selection comes from cbxCatRoom clearing the combo or from an index of -1
                // after rebinding.
                _selectedLevelCycleTypeRoom = (Es_level_cycle)cboLevelCyclesTypeRoom.SelectedItem;
                // This empty list is replaced in both branches below; it only gives the variable
                // its type.
                var listTypeRoom = new List<Cat_room>();
                if (_selectedLevelCycleTypeRoom != null)
                {
                    listTypeRoom = MainForm.context.Cat_room_set
                        .Where(catrooms => catrooms.es_level_cycle.id == _selectedLevelCycleTypeRoom.id).ToList();
                }
                else
                {
                    // Compares the navigation itself with null, selecting room types stored
                    // without any level cycle.
                    listTypeRoom = MainForm.context.Cat_room_set
                        .Where(catrooms => catrooms.es_level_cycle == null).ToList();
                }
                SharedFunctions.LoadListBoxFromList<Cat_room>(listBoxTypeLocal, listTypeRoom);
            }
        }

        #region AddDelEditInBuildingEtOthers
        /// <summary>
        /// Adds a building type, refusing any name already in the building set.
        /// </summary>
        private void button30_Click(object sender, EventArgs e)
        {
            using (Diagram add = new Diagram(MainForm.locRM.GetString("AddBuilding")))
            {
                string cat = "";
                add.ShowDialog();
                if (add.DialogResult == DialogResult.OK)
                {
                    cat = add.Nom;
                    // The duplicate check queries the store over all building types.
                    if (!MainForm.context.Cat_building_set.Any(o => o.name == cat))
                    {
                        Cat_building building = new Cat_building();
                        building.name = cat;
                        MainForm.context.AddToCat_building_set(building);
                        MainForm.context.SaveChanges();
                        // The new entity is appended to listBox3 without reloading it.
                        listBox3.Items.Add(building);
                    }
                    else
                        MessageBox.Show(MainForm.locRM.GetString("NameExiste"), MainForm.locRM.GetString("STOP"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// Deletes the selected building type. Dependent buildings are counted through nb_buildings
        /// to pick the warning or the plain confirmation; the delete is identical either way.
        /// </summary>
        private void button29_Click(object sender, EventArgs e)
        {
            Cat_building cat = (Cat_building)listBox3.SelectedItem;
            if (cat != null)
            {
                // Loads the dependent buildings from the store before counting them.
                cat.nb_buildings.Load();
                if (cat.nb_buildings.Count > 0)
                {
                    DialogResult res = 
                    MessageBox.Show(MainForm.locRM.GetString("DeleteBuilding"), MainForm.locRM.GetString("Warning"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (res == DialogResult.Yes)
                    {
                        // Marks the entity for deletion, saves, and removes it from the list only
                        // after the save returns.
                        MainForm.context.DeleteObject(cat);
                        MainForm.context.SaveChanges();
                        listBox3.Items.Remove(cat);
                    }
                    else return;
                }
                else
                {
                    DialogResult res =
                    MessageBox.Show(String.Format("{0} {1}?", MainForm.locRM.GetString("WantToDelete"),
                        cat.name), MainForm.locRM.GetString("ConfirmDelete"), MessageBoxButtons.YesNo,
                            MessageBoxIcon.Exclamation);
                    if (res == DialogResult.Yes)
                    {
                        MainForm.context.DeleteObject(cat);
                        MainForm.context.SaveChanges();
                        listBox3.Items.Remove(cat);
                    }
                }
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("SelectElement"), MainForm.locRM.GetString("Information"), 
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Renames the selected building type and reloads listBox3 from the full set.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
            Cat_building cat = (Cat_building)listBox3.SelectedItem;
            if (cat != null)
            {
                using (Edit mod = new Edit(cat))
                {
                    string nom_secteur = "";
                    mod.ShowDialog();
                    if (mod.DialogResult == DialogResult.OK)
                    {
                        nom_secteur = mod.NOM;
                        // Any existing name is refused, including the entry's own unchanged name.
                        if (!MainForm.context.Cat_building_set.Any(o => o.name == nom_secteur))
                        {
                            cat.name = nom_secteur;
                            MainForm.context.SaveChanges();
                            listBox3.Items.Clear();
                            SharedFunctions.LoadListBoxContext(listBox3, MainForm.context.Cat_building_set.ToArray(), "name");
                        }
                        else
                            MessageBox.Show(MainForm.locRM.GetString("NameExiste"), MainForm.locRM.GetString("STOP"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("SelectElement"), MainForm.locRM.GetString("Information"), 
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Adds a building-ownership type whose name must be unique in that set.
        /// </summary>
        private void button25_Click(object sender, EventArgs e)
        {
            using (Diagram add = new Diagram(MainForm.locRM.GetString("AddBuildingOwnership")))
            {
                string cat = "";
                add.ShowDialog();
                if (add.DialogResult == DialogResult.OK)
                {
                    cat = add.Nom;
                    if (!MainForm.context.Cat_building_ownership_set.Any(o => o.name == cat))
                    {
                        Cat_building_ownership building_ownership = new Cat_building_ownership
                        {
                            name = cat
                        };
                        // Adds the entity to the context, saves at once, and appends it to
                        // listBox2.
                        MainForm.context.AddToCat_building_ownership_set(building_ownership);
                        MainForm.context.SaveChanges();
                        listBox2.Items.Add(building_ownership);
                    }
                    else
                        MessageBox.Show(MainForm.locRM.GetString("NameExiste"), MainForm.locRM.GetString("STOP"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// Deletes the selected ownership type. Buildings that use it are counted through
        /// nb_buildings to decide which prompt is shown.
        /// </summary>
        private void button24_Click(object sender, EventArgs e)
        {
            Cat_building_ownership cat = (Cat_building_ownership)listBox2.SelectedItem;
            if (cat != null)
            {
                // Loads the dependent buildings from the store so the count is current.
                cat.nb_buildings.Load();
                if (cat.nb_buildings.Count > 0)
                {
                    DialogResult res = 
                    MessageBox.Show(MainForm.locRM.GetString("DeleteBuildingOwnership"), MainForm.locRM.GetString("Warning"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (res == DialogResult.Yes)
                    {
                        // Both branches delete the same way; only the prompt text differs.
                        MainForm.context.DeleteObject(cat);
                        MainForm.context.SaveChanges();
                        listBox2.Items.Remove(cat);
                    }
                    else return;
                }
                else
                {
                    DialogResult res = 
                    MessageBox.Show(String.Format("{0} {1}?", MainForm.locRM.GetString("WantToDelete"), 
                        cat.name), MainForm.locRM.GetString("ConfirmDelete"), MessageBoxButtons.YesNo, 
                            MessageBoxIcon.Exclamation);
                    if (res == DialogResult.Yes)
                    {
                        MainForm.context.DeleteObject(cat);
                        MainForm.context.SaveChanges();
                        listBox2.Items.Remove(cat);
                    }
                }
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("SelectElement"), MainForm.locRM.GetString("Information"), 
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Renames the selected ownership type and rebuilds listBox2 so the new name shows.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            Cat_building_ownership cat = (Cat_building_ownership)listBox2.SelectedItem;
            if (cat != null)
            {
                using (Edit mod = new Edit(cat))
                {
                    string nom_secteur = "";
                    mod.ShowDialog();
                    if (mod.DialogResult == DialogResult.OK)
                    {
                        nom_secteur = mod.NOM;
                        // Refuses any name present in the set, including the current one.
                        if (!MainForm.context.Cat_building_ownership_set.Any(o => o.name == nom_secteur))
                        {
                            cat.name = nom_secteur;
                            MainForm.context.SaveChanges();
                            listBox2.Items.Clear();
                            SharedFunctions.LoadListBoxContext(listBox2, MainForm.context.Cat_building_ownership_set.ToArray(), "name");
                        }
                        else
                            MessageBox.Show(MainForm.locRM.GetString("NameExiste"), MainForm.locRM.GetString("STOP"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("SelectElement"), MainForm.locRM.GetString("Information"), 
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Adds an equipment status whose name must be unique across all statuses.
        /// </summary>
        private void button33_Click(object sender, EventArgs e)
        {
            using (Diagram add = new Diagram(MainForm.locRM.GetString("AddStateEquipment")))
            {
                string cat = "";
                add.ShowDialog();
                if (add.DialogResult == DialogResult.OK)
                {
                    cat = add.Nom;
                    if (!MainForm.context.Cat_equipment_status_set.Any(o => o.name == cat))
                    {
                        Cat_equipment_status equipment_state = new Cat_equipment_status
                        {
                            name = cat
                        };
                        // Adds the entity to the context, saves at once, and appends it to
                        // listBox4.
                        MainForm.context.AddToCat_equipment_status_set(equipment_state);
                        MainForm.context.SaveChanges();
                        listBox4.Items.Add(equipment_state);
                    }
                    else
                        MessageBox.Show(MainForm.locRM.GetString("NameExiste"), MainForm.locRM.GetString("STOP"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// Deletes the selected equipment status, with the stronger warning when equipment still
        /// references it through nb_equipments.
        /// </summary>
        private void button32_Click(object sender, EventArgs e)
        {
            Cat_equipment_status cat = (Cat_equipment_status)listBox4.SelectedItem;
            if (cat != null)
            {
                // Loads the referencing equipment from the store before counting it.
                cat.nb_equipments.Load();
                if (cat.nb_equipments.Count > 0)
                {
                    DialogResult res = 
                    MessageBox.Show(MainForm.locRM.GetString("DeleteEquipmentState"), MainForm.locRM.GetString("Warning"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (res == DialogResult.Yes)
                    {
                        // Removal from listBox4 follows a save that returned without throwing.
                        MainForm.context.DeleteObject(cat);
                        MainForm.context.SaveChanges();
                        listBox4.Items.Remove(cat);
                    }
                    else return;
                }
                else
                {
                    DialogResult res = 
                    MessageBox.Show(String.Format("{0} {1}?", MainForm.locRM.GetString("WantToDelete"),
                        cat.name), MainForm.locRM.GetString("ConfirmDelete"), MessageBoxButtons.YesNo,
                            MessageBoxIcon.Exclamation);
                    if (res == DialogResult.Yes)
                    {
                        MainForm.context.DeleteObject(cat);
                        MainForm.context.SaveChanges();
                        listBox4.Items.Remove(cat);
                    }
                }
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("SelectElement"), MainForm.locRM.GetString("Information"), 
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Renames the selected equipment status and reloads listBox4 from the full set.
        /// </summary>
        private void button31_Click(object sender, EventArgs e)
        {
            Cat_equipment_status cat = (Cat_equipment_status)listBox4.SelectedItem;
            if (cat != null)
            {
                using (Edit mod = new Edit(cat))
                {
                    string nom_secteur = "";
                    mod.ShowDialog();
                    if (mod.DialogResult == DialogResult.OK)
                    {
                        nom_secteur = mod.NOM;
                        // Refuses any name already used by a status, including the entry's own
                        // name.
                        if (!MainForm.context.Cat_equipment_status_set.Any(o => o.name == nom_secteur))
                        {
                            cat.name = nom_secteur;
                            MainForm.context.SaveChanges();
                            listBox4.Items.Clear();
                            SharedFunctions.LoadListBoxContext(listBox4, MainForm.context.Cat_equipment_status_set.ToArray(), "name");
                        }
                        else
                            MessageBox.Show(MainForm.locRM.GetString("NameExiste"), MainForm.locRM.GetString("STOP"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("SelectElement"), MainForm.locRM.GetString("Information"), 
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region AddDelEditEquipment
        /// <summary>
        /// Adds an equipment type under the selected level cycle, or with no cycle when none is
        /// selected, as after ticking cbxCatEquipmentType. An education system must still be
        /// selected.
        /// </summary>
        private void button53_Click(object sender, EventArgs e)
        {
            // Both selections are re-read from the combos, so the new type follows what the user
            // currently sees.
            _selectedLevelCycleTypeEquipment = (Es_level_cycle)cboLevelCyclesTypeEquipment.SelectedItem;
            _selectedEducSysTypeEquipment = (Es_education_system)cboEducSysTypeEquipment.SelectedItem;
            if (_selectedEducSysTypeEquipment != null)
            {
                using (Diagram add = new Diagram(MainForm.locRM.GetString("AddTypeEquipment")))
                {
                    string cat = "";
                    add.ShowDialog();
                    if (add.DialogResult == DialogResult.OK)
                    {
                        cat = add.Nom;
                        bool isNew;
                        // Duplicates are checked within the selected cycle only, or among
                        // cycle-less types. Example: "Projector" under cycle 4 does not block
                        // "Projector" under cycle 6.
                        if (_selectedLevelCycleTypeEquipment != null)
                            isNew = !MainForm.context.Cat_equipment_set.Any(o => o.name == cat && 
                                o.es_level_cycle.id == _selectedLevelCycleTypeEquipment.id);
                        else
                            isNew = !MainForm.context.Cat_equipment_set.Any(o => o.name == cat && o.es_level_cycle == null);
                        if (isNew)
                        {
                            // The new type takes the selected cycle entity, which may be null.
                            Cat_equipment equipement_type = new Cat_equipment
                            {
                                name = cat,
                                es_level_cycle = _selectedLevelCycleTypeEquipment
                            };
                            MainForm.context.AddToCat_equipment_set(equipement_type);
                            MainForm.context.SaveChanges();
                            // The new entity is appended to listBox5 without a reload.
                            listBox5.Items.Add(equipement_type);
                        }
                        else
                            MessageBox.Show(MainForm.locRM.GetString("NameExiste"), MainForm.locRM.GetString("STOP"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("Fill_ES"), MainForm.locRM.GetString("Information"), 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Deletes the selected equipment type. The warning is stronger when equipment items still
        /// reference it through nb_equipments.
        /// </summary>
        private void button52_Click(object sender, EventArgs e)
        {
            _selectedEducSysTypeEquipment = (Es_education_system)cboEducSysTypeEquipment.SelectedItem;
            if (_selectedEducSysTypeEquipment != null)
            {
                Cat_equipment cat = (Cat_equipment)listBox5.SelectedItem;
                if (cat != null)
                {
                    // Loads the referencing equipment from the store before counting it.
                    cat.nb_equipments.Load();
                    if (cat.nb_equipments.Count > 0)
                    {
                        DialogResult res = 
                        MessageBox.Show(MainForm.locRM.GetString("DeleteEquipement"), MainForm.locRM.GetString("Warning"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        if (res == DialogResult.Yes)
                        {
                            // Same delete in both branches; the list entry goes only after the
                            // save returns.
                            MainForm.context.DeleteObject(cat);
                            MainForm.context.SaveChanges();
                            listBox5.Items.Remove(cat);
                        }
                        else return;
                    }
                    else
                    {
                        DialogResult res = 
                        MessageBox.Show(String.Format("{0} {1}?", MainForm.locRM.GetString("WantToDelete"),
                            cat.name), MainForm.locRM.GetString("ConfirmDelete"), MessageBoxButtons.YesNo,
                            MessageBoxIcon.Exclamation);
                        if (res == DialogResult.Yes)
                        {
                            MainForm.context.DeleteObject(cat);
                            MainForm.context.SaveChanges();
                            listBox5.Items.Remove(cat);
                        }
                    }
                }
                else
                    MessageBox.Show(MainForm.locRM.GetString("SelectElement"), MainForm.locRM.GetString("Information"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("Fill_ES"), MainForm.locRM.GetString("Information"), 
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Renames the selected equipment type and rebuilds listBox5 for the scope held in
        /// _selectedLevelCycleTypeEquipment.
        /// </summary>
        private void button39_Click(object sender, EventArgs e)
        {
            _selectedEducSysTypeEquipment = (Es_education_system)cboEducSysTypeEquipment.SelectedItem;
            if (_selectedEducSysTypeEquipment != null)
            {
                Cat_equipment cat = (Cat_equipment)listBox5.SelectedItem;
                if (cat != null)
                {
                    using (Edit mod = new Edit(cat))
                    {
                        string nom_secteur = "";
                        mod.ShowDialog();
                        if (mod.DialogResult == DialogResult.OK)
                        {
                            nom_secteur = mod.NOM;
                            // The check spans all equipment types whatever their cycle, unlike the
                            // scoped check when adding; an unchanged name is also refused.
                            if (!MainForm.context.Cat_equipment_set.Any(o => o.name == nom_secteur))
                            {
                                cat.name = nom_secteur;
                                MainForm.context.SaveChanges();
                                // Clearing first keeps the rebuilt list free of the stale entry.
                                listBox5.Items.Clear();
                                // The reload follows the field, not the combo, so the field must
                                // reflect the current cycle selection.
                                if (_selectedLevelCycleTypeEquipment == null)
                                {
                                    SharedFunctions.LoadListBoxContext(listBox5, MainForm.context.Cat_equipment_set.Where(o => o.es_level_cycle == null).ToArray(), "name");
                                }
                                else
                                {
                                    SharedFunctions.LoadListBoxContext(listBox5, MainForm.context.Cat_equipment_set.Where(o => o.es_level_cycle.id == _selectedLevelCycleTypeEquipment.id).ToArray(), "name");
                                }
                            }
                            else
                                MessageBox.Show(MainForm.locRM.GetString("NameExiste"), MainForm.locRM.GetString("STOP"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                }
                else
                    MessageBox.Show(MainForm.locRM.GetString("SelectElement"), MainForm.locRM.GetString("Information"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("Fill_ES"), MainForm.locRM.GetString("Information"), 
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Lists the equipment types of the selected level cycle, or those without a cycle when
        /// nothing is selected. It does nothing while the combo is unbound.
        /// </summary>
        private void cboLevelCyclesTypeEquipment_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboLevelCyclesTypeEquipment.DataSource != null)
            {
                _selectedLevelCycleTypeEquipment = (Es_level_cycle)cboLevelCyclesTypeEquipment.SelectedItem;
                var listTypeEquipment = new List<Cat_equipment>();
                if (_selectedLevelCycleTypeEquipment != null)
                {
                    listTypeEquipment = MainForm.context.Cat_equipment_set
                        .Where(catequipments => catequipments.es_level_cycle.id == _selectedLevelCycleTypeEquipment.id).ToList();
                }
                else
                {
                    // Unlike the room handler, which compares the navigation with null, this
                    // branch compares the cycle's id with null.
                    listTypeEquipment = MainForm.context.Cat_equipment_set
                        .Where(catequipments => catequipments.es_level_cycle.id == null).ToList();
                }
                SharedFunctions.LoadListBoxFromList<Cat_equipment>(listBox5, listTypeEquipment);
            }
        }

        /// <summary>
        /// When the equipment education system changes, rebinds its level cycles and lists the
        /// equipment types of the first cycle. When the system has no cycles, it clears both
        /// controls and shows a message.
        /// </summary>
        private void cboEducSysTypeEquipment_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_useEvent2)
            {
                _selectedEducSysTypeEquipment = (Es_education_system)cboEducSysTypeEquipment.SelectedItem;
                _listLevelCyclesTypeEquipment = MainForm.context.Es_level_cycle_set
                    .Where(lc => lc.es_level.es_education_system.id == _selectedEducSysTypeEquipment.id).ToList();
                if (_listLevelCyclesTypeEquipment.Count > 0)
                {
                    // Rebinding selects the first cycle. DisplayMember was already set to "name"
                    // by Load or by the else branch.
                    cboLevelCyclesTypeEquipment.DataSource = _listLevelCyclesTypeEquipment;

                    _selectedLevelCycleTypeEquipment = (Es_level_cycle)cboLevelCyclesTypeEquipment.SelectedItem;
                    var listTypeEquipment = MainForm.context.Cat_equipment_set
                        .Where(catequipment => catequipment.es_level_cycle.id == _selectedLevelCycleTypeEquipment.id).ToList();
                    SharedFunctions.LoadListBoxFromList<Cat_equipment>(listBox5, listTypeEquipment);
                }
                else
                {
                    // Unbinds the cycle combo and sets DisplayMember again so later bindings still
                    // show names; listBox5 is emptied. _selectedLevelCycleTypeEquipment keeps its
                    // previous value.
                    cboLevelCyclesTypeEquipment.DataSource = null;
                    cboLevelCyclesTypeEquipment.DisplayMember = "name";
                    listBox5.Items.Clear();
                    MessageBox.Show(MainForm.locRM.GetString("FilleLevelCycle"), MainForm.locRM.GetString("Information"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #endregion

        /// <summary>
        /// Raised for every close, whether by button_close or by the window frame, and records the
        /// close in the static flag.
        /// </summary>
        private void _Infrastructure_FormClosing(object sender, FormClosingEventArgs e)
        {
            BoolClosingInfrastructure = true;
        }

        /// <summary>
        /// Close raises FormClosing, so closing through this button also sets
        /// BoolClosingInfrastructure.
        /// </summary>
        private void button_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Switches the room-type group between cycle-scoped types and cycle-less types. The add,
        /// remove and edit handlers then work on whichever set is listed.
        /// </summary>
        private void cbxCatRoom_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxCatRoom.Checked)
            {
                // Clearing the selection sets the index to -1, which runs
                // cboLevelCyclesTypeRoom_SelectedIndexChanged with a null selection and lists the
                // room types that have no cycle.
                cboLevelCyclesTypeRoom.SelectedItem = null;
                // The combos are disabled, not cleared, so the education system stays selected and
                // AddTypelocal still passes its education-system check.
                cboEducSysTypeRoom.Enabled = false;
                cboLevelCyclesTypeRoom.Enabled = false;
            }
            else
            {
                // Unticking only re-enables the combos; no cycle is reselected, so the cycle-less
                // list stays shown until the user picks a cycle.
                cboEducSysTypeRoom.Enabled = true;
                cboLevelCyclesTypeRoom.Enabled = true;
            }
        }

        /// <summary>
        /// Equipment-side counterpart of cbxCatRoom_CheckedChanged: it clears the cycle so listBox5
        /// shows cycle-less equipment types, and it disables the combos.
        /// </summary>
        private void cbxCatEquipmentType_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxCatEquipmentType.Checked)
            {
                // Clearing the selection runs cboLevelCyclesTypeEquipment_SelectedIndexChanged
                // with a null item, which loads the cycle-less equipment types.
                cboLevelCyclesTypeEquipment.SelectedItem = null;
                cboEducSysTypeEquipment.Enabled = false;
                cboLevelCyclesTypeEquipment.Enabled = false;
            }
            else
            {
                // Re-enables the combos without restoring a cycle; the user must pick one to
                // return to a scoped list.
                cboEducSysTypeEquipment.Enabled = true;
                cboLevelCyclesTypeEquipment.Enabled = true;
            }
        }

        /// <summary>
        /// Empty handler subscribed in InitializeComponent; deleting it also requires removing that
        /// subscription, or the designer file will not compile.
        /// </summary>
        private void groupBox24_Enter(object sender, EventArgs e)
        {

        }
    }
}
