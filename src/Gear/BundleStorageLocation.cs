namespace Gear
{
    /// <summary>
    /// Where a bundle's file is kept. The numbers are those of the location field in a bundle
    /// record (see GFileBundleInfo.Parse), so the order matters.
    /// </summary>
    public enum BundleStorageLocation
    {
        NONE,
        STREAMINGASSETS,
        STORAGE,
        CDN,
    }
}
