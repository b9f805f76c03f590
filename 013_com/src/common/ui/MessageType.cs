namespace common.ui
{
    /// <summary>
    /// Kind of notice that InfoAlert.SetInformation shows: a notice that stays, or an error.
    /// </summary>
    public enum MessageType
    {
        stick,
        error
    }
}
