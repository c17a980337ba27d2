using System;

namespace NCServer
{
    /// <summary>
    /// A client station and its session, stored in the "stations" collection
    /// </summary>
    public class ClientPC
    {
        /// <summary>
        /// Zero-padded token, also the document id
        /// </summary>
        public string id { get; set; }
        public string name { get; set; }
        public float priceperhour { get; set; }
        public DateTime start { get; set; }
        public DateTime end { get; set; }
        /// <summary>
        /// 0 free, 1 running, 2 payment
        /// </summary>
        public int state { get; set; }

        /// <summary>
        /// Session duration: up to now while running, else from start to end
        /// </summary>
        private TimeSpan GetTime()
        {
            if (start == DateTime.MinValue) return TimeSpan.Zero;
            return (state == 1 ? DateTime.Now : end) - start;
        }

        public string GetTimeString()
        {
            var t = GetTime();
            return ((int)t.TotalHours).ToString("00") + t.ToString("\\:mm\\:ss");
        }

        public string GetSumString(float priceperhour)
        {
            return ((float)GetTime().TotalHours * priceperhour).ToString("0.00");
        }

        public string GetStartString()
        {
            return start.ToString("dd/MM/yy HH:mm:ss");
        }
    }
}
