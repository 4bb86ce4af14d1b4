namespace Discoverer
{
    /// <summary>
    /// One MODULE entry of the version file.
    /// </summary>
    public class Version
    {
        public string Name;
        public string CurrentSV;
        public string ChangeLog;
        public string CurrentHV;
        public bool ForceDefault;
        public bool NewWeb;
        public bool ChangeIP;
        public float FloatCurrentSV;
    }
}
