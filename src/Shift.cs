using System;

namespace NCServer
{
    /// <summary>
    /// A shift and its takings, stored in the "shifts" collection
    /// </summary>
    public class Shift
    {
        /// <summary>
        /// Document id, 0 until inserted
        /// </summary>
        public int id { get; set; }
        public DateTime start { get; set; }
        public float total { get; set; }
        public string user { get; set; }
        public bool finished { get; set; }

        public Shift()
        {
            Reset();
        }

        /// <summary>
        /// Makes this a new open shift, inserted as a new record by the next update
        /// </summary>
        public void Reset()
        {
            id = 0;
            start = DateTime.Now;
            total = 0;
            user = "";
            finished = false;
        }
    }
}
