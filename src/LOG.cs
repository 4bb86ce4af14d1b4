using System.Collections.Generic;

namespace Discoverer
{
    /// <summary>
    /// State shared between the version worker, the selection handler and timer1_Tick.
    /// </summary>
    public class LOG
    {
        // Pending lines that timer1_Tick moves to the log box.
        public List<string> log = new List<string>();
        // Set when the version file held at least one MODULE.
        public bool readVersionOK;
        // Set once the rows have been coloured against the version list.
        public bool rowsColoured;
    }
}
