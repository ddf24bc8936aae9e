using UnityEngine;

public class LoadedAssetBundle
{


    public AssetBundle assetBundle;
    public int referencedCount;

    public LoadedAssetBundle(AssetBundle assetBundle, int referencedCount)
    {
        this.assetBundle = assetBundle;
        this.referencedCount = referencedCount;
    }

    public int AddReference()
    {
        referencedCount++;
        return referencedCount;
    }

    public int DeleteReference(int removeCounts = 1)
    {
        referencedCount-= removeCounts;
        return referencedCount;
    }

    /// <summary>
    /// Zeroes the count even when no bundle is held. Unload(true), the default, also destroys
    /// objects already loaded from the bundle.
    /// </summary>
    public void Unload(bool unloadAllLoadedObjects = true)
    {
       referencedCount = 0;
       if( assetBundle == null)
        {
            return;
        }

       assetBundle.Unload(unloadAllLoadedObjects);

       assetBundle = null;
    }

}
