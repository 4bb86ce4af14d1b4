namespace Discoverer
{
    /// <summary>
    /// A device that answered the discovery broadcast.
    /// </summary>
    public class Module
    {
        public string IP;
        public string MacAddress;
        public string HV;
        public string SV;
        public string OtherInfo;
        public float FloatSV;
        public bool myDHCP;
        public bool myRemoteConfig;
    }
}
