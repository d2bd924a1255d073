using System;

namespace belmeTix.Mobile.Common
{
    /// <summary>
    /// What the program knows of the device it runs on.
    /// </summary>
    public class State
    {
        private static State instance = new State();

        public static State Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// The machine's name, cut to the 20 characters the DeviceID columns hold.
        /// </summary>
        public string DeviceName
        {
            get
            {
                string name = Environment.MachineName;
                return name.Length > 20 ? name.Substring(0, 20) : name;
            }
        }
    }
}
