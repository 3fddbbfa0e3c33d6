namespace Tools
{
    /// <summary>
    /// The kind of a FormTools.Dialogues dialogue.
    /// </summary>
    public enum DialogType
    {
        Ok,
        Warning
    }
}
