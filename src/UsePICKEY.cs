/// <summary>
/// A token pick the web page asked for: the id it picked, and whether it was handed on yet.
/// </summary>
public class UsePICKEY
{
    public int id;
    public bool EventFinished;

    public UsePICKEY(int id)
    {
        this.id = id;
    }
}
