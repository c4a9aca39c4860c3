/*
 * Holds one gender row, its integer id and name, as read by getSexes and written back by setSexe.
 */
namespace Shared
{
   public  class Sexe
    {

        private int id;

        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        private string nom;

        public string Nom
        {
            get { return nom; }
            set { nom = value; }
        }
        /// <summary>
        /// The id is the key setSexe updates by, so it should match an existing gender row.
        /// </summary>
        public Sexe(int id, string nom)
        {
            this.ID = id;
            this.Nom = nom;
            
        }


    }
}
