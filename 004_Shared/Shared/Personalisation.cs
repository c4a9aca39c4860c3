/*
 * Holds an application's customisation data loaded through an IBDDBuilderWriter: the column lists
 * of five tables, each split into built-in and custom columns, the gender rows and the available
 * column types. readPerso fills all of it, and the lists stay null until then. AddField and
 * DelField pass straight through to the writer and do not refresh the cached lists, so getFields
 * must be called again to see a change.
 */
using System.ComponentModel;

using System.Collections;

namespace Shared
{
    public class Personalisation
    {
        IBDDBuilderWriter bdd;

        ArrayList types = null;
        public ArrayList TYPES
        {
            get { return this.types; }
            set { this.types = value; }
        }
        
        private ArrayList champs_etab=null;

        public ArrayList CHAMPS_ETAB
        {
            get { return this.champs_etab; }
            set { this.champs_etab = value; }
        }
        private BindingList<Champs> custom_fields_school = null;
        public BindingList<Champs> Custom_fields_school
        {
            get { return this.custom_fields_school; }
            set { this.custom_fields_school = value; }
        } 

        private ArrayList champs_etabl=null;

        public ArrayList FIELDS_SCHOOLBRANCH
        {
            get { return this.champs_etabl; }
            set { this.champs_etabl = value; }
        }
        private BindingList<Champs> custom_fIELDS_SCHOOLBRANCH = null;
        public BindingList<Champs> CUSTOM_fIELDS_SCHOOLBRANCH
        {
            get { return this.custom_fIELDS_SCHOOLBRANCH; }
            set { this.custom_fIELDS_SCHOOLBRANCH = value; }
        } 

        private ArrayList champ_stud=null;

        public ArrayList FIELDS_STUDENT
        {
            get { return this.champ_stud; }
            set { this.champ_stud = value; }
        }
        private BindingList<Champs> customsStud = null;
        public BindingList<Champs> CUSTOM_fIELDS_STUDENT
        {
            get { return this.customsStud; }
            set { this.customsStud = value; }
        } 

        private ArrayList fields_teacher=null;

        public ArrayList FIELDS_TEACHER
        {
            get { return this.fields_teacher; }
            set { this.fields_teacher = value; }
        }
        private BindingList<Champs> customs_teacher = null;
        public BindingList<Champs> CUSTOM_fIELDS_TEACHER
        {
            get { return this.customs_teacher; }
            set { this.customs_teacher = value; }
        } 

     

        private ArrayList champs_staff=null;

        public ArrayList FIELDS_STAFF
        {
            get { return this.champs_staff; }
            set { this.champs_staff = value; }
        }
        private BindingList<Champs> custom_staff = null;
        public BindingList<Champs> CUSTOM_fIELDS_STAFF
        {
            get { return this.custom_staff; }
            set { this.custom_staff = value; }
        } 

        /// <summary>
        /// Null until getSexes or readPerso runs, so AddSexe and SaveSexe depend on one of them
        /// having been called.
        /// </summary>
        ArrayList sexes = null;

        public ArrayList SEXES
        {
            get { return sexes; }
        }
        
        public Personalisation(IBDDBuilderWriter b)
        {
            this.bdd = b;
        }

        public void readPerso()
        {
            // Each step issues its own queries on the shared connection, so Login and the database
            // selection must already have been done.
            this.getSexes();
            this.getFields();
            this.getTypes();            
        }
        
       

        public void getTypes()
        {
            this.TYPES = this.bdd.getTypes();
        }

        public int AddField(Champs c, string table,string longName)
        {
            int r = this.bdd.AddField(c, table, longName);            
            return r;
        }

        public int DelField(Champs c, string table)
        {
            int r = this.bdd.DelField(c, table);           
            return r;
        }
        
        public void getFields()
        {
            // Each table's second call passes its count of built-in columns. For example, an
            // i_student table with 23 columns yields columns 22 and 23 as custom. The
            // getTableFields lists are capped at 30 columns instead of using these counts.
            this.CHAMPS_ETAB = this.bdd.getTableFields("school");
            this.Custom_fields_school = this.bdd.getCustomFields("school", 12);
            this.FIELDS_SCHOOLBRANCH  = this.bdd.getTableFields("school_branch");
            this.CUSTOM_fIELDS_SCHOOLBRANCH = this.bdd.getCustomFields("school_branch", 14);
            this.FIELDS_STUDENT = this.bdd.getTableFields("i_student");
            this.CUSTOM_fIELDS_STUDENT = this.bdd.getCustomFields("i_student",21);
            this.FIELDS_TEACHER = this.bdd.getTableFields("i_teacher");
            this.CUSTOM_fIELDS_TEACHER = this.bdd.getCustomFields("i_teacher",11);
            this.FIELDS_STAFF = this.bdd.getTableFields("i_staff");
            this.CUSTOM_fIELDS_STAFF= this.bdd.getCustomFields("i_staff", 10);
            
            
        }

        public void getSexes()
        {
            this.sexes = this.bdd.getSexes();
        
        }
        /// <summary>
        /// Sends one UPDATE per entry, matched by ID. An entry whose ID has no row in gender
        /// changes nothing.
        /// </summary>
        public void SaveSexe()
        {
            foreach (Sexe s in this.SEXES)
            {
                this.bdd.setSexe(s);
            }
        }
        public void AddSexe(Sexe s)
        {
            // Changes only the in-memory list. Nothing reaches the database until SaveSexe.
            this.sexes.Add(s);

        }
    }



}
