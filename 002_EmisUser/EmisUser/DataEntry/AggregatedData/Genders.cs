
namespace EmisUser.DataEntry.AggregatedData
{
    /// <summary>
    /// Gender ids of the gender table.
    /// </summary>
    public enum Genders
    {
        eMale = 1,
        eFeMale = 2
    }
}
