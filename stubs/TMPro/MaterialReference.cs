// Stand-in for TMPro.MaterialReference (TextMeshPro plug-in): a material used by a text and how many of its characters use it.
namespace TMPro
{
    public struct MaterialReference
    {
    }
}
