/*
 * Records a link from an upper unit to a lower unit by their national id strings, tagged with the
 * id_decoupage value.
 */
namespace Shared
{
    public class LienUnites
    {
        string idNational_unit_sup;

        public string IDnational_unit_sup
        {
            get { return idNational_unit_sup; }
            set { idNational_unit_sup = value; }
        }
        string idNational_unit_inf;

        public string IDnational_unit_inf
        {
            get { return idNational_unit_inf; }
            set { idNational_unit_inf = value; }
        }
        long iD_decoupage;

        public long ID_decoupage
        {
            get { return iD_decoupage; }
            set { iD_decoupage = value; }
        }
        /// <summary>
        /// Arguments go upper id first, then lower id, matching the column order read in
        /// get_imported_liens.
        /// </summary>
        public LienUnites(string idNationalSup, string idNationalInf, long idDecoup)
        {
            this.IDnational_unit_inf = idNationalInf;
            this.IDnational_unit_sup = idNationalSup;
            this.ID_decoupage = idDecoup;
        }
    }
}
