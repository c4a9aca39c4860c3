/*
 * Builds the small choice dialogs of the OLAP form: a shared shell with OK and cancel, a title
 * box, and list dialogs over tables of the shared context. A choice is kept only when OK is
 * pressed. Its click calls the virtual Accept, which each subclass overrides to copy the text or
 * the selection into a public field. The list dialogs share ItemsPicker, which fills a ListBox,
 * preselects the given items and hands the selection to the abstract Chosen. Each concrete picker
 * names its table and display member and stores what Chosen receives. Callers read the public
 * field after ShowDialog returns OK.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GardaDexDatabaseFramework;

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// A dialog of the OLAP form (SpreadsheetOlap): its content above the buttons OK and Annuler.
    /// </summary>
    public class OlapDialog : Form
    {
        protected OlapDialog(string title, Control content)
        {
            Text = title;
            // Default size for the list dialogs; StringPicker shrinks it.
            ClientSize = new Size(320, 360);
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            // The buttons' DialogResult ends a modal ShowDialog with OK or Cancel. Only OK's Click
            // runs Accept, so Cancel leaves the public fields as they were.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            Button cancel = new Button { Text = "Annuler", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            ok.Click += delegate { Accept(); };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 32, Padding = new Padding(4) };
            // Both buttons dock right. The one added later is docked first and sits at the far
            // right, so OK appears to the left of cancel.
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            // The Fill content is added before the bottom panel, so the panel is docked first and
            // the content takes only the space above it.
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
            Controls.Add(buttons);
            // Enter clicks OK, which also runs Accept. Escape clicks cancel.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>Keeps what the user chose (OK pressed).</summary>
        protected virtual void Accept()
        {
        }
    }

    /// <summary>
    /// Asks the title of a row, a column or a filter of the pivot.
    /// </summary>
    public class StringPicker : OlapDialog
    {
        private readonly TextBox _text;

        /// <summary>The title typed (OK pressed).</summary>
        public string str;

        /// <summary>
        /// The text box is made here and passed down. The base constructor places it and the
        /// private constructor keeps it in _text.
        /// </summary>
        public StringPicker() : this(new TextBox())
        {
        }

        private StringPicker(TextBox text) : base("Titre", text)
        {
            _text = text;
            // Leaves room for the 32-pixel button panel and a single-line text box.
            ClientSize = new Size(320, 56);
        }

        protected override void Accept()
        {
            // str stays null until OK is pressed.
            str = _text.Text;
        }
    }

    /// <summary>
    /// Chooses items of a category table: all of them are listed, several may be chosen.
    /// </summary>
    public abstract class ItemsPicker<T> : OlapDialog
    {
        private readonly ListBox _items;

        /// <summary>
        /// multiSelect gives MultiExtended (ranges with Shift and Ctrl); otherwise only one item
        /// can be chosen. IntegralHeight off lets the list fill the docked area exactly.
        /// </summary>
        protected ItemsPicker(string title, bool multiSelect, IEnumerable<T> items, string displayMember, ICollection<T> selected)
            : this(title, new ListBox { SelectionMode = multiSelect ? SelectionMode.MultiExtended : SelectionMode.One, DisplayMember = displayMember, IntegralHeight = false }, items, selected)
        {
        }

        /// <summary>
        /// The same pattern as StringPicker: the list is created in the call above so both the base
        /// and _items hold it.
        /// </summary>
        private ItemsPicker(string title, ListBox list, IEnumerable<T> items, ICollection<T> selected) : base(title, list)
        {
            _items = list;
            foreach (T item in items)
            {
                int i = list.Items.Add(item);
                // Preselection goes by the items' own equality through Contains. A null collection
                // selects nothing.
                if (selected != null && selected.Contains(item))
                    list.SetSelected(i, true);
            }
        }

        protected override void Accept()
        {
            // Selected items arrive in list order. With none selected, Chosen receives an empty
            // list.
            Chosen(_items.SelectedItems.Cast<T>().ToList());
        }

        /// <summary>Receives the items chosen (instances of the context).</summary>
        protected abstract void Chosen(List<T> items);
    }

    public class CatStudentPicker : ItemsPicker<cat_student>
    {
        /// <summary>
        /// Empty until OK. After OK it is replaced by the chosen list, which may be empty.
        /// </summary>
        public List<cat_student> _listSelectedCatStudent = new List<cat_student>();

        /// <summary>
        /// Lists every cat_student of the context by name, with nothing preselected.
        /// </summary>
        public CatStudentPicker(bool multiSelect)
            : base("Catégories d'élèves", multiSelect, MainForm.oedb.Context.cat_student, "name", null)
        {
        }

        protected override void Chosen(List<cat_student> items)
        {
            _listSelectedCatStudent = items;
        }
    }

    public class CatTeacherPicker : ItemsPicker<cat_teacher>
    {
        public List<cat_teacher> _listSelectedCatTeacher = new List<cat_teacher>();

        public CatTeacherPicker(bool multiSelect)
            : base("Catégories d'enseignants", multiSelect, MainForm.oedb.Context.cat_teacher, "name", null)
        {
        }

        protected override void Chosen(List<cat_teacher> items)
        {
            // Replaces the list on each OK, so a dialog opened again does not add to the earlier
            // choice.
            _listSelectedCatTeacher = items;
        }
    }

    public class CatStaffPicker : ItemsPicker<cat_staff>
    {
        public List<cat_staff> _listSelectedCatStaff = new List<cat_staff>();

        public CatStaffPicker(bool multiSelect)
            : base("Catégories de personnels", multiSelect, MainForm.oedb.Context.cat_staff, "name", null)
        {
        }

        protected override void Chosen(List<cat_staff> items)
        {
            _listSelectedCatStaff = items;
        }
    }

    public class SchoolBranchTypePicker : ItemsPicker<school_branch_type>
    {
        public List<school_branch_type> _listSelectedScoolBranchType = new List<school_branch_type>();

        public SchoolBranchTypePicker(bool multiSelect)
            : base("Types de site d'enseignement", multiSelect, MainForm.oedb.Context.school_branch_type, "name", null)
        {
        }

        protected override void Chosen(List<school_branch_type> items)
        {
            _listSelectedScoolBranchType = items;
        }
    }

    public class SchoolSectorPicker : ItemsPicker<school_sector>
    {
        public List<school_sector> _listSelectedSectors = new List<school_sector>();

        /// <summary>
        /// Shows the Name member of each sector, unlike the other pickers, which use name.
        /// </summary>
        public SchoolSectorPicker(bool multiSelect)
            : base("Secteurs", multiSelect, MainForm.oedb.Context.school_sector, "Name", null)
        {
        }

        /// <summary>
        /// Holds the sectors chosen at the last OK.
        /// </summary>
        protected override void Chosen(List<school_sector> items)
        {
            _listSelectedSectors = items;
        }
    }

    public class CatBuildingPicker : ItemsPicker<cat_building>
    {
        public List<cat_building> _listSelectedCatBuilding = new List<cat_building>();

        public CatBuildingPicker(bool multiSelect)
            : base("Catégories de bâtiments", multiSelect, MainForm.oedb.Context.cat_building, "name", null)
        {
        }

        protected override void Chosen(List<cat_building> items)
        {
            _listSelectedCatBuilding = items;
        }
    }

    public class CatBuildingOwnershipPicker : ItemsPicker<cat_building_ownership>
    {
        public List<cat_building_ownership> _listSelectedCatBuildingOwnership = new List<cat_building_ownership>();

        public CatBuildingOwnershipPicker(bool multiSelect)
            : base("Appartenance des bâtiments", multiSelect, MainForm.oedb.Context.cat_building_ownership, "name", null)
        {
        }

        protected override void Chosen(List<cat_building_ownership> items)
        {
            _listSelectedCatBuildingOwnership = items;
        }
    }

    public class EsSubjectPicker : ItemsPicker<es_subject>
    {
        /// <summary>
        /// Empty until OK, like the other picker fields.
        /// </summary>
        public List<es_subject> _listSelectedSubjects = new List<es_subject>();

        public EsSubjectPicker(bool multiSelect)
            : base("Sujets", multiSelect, MainForm.oedb.Context.es_subject, "name", null)
        {
        }

        protected override void Chosen(List<es_subject> items)
        {
            _listSelectedSubjects = items;
        }
    }

    public class CatRoomPicker : ItemsPicker<cat_room>
    {
        /// <summary>
        /// Unlike the pickers above, this one and the ones below take the items to preselect at
        /// opening.
        /// </summary>
        public List<cat_room> _listSelectedCatRooms = new List<cat_room>();

        /// <param name="selected">the items chosen at the opening, or null</param>
        public CatRoomPicker(bool multiSelect, List<cat_room> selected)
            : base("Catégories de salles", multiSelect, MainForm.oedb.Context.cat_room, "name", selected)
        {
        }

        protected override void Chosen(List<cat_room> items)
        {
            // Holds the room categories chosen at the last OK. Without OK, the caller's
            // preselection is not copied here.
            _listSelectedCatRooms = items;
        }
    }

    public class CatWallPicker : ItemsPicker<cat_wall>
    {
        public List<cat_wall> _listSelectedCatWall = new List<cat_wall>();

        /// <param name="selected">the items chosen at the opening, or null</param>
        public CatWallPicker(bool multiSelect, List<cat_wall> selected)
            : base("Catégories de murs", multiSelect, MainForm.oedb.Context.cat_wall, "name", selected)
        {
        }

        protected override void Chosen(List<cat_wall> items)
        {
            _listSelectedCatWall = items;
        }
    }

    public class CatWallStatePicker : ItemsPicker<cat_wall_state>
    {
        /// <summary>
        /// Despite its name, this field holds cat_wall_state items.
        /// </summary>
        public List<cat_wall_state> _listSelectedCatWall = new List<cat_wall_state>();

        /// <param name="selected">the items chosen at the opening, or null</param>
        public CatWallStatePicker(bool multiSelect, List<cat_wall_state> selected)
            : base("Etats des murs", multiSelect, MainForm.oedb.Context.cat_wall_state, "name", selected)
        {
        }

        protected override void Chosen(List<cat_wall_state> items)
        {
            _listSelectedCatWall = items;
        }
    }

    public class CatEquipmentPicker : ItemsPicker<cat_equipment>
    {
        /// <summary>
        /// Holds cat_equipment items chosen at the last OK.
        /// </summary>
        public List<cat_equipment> _listSelectedCat = new List<cat_equipment>();

        /// <param name="selected">the items chosen at the opening, or null</param>
        public CatEquipmentPicker(bool multiSelect, List<cat_equipment> selected)
            : base("Catégories d'équipements", multiSelect, MainForm.oedb.Context.cat_equipment, "name", selected)
        {
        }

        protected override void Chosen(List<cat_equipment> items)
        {
            _listSelectedCat = items;
        }
    }

    public class CatEquipmentStatusPicker : ItemsPicker<cat_equipment_status>
    {
        /// <summary>
        /// Holds cat_equipment_status items chosen at the last OK.
        /// </summary>
        public List<cat_equipment_status> _listSelectedCat = new List<cat_equipment_status>();

        /// <param name="selected">the items chosen at the opening, or null</param>
        public CatEquipmentStatusPicker(bool multiSelect, List<cat_equipment_status> selected)
            : base("Statuts des équipements", multiSelect, MainForm.oedb.Context.cat_equipment_status, "name", selected)
        {
        }

        protected override void Chosen(List<cat_equipment_status> items)
        {
            _listSelectedCat = items;
        }
    }

    /// <summary>
    /// Chooses values of a dimension that has no category picker (schools, sexes, ages, school years), given as ids and names.
    /// </summary>
    public class OlapValuePicker : ItemsPicker<KeyValuePair<int, string>>
    {
        /// <summary>
        /// Only the ids are kept. The names serve for display.
        /// </summary>
        public List<int> _listSelectedIds = new List<int>();

        /// <summary>
        /// Always allows several values and shows the Value of each pair, with nothing preselected.
        /// </summary>
        public OlapValuePicker(string title, List<KeyValuePair<int, string>> values)
            : base(title, true, values, "Value", null)
        {
        }

        protected override void Chosen(List<KeyValuePair<int, string>> items)
        {
            // Keeps the keys of the chosen pairs. For example, choosing (3, "A") and (7, "B")
            // gives [3, 7].
            _listSelectedIds = items.Select(i => i.Key).ToList();
        }
    }
}
