// Stand-in for TMPro.TMP_MeshInfo (TextMeshPro plug-in): the mesh of one material of a text.
namespace TMPro
{
    public struct TMP_MeshInfo
    {
    }
}
