namespace Gear
{
    /// <summary>
    /// What a click-log request reports; its number goes into the request's type field.
    /// </summary>
    public enum ClickLogType
    {
        Launch = 1
    }
}
