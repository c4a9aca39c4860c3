/*
 * Declares the connection contract that AccessDB fulfils: login and logout, database selection and
 * creation, table and column listing, and reading and updating the gender table. The ArrayLists
 * hold strings, Champs or Sexe objects depending on the method.
 */
using Devart.Data.MySql;
using System.Windows.Forms;

using System.Data.SqlClient;

using System.Collections;
namespace Shared
{
    public interface BDD
    {
        MySqlConnection CONN
        {
            get;
            set;
        }
        int Login(string connectionString);
        void Logout();
        ArrayList ShowDatabases();

        void SelectDatabase(string database);
        ArrayList ShowTables();

        ArrayList getFields(string tablename);

        string getCurrentDatabase();

        bool isConnected();

        void CreateDatabase(string nom);

        ArrayList getSexes();
        void setSexe(Sexe s);
    }
}
