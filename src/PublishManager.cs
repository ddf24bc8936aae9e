public class PublishManager
{
    public delegate void OnInitComplete();
}
