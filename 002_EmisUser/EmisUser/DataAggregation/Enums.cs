/*
 * Lists result-table row kinds; NotSet, being zero, is the enum's default value.
 */
using EmisUser.Properties;


namespace EmisUser.DataAggregation
{
    public enum ResultTableRows
    {
        NotSet = 0,
        Schools = 1,
        SchoolSectors = 2,
        GeoUnits = 3
    }


}
