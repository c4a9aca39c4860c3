using System;
using System.Collections.Generic;
using System.Linq;

using GardaDexDatabaseFramework;
using System.Windows.Forms;

namespace EmisUser.CoreModules
{
    /// <summary>
    /// Holds the logged-in user and their cached rights, units and schools in static fields, so
    /// there is one current user for the whole process. Levels: 1 super admin, 2 admin, 3 region
    /// admin, 4 normal user, 5 analyst; a lower number is a higher rank.
    /// </summary>
    public class UserRightsManager
    {
        private static user _currentUser;
        private static user_rights _currentUserRights;
        private static List<school> _currentUserSchools = new List<school>();
        private static List<geo_unit> _currentUserGeoUnits = new List<geo_unit>();

        public static List<geo_unit> GeoUnitsOfCurrentUser
        {
            get
            {
                return _currentUserGeoUnits;
            }
        }

        public static user CurrentUser
        {
            get { return _currentUser; }
        }

        public static user_rights UserRightOfCurrentUser
        {
            get { return _currentUserRights; }
            set { _currentUserRights = value; }
        }

        public static List<school> SchoolsOfCurrentUser
        {
            get
            {
                return _currentUserSchools;
            }
        }

        /// <summary>
        /// Set global User (i.e. Current User) and load its rights, geographical units and schools
        /// </summary>
        public static bool SetCurrentUser(user aUser)
        {
            // The rights must be assigned before SetUserGeoUnits and SetUserSchools run, because
            // both branch on UserRightOfCurrentUser.
            _currentUser = aUser;
            // This load sits outside the try, so a failure here reaches the caller as an exception
            // instead of returning false; _currentUser is already replaced by then.
            aUser.user_rightsReference.Load();
            try
            {
                UserRightOfCurrentUser = aUser.user_rights;
                SetUserGeoUnits();
                SetUserSchools();
                return true;
            }
            catch
            { return false; }
        }

        /// <summary>
        /// Set current User's Schools
        /// User must have a normal right
        /// </summary>
        private static void SetUserSchools()
        {
            if (_currentUserSchools != null && _currentUserSchools.Count() > 0)
            {
                // Callers still holding the old list see it emptied, not refilled, because the
                // normal-user branch assigns a new list.
                _currentUserSchools.Clear();
            }
            if (IsNormalUser(UserRightOfCurrentUser))
            {
                _currentUser.schools.Load();
                // This is a snapshot; schools assigned later are not seen until SetCurrentUser
                // runs again.
                _currentUserSchools = _currentUser.schools.ToList<school>();
            }
            else
            {
                _currentUserSchools.Clear();
            }
        }

        /// <summary>
        /// Set current User's Geographical Units
        /// User must have a region Admin right
        /// </summary>
        private static void SetUserGeoUnits()
        {
            if (_currentUserGeoUnits != null && _currentUserGeoUnits.Count() > 0)
            {
                _currentUserGeoUnits.Clear();
            }
            if (IsRegionAdmin(UserRightOfCurrentUser))
            {
                _currentUser.geo_unit.Load();
                List<geo_unit> listLineageGeoUnitOfCurrentUser = new List<geo_unit>();
                foreach (geo_unit gu in _currentUser.geo_unit.ToList<geo_unit>())
                {
                    // A unit counts as inside an assigned unit when its lineage starts with the
                    // assigned unit's lineage, so this pulls the assigned unit itself and every
                    // unit below it.
                    IQueryable<geo_unit> aList = from g in MainForm.oedb.Context.geo_unit where g.lineage.StartsWith(gu.lineage) select g;
                    listLineageGeoUnitOfCurrentUser.AddRange(aList.ToList<geo_unit>());
                }

                List<geo_unit> DistinctFinal2 = new List<geo_unit>();
                // Assigned units that overlap, one inside another, return the same rows twice;
                // Distinct removes them, relying on the context handing back one object per row.
                DistinctFinal2 = listLineageGeoUnitOfCurrentUser.Distinct().ToList<geo_unit>();
                _currentUserGeoUnits = DistinctFinal2;

                // Loads each unit's type now so callers can read it without another query.
                foreach (geo_unit gu in _currentUserGeoUnits)
                    gu.geo_unit_typeReference.Load();
            }
            else
            {
                _currentUserGeoUnits.Clear();
            }
        }

        /// <summary>
        /// Check to see if the current user has right on a certain school
        /// Admin have a right on all schools
        /// Normal user have limited right on certain schools
        /// Region Admin has right on schools based on their assigned lineage
        /// </summary>
        /// <param name="aSchool">school in database</param>
        /// <returns>true if right is given, otherwise false</returns>
        public static bool HasRightOnSchool(school aSchool)
        {
            if (IsSuperAdmin(UserRightOfCurrentUser) || IsAdmin(UserRightOfCurrentUser))
            {
                return true;
            }
            else if (IsRegionAdmin(UserRightOfCurrentUser))
            {
                // A region admin has right on a school when any location of any of its branches
                // lies inside one of their assigned units. A school with no branch or no location
                // gives false.
                aSchool.school_branch.Load();
                List<geo_unit> listGUs = new List<geo_unit>();
                foreach (school_branch sb in aSchool.school_branch.ToList<school_branch>())
                {
                    sb.school_location.Load();
                    foreach (school_location sl in sb.school_location.ToList<school_location>())
                    {
                        if (!sl.geo_unitReference.IsLoaded) { sl.geo_unitReference.Load(); }
                        listGUs.Add(sl.geo_unit);
                    }
                }

                // Re-reads the assigned units from the database with store values winning, so
                // lineages changed since login take part in the check instead of values cached in
                // the context.
                MainForm.oedb.Context.Refresh(System.Data.Objects.RefreshMode.StoreWins, _currentUser.geo_unit);

                bool found = false;
                foreach (geo_unit guSchool in listGUs)
                {
                    foreach (geo_unit gu in _currentUser.geo_unit.ToList<geo_unit>())
                    {
                        if (guSchool.lineage.StartsWith(gu.lineage))
                        {
                            found = true;
                            break;
                        }
                        if (found) { break; }
                    }
                }
                return found;
            }
            else if (IsNormalUser(UserRightOfCurrentUser))
            {
                // Compares against the list cached by SetCurrentUser, by entity identity.
                if (_currentUserSchools.Contains(aSchool))
                { return true; }
                else { return false; }
            }
            else if (IsAnalyst(UserRightOfCurrentUser))
            {
                return false;
            }
            else //error, should never occur!
            {
                return false;
            }
        }

        /// <summary>
        /// Check to see if the current user has right on any of a list of geographical units
        /// Can be useful for a person that has access to several geographical units and want to see if he has right on a given school based on these geographical units
        /// </summary>
        /// <param name="aListGeoUnits">list of geographical units</param>
        /// <returns>true if any right found, otherwise false</returns>
        public static bool HasRightOnAnyGeoUnits(List<geo_unit> aListGeoUnits)
        {
            if (IsSuperAdmin(UserRightOfCurrentUser) || IsAdmin(UserRightOfCurrentUser))
            {//a superadmin or an admin has right on all geo_units!
                return true;
            }
            else if (IsRegionAdmin(UserRightOfCurrentUser))
            {
                bool hasRight = false;
                // The assigned units are reloaded on every call. An empty input list gives false
                // here but true for admins above.
                _currentUser.geo_unit.Load();
                foreach (geo_unit gu in _currentUser.geo_unit.ToList<geo_unit>())//for each actual right
                {
                    IEnumerable<geo_unit> intersectGeoUnits = aListGeoUnits.Where(u => u.lineage.StartsWith(gu.lineage));
                    if (intersectGeoUnits != null && intersectGeoUnits.Count() > 0)
                    { hasRight = true; }
                }
                return hasRight;
            }
            else if (IsNormalUser(UserRightOfCurrentUser) || IsAnalyst(UserRightOfCurrentUser))
            {
                return false;
            }
            else //error, should never occur!
            {
                return false;
            }
        }

        public static List<user_rights> AvailableUserRightsToGive()
        {
            IQueryable<user_rights> aList;
            // A region admin may grant their own level or any lower rank (levels 3, 4, 5);
            // everyone else only strictly lower ranks, e.g. an admin at level 2 gets 3, 4 and 5.
            // The region-admin test reads the rights from the database, while the level compared
            // comes from the cached user.
            if (IsRegionAdmin(_currentUser))
            {
                aList = from ur in MainForm.oedb.Context.user_rights where ur.level >= _currentUser.user_rights.level select ur;
                return aList.ToList<user_rights>();
            }
            else
            {
                aList = from ur in MainForm.oedb.Context.user_rights where ur.level > _currentUser.user_rights.level select ur;
                return aList.ToList<user_rights>();
            }
        }

        public static bool IsSuperAdmin(user_rights aUserRight)
        {
            // Throws if aUserRight is null; the same holds for the other level checks taking a
            // user_rights.
            if (aUserRight.level == 1) { return true; }
            else { return false; }
        }

        public static bool IsSuperAdmin(user aUser)
        {
            // Re-reads the user by id from the context; First throws if no such user exists.
            user aUserDB = MainForm.oedb.Context.users.Where<user>(us => us.id == aUser.id).First<user>();
            bool val = IsSuperAdmin(aUserDB.user_rights);
            return val;
        }

        public static bool IsAdmin(user_rights aUserRight)
        {
            if (aUserRight.level == 2) { return true; }
            else { return false; }
        }

        public static bool IsAdmin(user aUser)
        {
            user aUserDB = MainForm.oedb.Context.users.Where<user>(us => us.id == aUser.id).First<user>();
            bool val = IsAdmin(aUserDB.user_rights);
            return val;
        }

        public static bool IsRegionAdmin(user_rights aUserRight)
        {
            if (aUserRight.level == 3) { return true; }
            else { return false; }
        }

        public static bool IsRegionAdmin(user aUser)
        {
            user aUserDB = MainForm.oedb.Context.users.Where<user>(us => us.id == aUser.id).First<user>();
            bool val = IsRegionAdmin(aUserDB.user_rights);
            return val;
        }

        public static bool IsNormalUser(user_rights aUserRight)
        {
            if (aUserRight.level == 4)
            { return true; }
            else
            { return false; }
        }

        public static bool IsNormalUser(user aUser)
        {
            user aUserDB = MainForm.oedb.Context.users.Where<user>(us => us.id == aUser.id).First<user>();
            bool val = IsNormalUser(aUserDB.user_rights);
            return val;
        }

        public static bool IsAnalyst(user_rights aUserRight)
        {
            if (aUserRight.level == 5)
            { return true; }
            else
            { return false; }
        }

        public static bool IsAnalyst(user aUser)
        {
            user aUserDB = MainForm.oedb.Context.users.Where<user>(us => us.id == aUser.id).First<user>();
            bool val = IsAnalyst(aUserDB.user_rights);
            return val;
        }

        public static user_rights GetNormalUserRight()
        {
            // First throws if no right with level 4 exists in the database.
            user_rights ur = MainForm.oedb.Context.user_rights.Where<user_rights>(ur2 => ur2.level == 4).First<user_rights>();
            return ur;
        }

        public static user_rights GetAnalystUserRight()
        {
            // First throws if no right with level 5 exists in the database.
            user_rights ur = MainForm.oedb.Context.user_rights.Where<user_rights>(ur2 => ur2.level == 5).First<user_rights>();
            return ur;
        }

        /// <summary>
        /// Returns the users the current user may manage. Super admin: every user, including
        /// themself. Admin: only users of a lower rank, so other admins and themself are left out.
        /// Normal users and analysts: an empty list.
        /// </summary>
        public static List<user> GetUserAllChilds()
        {
            List<user> aList = new List<user>();
            if (aList != null && aList.Count() > 0)
            {
                aList.Clear();
            }
            if (IsSuperAdmin(UserRightOfCurrentUser))
            {
                aList = MainForm.oedb.Context.users.ToList<user>();
            }
            else if (IsAdmin(UserRightOfCurrentUser))
            {
                aList = MainForm.oedb.Context.users.Where<user>(u => u.user_rights.level > CurrentUser.user_rights.level).Distinct<user>().ToList<user>();
            }
            else if (IsRegionAdmin(UserRightOfCurrentUser))
            {
                // For a region admin, collects region admins with a unit inside any assigned unit,
                // and normal users with a school location inside one. One user can be added
                // several times here; the final Distinct removes the repeats.
                foreach (geo_unit gu in _currentUser.geo_unit)
                {
                    foreach (user u in MainForm.oedb.Context.users.ToList<user>())
                    {
                        u.user_rightsReference.Load();
                        if (u.user_rights.level == 3)
                        {
                            u.geo_unit.Load();
                            foreach (geo_unit g in u.geo_unit)
                            {
                                if (g.lineage.StartsWith(gu.lineage)) aList.Add(u);
                            }
                        }
                        if (u.user_rights.level == 4)
                        {
                            u.schools.Load();
                            foreach (school s in u.schools.ToList<school>())
                            {
                                s.school_branch.Load();
                                foreach (school_branch b in s.school_branch.ToList<school_branch>())
                                {
                                    b.school_location.Load();
                                    foreach (school_location l in b.school_location.ToList<school_location>())
                                    {
                                        l.geo_unitReference.Load();
                                        if (l.geo_unit.lineage.StartsWith(gu.lineage)) aList.Add(u);
                                    }
                                }
                            }
                        }
                    }
                }
                //Remov CurrentUser from List
                aList.RemoveAll(o => o.id == CurrentUser.id);

                // Analysts are added whatever their region, after the self-removal; the current
                // user is level 3 and so never among them.
                List<user> normalAnalList = new List<user>();
                normalAnalList = MainForm.oedb.Context.users.Where(it => it.user_rights.level == 5).ToList();
                aList.AddRange(normalAnalList);
            }
            else
            {
                aList.Clear();
            }

            // Loads each returned user's rights so callers can read the level without another
            // query.
            foreach (user it in aList)
                it.user_rightsReference.Load();

            List<user> DistinctFinal = aList.Count == 0 ? aList : aList.ToList().Distinct().ToList();
            return DistinctFinal;
        }

        /// <summary>
        /// Get list of schools of the currentUser
        /// based on its user's rights
        /// </summary>
        /// <returns>List of Schools</returns>
        public static List<school> GetSchoolsAccessibleByCurrentUser()
        {
            List<school> aList = new List<school>();
            if (IsAdmin(UserRightOfCurrentUser) || IsSuperAdmin(UserRightOfCurrentUser))
            {
                aList = MainForm.oedb.Context.schools.ToList<school>();
            }
            else if (IsRegionAdmin(UserRightOfCurrentUser))
            {
                // Scans every school location in the database and keeps the school of each one
                // inside an assigned unit; a school matching several times is deduplicated below.
                foreach (school_location sl in MainForm.oedb.Context.school_location.ToList<school_location>())
                {
                    sl.geo_unitReference.Load();
                    foreach (geo_unit gu in _currentUser.geo_unit.ToList<geo_unit>())
                    {
                        if (sl.geo_unit.lineage.StartsWith(gu.lineage))
                        {
                            sl.school_branchReference.Load();
                            aList.Add(sl.school_branch.school);
                        }
                    }
                }
            }
            else if (IsNormalUser(UserRightOfCurrentUser))
                aList = SchoolsOfCurrentUser;
            // Distinct and ToList also return a new list, so changing the result does not touch
            // the cached SchoolsOfCurrentUser.
            return aList.Distinct().ToList<school>();
        }

        /// <summary>
        /// Check to see if the current user has right on a given student profile
        /// Admin have a right on all students
        /// Normal user have limited right on certain students
        /// Region Admin has right on students' schools' based on their assigned lineage
        /// </summary>
        public static bool HasRightOnIStudent(i_student i)
        {
            if (IsSuperAdmin(UserRightOfCurrentUser) || IsAdmin(UserRightOfCurrentUser))
            {
                return true;
            }
            else if (IsRegionAdmin(UserRightOfCurrentUser) || IsNormalUser(UserRightOfCurrentUser))
            {
                // Re-reads the student by id; First throws if it is not in the database. The right
                // holds when any curriculum's school passes HasRightOnSchool, so a student with no
                // curriculum gives false.
                i_student iDB = MainForm.oedb.Context.i_student.Where<i_student>(o => o.id == i.id).First<i_student>();
                iDB.i_student_curriculum.Load();
                foreach (i_student_curriculum isc in iDB.i_student_curriculum)
                {
                    isc.school_branchReference.Load();
                    isc.school_branch.schoolReference.Load();
                    if (HasRightOnSchool(isc.school_branch.school))
                    { return true; }
                }
                return false;
            }
            else if (IsAnalyst(UserRightOfCurrentUser))
            {
                return false; //analyst does not have right on student
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Check to see if the current user has right on a given student curriculum profile
        /// Admin have a right on all students
        /// Normal user have limited right on certain students
        /// Region Admin has right on students' schools' based on their assigned lineage
        /// </summary>
        public static bool HasRightOnIStudentCurriculum(i_student_curriculum i)
        {
            if (IsSuperAdmin(UserRightOfCurrentUser) || IsAdmin(UserRightOfCurrentUser))
            {
                return true;
            }
            else if (IsRegionAdmin(UserRightOfCurrentUser) || IsNormalUser(UserRightOfCurrentUser))
            {
                // A student curriculum row is found by student, branch, school year and grade
                // together; First throws if no row matches.
                i_student_curriculum iDB = MainForm.oedb.Context.i_student_curriculum.Where<i_student_curriculum>(o => (o.i_student_id == i.i_student_id &&
                    o.school_branch_id == i.school_branch_id &&
                    o.y_school_year_id == i.y_school_year_id &&
                    o.es_grade_id == i.es_grade_id)).First<i_student_curriculum>();
                iDB.school_branchReference.Load();
                iDB.school_branch.schoolReference.Load();
                if (HasRightOnSchool(iDB.school_branch.school))
                { return true; }
                else return false;
            }
            else if (IsAnalyst(UserRightOfCurrentUser))
            {
                return false; //analyst does not have right on student
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Check to see if the current user has right on a given teacher profile
        /// Admin have a right on all teachers
        /// Normal user have limited right on certain teachers
        /// Region Admin has right on teachers' schools' based on their assigned lineage
        /// </summary>
        public static bool HasRightOnITeacher(i_teacher i)
        {
            if (IsSuperAdmin(UserRightOfCurrentUser) || IsAdmin(UserRightOfCurrentUser))
            {
                return true;
            }
            else if (IsRegionAdmin(UserRightOfCurrentUser) || IsNormalUser(UserRightOfCurrentUser))
            {
                // Re-reads the teacher by id; First throws if absent. A teacher with no curriculum
                // gives false.
                i_teacher iDB = MainForm.oedb.Context.i_teacher.Where<i_teacher>(o => o.id == i.id).First<i_teacher>();
                iDB.i_teacher_curriculum.Load();
                foreach (i_teacher_curriculum isc in iDB.i_teacher_curriculum)
                {
                    isc.school_branchReference.Load();
                    isc.school_branch.schoolReference.Load();
                    if (HasRightOnSchool(isc.school_branch.school))
                    { return true; }
                }
                return false;
            }
            else if (IsAnalyst(UserRightOfCurrentUser))
            {
                return false; //analyst does not have right on teacher
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Check to see if the current user has right on a given teacher curriculum profile
        /// Admin have a right on all teachers
        /// Normal user have limited right on certain teachers
        /// Region Admin has right on teachers' schools' based on their assigned lineage
        /// </summary>
        public static bool HasRightOnITeacherCurriculum(i_teacher_curriculum i)
        {
            if (IsSuperAdmin(UserRightOfCurrentUser) || IsAdmin(UserRightOfCurrentUser))
            {
                return true;
            }
            else if (IsRegionAdmin(UserRightOfCurrentUser) || IsNormalUser(UserRightOfCurrentUser))
            {
                // A teacher curriculum row is found by teacher, branch and school year, with no
                // grade; First throws if no row matches.
                i_teacher_curriculum iDB = MainForm.oedb.Context.i_teacher_curriculum.Where<i_teacher_curriculum>(o => (o.i_teacher_id == i.i_teacher_id &&
                    o.school_branch_id == i.school_branch_id &&
                    o.y_school_year_id == i.y_school_year_id)).First<i_teacher_curriculum>();
                iDB.school_branchReference.Load();
                iDB.school_branch.schoolReference.Load();
                if (HasRightOnSchool(iDB.school_branch.school))
                { return true; }
                else return false;
            }
            else if (IsAnalyst(UserRightOfCurrentUser))
            {
                return false; //analyst does not have right on teacher
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Check to see if the current user has right on a given staff profile
        /// Admin have a right on all staffs
        /// Normal user have limited right on certain staffs
        /// Region Admin has right on staffs' schools' based on their assigned lineage
        /// </summary>
        public static bool HasRightOnIStaff(i_staff i)
        {
            if (IsSuperAdmin(UserRightOfCurrentUser) || IsAdmin(UserRightOfCurrentUser))
            {
                return true;
            }
            else if (IsRegionAdmin(UserRightOfCurrentUser) || IsNormalUser(UserRightOfCurrentUser))
            {
                // Re-reads the staff member by id; First throws if absent. A staff member with no
                // curriculum gives false.
                i_staff iDB = MainForm.oedb.Context.i_staff.Where<i_staff>(o => o.id == i.id).First<i_staff>();
                iDB.i_staff_curriculum.Load();
                foreach (i_staff_curriculum isc in iDB.i_staff_curriculum)
                {
                    isc.school_branchReference.Load();
                    isc.school_branch.schoolReference.Load();
                    if (HasRightOnSchool(isc.school_branch.school))
                    { return true; }

                }
                return false;
            }
            else if (IsAnalyst(UserRightOfCurrentUser))
            {
                return false; //analyst does not have right on staff
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Check to see if the current user has right on a given staff curriculum profile
        /// Admin have a right on all staffs
        /// Normal user have limited right on certain staffs
        /// Region Admin has right on staffs' schools' based on their assigned lineage
        /// </summary>
        public static bool HasRightOnIStaffCurriculum(i_staff_curriculum i)
        {
            if (IsSuperAdmin(UserRightOfCurrentUser) || IsAdmin(UserRightOfCurrentUser))
            {
                return true;
            }
            else if (IsRegionAdmin(UserRightOfCurrentUser) || IsNormalUser(UserRightOfCurrentUser))
            {
                // A staff curriculum row is found by staff, branch and school year, with no grade;
                // First throws if no row matches.
                i_staff_curriculum iDB = MainForm.oedb.Context.i_staff_curriculum.Where<i_staff_curriculum>(o => (o.i_staff_id == i.i_staff_id &&
                    o.school_branch_id == i.school_branch_id &&
                    o.y_school_year_id == i.y_school_year_id)).First<i_staff_curriculum>();
                iDB.school_branchReference.Load();
                iDB.school_branch.schoolReference.Load();
                if (HasRightOnSchool(iDB.school_branch.school))
                { return true; }
                else return false;
            }
            else if (IsAnalyst(UserRightOfCurrentUser))
            {
                return false; //analyst does not have right on staff
            }
            else
            {
                return false;
            }
        }
    }
}
