namespace Discoverer
{
    partial class Form1
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label12 = new System.Windows.Forms.Label();
            this.cmdDiscoverDevices = new System.Windows.Forms.Button();
            this.listViewDiscoveredDevice = new System.Windows.Forms.ListView();
            this.columnIPAddress = new System.Windows.Forms.ColumnHeader();
            this.columnHostName = new System.Windows.Forms.ColumnHeader();
            this.columnMACAddress = new System.Windows.Forms.ColumnHeader();
            this.columnOther = new System.Windows.Forms.ColumnHeader();
            this.columnHV = new System.Windows.Forms.ColumnHeader();
            this.columnSV = new System.Windows.Forms.ColumnHeader();
            this.comboBoxInterfaces = new System.Windows.Forms.ComboBox();
            this.tbLog = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnChangeIP = new System.Windows.Forms.Button();
            this.columnDHCP = new System.Windows.Forms.ColumnHeader();
            this.columnRemoteConfig = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(12, 398);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(64, 16);
            this.label12.TabIndex = 9;
            this.label12.Text = "Interface:";
            // 
            // cmdDiscoverDevices
            // 
            this.cmdDiscoverDevices.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdDiscoverDevices.Location = new System.Drawing.Point(15, 434);
            this.cmdDiscoverDevices.Name = "cmdDiscoverDevices";
            this.cmdDiscoverDevices.Size = new System.Drawing.Size(257, 41);
            this.cmdDiscoverDevices.TabIndex = 8;
            this.cmdDiscoverDevices.Text = "&Discover Devices";
            this.cmdDiscoverDevices.UseVisualStyleBackColor = true;
            this.cmdDiscoverDevices.Click += new System.EventHandler(this.cmdDiscoverDevices_Click);
            // 
            // listViewDiscoveredDevice
            // 
            this.listViewDiscoveredDevice.Activation = System.Windows.Forms.ItemActivation.TwoClick;
            this.listViewDiscoveredDevice.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.listViewDiscoveredDevice.AllowColumnReorder = true;
            this.listViewDiscoveredDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewDiscoveredDevice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnIPAddress,
            this.columnHostName,
            this.columnMACAddress,
            this.columnOther,
            this.columnHV,
            this.columnSV,
            this.columnDHCP,
            this.columnRemoteConfig});
            this.listViewDiscoveredDevice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.listViewDiscoveredDevice.FullRowSelect = true;
            this.listViewDiscoveredDevice.GridLines = true;
            this.listViewDiscoveredDevice.HideSelection = false;
            this.listViewDiscoveredDevice.Location = new System.Drawing.Point(12, 12);
            this.listViewDiscoveredDevice.MultiSelect = false;
            this.listViewDiscoveredDevice.Name = "listViewDiscoveredDevice";
            this.listViewDiscoveredDevice.ShowGroups = false;
            this.listViewDiscoveredDevice.Size = new System.Drawing.Size(1091, 369);
            this.listViewDiscoveredDevice.TabIndex = 7;
            this.listViewDiscoveredDevice.UseCompatibleStateImageBehavior = false;
            this.listViewDiscoveredDevice.View = System.Windows.Forms.View.Details;
            this.listViewDiscoveredDevice.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewDiscoveredDevice_ColumnClick);
            this.listViewDiscoveredDevice.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listViewDiscoveredDevice_ColumnWidthChanging);
            this.listViewDiscoveredDevice.SelectedIndexChanged += new System.EventHandler(this.listViewDiscoveredDevice_SelectedIndexChanged);
            this.listViewDiscoveredDevice.DoubleClick += new System.EventHandler(this.listViewDiscoveredDevice_DoubleClick);
            // 
            // columnIPAddress
            // 
            this.columnIPAddress.Text = "IP Address";
            this.columnIPAddress.Width = 173;
            // 
            // columnHostName
            // 
            this.columnHostName.Text = "Host Name";
            this.columnHostName.Width = 166;
            // 
            // columnMACAddress
            // 
            this.columnMACAddress.Text = "MAC Address";
            this.columnMACAddress.Width = 179;
            // 
            // columnOther
            // 
            this.columnOther.Text = "Other Info";
            this.columnOther.Width = 159;
            // 
            // columnHV
            // 
            this.columnHV.Text = "Hardware Version";
            this.columnHV.Width = 120;
            // 
            // columnSV
            // 
            this.columnSV.Text = "Software Version";
            this.columnSV.Width = 126;
            // 
            // comboBoxInterfaces
            // 
            this.comboBoxInterfaces.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBoxInterfaces.FormattingEnabled = true;
            this.comboBoxInterfaces.Location = new System.Drawing.Point(82, 395);
            this.comboBoxInterfaces.Name = "comboBoxInterfaces";
            this.comboBoxInterfaces.Size = new System.Drawing.Size(190, 24);
            this.comboBoxInterfaces.TabIndex = 6;
            // 
            // tbLog
            // 
            this.tbLog.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbLog.Location = new System.Drawing.Point(278, 392);
            this.tbLog.Multiline = true;
            this.tbLog.Name = "tbLog";
            this.tbLog.Size = new System.Drawing.Size(825, 130);
            this.tbLog.TabIndex = 11;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnChangeIP
            // 
            this.btnChangeIP.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnChangeIP.Location = new System.Drawing.Point(15, 481);
            this.btnChangeIP.Name = "btnChangeIP";
            this.btnChangeIP.Size = new System.Drawing.Size(257, 41);
            this.btnChangeIP.TabIndex = 14;
            this.btnChangeIP.Text = "Change IP";
            this.btnChangeIP.UseVisualStyleBackColor = true;
            this.btnChangeIP.Click += new System.EventHandler(this.btnChangeIP_Click);
            // 
            // columnDHCP
            // 
            this.columnDHCP.Text = "DHCP";
            // 
            // columnRemoteConfig
            // 
            this.columnRemoteConfig.Text = "Remote Config";
            this.columnRemoteConfig.Width = 101;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1115, 532);
            this.Controls.Add(this.btnChangeIP);
            this.Controls.Add(this.tbLog);
            this.Controls.Add(this.cmdDiscoverDevices);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.comboBoxInterfaces);
            this.Controls.Add(this.listViewDiscoveredDevice);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(815, 38);
            this.Name = "Form1";
            this.Text = "EVRATIX -Discoverer v2.0";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxInterfaces;
        private System.Windows.Forms.ListView listViewDiscoveredDevice;
        private System.Windows.Forms.ColumnHeader columnIPAddress;
        private System.Windows.Forms.ColumnHeader columnHostName;
        private System.Windows.Forms.ColumnHeader columnMACAddress;
        private System.Windows.Forms.ColumnHeader columnOther;
        private System.Windows.Forms.ColumnHeader columnHV;
        private System.Windows.Forms.ColumnHeader columnSV;
        private System.Windows.Forms.Button cmdDiscoverDevices;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbLog;
        private System.Windows.Forms.Timer timer1;
        
        
        private System.Windows.Forms.Button btnChangeIP;
        private System.Windows.Forms.ColumnHeader columnDHCP;
        private System.Windows.Forms.ColumnHeader columnRemoteConfig;
    }
}
