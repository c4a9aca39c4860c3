/*
 * Adds import queries, column reading and the type list on top of the BDD connection contract.
 */
using System.ComponentModel;

using System.Collections;
namespace Shared
{
    public interface IDBBuilderReader:BDD
    {
        
        ArrayList get_imported_unites1(string request, int number_fields);
        ArrayList get_imported_liens(string request, long id_decoupage);
        ArrayList getTableFields(string tablename);
        ArrayList getTypes();
        BindingList<Champs> getCustomFields(string tablename, int numberOfOriginalFields);
    }
}
