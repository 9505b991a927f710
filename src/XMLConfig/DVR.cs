namespace XMLConfig
{
    /// <summary>
    /// The video recorder's configuration entry, carried in ConfigRpyBody.drv. No file reads or
    /// writes a member of it, so it has none.
    /// </summary>
    public class DVR
    {
    }
}
