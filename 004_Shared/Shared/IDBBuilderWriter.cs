/*
 * Adds column creation and removal. setSexe is already declared in BDD, so one method satisfies
 * both.
 */
namespace Shared
{
    public interface IBDDBuilderWriter: IDBBuilderReader
    {
        int AddField(Champs c, string table, string longName);
        int DelField(Champs c, string table);
        void setSexe(Sexe s);
    }
}
