/*
 * Names the database kind passed to DbOpt.GetDBTypeString, which returns an SQLite string for any
 * value.
 */
namespace WinCtls
{
    public enum DataBaseUseType
    {
        DC_DB_USE_ACCESS
    }
}
