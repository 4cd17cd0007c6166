namespace AlmeTo.Models
{
    /// <summary>
    /// Base of every edit form; no caller reads a member of it.
    /// </summary>
    public class BaseModel
    {
    }
}
