using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Discoverer
{
    /// <summary>
    /// The Change IP dialog. Form1 fills the boxes from the selected row and, after
    /// ShowDialog, reads the values that OK sets here to build the settings packet.
    /// </summary>
    public partial class FormChangeIP : Form
    {
        // IP and MASK stay 0 until OK reads valid addresses, so Form1 sends nothing.
        public uint IP;
        public uint MASK;
        public byte[] MAC;
        public byte[] IPbytearray;
        public byte[] MASKbytearray;
        public byte[] GATEWAYbytearray;
        public byte[] DNS1bytearray;
        public byte[] DNS2bytearray;

        public FormChangeIP()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            IPbytearray = AddressBytes(tbIP.Text);
            MASKbytearray = AddressBytes(tbMask.Text);
            GATEWAYbytearray = AddressBytes(tbGateway.Text);
            DNS1bytearray = AddressBytes(tbDNS1.Text);
            DNS2bytearray = AddressBytes(tbDNS2.Text);
            IP = BitConverter.ToUInt32(IPbytearray, 0);
            MASK = BitConverter.ToUInt32(MASKbytearray, 0);
            MAC = lblMac.Text.Split(':', '-').Select(pair => Convert.ToByte(pair, 16)).ToArray();
        }

        // The four bytes of a dotted IPv4 address in address order, or zeros for anything else.
        static byte[] AddressBytes(string text)
        {
            IPAddress address;
            if (text.Split('.').Length == 4 && IPAddress.TryParse(text, out address))
                return address.GetAddressBytes();
            return new byte[4];
        }
    }
}
