/*
 * Holds one imported unit's name and national id, plus a zip code when the import query supplies a
 * third column.
 */
namespace Shared
{
    public class UNITEContext
    {
        string zipCode;
        public string ZipCode
        {
            get { return zipCode; }
            set { zipCode = value; }
        }
        string idNational;

        public string IdNational
        {
            get { return idNational; }
            set { idNational = value; }
        }
        string nom;

        public string Nom
        {
            get { return nom; }
            set { nom = value; }
        }

        /// <summary>
        /// The name comes first, then the national id, matching the column order
        /// get_imported_unites1 reads.
        /// </summary>
        public UNITEContext(string nom, string idNational, string aZipcode)
        {
            this.IdNational = idNational;
            this.Nom = nom;
            this.ZipCode = aZipcode;
        }
        /// <summary>
        /// Leaves ZipCode null and is used when the import query returns only two columns.
        /// </summary>
        public UNITEContext(string nom, string idNational)
        {
            this.IdNational = idNational;
            this.Nom = nom;
         }
    }
}
