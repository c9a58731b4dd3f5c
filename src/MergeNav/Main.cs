namespace MergeNav
{
    /// <summary>
    /// Root of the navigation file: the XML that XmlSerializer writes for this class.
    /// </summary>
    public class Main
    {
        public Expedition[] expeditions { get; set; }
    }
}
