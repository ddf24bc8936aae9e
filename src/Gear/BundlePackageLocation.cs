namespace Gear
{
    /// <summary>
    /// Which download package a bundle ships in. The order matters: a record can only move to a
    /// lower package once it has left NET (see GResRecordItem.currPack).
    /// </summary>
    public enum BundlePackageLocation
    {
        NET,
        BASIC,
        PACKAGE_1,
        PACKAGE_2,
        PACKAGE_3,
        PACKAGE_4,
        PACKAGE_5,
        PACKAGE_6,
        PACKAGE_7,
        PACKAGE_8,
    }
}
