/// <summary>
/// Base list node holding previous and next links, both null when created.
/// </summary>
public class ListItemBase
{
    public ListItemBase Prev;
    public ListItemBase Next;

    public ListItemBase()
    {
        Prev = this.Next = null;
    }
}
