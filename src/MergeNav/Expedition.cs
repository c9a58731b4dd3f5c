namespace MergeNav
{
    /// <summary>
    /// One survey expedition and its navigation fixes, sorted by time.
    /// </summary>
    public class Expedition
    {
        public string EXPED_CD { get; set; }
        public int EXPED_YEAR { get; set; }
        public string EXPED_VEHICLE_NAME { get; set; }
        public string DATUM { get; set; }
        public Navigation[] NAVIGATION { get; set; }
    }
}
