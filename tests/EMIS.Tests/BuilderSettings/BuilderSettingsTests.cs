using System.Linq;
using System.Windows.Forms;
using EmisBuilder;
using EMIS.Tests.Builder;
using Xunit;

namespace EMIS.Tests.BuilderSettings
{
    /// <summary>
    /// Personnalisation › Infrastructures, Finances, Personnalisation de la base de données, Options, and ? › À propos,
    /// through MainForm as a user opens them.
    /// </summary>
    public class BuilderSettingsTests : BuilderSession
    {
        public BuilderSettingsTests(SettingsDatabase database) : base(database)
        {
        }

        /// <summary>Adds "first" and "second" to a list, renames "second" to "renamed", then deletes "first".</summary>
        void Maintain(Form form, string list, string add, string rename, string delete, string first, string second, string renamed)
        {
            // The answers are queued before each handler that shows the dialog. Example: "Bureau"
            // and "Classe" are added, "Classe" is renamed to "Salle de classe", and "Bureau" is
            // deleted, which leaves only "Salle de classe".
            var box = Gui.Field<ListBox>(form, list);
            Type(first);
            Gui.Handler(form, add);
            Type(second);
            Gui.Handler(form, add);
            Select(box, second);
            // The rename dialog must open on the selected name: shown[0] has to equal second.
            string[] shown = new string[1];
            Rename(renamed, shown);
            Gui.Handler(form, rename);
            Select(box, first);
            // Yes answers the delete confirmation.
            gui.OnMessage(DialogResult.Yes);
            Gui.Handler(form, delete);
            gui.AssertAllAnswered();
            Assert.Equal(second, shown[0]);
            Assert.Equal(new[] { renamed }, Items(box));
        }

        [Fact]
        public void InfrastructureListsAreAddedRenamedAndDeletedAndADuplicateIsRefused()
        {
            database.System();
            Start();
            var form = Open<Infrastructure>("infrastructuresToolStripMenuItem", "InfrastructureMenu");
            Maintain(form, "listBoxTypeLocal", "AddTypelocal_Click", "EditTypelocal_Click", "RmoveTypelocal_Click", "Bureau", "Classe", "Salle de classe");
            Maintain(form, "listBoxNaturMur", "AddNaturMur_Click", "EditNaturMur_Click", "RmoveNaturMur_Click", "Bois", "Brique", "Briques");
            Maintain(form, "listBoxEtatMur", "AddEtatMur_Click", "EditEtatMur_Click", "RemoveEtatMur_Click", "Neuf", "Bon", "Bon état");
            Maintain(form, "listBox3", "button30_Click", "button26_Click", "button29_Click", "Case", "Dur", "En dur");
            Maintain(form, "listBox2", "button25_Click", "button17_Click", "button24_Click", "Loué", "Public", "Propriété publique");
            Maintain(form, "listBox4", "button33_Click", "button31_Click", "button32_Click", "Cassé", "Usé", "Usagé");
            Maintain(form, "listBox5", "button53_Click", "button39_Click", "button52_Click", "Craie", "Tableau", "Tableau noir");

            // The name already exists, so only a message answered with OK is expected and nothing
            // is added.
            Type("Salle de classe");
            gui.OnMessage(DialogResult.OK);
            Gui.Handler(form, "AddTypelocal_Click");
            // With cbxCatRoom checked the room is general and gets no cycle, which the query below
            // shows as "Latrines -".
            Gui.Field<CheckBox>(form, "cbxCatRoom").Checked = true;
            Type("Latrines");
            Gui.Handler(form, "AddTypelocal_Click");
            var general = Gui.Field<CheckBox>(form, "cbxCatEquipmentType");
            general.Checked = true;
            Type("Ordinateur");
            Gui.Handler(form, "button53_Click");
            gui.AssertAllAnswered();
            // Last() works because the two adds after the refused duplicate show no message.
            Assert.Contains(Text("NameExiste"), gui.Messages.Last());
            // Unchecking general and picking the first cycle lists only that cycle's items;
            // checking it again lists only the general ones.
            general.Checked = false;
            Gui.Field<ComboBox>(form, "cboLevelCyclesTypeEquipment").SelectedIndex = 0;
            Assert.Equal(new[] { "Tableau noir" }, Items(Gui.Field<ListBox>(form, "listBox5")));
            general.Checked = true;
            Assert.Equal(new[] { "Ordinateur" }, Items(Gui.Field<ListBox>(form, "listBox5")));
            Assert.Equal(new[] { "Latrines -", "Salle de classe Cycle 1" }, database.Column(
                "SELECT concat(r.name, ' ', ifnull(c.name, '-')) FROM cat_room r LEFT JOIN es_level_cycle c ON c.id = es_level_cycle_id ORDER BY r.name"));
            Assert.Equal(new[] { "Ordinateur -", "Tableau noir Cycle 1" }, database.Column(
                "SELECT concat(e.name, ' ', ifnull(c.name, '-')) FROM cat_equipment e LEFT JOIN es_level_cycle c ON c.id = es_level_cycle_id ORDER BY e.name"));
            // One name should be left per catalogue, each the renamed entry, in the order of the
            // SELECTs.
            Assert.Equal(new[] { "Briques", "Bon état", "En dur", "Propriété publique", "Usagé" }, database.Column(
                "SELECT name FROM cat_wall UNION ALL SELECT name FROM cat_wall_state UNION ALL SELECT name FROM cat_building " +
                "UNION ALL SELECT name FROM cat_building_ownership UNION ALL SELECT name FROM cat_equipment_status"));
        }

        [Fact]
        public void FinanceNaturesTypesCategoriesAndSourcesAreMaintained()
        {
            Start();
            var form = Open<Finance>("financesToolStripMenuItem", "FinanceMenu");
            // Adding a category type before any nature exists is refused; that message is
            // Messages.First().
            gui.OnMessage(DialogResult.OK);
            Gui.Handler(form, "btnAddCategoryType_Click");
            Maintain(form, "lstNatures", "btnAddNature_Click", "btnRenameNature_Click", "btnDeleteNature_Click", "Recettes", "Dépense", "Dépenses");
            // A nature and then a category type are selected so that the items added next belong
            // to them; the join below expects exactly that chain.
            Select(Gui.Field<ListBox>(form, "lstNatures"), "Dépenses");
            Maintain(form, "lstCategoryTypes", "btnAddCategoryType_Click", "btnRenameCategoryType_Click", "btnDeleteCategoryType_Click",
                "Investissement", "Fonctionnement", "Fonctionnement courant");
            Select(Gui.Field<ListBox>(form, "lstCategoryTypes"), "Fonctionnement courant");
            Maintain(form, "lstCategories", "btnAddCategory_Click", "btnRenameCategory_Click", "btnDeleteCategory_Click", "Loyers", "Salaire", "Salaires");
            Maintain(form, "lstSources", "btnAddSource_Click", "btnRenameSource_Click", "btnDeleteSource_Click", "État", "Parent", "Parents");
            Assert.Equal(new[] { "Dépenses Fonctionnement courant Salaires" }, database.Column(
                "SELECT concat_ws(' ', n.name, t.name, c.name) FROM f_category c JOIN f_category_type t ON t.id = f_category_type_id JOIN f_nature n ON n.id = f_nature_id"));
            Assert.Equal(new[] { "Parents" }, database.Column("SELECT name FROM f_source"));

            // The duplicate nature gives the next-to-last message (NameExiste). The confirmation
            // answered Yes is the last one (DeleteCategoryType).
            Type("Dépenses");
            gui.OnMessage(DialogResult.OK);
            Gui.Handler(form, "btnAddNature_Click");
            Select(Gui.Field<ListBox>(form, "lstCategoryTypes"), "Fonctionnement courant");
            gui.OnMessage(DialogResult.Yes);
            Gui.Handler(form, "btnDeleteCategoryType_Click");
            gui.AssertAllAnswered();
            Assert.Contains(Text("FillNautre"), gui.Messages.First());
            Assert.Contains(Text("NameExiste"), gui.Messages[gui.Messages.Count - 2]);
            Assert.Contains(Text("DeleteCategoryType"), gui.Messages.Last());
            // Deleting the category type also removes its categories, both in the database and in
            // lstCategories.
            Assert.Empty(database.Column("SELECT name FROM f_category_type UNION ALL SELECT name FROM f_category"));
            Assert.Empty(Items(Gui.Field<ListBox>(form, "lstCategories")));
        }

        Personalization OpenPersonalization()
        {
            return Open<Personalization>("personnalisationDataBaseToolStripMenuItem", "personalizationForm");
        }

        /// <summary>Fills the new field's name, label, type (and enumeration values) and presses "Ajouter le champ".</summary>
        static void AddField(Personalization form, string name, string label, string type, string values = "")
        {
            Gui.Field<TextBox>(form, "tbFieldName").Text = name;
            Gui.Field<TextBox>(form, "tbLongName").Text = label;
            Gui.Field<ComboBox>(form, "cboType").SelectedItem = type;
            Gui.Field<TextBox>(form, "tbEnumValues").Text = values;
            Gui.Handler(form, "btnAddField_Click");
        }

        [Fact]
        public void CustomFieldsOfEachTypeAreAddedToSchoolsAndStudentsAsEmisUserReadsThem()
        {
            Start();
            var form = OpenPersonalization();
            var table = Gui.Field<ComboBox>(form, "cboTable");
            var custom = Gui.Field<ListBox>(form, "lstCustom");
            // The same six fields are added to two tables; a count of 6 each time shows that
            // lstCustom lists only the selected table.
            foreach (int index in new[] { 0, 2 })
            {
                table.SelectedIndex = index;
                AddField(form, "texte", "Texte", "VARCHAR(45)");
                AddField(form, "entier", "Entier", "INT(10) UNSIGNED");
                AddField(form, "reel", "Réel", "Float");
                AddField(form, "jour", "Jour", "Date");
                AddField(form, "oui", "Oui ou non", "Boolean");
                // The values "urbain, rural" are stored as the type enum('urbain','rural').
                AddField(form, "milieu", "Milieu", "Enum", "urbain, rural");
                Assert.Equal(6, custom.Items.Count);
            }
            Assert.Equal(new[] { "INT(10) UNSIGNED entier Entier", "Date jour Jour", "enum('urbain','rural') milieu Milieu", "Boolean oui Oui ou non",
                "Float reel Réel", "VARCHAR(45) texte Texte" }, database.Column(
                "SELECT concat_ws(' ', field_type, field_name, long_name) FROM table_additional_fields WHERE table_name = 'i_student' ORDER BY field_name"));
            Assert.Equal(database.Column("SELECT concat(field_name, field_type) FROM table_additional_fields WHERE table_name = 'i_student' ORDER BY field_name"),
                database.Column("SELECT concat(field_name, field_type) FROM table_additional_fields WHERE table_name = 'school' ORDER BY field_name"));
            // MySQL stores Boolean as tinyint(1), which is how lstCustom shows the field below.
            Assert.Equal(new[] { "entier int(10) unsigned", "jour date", "milieu enum('urbain','rural')", "oui tinyint(1)", "reel float", "texte varchar(45)" },
                database.Column("SELECT concat(column_name, ' ', column_type) FROM information_schema.columns WHERE table_schema = '" + SettingsDatabase.Name +
                    "' AND table_name = 'school' AND column_name IN ('texte', 'entier', 'reel', 'jour', 'oui', 'milieu') ORDER BY column_name"));
            Assert.Equal(21, Gui.Field<ListBox>(form, "lstStandard").Items.Count);
            Assert.Contains("milieu (enum('urbain','rural'))", Items(custom));

            Select(custom, "oui (tinyint(1))");
            gui.OnMessage(DialogResult.Yes);
            Gui.Handler(form, "btnDeleteField_Click");
            gui.AssertAllAnswered();
            Assert.Equal(5, custom.Items.Count);
            Assert.Empty(database.Column("SELECT field_name FROM table_additional_fields WHERE table_name = 'i_student' AND field_name = 'oui'"));
            Assert.Empty(database.Column("SHOW COLUMNS FROM i_student LIKE 'oui'"));
        }

        [Fact]
        public void AFieldTheFormOrTheDatabaseRefusesIsNotRecorded()
        {
            Start();
            var form = OpenPersonalization();
            Gui.Field<ComboBox>(form, "cboTable").SelectedIndex = 2;
            // One OK answer for each of the six refused fields.
            for (int i = 0; i < 6; i++)
                gui.OnMessage(DialogResult.OK);
            // The expected messages, in order: empty name, name starting with a digit, an existing
            // column, empty label, blank enumeration values, duplicate enumeration value.
            AddField(form, "", "Vide", "VARCHAR(45)");
            AddField(form, "2e_nom", "Deuxième nom", "VARCHAR(45)");
            AddField(form, "First_Name", "Prénom", "VARCHAR(45)");
            AddField(form, "surnom", "", "VARCHAR(45)");
            AddField(form, "transport", "Transport", "Enum", " , ");
            // MySQL refuses an ENUM with a repeated value, so this refusal comes from the database
            // and gives ErrorType.
            AddField(form, "transport", "Transport", "Enum", "bus, bus");
            gui.AssertAllAnswered();
            // Single requires each message to match exactly one key.
            Assert.Equal(new[] { "AttributNameDontFill", "EnterLettersOnly", "NameExiste", "FieldsNotNull", "FieldsNotNull", "ErrorType" },
                gui.Messages.Select(m => new[] { "AttributNameDontFill", "EnterLettersOnly", "NameExiste", "FieldsNotNull", "ErrorType" }
                    .Single(k => m.Contains(Text(k)))));
            // No refused field may leave a row in any table.
            Assert.Empty(database.Column("SELECT field_name FROM table_additional_fields"));
            Assert.Empty(database.Column("SHOW COLUMNS FROM i_student LIKE 'transport'"));
            Assert.Empty(Gui.Field<ListBox>(form, "lstCustom").Items);
        }

        [Fact]
        public void AGenderIsRenamedAndTheCategoryListsAreMaintained()
        {
            database.System();
            Start();
            var form = OpenPersonalization();
            Select(Gui.Field<ListBox>(form, "lstSexes"), "Féminin");
            Type("Fille");
            Gui.Handler(form, "btnRenameSexe_Click");
            // The rename keeps the id, so "Fille" stays second.
            Assert.Equal(new[] { "Masculin", "Fille", "Total" }, database.Column("SELECT name FROM gender ORDER BY id"));
            Assert.Equal(new[] { "Masculin", "Fille", "Total" }, Items(Gui.Field<ListBox>(form, "lstSexes")));

            Maintain(form, "lstCatStudent", "btnAddCatStudent_Click", "btnRenameCatStudent_Click", "btnDeleteCatStudent_Click", "Auditeur", "Nouveau", "Nouveaux");
            Maintain(form, "lstCatTeacher", "btnAddCatTeacher_Click", "btnRenameCatTeacher_Click", "btnDeleteCatTeacher_Click", "Vacataire", "Titulaire", "Titulaires");
            Maintain(form, "lstSectors", "btnAddSector_Click", "btnRenameSector_Click", "btnDeleteSector_Click", "Privé", "Public", "Public laïc");
            Maintain(form, "lstBranchTypes", "btnAddBranchType_Click", "btnRenameBranchType_Click", "btnDeleteBranchType_Click", "Lycée", "Ecole", "École");
            Maintain(form, "lstProfessions", "btnAddProfession_Click", "btnRenameProfession_Click", "btnDeleteProfession_Click", "Pêcheur", "Agriculteur", "Agricultrice");
            // The teacher categories were added as general, so the first cycle shows none; the
            // staff categories added now take that cycle ("Directrice Cycle 1").
            Gui.Field<CheckBox>(form, "chkGeneral").Checked = false;
            Gui.Field<ComboBox>(form, "cboCycle").SelectedIndex = 0;
            Assert.Empty(Gui.Field<ListBox>(form, "lstCatTeacher").Items);
            Maintain(form, "lstCatStaff", "btnAddCatStaff_Click", "btnRenameCatStaff_Click", "btnDeleteCatStaff_Click", "Gardien", "Directeur", "Directrice");
            // Adding an existing profession is refused with ProfessionExist.
            Type("Agricultrice");
            gui.OnMessage(DialogResult.OK);
            Gui.Handler(form, "btnAddProfession_Click");
            gui.AssertAllAnswered();
            Assert.Contains(Text("ProfessionExist"), gui.Messages.Last());
            Assert.Equal(new[] { "Nouveaux", "Titulaires -", "Directrice Cycle 1", "Public laïc", "École", "Agricultrice" }, database.Column(
                "SELECT name FROM cat_student UNION ALL SELECT concat(t.name, ' ', ifnull(c.name, '-')) FROM cat_teacher t LEFT JOIN es_level_cycle c ON c.id = es_level_cycle_id " +
                "UNION ALL SELECT concat(s.name, ' ', ifnull(c.name, '-')) FROM cat_staff s LEFT JOIN es_level_cycle c ON c.id = es_level_cycle_id " +
                "UNION ALL SELECT Name FROM school_sector UNION ALL SELECT name FROM school_branch_type UNION ALL SELECT name FROM profession"));
        }

        [Fact]
        public void AModuleSwitchedOffInOptionsIsSavedForEmisUser()
        {
            Start();
            var options = Open<Options>("optionsToolStripMenuItem1", "op");
            Assert.True(Gui.Field<CheckBox>(options, "chk_is_finance_enable").Checked);
            Gui.Field<CheckBox>(options, "chk_is_finance_enable").Checked = false;
            Gui.Field<CheckBox>(options, "chk_is_i_student_enable").Checked = false;
            Gui.Handler(options, "btnOk_Click");
            // OK saves and disposes the form; "0 0 1" means finance and students are off and
            // teachers are untouched.
            Assert.True(options.IsDisposed);
            Assert.Equal(new[] { "0 0 1" }, database.Column("SELECT concat_ws(' ', is_finance_enable, is_i_student_enable, is_i_teacher_enable) FROM gardadex_config"));

            // The reopened form reads the saved values back, and options left alone stay checked.
            options = Open<Options>("optionsToolStripMenuItem1", "op");
            Assert.False(Gui.Field<CheckBox>(options, "chk_is_finance_enable").Checked);
            Assert.True(Gui.Field<CheckBox>(options, "chk_is_nb_class_enable").Checked);
            Gui.Handler(options, "btnCancel_Click");
        }

        [Fact]
        public void AboutShowsTheProgramAndOpensAgainAfterClosing()
        {
            Start();
            var texts = new System.Collections.Generic.List<string>();
            // Two answers are queued because About is shown twice; each is kept in dialogs so that
            // Dispose frees it.
            for (int i = 0; i < 2; i++)
                gui.OnDialog<About>(about =>
                {
                    dialogs.Add(about);
                    texts.Add(Gui.Field<Label>(about, "lblProduct").Text + " | " + Gui.Field<Label>(about, "lblCopyright").Text);
                    Gui.Field<Button>(about, "btnOk").PerformClick();
                });
            Gui.Field<ToolStripMenuItem>(main, "aProposToolStripMenuItem").PerformClick();
            Gui.Field<ToolStripMenuItem>(main, "aProposToolStripMenuItem").PerformClick();
            gui.AssertAllAnswered();
            Assert.Equal(2, texts.Count);
            Assert.All(texts, t => Assert.StartsWith("GardaDex Builder ", t));
            Assert.All(texts, t => Assert.Contains("2014", t));
        }
    }
}
