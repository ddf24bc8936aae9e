public class AtlasInfo
{
}
