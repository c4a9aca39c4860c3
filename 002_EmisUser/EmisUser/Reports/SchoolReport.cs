/*
 * Builds a multi-sheet Excel report for one school and school year from an Excel template, filling
 * cells with Entity Framework data and MySQL query results. GenerateReport drives everything: it
 * fills the "main" sheet, copies the "sb" template sheet once per open branch, copies "ped" per
 * open programme of that branch, and copies "ind" for individual lists, then deletes the three
 * templates. Each section writer takes a start row and returns the next free row, so sections
 * stack vertically on a sheet. All sheet copies share the numTab counter, which both names and
 * orders the tabs.
 */
namespace EmisUser.Reports
{
    using Devart.Data.MySql;
    using EmisUser.DataEntry.AggregatedData;
    using OfficeOpenXml;
    using GardaDexDatabaseFramework;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// One instance holds one school and year; GenerateReport can be called repeatedly because it
    /// resets numTab and reassigns the package and the section flags on each call.
    /// </summary>
    internal class SchoolReport
    {
        private school _school;
        private y_school_year _schoolYear;
        /// <summary>
        /// Opened from the template in GenerateReport and used by every Fill method; the template
        /// sheets are looked up in it by name, so it must exist before any of them runs.
        /// </summary>
        private ExcelPackage package;
        private string _reportFilePath;
        private string _templateFilePath;
        private string _reportName;
        /// <summary>
        /// Running tab number used as a name prefix; because it is incremented after every sheet
        /// copy, two tabs whose truncated names are equal still get distinct names.
        /// </summary>
        private int numTab = 0;
        /// <summary>
        /// Template row on the general and branch sheets whose height, lock flag and cell styles
        /// are copied onto each new branch or section title row.
        /// </summary>
        private int rowSchoolBranch = 21;
        /// <summary>
        /// Base template row on the programme sheet; students use offsets +4, +6 and +7 (rows 15,
        /// 17, 18) for grade titles, category labels and header rows.
        /// </summary>
        private int rowSchoolBranchEducProg = 11;
        /// <summary>
        /// Section switches copied from GenerateReport arguments; they are read later by
        /// FillSchoolBranchInformation and FillEdProgInformation, so they must be set before those
        /// run.
        /// </summary>
        private bool _aggregatedStudents, _aggregatedTeachers, _aggregatedStaff, _aggregatedBuildings, _aggregatedRooms, _aggregatedEquipments, _aggregatedTexbooks, _individualStudents, _individualTeacher;


        /// <summary>
        /// Stores the school and year and loads the school's branch collection so later filters
        /// over school_branch see the database rows.
        /// </summary>
        public SchoolReport(school school, y_school_year year, string reportName)
        {
            _school = school;
            _schoolYear = year;
            _reportName = reportName;
            _school.school_branch.Load();
        }

        /// <summary>
        /// Creates the report file; the individualStaff argument is accepted but not stored. Tabs
        /// are produced in order main, then for each open branch its branch tab followed by each
        /// open programme tab and that programme's individual tabs; for example with both
        /// individual lists on, tab numbers run 1 branch, 2 programme, 3 students, 4 teachers, 5
        /// next programme.
        /// </summary>
        public void GenerateReport(string path, bool aggregatedStudents, bool aggregatedTeachers, bool aggreatedStaff, bool aggregatedBuildings, bool aggregatedRooms, bool aggregatedEquipments, bool aggregatedTexbooks, bool individualStudents, bool individualStaff, bool individualTeacher)
        {
            numTab = 1;
            _aggregatedStudents = aggregatedStudents;
            _aggregatedTeachers = aggregatedTeachers;
            _aggregatedStaff = aggreatedStaff;
            _aggregatedBuildings = aggregatedBuildings;
            _aggregatedRooms = aggregatedRooms;
            _aggregatedEquipments = aggregatedEquipments;
            _aggregatedTexbooks = aggregatedTexbooks;
            _individualStudents = individualStudents;
            _individualTeacher = individualTeacher;
            //If custom path, take custom path 
            string exePath = Application.ExecutablePath;
            // The template is looked up, and the default report written, next to the running
            // executable.
            FileInfo exeInfo = new FileInfo(exePath);

            string exeFolder = exeInfo.DirectoryName;
            string templateName = "";
            // The Mongolian UI culture gets its own template file; every other culture uses the
            // default template.
            if (System.Globalization.CultureInfo.CurrentUICulture.Name == "mn-MN")
                templateName = "SchoolReportTemplate-mn.xls";
            else
                templateName = "SchoolReportTemplate.xlsx";
            _templateFilePath = Path.Combine(exeFolder,templateName); ;
            // A null path falls back to the executable folder, e.g. a school with id_national 123
            // gives "School-123.xls" there.
            if (path!=null) 
                _reportFilePath = path;
            else
                _reportFilePath = Path.Combine(exeFolder,string.Format("School-{0}.xls", _school.id_national));
            FileInfo newFile;
            try
            {
                newFile = new FileInfo(_reportFilePath);
                if (newFile.Exists)
                {
                    // An existing report at the target path is removed first, so the bytes written
                    // at the end replace it completely.
                    newFile.Delete();
                }
                newFile = new FileInfo(_reportFilePath);
                // A missing template is raised as FileNotFoundException so the catch below shows
                // the localized message plus the exception text and stops before any workbook is
                // built.
                if (!new FileInfo(_templateFilePath).Exists) throw new FileNotFoundException(_templateFilePath);
            }
            catch (FileNotFoundException ex)
            {
                MessageBox.Show(String.Format("{0} {1}", MainForm.locRM.GetString("NoOpenSchoolTemplate"), ex));
                return;
            }
            // The ExcelPackage built from a template reads it as the starting content; the
            // template file itself is not the output, which is written separately from
            // GetAsByteArray.
            Cursor.Current = Cursors.WaitCursor;
            package = new ExcelPackage(new FileInfo(_templateFilePath), true);
            
            ExcelWorksheet worksheet = package.Workbook.Worksheets.Where(o => o.Name == "main").First();
            // The general sheet is filled before branch tabs are added, so "main" keeps its place
            // ahead of the copied tabs.
            FillGeneralInformationSheet();
            // A branch is kept when it has no closing year or its closing year ends after the
            // report year ends; First() throws if the closing year id matches no y_school_year
            // row.
            foreach (school_branch sb in _school.school_branch.Where(s => !s.y_school_year_close.HasValue || MainForm.oedb.Context.y_school_year.Where(y=>y.id==s.y_school_year_close).First().date_end > _schoolYear.date_end).ToList())
            {
                FillSchoolBranchInformation(sb);
            }
            package.Workbook.Worksheets.Delete("sb");
            package.Workbook.Worksheets.Delete("ped");
            package.Workbook.Worksheets.Delete("ind");
            package.Workbook.Properties.Title = MainForm.locRM.GetString("_reportForSchool") + " " + _school.name + ".";
            package.Workbook.Properties.Company = "SELVELIX";
            package.Workbook.Properties.SetCustomPropertyValue("AssemblyName", "EPPlus");          
                       
            
            // The template sheets are deleted only after every Fill method ran, because each of
            // them finds its template by name with First(), which would throw once the sheet is
            // gone.
            Byte[] bin = package.GetAsByteArray();
            string file = newFile.FullName;
            File.WriteAllBytes(file, bin);
            Cursor.Current = Cursors.Default;

            
        }

        /// <summary>
        /// Adds one tab per programme from the "ped" template, writes the programme's descriptive
        /// cells, then appends the enabled aggregated sections starting at row 15 and finally adds
        /// separate individual-list tabs.
        /// </summary>
        private void FillEdProgInformation(school_branch_educ_prog sbep)
        {
            // Each related entity is loaded explicitly before its name is read below, so the chain
            // programme, level cycle, level, orientation and field of study must be loaded in this
            // order.
            sbep.es_educ_programmeReference.Load();
            sbep.es_educ_programme.es_level_cycleReference.Load();
            sbep.es_educ_programme.es_level_cycle.es_levelReference.Load();
            sbep.es_educ_programme.es_prog_orientationReference.Load();
            sbep.es_educ_programme.es_field_studyReference.Load();
            sbep.nb_student1.Load();
            sbep.nb_teacher.Load();
            // The programme name is cut to at most 20 characters; Math.Min keeps Substring from
            // throwing on shorter names, e.g. "Math" stays "Math" and tab 3 becomes "3-Math".
            string nameTab = numTab + "-" + sbep.es_educ_programme.name.Substring(0,Math.Min(sbep.es_educ_programme.name.Length,20));
            

            ExcelWorksheet template = package.Workbook.Worksheets.Where(o => o.Name == "ped").First();
            package.Workbook.Worksheets.Add(nameTab, template);
            ExcelWorksheet worksheet = package.Workbook.Worksheets.Where(o => o.Name == nameTab).First();
            numTab++;
            worksheet.Cells[1, 1].Value = sbep.es_educ_programme.name;
            worksheet.Cells[3, 3].Value = sbep.es_educ_programme.name;
            worksheet.Cells[4, 3].Value = sbep.es_educ_programme.es_level_cycle.es_level.name;
            worksheet.Cells[5, 3].Value = sbep.es_educ_programme.es_level_cycle.name;
            worksheet.Cells[6, 3].Value = sbep.es_educ_programme.es_prog_orientation.name;
            worksheet.Cells[7, 3].Value = sbep.es_educ_programme.es_field_study.name;
            // Aggregated sections start at row 15, and FillaggregatedStudents also writes
            // programme totals two rows above, at row 13.
            int row = 15;
            if (_aggregatedStudents) row = FillaggregatedStudents(worksheet, sbep, row);
            if (_aggregatedTeachers) row = FillAggregatedTeacher(worksheet, sbep, row);
            if (_aggregatedTexbooks) row = FillAggregatedTexbooks(worksheet, sbep, row);
            // These two calls create their own tabs and do not use or change row, so their return
            // values are ignored.
            if (_individualStudents) FillIndividualStudents(sbep);
            if (_individualTeacher) FillIndividualTeacher(sbep);
        }

        /// <summary>
        /// Fills the "main" sheet: school details in column B, the date of generation, the branch
        /// count, and one summary row per open branch and programme pair starting at row 21.
        /// </summary>
        private void FillGeneralInformationSheet()
        {

            ExcelWorksheet worksheet = package.Workbook.Worksheets.Where(o => o.Name == "main").First();
            worksheet.Cells[2, 2].Value = DateTime.Now.ToLongDateString();
            worksheet.Cells[4, 2].Value = _school.name;
            worksheet.Cells[5, 2].Value = _school.id_national;
            worksheet.Cells[6, 2].Value = String.Format("{0} ({1} - {2})", _schoolYear.name, _schoolYear.date_start.ToShortDateString(), _schoolYear.date_end.ToShortDateString());
            _school.school_sectorReference.Load();
            worksheet.Cells[13, 2].Value = _school.school_sector.Name;
            worksheet.Cells[14, 2].Value = _school.director_name;
            worksheet.Cells[8, 2].Value = _school.address;
            worksheet.Cells[9, 2].Value = _school.tel;
            worksheet.Cells[10, 2].Value = _school.fax;
            worksheet.Cells[11, 2].Value = _school.email;
            _school.school_branch.Load();
            // The count covers every loaded branch, taken before the open-year filter used for the
            // listing below.
            worksheet.Cells[18, 2].Value = _school.school_branch.Count;
            int row = 21;
            foreach (school_branch sb in _school.school_branch.Where(s => !s.y_school_year_close.HasValue || MainForm.oedb.Context.y_school_year.Where(y => y.id == s.y_school_year_close).First().date_end > _schoolYear.date_end).ToList())
            {
                sb.school_branch_educ_prog.Load();
                foreach (school_branch_educ_prog ebep in sb.school_branch_educ_prog) {
                    
                ebep.es_educ_programmeReference.Load();
                ebep.es_educ_programme.es_level_cycleReference.Load();
                ebep.es_educ_programme.es_level_cycle.es_levelReference.Load();
                ebep.es_educ_programme.es_prog_orientationReference.Load();
                ebep.es_educ_programme.es_field_studyReference.Load();
                ebep.nb_student1.Load();
                ebep.nb_teacher.Load();
                // Each listed row first takes the height, lock flag and styles of template row 21,
                // then gets its values.
                copyStyle(worksheet, rowSchoolBranch, row);
                worksheet.Cells[row, 1].Value = sb.name;
                worksheet.Cells[row, 2].Value = ebep.es_educ_programme.name;
                worksheet.Cells[row, 3].Value = ebep.es_educ_programme.es_level_cycle.es_level.name;
                worksheet.Cells[row, 4].Value = ebep.es_educ_programme.es_level_cycle.name;
                worksheet.Cells[row, 5].Value = ebep.es_educ_programme.es_prog_orientation.name;
                worksheet.Cells[row, 6].Value = ebep.es_educ_programme.es_field_study.name;
                    // Sums student values of the report year with gender_id 3 and cat_student_id
                    // other than 5 across all grades of the programme; the same filter is used by
                    // GetTotalStudents.
                    worksheet.Cells[row, 7].Value = ebep.nb_student1.Where(stud => stud.gender_id == 3 && stud.cat_student_id!=5 && stud.y_school_year_id == _schoolYear.id).Sum(stud => stud.value);
                worksheet.Cells[row, 8].Value = ebep.nb_teacher.Where(tea => tea.y_school_year_id == _schoolYear.id && tea.gender_id == 3).Sum(tea => tea.value);
                // The staff figure belongs to the branch, so every programme row of the same
                // branch shows the same staff total.
                worksheet.Cells[row, 9].Value = sb.nb_staff.Where(staf => staf.y_school_year_id == _schoolYear.id && staf.gender_id == 3).Sum(staf => staf.value);
                row++;
            }
            }
        }

        /// <summary>
        /// Adds one tab per open branch from the "sb" template, writes branch details and one line
        /// per location from row 13, then stacks the enabled branch-level sections from row 21 and
        /// finally adds a tab for each open programme.
        /// </summary>
        private void FillSchoolBranchInformation(school_branch sb)
        {
            sb.school_branch_typeReference.Load();
            sb.nb_staff.Load();
            // The branch name is truncated to 20 characters and prefixed with the running tab
            // number, e.g. tab 1 for "North Campus" becomes "1-North Campus".
            string nameTab = numTab +"-" + sb.name.Substring(0, Math.Min(sb.name.Length, 20));


            ExcelWorksheet template = package.Workbook.Worksheets.Where(o => o.Name == "sb").First();
            package.Workbook.Worksheets.Add(nameTab, template);
            ExcelWorksheet worksheet = package.Workbook.Worksheets.Where(o => o.Name == nameTab).First();
            numTab++;
            worksheet.Cells[3, 3].Value = sb.id_national;
            // The branch type is optional, so cell C4 stays as in the template when none is set.
            if (sb.school_branch_type != null)
                worksheet.Cells[4, 3].Value = sb.school_branch_type.name;
            worksheet.Cells[5, 3].Value = sb.longitude +" " +  sb.latitude;
            worksheet.Cells[7, 3].Value = sb.address;
            worksheet.Cells[8, 3].Value = sb.tel;
            worksheet.Cells[9, 3].Value = sb.fax;
            worksheet.Cells[10, 3].Value = sb.email;
            sb.school_location.Load();
            int row = 13;
            // Locations take one row each from row 13, with division, unit type and unit name in
            // columns C, E and G.
            foreach (school_location sl in sb.school_location.ToList())
            {
                sl.geo_divisionReference.Load();
                sl.geo_unitReference.Load();
                sl.geo_unit.geo_unit_typeReference.Load();
                worksheet.Cells[row,3].Value = sl.geo_division.name;
                worksheet.Cells[row, 5].Value = sl.geo_unit.geo_unit_type.name;
                worksheet.Cells[row, 7].Value = sl.geo_unit.name;
                row ++;
                
            }

            // Sections restart at the fixed row 21; each returns the next free row, and rooms and
            // equipment get one extra blank row before them.
            row = 21;
            if (_aggregatedStaff) row = FillAggregatedStaff(worksheet, sb, row);
            if (_aggregatedBuildings) row = FillaggregatedBuilding(worksheet, sb, row);
            if (_aggregatedRooms) row = FillAggRooms(worksheet, sb, row+1);
            if (_aggregatedEquipments) row = FillAggregatedEquipment(worksheet, sb, row+1);


            // Programmes are filtered with the same closing-year rule as branches, so only
            // programmes still open after the report year ends get tabs.
            foreach (school_branch_educ_prog ebep in sb.school_branch_educ_prog.Where(s => !s.y_school_year_close.HasValue || MainForm.oedb.Context.y_school_year.Where(y => y.id == s.y_school_year_close).First().date_end > _schoolYear.date_end).ToList())
            {
                FillEdProgInformation(ebep);
            }
          
        }

        /// <summary>
        /// Writes programme totals on row - 2, then for each grade a title row followed by one
        /// table per student category placed side by side, five columns apart.
        /// </summary>
        private int FillaggregatedStudents(ExcelWorksheet worksheet, school_branch_educ_prog sbep, int row)
        {
            int nbRows = 0;
            sbep.es_educ_programmeReference.Load();
            sbep.es_educ_programme.es_grade.Load();
            sbep.nb_students_double_shift.Load();

            // Passing null as the grade makes GetTotalStudents sum every grade of the programme
            // for the report year.
            worksheet.Cells[row - 2, 4].Value = GetTotalStudents(sbep, null);
            worksheet.Cells[row - 2, 5].Value = GetTotalStudentsDoubleShift(sbep);
            worksheet.Cells[row - 2, 6].Value = GetTotalClass(sbep);
            worksheet.Cells[row - 2, 7].Value = GetTotalSeat(sbep);
        
         
            foreach (es_grade grade in sbep.es_educ_programme.es_grade.ToList())
            {
                int column = 1;
                // Grade title rows copy template row 15 (rowSchoolBranchEducProg + 4), and column
                // D holds that grade's student total.
                copyStyle(worksheet, rowSchoolBranchEducProg + 4, row);
                worksheet.Cells[row, column].Value = MainForm.locRM.GetString("Grade") + " : " + grade.name;
                worksheet.Cells[row, column + 3].Value = GetTotalStudents(sbep, grade);

                row += 2;

                // Each category gets a label cell styled from A17 at the current column and its
                // table starting one row below; with three categories the tables start in columns
                // A, F and K.
                foreach (cat_student cs in MainForm.oedb.Context.cat_student.ToList())
                {
                    CreateDatasetNbStudents createNB = new CreateDatasetNbStudents(sbep, _schoolYear, grade, cs);
                    DataSet ds = createNB.GetDataset();
                    nbRows = ds.Tables[0].Rows.Count;

                    copyStyle(worksheet, worksheet.Cells[17, 1], worksheet.Cells[row, column]);
                    worksheet.Cells[row, column].Value = cs.name;
                    FillNBSheet(worksheet, ds, row + 1, column);
                    column += 5;
                }
                // After the tables are written, the whole header row and label row are restyled
                // from template rows 18 and 17 across the first 49 columns, replacing the per-cell
                // styles set above.
                copyStyle(worksheet, rowSchoolBranchEducProg + 7, row + 1);
                copyStyle(worksheet, rowSchoolBranchEducProg + 6, row);

                row = row + nbRows + 3;
            }

            return row;






        }


        /// <summary>
        /// Writes the teaching-staff title on row, then one table: headers at row + 3 and data
        /// below. With row 15 and 4 data rows, headers land on 18, data on 19 to 22, and 24 is
        /// returned.
        /// </summary>
        private int FillAggregatedTeacher(ExcelWorksheet worksheet, school_branch_educ_prog sbep, int row)
        {
            copyStyle(worksheet, rowSchoolBranchEducProg, row);
            worksheet.Cells[row, 1].Value = MainForm.locRM.GetString("TeachingStaff");
            int nbRows = 0;
            int column = 1;
            row += 2;
            
            CreateDatasetNbTeachers createNB = new CreateDatasetNbTeachers(sbep, _schoolYear);
            DataSet ds = createNB.GetDataset();
            nbRows = ds.Tables[0].Rows.Count;
            FillNBSheet(worksheet, ds, row + 1, column);
            row = row + nbRows + 3;
           
            return row;
        }


        /// <summary>
        /// Same layout as the teacher section, using the branch's non-teaching staff dataset and
        /// the branch title template row.
        /// </summary>
        private int FillAggregatedStaff(ExcelWorksheet worksheet, school_branch schoolBranch, int row)
        {
            copyStyle(worksheet, rowSchoolBranch, row);
            worksheet.Cells[row, 1].Value = MainForm.locRM.GetString("NonTeachingStaff");
            int nbRows = 0;
            row += 2;
                CreateDatasetNbNonTeachingStaff createNBNonStaff = new CreateDatasetNbNonTeachingStaff(schoolBranch, _schoolYear);
                 DataSet DsStaff = createNBNonStaff.GetDataset();
                 nbRows = DsStaff.Tables[0].Rows.Count;
                 FillNBSheet(worksheet, DsStaff, row + 1, 1);
                row = row + nbRows + 3;
            
            return row;
        }


        /// <summary>
        /// Same layout for the branch's building dataset: title, blank row, header row, data rows,
        /// then the next free row is row + data rows + 5.
        /// </summary>
        private int FillaggregatedBuilding(ExcelWorksheet worksheet, school_branch schoolBranch, int row)
        {
            copyStyle(worksheet, rowSchoolBranch, row);
            worksheet.Cells[row, 1].Value = MainForm.locRM.GetString("Buildings");
            int nbRows = 0;
            row += 2;
            CreateDatasetNbBuildings createNBBuild = new CreateDatasetNbBuildings(schoolBranch, _schoolYear);
            DataSet DsBuild = createNBBuild.GetDataset();
            nbRows = DsBuild.Tables[0].Rows.Count;
            FillNBSheet(worksheet, DsBuild, row + 1, 1);
            row = row + nbRows + 3;
            return row;
        }
        /// <summary>
        /// Writes one title, then one table per room category stacked vertically, each labeled
        /// directly above its header row.
        /// </summary>
        private int FillAggRooms(ExcelWorksheet worksheet, school_branch schoolBranch, int row)
        {
            copyStyle(worksheet, rowSchoolBranch, row);
            worksheet.Cells[row, 1].Value = MainForm.locRM.GetString("Rooms");
            int nbRows = 0;
            int column = 1;
            row += 2;
       
            // The level cycle of every room category is loaded before the second pass builds the
            // tables.
            foreach (cat_room cRoom in MainForm.oedb.Context.cat_room.ToList())
            {
                cRoom.es_level_cycleReference.Load();
            }
            foreach (cat_room cRoom in MainForm.oedb.Context.cat_room.ToList())
            {
                worksheet.Cells[row, column].Value = String.Format("{0} {1}",MainForm.locRM.GetString("RoomCat"),cRoom.name);
                  CreateDatasetNbRooms createNBRooms = new CreateDatasetNbRooms(schoolBranch, _schoolYear, cRoom);
                  DataSet DsRooms = createNBRooms.GetDataset();
                  nbRows = DsRooms.Tables[0].Rows.Count;
                  FillNBSheet(worksheet, DsRooms, row + 1, column);
                  // Each category advances row by its data row count plus 3, e.g. a label on row
                  // 30 with 2 data rows puts headers on 31, data on 32 to 33 and the next label on
                  // 35.
                  row = row + nbRows + 3;
            }
           
            return row;
        }
        /// <summary>
        /// Same single-table layout as buildings, for the branch's equipment dataset.
        /// </summary>
        private int FillAggregatedEquipment(ExcelWorksheet worksheet, school_branch schoolBranch, int row)
        {
            copyStyle(worksheet, rowSchoolBranch, row);
            worksheet.Cells[row, 1].Value = MainForm.locRM.GetString("Equipment");
            int nbRows = 0;
           
            row += 2;

            CreateDatasetNbEquipments createNBEquipment = new CreateDatasetNbEquipments(schoolBranch, _schoolYear);
            DataSet Ds = createNBEquipment.GetDataset();
            nbRows = Ds.Tables[0].Rows.Count;
            FillNBSheet(worksheet, Ds, row + 1, 1);
            row = row + nbRows + 3;
            return row;
        }
         /// <summary>
         /// Writes the textbook title, then one table per grade of the programme, stacked
         /// vertically like the room tables.
         /// </summary>
         private int FillAggregatedTexbooks(ExcelWorksheet worksheet, school_branch_educ_prog sbep, int row)
        {
            copyStyle(worksheet, rowSchoolBranchEducProg, row);
            worksheet.Cells[row, 1].Value = MainForm.locRM.GetString("TextBooks");
            int nbRows = 0;
            int column = 1;
            row += 2;
            
            foreach (es_grade grade in sbep.es_educ_programme.es_grade.ToList())
            {
                worksheet.Cells[row, column].Value = String.Format("{0} {1}", MainForm.locRM.GetString("Grade"), grade.name);
                CreateDatasetNbTextbooks createNB = new CreateDatasetNbTextbooks(sbep, _schoolYear, grade);
                DataSet ds = createNB.GetDataset();
                nbRows = ds.Tables[0].Rows.Count;

                FillNBSheet(worksheet, ds, row + 1, column);
                row = row + nbRows + 3;
            }

            return row;

            

        }

        /// <summary>
        /// Adds a student-list tab from the "ind" template and writes, per grade, a title and a
        /// table of individual student records of the branch for the report year.
        /// </summary>
        private int FillIndividualStudents(school_branch_educ_prog sbep)
        {
            string nameTab = numTab + "-";
            // Only the first five characters of the branch name go into the tab name, followed by
            // the localized "SR" suffix.
            nameTab += sbep.school_branch.name.Substring(0, Math.Min(5, sbep.school_branch.name.Length));
            nameTab += MainForm.locRM.GetString("SR");
            

            ExcelWorksheet template = package.Workbook.Worksheets.Where(o => o.Name == "ind").First();
            package.Workbook.Worksheets.Add(nameTab, template);
            ExcelWorksheet worksheet = package.Workbook.Worksheets.Where(o => o.Name == nameTab).First();
            numTab++;
            worksheet.Cells[1, 1].Value = sbep.school_branch.name + "-" + sbep.es_educ_programme.name + MainForm.locRM.GetString("SR");
            sbep.es_educ_programmeReference.Load();
            sbep.es_educ_programme.es_grade.Load();
             int nbRows = 0;
            int column = 1;
            int row = 5;
            // With row 5 and 3 students, the grade title goes on row 5, headers on 7, records on 8
            // to 10, and the next grade starts on 13.
            foreach (es_grade grade in sbep.es_educ_programme.es_grade.ToList())
            {
                copyStyle(worksheet, worksheet.Cells[5, 1], worksheet.Cells[row, column]);
                worksheet.Cells[row, column].Value = String.Format("{0} {1}", MainForm.locRM.GetString("Grade"), grade.name);
                DataSet ds = new DataSet();
                    ds = CreateDatasetIndividualStudentCurriiculum(sbep.school_branch, grade, _schoolYear);
                    
                nbRows = ds.Tables[0].Rows.Count;
                FillIndividualSheet(worksheet, ds, row + 2, column);
                row = row + nbRows + 5;
                ds.Dispose();
            }

            return row;
        }

         /// <summary>
         /// Same layout as the student tab, listing teacher records per grade with the localized
         /// "TR" suffix.
         /// </summary>
         private int FillIndividualTeacher(school_branch_educ_prog sbep)
         {
             string nameTab = numTab + "-" + sbep.school_branch.name.Substring(0, Math.Min(sbep.school_branch.name.Length, 5)) + MainForm.locRM.GetString("TR") ;
             ExcelWorksheet template = package.Workbook.Worksheets.Where(o => o.Name == "ind" ).First();
             package.Workbook.Worksheets.Add(nameTab, template);
             ExcelWorksheet worksheet = package.Workbook.Worksheets.Where(o => o.Name == nameTab ).First();
             numTab++;
             worksheet.Cells[1, 1].Value = sbep.school_branch.name + "-" + sbep.es_educ_programme.name + MainForm.locRM.GetString("TR") ;
             sbep.es_educ_programmeReference.Load();
             sbep.es_educ_programme.es_grade.Load();
             int nbRows = 0;
             int column = 1;
             int row = 5;
             foreach (es_grade grade in sbep.es_educ_programme.es_grade.ToList())
             {
                 copyStyle(worksheet, worksheet.Cells[5, 1], worksheet.Cells[row, column]);
                 worksheet.Cells[row, column].Value = String.Format("{0} {1}", MainForm.locRM.GetString("Grade"), grade.name);
                 grade.es_grade_subject.Load();
                 DataSet ds = new DataSet();
                 ds = CreateDatasetIndividualTeacher(sbep.school_branch, grade, _schoolYear);

                 nbRows = ds.Tables[0].Rows.Count;
                 FillIndividualSheet(worksheet, ds, row + 2, column);
                 row = row + nbRows + 5;
                
                 ds.Dispose();
             }

             return row;
         }

        /// <summary>
        /// Writes a DataSet's first table at indexRow and indexColumn: column names as headers
        /// styled from A18, then every value as text styled from row 19.
        /// </summary>
        private void FillNBSheet(ExcelWorksheet worksheet, DataSet dataSet, int indexRow, int indexColumn)
        {
            for (int i = 0; i < dataSet.Tables[0].Columns.Count; i++)
            {
                copyStyle(worksheet, worksheet.Cells[18, 1] , worksheet.Cells[indexRow, indexColumn + i]);
                worksheet.Cells[indexRow, indexColumn + i].Value = dataSet.Tables[0].Columns[i].ColumnName;
            }
            for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
            {
                DataRow row = dataSet.Tables[0].Rows[i];
                for (int j = 0; j < row.ItemArray.Count(); j++)
                {
                    Object val = row.ItemArray[j];                   
                    try
                    {
                        // Data cells take their style from row 19 by position, capped at the third
                        // column: the first column copies A19, the second B19, and the third and
                        // all later ones C19.
                        copyStyle(worksheet, worksheet.Cells[19, Math.Min(j + 1, 3)], worksheet.Cells[indexRow + i + 1, indexColumn + j]);
                        string output = "";
                        // Dates are written as month-day-year text, e.g. 7 March 2015 becomes
                        // "03-7-2015"; every other value, including database nulls which ToString
                        // as an empty string, goes through ToString.
                        if (val is DateTime)
                        {
                            output=((DateTime)val).ToString("MM-d-yyyy");
                        }
                        else
                        {
                            output = val.ToString();
                        }
                        worksheet.Cells[indexRow + i + 1, indexColumn + j].Value = output ?? "";
                    }
                    catch (Exception ex)
                    {
                        // A failure on one cell is reported in a message box and the loop
                        // continues with the next cell.
                        MessageBox.Show(string.Format("{0} Exception caught.", ex));
                    }
                }
            }
        }


        /// <summary>
        /// Same as FillNBSheet for the individual-list tabs, except headers are styled from A7 and
        /// every data cell from A8.
        /// </summary>
        private void FillIndividualSheet(ExcelWorksheet worksheet, DataSet dataSet, int indexRow, int indexColumn)
        {
            for (int i = 0; i < dataSet.Tables[0].Columns.Count; i++)
            {
                
                worksheet.Cells[indexRow, indexColumn + i].Value = dataSet.Tables[0].Columns[i].ColumnName;
                worksheet.Cells[indexRow, indexColumn + i].StyleID = worksheet.Cells[7, 1].StyleID;
            }
            for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
            {
                DataRow row = dataSet.Tables[0].Rows[i];
                for (int j = 0; j < row.ItemArray.Count(); j++)
                {
                    Object val = row.ItemArray[j];
                    try{
                    copyStyle(worksheet, worksheet.Cells[8, 1], worksheet.Cells[indexRow + i + 1, indexColumn + j]);
                   string output = "";
                   if (val is DateTime)
                   {
                       output = ((DateTime)val).ToString("MM-d-yyyy");
                   }
                   else
                   {
                       output = val.ToString();
                   }
                  worksheet.Cells[indexRow + i + 1, indexColumn + j].Value = output ?? "";
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(string.Format("{0} Exception caught.", ex));
                    }
                }
            }
        }

        private decimal GetTotalStudents(school_branch sb, es_grade g)
        {
            decimal nb = 0;
            sb.school_branch_educ_prog.Load();
            nb = 0;
            foreach (school_branch_educ_prog ebep in sb.school_branch_educ_prog.ToList())
            {
                ebep.nb_student1.Load();
                IEnumerable<decimal> selNb = ebep.nb_student1.Where(st => st.es_grade_id == g.id && st.y_school_year_id == _schoolYear.id && st.gender_id == 3 && st.cat_student_id != 5).Select(st => st.value);
                nb += selNb.Sum();
            }
            return nb;
        }

        /// <summary>
        /// Sums the integer double-shift values of the report year using the same gender and
        /// category filter as the student totals, then widens the sum to decimal.
        /// </summary>
        private decimal GetTotalStudentsDoubleShift(school_branch_educ_prog sbep)
        {
            decimal nb = 0;

            sbep.nb_students_double_shift.Load();
            IEnumerable<int> selNb = sbep.nb_students_double_shift.Where(st => st.y_school_year_id == _schoolYear.id && st.gender_id == 3 && st.cat_student_id != 5).Select(st => st.value);
            nb += (decimal)selNb.Sum();

            return nb;
        }

        /// <summary>
        /// Sum over int? skips null class counts and yields 0 when no row matches, so the cast to
        /// decimal always receives a value.
        /// </summary>
        private decimal GetTotalClass(school_branch_educ_prog sbep)
        {
            long? nb = 0;

            sbep.nb_class.Load();
            IEnumerable<int?> selNb = sbep.nb_class.Where(st => st.y_school_year_id == _schoolYear.id).Select(st => st.nb_of_classes);
            nb += selNb.Sum();

            return (decimal)nb;
        }

        /// <summary>
        /// Same as GetTotalClass but summing seat counts of the report year.
        /// </summary>
        private decimal GetTotalSeat(school_branch_educ_prog sbep)
        {
            long? nb = 0;

            sbep.nb_class.Load();
            IEnumerable<int?> selNb = sbep.nb_class.Where(st => st.y_school_year_id == _schoolYear.id).Select(st => st.nb_of_seats);
            nb += selNb.Sum();

            return (decimal)nb;
        }

        /// <summary>
        /// Sums student values for the report year with gender_id 3 and cat_student_id other than
        /// 5, for one grade or, when g is null, all grades. With grade A rows of 10 and 12 and
        /// grade B rows of 8, g = A gives 22 and null gives 30.
        /// </summary>
        private decimal GetTotalStudents(school_branch_educ_prog ebep, es_grade g)
        {
            decimal nb = 0;


            ebep.nb_student1.Load(); ;
            if (g != null)
            {
                IEnumerable<decimal> selNb = ebep.nb_student1.Where(st => st.es_grade_id == g.id && st.y_school_year_id == _schoolYear.id && st.gender_id == 3 && st.cat_student_id != 5).Select(st => st.value);
                nb += selNb.Sum();
            }
            else
            {
                IEnumerable<decimal> selNb = ebep.nb_student1.Where(st=>st.y_school_year_id == _schoolYear.id && st.gender_id==3 && st.cat_student_id!=5).Select(st => st.value );
                nb += selNb.Sum();
            }
            return nb;
        }

        /// <summary>
        /// Runs one SQL query and returns a disconnected DataSet whose table "studentlist" has one
        /// column per selected alias; those aliases become the sheet's header row.
        /// </summary>
        private static DataSet CreateDatasetIndividualStudentCurriiculum(school_branch schoolBranch, es_grade grade, y_school_year year)
        {
            // The ":" parameters are bound by name below; DISTINCT removes duplicate joined rows,
            // and i_student.* appends every student column after the named ones.
            string sql = @"SELECT DISTINCT i_student.national_id AS `National ID`, i_student.first_name AS `First Name`, i_student.last_name AS `Last Name`, gender.name AS Gender, i_student.date_of_birth AS `Birth Date`, cat_student.name AS `Student Category`, i_student_curriculum.beginning_date AS `Entry Date`, i_student_curriculum.ending_date AS `Head Out Date`, es_diploma.Name AS Diploma, i_student_curriculum.attendance_hours AS `Nb of Attendance Hours`, i_student_curriculum.final_score AS `Final Score`, i_student_curriculum.is_promoted AS `Is Promoted`, i_student_curriculum.has_bed AS `Have Bed`, i_student_curriculum.has_requested_bed AS `Have Requested Bed`, i_student_curriculum.has_scholarship AS `Have Scholarship`, i_student.* FROM i_student_curriculum LEFT OUTER JOIN i_student ON i_student_curriculum.i_student_id = i_student.id LEFT OUTER JOIN gender ON i_student.gender_id = gender.id LEFT OUTER JOIN es_diploma ON i_student_curriculum.es_diploma_id = es_diploma.id LEFT OUTER JOIN cat_student ON i_student_curriculum.cat_student_id = cat_student.id WHERE i_student_curriculum.y_school_year_id = :yearId AND i_student_curriculum.es_grade_id = :gradeId AND i_student_curriculum.school_branch_id = :branchId AND i_student_curriculum.cat_student_id != 5;";
            using (MySqlConnection objConn = new MySqlConnection(MainForm.MySQLCSB.ConnectionString))
            {
                using (MySqlDataAdapter objDataCmd = new MySqlDataAdapter())
                {
                objDataCmd.SelectCommand = new MySqlCommand(sql, objConn);
                objDataCmd.SelectCommand.Parameters.AddWithValue("yearId", year.id);
                objDataCmd.SelectCommand.Parameters.AddWithValue("gradeId", grade.id);
                objDataCmd.SelectCommand.Parameters.AddWithValue("branchId", schoolBranch.id);
                objConn.Open();
                DataSet ds = new DataSet();
                // Fill reads all rows into the DataSet before the connection closes, so the
                // returned DataSet stays usable after both using blocks dispose their objects.
                objDataCmd.Fill(ds, "studentlist");
                objConn.Close();
                return ds;
                }
            }
        }

        private static DataSet CreateDatasetIndividualStaff(school_branch schoolBranch, y_school_year year)
        {
            string sql = "SELECT i_staff.national_id AS `National ID`, i_staff.first_name AS `First Name`, i_staff.last_name AS `Last Name`, gender.name AS Gender, cat_staff.name AS `Staff Category`, i_staff_curriculum.salary AS Salary, i_staff_curriculum.working_hours AS `Number of Working Hours` FROM i_staff_curriculum LEFT OUTER JOIN i_staff ON i_staff_curriculum.i_staff_id = i_staff.id LEFT OUTER JOIN gender ON i_staff.gender_id = gender.id LEFT OUTER JOIN cat_staff ON i_staff_curriculum.cat_staff_id = cat_staff.id WHERE i_staff_curriculum.school_branch_id = :branchId AND i_staff_curriculum.y_school_year_id = :yearId;";
            using (MySqlConnection objConn = new MySqlConnection(MainForm.MySQLCSB.ConnectionString))
            {
                using (MySqlDataAdapter objDataCmd = new MySqlDataAdapter())
                
                {
            objDataCmd.SelectCommand = new MySqlCommand(sql, objConn);
            objDataCmd.SelectCommand.Parameters.AddWithValue("branchId", schoolBranch.id);
            objDataCmd.SelectCommand.Parameters.AddWithValue("yearId", year.id);
            objConn.Open();
            DataSet ds = new DataSet();
            objDataCmd.Fill(ds, "stafflist");
            objConn.Close();
            return ds;
                }
                
            }

        }

        /// <summary>
        /// Returns teacher rows as table "teacherlist"; because the WHERE clause tests i_class and
        /// es_grade columns, only rows whose joined teaching assignment has a class in the branch
        /// and the given grade are returned.
        /// </summary>
        private static DataSet CreateDatasetIndividualTeacher(school_branch schoolBranch, es_grade grade, y_school_year year)
        {
            string sql = @"SELECT DISTINCT i_teacher.national_id AS `National ID`, i_teacher.first_name AS `First Name`, i_teacher.last_name AS `Last Name`, gender.name AS Gender, i_teacher.date_of_birth AS `Bith Date`, cat_teacher.name AS `Teacher Category`, es_grade.name AS Grade, es_subject.name AS Subject,  es_grade_subject.required_hours AS `Subject Required Hours`, i_teaches.number_teaching_hours AS `Teaching Hours in the Subject`, i_teacher_curriculum.salary AS Salary, i_teacher_curriculum.required_hours AS `Total required hours`  FROM i_teacher_curriculum LEFT OUTER JOIN i_teacher ON i_teacher_curriculum.i_teacher_id = i_teacher.id LEFT OUTER JOIN i_teaches ON i_teaches.i_teacher_curriculum_i_teacher_id = i_teacher_curriculum.i_teacher_id AND i_teaches.i_teacher_curriculum_y_school_year_id = i_teacher_curriculum.y_school_year_id  LEFT OUTER JOIN cat_teacher ON i_teacher_curriculum.cat_teacher_id = cat_teacher.id  LEFT OUTER JOIN es_grade_subject ON i_teaches.es_grade_subject_es_grade_id = es_grade_subject.es_grade_id AND i_teaches.es_grade_subject_es_subject_id = es_grade_subject.es_subject_id   LEFT OUTER JOIN es_grade ON i_teaches.es_grade_subject_es_grade_id = es_grade.id  LEFT OUTER JOIN es_subject ON i_teaches.es_grade_subject_es_subject_id = es_subject.id  LEFT OUTER JOIN gender ON i_teacher.gender_id = gender.id  LEFT OUTER JOIN i_class ON i_teaches.i_class_id = i_class.id  WHERE i_teacher_curriculum.y_school_year_id = :yearId  AND i_class.school_branch_id = :branchId  AND es_grade.id = :gradeId; ";
            System.Diagnostics.Debug.WriteLine( " \n " + sql + " \n");
            using (MySqlConnection objConn = new MySqlConnection(MainForm.MySQLCSB.ConnectionString))
            {
                using (MySqlDataAdapter objDataCmd = new MySqlDataAdapter())
                {
                    objDataCmd.SelectCommand = new MySqlCommand(sql, objConn);
                    objDataCmd.SelectCommand.Parameters.AddWithValue("yearId", year.id);
                    objDataCmd.SelectCommand.Parameters.AddWithValue("branchId", schoolBranch.id);
                    objDataCmd.SelectCommand.Parameters.AddWithValue("gradeId", grade.id);
            objConn.Open();
            DataSet ds = new DataSet();
            objDataCmd.Fill(ds, "teacherlist");
            objConn.Close();
            return ds;
                }
            }
        }



        /// <summary>
        /// Copies only the style index of one range onto another; the worksheet argument is not
        /// used.
        /// </summary>
        private void copyStyle(ExcelWorksheet w, ExcelRange from, ExcelRange to)
        {
            to.StyleID = from.StyleID;
          
        }

        /// <summary>
        /// Copies a whole row's look: height, lock flag, and the style of columns 1 to 49, so cells
        /// from column 50 on keep their own style.
        /// </summary>
        private void copyStyle(ExcelWorksheet w, int from, int to)
        {
            w.Row(to).Height = w.Row(from).Height;
            w.Row(to).Style.Locked = w.Row(from).Style.Locked;


            for (int i = 1; i < 50; i++)
            {
                w.Cells[to, i].StyleID = w.Cells[from, i].StyleID;
            }
        }
    }
}
