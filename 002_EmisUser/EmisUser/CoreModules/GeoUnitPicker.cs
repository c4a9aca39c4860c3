/*
 * Shows a dialog in which the user picks one geo_unit by walking down a chain of combo boxes, one
 * per geo_unit_type of the chosen geo_division in rank order. Choosing a division rebuilds the
 * chain through GetGeoUnitTypes and fills the first combo. Each later selection fills the next
 * combo with the chosen unit's geo_unit1 children and clears the combos below it. _comboBoxes is
 * the ordered record of that chain that every handler reads. After the dialog closes with OK, the
 * caller reads SelectedGeoUnit and SelectedGeoUnit_LongName, set from the last combo in mode 1 or
 * from a per-level Select button in mode 2.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GardaDexDatabaseFramework;
using System.Data.Objects.DataClasses;

namespace EmisUser.CoreModules
{
    public partial class GeoUnitPicker : Form
    {
        #region Fields
        /// <summary>
        /// Division whose levels are currently shown; reset on each division change.
        /// </summary>
        private geo_division _selectedDivision;

        /// <summary>
        /// These four fields hold only the control most recently created while building the chain;
        /// earlier ones stay reachable through pnlGeoCombos and _comboBoxes.
        /// </summary>
        private Label _lblType;
        private ComboBox _cboGeoUnitType;
        private FlowLayoutPanel _flowLayoutPanel;
        private Button _btnUnitType;
        /// <summary>
        /// Result of the dialog; stays null until btnSelect or a level Select button finds a
        /// selected unit.
        /// </summary>
        private geo_unit _geoUnitToBeAttached;
        private string _geoUnitToBeAttachedLongName;
        /// <summary>
        /// A value of 1 shows the bottom Select/Cancel panel; 2 hides it and adds a Select button
        /// beside every level except the first; any other value shows neither.
        /// </summary>
        private int _selectMode;
        /// <summary>
        /// When null, every type and unit is offered and the unrestricted cascade handler is
        /// attached; otherwise the rights-based paths apply.
        /// </summary>
        private user _currentUser;

        /// <summary>
        /// Level combos in rank order, so index i+1 receives the children of the unit selected at
        /// index i; cleared and refilled on every division change.
        /// </summary>
        private ArrayList _comboBoxes = new ArrayList();
        #endregion

        #region Properties

        public geo_unit SelectedGeoUnit
        {
            get
            {
                return _geoUnitToBeAttached;
            }
        }

        /// <summary>
        /// The format depends on the path: btnSelect gives the name plus the type in brackets, e.g.
        /// unit North of type Region gives "North (Region)", while a level Select button gives only
        /// the name.
        /// </summary>
        public String SelectedGeoUnit_LongName
        {
            get
            {
                return _geoUnitToBeAttachedLongName;
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Unrestricted picker: _currentUser stays null, so all unit types and units are offered.
        /// </summary>
        public GeoUnitPicker(int selectMode)
        {
            InitializeComponent();
            
            _selectMode = selectMode;
            if (_selectMode != 1)
                pnlButtons.Visible = false;
            else
                pnlButtons.Visible = true;

            // Binding the list makes its first division current, which raises SelectedIndexChanged
            // and builds the level chain before the form is shown.
            cboGeoDivisions.DataSource = MainForm.oedb.Context.geo_division.ToList<geo_division>();
            cboGeoDivisions.DisplayMember = "name";
        }

        public GeoUnitPicker(int selectMode, GardaDexDatabaseFramework.user currentUser)
        {
            InitializeComponent();

            _selectMode = selectMode;
            // Assigned before the division list is bound, so the chain built by that binding
            // already uses the user's rights.
            _currentUser = currentUser;
            if (_selectMode != 1)
                pnlButtons.Visible = false;
            else
                pnlButtons.Visible = true;

            cboGeoDivisions.DataSource = MainForm.oedb.Context.geo_division.ToList<geo_division>();
            cboGeoDivisions.DisplayMember = "name";
        }

        #endregion

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Reads the lowest level only; if nothing is selected there, any earlier result is
            // kept and the dialog still closes with OK.
            geo_unit LastSelectedGeoUnit = ((ComboBox)_comboBoxes[_comboBoxes.Count - 1]).SelectedItem as geo_unit;
            if (LastSelectedGeoUnit != null)
            {
                _geoUnitToBeAttached = LastSelectedGeoUnit;
                string geoUnit_longName = _geoUnitToBeAttached.name + " (" + _geoUnitToBeAttached.geo_unit_type.name + ")";
                _geoUnitToBeAttachedLongName = geoUnit_longName;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// This function returns all geo_unit_types of a given geo_division order by rank.
        /// </summary>
        /// <param name="aGeoDivision">Grografische Aufteilung des Districkts  geo_unit_types</param>
        /// <returns>ArrrayList aller geo_unit_types</returns>
        public ArrayList GetGeoUnitTypes(geo_division aGeoDivision)
        {
            // Both paths return the types sorted by rank, which fixes the order of the combo chain
            // built from them.
            ArrayList returnList = new ArrayList();
            // Admin status is checked on UserRightsManager.CurrentUser, not on the user passed in;
            // _currentUser only decides whether that check happens.
            if(_currentUser == null || UserRightsManager.IsSuperAdmin(UserRightsManager.CurrentUser) || UserRightsManager.IsAdmin(UserRightsManager.CurrentUser))
            {
                // Loads the division's type collection from the database before it is queried.
                aGeoDivision.geo_unit_type.Load();
                var geoUnitTypeList = from i in aGeoDivision.geo_unit_type
                                      orderby i.rank
                                      select i;
                foreach (geo_unit_type gut in geoUnitTypeList.ToList())
                {
                    returnList.Add(gut);
                }
                return returnList;
            }
            else
            {
                // A restricted user sees only the levels on which they hold units: the types of
                // their units in this division, each once. A user holding units of a single type
                // therefore gets a single combo.
                var geoUnitTypeList = from u in UserRightsManager.GeoUnitsOfCurrentUser.Where(u => u.geo_unit_type.geo_division.id == aGeoDivision.id).Select(u => u.geo_unit_type).Distinct()
                                      orderby u.rank
                                      select u;
                foreach (geo_unit_type gut in geoUnitTypeList.ToList())
                {
                    returnList.Add(gut);
                }
                return returnList;
            }
        
            
        }
        
        private void cboGeoDivisions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Old combos leave the list here and the panel just below, so indices restart at 0 for
            // the new division.
            _comboBoxes.Clear();
            _selectedDivision = (geo_division)cboGeoDivisions.SelectedItem;
            ArrayList geoUnitTypes = new ArrayList(GetGeoUnitTypes(_selectedDivision));
            //ComboxBoxen dynamisch erzeugen (je eins für jeden UnitType)
            pnlGeoCombos.Controls.Clear();
            for (int count = 0; count < geoUnitTypes.Count; count++)
             {               
                    // A level's label and combo share a tab index of ten times its position, e.g.
                    // the third level gets 20.
                    int counter = count * 10; 
                    geo_unit_type parentGeoUnitType = (geo_unit_type)geoUnitTypes[count];
                    _flowLayoutPanel = new FlowLayoutPanel();
                    _flowLayoutPanel.Tag = parentGeoUnitType.id;
                    _flowLayoutPanel.Location = new System.Drawing.Point(0, (50 * count));
                    _flowLayoutPanel.Dock = DockStyle.Bottom;
                    _flowLayoutPanel.Size = new System.Drawing.Size(280, 30);
                    _flowLayoutPanel.MinimumSize = new System.Drawing.Size(280, 30);
                    _flowLayoutPanel.AutoSize = true;
                    _flowLayoutPanel.AutoSizeMode = AutoSizeMode.GrowOnly;
                    pnlGeoCombos.Controls.Add(_flowLayoutPanel);
                    
                    _lblType = new Label();
                    _lblType.ImeMode = ImeMode.NoControl;
                    _lblType.Name = parentGeoUnitType.name;
                    _lblType.MinimumSize = new System.Drawing.Size(80, 16);
                    _lblType.TabIndex = counter;
                    _lblType.Text = parentGeoUnitType.name;
                    _lblType.Dock = DockStyle.Left;
                    _lblType.AutoSize = true;
                    _flowLayoutPanel.Controls.Add(_lblType);

                    _cboGeoUnitType = new ComboBox();
                    _cboGeoUnitType.ItemHeight = 13;
                    // Label, combo and button all take the type name as Name; the cascade handlers
                    // and the Select buttons find a level's combo by this name.
                    _cboGeoUnitType.Name = parentGeoUnitType.name;
                    _cboGeoUnitType.Size = new System.Drawing.Size(150, 21);
                    _cboGeoUnitType.TabIndex = counter;
                    _cboGeoUnitType.Text = "";
                    _cboGeoUnitType.Dock = DockStyle.Left;
                    if(_currentUser == null)
                        _cboGeoUnitType.SelectedIndexChanged += new System.EventHandler(cboGeoUnitTypes_SelectedIndexChanged);
                    else                    
                        _cboGeoUnitType.SelectedIndexChanged += new System.EventHandler(cboGeoUnitTypes_SelectedIndexChanged_userrightsmode);
                    // With Sorted set, added items are kept in sorted order, so the item at index
                    // 0 after LoadCombo need not be the first unit of the list passed in.
                    _cboGeoUnitType.Sorted = true;
                    _comboBoxes.Add(_cboGeoUnitType);
                    _flowLayoutPanel.Controls.Add(_cboGeoUnitType);
                    // Both halves reduce to mode 2 and not the first level, so the top level never
                    // gets its own Select button.
                    if((_currentUser != null && count != 0 && _selectMode == 2) ||(_currentUser == null && count != 0 && _selectMode == 2)) {
                        _btnUnitType = new Button();
                        _btnUnitType.Name = parentGeoUnitType.name;
                        _btnUnitType.Size = new System.Drawing.Size(75, 23);
                        _btnUnitType.Text = "Select";
                        _btnUnitType.Click += new System.EventHandler(cmbGeoUnitTypes_Click_withuserrights);
                        _flowLayoutPanel.Controls.Add(_btnUnitType);
                        this.MinimumSize = new System.Drawing.Size(350,144);
                    }
                 }
            try
            {
                // Throws when the division has no unit types, which the catch below turns into a
                // localized message before disposing the form.
                ComboBox firstGeoUnitTypeCombo = (ComboBox)_comboBoxes[0];
                firstGeoUnitTypeCombo.Items.Clear();
                geo_unit_type rootGeoUnitType = (geo_unit_type)geoUnitTypes[0];
                List<geo_unit> newItems = new List<geo_unit>();
                if (_currentUser == null || UserRightsManager.IsSuperAdmin(UserRightsManager.CurrentUser) || UserRightsManager.IsAdmin(UserRightsManager.CurrentUser))
                {
                    // Admins and the unrestricted picker get every unit of the top type; other
                    // users get only their own units of that type.
                    rootGeoUnitType.geo_unit.Load();
                    newItems = rootGeoUnitType.geo_unit.ToList<geo_unit>();
                }
                else
                {
                    // Loaded only when not yet loaded, so repeated division changes reuse the
                    // user's unit collection.
                    if (!UserRightsManager.CurrentUser.geo_unit.IsLoaded)
                        UserRightsManager.CurrentUser.geo_unit.Load();

                    newItems = UserRightsManager.CurrentUser.geo_unit.Where(gg => gg.geo_unit_type.id == rootGeoUnitType.id).ToList<geo_unit>();
                }
                // Filling selects index 0, which raises SelectedIndexChanged and cascades down the
                // chain, filling each lower level with the children of the first entry above it.
                LoadCombo(firstGeoUnitTypeCombo, newItems); //load the first combo box
            }
            catch (Exception) { MessageBox.Show(MainForm.locRM.GetString("_userNoAccesUnit")); base.Dispose(); }                 
        }

        /// <summary>
        /// An empty list leaves the combo untouched, so callers clear the lower combos themselves
        /// before calling. Items are added one by one rather than bound, which keeps Items.Clear
        /// usable on these combos.
        /// </summary>
        private static void LoadCombo(ComboBox aComboBox, List<geo_unit> aGeoUnites)
        {
            if (aGeoUnites.Count > 0)
            {
                aComboBox.Items.Clear();
                aComboBox.DisplayMember = "name";
                aComboBox.ValueMember = "id";
                for (int i = 0; i < aGeoUnites.Count; i++)
                    aComboBox.Items.Add(aGeoUnites[i]);
                // Raising SelectedIndexChanged here is what drives the cascade on to the next
                // level.
                aComboBox.SelectedIndex = 0;
            }
        }

        //Event for GeoUnitPicker with userright
        private void cmbGeoUnitTypes_Click_withuserrights(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            geo_unit g = new geo_unit();
            //set geo_unit tobe Attached to the selected item of the ComboBoxes
            for (int i = 0; i < _comboBoxes.Count;i++ )
            {
                // A level's button and combo carry the same type name, so this finds the combo
                // beside the clicked button.
                if (((ComboBox)_comboBoxes[i]).Name == btn.Name)
                {
                    g = (geo_unit)((ComboBox)_comboBoxes[i]).SelectedItem;    
                }
            }
            // No selection at that level leaves the dialog open.
            if (g == null)
                return;
            // Re-reads the unit from the shared context by id; the long name on this path is the
            // plain name without the type.
            _geoUnitToBeAttached = MainForm.oedb.Context.geo_unit.Where(gu => gu.id == g.id).First();
            String UnitLongName = _geoUnitToBeAttached.name;
            _geoUnitToBeAttachedLongName = UnitLongName.ToString();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void cboGeoUnitTypes_SelectedIndexChanged_userrightsmode(object sender, EventArgs e)
        {
            geo_division geoDivision;

            ComboBox comboBox = (ComboBox)sender;
            if (pnlGeoCombos.Controls.Contains(comboBox))
            {
                //If the comboBox is on the form
                geoDivision = (geo_division)cboGeoDivisions.SelectedItem;
            }
            else
            {
                //If the comboBox was NOT added to the form
                geoDivision = MainForm.oedb.Context.geo_division.First();
            }

            // Stays 1 if no combo carries the sender's name; if several share it, the last match
            // wins.
            int indexOfSender = 1; //1 as start value
            for (int i = 0; i < _comboBoxes.Count; i++)
            {
                if (comboBox.Name == ((ComboBox)_comboBoxes[i]).Name)
                {
                    indexOfSender = i;
                }
            }
            // The lowest level has no children to show, so a change there ends the cascade.
            if (indexOfSender < _comboBoxes.Count - 1)
            {             
                List<geo_unit> lowerItem = new List<geo_unit>();
                geo_unit selectedItem = ((geo_unit)comboBox.SelectedItem);

                //get all geo_units with right values 
                if (UserRightsManager.IsRegionAdmin(UserRightsManager.CurrentUser))
                {
                    // Region admins take the children of the selected unit as found in the user's
                    // own unit list.
                    lowerItem = UserRightsManager.GeoUnitsOfCurrentUser.Where(gu => gu.id == selectedItem.id).Select(gu=>gu.geo_unit1).First().ToList<geo_unit>();
                }
                else if (UserRightsManager.IsSuperAdmin(UserRightsManager.CurrentUser) || UserRightsManager.IsAdmin(UserRightsManager.CurrentUser))
                {
                    // Admins load the selected unit's children from the database. Any other role
                    // leaves lowerItem empty, so the lower combos are only cleared.
                    selectedItem.geo_unit1.Load();
                    lowerItem = selectedItem.geo_unit1.ToList<geo_unit>();
                }
                //clear combo box 
                for (int i = indexOfSender + 1; i < _comboBoxes.Count; i++)
                    ((ComboBox)_comboBoxes[i]).Items.Clear();
                // With no children the next combo stays empty and no further cascade is raised.
                if (lowerItem.Count != 0)
                {
                    //Fill combo box with the right values
                    LoadCombo((ComboBox)_comboBoxes[indexOfSender + 1], lowerItem);
                }
            }
        }

        private void cboGeoUnitTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            geo_division geoDivision;

            ComboBox comboBox = (ComboBox)sender;
            if (pnlGeoCombos.Controls.Contains(comboBox))
            {
                //If the comboBox is on the form
                geoDivision = (geo_division)cboGeoDivisions.SelectedItem;
            }
            else
            {
                //If the comboBox was NOT added to the form
                geoDivision = MainForm.oedb.Context.geo_division.First();
            }

            int indexOfSender = 1; //1 as start value
            for (int i = 0; i < _comboBoxes.Count; i++)
            {
                if (comboBox.Name == ((ComboBox)_comboBoxes[i]).Name)
                {
                    indexOfSender = i;
                }
            }
            if (indexOfSender < _comboBoxes.Count - 1)
            {                                       
               List<geo_unit> lowerItem = new List<geo_unit>();
                geo_unit selectedItem = ((geo_unit)comboBox.SelectedItem);

                // Unrestricted mode queries the context for the selected unit and takes its
                // geo_unit1 children, with no rights filter.
                lowerItem = MainForm.oedb.Context.geo_unit.Where(gu => gu.id == selectedItem.id).Select(gu => gu.geo_unit1).First().ToList<geo_unit>();

                //clear combo box 
                for (int i = indexOfSender + 1; i < _comboBoxes.Count; i++)
                    ((ComboBox)_comboBoxes[i]).Items.Clear();
                // As in the rights-based handler, an empty child list ends the cascade at this
                // level.
                if (lowerItem.Count != 0)
                {
                    //Fill combo box with the right values
                    LoadCombo((ComboBox)_comboBoxes[indexOfSender + 1], lowerItem);
                }
            }
        }     
    }
}
