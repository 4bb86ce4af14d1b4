/*
 * Finds devices on the local network by broadcasting a one-letter UDP discovery request and
 * listing each reply. It also compares their software versions with a version file downloaded in
 * the background, and can send a fixed-layout configuration packet that changes a device's address
 * settings. Form1_Load fills the interface list with broadcast addresses, starts the version
 * download and opens the shared UDP client; ReceiveCallback then hands each reply to
 * AddDiscoveryEntry on the UI thread. The worker, the handlers and timer1_Tick share the log
 * object: messages queued in log.log are drained by the timer, which also colours outdated rows
 * once the version file has loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml;




namespace Discoverer
{

     

    public partial class Form1 : Form
    {
        public ushort position;

        /// <summary>
        /// The same port serves the receive socket, the discovery broadcast and the change-IP
        /// packet.
        /// </summary>
        public ushort port = 30308;
        
        /// <summary>
        /// Shared between the background version download, the UI handlers and timer1_Tick; text
        /// queued in log.log reaches tbLog only when the timer drains it.
        /// </summary>
        public LOG log = new LOG();
         
        /// <summary>
        /// Holds the one UdpClient bound in Form1_Load and reused by discovery and change-IP; it is
        /// a struct, so BeginReceive receives a boxed copy of it.
        /// </summary>
        UdpState GlobalUDP;
        /// <summary>
        /// One entry per accepted discovery reply, in arrival order; cleared at each new scan and
        /// read by colourVersion.
        /// </summary>
        private List<Module> module = new List<Module>();

        /// <summary>
        /// Latest-version records from the downloaded file, filled by the background worker and
        /// matched to devices by module name.
        /// </summary>
        private List<Version> version = new List<Version>();
        

        
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread started in Form1_Load. It downloads the version XML
        /// and builds one Version per MODULE element. Setting readVersionOK at the end is what lets
        /// timer1_Tick start colouring rows, so if anything throws first the flag stays false and
        /// no row is coloured.
        /// </summary>
        private void Bgw_DoWork1(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.Net.WebRequest Req = System.Net.WebRequest.Create("http://www.evratix.example/version.xml");

            Req.Credentials = System.Net.CredentialCache.DefaultCredentials;
            System.Net.WebResponse Resp = Req.GetResponse();
            Console.WriteLine(((System.Net.HttpWebResponse)Resp).StatusDescription);


            System.IO.StreamReader file = new System.IO.StreamReader(Resp.GetResponseStream());

            try
            {
                string xml = file.ReadToEnd();

                Console.WriteLine(xml);
                XmlDocument doc = new XmlDocument();
                // With no resolver, the parser does not fetch external DTDs or entities named in
                // the downloaded text.
                doc.XmlResolver = null;
                doc.LoadXml(xml);

                XmlNodeList nodeListModule = doc.GetElementsByTagName("MODULE");
            




             
                // Fields are paired by index across the whole document: the i-th NAME, CURRENT_SV
                // and so on belong to the i-th module, so every module must carry each tag once
                // and in the same order. With three MODULE elements, i runs 0 to 2.
                for(int i = 0; i < nodeListModule.Count; i++)
                {
                    Version tmpVersion = new Version();


                    tmpVersion.Name = doc.GetElementsByTagName("NAME")[i].InnerXml;
                    tmpVersion.CurrentSV = doc.GetElementsByTagName("CURRENT_SV")[i].InnerXml;
                    tmpVersion.ChangeLog = doc.GetElementsByTagName("CHANGE_LOG")[i].InnerXml;
                    tmpVersion.CurrentHV = doc.GetElementsByTagName("HV")[i].InnerXml;
                    bool forceDefault;
                    // A missing or unparsable value leaves forceDefault false, so only text that
                    // parses as true sets the flag.
                    Boolean.TryParse(doc.GetElementsByTagName("FORCE_DEFAULT")[i].InnerXml, out forceDefault);
                    if (forceDefault == true)
                        tmpVersion.ForceDefault = true;
                    bool newWeb;
                    Boolean.TryParse(doc.GetElementsByTagName("NEW_WEB")[i].InnerXml, out newWeb);
                    if (newWeb == true)
                        tmpVersion.NewWeb = true;
                    // The version is read with the invariant culture, as are device versions, so the
                    // comparisons use one format.
                    tmpVersion.FloatCurrentSV = float.Parse(doc.GetElementsByTagName("CURRENT_SV")[i].InnerXml, System.Globalization.CultureInfo.InvariantCulture);
                    // Only the exact text 1 enables ChangeIP; any other value, including true,
                    // leaves it off.
                    if (doc.GetElementsByTagName("CHANGE_IP")[i].InnerXml == "1")
                        tmpVersion.ChangeIP = true;
                    else
                        tmpVersion.ChangeIP = false;
                    version.Add(tmpVersion);

                }
                // A file without MODULE elements is logged as a failure and leaves readVersionOK
                // false.
                if (nodeListModule.Count > 0)
                {
                    log.log.Add("Version file downloaded: " + nodeListModule.Count);
                    log.readVersionOK = true;
                }
                else
                {
                    log.log.Add("Error download version file.");
                }
            }
            finally
            {
                // Closing in finally releases the response even when parsing throws.
                file.Close();
                Resp.Close();
            }
        }
        /// <summary>
        /// Runs on the UI thread at startup: it starts the version download, lists one broadcast
        /// address per IPv4 address of Ethernet and Wi-Fi adapters, then binds the shared UDP
        /// client and sends the first discovery request. The Sleep below holds the window for a
        /// second.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            System.ComponentModel.BackgroundWorker bgw = new System.ComponentModel.BackgroundWorker();
            bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(Bgw_DoWork1);
            bgw.RunWorkerAsync();
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 || ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                {
                    foreach (UnicastIPAddressInformation ip in ni.GetIPProperties().UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            // Any failure while reading this address or its mask skips just this
                            // address; the rest of the list is still built.
                            try
                            {
                                Byte[] IP = ip.Address.GetAddressBytes();
                                Byte[] subnet = ip.IPv4Mask.GetAddressBytes();
                                Byte[] broadCastIP = new byte[4];
                                broadCastIP[0] = (Byte)(IP[0] | ~subnet[0]);
                                broadCastIP[1] = (Byte)(IP[1] | ~subnet[1]);
                                broadCastIP[2] = (Byte)(IP[2] | ~subnet[2]);
                                broadCastIP[3] = (Byte)(IP[3] | ~subnet[3]);
                                comboBoxInterfaces.Items.Add(broadCastIP[0].ToString() + "." + broadCastIP[1].ToString() + "." + broadCastIP[2].ToString() + "." + broadCastIP[3].ToString());
                            }
                            catch
                            {
                            }


                        }


                    }

                }

            }
            // Index 0 needs at least one broadcast address in the list. With none, nothing is
            // selected.
            if (comboBoxInterfaces.Items.Count > 0)
                comboBoxInterfaces.SelectedIndex = 0;
             

            System.Threading.Thread.Sleep(1000);

            try
            {
                // Binding to any local address on the discovery port lets replies from every
                // adapter reach ReceiveCallback; if the port is already held, Bind throws and the
                // catch below shows the message.
                GlobalUDP.UDPClient = new UdpClient();
                GlobalUDP.EP = new IPEndPoint(IPAddress.Broadcast, port);

                IPEndPoint ipep = new IPEndPoint(IPAddress.Any, port);


                Byte[] outBuf = Encoding.ASCII.GetBytes("D");
                // Bind the socket to the local IP address and port number.
                GlobalUDP.UDPClient.Client.Bind(ipep);
                GlobalUDP.UDPClient.EnableBroadcast = true;
                GlobalUDP.UDPClient.MulticastLoopback = false;

                // Receiving starts before the request is sent so early replies are not lost;
                // ReceiveCallback re-arms itself for each later datagram.
                GlobalUDP.UDPClient.BeginReceive(new System.AsyncCallback(ReceiveCallback), GlobalUDP);



                GlobalUDP.UDPClient.Send(outBuf, outBuf.Length, new IPEndPoint(IPAddress.Broadcast, port));

                // A second copy of the request goes from and to port 5555 on a separate client,
                // which is closed straight after sending.
                var client = new UdpClient(5555);
                client.Connect(IPAddress.Broadcast, 5555);


                client.Send(outBuf, outBuf.Length);
                client.Close();


                var listen = new UdpClient(5555);
                listen.Close();

              
            }
            catch
            {
                MessageBox.Show("Unable to transmit discovery message.  Check network connectivity and ensure that no other instances of this program are running.", "Error", MessageBoxButtons.OK);
            }


        }
        /// <summary>
        /// Starts a fresh scan: the parsed list and the rows are emptied, then the same D broadcast
        /// goes out through the bound client and replies arrive later through ReceiveCallback.
        /// </summary>
        private void cmdDiscoverDevices_Click(object sender, EventArgs e)
        {
            module.Clear();
            try
            {
                listViewDiscoveredDevice.Items.Clear();
                Byte[] outBuf = Encoding.ASCII.GetBytes("D");
                GlobalUDP.UDPClient.Send(outBuf, outBuf.Length, new IPEndPoint(IPAddress.Broadcast, port));
            }
            catch
            {
                MessageBox.Show("Unable to transmit discovery message.  Check network connectivity and ensure that no other instances of this program are running.", "Error", MessageBoxButtons.OK);
                return;
            }
            // Makes timer1_Tick run colourVersion again on its next tick.
            log.rowsColoured = false;
        }
        public delegate void AddTolstDiscoveredDevices(object o);
        public void AddDiscoveryEntry(object o)
        {    
           
            String[] line = ((string)o).Split('\n');
            if(line.Count() < 6)
            {
                return;
            }
            try
            {
                string[] stringArray = null;
                if (line.Count() == 6)
                {
                    stringArray = new string[8];
                    stringArray[0] = line[0];
                    stringArray[1] = line[2];
                    stringArray[2] = line[3];
                    stringArray[3] = line[1];
                    stringArray[4] = line[4];
                    stringArray[5] = line[5];
                    stringArray[6] = "0";
                    stringArray[7] = "0";
                }
                else
                if (line.Count() == 7)
                {
                    stringArray = new string[8];
                    stringArray[0] = line[0];
                    stringArray[1] = line[2];
                    stringArray[2] = line[3];
                    stringArray[3] = line[1];
                    stringArray[4] = line[4];
                    stringArray[5] = line[5];
                    stringArray[6] = line[6];
                    stringArray[7] = "0";
                }

                Module tmpModule = new Module();
                tmpModule.IP = line[0];
                tmpModule.MacAddress = line[3];
                tmpModule.HV = line[4];
                tmpModule.SV = line[5];
                tmpModule.OtherInfo = line[1];
                // The invariant culture reads 1.5 as one and a half under any system locale; an
                // unparsable value throws, so the reply is dropped before it reaches module or the
                // list.
                tmpModule.FloatSV = float.Parse(line[5], System.Globalization.CultureInfo.InvariantCulture);


                // The flags field is V1_ followed by a hex byte whose bit 0 is DHCP and bit 1
                // remote config. For V1_03 flags is 3 and both are on; V1_02 gives DHCP off and
                // remote config on.
                string[] flagsField = stringArray[6].Split('_');
                if (flagsField[0] == "V1")
                {
                    byte flags = Convert.ToByte(flagsField[1], 16);

                    if ((flags & 1) == 1)
                        tmpModule.myDHCP = true;
                    else
                        tmpModule.myDHCP = false;
                    
                    if ((flags & 2) == 2)
                        tmpModule.myRemoteConfig = true;
                    else
                        tmpModule.myRemoteConfig = false;
                }


                module.Add(tmpModule);
                log.rowsColoured = false;
                // The raw flags text is replaced by display text; btnChangeIP_Click reads exactly
                // DHCP and ON back from columns 6 and 7.
                if (tmpModule.myDHCP == true)
                    stringArray[6] = "DHCP";
                else
                    stringArray[6] = "";


                if (tmpModule.myRemoteConfig == true)
                    stringArray[7] = "ON";
                else
                    stringArray[7] = "OFF";
                // construct a list item with DeviceIP and DeviceName as columns
                ListViewItem tmpItem = new ListViewItem(stringArray);
                // push the item onto the visible list
              
                listViewDiscoveredDevice.Items.Add(tmpItem);
                
            }
            catch (Exception ex)
            {
                Console.WriteLine( ex.Message);
                // swallow exceptions.
            }
        }
        /// <summary>
        /// This nested delegate shares its name with System.AsyncCallback, so the receive calls
        /// spell out the framework type in full.
        /// </summary>
        public delegate void AsyncCallback(IAsyncResult ar);

        /// <summary>
        /// EndReceive overwrites EP with the sender's endpoint for each datagram.
        /// </summary>
        private struct UdpState
        {
            public System.Net.Sockets.UdpClient UDPClient;
            public IPEndPoint EP;
        }


        /// <summary>
        /// Deal with datagrams that have not been consumed yet.
        /// </summary>
        public void ReceiveCallback(IAsyncResult ar)
        {
            // Runs on a thread-pool thread. The state is unboxed into a local copy, so the sender
            // endpoint written by EndReceive lands in that copy, which is then passed to the next
            // BeginReceive.
            UdpState u = (UdpState)ar.AsyncState;



            // Get the received datagram
            string indata = Encoding.ASCII.GetString(u.UDPClient.EndReceive(ar, ref u.EP));
            indata = u.EP.Address.ToString() + "\n" + indata.Replace("\r\n", "\n");
            // Start a new async receive so that we don't miss any incoming messages
            // while we're dealing with this one
            u.UDPClient.BeginReceive(new System.AsyncCallback(ReceiveCallback), u);

            // This statement will throw an InvalidOperationException if you close
            // the form while datagrams are sitll being processed - do you know why?
            listViewDiscoveredDevice.Invoke(new AddTolstDiscoveredDevices(this.AddDiscoveryEntry), new object[] { indata });

        }

        private void listViewDiscoveredDevice_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {

        }
        private void listViewDiscoveredDevice_DoubleClick(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://" + listViewDiscoveredDevice.SelectedItems[0].SubItems[0].Text);
        }
          private void listViewDiscoveredDevice_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine if clicked column is already the column that is being sorted.
            ListViewItemComparer _lvwItemComparer = (listViewDiscoveredDevice.ListViewItemSorter as ListViewItemComparer);

            if (_lvwItemComparer == null)
            {
                _lvwItemComparer = new ListViewItemComparer(e.Column);
                listViewDiscoveredDevice.ListViewItemSorter = _lvwItemComparer;
            }
            else
            {
                // Set the column number that is to be sorted.
                _lvwItemComparer = new ListViewItemComparer(e.Column);
                listViewDiscoveredDevice.ListViewItemSorter = _lvwItemComparer;
                
            }

            // Perform the sort with these new sort options.
            this.listViewDiscoveredDevice.Sort();

        }
        class ListViewItemComparer : System.Collections.IComparer
        {
            private int col;
            public ListViewItemComparer()
            {
                col = 0;

            }
            public ListViewItemComparer(int column)
            {
                col = column;

            }
            /// <summary>
            /// String.Compare is a culture-aware text comparison, not a numeric or address
            /// comparison.
            /// </summary>
            public int Compare(object x, object y)
            {
                return String.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
                
            }
        }

        private void Form1_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fetches the same version file synchronously and only writes each NAME to the console;
        /// nothing is stored in version.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            System.Net.WebRequest Req = System.Net.WebRequest.Create("http://www.evratix.example/version.xml");
            Req.Credentials = System.Net.CredentialCache.DefaultCredentials;
            System.Net.WebResponse Resp = Req.GetResponse();
            Console.WriteLine(((System.Net.HttpWebResponse)Resp).StatusDescription);
            

            System.IO.StreamReader file = new System.IO.StreamReader(Resp.GetResponseStream());

            string xml = file.ReadToEnd();

            Console.WriteLine(xml);
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);

            XmlNodeList nodeList = doc.GetElementsByTagName("NAME");
            for (int i = 0; i < nodeList.Count; i++)
            {
                Console.WriteLine(nodeList[i].InnerXml);
            }
            file.Close();
            Resp.Close();
        }

        /// <summary>
        /// Moves every queued message into tbLog in order, then, once the version file has loaded,
        /// colours rows one time until a new reply or scan clears rowsColoured.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            while (log.log.Count > 0)
            {
                tbLog.AppendText(log.log[0] + Environment.NewLine);
                log.log.RemoveAt(0);
            }
            if (log.readVersionOK && !log.rowsColoured)
            {
                colourVersion();
                log.rowsColoured = true;
            }
            return;
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Marks each row whose device's module name matches a version entry and whose software
        /// version is lower than that entry's current one. The row is found by searching all
        /// columns for the MAC text; a device on 1.2 against a current 1.5 turns red.
        /// </summary>
        void colourVersion()
        {
            for (int i = 0; i < module.Count; i++)
            {
                for (int j = 0; j < version.Count; j++)
                {
                    if (module[i].OtherInfo == version[j].Name)
                    {
                        if (module[i].FloatSV < version[j].FloatCurrentSV)
                        {
                            ListViewItem item = listViewDiscoveredDevice.FindItemWithText(module[i].MacAddress, true, 0);
                            if (item != null)
                            {
                                listViewDiscoveredDevice.Items[item.Index].BackColor = Color.Red;
                            }
                        }
                    }
                }



            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens FormChangeIP prefilled from the focused row and, when the dialog leaves a nonzero
        /// IP and mask, broadcasts a configuration packet on the interface chosen in the combo box.
        /// </summary>
        private void btnChangeIP_Click(object sender, EventArgs e)
        {
            //change ip

            if (listViewDiscoveredDevice.FocusedItem == null)
            {
                MessageBox.Show("Select module");
                return;
            }

            FormChangeIP f = new FormChangeIP();
            // Columns used: 0 IP, 1 host name with trailing spaces trimmed, 2 MAC, 6 and 7 the
            // DHCP and remote config text written by AddDiscoveryEntry.
            f.tbIP.Text = listViewDiscoveredDevice.Items[listViewDiscoveredDevice.FocusedItem.Index].SubItems[0].Text;
            f.tbModuleName.Text = listViewDiscoveredDevice.Items[listViewDiscoveredDevice.FocusedItem.Index].SubItems[1].Text.TrimEnd(' ');
            f.lblMac.Text = listViewDiscoveredDevice.Items[listViewDiscoveredDevice.FocusedItem.Index].SubItems[2].Text;

            if (listViewDiscoveredDevice.Items[listViewDiscoveredDevice.FocusedItem.Index].SubItems[6].Text == "DHCP")
                f.cbEnableDHCP.Checked = true;
            else
                f.cbEnableDHCP.Checked = false;

            if(listViewDiscoveredDevice.Items[listViewDiscoveredDevice.FocusedItem.Index].SubItems[7].Text == "ON")
                f.cbRemoteControl.Checked = true;
            else
                f.cbRemoteControl.Checked = false;
            float sv;
            float.TryParse(listViewDiscoveredDevice.Items[listViewDiscoveredDevice.FocusedItem.Index].SubItems[5].Text.Replace('.', ','), out sv);

            f.ShowDialog();
            // A zero IP or mask ends here without sending anything.
            if (f.MASK == 0 || f.IP == 0)
                return;



            try
            {


                // Layout: bytes 0 and 1 fixed values, 2 to 7 MAC, 8 to 11 IP, 12 to 15 mask, 16 to
                // 19 gateway, 20 to 27 two DNS servers, the ASCII name from 28, flags at 44 and
                // checksum at 45; only the first 46 bytes are sent.
                Byte[] valuesToSend = new byte[50];
                valuesToSend[0] = 80;
                valuesToSend[1] = 0;
                System.Buffer.BlockCopy(f.MAC, 0, valuesToSend, 2, 6);          // MAC
                System.Buffer.BlockCopy(f.IPbytearray, 0, valuesToSend, 8, 4);         // IP   
                System.Buffer.BlockCopy(f.MASKbytearray, 0, valuesToSend, 12, 4);         // MASK   
                System.Buffer.BlockCopy(f.GATEWAYbytearray, 0, valuesToSend, 16, 4);         // GATEWAY   
                System.Buffer.BlockCopy(f.DNS1bytearray, 0, valuesToSend, 20, 4);         // DNS1   
                System.Buffer.BlockCopy(f.DNS2bytearray, 0, valuesToSend, 24, 4);         // DNS2   
                Byte[] nameByteArray = System.Text.Encoding.ASCII.GetBytes(f.tbModuleName.Text);
                int nameLength = f.tbModuleName.Text.Length;
                System.Buffer.BlockCopy(nameByteArray, 0, valuesToSend, 28, nameLength);    // NAME
                valuesToSend[45] = 0;
                // Bit 0 is DHCP and bit 1 remote config, the same bits AddDiscoveryEntry reads
                // from a reply's V1 field.
                if (f.cbEnableDHCP.Checked)
                {
                    valuesToSend[44] |= 1;
                }
                else
                {
                    valuesToSend[44] &= 254;
                }
                if (f.cbRemoteControl.Checked)
                {
                    valuesToSend[44] |= 2;
                }
                else
                {
                    valuesToSend[44] &= 253;
                }


                // Byte 45 is the low byte of the sum of bytes 0 to 44; if they add up to 300, it
                // becomes 300 & 0xFF = 44.
                int checksum = 0;
                for (int i = 0; i < 45; i++)
                {
                    checksum += valuesToSend[i];
                }
                valuesToSend[45] = (byte)(checksum & 0xFF);


                // Goes to the broadcast address selected in the combo box, not the device's IP;
                // with nothing selected the lookup throws and the message box below is shown.
                GlobalUDP.UDPClient.Send(valuesToSend, 46, new IPEndPoint(IPAddress.Parse(comboBoxInterfaces.SelectedItem.ToString()), port));

            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to transmit discovery message.  Check network connectivity and ensure that no other instances of this program are running." + ex.Message, "Error", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Clears the log box, then, when a row is found for the focused row's MAC text and its
        /// module name matches a version entry with a newer current version, queues each change-log
        /// line for timer1_Tick to print.
        /// </summary>
        private void listViewDiscoveredDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbLog.Clear();
            if (listViewDiscoveredDevice.FocusedItem == null)
                return;
            string selMac = listViewDiscoveredDevice.Items[listViewDiscoveredDevice.FocusedItem.Index].SubItems[2].Text;
            ListViewItem item = listViewDiscoveredDevice.FindItemWithText(selMac);
            if (item != null)
            {
                for (int j = 0; j < version.Count; j++)
                {
                    if (item.SubItems[3].Text == version[j].Name)
                    {
                        // Both sides are invariant-culture numbers, so a device on 1.2 against a
                        // current 1.5 queues the change log.
                        if (float.Parse(item.SubItems[5].Text, System.Globalization.CultureInfo.InvariantCulture) < version[j].FloatCurrentSV)
                        {
                            foreach (string changeLogLine in version[j].ChangeLog.Split('\n'))
                            {
                                log.log.Add(changeLogLine);
                            }
                        }
                    }
                }

            }
        }
    }
}
