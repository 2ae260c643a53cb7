namespace DevOpt
{
    /// <summary>
    /// The base mode a device reports with its identity.
    /// </summary>
    public class BaseMode
    {
    }
}
