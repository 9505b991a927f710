namespace XMLConfig
{
    /// <summary>
    /// One work line's configuration entry, carried in ConfigRpyBody.worklines. No file reads or
    /// writes a member of it, so it has none.
    /// </summary>
    public class workline
    {
    }
}
