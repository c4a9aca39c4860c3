namespace EmisBuilder {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class WinFormStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal WinFormStrings() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager, utilisée par cette classe, dans le cache.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EmisBuilder.WinFormStrings", typeof(WinFormStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AddBuilding {
            get {
                return ResourceManager.GetString("AddBuilding", resourceCulture);
            }
        }
        
        internal static string AddBuildingOwnership {
            get {
                return ResourceManager.GetString("AddBuildingOwnership", resourceCulture);
            }
        }
        
        internal static string AddCategoryOP {
            get {
                return ResourceManager.GetString("AddCategoryOP", resourceCulture);
            }
        }
        
        internal static string AddCategoryPerso {
            get {
                return ResourceManager.GetString("AddCategoryPerso", resourceCulture);
            }
        }
        
        internal static string AddDecoupage {
            get {
                return ResourceManager.GetString("AddDecoupage", resourceCulture);
            }
        }
        
        internal static string AddName {
            get {
                return ResourceManager.GetString("AddName", resourceCulture);
            }
        }
        
        internal static string AddNature {
            get {
                return ResourceManager.GetString("AddNature", resourceCulture);
            }
        }
        
        internal static string AddSchoolBranch {
            get {
                return ResourceManager.GetString("AddSchoolBranch", resourceCulture);
            }
        }
        
        internal static string AddSector {
            get {
                return ResourceManager.GetString("AddSector", resourceCulture);
            }
        }
        
        internal static string AddSource {
            get {
                return ResourceManager.GetString("AddSource", resourceCulture);
            }
        }
        
        internal static string AddStateEquipment {
            get {
                return ResourceManager.GetString("AddStateEquipment", resourceCulture);
            }
        }
        
        internal static string AddTeacher {
            get {
                return ResourceManager.GetString("AddTeacher", resourceCulture);
            }
        }
        
        internal static string AddTypeCategory {
            get {
                return ResourceManager.GetString("AddTypeCategory", resourceCulture);
            }
        }
        
        internal static string AddTypeEquipment {
            get {
                return ResourceManager.GetString("AddTypeEquipment", resourceCulture);
            }
        }
        
        internal static string AddTypeLocal {
            get {
                return ResourceManager.GetString("AddTypeLocal", resourceCulture);
            }
        }
        
        internal static string AddTypeUnite {
            get {
                return ResourceManager.GetString("AddTypeUnite", resourceCulture);
            }
        }
        
        internal static string AddTypeWall {
            get {
                return ResourceManager.GetString("AddTypeWall", resourceCulture);
            }
        }
        
        internal static string AddWallState {
            get {
                return ResourceManager.GetString("AddWallState", resourceCulture);
            }
        }
        
        internal static string admAge {
            get {
                return ResourceManager.GetString("admAge", resourceCulture);
            }
        }
        
        internal static string ADMDone {
            get {
                return ResourceManager.GetString("ADMDone", resourceCulture);
            }
        }
        
        internal static string Ajouter {
            get {
                return ResourceManager.GetString("Ajouter", resourceCulture);
            }
        }
        
        internal static string Attention {
            get {
                return ResourceManager.GetString("Attention", resourceCulture);
            }
        }
        
        internal static string AttributNameDontFill {
            get {
                return ResourceManager.GetString("AttributNameDontFill", resourceCulture);
            }
        }
        
        internal static string ChangeCurrentYear {
            get {
                return ResourceManager.GetString("ChangeCurrentYear", resourceCulture);
            }
        }
        
        internal static string choosedivision {
            get {
                return ResourceManager.GetString("choosedivision", resourceCulture);
            }
        }
        
        internal static string ChooseEP {
            get {
                return ResourceManager.GetString("ChooseEP", resourceCulture);
            }
        }
        
        internal static string ChooseSelectSchoolYear {
            get {
                return ResourceManager.GetString("ChooseSelectSchoolYear", resourceCulture);
            }
        }
        
        internal static string cofirmDelete {
            get {
                return ResourceManager.GetString("cofirmDelete", resourceCulture);
            }
        }
        
        internal static string Conf {
            get {
                return ResourceManager.GetString("Conf", resourceCulture);
            }
        }
        
        internal static string ConfirmDelete {
            get {
                return ResourceManager.GetString("ConfirmDelete", resourceCulture);
            }
        }
        
        internal static string connect {
            get {
                return ResourceManager.GetString("connect", resourceCulture);
            }
        }
        
        internal static string CustomiseSatff {
            get {
                return ResourceManager.GetString("CustomiseSatff", resourceCulture);
            }
        }
        
        internal static string CustomiseSChool {
            get {
                return ResourceManager.GetString("CustomiseSChool", resourceCulture);
            }
        }
        
        internal static string CustomiseShoolBranch {
            get {
                return ResourceManager.GetString("CustomiseShoolBranch", resourceCulture);
            }
        }
        
        internal static string CustomiseStudent {
            get {
                return ResourceManager.GetString("CustomiseStudent", resourceCulture);
            }
        }
        
        internal static string CustomiseTeacher {
            get {
                return ResourceManager.GetString("CustomiseTeacher", resourceCulture);
            }
        }
        
        internal static string DataBaseExist {
            get {
                return ResourceManager.GetString("DataBaseExist", resourceCulture);
            }
        }
        
        internal static string DeleteBecarfull {
            get {
                return ResourceManager.GetString("DeleteBecarfull", resourceCulture);
            }
        }
        
        internal static string DeleteBuilding {
            get {
                return ResourceManager.GetString("DeleteBuilding", resourceCulture);
            }
        }
        
        internal static string DeleteBuildingOwnership {
            get {
                return ResourceManager.GetString("DeleteBuildingOwnership", resourceCulture);
            }
        }
        
        internal static string DeleteCategoryType {
            get {
                return ResourceManager.GetString("DeleteCategoryType", resourceCulture);
            }
        }
        
        internal static string DeleteCategoryType1 {
            get {
                return ResourceManager.GetString("DeleteCategoryType1", resourceCulture);
            }
        }
        
        internal static string DeleteDecoupage {
            get {
                return ResourceManager.GetString("DeleteDecoupage", resourceCulture);
            }
        }
        
        internal static string DeleteEquipement {
            get {
                return ResourceManager.GetString("DeleteEquipement", resourceCulture);
            }
        }
        
        internal static string DeleteEquipmentState {
            get {
                return ResourceManager.GetString("DeleteEquipmentState", resourceCulture);
            }
        }
        
        internal static string DeleteGeoDivision {
            get {
                return ResourceManager.GetString("DeleteGeoDivision", resourceCulture);
            }
        }
        
        internal static string DeleteNature {
            get {
                return ResourceManager.GetString("DeleteNature", resourceCulture);
            }
        }
        
        internal static string deleteorientation {
            get {
                return ResourceManager.GetString("deleteorientation", resourceCulture);
            }
        }
        
        internal static string DeleteRoom {
            get {
                return ResourceManager.GetString("DeleteRoom", resourceCulture);
            }
        }
        
        internal static string DeleteSchoolSector {
            get {
                return ResourceManager.GetString("DeleteSchoolSector", resourceCulture);
            }
        }
        
        internal static string DeleteStaff {
            get {
                return ResourceManager.GetString("DeleteStaff", resourceCulture);
            }
        }
        
        internal static string DeleteTeacher {
            get {
                return ResourceManager.GetString("DeleteTeacher", resourceCulture);
            }
        }
        
        internal static string DeleteTypeUnit {
            get {
                return ResourceManager.GetString("DeleteTypeUnit", resourceCulture);
            }
        }
        
        internal static string DeleteUnits {
            get {
                return ResourceManager.GetString("DeleteUnits", resourceCulture);
            }
        }
        
        internal static string DeleteUnitsLiee {
            get {
                return ResourceManager.GetString("DeleteUnitsLiee", resourceCulture);
            }
        }
        
        internal static string DeleteWall {
            get {
                return ResourceManager.GetString("DeleteWall", resourceCulture);
            }
        }
        
        internal static string DeleteWallState {
            get {
                return ResourceManager.GetString("DeleteWallState", resourceCulture);
            }
        }
        
        internal static string DelProgEduc {
            get {
                return ResourceManager.GetString("DelProgEduc", resourceCulture);
            }
        }
        
        internal static string Diploma {
            get {
                return ResourceManager.GetString("Diploma", resourceCulture);
            }
        }
        
        internal static string DisableAccess {
            get {
                return ResourceManager.GetString("DisableAccess", resourceCulture);
            }
        }
        
        internal static string Disconnect {
            get {
                return ResourceManager.GetString("Disconnect", resourceCulture);
            }
        }
        
        internal static string Disconnect2 {
            get {
                return ResourceManager.GetString("Disconnect2", resourceCulture);
            }
        }
        
        internal static string Duration {
            get {
                return ResourceManager.GetString("Duration", resourceCulture);
            }
        }
        
        internal static string EditES {
            get {
                return ResourceManager.GetString("EditES", resourceCulture);
            }
        }
        
        internal static string EditGeoDivision {
            get {
                return ResourceManager.GetString("EditGeoDivision", resourceCulture);
            }
        }
        
        internal static string educProg {
            get {
                return ResourceManager.GetString("educProg", resourceCulture);
            }
        }
        
        internal static string EducSystNameExist {
            get {
                return ResourceManager.GetString("EducSystNameExist", resourceCulture);
            }
        }
        
        internal static string EduDone {
            get {
                return ResourceManager.GetString("EduDone", resourceCulture);
            }
        }
        
        internal static string EMailexpected {
            get {
                return ResourceManager.GetString("EMailexpected", resourceCulture);
            }
        }
        
        internal static string EnableAccess {
            get {
                return ResourceManager.GetString("EnableAccess", resourceCulture);
            }
        }
        
        internal static string enserr {
            get {
                return ResourceManager.GetString("enserr", resourceCulture);
            }
        }
        
        internal static string EnterLettersOnly {
            get {
                return ResourceManager.GetString("EnterLettersOnly", resourceCulture);
            }
        }
        
        internal static string EnterNumericValue {
            get {
                return ResourceManager.GetString("EnterNumericValue", resourceCulture);
            }
        }
        
        internal static string Erreur {
            get {
                return ResourceManager.GetString("Erreur", resourceCulture);
            }
        }
        
        internal static string erreurConfig {
            get {
                return ResourceManager.GetString("erreurConfig", resourceCulture);
            }
        }
        
        internal static string ErrImport {
            get {
                return ResourceManager.GetString("ErrImport", resourceCulture);
            }
        }
        
        internal static string ErrLogin {
            get {
                return ResourceManager.GetString("ErrLogin", resourceCulture);
            }
        }
        
        internal static string ErrMySQL {
            get {
                return ResourceManager.GetString("ErrMySQL", resourceCulture);
            }
        }
        
        internal static string error {
            get {
                return ResourceManager.GetString("error", resourceCulture);
            }
        }
        
        internal static string errordelete {
            get {
                return ResourceManager.GetString("errordelete", resourceCulture);
            }
        }
        
        internal static string ErrorType {
            get {
                return ResourceManager.GetString("ErrorType", resourceCulture);
            }
        }
        
        internal static string ExceptionError {
            get {
                return ResourceManager.GetString("ExceptionError", resourceCulture);
            }
        }
        
        internal static string fermerGardaDex {
            get {
                return ResourceManager.GetString("fermerGardaDex", resourceCulture);
            }
        }
        
        internal static string FieldsNotNull {
            get {
                return ResourceManager.GetString("FieldsNotNull", resourceCulture);
            }
        }
        
        internal static string filiere {
            get {
                return ResourceManager.GetString("filiere", resourceCulture);
            }
        }
        
        internal static string Fill_ES {
            get {
                return ResourceManager.GetString("Fill_ES", resourceCulture);
            }
        }
        
        internal static string FillCategory {
            get {
                return ResourceManager.GetString("FillCategory", resourceCulture);
            }
        }
        
        internal static string FillCategoryType {
            get {
                return ResourceManager.GetString("FillCategoryType", resourceCulture);
            }
        }
        
        internal static string FilleLevelCycle {
            get {
                return ResourceManager.GetString("FilleLevelCycle", resourceCulture);
            }
        }
        
        internal static string FillNautre {
            get {
                return ResourceManager.GetString("FillNautre", resourceCulture);
            }
        }
        
        internal static string FillNewName {
            get {
                return ResourceManager.GetString("FillNewName", resourceCulture);
            }
        }
        
        internal static string general {
            get {
                return ResourceManager.GetString("general", resourceCulture);
            }
        }
        
        internal static string grade {
            get {
                return ResourceManager.GetString("grade", resourceCulture);
            }
        }
        
        internal static string IDUNIT {
            get {
                return ResourceManager.GetString("IDUNIT", resourceCulture);
            }
        }
        
        internal static string ImportSucc {
            get {
                return ResourceManager.GetString("ImportSucc", resourceCulture);
            }
        }
        
        internal static string IndicateSchoolYear {
            get {
                return ResourceManager.GetString("IndicateSchoolYear", resourceCulture);
            }
        }
        
        internal static string Information {
            get {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }
        
        internal static string IsMainDivision {
            get {
                return ResourceManager.GetString("IsMainDivision", resourceCulture);
            }
        }
        
        internal static string IsSecondaryDivision {
            get {
                return ResourceManager.GetString("IsSecondaryDivision", resourceCulture);
            }
        }
        
        internal static string LevelCycleName {
            get {
                return ResourceManager.GetString("LevelCycleName", resourceCulture);
            }
        }
        
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        internal static string NameExiste {
            get {
                return ResourceManager.GetString("NameExiste", resourceCulture);
            }
        }
        
        internal static string NewDB {
            get {
                return ResourceManager.GetString("NewDB", resourceCulture);
            }
        }
        
        internal static string NewSubject {
            get {
                return ResourceManager.GetString("NewSubject", resourceCulture);
            }
        }
        
        internal static string Niveau {
            get {
                return ResourceManager.GetString("Niveau", resourceCulture);
            }
        }
        
        internal static string no {
            get {
                return ResourceManager.GetString("no", resourceCulture);
            }
        }
        
        internal static string NoCycle {
            get {
                return ResourceManager.GetString("NoCycle", resourceCulture);
            }
        }
        
        internal static string NoFiliere {
            get {
                return ResourceManager.GetString("NoFiliere", resourceCulture);
            }
        }
        
        internal static string NomDate {
            get {
                return ResourceManager.GetString("NomDate", resourceCulture);
            }
        }
        
        internal static string NoProg {
            get {
                return ResourceManager.GetString("NoProg", resourceCulture);
            }
        }
        
        internal static string NumberOfCycles {
            get {
                return ResourceManager.GetString("NumberOfCycles", resourceCulture);
            }
        }
        
        internal static string OneRowEdit {
            get {
                return ResourceManager.GetString("OneRowEdit", resourceCulture);
            }
        }
        
        internal static string PbDate {
            get {
                return ResourceManager.GetString("PbDate", resourceCulture);
            }
        }
        
        internal static string ProfessionExist {
            get {
                return ResourceManager.GetString("ProfessionExist", resourceCulture);
            }
        }
        
        internal static string progOr {
            get {
                return ResourceManager.GetString("progOr", resourceCulture);
            }
        }
        
        internal static string RenameDecoupage {
            get {
                return ResourceManager.GetString("RenameDecoupage", resourceCulture);
            }
        }
        
        internal static string RenameTypeUnit {
            get {
                return ResourceManager.GetString("RenameTypeUnit", resourceCulture);
            }
        }
        
        internal static string RequiredHours {
            get {
                return ResourceManager.GetString("RequiredHours", resourceCulture);
            }
        }
        
        internal static string restartApp {
            get {
                return ResourceManager.GetString("restartApp", resourceCulture);
            }
        }
        
        internal static string SelectBD {
            get {
                return ResourceManager.GetString("SelectBD", resourceCulture);
            }
        }
        
        internal static string SelectElement {
            get {
                return ResourceManager.GetString("SelectElement", resourceCulture);
            }
        }
        
        internal static string STOP {
            get {
                return ResourceManager.GetString("STOP", resourceCulture);
            }
        }
        
        internal static string Subject {
            get {
                return ResourceManager.GetString("Subject", resourceCulture);
            }
        }
        
        internal static string typeexistyet {
            get {
                return ResourceManager.GetString("typeexistyet", resourceCulture);
            }
        }
        
        internal static string unitInPart {
            get {
                return ResourceManager.GetString("unitInPart", resourceCulture);
            }
        }
        
        internal static string ValidNameLevel {
            get {
                return ResourceManager.GetString("ValidNameLevel", resourceCulture);
            }
        }
        
        internal static string WantToDelete {
            get {
                return ResourceManager.GetString("WantToDelete", resourceCulture);
            }
        }
        
        internal static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        internal static string yes {
            get {
                return ResourceManager.GetString("yes", resourceCulture);
            }
        }
    }
}
