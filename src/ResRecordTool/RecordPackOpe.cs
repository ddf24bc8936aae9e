namespace ResRecordTool
{
    /// <summary>
    /// How a recorded bundle is packed; stored as a byte in packgeRecord.text.
    /// </summary>
    public enum RecordPackOpe : byte
    {
        UseSelf,
    }
}
