// Stand-in for UnityEngine.Renderer (a renderer: plain): the materials it draws with. Reading
// material or materials gives this renderer's own copies, made the first time, as in the engine.
namespace UnityEngine
{
    public class Renderer : Component
    {
        Material[] _materials = new Material[0];
        bool instanced;

        public Material[] sharedMaterials
        {
            get { return (Material[])_materials.Clone(); }
            set { _materials = (Material[])value.Clone(); instanced = false; }
        }

        public Material sharedMaterial
        {
            get { return _materials.Length > 0 ? _materials[0] : null; }
            set { sharedMaterials = new[] { value }; }
        }

        public Material[] materials
        {
            get
            {
                if (!instanced)
                {
                    for (int i = 0; i < _materials.Length; i++)
                    {
                        if (_materials[i] != null) _materials[i] = new Material(_materials[i]);
                    }
                    instanced = true;
                }
                return (Material[])_materials.Clone();
            }
        }

        public Material material
        {
            get { var m = materials; return m.Length > 0 ? m[0] : null; }
            set { sharedMaterial = value; instanced = true; }
        }

        public int sortingOrder { get; set; }
    }
}
