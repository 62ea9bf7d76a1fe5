namespace MAIN
{
    /// <summary>
    /// The kind of an assignation entry; the entry-type column holds it as an int.
    /// </summary>
    public enum EntryType
    {
        Entry,
        Serial
    }

    /// <summary>
    /// The column names of an assignation table.
    /// </summary>
    public class AssignationManager
    {
        public const string FIELD_ENTRY_TITLE = "EntryTitle";
        public const string FIELD_ENTRY_NOTE = "EntryNote";
        public const string FIELD_ENTRY_PAGE = "EntryPage";
        public const string FIELD_ENTRY_VALUE = "EntryValue";
        public const string FIELD_ENTRY_TIMESTAMP = "EntryTimestamp";
        public const string FIELD_USER_FROM = "UserFrom";
        public const string FIELD_USER_TO = "UserTo";
        public const string FIELD_CLIENT = "Client";
        public const string FIELD_PROJECT = "Project";
        public const string FIELD_ENTRY_TYPE = "EntryType";
    }
}
