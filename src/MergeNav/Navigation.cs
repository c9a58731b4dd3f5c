using System;

namespace MergeNav
{
    /// <summary>
    /// One navigation fix, in decimal degrees.
    /// </summary>
    public class Navigation
    {
        public DateTime time { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
    }
}
