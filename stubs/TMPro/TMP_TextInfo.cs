// Stand-in for TMPro.TMP_TextInfo (TextMeshPro plug-in): the counts and per-element layout of a
// laid-out text, plain values. No text is laid out and no meshes are built, so the mesh calls
// change nothing.
using System;

namespace TMPro
{
    public class TMP_TextInfo
    {
        public TMP_Text textComponent;

        public int characterCount;
        public int spriteCount;
        public int spaceCount;
        public int wordCount;
        public int linkCount;
        public int lineCount;
        public int pageCount;
        public int materialCount;

        public TMP_CharacterInfo[] characterInfo = new TMP_CharacterInfo[0];
        public TMP_WordInfo[] wordInfo = new TMP_WordInfo[0];
        public TMP_LinkInfo[] linkInfo = new TMP_LinkInfo[0];
        public TMP_LineInfo[] lineInfo = new TMP_LineInfo[0];
        public TMP_PageInfo[] pageInfo = new TMP_PageInfo[0];
        public TMP_MeshInfo[] meshInfo = new TMP_MeshInfo[0];

        public TMP_TextInfo()
        {
        }

        public TMP_TextInfo(TMP_Text textComponent)
        {
            this.textComponent = textComponent;
        }

        /// <summary>Sets the counts of the text's elements to 0; the materials stay.</summary>
        public void Clear()
        {
            characterCount = 0;
            spriteCount = 0;
            spaceCount = 0;
            wordCount = 0;
            linkCount = 0;
            lineCount = 0;
            pageCount = 0;
        }

        public void ClearMeshInfo(bool updateMesh)
        {
        }

        public void ClearAllMeshInfo()
        {
        }

        public void ResetVertexLayout(bool isVolumetric)
        {
        }

        public void ClearUnusedVertices(MaterialReference[] materials)
        {
        }

        public void ClearLineInfo()
        {
            Array.Clear(lineInfo, 0, lineInfo.Length);
        }

        /// <summary>A copy of meshInfo.</summary>
        public TMP_MeshInfo[] CopyMeshInfoVertexData()
        {
            return (TMP_MeshInfo[])meshInfo.Clone();
        }
    }
}
