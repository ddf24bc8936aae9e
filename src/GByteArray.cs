/// <summary>
/// An empty type; GNetManager's response delegate carries one as its data.
/// </summary>
public class GByteArray
{
}
