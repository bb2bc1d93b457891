/*
 * Holds the controls and wiring for a tabbed parameter page. It covers a serial port, wired LAN
 * over IPv4 and IPv6, wireless LAN, Bluetooth, and general settings for six printer command
 * languages, each on its own tab with Get and Send buttons. The constructor creates the controls,
 * hands the owning form to the base page, resets the PPLZ print speed range, and then builds a
 * table with one callback entry per tab. Each entry ties a tab page and its split container to a
 * load routine, a save routine and the tab's Send and Get click handlers, so shared page logic can
 * reach any tab through the same table. When the page loads, it passes the parent form's emulation
 * value to ChangePage and only then calls LoadSetting.
 */
using System;
using System.Windows.Forms;

namespace Printer_Utility
{
    public partial class PageParameter : PageBase
    {
        #region Attributes

        /// <summary>
        /// Context menu for the parameter page. Its Send and Get items sit beside the separator and
        /// the two restore items declared further down, and together they make up the strip's item
        /// set.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Parameter;
        private System.Windows.Forms.ToolStripMenuItem sendToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getToolStripMenuItem;
        /// <summary>
        /// The tab page and split container here become the TabControl and SplitUpDown of the
        /// second callback entry, named "tabPage_LAN", so renaming either field also means updating
        /// that entry.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_LAN;
        private System.Windows.Forms.SplitContainer splitContainer_LAN;
        /// <summary>
        /// The LAN tab's Get and Send buttons. Their click handlers are also stored as GetClick and
        /// SendClick in the LAN callback entry, so the same handler is reachable both from the
        /// button and from the page table.
        /// </summary>
        private System.Windows.Forms.Button button_LAN_Get;
        private System.Windows.Forms.Button button_LAN_Send;
        /// <summary>
        /// Protocol group of the LAN tab. It holds the SNMP and socket combo boxes and the port
        /// number box with their labels.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_LAN_Protocol;
        private System.Windows.Forms.ComboBox comboBox_SNMP;
        private System.Windows.Forms.Label label_SNMP;
        private System.Windows.Forms.ComboBox comboBox_Socket;
        /// <summary>
        /// Port number for the LAN socket. As a NumericUpDown, its Value is a decimal that the
        /// control keeps between its Minimum and Maximum.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_Port_Number;
        private System.Windows.Forms.Label label_Socket;
        private System.Windows.Forms.Label label_Port_Number;
        /// <summary>
        /// Editable TCP/IP group. The three labels caption the IP address, subnet mask and gateway
        /// entry controls, which are IPAddressControl fields declared further down.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_LAN_TCPIP;
        private System.Windows.Forms.Label label_Gateway;
        private System.Windows.Forms.Label label_Subnet_Mask;
        private System.Windows.Forms.Label label_IP_Address;
        /// <summary>
        /// Serial port tab. Its page and split container form the first entry of the callback
        /// table, paired with LoadSetting_COM and SaveSetting_COM.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_COM;
        private System.Windows.Forms.SplitContainer splitContainer_COM;
        private System.Windows.Forms.Button button_COM_Get;
        private System.Windows.Forms.Button button_COM_Send;
        /// <summary>
        /// RS-232 group. It has one combo box each for baud rate, data length, parity, stop bit and
        /// flow control, each with a caption label.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_COM_RS232;
        private System.Windows.Forms.Label label_Flow_Control;
        private System.Windows.Forms.ComboBox comboBox_Flow_Control;
        private System.Windows.Forms.ComboBox comboBox_Stop_Bit;
        private System.Windows.Forms.ComboBox comboBox_Parity;
        private System.Windows.Forms.ComboBox comboBox_Data_Length;
        private System.Windows.Forms.ComboBox comboBox_Baud_Rate;
        private System.Windows.Forms.Label label_Stop_Bit;
        private System.Windows.Forms.Label label_Parity;
        private System.Windows.Forms.Label label_Data_Length;
        private System.Windows.Forms.Label label_Baud_Rate;
        /// <summary>
        /// PPLZ general tab. It belongs to the eighth callback entry, with LoadSetting_PPLZGeneral
        /// and SaveSetting_PPLZGeneral as its load and save routines.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_PPLZ_General;
        private System.Windows.Forms.SplitContainer splitContainer_PPLZ;
        private System.Windows.Forms.Button button_PPLZ_General_Get;
        private System.Windows.Forms.Button button_PPLZ_General_Send;
        /// <summary>
        /// PPLZ supply group. It offers sensor type and print method choices through two combo
        /// boxes.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_PPLZ_General_Supply;
        private System.Windows.Forms.ComboBox comboBox_PPLZ_Supply_SensorType;
        private System.Windows.Forms.ComboBox comboBox_PPLZ_Supply_PrintMethod;
        private System.Windows.Forms.Label label_PPLZ_Sensor_Type;
        private System.Windows.Forms.Label label_PPLZ_Print_Method;
        /// <summary>
        /// TPCL general tab, the tenth callback entry. Its settings are spread over several group
        /// boxes: RTC, BASIC, position, action, control, supply, image, command and product.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_TPCL_General;
        private System.Windows.Forms.SplitContainer splitContainer_TPCL;
        private System.Windows.Forms.Button button_TPCL_General_Get;
        private System.Windows.Forms.Button button_TPCL_General_Send;
        /// <summary>
        /// RTC group of the TPCL tab. It holds the renewal combo box and the low battery check
        /// combo box.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_TPCL_General_RTC;
        private System.Windows.Forms.ComboBox comboBox_TPCL_RTC_Renewal;
        private System.Windows.Forms.Label label_TPCL_Renewal;
        private System.Windows.Forms.Label label_TPCL_Low_Battery_Check;
        private System.Windows.Forms.ComboBox comboBox_TPCL_RTC_BatteryCheck;
        private System.Windows.Forms.GroupBox groupBox_TPCL_General_BASIC;
        private System.Windows.Forms.ComboBox comboBox_TPCL_BASIC_Interpreter;
        private System.Windows.Forms.Label label_TPCL_BASIC_Interpreter;
        /// <summary>
        /// TPCL position group. It holds a single X coordinate box, and the label_mm caption shows
        /// that box's unit beside it.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_TPCL_General_Position;
        private System.Windows.Forms.Label label_mm;
        private System.Windows.Forms.NumericUpDown numericUpDown_TPCL_Position_X;
        private System.Windows.Forms.Label label_TPCL_X_Coordinate;
        /// <summary>
        /// TPCL action group. It holds only the forward feed wait choice.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_TPCL_General_Action;
        private System.Windows.Forms.Label label_TPCL_Forward_Feed_Wait;
        private System.Windows.Forms.ComboBox comboBox_TPCL_Action_ForwardFeedWait;
        /// <summary>
        /// TPCL control group. It has auto calibration, auto head check and feed key combo boxes;
        /// the reprint after error combo box declared further down sits beside them.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_TPCL_General_Control;
        private System.Windows.Forms.ComboBox comboBox_TPCL_Control_AutoCalibration;
        private System.Windows.Forms.ComboBox comboBox_TPCL_Control_AutoHeadCheck;
        private System.Windows.Forms.ComboBox comboBox_TPCL_Control_FeedKey;
        private System.Windows.Forms.Label label_TPCL_Auto_Calibration;
        private System.Windows.Forms.Label label_TPCL_Auto_Head_Check;
        private System.Windows.Forms.Label label_TPCL_Feed_Key;
        private System.Windows.Forms.GroupBox groupBox_TPCL_General_Supply;
        private System.Windows.Forms.ComboBox comboBox_TPCL_Supply_RibbonSensor;
        private System.Windows.Forms.Label label_TPCL_Ribbon_Sensor;
        /// <summary>
        /// TPCL image group. It combines a numeric EURO code box with combo boxes for MaxiCode
        /// spec, zero font and code page.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_TPCL_General_Image;
        private System.Windows.Forms.NumericUpDown numericUpDown_TPCL_Image_EUROCode;
        private System.Windows.Forms.Label label_TPCL_MaxiCode_Spec;
        private System.Windows.Forms.ComboBox comboBox_TPCL_Image_MaxiCodeSpec;
        private System.Windows.Forms.ComboBox comboBox_TPCL_Image_ZeroFont;
        private System.Windows.Forms.Label label_TPCL_EURO_Code;
        private System.Windows.Forms.Label label_TPCL_Zero_Font;
        private System.Windows.Forms.ComboBox comboBox_TPCL_Image_CharCode;
        private System.Windows.Forms.Label label_TPCL_Codepage;
        /// <summary>
        /// The tab control that SetTabPageSize receives, once the callback table has been assigned.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl_Parameter;
        /// <summary>
        /// LAN server group. It holds the host name and client ID text boxes and the DHCP combo
        /// box.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_LAN_Server;

        private System.Windows.Forms.TextBox textBox_HostName;
        private System.Windows.Forms.Label label_HostName;
        private System.Windows.Forms.TextBox textBox_ClientID;
        private System.Windows.Forms.Label label_ClientID;
        private System.Windows.Forms.ComboBox comboBox_DHCP;
        private System.Windows.Forms.Label label_DHCP;
        private System.Windows.Forms.Label label_TPCL_Multiple_Label;
        private System.Windows.Forms.ComboBox comboBox_TPCL_Supply_MultipleLabel;
        /// <summary>
        /// TPCL command group, holding the control code choice, and TPCL product group, holding the
        /// destination choice and, further down, the product serial number text box.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_TPCL_General_Command;
        private System.Windows.Forms.Label label_TPCL_Control_Code;
        private System.Windows.Forms.ComboBox comboBox_TPCL_Command_ControlCode;
        private System.Windows.Forms.GroupBox groupBox_TPCL_General_Product;
        private System.Windows.Forms.Label label_TPCL_Product_Destination;
        private System.Windows.Forms.ComboBox comboBox_TPCL_Product_Destination;
        /// <summary>
        /// LAN trap group. Each of the two trap slots pairs a combo box with an IPAddressControl
        /// (ipAddressControl_Trap1 and ipAddressControl_Trap2) declared further down.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_LAN_TRAP;
        private System.Windows.Forms.Label label_Trap_IP2;
        private System.Windows.Forms.Label label_Trap_IP1;
        private System.Windows.Forms.ComboBox comboBox_Trap2;
        private System.Windows.Forms.ComboBox comboBox_Trap1;
        /// <summary>
        /// Separator and two restore items on the same context menu as the Send and Get items
        /// above.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem restoreDisplayToDefaultToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreToDefaultToolStripMenuItem;
        /// <summary>
        /// Group for the current LAN TCP/IP values. It is kept apart from the editable TCP/IP
        /// group, and its labels caption the ipAddressControl_Current_* fields.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_LAN_CURRENT_TCPIP;
        private System.Windows.Forms.Label label_Current_Gateway;
        private System.Windows.Forms.Label label_Current_Subnet_Mask;
        private System.Windows.Forms.Label label_Current_IP_Address;
        /// <summary>
        /// PPLZ position group. It holds X and Y coordinate boxes, each with its own unit label.
        /// The unit choice and a note label are declared further down.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_PPLZ_General_Position;
        private System.Windows.Forms.Label label_PPLZ_Position_Y_Unit;
        private System.Windows.Forms.NumericUpDown numericUpDown_PPLZ_Position_Y;
        private System.Windows.Forms.Label label_PPLZ_Y_Coordinate;
        private System.Windows.Forms.Label label_PPLZ_Position_X_Unit;
        private System.Windows.Forms.NumericUpDown numericUpDown_PPLZ_Position_X;
        private System.Windows.Forms.Label label_PPLZ_X_Coordinate;
        /// <summary>
        /// IPv6 LAN tab, the third callback entry. Its current-address group and its editable group
        /// use the IPv6 controls declared further down.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_LANIPV6;
        private System.Windows.Forms.SplitContainer splitContainer_LANIPV6;
        private System.Windows.Forms.Button button_LANIPV6_Get;
        private System.Windows.Forms.Button button_LANIPV6_Send;
        private System.Windows.Forms.GroupBox groupBox_LAN_CURRENT_IPV6;
        private System.Windows.Forms.Label label_Current_LinkLocal_Address;
        private System.Windows.Forms.Label label_Current_IPV6_Address;
        private System.Windows.Forms.GroupBox groupBox_LANIPV6_IPV6;
        private System.Windows.Forms.Label label_IPV6_Interface_ID;
        private System.Windows.Forms.Label label_IPV6_IP_Address;
        /// <summary>
        /// IPv6 mode and address type selectors in the editable IPv6 group.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_IPV6_Mode;
        private System.Windows.Forms.ComboBox comboBox_IPV6_Address_Type;
        private System.Windows.Forms.Label label_IPV6_Mode;
        private System.Windows.Forms.Label label_IPV6_Address_Type;
        /// <summary>
        /// Wireless LAN tab, the fourth callback entry. Its many groups, from current IPv4 to WPA,
        /// are declared in this region and further down.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_WLAN;
        private System.Windows.Forms.SplitContainer splitContainer_WLAN;
        private System.Windows.Forms.Button button_WLAN_Get;
        private System.Windows.Forms.Button button_WLAN_Send;
        private System.Windows.Forms.GroupBox groupBox_WLAN_Current_IPv4;
        private System.Windows.Forms.Label label_WLAN_Current_Gateway;
        private System.Windows.Forms.Label label_WLAN_Current_Submask;
        private System.Windows.Forms.Label label_WLAN_Current_IP;
        /// <summary>
        /// WLAN protocol group. It holds the channel, SSID and join settings.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_WLAN_Protocol;
        private System.Windows.Forms.ComboBox comboBox_WLAN_Channel;
        private System.Windows.Forms.Label label_WLAN_Channel;
        private System.Windows.Forms.TextBox textBox_WLAN_SSID;
        private System.Windows.Forms.Label label_WLAN_SSID;
        private System.Windows.Forms.ComboBox comboBox_WLAN_Join;
        private System.Windows.Forms.Label label_WLAN_Join;
        /// <summary>
        /// WLAN IPv4 group. It holds the port number box, the DHCP choice, and captions for the
        /// address controls declared further down.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_WLAN_IPv4;
        private System.Windows.Forms.NumericUpDown numericUpDown_WLAN_PortNumber;
        private System.Windows.Forms.Label label_WLAN_PortNumber;
        private System.Windows.Forms.ComboBox comboBox_WLAN_DHCP;
        private System.Windows.Forms.Label label_WLAN_DHCP;
        private System.Windows.Forms.Label label_WLAN_Gateway;
        private System.Windows.Forms.Label label_WLAN_Submask;
        private System.Windows.Forms.Label label_WLAN_IP;
        /// <summary>
        /// Bluetooth tab, the fifth callback entry. Its setting group holds the device name, pin
        /// code, BD address and inquiry control.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_Bluetooth;
        private System.Windows.Forms.SplitContainer splitContainer_Bluetooth;
        private System.Windows.Forms.Button button_Bluetooth_Get;
        private System.Windows.Forms.Button button_Bluetooth_Send;
        private System.Windows.Forms.GroupBox groupBox_Bluetooth_Setting;
        private System.Windows.Forms.TextBox textBox_BT_DeviceName;
        private System.Windows.Forms.Label label_BT_DeviceName;
        private System.Windows.Forms.TextBox textBox_BT_Pincode;
        private System.Windows.Forms.Label label_BT_Pincode;
        /// <summary>
        /// IPv6 address controls from the TestFlexFieldControl namespace. One is the editable
        /// address; the other two show the current link-local and current addresses.
        /// </summary>
        private TestFlexFieldControl.IPv6AddressControl iPv6AddressControl_IP;
        private TestFlexFieldControl.IPv6AddressControl iPv6AddressControl_Current_LinkLocal;
        private TestFlexFieldControl.IPv6AddressControl iPv6AddressControl_Current_IP;            
        /// <summary>
        /// Interface ID entry from the same namespace, captioned by label_IPV6_Interface_ID in the
        /// editable IPv6 group.
        /// </summary>
        private TestFlexFieldControl.IPv6InterfaceIDControl iPv6InterfaceIDControl_InterfaceID;
        /// <summary>
        /// PPLB general tab, the seventh callback entry.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_PPLB_General;
        private System.Windows.Forms.SplitContainer splitContainer_PPLB;
        private System.Windows.Forms.Button button_PPLB_General_Get;
        private System.Windows.Forms.Button button_PPLB_General_Send;

        /// <summary>
        /// IPv4 address controls from the TestFlexFieldControl namespace. The first six cover the
        /// WLAN editable and current values. The rest cover the LAN editable and current values and
        /// the two trap destinations.
        /// </summary>
        private TestFlexFieldControl.IPAddressControl ipAddressControl_WLAN_IP;
        private TestFlexFieldControl.IPAddressControl ipAddressControl_WLAN_Submask;
        private TestFlexFieldControl.IPAddressControl ipAddressControl_WLAN_Gateway;
        private TestFlexFieldControl.IPAddressControl ipAddressControl_WLAN_Current_Gateway;
        private TestFlexFieldControl.IPAddressControl ipAddressControl_WLAN_Current_Submask;
        private TestFlexFieldControl.IPAddressControl ipAddressControl_WLAN_Current_IP;
        private TestFlexFieldControl.IPAddressControl ipAddressControl_IP;
        private TestFlexFieldControl.IPAddressControl ipAddressControl_Submask;
        private TestFlexFieldControl.IPAddressControl ipAddressControl_Current_Gateway;
        private TestFlexFieldControl.IPAddressControl ipAddressControl_Current_Submask;
        private TestFlexFieldControl.IPAddressControl ipAddressControl_Current_IP;
        private TestFlexFieldControl.IPAddressControl ipAddressControl_Gateway;
        private TestFlexFieldControl.IPAddressControl ipAddressControl_Trap2;
        private TestFlexFieldControl.IPAddressControl ipAddressControl_Trap1;
        /// <summary>
        /// WLAN country code selector. checkBox_WLAN_Country_Code, declared further down, sits
        /// alongside it.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_WLAN_Country_Code;
        private System.Windows.Forms.TextBox textBox_WLAN_Device_ID;
        private System.Windows.Forms.Label label_WLAN_Device_ID;
        /// <summary>
        /// WLAN info group. It shows RSSI through a NumericUpDown, and label2 appears beside that
        /// box.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_WLAN_INFO;
        private System.Windows.Forms.Label label_WLAN_RSSI;
        private System.Windows.Forms.NumericUpDown numericUpDown_WLAN_RSSI;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox_WLAN_Server;
        /// <summary>
        /// Bluetooth BD address entry, using the MAC address control from the TestFlexFieldControl
        /// namespace.
        /// </summary>
        private TestFlexFieldControl.MACAddressControl macAddressControl_BD_Address;
        private System.Windows.Forms.Label label_BT_BD_Address;
        private System.Windows.Forms.ComboBox comboBox_BT_Inquiry_Control;
        private System.Windows.Forms.Label label_BT_Inquiry_Control;
        /// <summary>
        /// PPLA general tab, the sixth callback entry.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_PPLA_General;
        private System.Windows.Forms.SplitContainer splitContainer_PPLA;
        private System.Windows.Forms.Button button_PPLA_General_Get;
        private System.Windows.Forms.Button button_PPLA_General_Send;
        /// <summary>
        /// WLAN WEP group. It holds the enabled choice, input type, key index and four key boxes,
        /// whose fields are PasswordTextBox instances declared further down.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_WLAN_WEP;
        private System.Windows.Forms.Label label_WLAN_WEP_Key4;
        private System.Windows.Forms.Label label_WLAN_WEP_Key3;
        private System.Windows.Forms.Label label_WLAN_WEP_Key2;
        private System.Windows.Forms.Label label_WLAN_WEP_KeyIndex;
        private System.Windows.Forms.ComboBox comboBox_WLAN_WEP_KeyIndex;
        private System.Windows.Forms.ComboBox comboBox_WLAN_WEP;
        private System.Windows.Forms.Label label_WLAN_WEP_Enabled;
        private System.Windows.Forms.Label label_WLAN_WEP_Key1;
        private System.Windows.Forms.Label label_WLAN_WEP_InputType;
        private System.Windows.Forms.ComboBox comboBox_WLAN_WEP_InputType;
        /// <summary>
        /// WLAN authentication, EAP and WPA groups. EAP takes a method, user name and password; WPA
        /// takes an encryption choice and a key.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_WLAN_Authentication;
        private System.Windows.Forms.ComboBox comboBox_WLAN_Authentication;
        private System.Windows.Forms.Label label_WLAN_Authentication;
        private System.Windows.Forms.GroupBox groupBox_WLAN_EAP;
        private System.Windows.Forms.Label label_WLAN_EAP_Password;
        private System.Windows.Forms.TextBox textBox_WLAN_EAP_User_Name;
        private System.Windows.Forms.Label label_WLAN_EAP_User_Name;
        private System.Windows.Forms.ComboBox comboBox_WLAN_EAP_Method;
        private System.Windows.Forms.Label label_WLAN_EAP_Method;
        private System.Windows.Forms.GroupBox groupBox_WLAN_WPA;
        private System.Windows.Forms.ComboBox comboBox_WLAN_WPA_Encryption;
        private System.Windows.Forms.Label label_WLAN_WPA_Encryption;
        private System.Windows.Forms.Label label_WLAN_WPA_Key;
        /// <summary>
        /// WLAN init group holding a single checkbox.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_WLAN_Init;
        private System.Windows.Forms.CheckBox checkBox_WLAN_Init;
        /// <summary>
        /// Current WLAN protocol group. It shows the current channel and SSID, separate from the
        /// editable protocol group.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_WLAN_Current_Protocol;
        private System.Windows.Forms.ComboBox comboBox_WLAN_Currect_Channel;
        private System.Windows.Forms.Label label_WLAN_Currect_Channel;
        private System.Windows.Forms.TextBox textBox_WLAN_Currect_SSID;
        private System.Windows.Forms.Label label_WLAN_Currect_SSID;
        /// <summary>
        /// Secret WLAN entries (four WEP keys, the EAP password and the WPA key) use
        /// Password.PasswordTextBox instead of the plain TextBox used elsewhere in this file.
        /// </summary>
        private Password.PasswordTextBox textBox_WLAN_WEP_Key1;
        private Password.PasswordTextBox textBox_WLAN_WEP_Key4;
        private Password.PasswordTextBox textBox_WLAN_WEP_Key3;
        private Password.PasswordTextBox textBox_WLAN_WEP_Key2;
        private Password.PasswordTextBox textBox_WLAN_EAP_Password;
        private Password.PasswordTextBox textBox_WLAN_WPA_Key;
        /// <summary>
        /// PPLZ control group holding the auto calibration choice. The reprint after error and
        /// tear-off fields further down carry the remaining PPLZ settings.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_PPLZ_General_Control;
        private System.Windows.Forms.ComboBox comboBox_PPLZ_Control_AutoCalibration;
        private System.Windows.Forms.Label label_PPLZ_Auto_Calibration;
        /// <summary>
        /// PPLB control, position and supply groups. They have the same shape as the PPLA and IPL
        /// groups that follow: auto calibration, X and Y boxes, sensor type and print method.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_PPLB_General_Control;
        private System.Windows.Forms.ComboBox comboBox_PPLB_Control_AutoCalibration;
        private System.Windows.Forms.Label label_PPLB_Auto_Calibration;
        private System.Windows.Forms.GroupBox groupBox_PPLB_General_Position;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDown_PPLB_Position_Y;
        private System.Windows.Forms.Label label_PPLB_Y_Coordinate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDown_PPLB_Position_X;
        private System.Windows.Forms.Label label_PPLB_X_Coordinate;
        private System.Windows.Forms.GroupBox groupBox_PPLB_General_Supply;
        private System.Windows.Forms.ComboBox comboBox_PPLB_Supply_SensorType;
        private System.Windows.Forms.ComboBox comboBox_PPLB_Supply_PrintMethod;
        private System.Windows.Forms.Label label_PPLB_Sensor_Type;
        private System.Windows.Forms.Label label_PPLB_Print_Method;
        /// <summary>
        /// PPLA control, position and supply groups. Their layout matches the PPLB groups above.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_PPLA_General_Control;
        private System.Windows.Forms.ComboBox comboBox_PPLA_Control_AutoCalibration;
        private System.Windows.Forms.Label label_PPLA_Auto_Calibration;
        private System.Windows.Forms.GroupBox groupBox_PPLA_General_Position;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDown_PPLA_Position_Y;
        private System.Windows.Forms.Label label_PPLA_Y_Coordinate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDown_PPLA_Position_X;
        private System.Windows.Forms.Label label_PPLA_X_Coordinate;
        private System.Windows.Forms.GroupBox groupBox_PPLA_General_Supply;
        private System.Windows.Forms.ComboBox comboBox_PPLA_Supply_SensorType;
        private System.Windows.Forms.ComboBox comboBox_PPLA_Supply_PrintMethod;
        private System.Windows.Forms.Label label_PPLA_Sensor_Type;
        private System.Windows.Forms.Label label_PPLA_Print_Method;
        /// <summary>
        /// IPL general tab, the ninth callback entry. Its control, position and supply groups
        /// follow the PPLA and PPLB pattern.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_IPL_General;
        private System.Windows.Forms.SplitContainer splitContainer_IPL;
        private System.Windows.Forms.Button button_IPL_General_Get;
        private System.Windows.Forms.Button button_IPL_General_Send;
        private System.Windows.Forms.GroupBox groupBox_IPL_General_Control;
        private System.Windows.Forms.ComboBox comboBox_IPL_Control_AutoCalibration;
        private System.Windows.Forms.Label label_IPL_Auto_Calibration;
        private System.Windows.Forms.GroupBox groupBox_IPL_General_Position;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numericUpDown_IPL_Position_Y;
        private System.Windows.Forms.Label label_IPL_Y_Coordinate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDown_IPL_Position_X;
        private System.Windows.Forms.Label label_IPL_X_Coordinate;
        private System.Windows.Forms.GroupBox groupBox_IPL_General_Supply;
        private System.Windows.Forms.ComboBox comboBox_IPL_Supply_SensorType;
        private System.Windows.Forms.ComboBox comboBox_IPL_Supply_PrintMethod;
        private System.Windows.Forms.Label label_IPL_Sensor_Type;
        private System.Windows.Forms.Label label_IPL_Print_Method;
        /// <summary>
        /// PPLZ action group, holding the print speed and print darkness boxes. The print speed
        /// range is replaced in the constructor after InitializeComponent.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_PPLZ_General_Action;
        private System.Windows.Forms.Label label_PPLZ_Action_Print_Speed_Unit;
        /// <summary>
        /// PPLZ print speed. Its Minimum and Maximum come from Constant.PrintSpeedMin and
        /// Constant.PrintSpeedMax, overriding whatever the designer set.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_PPLZ_PrintSpeed;
        private System.Windows.Forms.NumericUpDown numericUpDown_PPLZ_PrintDarkness;
        private System.Windows.Forms.Label label_PPLZ_Print_Speed;
        private System.Windows.Forms.Label label_PPLZ_Print_Darkness;
        /// <summary>
        /// PPLZ label group. It holds width and height boxes, each with its own unit label.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_PPLZ_General_Label;
        private System.Windows.Forms.Label label_PPLZ_Label_Height_Unit;
        private System.Windows.Forms.Label label_PPLZ_Label_Height;
        private System.Windows.Forms.NumericUpDown numericUpDown_PPLZ_LabelHeight;
        private System.Windows.Forms.Label label_PPLZ_Label_Width_Unit;
        private System.Windows.Forms.Label label_PPLZ_Label_Width;
        private System.Windows.Forms.NumericUpDown numericUpDown_PPLZ_LabelWidth;
        /// <summary>
        /// PPLZ reprint after error choice and tear-off box with its unit label.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_PPLZ_Control_ReprintAfterError;
        private System.Windows.Forms.Label label_PPLZ_Reprint_After_Error;
        private System.Windows.Forms.Label label_PPLZ_TearOff_Unit;
        private System.Windows.Forms.NumericUpDown numericUpDown_PPLZ_TearOff;
        private System.Windows.Forms.Label label_PPLZ_Tear_Off;
        /// <summary>
        /// TPCL reprint after error choice, shown in the TPCL control group.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_TPCL_Control_ReprintAfterError;
        private System.Windows.Forms.Label label_TPCL_Reprint_After_Error;
        private System.Windows.Forms.CheckBox checkBox_WLAN_Country_Code;
        /// <summary>
        /// PPLZ unit selectors for label size and position, plus a note label next to the position
        /// unit.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_PPLZ_Label_Unit;
        private System.Windows.Forms.Label label_PPLZ_Label_Unit;
        private System.Windows.Forms.ComboBox comboBox_PPLZ_POS_Unit;
        private System.Windows.Forms.Label label_PPLZ_POS_Unit;
        private System.Windows.Forms.Label label_PPLZ_POS_NOTE;
        /// <summary>
        /// TPCL product serial number, a free-text box in the product group.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_TPCL_Product_ProductSerialNumber;
        private System.Windows.Forms.Label label_TPCL_Product_ProductSerialNumber;
        /// <summary>
        /// SBPL general tab. It is the eleventh and last entry of the callback table.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_SBPL_General;
        private System.Windows.Forms.SplitContainer splitContainer_SBPL;
        private System.Windows.Forms.Button button_SBPL_General_Get;
        private System.Windows.Forms.Button button_SBPL_General_Send;
        /// <summary>
        /// Tab index fields. Neither is assigned in the constructor or the load handler shown here,
        /// so both start at 0.
        /// </summary>
        private int selectedTabIndex;
        private int previousTabIndex;
        /// <summary>
        /// Designer component container, set to null explicitly at construction.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public PageParameter(FormMain parent)
        {
            // InitializeComponent must run first because it creates every control that later steps
            // touch. If it ran later, the range assignments would throw on a null field, and the
            // callback table would capture null tab pages and split containers.
            this.InitializeComponent(); 
            // Hands the owning FormMain to the base page. The load handler later reads
            // parentForm.EmulationValue, so this has to happen before the page loads.
            InitPage(parent);

            // Order matters here. NumericUpDown raises Minimum when Maximum is set below it, and
            // raises Maximum when Minimum is set above it, and it clamps Value into the range. For
            // example, with a range of 0 to 100 and a Value of 100, setting Maximum to 50 pulls
            // Value down to 50 before Minimum is touched.
            this.numericUpDown_PPLZ_PrintSpeed.Maximum = Constant.PrintSpeedMax;
            this.numericUpDown_PPLZ_PrintSpeed.Minimum = Constant.PrintSpeedMin;
            // The table is built last because its entries hold control references and delegates
            // bound to this instance, and those references are only filled in after
            // InitializeComponent.
            SetPageCallBack();
        }

        /// <summary>
        /// Set Page CB.
        /// </summary>
        private void SetPageCallBack()
        {
            // Each entry's Load and Save delegates wrap this instance's routines. For example, the
            // LAN entry binds LoadSetting_LAN and SaveSetting_LAN together with
            // button_LAN_Send_Click and button_LAN_Get_Click. Every entry sets Visible to true and
            // leaves SplitLeftRight, StopClick, ClearClick, SelectClick, ConvertClick, ListViewObj
            // and Filter null, so none of these tabs supplies those extra actions. Entry order
            // runs COM, LAN, IPv6, WLAN, Bluetooth, then PPLA, PPLB, PPLZ, IPL, TPCL and SBPL.
            this.pageCallBack = new PageCallBackFunction[]
            {
                new PageCallBackFunction()
                {   
                    // TabPageName repeats the field name of the tab page assigned to TabControl.
                    // The compiler checks the field reference but not the string, so keep the two
                    // in step when renaming a tab.
                    TabPageName = "tabPage_COM",
                    TabControl = this.tabPage_COM, 
                    SplitUpDown = this.splitContainer_COM, 
                    SplitLeftRight = null, 
                    Visible = true, 
                    LoadSetting = new LoadSettingCB(LoadSetting_COM), 
                    SaveSetting = new SaveSettingCB(SaveSetting_COM), 
                    SendClick = new System.EventHandler(this.button_COM_Send_Click), 
                    GetClick = new System.EventHandler(this.button_COM_Get_Click), 
                    StopClick = null, 
                    ClearClick= null, 
                    SelectClick = null, 
                    ConvertClick = null, 
                    ListViewObj = null,
                    Filter = null
                },
                new PageCallBackFunction()
                {
                    TabPageName = "tabPage_LAN",
                    TabControl = this.tabPage_LAN, 
                    SplitUpDown = this.splitContainer_LAN, 
                    SplitLeftRight = null, 
                    Visible = true, 
                    LoadSetting = new LoadSettingCB(LoadSetting_LAN), 
                    SaveSetting = new SaveSettingCB(SaveSetting_LAN), 
                    SendClick = new System.EventHandler(this.button_LAN_Send_Click), 
                    GetClick = new System.EventHandler(this.button_LAN_Get_Click), 
                    StopClick = null, 
                    ClearClick= null, 
                    SelectClick = null, 
                    ConvertClick = null,                     
                    ListViewObj = null,
                    Filter = null
                },
                new PageCallBackFunction()
                {
                    TabPageName = "tabPage_LANIPV6",
                    TabControl = this.tabPage_LANIPV6, 
                    SplitUpDown = this.splitContainer_LANIPV6, 
                    SplitLeftRight = null, 
                    Visible = true, 
                    LoadSetting = new LoadSettingCB(LoadSetting_LANIPV6), 
                    SaveSetting = new SaveSettingCB(SaveSetting_LANIPV6), 
                    SendClick = new System.EventHandler(this.button_LANIPV6_Send_Click), 
                    GetClick = new System.EventHandler(this.button_LANIPV6_Get_Click), 
                    StopClick = null, 
                    ClearClick= null, 
                    SelectClick = null, 
                    ConvertClick = null, 
                    ListViewObj = null,
                    Filter = null
                },
                new PageCallBackFunction()
                {
                    TabPageName = "tabPage_WLAN",
                    TabControl = this.tabPage_WLAN, 
                    SplitUpDown = this.splitContainer_WLAN, 
                    SplitLeftRight = null, 
                    Visible = true, 
                    LoadSetting = new LoadSettingCB(LoadSetting_WLAN), 
                    SaveSetting = new SaveSettingCB(SaveSetting_WLAN), 
                    SendClick = new System.EventHandler(this.button_WLAN_Send_Click), 
                    GetClick = new System.EventHandler(this.button_WLAN_Get_Click), 
                    StopClick = null, 
                    ClearClick= null, 
                    SelectClick = null, 
                    ConvertClick = null,                     
                    ListViewObj = null,
                    Filter = null
                },
                new PageCallBackFunction()
                {
                    TabPageName = "tabPage_Bluetooth",
                    TabControl = this.tabPage_Bluetooth, 
                    SplitUpDown = this.splitContainer_Bluetooth, 
                    SplitLeftRight = null, 
                    Visible = true, 
                    LoadSetting = new LoadSettingCB(LoadSetting_Bluetooth), 
                    SaveSetting = new SaveSettingCB(SaveSetting_Bluetooth), 
                    SendClick = new System.EventHandler(this.button_Bluetooth_Send_Click), 
                    GetClick = new System.EventHandler(this.button_Bluetooth_Get_Click), 
                    StopClick = null, 
                    ClearClick= null, 
                    SelectClick = null, 
                    ConvertClick = null, 
                    ListViewObj = null,
                    Filter = null
                },
                new PageCallBackFunction()
                {
                    TabPageName = "tabPage_PPLA_General",
                    TabControl = this.tabPage_PPLA_General, 
                    SplitUpDown = this.splitContainer_PPLA, 
                    SplitLeftRight = null, 
                    Visible = true, 
                    LoadSetting = new LoadSettingCB(LoadSetting_PPLAGeneral), 
                    SaveSetting = new SaveSettingCB(SaveSetting_PPLAGeneral), 
                    SendClick = new System.EventHandler(this.button_PPLA_General_Send_Click), 
                    GetClick = new System.EventHandler(this.button_PPLA_General_Get_Click), 
                    StopClick = null, 
                    ClearClick= null, 
                    SelectClick = null, 
                    ConvertClick = null,                     
                    ListViewObj = null,
                    Filter = null
                },
                new PageCallBackFunction()
                {
                    TabPageName = "tabPage_PPLB_General",
                    TabControl = this.tabPage_PPLB_General, 
                    SplitUpDown = this.splitContainer_PPLB, 
                    SplitLeftRight = null, 
                    Visible = true, 
                    LoadSetting = new LoadSettingCB(LoadSetting_PPLBGeneral), 
                    SaveSetting = new SaveSettingCB(SaveSetting_PPLBGeneral), 
                    SendClick = new System.EventHandler(this.button_PPLB_General_Send_Click), 
                    GetClick = new System.EventHandler(this.button_PPLB_General_Get_Click), 
                    StopClick = null, 
                    ClearClick= null, 
                    SelectClick = null, 
                    ConvertClick = null,                     
                    ListViewObj = null,
                    Filter = null
                },
                new PageCallBackFunction()
                {
                    TabPageName = "tabPage_PPLZ_General",
                    TabControl = this.tabPage_PPLZ_General, 
                    SplitUpDown = this.splitContainer_PPLZ, 
                    SplitLeftRight = null, 
                    Visible = true, 
                    LoadSetting = new LoadSettingCB(LoadSetting_PPLZGeneral), 
                    SaveSetting = new SaveSettingCB(SaveSetting_PPLZGeneral), 
                    SendClick = new System.EventHandler(this.button_PPLZ_General_Send_Click), 
                    GetClick = new System.EventHandler(this.button_PPLZ_General_Get_Click), 
                    StopClick = null, 
                    ClearClick= null, 
                    SelectClick = null, 
                    ConvertClick = null,                     
                    ListViewObj = null,
                    Filter = null
                },
                new PageCallBackFunction()
                {
                    TabPageName = "tabPage_IPL_General",
                    TabControl = this.tabPage_IPL_General, 
                    SplitUpDown = this.splitContainer_IPL, 
                    SplitLeftRight = null, 
                    Visible = true, 
                    LoadSetting = new LoadSettingCB(LoadSetting_IPLGeneral), 
                    SaveSetting = new SaveSettingCB(SaveSetting_IPLGeneral), 
                    SendClick = new System.EventHandler(this.button_IPL_General_Send_Click), 
                    GetClick = new System.EventHandler(this.button_IPL_General_Get_Click), 
                    StopClick = null, 
                    ClearClick= null, 
                    SelectClick = null, 
                    ConvertClick = null,                     
                    ListViewObj = null,
                    Filter = null
                },
                new PageCallBackFunction()
                {
                    TabPageName = "tabPage_TPCL_General",
                    TabControl = this.tabPage_TPCL_General, 
                    SplitUpDown = this.splitContainer_TPCL, 
                    SplitLeftRight = null, 
                    Visible = true, 
                    LoadSetting = new LoadSettingCB(LoadSetting_TPCLGeneral), 
                    SaveSetting = new SaveSettingCB(SaveSetting_TPCLGeneral), 
                    SendClick = new System.EventHandler(this.button_TPCL_General_Send_Click), 
                    GetClick = new System.EventHandler(this.button_TPCL_General_Get_Click), 
                    StopClick = null, 
                    ClearClick= null, 
                    SelectClick = null, 
                    ConvertClick = null,                     
                    ListViewObj = null,
                    Filter = null
                },
                new PageCallBackFunction()
                {
                    TabPageName = "tabPage_SBPL_General",
                    TabControl = this.tabPage_SBPL_General, 
                    SplitUpDown = this.splitContainer_SBPL, 
                    SplitLeftRight = null, 
                    Visible = true, 
                    LoadSetting = new LoadSettingCB(LoadSetting_SBPLGeneral), 
                    SaveSetting = new SaveSettingCB(SaveSetting_SBPLGeneral), 
                    SendClick = new System.EventHandler(this.button_SBPL_General_Send_Click), 
                    GetClick = new System.EventHandler(this.button_SBPL_General_Get_Click), 
                    StopClick = null, 
                    ClearClick= null, 
                    SelectClick = null, 
                    ConvertClick = null,                     
                    ListViewObj = null,
                    Filter = null
                }
            };
            // Runs only after pageCallBack has been assigned, so the full table already exists
            // when SetTabPageSize sees tabControl_Parameter.
            this.SetTabPageSize(this.tabControl_Parameter);
        }

        #endregion
        #region Public Method

        /// <summary>
        /// Load Process
        /// </summary>
        private void PageParameter_Load(object sender, EventArgs e)
        {
            // ChangePage receives the parent form's emulation value before LoadSetting runs.
            // Whatever ChangePage sets up from that value is therefore already in place when the
            // settings are loaded.
            ChangePage(parentForm.EmulationValue);
            // Called after ChangePage in the same handler, so loading always follows the page
            // change for the current emulation value.
            LoadSetting();
        }

        #endregion
    }
}
