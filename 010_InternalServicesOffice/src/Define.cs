namespace InternalServices.Office
{
    // Values the add-ins' calls and the service's replies use.
    public static class Define
    {
        public const string TD1 = "<root></root>";
        public const string I1 = "I1";
        public const string TEMP = "TEMP";
        public const string REAL = "REAL";
        public const string WORD = "Word";
        public const string EXCEL = "Excel";
        public const string POWERPOINT = "PowerPoint";
    }
}
