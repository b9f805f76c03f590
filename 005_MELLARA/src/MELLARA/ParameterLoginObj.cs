namespace MELLARA
{
    /// <summary>
    /// What LoginOperation hands to its login thread.
    /// </summary>
    public class ParameterLoginObj
    {
        public string strLoginEmail = string.Empty;
        public string strPassword = string.Empty;
    }
}
