using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;

using System.Windows.Forms;

namespace Printer_Utility
{
    public partial class PageParameter : PageBase
    {
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageParameter));
            this.splitContainer_LAN = new System.Windows.Forms.SplitContainer();
            this.button_LAN_Get = new System.Windows.Forms.Button();
            this.button_LAN_Send = new System.Windows.Forms.Button();
            this.contextMenuStrip_Parameter = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreToDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreDisplayToDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox_LAN_CURRENT_TCPIP = new System.Windows.Forms.GroupBox();
            this.ipAddressControl_Current_Gateway = new TestFlexFieldControl.IPAddressControl();
            this.ipAddressControl_Current_Submask = new TestFlexFieldControl.IPAddressControl();
            this.ipAddressControl_Current_IP = new TestFlexFieldControl.IPAddressControl();
            this.label_Current_Gateway = new System.Windows.Forms.Label();
            this.label_Current_Subnet_Mask = new System.Windows.Forms.Label();
            this.label_Current_IP_Address = new System.Windows.Forms.Label();
            this.groupBox_LAN_TRAP = new System.Windows.Forms.GroupBox();
            this.ipAddressControl_Trap2 = new TestFlexFieldControl.IPAddressControl();
            this.ipAddressControl_Trap1 = new TestFlexFieldControl.IPAddressControl();
            this.comboBox_Trap2 = new System.Windows.Forms.ComboBox();
            this.comboBox_Trap1 = new System.Windows.Forms.ComboBox();
            this.label_Trap_IP2 = new System.Windows.Forms.Label();
            this.label_Trap_IP1 = new System.Windows.Forms.Label();
            this.groupBox_LAN_Server = new System.Windows.Forms.GroupBox();
            this.textBox_HostName = new System.Windows.Forms.TextBox();
            this.label_HostName = new System.Windows.Forms.Label();
            this.textBox_ClientID = new System.Windows.Forms.TextBox();
            this.label_ClientID = new System.Windows.Forms.Label();
            this.comboBox_DHCP = new System.Windows.Forms.ComboBox();
            this.label_DHCP = new System.Windows.Forms.Label();
            this.groupBox_LAN_Protocol = new System.Windows.Forms.GroupBox();
            this.comboBox_SNMP = new System.Windows.Forms.ComboBox();
            this.label_SNMP = new System.Windows.Forms.Label();
            this.comboBox_Socket = new System.Windows.Forms.ComboBox();
            this.numericUpDown_Port_Number = new System.Windows.Forms.NumericUpDown();
            this.label_Socket = new System.Windows.Forms.Label();
            this.label_Port_Number = new System.Windows.Forms.Label();
            this.groupBox_LAN_TCPIP = new System.Windows.Forms.GroupBox();
            this.ipAddressControl_Gateway = new TestFlexFieldControl.IPAddressControl();
            this.ipAddressControl_Submask = new TestFlexFieldControl.IPAddressControl();
            this.ipAddressControl_IP = new TestFlexFieldControl.IPAddressControl();
            this.label_Gateway = new System.Windows.Forms.Label();
            this.label_Subnet_Mask = new System.Windows.Forms.Label();
            this.label_IP_Address = new System.Windows.Forms.Label();
            this.splitContainer_COM = new System.Windows.Forms.SplitContainer();
            this.button_COM_Get = new System.Windows.Forms.Button();
            this.button_COM_Send = new System.Windows.Forms.Button();
            this.groupBox_COM_RS232 = new System.Windows.Forms.GroupBox();
            this.label_Flow_Control = new System.Windows.Forms.Label();
            this.comboBox_Flow_Control = new System.Windows.Forms.ComboBox();
            this.comboBox_Stop_Bit = new System.Windows.Forms.ComboBox();
            this.comboBox_Parity = new System.Windows.Forms.ComboBox();
            this.comboBox_Data_Length = new System.Windows.Forms.ComboBox();
            this.comboBox_Baud_Rate = new System.Windows.Forms.ComboBox();
            this.label_Stop_Bit = new System.Windows.Forms.Label();
            this.label_Parity = new System.Windows.Forms.Label();
            this.label_Data_Length = new System.Windows.Forms.Label();
            this.label_Baud_Rate = new System.Windows.Forms.Label();
            this.splitContainer_PPLZ = new System.Windows.Forms.SplitContainer();
            this.button_PPLZ_General_Get = new System.Windows.Forms.Button();
            this.button_PPLZ_General_Send = new System.Windows.Forms.Button();
            this.groupBox_PPLZ_General_Action = new System.Windows.Forms.GroupBox();
            this.label_PPLZ_Action_Print_Speed_Unit = new System.Windows.Forms.Label();
            this.numericUpDown_PPLZ_PrintSpeed = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_PPLZ_PrintDarkness = new System.Windows.Forms.NumericUpDown();
            this.label_PPLZ_Print_Speed = new System.Windows.Forms.Label();
            this.label_PPLZ_Print_Darkness = new System.Windows.Forms.Label();
            this.groupBox_PPLZ_General_Label = new System.Windows.Forms.GroupBox();
            this.comboBox_PPLZ_Label_Unit = new System.Windows.Forms.ComboBox();
            this.label_PPLZ_Label_Unit = new System.Windows.Forms.Label();
            this.label_PPLZ_Label_Height_Unit = new System.Windows.Forms.Label();
            this.label_PPLZ_Label_Height = new System.Windows.Forms.Label();
            this.numericUpDown_PPLZ_LabelHeight = new System.Windows.Forms.NumericUpDown();
            this.label_PPLZ_Label_Width_Unit = new System.Windows.Forms.Label();
            this.label_PPLZ_Label_Width = new System.Windows.Forms.Label();
            this.numericUpDown_PPLZ_LabelWidth = new System.Windows.Forms.NumericUpDown();
            this.groupBox_PPLZ_General_Control = new System.Windows.Forms.GroupBox();
            this.comboBox_PPLZ_Control_ReprintAfterError = new System.Windows.Forms.ComboBox();
            this.label_PPLZ_Reprint_After_Error = new System.Windows.Forms.Label();
            this.comboBox_PPLZ_Control_AutoCalibration = new System.Windows.Forms.ComboBox();
            this.label_PPLZ_Auto_Calibration = new System.Windows.Forms.Label();
            this.groupBox_PPLZ_General_Position = new System.Windows.Forms.GroupBox();
            this.label_PPLZ_POS_NOTE = new System.Windows.Forms.Label();
            this.comboBox_PPLZ_POS_Unit = new System.Windows.Forms.ComboBox();
            this.label_PPLZ_POS_Unit = new System.Windows.Forms.Label();
            this.label_PPLZ_TearOff_Unit = new System.Windows.Forms.Label();
            this.numericUpDown_PPLZ_TearOff = new System.Windows.Forms.NumericUpDown();
            this.label_PPLZ_Tear_Off = new System.Windows.Forms.Label();
            this.label_PPLZ_Position_Y_Unit = new System.Windows.Forms.Label();
            this.numericUpDown_PPLZ_Position_Y = new System.Windows.Forms.NumericUpDown();
            this.label_PPLZ_Y_Coordinate = new System.Windows.Forms.Label();
            this.label_PPLZ_Position_X_Unit = new System.Windows.Forms.Label();
            this.numericUpDown_PPLZ_Position_X = new System.Windows.Forms.NumericUpDown();
            this.label_PPLZ_X_Coordinate = new System.Windows.Forms.Label();
            this.groupBox_PPLZ_General_Supply = new System.Windows.Forms.GroupBox();
            this.comboBox_PPLZ_Supply_SensorType = new System.Windows.Forms.ComboBox();
            this.comboBox_PPLZ_Supply_PrintMethod = new System.Windows.Forms.ComboBox();
            this.label_PPLZ_Sensor_Type = new System.Windows.Forms.Label();
            this.label_PPLZ_Print_Method = new System.Windows.Forms.Label();
            this.splitContainer_TPCL = new System.Windows.Forms.SplitContainer();
            this.button_TPCL_General_Get = new System.Windows.Forms.Button();
            this.button_TPCL_General_Send = new System.Windows.Forms.Button();
            this.groupBox_TPCL_General_Product = new System.Windows.Forms.GroupBox();
            this.textBox_TPCL_Product_ProductSerialNumber = new System.Windows.Forms.TextBox();
            this.label_TPCL_Product_ProductSerialNumber = new System.Windows.Forms.Label();
            this.label_TPCL_Product_Destination = new System.Windows.Forms.Label();
            this.comboBox_TPCL_Product_Destination = new System.Windows.Forms.ComboBox();
            this.groupBox_TPCL_General_Command = new System.Windows.Forms.GroupBox();
            this.label_TPCL_Control_Code = new System.Windows.Forms.Label();
            this.comboBox_TPCL_Command_ControlCode = new System.Windows.Forms.ComboBox();
            this.groupBox_TPCL_General_RTC = new System.Windows.Forms.GroupBox();
            this.comboBox_TPCL_RTC_Renewal = new System.Windows.Forms.ComboBox();
            this.label_TPCL_Renewal = new System.Windows.Forms.Label();
            this.label_TPCL_Low_Battery_Check = new System.Windows.Forms.Label();
            this.comboBox_TPCL_RTC_BatteryCheck = new System.Windows.Forms.ComboBox();
            this.groupBox_TPCL_General_BASIC = new System.Windows.Forms.GroupBox();
            this.comboBox_TPCL_BASIC_Interpreter = new System.Windows.Forms.ComboBox();
            this.label_TPCL_BASIC_Interpreter = new System.Windows.Forms.Label();
            this.groupBox_TPCL_General_Position = new System.Windows.Forms.GroupBox();
            this.label_mm = new System.Windows.Forms.Label();
            this.numericUpDown_TPCL_Position_X = new System.Windows.Forms.NumericUpDown();
            this.label_TPCL_X_Coordinate = new System.Windows.Forms.Label();
            this.groupBox_TPCL_General_Action = new System.Windows.Forms.GroupBox();
            this.label_TPCL_Forward_Feed_Wait = new System.Windows.Forms.Label();
            this.comboBox_TPCL_Action_ForwardFeedWait = new System.Windows.Forms.ComboBox();
            this.groupBox_TPCL_General_Control = new System.Windows.Forms.GroupBox();
            this.comboBox_TPCL_Control_ReprintAfterError = new System.Windows.Forms.ComboBox();
            this.label_TPCL_Reprint_After_Error = new System.Windows.Forms.Label();
            this.comboBox_TPCL_Control_AutoCalibration = new System.Windows.Forms.ComboBox();
            this.comboBox_TPCL_Control_AutoHeadCheck = new System.Windows.Forms.ComboBox();
            this.comboBox_TPCL_Control_FeedKey = new System.Windows.Forms.ComboBox();
            this.label_TPCL_Auto_Calibration = new System.Windows.Forms.Label();
            this.label_TPCL_Auto_Head_Check = new System.Windows.Forms.Label();
            this.label_TPCL_Feed_Key = new System.Windows.Forms.Label();
            this.groupBox_TPCL_General_Supply = new System.Windows.Forms.GroupBox();
            this.comboBox_TPCL_Supply_MultipleLabel = new System.Windows.Forms.ComboBox();
            this.label_TPCL_Multiple_Label = new System.Windows.Forms.Label();
            this.comboBox_TPCL_Supply_RibbonSensor = new System.Windows.Forms.ComboBox();
            this.label_TPCL_Ribbon_Sensor = new System.Windows.Forms.Label();
            this.groupBox_TPCL_General_Image = new System.Windows.Forms.GroupBox();
            this.numericUpDown_TPCL_Image_EUROCode = new System.Windows.Forms.NumericUpDown();
            this.label_TPCL_MaxiCode_Spec = new System.Windows.Forms.Label();
            this.comboBox_TPCL_Image_MaxiCodeSpec = new System.Windows.Forms.ComboBox();
            this.comboBox_TPCL_Image_ZeroFont = new System.Windows.Forms.ComboBox();
            this.label_TPCL_EURO_Code = new System.Windows.Forms.Label();
            this.label_TPCL_Zero_Font = new System.Windows.Forms.Label();
            this.comboBox_TPCL_Image_CharCode = new System.Windows.Forms.ComboBox();
            this.label_TPCL_Codepage = new System.Windows.Forms.Label();
            this.splitContainer_PPLB = new System.Windows.Forms.SplitContainer();
            this.button_PPLB_General_Get = new System.Windows.Forms.Button();
            this.button_PPLB_General_Send = new System.Windows.Forms.Button();
            this.groupBox_PPLB_General_Control = new System.Windows.Forms.GroupBox();
            this.comboBox_PPLB_Control_AutoCalibration = new System.Windows.Forms.ComboBox();
            this.label_PPLB_Auto_Calibration = new System.Windows.Forms.Label();
            this.groupBox_PPLB_General_Position = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown_PPLB_Position_Y = new System.Windows.Forms.NumericUpDown();
            this.label_PPLB_Y_Coordinate = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDown_PPLB_Position_X = new System.Windows.Forms.NumericUpDown();
            this.label_PPLB_X_Coordinate = new System.Windows.Forms.Label();
            this.groupBox_PPLB_General_Supply = new System.Windows.Forms.GroupBox();
            this.comboBox_PPLB_Supply_SensorType = new System.Windows.Forms.ComboBox();
            this.comboBox_PPLB_Supply_PrintMethod = new System.Windows.Forms.ComboBox();
            this.label_PPLB_Sensor_Type = new System.Windows.Forms.Label();
            this.label_PPLB_Print_Method = new System.Windows.Forms.Label();
            this.splitContainer_PPLA = new System.Windows.Forms.SplitContainer();
            this.button_PPLA_General_Get = new System.Windows.Forms.Button();
            this.button_PPLA_General_Send = new System.Windows.Forms.Button();
            this.groupBox_PPLA_General_Control = new System.Windows.Forms.GroupBox();
            this.comboBox_PPLA_Control_AutoCalibration = new System.Windows.Forms.ComboBox();
            this.label_PPLA_Auto_Calibration = new System.Windows.Forms.Label();
            this.groupBox_PPLA_General_Position = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDown_PPLA_Position_Y = new System.Windows.Forms.NumericUpDown();
            this.label_PPLA_Y_Coordinate = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDown_PPLA_Position_X = new System.Windows.Forms.NumericUpDown();
            this.label_PPLA_X_Coordinate = new System.Windows.Forms.Label();
            this.groupBox_PPLA_General_Supply = new System.Windows.Forms.GroupBox();
            this.comboBox_PPLA_Supply_SensorType = new System.Windows.Forms.ComboBox();
            this.comboBox_PPLA_Supply_PrintMethod = new System.Windows.Forms.ComboBox();
            this.label_PPLA_Sensor_Type = new System.Windows.Forms.Label();
            this.label_PPLA_Print_Method = new System.Windows.Forms.Label();
            this.splitContainer_IPL = new System.Windows.Forms.SplitContainer();
            this.button_IPL_General_Get = new System.Windows.Forms.Button();
            this.button_IPL_General_Send = new System.Windows.Forms.Button();
            this.groupBox_IPL_General_Control = new System.Windows.Forms.GroupBox();
            this.comboBox_IPL_Control_AutoCalibration = new System.Windows.Forms.ComboBox();
            this.label_IPL_Auto_Calibration = new System.Windows.Forms.Label();
            this.groupBox_IPL_General_Position = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDown_IPL_Position_Y = new System.Windows.Forms.NumericUpDown();
            this.label_IPL_Y_Coordinate = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDown_IPL_Position_X = new System.Windows.Forms.NumericUpDown();
            this.label_IPL_X_Coordinate = new System.Windows.Forms.Label();
            this.groupBox_IPL_General_Supply = new System.Windows.Forms.GroupBox();
            this.comboBox_IPL_Supply_SensorType = new System.Windows.Forms.ComboBox();
            this.comboBox_IPL_Supply_PrintMethod = new System.Windows.Forms.ComboBox();
            this.label_IPL_Sensor_Type = new System.Windows.Forms.Label();
            this.label_IPL_Print_Method = new System.Windows.Forms.Label();
            this.splitContainer_LANIPV6 = new System.Windows.Forms.SplitContainer();
            this.button_LANIPV6_Get = new System.Windows.Forms.Button();
            this.button_LANIPV6_Send = new System.Windows.Forms.Button();
            this.groupBox_LAN_CURRENT_IPV6 = new System.Windows.Forms.GroupBox();
            this.iPv6AddressControl_Current_LinkLocal = new TestFlexFieldControl.IPv6AddressControl();
            this.iPv6AddressControl_Current_IP = new TestFlexFieldControl.IPv6AddressControl();
            this.label_Current_LinkLocal_Address = new System.Windows.Forms.Label();
            this.label_Current_IPV6_Address = new System.Windows.Forms.Label();
            this.groupBox_LANIPV6_IPV6 = new System.Windows.Forms.GroupBox();
            this.iPv6InterfaceIDControl_InterfaceID = new TestFlexFieldControl.IPv6InterfaceIDControl();
            this.iPv6AddressControl_IP = new TestFlexFieldControl.IPv6AddressControl();
            this.label_IPV6_Interface_ID = new System.Windows.Forms.Label();
            this.label_IPV6_IP_Address = new System.Windows.Forms.Label();
            this.comboBox_IPV6_Mode = new System.Windows.Forms.ComboBox();
            this.comboBox_IPV6_Address_Type = new System.Windows.Forms.ComboBox();
            this.label_IPV6_Mode = new System.Windows.Forms.Label();
            this.label_IPV6_Address_Type = new System.Windows.Forms.Label();
            this.splitContainer_WLAN = new System.Windows.Forms.SplitContainer();
            this.button_WLAN_Get = new System.Windows.Forms.Button();
            this.button_WLAN_Send = new System.Windows.Forms.Button();
            this.groupBox_WLAN_Current_Protocol = new System.Windows.Forms.GroupBox();
            this.comboBox_WLAN_Currect_Channel = new System.Windows.Forms.ComboBox();
            this.label_WLAN_Currect_Channel = new System.Windows.Forms.Label();
            this.textBox_WLAN_Currect_SSID = new System.Windows.Forms.TextBox();
            this.label_WLAN_Currect_SSID = new System.Windows.Forms.Label();
            this.groupBox_WLAN_Init = new System.Windows.Forms.GroupBox();
            this.checkBox_WLAN_Country_Code = new System.Windows.Forms.CheckBox();
            this.comboBox_WLAN_Country_Code = new System.Windows.Forms.ComboBox();
            this.checkBox_WLAN_Init = new System.Windows.Forms.CheckBox();
            this.groupBox_WLAN_WEP = new System.Windows.Forms.GroupBox();
            this.textBox_WLAN_WEP_Key4 = new Password.PasswordTextBox();
            this.textBox_WLAN_WEP_Key3 = new Password.PasswordTextBox();
            this.textBox_WLAN_WEP_Key2 = new Password.PasswordTextBox();
            this.textBox_WLAN_WEP_Key1 = new Password.PasswordTextBox();
            this.label_WLAN_WEP_Key4 = new System.Windows.Forms.Label();
            this.label_WLAN_WEP_Key3 = new System.Windows.Forms.Label();
            this.label_WLAN_WEP_Key2 = new System.Windows.Forms.Label();
            this.label_WLAN_WEP_KeyIndex = new System.Windows.Forms.Label();
            this.comboBox_WLAN_WEP_KeyIndex = new System.Windows.Forms.ComboBox();
            this.comboBox_WLAN_WEP = new System.Windows.Forms.ComboBox();
            this.label_WLAN_WEP_Enabled = new System.Windows.Forms.Label();
            this.label_WLAN_WEP_Key1 = new System.Windows.Forms.Label();
            this.label_WLAN_WEP_InputType = new System.Windows.Forms.Label();
            this.comboBox_WLAN_WEP_InputType = new System.Windows.Forms.ComboBox();
            this.groupBox_WLAN_Server = new System.Windows.Forms.GroupBox();
            this.textBox_WLAN_Device_ID = new System.Windows.Forms.TextBox();
            this.label_WLAN_Device_ID = new System.Windows.Forms.Label();
            this.comboBox_WLAN_DHCP = new System.Windows.Forms.ComboBox();
            this.label_WLAN_DHCP = new System.Windows.Forms.Label();
            this.groupBox_WLAN_Authentication = new System.Windows.Forms.GroupBox();
            this.comboBox_WLAN_Authentication = new System.Windows.Forms.ComboBox();
            this.label_WLAN_Authentication = new System.Windows.Forms.Label();
            this.groupBox_WLAN_EAP = new System.Windows.Forms.GroupBox();
            this.textBox_WLAN_EAP_Password = new Password.PasswordTextBox();
            this.label_WLAN_EAP_Password = new System.Windows.Forms.Label();
            this.textBox_WLAN_EAP_User_Name = new System.Windows.Forms.TextBox();
            this.label_WLAN_EAP_User_Name = new System.Windows.Forms.Label();
            this.comboBox_WLAN_EAP_Method = new System.Windows.Forms.ComboBox();
            this.label_WLAN_EAP_Method = new System.Windows.Forms.Label();
            this.groupBox_WLAN_INFO = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown_WLAN_RSSI = new System.Windows.Forms.NumericUpDown();
            this.label_WLAN_RSSI = new System.Windows.Forms.Label();
            this.groupBox_WLAN_WPA = new System.Windows.Forms.GroupBox();
            this.textBox_WLAN_WPA_Key = new Password.PasswordTextBox();
            this.comboBox_WLAN_WPA_Encryption = new System.Windows.Forms.ComboBox();
            this.label_WLAN_WPA_Encryption = new System.Windows.Forms.Label();
            this.label_WLAN_WPA_Key = new System.Windows.Forms.Label();
            this.groupBox_WLAN_Current_IPv4 = new System.Windows.Forms.GroupBox();
            this.ipAddressControl_WLAN_Current_Gateway = new TestFlexFieldControl.IPAddressControl();
            this.ipAddressControl_WLAN_Current_Submask = new TestFlexFieldControl.IPAddressControl();
            this.ipAddressControl_WLAN_Current_IP = new TestFlexFieldControl.IPAddressControl();
            this.label_WLAN_Current_Gateway = new System.Windows.Forms.Label();
            this.label_WLAN_Current_Submask = new System.Windows.Forms.Label();
            this.label_WLAN_Current_IP = new System.Windows.Forms.Label();
            this.groupBox_WLAN_Protocol = new System.Windows.Forms.GroupBox();
            this.comboBox_WLAN_Channel = new System.Windows.Forms.ComboBox();
            this.label_WLAN_PortNumber = new System.Windows.Forms.Label();
            this.numericUpDown_WLAN_PortNumber = new System.Windows.Forms.NumericUpDown();
            this.label_WLAN_Channel = new System.Windows.Forms.Label();
            this.textBox_WLAN_SSID = new System.Windows.Forms.TextBox();
            this.label_WLAN_SSID = new System.Windows.Forms.Label();
            this.comboBox_WLAN_Join = new System.Windows.Forms.ComboBox();
            this.label_WLAN_Join = new System.Windows.Forms.Label();
            this.groupBox_WLAN_IPv4 = new System.Windows.Forms.GroupBox();
            this.ipAddressControl_WLAN_Gateway = new TestFlexFieldControl.IPAddressControl();
            this.ipAddressControl_WLAN_Submask = new TestFlexFieldControl.IPAddressControl();
            this.ipAddressControl_WLAN_IP = new TestFlexFieldControl.IPAddressControl();
            this.label_WLAN_Gateway = new System.Windows.Forms.Label();
            this.label_WLAN_Submask = new System.Windows.Forms.Label();
            this.label_WLAN_IP = new System.Windows.Forms.Label();
            this.splitContainer_Bluetooth = new System.Windows.Forms.SplitContainer();
            this.button_Bluetooth_Get = new System.Windows.Forms.Button();
            this.button_Bluetooth_Send = new System.Windows.Forms.Button();
            this.groupBox_Bluetooth_Setting = new System.Windows.Forms.GroupBox();
            this.comboBox_BT_Inquiry_Control = new System.Windows.Forms.ComboBox();
            this.label_BT_Inquiry_Control = new System.Windows.Forms.Label();
            this.macAddressControl_BD_Address = new TestFlexFieldControl.MACAddressControl();
            this.label_BT_BD_Address = new System.Windows.Forms.Label();
            this.textBox_BT_DeviceName = new System.Windows.Forms.TextBox();
            this.label_BT_DeviceName = new System.Windows.Forms.Label();
            this.textBox_BT_Pincode = new System.Windows.Forms.TextBox();
            this.label_BT_Pincode = new System.Windows.Forms.Label();
            this.splitContainer_SBPL = new System.Windows.Forms.SplitContainer();
            this.button_SBPL_General_Get = new System.Windows.Forms.Button();
            this.button_SBPL_General_Send = new System.Windows.Forms.Button();
            this.tabPage_LAN = new System.Windows.Forms.TabPage();
            this.tabPage_COM = new System.Windows.Forms.TabPage();
            this.tabPage_PPLZ_General = new System.Windows.Forms.TabPage();
            this.tabPage_TPCL_General = new System.Windows.Forms.TabPage();
            this.tabControl_Parameter = new System.Windows.Forms.TabControl();
            this.tabPage_SBPL_General = new System.Windows.Forms.TabPage();
            this.tabPage_PPLB_General = new System.Windows.Forms.TabPage();
            this.tabPage_PPLA_General = new System.Windows.Forms.TabPage();
            this.tabPage_IPL_General = new System.Windows.Forms.TabPage();
            this.tabPage_LANIPV6 = new System.Windows.Forms.TabPage();
            this.tabPage_WLAN = new System.Windows.Forms.TabPage();
            this.tabPage_Bluetooth = new System.Windows.Forms.TabPage();
            this.splitContainer_LAN.Panel1.SuspendLayout();
            this.splitContainer_LAN.Panel2.SuspendLayout();
            this.splitContainer_LAN.SuspendLayout();
            this.contextMenuStrip_Parameter.SuspendLayout();
            this.groupBox_LAN_CURRENT_TCPIP.SuspendLayout();
            this.groupBox_LAN_TRAP.SuspendLayout();
            this.groupBox_LAN_Server.SuspendLayout();
            this.groupBox_LAN_Protocol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Port_Number)).BeginInit();
            this.groupBox_LAN_TCPIP.SuspendLayout();
            this.splitContainer_COM.Panel1.SuspendLayout();
            this.splitContainer_COM.Panel2.SuspendLayout();
            this.splitContainer_COM.SuspendLayout();
            this.groupBox_COM_RS232.SuspendLayout();
            this.splitContainer_PPLZ.Panel1.SuspendLayout();
            this.splitContainer_PPLZ.Panel2.SuspendLayout();
            this.splitContainer_PPLZ.SuspendLayout();
            this.groupBox_PPLZ_General_Action.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PPLZ_PrintSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PPLZ_PrintDarkness)).BeginInit();
            this.groupBox_PPLZ_General_Label.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PPLZ_LabelHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PPLZ_LabelWidth)).BeginInit();
            this.groupBox_PPLZ_General_Control.SuspendLayout();
            this.groupBox_PPLZ_General_Position.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PPLZ_TearOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PPLZ_Position_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PPLZ_Position_X)).BeginInit();
            this.groupBox_PPLZ_General_Supply.SuspendLayout();
            this.splitContainer_TPCL.Panel1.SuspendLayout();
            this.splitContainer_TPCL.Panel2.SuspendLayout();
            this.splitContainer_TPCL.SuspendLayout();
            this.groupBox_TPCL_General_Product.SuspendLayout();
            this.groupBox_TPCL_General_Command.SuspendLayout();
            this.groupBox_TPCL_General_RTC.SuspendLayout();
            this.groupBox_TPCL_General_BASIC.SuspendLayout();
            this.groupBox_TPCL_General_Position.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TPCL_Position_X)).BeginInit();
            this.groupBox_TPCL_General_Action.SuspendLayout();
            this.groupBox_TPCL_General_Control.SuspendLayout();
            this.groupBox_TPCL_General_Supply.SuspendLayout();
            this.groupBox_TPCL_General_Image.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TPCL_Image_EUROCode)).BeginInit();
            this.splitContainer_PPLB.Panel1.SuspendLayout();
            this.splitContainer_PPLB.Panel2.SuspendLayout();
            this.splitContainer_PPLB.SuspendLayout();
            this.groupBox_PPLB_General_Control.SuspendLayout();
            this.groupBox_PPLB_General_Position.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PPLB_Position_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PPLB_Position_X)).BeginInit();
            this.groupBox_PPLB_General_Supply.SuspendLayout();
            this.splitContainer_PPLA.Panel1.SuspendLayout();
            this.splitContainer_PPLA.Panel2.SuspendLayout();
            this.splitContainer_PPLA.SuspendLayout();
            this.groupBox_PPLA_General_Control.SuspendLayout();
            this.groupBox_PPLA_General_Position.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PPLA_Position_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PPLA_Position_X)).BeginInit();
            this.groupBox_PPLA_General_Supply.SuspendLayout();
            this.splitContainer_IPL.Panel1.SuspendLayout();
            this.splitContainer_IPL.Panel2.SuspendLayout();
            this.splitContainer_IPL.SuspendLayout();
            this.groupBox_IPL_General_Control.SuspendLayout();
            this.groupBox_IPL_General_Position.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IPL_Position_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IPL_Position_X)).BeginInit();
            this.groupBox_IPL_General_Supply.SuspendLayout();
            this.splitContainer_LANIPV6.Panel1.SuspendLayout();
            this.splitContainer_LANIPV6.Panel2.SuspendLayout();
            this.splitContainer_LANIPV6.SuspendLayout();
            this.groupBox_LAN_CURRENT_IPV6.SuspendLayout();
            this.groupBox_LANIPV6_IPV6.SuspendLayout();
            this.splitContainer_WLAN.Panel1.SuspendLayout();
            this.splitContainer_WLAN.Panel2.SuspendLayout();
            this.splitContainer_WLAN.SuspendLayout();
            this.groupBox_WLAN_Current_Protocol.SuspendLayout();
            this.groupBox_WLAN_Init.SuspendLayout();
            this.groupBox_WLAN_WEP.SuspendLayout();
            this.groupBox_WLAN_Server.SuspendLayout();
            this.groupBox_WLAN_Authentication.SuspendLayout();
            this.groupBox_WLAN_EAP.SuspendLayout();
            this.groupBox_WLAN_INFO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_WLAN_RSSI)).BeginInit();
            this.groupBox_WLAN_WPA.SuspendLayout();
            this.groupBox_WLAN_Current_IPv4.SuspendLayout();
            this.groupBox_WLAN_Protocol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_WLAN_PortNumber)).BeginInit();
            this.groupBox_WLAN_IPv4.SuspendLayout();
            this.splitContainer_Bluetooth.Panel1.SuspendLayout();
            this.splitContainer_Bluetooth.Panel2.SuspendLayout();
            this.splitContainer_Bluetooth.SuspendLayout();
            this.groupBox_Bluetooth_Setting.SuspendLayout();
            this.splitContainer_SBPL.Panel1.SuspendLayout();
            this.splitContainer_SBPL.SuspendLayout();
            this.tabPage_LAN.SuspendLayout();
            this.tabPage_COM.SuspendLayout();
            this.tabPage_PPLZ_General.SuspendLayout();
            this.tabPage_TPCL_General.SuspendLayout();
            this.tabControl_Parameter.SuspendLayout();
            this.tabPage_SBPL_General.SuspendLayout();
            this.tabPage_PPLB_General.SuspendLayout();
            this.tabPage_PPLA_General.SuspendLayout();
            this.tabPage_IPL_General.SuspendLayout();
            this.tabPage_LANIPV6.SuspendLayout();
            this.tabPage_WLAN.SuspendLayout();
            this.tabPage_Bluetooth.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_LAN
            // 
            resources.ApplyResources(this.splitContainer_LAN, "splitContainer_LAN");
            this.splitContainer_LAN.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_LAN.Name = "splitContainer_LAN";
            // 
            // splitContainer_LAN.Panel1
            // 
            this.splitContainer_LAN.Panel1.BackColor = System.Drawing.Color.SkyBlue;
            this.splitContainer_LAN.Panel1.Controls.Add(this.button_LAN_Get);
            this.splitContainer_LAN.Panel1.Controls.Add(this.button_LAN_Send);
            // 
            // splitContainer_LAN.Panel2
            // 
            resources.ApplyResources(this.splitContainer_LAN.Panel2, "splitContainer_LAN.Panel2");
            this.splitContainer_LAN.Panel2.ContextMenuStrip = this.contextMenuStrip_Parameter;
            this.splitContainer_LAN.Panel2.Controls.Add(this.groupBox_LAN_CURRENT_TCPIP);
            this.splitContainer_LAN.Panel2.Controls.Add(this.groupBox_LAN_TRAP);
            this.splitContainer_LAN.Panel2.Controls.Add(this.groupBox_LAN_Server);
            this.splitContainer_LAN.Panel2.Controls.Add(this.groupBox_LAN_Protocol);
            this.splitContainer_LAN.Panel2.Controls.Add(this.groupBox_LAN_TCPIP);
            // 
            // button_LAN_Get
            // 
            resources.ApplyResources(this.button_LAN_Get, "button_LAN_Get");
            this.button_LAN_Get.Name = "button_LAN_Get";
            this.button_LAN_Get.UseVisualStyleBackColor = true;
            this.button_LAN_Get.Click += new System.EventHandler(this.button_LAN_Get_Click);
            // 
            // button_LAN_Send
            // 
            resources.ApplyResources(this.button_LAN_Send, "button_LAN_Send");
            this.button_LAN_Send.Name = "button_LAN_Send";
            this.button_LAN_Send.UseVisualStyleBackColor = true;
            this.button_LAN_Send.Click += new System.EventHandler(this.button_LAN_Send_Click);
            // 
            // contextMenuStrip_Parameter
            // 
            this.contextMenuStrip_Parameter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendToolStripMenuItem,
            this.getToolStripMenuItem,
            this.toolStripSeparator1,
            this.restoreToDefaultToolStripMenuItem,
            this.restoreDisplayToDefaultToolStripMenuItem});
            this.contextMenuStrip_Parameter.Name = "contextMenuStrip_Parameter";
            resources.ApplyResources(this.contextMenuStrip_Parameter, "contextMenuStrip_Parameter");
            // 
            // sendToolStripMenuItem
            // 
            this.sendToolStripMenuItem.Name = "sendToolStripMenuItem";
            resources.ApplyResources(this.sendToolStripMenuItem, "sendToolStripMenuItem");
            this.sendToolStripMenuItem.Click += new System.EventHandler(this.sendToolStripMenuItem_Click);
            // 
            // getToolStripMenuItem
            // 
            this.getToolStripMenuItem.Name = "getToolStripMenuItem";
            resources.ApplyResources(this.getToolStripMenuItem, "getToolStripMenuItem");
            this.getToolStripMenuItem.Click += new System.EventHandler(this.getToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // restoreToDefaultToolStripMenuItem
            // 
            this.restoreToDefaultToolStripMenuItem.Name = "restoreToDefaultToolStripMenuItem";
            resources.ApplyResources(this.restoreToDefaultToolStripMenuItem, "restoreToDefaultToolStripMenuItem");
            this.restoreToDefaultToolStripMenuItem.Click += new System.EventHandler(this.restoreToDefaultToolStripMenuItem_Click);
            // 
            // restoreDisplayToDefaultToolStripMenuItem
            // 
            this.restoreDisplayToDefaultToolStripMenuItem.Name = "restoreDisplayToDefaultToolStripMenuItem";
            resources.ApplyResources(this.restoreDisplayToDefaultToolStripMenuItem, "restoreDisplayToDefaultToolStripMenuItem");
            this.restoreDisplayToDefaultToolStripMenuItem.Click += new System.EventHandler(this.restoreDisplayToDefaultToolStripMenuItem_Click);
            // 
            // groupBox_LAN_CURRENT_TCPIP
            // 
            this.groupBox_LAN_CURRENT_TCPIP.Controls.Add(this.ipAddressControl_Current_Gateway);
            this.groupBox_LAN_CURRENT_TCPIP.Controls.Add(this.ipAddressControl_Current_Submask);
            this.groupBox_LAN_CURRENT_TCPIP.Controls.Add(this.ipAddressControl_Current_IP);
            this.groupBox_LAN_CURRENT_TCPIP.Controls.Add(this.label_Current_Gateway);
            this.groupBox_LAN_CURRENT_TCPIP.Controls.Add(this.label_Current_Subnet_Mask);
            this.groupBox_LAN_CURRENT_TCPIP.Controls.Add(this.label_Current_IP_Address);
            resources.ApplyResources(this.groupBox_LAN_CURRENT_TCPIP, "groupBox_LAN_CURRENT_TCPIP");
            this.groupBox_LAN_CURRENT_TCPIP.Name = "groupBox_LAN_CURRENT_TCPIP";
            this.groupBox_LAN_CURRENT_TCPIP.TabStop = false;
            // 
            // ipAddressControl_Current_Gateway
            // 
            this.ipAddressControl_Current_Gateway.AllowInternalTab = false;
            this.ipAddressControl_Current_Gateway.AutoHeight = true;
            this.ipAddressControl_Current_Gateway.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl_Current_Gateway.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControl_Current_Gateway.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControl_Current_Gateway.FieldCount = 4;
            resources.ApplyResources(this.ipAddressControl_Current_Gateway, "ipAddressControl_Current_Gateway");
            this.ipAddressControl_Current_Gateway.Name = "ipAddressControl_Current_Gateway";
            this.ipAddressControl_Current_Gateway.ReadOnly = false;
            // 
            // ipAddressControl_Current_Submask
            // 
            this.ipAddressControl_Current_Submask.AllowInternalTab = false;
            this.ipAddressControl_Current_Submask.AutoHeight = true;
            this.ipAddressControl_Current_Submask.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl_Current_Submask.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControl_Current_Submask.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControl_Current_Submask.FieldCount = 4;
            resources.ApplyResources(this.ipAddressControl_Current_Submask, "ipAddressControl_Current_Submask");
            this.ipAddressControl_Current_Submask.Name = "ipAddressControl_Current_Submask";
            this.ipAddressControl_Current_Submask.ReadOnly = false;
            // 
            // ipAddressControl_Current_IP
            // 
            this.ipAddressControl_Current_IP.AllowInternalTab = false;
            this.ipAddressControl_Current_IP.AutoHeight = true;
            this.ipAddressControl_Current_IP.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl_Current_IP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControl_Current_IP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControl_Current_IP.FieldCount = 4;
            resources.ApplyResources(this.ipAddressControl_Current_IP, "ipAddressControl_Current_IP");
            this.ipAddressControl_Current_IP.Name = "ipAddressControl_Current_IP";
            this.ipAddressControl_Current_IP.ReadOnly = false;
            // 
            // label_Current_Gateway
            // 
            resources.ApplyResources(this.label_Current_Gateway, "label_Current_Gateway");
            this.label_Current_Gateway.Name = "label_Current_Gateway";
            // 
            // label_Current_Subnet_Mask
            // 
            resources.ApplyResources(this.label_Current_Subnet_Mask, "label_Current_Subnet_Mask");
            this.label_Current_Subnet_Mask.Name = "label_Current_Subnet_Mask";
            // 
            // label_Current_IP_Address
            // 
            resources.ApplyResources(this.label_Current_IP_Address, "label_Current_IP_Address");
            this.label_Current_IP_Address.Name = "label_Current_IP_Address";
            // 
            // groupBox_LAN_TRAP
            // 
            this.groupBox_LAN_TRAP.Controls.Add(this.ipAddressControl_Trap2);
            this.groupBox_LAN_TRAP.Controls.Add(this.ipAddressControl_Trap1);
            this.groupBox_LAN_TRAP.Controls.Add(this.comboBox_Trap2);
            this.groupBox_LAN_TRAP.Controls.Add(this.comboBox_Trap1);
            this.groupBox_LAN_TRAP.Controls.Add(this.label_Trap_IP2);
            this.groupBox_LAN_TRAP.Controls.Add(this.label_Trap_IP1);
            resources.ApplyResources(this.groupBox_LAN_TRAP, "groupBox_LAN_TRAP");
            this.groupBox_LAN_TRAP.Name = "groupBox_LAN_TRAP";
            this.groupBox_LAN_TRAP.TabStop = false;
            // 
            // ipAddressControl_Trap2
            // 
            this.ipAddressControl_Trap2.AllowInternalTab = false;
            this.ipAddressControl_Trap2.AutoHeight = true;
            this.ipAddressControl_Trap2.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl_Trap2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControl_Trap2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControl_Trap2.FieldCount = 4;
            resources.ApplyResources(this.ipAddressControl_Trap2, "ipAddressControl_Trap2");
            this.ipAddressControl_Trap2.Name = "ipAddressControl_Trap2";
            this.ipAddressControl_Trap2.ReadOnly = false;
            // 
            // ipAddressControl_Trap1
            // 
            this.ipAddressControl_Trap1.AllowInternalTab = false;
            this.ipAddressControl_Trap1.AutoHeight = true;
            this.ipAddressControl_Trap1.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl_Trap1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControl_Trap1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControl_Trap1.FieldCount = 4;
            resources.ApplyResources(this.ipAddressControl_Trap1, "ipAddressControl_Trap1");
            this.ipAddressControl_Trap1.Name = "ipAddressControl_Trap1";
            this.ipAddressControl_Trap1.ReadOnly = false;
            // 
            // comboBox_Trap2
            // 
            this.comboBox_Trap2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Trap2.FormattingEnabled = true;
            this.comboBox_Trap2.Items.AddRange(new object[] {
            resources.GetString("comboBox_Trap2.Items"),
            resources.GetString("comboBox_Trap2.Items1")});
            resources.ApplyResources(this.comboBox_Trap2, "comboBox_Trap2");
            this.comboBox_Trap2.Name = "comboBox_Trap2";
            // 
            // comboBox_Trap1
            // 
            this.comboBox_Trap1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Trap1.FormattingEnabled = true;
            this.comboBox_Trap1.Items.AddRange(new object[] {
            resources.GetString("comboBox_Trap1.Items"),
            resources.GetString("comboBox_Trap1.Items1")});
            resources.ApplyResources(this.comboBox_Trap1, "comboBox_Trap1");
            this.comboBox_Trap1.Name = "comboBox_Trap1";
            // 
            // label_Trap_IP2
            // 
            resources.ApplyResources(this.label_Trap_IP2, "label_Trap_IP2");
            this.label_Trap_IP2.Name = "label_Trap_IP2";
            // 
            // label_Trap_IP1
            // 
            resources.ApplyResources(this.label_Trap_IP1, "label_Trap_IP1");
            this.label_Trap_IP1.Name = "label_Trap_IP1";
            // 
            // groupBox_LAN_Server
            // 
            this.groupBox_LAN_Server.Controls.Add(this.textBox_HostName);
            this.groupBox_LAN_Server.Controls.Add(this.label_HostName);
            this.groupBox_LAN_Server.Controls.Add(this.textBox_ClientID);
            this.groupBox_LAN_Server.Controls.Add(this.label_ClientID);
            this.groupBox_LAN_Server.Controls.Add(this.comboBox_DHCP);
            this.groupBox_LAN_Server.Controls.Add(this.label_DHCP);
            resources.ApplyResources(this.groupBox_LAN_Server, "groupBox_LAN_Server");
            this.groupBox_LAN_Server.Name = "groupBox_LAN_Server";
            this.groupBox_LAN_Server.TabStop = false;
            // 
            // textBox_HostName
            // 
            resources.ApplyResources(this.textBox_HostName, "textBox_HostName");
            this.textBox_HostName.Name = "textBox_HostName";
            this.textBox_HostName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_HostName_KeyPress);
            // 
            // label_HostName
            // 
            resources.ApplyResources(this.label_HostName, "label_HostName");
            this.label_HostName.Name = "label_HostName";
            // 
            // textBox_ClientID
            // 
            this.textBox_ClientID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.textBox_ClientID, "textBox_ClientID");
            this.textBox_ClientID.Name = "textBox_ClientID";
            this.textBox_ClientID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_ClientID_KeyPress);
            // 
            // label_ClientID
            // 
            resources.ApplyResources(this.label_ClientID, "label_ClientID");
            this.label_ClientID.Name = "label_ClientID";
            // 
            // comboBox_DHCP
            // 
            this.comboBox_DHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DHCP.FormattingEnabled = true;
            this.comboBox_DHCP.Items.AddRange(new object[] {
            resources.GetString("comboBox_DHCP.Items"),
            resources.GetString("comboBox_DHCP.Items1")});
            resources.ApplyResources(this.comboBox_DHCP, "comboBox_DHCP");
            this.comboBox_DHCP.Name = "comboBox_DHCP";
            // 
            // label_DHCP
            // 
            resources.ApplyResources(this.label_DHCP, "label_DHCP");
            this.label_DHCP.Name = "label_DHCP";
            // 
            // groupBox_LAN_Protocol
            // 
            this.groupBox_LAN_Protocol.Controls.Add(this.comboBox_SNMP);
            this.groupBox_LAN_Protocol.Controls.Add(this.label_SNMP);
            this.groupBox_LAN_Protocol.Controls.Add(this.comboBox_Socket);
            this.groupBox_LAN_Protocol.Controls.Add(this.numericUpDown_Port_Number);
            this.groupBox_LAN_Protocol.Controls.Add(this.label_Socket);
            this.groupBox_LAN_Protocol.Controls.Add(this.label_Port_Number);
            resources.ApplyResources(this.groupBox_LAN_Protocol, "groupBox_LAN_Protocol");
            this.groupBox_LAN_Protocol.Name = "groupBox_LAN_Protocol";
            this.groupBox_LAN_Protocol.TabStop = false;
            // 
            // comboBox_SNMP
            // 
            this.comboBox_SNMP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SNMP.FormattingEnabled = true;
            this.comboBox_SNMP.Items.AddRange(new object[] {
            resources.GetString("comboBox_SNMP.Items"),
            resources.GetString("comboBox_SNMP.Items1")});
            resources.ApplyResources(this.comboBox_SNMP, "comboBox_SNMP");
            this.comboBox_SNMP.Name = "comboBox_SNMP";
            // 
            // label_SNMP
            // 
            resources.ApplyResources(this.label_SNMP, "label_SNMP");
            this.label_SNMP.Name = "label_SNMP";
            // 
            // comboBox_Socket
            // 
            this.comboBox_Socket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Socket.FormattingEnabled = true;
            this.comboBox_Socket.Items.AddRange(new object[] {
            resources.GetString("comboBox_Socket.Items"),
            resources.GetString("comboBox_Socket.Items1")});
            resources.ApplyResources(this.comboBox_Socket, "comboBox_Socket");
            this.comboBox_Socket.Name = "comboBox_Socket";
            // 
            // numericUpDown_Port_Number
            // 
            resources.ApplyResources(this.numericUpDown_Port_Number, "numericUpDown_Port_Number");
            this.numericUpDown_Port_Number.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_Port_Number.Name = "numericUpDown_Port_Number";
            this.numericUpDown_Port_Number.Value = new decimal(new int[] {
            9100,
            0,
            0,
            0});
            this.numericUpDown_Port_Number.Leave += new System.EventHandler(this.numericUpDown_Leave);
            // 
            // label_Socket
            // 
            resources.ApplyResources(this.label_Socket, "label_Socket");
            this.label_Socket.Name = "label_Socket";
            // 
            // label_Port_Number
            // 
            resources.ApplyResources(this.label_Port_Number, "label_Port_Number");
            this.label_Port_Number.Name = "label_Port_Number";
            // 
            // groupBox_LAN_TCPIP
            // 
            this.groupBox_LAN_TCPIP.Controls.Add(this.ipAddressControl_Gateway);
            this.groupBox_LAN_TCPIP.Controls.Add(this.ipAddressControl_Submask);
            this.groupBox_LAN_TCPIP.Controls.Add(this.ipAddressControl_IP);
            this.groupBox_LAN_TCPIP.Controls.Add(this.label_Gateway);
            this.groupBox_LAN_TCPIP.Controls.Add(this.label_Subnet_Mask);
            this.groupBox_LAN_TCPIP.Controls.Add(this.label_IP_Address);
            resources.ApplyResources(this.groupBox_LAN_TCPIP, "groupBox_LAN_TCPIP");
            this.groupBox_LAN_TCPIP.Name = "groupBox_LAN_TCPIP";
            this.groupBox_LAN_TCPIP.TabStop = false;
            // 
            // ipAddressControl_Gateway
            // 
            this.ipAddressControl_Gateway.AllowInternalTab = false;
            this.ipAddressControl_Gateway.AutoHeight = true;
            this.ipAddressControl_Gateway.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl_Gateway.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControl_Gateway.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControl_Gateway.FieldCount = 4;
            resources.ApplyResources(this.ipAddressControl_Gateway, "ipAddressControl_Gateway");
            this.ipAddressControl_Gateway.Name = "ipAddressControl_Gateway";
            this.ipAddressControl_Gateway.ReadOnly = false;
            // 
            // ipAddressControl_Submask
            // 
            this.ipAddressControl_Submask.AllowInternalTab = false;
            this.ipAddressControl_Submask.AutoHeight = true;
            this.ipAddressControl_Submask.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl_Submask.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControl_Submask.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControl_Submask.FieldCount = 4;
            resources.ApplyResources(this.ipAddressControl_Submask, "ipAddressControl_Submask");
            this.ipAddressControl_Submask.Name = "ipAddressControl_Submask";
            this.ipAddressControl_Submask.ReadOnly = false;
            // 
            // ipAddressControl_IP
            // 
            this.ipAddressControl_IP.AllowInternalTab = false;
            this.ipAddressControl_IP.AutoHeight = true;
            this.ipAddressControl_IP.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl_IP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControl_IP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControl_IP.FieldCount = 4;
            resources.ApplyResources(this.ipAddressControl_IP, "ipAddressControl_IP");
            this.ipAddressControl_IP.Name = "ipAddressControl_IP";
            this.ipAddressControl_IP.ReadOnly = false;
            // 
            // label_Gateway
            // 
            resources.ApplyResources(this.label_Gateway, "label_Gateway");
            this.label_Gateway.Name = "label_Gateway";
            // 
            // label_Subnet_Mask
            // 
            resources.ApplyResources(this.label_Subnet_Mask, "label_Subnet_Mask");
            this.label_Subnet_Mask.Name = "label_Subnet_Mask";
            // 
            // label_IP_Address
            // 
            resources.ApplyResources(this.label_IP_Address, "label_IP_Address");
            this.label_IP_Address.Name = "label_IP_Address";
            // 
            // splitContainer_COM
            // 
            resources.ApplyResources(this.splitContainer_COM, "splitContainer_COM");
            this.splitContainer_COM.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_COM.Name = "splitContainer_COM";
            // 
            // splitContainer_COM.Panel1
            // 
            this.splitContainer_COM.Panel1.BackColor = System.Drawing.Color.SkyBlue;
            this.splitContainer_COM.Panel1.Controls.Add(this.button_COM_Get);
            this.splitContainer_COM.Panel1.Controls.Add(this.button_COM_Send);
            // 
            // splitContainer_COM.Panel2
            // 
            resources.ApplyResources(this.splitContainer_COM.Panel2, "splitContainer_COM.Panel2");
            this.splitContainer_COM.Panel2.ContextMenuStrip = this.contextMenuStrip_Parameter;
            this.splitContainer_COM.Panel2.Controls.Add(this.groupBox_COM_RS232);
            // 
            // button_COM_Get
            // 
            resources.ApplyResources(this.button_COM_Get, "button_COM_Get");
            this.button_COM_Get.Name = "button_COM_Get";
            this.button_COM_Get.UseVisualStyleBackColor = true;
            this.button_COM_Get.Click += new System.EventHandler(this.button_COM_Get_Click);
            // 
            // button_COM_Send
            // 
            resources.ApplyResources(this.button_COM_Send, "button_COM_Send");
            this.button_COM_Send.Name = "button_COM_Send";
            this.button_COM_Send.UseVisualStyleBackColor = true;
            this.button_COM_Send.Click += new System.EventHandler(this.button_COM_Send_Click);
            // 
            // groupBox_COM_RS232
            // 
            this.groupBox_COM_RS232.Controls.Add(this.label_Flow_Control);
            this.groupBox_COM_RS232.Controls.Add(this.comboBox_Flow_Control);
            this.groupBox_COM_RS232.Controls.Add(this.comboBox_Stop_Bit);
            this.groupBox_COM_RS232.Controls.Add(this.comboBox_Parity);
            this.groupBox_COM_RS232.Controls.Add(this.comboBox_Data_Length);
            this.groupBox_COM_RS232.Controls.Add(this.comboBox_Baud_Rate);
            this.groupBox_COM_RS232.Controls.Add(this.label_Stop_Bit);
            this.groupBox_COM_RS232.Controls.Add(this.label_Parity);
            this.groupBox_COM_RS232.Controls.Add(this.label_Data_Length);
            this.groupBox_COM_RS232.Controls.Add(this.label_Baud_Rate);
            resources.ApplyResources(this.groupBox_COM_RS232, "groupBox_COM_RS232");
            this.groupBox_COM_RS232.Name = "groupBox_COM_RS232";
            this.groupBox_COM_RS232.TabStop = false;
            // 
            // label_Flow_Control
            // 
            resources.ApplyResources(this.label_Flow_Control, "label_Flow_Control");
            this.label_Flow_Control.Name = "label_Flow_Control";
            // 
            // comboBox_Flow_Control
            // 
            this.comboBox_Flow_Control.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Flow_Control.FormattingEnabled = true;
            this.comboBox_Flow_Control.Items.AddRange(new object[] {
            resources.GetString("comboBox_Flow_Control.Items"),
            resources.GetString("comboBox_Flow_Control.Items1")});
            resources.ApplyResources(this.comboBox_Flow_Control, "comboBox_Flow_Control");
            this.comboBox_Flow_Control.Name = "comboBox_Flow_Control";
            // 
            // comboBox_Stop_Bit
            // 
            this.comboBox_Stop_Bit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Stop_Bit.FormattingEnabled = true;
            this.comboBox_Stop_Bit.Items.AddRange(new object[] {
            resources.GetString("comboBox_Stop_Bit.Items"),
            resources.GetString("comboBox_Stop_Bit.Items1")});
            resources.ApplyResources(this.comboBox_Stop_Bit, "comboBox_Stop_Bit");
            this.comboBox_Stop_Bit.Name = "comboBox_Stop_Bit";
            // 
            // comboBox_Parity
            // 
            this.comboBox_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Parity.FormattingEnabled = true;
            this.comboBox_Parity.Items.AddRange(new object[] {
            resources.GetString("comboBox_Parity.Items"),
            resources.GetString("comboBox_Parity.Items1"),
            resources.GetString("comboBox_Parity.Items2")});
            resources.ApplyResources(this.comboBox_Parity, "comboBox_Parity");
            this.comboBox_Parity.Name = "comboBox_Parity";
            // 
            // comboBox_Data_Length
            // 
            this.comboBox_Data_Length.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Data_Length.FormattingEnabled = true;
            this.comboBox_Data_Length.Items.AddRange(new object[] {
            resources.GetString("comboBox_Data_Length.Items"),
            resources.GetString("comboBox_Data_Length.Items1")});
            resources.ApplyResources(this.comboBox_Data_Length, "comboBox_Data_Length");
            this.comboBox_Data_Length.Name = "comboBox_Data_Length";
            // 
            // comboBox_Baud_Rate
            // 
            this.comboBox_Baud_Rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Baud_Rate.FormattingEnabled = true;
            this.comboBox_Baud_Rate.Items.AddRange(new object[] {
            resources.GetString("comboBox_Baud_Rate.Items"),
            resources.GetString("comboBox_Baud_Rate.Items1"),
            resources.GetString("comboBox_Baud_Rate.Items2"),
            resources.GetString("comboBox_Baud_Rate.Items3"),
            resources.GetString("comboBox_Baud_Rate.Items4"),
            resources.GetString("comboBox_Baud_Rate.Items5"),
            resources.GetString("comboBox_Baud_Rate.Items6")});
            resources.ApplyResources(this.comboBox_Baud_Rate, "comboBox_Baud_Rate");
            this.comboBox_Baud_Rate.Name = "comboBox_Baud_Rate";
            // 
            // label_Stop_Bit
            // 
            resources.ApplyResources(this.label_Stop_Bit, "label_Stop_Bit");
            this.label_Stop_Bit.Name = "label_Stop_Bit";
            // 
            // label_Parity
            // 
            resources.ApplyResources(this.label_Parity, "label_Parity");
            this.label_Parity.Name = "label_Parity";
            // 
            // label_Data_Length
            // 
            resources.ApplyResources(this.label_Data_Length, "label_Data_Length");
            this.label_Data_Length.Name = "label_Data_Length";
            // 
            // label_Baud_Rate
            // 
            resources.ApplyResources(this.label_Baud_Rate, "label_Baud_Rate");
            this.label_Baud_Rate.Name = "label_Baud_Rate";
            // 
            // splitContainer_PPLZ
            // 
            resources.ApplyResources(this.splitContainer_PPLZ, "splitContainer_PPLZ");
            this.splitContainer_PPLZ.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_PPLZ.Name = "splitContainer_PPLZ";
            // 
            // splitContainer_PPLZ.Panel1
            // 
            this.splitContainer_PPLZ.Panel1.BackColor = System.Drawing.Color.SkyBlue;
            this.splitContainer_PPLZ.Panel1.Controls.Add(this.button_PPLZ_General_Get);
            this.splitContainer_PPLZ.Panel1.Controls.Add(this.button_PPLZ_General_Send);
            // 
            // splitContainer_PPLZ.Panel2
            // 
            resources.ApplyResources(this.splitContainer_PPLZ.Panel2, "splitContainer_PPLZ.Panel2");
            this.splitContainer_PPLZ.Panel2.ContextMenuStrip = this.contextMenuStrip_Parameter;
            this.splitContainer_PPLZ.Panel2.Controls.Add(this.groupBox_PPLZ_General_Action);
            this.splitContainer_PPLZ.Panel2.Controls.Add(this.groupBox_PPLZ_General_Label);
            this.splitContainer_PPLZ.Panel2.Controls.Add(this.groupBox_PPLZ_General_Control);
            this.splitContainer_PPLZ.Panel2.Controls.Add(this.groupBox_PPLZ_General_Position);
            this.splitContainer_PPLZ.Panel2.Controls.Add(this.groupBox_PPLZ_General_Supply);
            // 
            // button_PPLZ_General_Get
            // 
            resources.ApplyResources(this.button_PPLZ_General_Get, "button_PPLZ_General_Get");
            this.button_PPLZ_General_Get.Name = "button_PPLZ_General_Get";
            this.button_PPLZ_General_Get.UseVisualStyleBackColor = true;
            this.button_PPLZ_General_Get.Click += new System.EventHandler(this.button_PPLZ_General_Get_Click);
            // 
            // button_PPLZ_General_Send
            // 
            resources.ApplyResources(this.button_PPLZ_General_Send, "button_PPLZ_General_Send");
            this.button_PPLZ_General_Send.Name = "button_PPLZ_General_Send";
            this.button_PPLZ_General_Send.UseVisualStyleBackColor = true;
            this.button_PPLZ_General_Send.Click += new System.EventHandler(this.button_PPLZ_General_Send_Click);
            // 
            // groupBox_PPLZ_General_Action
            // 
            this.groupBox_PPLZ_General_Action.Controls.Add(this.label_PPLZ_Action_Print_Speed_Unit);
            this.groupBox_PPLZ_General_Action.Controls.Add(this.numericUpDown_PPLZ_PrintSpeed);
            this.groupBox_PPLZ_General_Action.Controls.Add(this.numericUpDown_PPLZ_PrintDarkness);
            this.groupBox_PPLZ_General_Action.Controls.Add(this.label_PPLZ_Print_Speed);
            this.groupBox_PPLZ_General_Action.Controls.Add(this.label_PPLZ_Print_Darkness);
            resources.ApplyResources(this.groupBox_PPLZ_General_Action, "groupBox_PPLZ_General_Action");
            this.groupBox_PPLZ_General_Action.Name = "groupBox_PPLZ_General_Action";
            this.groupBox_PPLZ_General_Action.TabStop = false;
            // 
            // label_PPLZ_Action_Print_Speed_Unit
            // 
            resources.ApplyResources(this.label_PPLZ_Action_Print_Speed_Unit, "label_PPLZ_Action_Print_Speed_Unit");
            this.label_PPLZ_Action_Print_Speed_Unit.Name = "label_PPLZ_Action_Print_Speed_Unit";
            // 
            // numericUpDown_PPLZ_PrintSpeed
            // 
            resources.ApplyResources(this.numericUpDown_PPLZ_PrintSpeed, "numericUpDown_PPLZ_PrintSpeed");
            this.numericUpDown_PPLZ_PrintSpeed.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDown_PPLZ_PrintSpeed.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDown_PPLZ_PrintSpeed.Name = "numericUpDown_PPLZ_PrintSpeed";
            this.numericUpDown_PPLZ_PrintSpeed.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDown_PPLZ_PrintSpeed.Leave += new System.EventHandler(this.numericUpDown_Leave);
            // 
            // numericUpDown_PPLZ_PrintDarkness
            // 
            resources.ApplyResources(this.numericUpDown_PPLZ_PrintDarkness, "numericUpDown_PPLZ_PrintDarkness");
            this.numericUpDown_PPLZ_PrintDarkness.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_PPLZ_PrintDarkness.Name = "numericUpDown_PPLZ_PrintDarkness";
            this.numericUpDown_PPLZ_PrintDarkness.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown_PPLZ_PrintDarkness.Leave += new System.EventHandler(this.numericUpDown_Leave);
            // 
            // label_PPLZ_Print_Speed
            // 
            resources.ApplyResources(this.label_PPLZ_Print_Speed, "label_PPLZ_Print_Speed");
            this.label_PPLZ_Print_Speed.Name = "label_PPLZ_Print_Speed";
            // 
            // label_PPLZ_Print_Darkness
            // 
            resources.ApplyResources(this.label_PPLZ_Print_Darkness, "label_PPLZ_Print_Darkness");
            this.label_PPLZ_Print_Darkness.Name = "label_PPLZ_Print_Darkness";
            // 
            // groupBox_PPLZ_General_Label
            // 
            this.groupBox_PPLZ_General_Label.Controls.Add(this.comboBox_PPLZ_Label_Unit);
            this.groupBox_PPLZ_General_Label.Controls.Add(this.label_PPLZ_Label_Unit);
            this.groupBox_PPLZ_General_Label.Controls.Add(this.label_PPLZ_Label_Height_Unit);
            this.groupBox_PPLZ_General_Label.Controls.Add(this.label_PPLZ_Label_Height);
            this.groupBox_PPLZ_General_Label.Controls.Add(this.numericUpDown_PPLZ_LabelHeight);
            this.groupBox_PPLZ_General_Label.Controls.Add(this.label_PPLZ_Label_Width_Unit);
            this.groupBox_PPLZ_General_Label.Controls.Add(this.label_PPLZ_Label_Width);
            this.groupBox_PPLZ_General_Label.Controls.Add(this.numericUpDown_PPLZ_LabelWidth);
            resources.ApplyResources(this.groupBox_PPLZ_General_Label, "groupBox_PPLZ_General_Label");
            this.groupBox_PPLZ_General_Label.Name = "groupBox_PPLZ_General_Label";
            this.groupBox_PPLZ_General_Label.TabStop = false;
            // 
            // comboBox_PPLZ_Label_Unit
            // 
            this.comboBox_PPLZ_Label_Unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PPLZ_Label_Unit.FormattingEnabled = true;
            this.comboBox_PPLZ_Label_Unit.Items.AddRange(new object[] {
            resources.GetString("comboBox_PPLZ_Label_Unit.Items"),
            resources.GetString("comboBox_PPLZ_Label_Unit.Items1")});
            resources.ApplyResources(this.comboBox_PPLZ_Label_Unit, "comboBox_PPLZ_Label_Unit");
            this.comboBox_PPLZ_Label_Unit.Name = "comboBox_PPLZ_Label_Unit";
            this.comboBox_PPLZ_Label_Unit.SelectedIndexChanged += new System.EventHandler(this.comboBox_PPLZ_Label_Unit_SelectedIndexChanged);
            // 
            // label_PPLZ_Label_Unit
            // 
            resources.ApplyResources(this.label_PPLZ_Label_Unit, "label_PPLZ_Label_Unit");
            this.label_PPLZ_Label_Unit.Name = "label_PPLZ_Label_Unit";
            // 
            // label_PPLZ_Label_Height_Unit
            // 
            resources.ApplyResources(this.label_PPLZ_Label_Height_Unit, "label_PPLZ_Label_Height_Unit");
            this.label_PPLZ_Label_Height_Unit.Name = "label_PPLZ_Label_Height_Unit";
            // 
            // label_PPLZ_Label_Height
            // 
            resources.ApplyResources(this.label_PPLZ_Label_Height, "label_PPLZ_Label_Height");
            this.label_PPLZ_Label_Height.Name = "label_PPLZ_Label_Height";
            // 
            // numericUpDown_PPLZ_LabelHeight
            // 
            this.numericUpDown_PPLZ_LabelHeight.DecimalPlaces = 1;
            this.numericUpDown_PPLZ_LabelHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.numericUpDown_PPLZ_LabelHeight, "numericUpDown_PPLZ_LabelHeight");
            this.numericUpDown_PPLZ_LabelHeight.Maximum = new decimal(new int[] {
            54610,
            0,
            0,
            65536});
            this.numericUpDown_PPLZ_LabelHeight.Name = "numericUpDown_PPLZ_LabelHeight";
            this.numericUpDown_PPLZ_LabelHeight.Leave += new System.EventHandler(this.numericUpDown_PPLZ_Label_Leave);
            // 
            // label_PPLZ_Label_Width_Unit
            // 
            resources.ApplyResources(this.label_PPLZ_Label_Width_Unit, "label_PPLZ_Label_Width_Unit");
            this.label_PPLZ_Label_Width_Unit.Name = "label_PPLZ_Label_Width_Unit";
            // 
            // label_PPLZ_Label_Width
            // 
            resources.ApplyResources(this.label_PPLZ_Label_Width, "label_PPLZ_Label_Width");
            this.label_PPLZ_Label_Width.Name = "label_PPLZ_Label_Width";
            // 
            // numericUpDown_PPLZ_LabelWidth
            // 
            this.numericUpDown_PPLZ_LabelWidth.DecimalPlaces = 1;
            this.numericUpDown_PPLZ_LabelWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.numericUpDown_PPLZ_LabelWidth, "numericUpDown_PPLZ_LabelWidth");
            this.numericUpDown_PPLZ_LabelWidth.Maximum = new decimal(new int[] {
            1016,
            0,
            0,
            65536});
            this.numericUpDown_PPLZ_LabelWidth.Name = "numericUpDown_PPLZ_LabelWidth";
            this.numericUpDown_PPLZ_LabelWidth.Leave += new System.EventHandler(this.numericUpDown_PPLZ_Label_Leave);
            // 
            // groupBox_PPLZ_General_Control
            // 
            this.groupBox_PPLZ_General_Control.Controls.Add(this.comboBox_PPLZ_Control_ReprintAfterError);
            this.groupBox_PPLZ_General_Control.Controls.Add(this.label_PPLZ_Reprint_After_Error);
            this.groupBox_PPLZ_General_Control.Controls.Add(this.comboBox_PPLZ_Control_AutoCalibration);
            this.groupBox_PPLZ_General_Control.Controls.Add(this.label_PPLZ_Auto_Calibration);
            resources.ApplyResources(this.groupBox_PPLZ_General_Control, "groupBox_PPLZ_General_Control");
            this.groupBox_PPLZ_General_Control.Name = "groupBox_PPLZ_General_Control";
            this.groupBox_PPLZ_General_Control.TabStop = false;
            // 
            // comboBox_PPLZ_Control_ReprintAfterError
            // 
            this.comboBox_PPLZ_Control_ReprintAfterError.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PPLZ_Control_ReprintAfterError.FormattingEnabled = true;
            this.comboBox_PPLZ_Control_ReprintAfterError.Items.AddRange(new object[] {
            resources.GetString("comboBox_PPLZ_Control_ReprintAfterError.Items"),
            resources.GetString("comboBox_PPLZ_Control_ReprintAfterError.Items1")});
            resources.ApplyResources(this.comboBox_PPLZ_Control_ReprintAfterError, "comboBox_PPLZ_Control_ReprintAfterError");
            this.comboBox_PPLZ_Control_ReprintAfterError.Name = "comboBox_PPLZ_Control_ReprintAfterError";
            // 
            // label_PPLZ_Reprint_After_Error
            // 
            resources.ApplyResources(this.label_PPLZ_Reprint_After_Error, "label_PPLZ_Reprint_After_Error");
            this.label_PPLZ_Reprint_After_Error.Name = "label_PPLZ_Reprint_After_Error";
            // 
            // comboBox_PPLZ_Control_AutoCalibration
            // 
            this.comboBox_PPLZ_Control_AutoCalibration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PPLZ_Control_AutoCalibration.FormattingEnabled = true;
            this.comboBox_PPLZ_Control_AutoCalibration.Items.AddRange(new object[] {
            resources.GetString("comboBox_PPLZ_Control_AutoCalibration.Items"),
            resources.GetString("comboBox_PPLZ_Control_AutoCalibration.Items1"),
            resources.GetString("comboBox_PPLZ_Control_AutoCalibration.Items2")});
            resources.ApplyResources(this.comboBox_PPLZ_Control_AutoCalibration, "comboBox_PPLZ_Control_AutoCalibration");
            this.comboBox_PPLZ_Control_AutoCalibration.Name = "comboBox_PPLZ_Control_AutoCalibration";
            // 
            // label_PPLZ_Auto_Calibration
            // 
            resources.ApplyResources(this.label_PPLZ_Auto_Calibration, "label_PPLZ_Auto_Calibration");
            this.label_PPLZ_Auto_Calibration.Name = "label_PPLZ_Auto_Calibration";
            // 
            // groupBox_PPLZ_General_Position
            // 
            this.groupBox_PPLZ_General_Position.Controls.Add(this.label_PPLZ_POS_NOTE);
            this.groupBox_PPLZ_General_Position.Controls.Add(this.comboBox_PPLZ_POS_Unit);
            this.groupBox_PPLZ_General_Position.Controls.Add(this.label_PPLZ_POS_Unit);
            this.groupBox_PPLZ_General_Position.Controls.Add(this.label_PPLZ_TearOff_Unit);
            this.groupBox_PPLZ_General_Position.Controls.Add(this.numericUpDown_PPLZ_TearOff);
            this.groupBox_PPLZ_General_Position.Controls.Add(this.label_PPLZ_Tear_Off);
            this.groupBox_PPLZ_General_Position.Controls.Add(this.label_PPLZ_Position_Y_Unit);
            this.groupBox_PPLZ_General_Position.Controls.Add(this.numericUpDown_PPLZ_Position_Y);
            this.groupBox_PPLZ_General_Position.Controls.Add(this.label_PPLZ_Y_Coordinate);
            this.groupBox_PPLZ_General_Position.Controls.Add(this.label_PPLZ_Position_X_Unit);
            this.groupBox_PPLZ_General_Position.Controls.Add(this.numericUpDown_PPLZ_Position_X);
            this.groupBox_PPLZ_General_Position.Controls.Add(this.label_PPLZ_X_Coordinate);
            resources.ApplyResources(this.groupBox_PPLZ_General_Position, "groupBox_PPLZ_General_Position");
            this.groupBox_PPLZ_General_Position.Name = "groupBox_PPLZ_General_Position";
            this.groupBox_PPLZ_General_Position.TabStop = false;
            // 
            // label_PPLZ_POS_NOTE
            // 
            this.label_PPLZ_POS_NOTE.AutoEllipsis = true;
            this.label_PPLZ_POS_NOTE.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_PPLZ_POS_NOTE, "label_PPLZ_POS_NOTE");
            this.label_PPLZ_POS_NOTE.Name = "label_PPLZ_POS_NOTE";
            // 
            // comboBox_PPLZ_POS_Unit
            // 
            this.comboBox_PPLZ_POS_Unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PPLZ_POS_Unit.FormattingEnabled = true;
            this.comboBox_PPLZ_POS_Unit.Items.AddRange(new object[] {
            resources.GetString("comboBox_PPLZ_POS_Unit.Items"),
            resources.GetString("comboBox_PPLZ_POS_Unit.Items1"),
            resources.GetString("comboBox_PPLZ_POS_Unit.Items2")});
            resources.ApplyResources(this.comboBox_PPLZ_POS_Unit, "comboBox_PPLZ_POS_Unit");
            this.comboBox_PPLZ_POS_Unit.Name = "comboBox_PPLZ_POS_Unit";
            this.comboBox_PPLZ_POS_Unit.SelectedIndexChanged += new System.EventHandler(this.comboBox_PPLZ_POS_Unit_SelectedIndexChanged);
            // 
            // label_PPLZ_POS_Unit
            // 
            resources.ApplyResources(this.label_PPLZ_POS_Unit, "label_PPLZ_POS_Unit");
            this.label_PPLZ_POS_Unit.Name = "label_PPLZ_POS_Unit";
            // 
            // label_PPLZ_TearOff_Unit
            // 
            resources.ApplyResources(this.label_PPLZ_TearOff_Unit, "label_PPLZ_TearOff_Unit");
            this.label_PPLZ_TearOff_Unit.Name = "label_PPLZ_TearOff_Unit";
            // 
            // numericUpDown_PPLZ_TearOff
            // 
            this.numericUpDown_PPLZ_TearOff.DecimalPlaces = 1;
            this.numericUpDown_PPLZ_TearOff.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.numericUpDown_PPLZ_TearOff, "numericUpDown_PPLZ_TearOff");
            this.numericUpDown_PPLZ_TearOff.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            65536});
            this.numericUpDown_PPLZ_TearOff.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            -2147483648});
            this.numericUpDown_PPLZ_TearOff.Name = "numericUpDown_PPLZ_TearOff";
            this.numericUpDown_PPLZ_TearOff.Leave += new System.EventHandler(this.numericUpDown_PPLZ_Position_Leave);
            // 
            // label_PPLZ_Tear_Off
            // 
            resources.ApplyResources(this.label_PPLZ_Tear_Off, "label_PPLZ_Tear_Off");
            this.label_PPLZ_Tear_Off.Name = "label_PPLZ_Tear_Off";
            // 
            // label_PPLZ_Position_Y_Unit
            // 
            resources.ApplyResources(this.label_PPLZ_Position_Y_Unit, "label_PPLZ_Position_Y_Unit");
            this.label_PPLZ_Position_Y_Unit.Name = "label_PPLZ_Position_Y_Unit";
            // 
            // numericUpDown_PPLZ_Position_Y
            // 
            resources.ApplyResources(this.numericUpDown_PPLZ_Position_Y, "numericUpDown_PPLZ_Position_Y");
            this.numericUpDown_PPLZ_Position_Y.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDown_PPLZ_Position_Y.Minimum = new decimal(new int[] {
            800,
            0,
            0,
            -2147483648});
            this.numericUpDown_PPLZ_Position_Y.Name = "numericUpDown_PPLZ_Position_Y";
            this.numericUpDown_PPLZ_Position_Y.Leave += new System.EventHandler(this.numericUpDown_PPLZ_Position_Leave);
            // 
            // label_PPLZ_Y_Coordinate
            // 
            resources.ApplyResources(this.label_PPLZ_Y_Coordinate, "label_PPLZ_Y_Coordinate");
            this.label_PPLZ_Y_Coordinate.Name = "label_PPLZ_Y_Coordinate";
            // 
            // label_PPLZ_Position_X_Unit
            // 
            resources.ApplyResources(this.label_PPLZ_Position_X_Unit, "label_PPLZ_Position_X_Unit");
            this.label_PPLZ_Position_X_Unit.Name = "label_PPLZ_Position_X_Unit";
            // 
            // numericUpDown_PPLZ_Position_X
            // 
            resources.ApplyResources(this.numericUpDown_PPLZ_Position_X, "numericUpDown_PPLZ_Position_X");
            this.numericUpDown_PPLZ_Position_X.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDown_PPLZ_Position_X.Minimum = new decimal(new int[] {
            800,
            0,
            0,
            -2147483648});
            this.numericUpDown_PPLZ_Position_X.Name = "numericUpDown_PPLZ_Position_X";
            this.numericUpDown_PPLZ_Position_X.Leave += new System.EventHandler(this.numericUpDown_PPLZ_Position_Leave);
            // 
            // label_PPLZ_X_Coordinate
            // 
            resources.ApplyResources(this.label_PPLZ_X_Coordinate, "label_PPLZ_X_Coordinate");
            this.label_PPLZ_X_Coordinate.Name = "label_PPLZ_X_Coordinate";
            // 
            // groupBox_PPLZ_General_Supply
            // 
            this.groupBox_PPLZ_General_Supply.Controls.Add(this.comboBox_PPLZ_Supply_SensorType);
            this.groupBox_PPLZ_General_Supply.Controls.Add(this.comboBox_PPLZ_Supply_PrintMethod);
            this.groupBox_PPLZ_General_Supply.Controls.Add(this.label_PPLZ_Sensor_Type);
            this.groupBox_PPLZ_General_Supply.Controls.Add(this.label_PPLZ_Print_Method);
            resources.ApplyResources(this.groupBox_PPLZ_General_Supply, "groupBox_PPLZ_General_Supply");
            this.groupBox_PPLZ_General_Supply.Name = "groupBox_PPLZ_General_Supply";
            this.groupBox_PPLZ_General_Supply.TabStop = false;
            // 
            // comboBox_PPLZ_Supply_SensorType
            // 
            this.comboBox_PPLZ_Supply_SensorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PPLZ_Supply_SensorType.FormattingEnabled = true;
            this.comboBox_PPLZ_Supply_SensorType.Items.AddRange(new object[] {
            resources.GetString("comboBox_PPLZ_Supply_SensorType.Items"),
            resources.GetString("comboBox_PPLZ_Supply_SensorType.Items1"),
            resources.GetString("comboBox_PPLZ_Supply_SensorType.Items2")});
            resources.ApplyResources(this.comboBox_PPLZ_Supply_SensorType, "comboBox_PPLZ_Supply_SensorType");
            this.comboBox_PPLZ_Supply_SensorType.Name = "comboBox_PPLZ_Supply_SensorType";
            // 
            // comboBox_PPLZ_Supply_PrintMethod
            // 
            this.comboBox_PPLZ_Supply_PrintMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PPLZ_Supply_PrintMethod.FormattingEnabled = true;
            this.comboBox_PPLZ_Supply_PrintMethod.Items.AddRange(new object[] {
            resources.GetString("comboBox_PPLZ_Supply_PrintMethod.Items"),
            resources.GetString("comboBox_PPLZ_Supply_PrintMethod.Items1")});
            resources.ApplyResources(this.comboBox_PPLZ_Supply_PrintMethod, "comboBox_PPLZ_Supply_PrintMethod");
            this.comboBox_PPLZ_Supply_PrintMethod.Name = "comboBox_PPLZ_Supply_PrintMethod";
            // 
            // label_PPLZ_Sensor_Type
            // 
            resources.ApplyResources(this.label_PPLZ_Sensor_Type, "label_PPLZ_Sensor_Type");
            this.label_PPLZ_Sensor_Type.Name = "label_PPLZ_Sensor_Type";
            // 
            // label_PPLZ_Print_Method
            // 
            resources.ApplyResources(this.label_PPLZ_Print_Method, "label_PPLZ_Print_Method");
            this.label_PPLZ_Print_Method.Name = "label_PPLZ_Print_Method";
            // 
            // splitContainer_TPCL
            // 
            resources.ApplyResources(this.splitContainer_TPCL, "splitContainer_TPCL");
            this.splitContainer_TPCL.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_TPCL.Name = "splitContainer_TPCL";
            // 
            // splitContainer_TPCL.Panel1
            // 
            this.splitContainer_TPCL.Panel1.BackColor = System.Drawing.Color.SkyBlue;
            this.splitContainer_TPCL.Panel1.Controls.Add(this.button_TPCL_General_Get);
            this.splitContainer_TPCL.Panel1.Controls.Add(this.button_TPCL_General_Send);
            // 
            // splitContainer_TPCL.Panel2
            // 
            resources.ApplyResources(this.splitContainer_TPCL.Panel2, "splitContainer_TPCL.Panel2");
            this.splitContainer_TPCL.Panel2.ContextMenuStrip = this.contextMenuStrip_Parameter;
            this.splitContainer_TPCL.Panel2.Controls.Add(this.groupBox_TPCL_General_Product);
            this.splitContainer_TPCL.Panel2.Controls.Add(this.groupBox_TPCL_General_Command);
            this.splitContainer_TPCL.Panel2.Controls.Add(this.groupBox_TPCL_General_RTC);
            this.splitContainer_TPCL.Panel2.Controls.Add(this.groupBox_TPCL_General_BASIC);
            this.splitContainer_TPCL.Panel2.Controls.Add(this.groupBox_TPCL_General_Position);
            this.splitContainer_TPCL.Panel2.Controls.Add(this.groupBox_TPCL_General_Action);
            this.splitContainer_TPCL.Panel2.Controls.Add(this.groupBox_TPCL_General_Control);
            this.splitContainer_TPCL.Panel2.Controls.Add(this.groupBox_TPCL_General_Supply);
            this.splitContainer_TPCL.Panel2.Controls.Add(this.groupBox_TPCL_General_Image);
            // 
            // button_TPCL_General_Get
            // 
            resources.ApplyResources(this.button_TPCL_General_Get, "button_TPCL_General_Get");
            this.button_TPCL_General_Get.Name = "button_TPCL_General_Get";
            this.button_TPCL_General_Get.UseVisualStyleBackColor = true;
            this.button_TPCL_General_Get.Click += new System.EventHandler(this.button_TPCL_General_Get_Click);
            // 
            // button_TPCL_General_Send
            // 
            resources.ApplyResources(this.button_TPCL_General_Send, "button_TPCL_General_Send");
            this.button_TPCL_General_Send.Name = "button_TPCL_General_Send";
            this.button_TPCL_General_Send.UseVisualStyleBackColor = true;
            this.button_TPCL_General_Send.Click += new System.EventHandler(this.button_TPCL_General_Send_Click);
            // 
            // groupBox_TPCL_General_Product
            // 
            this.groupBox_TPCL_General_Product.Controls.Add(this.textBox_TPCL_Product_ProductSerialNumber);
            this.groupBox_TPCL_General_Product.Controls.Add(this.label_TPCL_Product_ProductSerialNumber);
            this.groupBox_TPCL_General_Product.Controls.Add(this.label_TPCL_Product_Destination);
            this.groupBox_TPCL_General_Product.Controls.Add(this.comboBox_TPCL_Product_Destination);
            resources.ApplyResources(this.groupBox_TPCL_General_Product, "groupBox_TPCL_General_Product");
            this.groupBox_TPCL_General_Product.Name = "groupBox_TPCL_General_Product";
            this.groupBox_TPCL_General_Product.TabStop = false;
            // 
            // textBox_TPCL_Product_ProductSerialNumber
            // 
            resources.ApplyResources(this.textBox_TPCL_Product_ProductSerialNumber, "textBox_TPCL_Product_ProductSerialNumber");
            this.textBox_TPCL_Product_ProductSerialNumber.Name = "textBox_TPCL_Product_ProductSerialNumber";
            this.textBox_TPCL_Product_ProductSerialNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress_0x20To0x7F);
            // 
            // label_TPCL_Product_ProductSerialNumber
            // 
            resources.ApplyResources(this.label_TPCL_Product_ProductSerialNumber, "label_TPCL_Product_ProductSerialNumber");
            this.label_TPCL_Product_ProductSerialNumber.Name = "label_TPCL_Product_ProductSerialNumber";
            // 
            // label_TPCL_Product_Destination
            // 
            resources.ApplyResources(this.label_TPCL_Product_Destination, "label_TPCL_Product_Destination");
            this.label_TPCL_Product_Destination.Name = "label_TPCL_Product_Destination";
            // 
            // comboBox_TPCL_Product_Destination
            // 
            this.comboBox_TPCL_Product_Destination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TPCL_Product_Destination.FormattingEnabled = true;
            this.comboBox_TPCL_Product_Destination.Items.AddRange(new object[] {
            resources.GetString("comboBox_TPCL_Product_Destination.Items"),
            resources.GetString("comboBox_TPCL_Product_Destination.Items1")});
            resources.ApplyResources(this.comboBox_TPCL_Product_Destination, "comboBox_TPCL_Product_Destination");
            this.comboBox_TPCL_Product_Destination.Name = "comboBox_TPCL_Product_Destination";
            // 
            // groupBox_TPCL_General_Command
            // 
            this.groupBox_TPCL_General_Command.Controls.Add(this.label_TPCL_Control_Code);
            this.groupBox_TPCL_General_Command.Controls.Add(this.comboBox_TPCL_Command_ControlCode);
            resources.ApplyResources(this.groupBox_TPCL_General_Command, "groupBox_TPCL_General_Command");
            this.groupBox_TPCL_General_Command.Name = "groupBox_TPCL_General_Command";
            this.groupBox_TPCL_General_Command.TabStop = false;
            // 
            // label_TPCL_Control_Code
            // 
            resources.ApplyResources(this.label_TPCL_Control_Code, "label_TPCL_Control_Code");
            this.label_TPCL_Control_Code.Name = "label_TPCL_Control_Code";
            // 
            // comboBox_TPCL_Command_ControlCode
            // 
            this.comboBox_TPCL_Command_ControlCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TPCL_Command_ControlCode.FormattingEnabled = true;
            this.comboBox_TPCL_Command_ControlCode.Items.AddRange(new object[] {
            resources.GetString("comboBox_TPCL_Command_ControlCode.Items"),
            resources.GetString("comboBox_TPCL_Command_ControlCode.Items1"),
            resources.GetString("comboBox_TPCL_Command_ControlCode.Items2")});
            resources.ApplyResources(this.comboBox_TPCL_Command_ControlCode, "comboBox_TPCL_Command_ControlCode");
            this.comboBox_TPCL_Command_ControlCode.Name = "comboBox_TPCL_Command_ControlCode";
            // 
            // groupBox_TPCL_General_RTC
            // 
            this.groupBox_TPCL_General_RTC.Controls.Add(this.comboBox_TPCL_RTC_Renewal);
            this.groupBox_TPCL_General_RTC.Controls.Add(this.label_TPCL_Renewal);
            this.groupBox_TPCL_General_RTC.Controls.Add(this.label_TPCL_Low_Battery_Check);
            this.groupBox_TPCL_General_RTC.Controls.Add(this.comboBox_TPCL_RTC_BatteryCheck);
            resources.ApplyResources(this.groupBox_TPCL_General_RTC, "groupBox_TPCL_General_RTC");
            this.groupBox_TPCL_General_RTC.Name = "groupBox_TPCL_General_RTC";
            this.groupBox_TPCL_General_RTC.TabStop = false;
            // 
            // comboBox_TPCL_RTC_Renewal
            // 
            this.comboBox_TPCL_RTC_Renewal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TPCL_RTC_Renewal.FormattingEnabled = true;
            this.comboBox_TPCL_RTC_Renewal.Items.AddRange(new object[] {
            resources.GetString("comboBox_TPCL_RTC_Renewal.Items"),
            resources.GetString("comboBox_TPCL_RTC_Renewal.Items1")});
            resources.ApplyResources(this.comboBox_TPCL_RTC_Renewal, "comboBox_TPCL_RTC_Renewal");
            this.comboBox_TPCL_RTC_Renewal.Name = "comboBox_TPCL_RTC_Renewal";
            // 
            // label_TPCL_Renewal
            // 
            resources.ApplyResources(this.label_TPCL_Renewal, "label_TPCL_Renewal");
            this.label_TPCL_Renewal.Name = "label_TPCL_Renewal";
            // 
            // label_TPCL_Low_Battery_Check
            // 
            resources.ApplyResources(this.label_TPCL_Low_Battery_Check, "label_TPCL_Low_Battery_Check");
            this.label_TPCL_Low_Battery_Check.Name = "label_TPCL_Low_Battery_Check";
            // 
            // comboBox_TPCL_RTC_BatteryCheck
            // 
            this.comboBox_TPCL_RTC_BatteryCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TPCL_RTC_BatteryCheck.FormattingEnabled = true;
            this.comboBox_TPCL_RTC_BatteryCheck.Items.AddRange(new object[] {
            resources.GetString("comboBox_TPCL_RTC_BatteryCheck.Items"),
            resources.GetString("comboBox_TPCL_RTC_BatteryCheck.Items1")});
            resources.ApplyResources(this.comboBox_TPCL_RTC_BatteryCheck, "comboBox_TPCL_RTC_BatteryCheck");
            this.comboBox_TPCL_RTC_BatteryCheck.Name = "comboBox_TPCL_RTC_BatteryCheck";
            // 
            // groupBox_TPCL_General_BASIC
            // 
            this.groupBox_TPCL_General_BASIC.Controls.Add(this.comboBox_TPCL_BASIC_Interpreter);
            this.groupBox_TPCL_General_BASIC.Controls.Add(this.label_TPCL_BASIC_Interpreter);
            resources.ApplyResources(this.groupBox_TPCL_General_BASIC, "groupBox_TPCL_General_BASIC");
            this.groupBox_TPCL_General_BASIC.Name = "groupBox_TPCL_General_BASIC";
            this.groupBox_TPCL_General_BASIC.TabStop = false;
            // 
            // comboBox_TPCL_BASIC_Interpreter
            // 
            this.comboBox_TPCL_BASIC_Interpreter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TPCL_BASIC_Interpreter.FormattingEnabled = true;
            this.comboBox_TPCL_BASIC_Interpreter.Items.AddRange(new object[] {
            resources.GetString("comboBox_TPCL_BASIC_Interpreter.Items"),
            resources.GetString("comboBox_TPCL_BASIC_Interpreter.Items1")});
            resources.ApplyResources(this.comboBox_TPCL_BASIC_Interpreter, "comboBox_TPCL_BASIC_Interpreter");
            this.comboBox_TPCL_BASIC_Interpreter.Name = "comboBox_TPCL_BASIC_Interpreter";
            // 
            // label_TPCL_BASIC_Interpreter
            // 
            resources.ApplyResources(this.label_TPCL_BASIC_Interpreter, "label_TPCL_BASIC_Interpreter");
            this.label_TPCL_BASIC_Interpreter.Name = "label_TPCL_BASIC_Interpreter";
            // 
            // groupBox_TPCL_General_Position
            // 
            this.groupBox_TPCL_General_Position.Controls.Add(this.label_mm);
            this.groupBox_TPCL_General_Position.Controls.Add(this.numericUpDown_TPCL_Position_X);
            this.groupBox_TPCL_General_Position.Controls.Add(this.label_TPCL_X_Coordinate);
            resources.ApplyResources(this.groupBox_TPCL_General_Position, "groupBox_TPCL_General_Position");
            this.groupBox_TPCL_General_Position.Name = "groupBox_TPCL_General_Position";
            this.groupBox_TPCL_General_Position.TabStop = false;
            // 
            // label_mm
            // 
            resources.ApplyResources(this.label_mm, "label_mm");
            this.label_mm.Name = "label_mm";
            // 
            // numericUpDown_TPCL_Position_X
            // 
            this.numericUpDown_TPCL_Position_X.DecimalPlaces = 1;
            this.numericUpDown_TPCL_Position_X.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            resources.ApplyResources(this.numericUpDown_TPCL_Position_X, "numericUpDown_TPCL_Position_X");
            this.numericUpDown_TPCL_Position_X.Maximum = new decimal(new int[] {
            995,
            0,
            0,
            65536});
            this.numericUpDown_TPCL_Position_X.Minimum = new decimal(new int[] {
            995,
            0,
            0,
            -2147418112});
            this.numericUpDown_TPCL_Position_X.Name = "numericUpDown_TPCL_Position_X";
            this.numericUpDown_TPCL_Position_X.Leave += new System.EventHandler(this.numericUpDown_Leave);
            // 
            // label_TPCL_X_Coordinate
            // 
            resources.ApplyResources(this.label_TPCL_X_Coordinate, "label_TPCL_X_Coordinate");
            this.label_TPCL_X_Coordinate.Name = "label_TPCL_X_Coordinate";
            // 
            // groupBox_TPCL_General_Action
            // 
            this.groupBox_TPCL_General_Action.Controls.Add(this.label_TPCL_Forward_Feed_Wait);
            this.groupBox_TPCL_General_Action.Controls.Add(this.comboBox_TPCL_Action_ForwardFeedWait);
            resources.ApplyResources(this.groupBox_TPCL_General_Action, "groupBox_TPCL_General_Action");
            this.groupBox_TPCL_General_Action.Name = "groupBox_TPCL_General_Action";
            this.groupBox_TPCL_General_Action.TabStop = false;
            // 
            // label_TPCL_Forward_Feed_Wait
            // 
            resources.ApplyResources(this.label_TPCL_Forward_Feed_Wait, "label_TPCL_Forward_Feed_Wait");
            this.label_TPCL_Forward_Feed_Wait.Name = "label_TPCL_Forward_Feed_Wait";
            // 
            // comboBox_TPCL_Action_ForwardFeedWait
            // 
            this.comboBox_TPCL_Action_ForwardFeedWait.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TPCL_Action_ForwardFeedWait.FormattingEnabled = true;
            this.comboBox_TPCL_Action_ForwardFeedWait.Items.AddRange(new object[] {
            resources.GetString("comboBox_TPCL_Action_ForwardFeedWait.Items"),
            resources.GetString("comboBox_TPCL_Action_ForwardFeedWait.Items1")});
            resources.ApplyResources(this.comboBox_TPCL_Action_ForwardFeedWait, "comboBox_TPCL_Action_ForwardFeedWait");
            this.comboBox_TPCL_Action_ForwardFeedWait.Name = "comboBox_TPCL_Action_ForwardFeedWait";
            // 
            // groupBox_TPCL_General_Control
            // 
            this.groupBox_TPCL_General_Control.Controls.Add(this.comboBox_TPCL_Control_ReprintAfterError);
            this.groupBox_TPCL_General_Control.Controls.Add(this.label_TPCL_Reprint_After_Error);
            this.groupBox_TPCL_General_Control.Controls.Add(this.comboBox_TPCL_Control_AutoCalibration);
            this.groupBox_TPCL_General_Control.Controls.Add(this.comboBox_TPCL_Control_AutoHeadCheck);
            this.groupBox_TPCL_General_Control.Controls.Add(this.comboBox_TPCL_Control_FeedKey);
            this.groupBox_TPCL_General_Control.Controls.Add(this.label_TPCL_Auto_Calibration);
            this.groupBox_TPCL_General_Control.Controls.Add(this.label_TPCL_Auto_Head_Check);
            this.groupBox_TPCL_General_Control.Controls.Add(this.label_TPCL_Feed_Key);
            resources.ApplyResources(this.groupBox_TPCL_General_Control, "groupBox_TPCL_General_Control");
            this.groupBox_TPCL_General_Control.Name = "groupBox_TPCL_General_Control";
            this.groupBox_TPCL_General_Control.TabStop = false;
            // 
            // comboBox_TPCL_Control_ReprintAfterError
            // 
            this.comboBox_TPCL_Control_ReprintAfterError.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TPCL_Control_ReprintAfterError.FormattingEnabled = true;
            this.comboBox_TPCL_Control_ReprintAfterError.Items.AddRange(new object[] {
            resources.GetString("comboBox_TPCL_Control_ReprintAfterError.Items"),
            resources.GetString("comboBox_TPCL_Control_ReprintAfterError.Items1")});
            resources.ApplyResources(this.comboBox_TPCL_Control_ReprintAfterError, "comboBox_TPCL_Control_ReprintAfterError");
            this.comboBox_TPCL_Control_ReprintAfterError.Name = "comboBox_TPCL_Control_ReprintAfterError";
            // 
            // label_TPCL_Reprint_After_Error
            // 
            resources.ApplyResources(this.label_TPCL_Reprint_After_Error, "label_TPCL_Reprint_After_Error");
            this.label_TPCL_Reprint_After_Error.Name = "label_TPCL_Reprint_After_Error";
            // 
            // comboBox_TPCL_Control_AutoCalibration
            // 
            this.comboBox_TPCL_Control_AutoCalibration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TPCL_Control_AutoCalibration.FormattingEnabled = true;
            this.comboBox_TPCL_Control_AutoCalibration.Items.AddRange(new object[] {
            resources.GetString("comboBox_TPCL_Control_AutoCalibration.Items"),
            resources.GetString("comboBox_TPCL_Control_AutoCalibration.Items1"),
            resources.GetString("comboBox_TPCL_Control_AutoCalibration.Items2")});
            resources.ApplyResources(this.comboBox_TPCL_Control_AutoCalibration, "comboBox_TPCL_Control_AutoCalibration");
            this.comboBox_TPCL_Control_AutoCalibration.Name = "comboBox_TPCL_Control_AutoCalibration";
            // 
            // comboBox_TPCL_Control_AutoHeadCheck
            // 
            this.comboBox_TPCL_Control_AutoHeadCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TPCL_Control_AutoHeadCheck.FormattingEnabled = true;
            this.comboBox_TPCL_Control_AutoHeadCheck.Items.AddRange(new object[] {
            resources.GetString("comboBox_TPCL_Control_AutoHeadCheck.Items"),
            resources.GetString("comboBox_TPCL_Control_AutoHeadCheck.Items1")});
            resources.ApplyResources(this.comboBox_TPCL_Control_AutoHeadCheck, "comboBox_TPCL_Control_AutoHeadCheck");
            this.comboBox_TPCL_Control_AutoHeadCheck.Name = "comboBox_TPCL_Control_AutoHeadCheck";
            // 
            // comboBox_TPCL_Control_FeedKey
            // 
            this.comboBox_TPCL_Control_FeedKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TPCL_Control_FeedKey.FormattingEnabled = true;
            this.comboBox_TPCL_Control_FeedKey.Items.AddRange(new object[] {
            resources.GetString("comboBox_TPCL_Control_FeedKey.Items"),
            resources.GetString("comboBox_TPCL_Control_FeedKey.Items1")});
            resources.ApplyResources(this.comboBox_TPCL_Control_FeedKey, "comboBox_TPCL_Control_FeedKey");
            this.comboBox_TPCL_Control_FeedKey.Name = "comboBox_TPCL_Control_FeedKey";
            // 
            // label_TPCL_Auto_Calibration
            // 
            resources.ApplyResources(this.label_TPCL_Auto_Calibration, "label_TPCL_Auto_Calibration");
            this.label_TPCL_Auto_Calibration.Name = "label_TPCL_Auto_Calibration";
            // 
            // label_TPCL_Auto_Head_Check
            // 
            resources.ApplyResources(this.label_TPCL_Auto_Head_Check, "label_TPCL_Auto_Head_Check");
            this.label_TPCL_Auto_Head_Check.Name = "label_TPCL_Auto_Head_Check";
            // 
            // label_TPCL_Feed_Key
            // 
            resources.ApplyResources(this.label_TPCL_Feed_Key, "label_TPCL_Feed_Key");
            this.label_TPCL_Feed_Key.Name = "label_TPCL_Feed_Key";
            // 
            // groupBox_TPCL_General_Supply
            // 
            this.groupBox_TPCL_General_Supply.Controls.Add(this.comboBox_TPCL_Supply_MultipleLabel);
            this.groupBox_TPCL_General_Supply.Controls.Add(this.label_TPCL_Multiple_Label);
            this.groupBox_TPCL_General_Supply.Controls.Add(this.comboBox_TPCL_Supply_RibbonSensor);
            this.groupBox_TPCL_General_Supply.Controls.Add(this.label_TPCL_Ribbon_Sensor);
            resources.ApplyResources(this.groupBox_TPCL_General_Supply, "groupBox_TPCL_General_Supply");
            this.groupBox_TPCL_General_Supply.Name = "groupBox_TPCL_General_Supply";
            this.groupBox_TPCL_General_Supply.TabStop = false;
            // 
            // comboBox_TPCL_Supply_MultipleLabel
            // 
            this.comboBox_TPCL_Supply_MultipleLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TPCL_Supply_MultipleLabel.FormattingEnabled = true;
            this.comboBox_TPCL_Supply_MultipleLabel.Items.AddRange(new object[] {
            resources.GetString("comboBox_TPCL_Supply_MultipleLabel.Items"),
            resources.GetString("comboBox_TPCL_Supply_MultipleLabel.Items1")});
            resources.ApplyResources(this.comboBox_TPCL_Supply_MultipleLabel, "comboBox_TPCL_Supply_MultipleLabel");
            this.comboBox_TPCL_Supply_MultipleLabel.Name = "comboBox_TPCL_Supply_MultipleLabel";
            // 
            // label_TPCL_Multiple_Label
            // 
            resources.ApplyResources(this.label_TPCL_Multiple_Label, "label_TPCL_Multiple_Label");
            this.label_TPCL_Multiple_Label.Name = "label_TPCL_Multiple_Label";
            // 
            // comboBox_TPCL_Supply_RibbonSensor
            // 
            this.comboBox_TPCL_Supply_RibbonSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TPCL_Supply_RibbonSensor.FormattingEnabled = true;
            this.comboBox_TPCL_Supply_RibbonSensor.Items.AddRange(new object[] {
            resources.GetString("comboBox_TPCL_Supply_RibbonSensor.Items"),
            resources.GetString("comboBox_TPCL_Supply_RibbonSensor.Items1")});
            resources.ApplyResources(this.comboBox_TPCL_Supply_RibbonSensor, "comboBox_TPCL_Supply_RibbonSensor");
            this.comboBox_TPCL_Supply_RibbonSensor.Name = "comboBox_TPCL_Supply_RibbonSensor";
            // 
            // label_TPCL_Ribbon_Sensor
            // 
            resources.ApplyResources(this.label_TPCL_Ribbon_Sensor, "label_TPCL_Ribbon_Sensor");
            this.label_TPCL_Ribbon_Sensor.Name = "label_TPCL_Ribbon_Sensor";
            // 
            // groupBox_TPCL_General_Image
            // 
            this.groupBox_TPCL_General_Image.Controls.Add(this.numericUpDown_TPCL_Image_EUROCode);
            this.groupBox_TPCL_General_Image.Controls.Add(this.label_TPCL_MaxiCode_Spec);
            this.groupBox_TPCL_General_Image.Controls.Add(this.comboBox_TPCL_Image_MaxiCodeSpec);
            this.groupBox_TPCL_General_Image.Controls.Add(this.comboBox_TPCL_Image_ZeroFont);
            this.groupBox_TPCL_General_Image.Controls.Add(this.label_TPCL_EURO_Code);
            this.groupBox_TPCL_General_Image.Controls.Add(this.label_TPCL_Zero_Font);
            this.groupBox_TPCL_General_Image.Controls.Add(this.comboBox_TPCL_Image_CharCode);
            this.groupBox_TPCL_General_Image.Controls.Add(this.label_TPCL_Codepage);
            resources.ApplyResources(this.groupBox_TPCL_General_Image, "groupBox_TPCL_General_Image");
            this.groupBox_TPCL_General_Image.Name = "groupBox_TPCL_General_Image";
            this.groupBox_TPCL_General_Image.TabStop = false;
            // 
            // numericUpDown_TPCL_Image_EUROCode
            // 
            this.numericUpDown_TPCL_Image_EUROCode.Hexadecimal = true;
            resources.ApplyResources(this.numericUpDown_TPCL_Image_EUROCode, "numericUpDown_TPCL_Image_EUROCode");
            this.numericUpDown_TPCL_Image_EUROCode.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_TPCL_Image_EUROCode.Minimum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUpDown_TPCL_Image_EUROCode.Name = "numericUpDown_TPCL_Image_EUROCode";
            this.numericUpDown_TPCL_Image_EUROCode.Value = new decimal(new int[] {
            176,
            0,
            0,
            0});
            this.numericUpDown_TPCL_Image_EUROCode.Leave += new System.EventHandler(this.numericUpDown_Leave);
            // 
            // label_TPCL_MaxiCode_Spec
            // 
            resources.ApplyResources(this.label_TPCL_MaxiCode_Spec, "label_TPCL_MaxiCode_Spec");
            this.label_TPCL_MaxiCode_Spec.Name = "label_TPCL_MaxiCode_Spec";
            // 
            // comboBox_TPCL_Image_MaxiCodeSpec
            // 
            this.comboBox_TPCL_Image_MaxiCodeSpec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TPCL_Image_MaxiCodeSpec.FormattingEnabled = true;
            this.comboBox_TPCL_Image_MaxiCodeSpec.Items.AddRange(new object[] {
            resources.GetString("comboBox_TPCL_Image_MaxiCodeSpec.Items"),
            resources.GetString("comboBox_TPCL_Image_MaxiCodeSpec.Items1")});
            resources.ApplyResources(this.comboBox_TPCL_Image_MaxiCodeSpec, "comboBox_TPCL_Image_MaxiCodeSpec");
            this.comboBox_TPCL_Image_MaxiCodeSpec.Name = "comboBox_TPCL_Image_MaxiCodeSpec";
            // 
            // comboBox_TPCL_Image_ZeroFont
            // 
            this.comboBox_TPCL_Image_ZeroFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TPCL_Image_ZeroFont.FormattingEnabled = true;
            this.comboBox_TPCL_Image_ZeroFont.Items.AddRange(new object[] {
            resources.GetString("comboBox_TPCL_Image_ZeroFont.Items"),
            resources.GetString("comboBox_TPCL_Image_ZeroFont.Items1")});
            resources.ApplyResources(this.comboBox_TPCL_Image_ZeroFont, "comboBox_TPCL_Image_ZeroFont");
            this.comboBox_TPCL_Image_ZeroFont.Name = "comboBox_TPCL_Image_ZeroFont";
            // 
            // label_TPCL_EURO_Code
            // 
            resources.ApplyResources(this.label_TPCL_EURO_Code, "label_TPCL_EURO_Code");
            this.label_TPCL_EURO_Code.Name = "label_TPCL_EURO_Code";
            // 
            // label_TPCL_Zero_Font
            // 
            resources.ApplyResources(this.label_TPCL_Zero_Font, "label_TPCL_Zero_Font");
            this.label_TPCL_Zero_Font.Name = "label_TPCL_Zero_Font";
            // 
            // comboBox_TPCL_Image_CharCode
            // 
            this.comboBox_TPCL_Image_CharCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TPCL_Image_CharCode.FormattingEnabled = true;
            this.comboBox_TPCL_Image_CharCode.Items.AddRange(new object[] {
            resources.GetString("comboBox_TPCL_Image_CharCode.Items"),
            resources.GetString("comboBox_TPCL_Image_CharCode.Items1"),
            resources.GetString("comboBox_TPCL_Image_CharCode.Items2"),
            resources.GetString("comboBox_TPCL_Image_CharCode.Items3"),
            resources.GetString("comboBox_TPCL_Image_CharCode.Items4"),
            resources.GetString("comboBox_TPCL_Image_CharCode.Items5"),
            resources.GetString("comboBox_TPCL_Image_CharCode.Items6"),
            resources.GetString("comboBox_TPCL_Image_CharCode.Items7"),
            resources.GetString("comboBox_TPCL_Image_CharCode.Items8"),
            resources.GetString("comboBox_TPCL_Image_CharCode.Items9"),
            resources.GetString("comboBox_TPCL_Image_CharCode.Items10"),
            resources.GetString("comboBox_TPCL_Image_CharCode.Items11"),
            resources.GetString("comboBox_TPCL_Image_CharCode.Items12"),
            resources.GetString("comboBox_TPCL_Image_CharCode.Items13"),
            resources.GetString("comboBox_TPCL_Image_CharCode.Items14"),
            resources.GetString("comboBox_TPCL_Image_CharCode.Items15")});
            resources.ApplyResources(this.comboBox_TPCL_Image_CharCode, "comboBox_TPCL_Image_CharCode");
            this.comboBox_TPCL_Image_CharCode.Name = "comboBox_TPCL_Image_CharCode";
            // 
            // label_TPCL_Codepage
            // 
            resources.ApplyResources(this.label_TPCL_Codepage, "label_TPCL_Codepage");
            this.label_TPCL_Codepage.Name = "label_TPCL_Codepage";
            // 
            // splitContainer_PPLB
            // 
            resources.ApplyResources(this.splitContainer_PPLB, "splitContainer_PPLB");
            this.splitContainer_PPLB.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_PPLB.Name = "splitContainer_PPLB";
            // 
            // splitContainer_PPLB.Panel1
            // 
            this.splitContainer_PPLB.Panel1.BackColor = System.Drawing.Color.SkyBlue;
            this.splitContainer_PPLB.Panel1.Controls.Add(this.button_PPLB_General_Get);
            this.splitContainer_PPLB.Panel1.Controls.Add(this.button_PPLB_General_Send);
            // 
            // splitContainer_PPLB.Panel2
            // 
            resources.ApplyResources(this.splitContainer_PPLB.Panel2, "splitContainer_PPLB.Panel2");
            this.splitContainer_PPLB.Panel2.ContextMenuStrip = this.contextMenuStrip_Parameter;
            this.splitContainer_PPLB.Panel2.Controls.Add(this.groupBox_PPLB_General_Control);
            this.splitContainer_PPLB.Panel2.Controls.Add(this.groupBox_PPLB_General_Position);
            this.splitContainer_PPLB.Panel2.Controls.Add(this.groupBox_PPLB_General_Supply);
            // 
            // button_PPLB_General_Get
            // 
            resources.ApplyResources(this.button_PPLB_General_Get, "button_PPLB_General_Get");
            this.button_PPLB_General_Get.Name = "button_PPLB_General_Get";
            this.button_PPLB_General_Get.UseVisualStyleBackColor = true;
            this.button_PPLB_General_Get.Click += new System.EventHandler(this.button_PPLB_General_Get_Click);
            // 
            // button_PPLB_General_Send
            // 
            resources.ApplyResources(this.button_PPLB_General_Send, "button_PPLB_General_Send");
            this.button_PPLB_General_Send.Name = "button_PPLB_General_Send";
            this.button_PPLB_General_Send.UseVisualStyleBackColor = true;
            this.button_PPLB_General_Send.Click += new System.EventHandler(this.button_PPLB_General_Send_Click);
            // 
            // groupBox_PPLB_General_Control
            // 
            this.groupBox_PPLB_General_Control.Controls.Add(this.comboBox_PPLB_Control_AutoCalibration);
            this.groupBox_PPLB_General_Control.Controls.Add(this.label_PPLB_Auto_Calibration);
            resources.ApplyResources(this.groupBox_PPLB_General_Control, "groupBox_PPLB_General_Control");
            this.groupBox_PPLB_General_Control.Name = "groupBox_PPLB_General_Control";
            this.groupBox_PPLB_General_Control.TabStop = false;
            // 
            // comboBox_PPLB_Control_AutoCalibration
            // 
            this.comboBox_PPLB_Control_AutoCalibration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PPLB_Control_AutoCalibration.FormattingEnabled = true;
            this.comboBox_PPLB_Control_AutoCalibration.Items.AddRange(new object[] {
            resources.GetString("comboBox_PPLB_Control_AutoCalibration.Items"),
            resources.GetString("comboBox_PPLB_Control_AutoCalibration.Items1"),
            resources.GetString("comboBox_PPLB_Control_AutoCalibration.Items2")});
            resources.ApplyResources(this.comboBox_PPLB_Control_AutoCalibration, "comboBox_PPLB_Control_AutoCalibration");
            this.comboBox_PPLB_Control_AutoCalibration.Name = "comboBox_PPLB_Control_AutoCalibration";
            // 
            // label_PPLB_Auto_Calibration
            // 
            resources.ApplyResources(this.label_PPLB_Auto_Calibration, "label_PPLB_Auto_Calibration");
            this.label_PPLB_Auto_Calibration.Name = "label_PPLB_Auto_Calibration";
            // 
            // groupBox_PPLB_General_Position
            // 
            this.groupBox_PPLB_General_Position.Controls.Add(this.label5);
            this.groupBox_PPLB_General_Position.Controls.Add(this.numericUpDown_PPLB_Position_Y);
            this.groupBox_PPLB_General_Position.Controls.Add(this.label_PPLB_Y_Coordinate);
            this.groupBox_PPLB_General_Position.Controls.Add(this.label7);
            this.groupBox_PPLB_General_Position.Controls.Add(this.numericUpDown_PPLB_Position_X);
            this.groupBox_PPLB_General_Position.Controls.Add(this.label_PPLB_X_Coordinate);
            resources.ApplyResources(this.groupBox_PPLB_General_Position, "groupBox_PPLB_General_Position");
            this.groupBox_PPLB_General_Position.Name = "groupBox_PPLB_General_Position";
            this.groupBox_PPLB_General_Position.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // numericUpDown_PPLB_Position_Y
            // 
            resources.ApplyResources(this.numericUpDown_PPLB_Position_Y, "numericUpDown_PPLB_Position_Y");
            this.numericUpDown_PPLB_Position_Y.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDown_PPLB_Position_Y.Minimum = new decimal(new int[] {
            800,
            0,
            0,
            -2147483648});
            this.numericUpDown_PPLB_Position_Y.Name = "numericUpDown_PPLB_Position_Y";
            // 
            // label_PPLB_Y_Coordinate
            // 
            resources.ApplyResources(this.label_PPLB_Y_Coordinate, "label_PPLB_Y_Coordinate");
            this.label_PPLB_Y_Coordinate.Name = "label_PPLB_Y_Coordinate";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // numericUpDown_PPLB_Position_X
            // 
            resources.ApplyResources(this.numericUpDown_PPLB_Position_X, "numericUpDown_PPLB_Position_X");
            this.numericUpDown_PPLB_Position_X.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDown_PPLB_Position_X.Minimum = new decimal(new int[] {
            800,
            0,
            0,
            -2147483648});
            this.numericUpDown_PPLB_Position_X.Name = "numericUpDown_PPLB_Position_X";
            // 
            // label_PPLB_X_Coordinate
            // 
            resources.ApplyResources(this.label_PPLB_X_Coordinate, "label_PPLB_X_Coordinate");
            this.label_PPLB_X_Coordinate.Name = "label_PPLB_X_Coordinate";
            // 
            // groupBox_PPLB_General_Supply
            // 
            this.groupBox_PPLB_General_Supply.Controls.Add(this.comboBox_PPLB_Supply_SensorType);
            this.groupBox_PPLB_General_Supply.Controls.Add(this.comboBox_PPLB_Supply_PrintMethod);
            this.groupBox_PPLB_General_Supply.Controls.Add(this.label_PPLB_Sensor_Type);
            this.groupBox_PPLB_General_Supply.Controls.Add(this.label_PPLB_Print_Method);
            resources.ApplyResources(this.groupBox_PPLB_General_Supply, "groupBox_PPLB_General_Supply");
            this.groupBox_PPLB_General_Supply.Name = "groupBox_PPLB_General_Supply";
            this.groupBox_PPLB_General_Supply.TabStop = false;
            // 
            // comboBox_PPLB_Supply_SensorType
            // 
            this.comboBox_PPLB_Supply_SensorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PPLB_Supply_SensorType.FormattingEnabled = true;
            this.comboBox_PPLB_Supply_SensorType.Items.AddRange(new object[] {
            resources.GetString("comboBox_PPLB_Supply_SensorType.Items"),
            resources.GetString("comboBox_PPLB_Supply_SensorType.Items1"),
            resources.GetString("comboBox_PPLB_Supply_SensorType.Items2")});
            resources.ApplyResources(this.comboBox_PPLB_Supply_SensorType, "comboBox_PPLB_Supply_SensorType");
            this.comboBox_PPLB_Supply_SensorType.Name = "comboBox_PPLB_Supply_SensorType";
            // 
            // comboBox_PPLB_Supply_PrintMethod
            // 
            this.comboBox_PPLB_Supply_PrintMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PPLB_Supply_PrintMethod.FormattingEnabled = true;
            this.comboBox_PPLB_Supply_PrintMethod.Items.AddRange(new object[] {
            resources.GetString("comboBox_PPLB_Supply_PrintMethod.Items"),
            resources.GetString("comboBox_PPLB_Supply_PrintMethod.Items1")});
            resources.ApplyResources(this.comboBox_PPLB_Supply_PrintMethod, "comboBox_PPLB_Supply_PrintMethod");
            this.comboBox_PPLB_Supply_PrintMethod.Name = "comboBox_PPLB_Supply_PrintMethod";
            // 
            // label_PPLB_Sensor_Type
            // 
            resources.ApplyResources(this.label_PPLB_Sensor_Type, "label_PPLB_Sensor_Type");
            this.label_PPLB_Sensor_Type.Name = "label_PPLB_Sensor_Type";
            // 
            // label_PPLB_Print_Method
            // 
            resources.ApplyResources(this.label_PPLB_Print_Method, "label_PPLB_Print_Method");
            this.label_PPLB_Print_Method.Name = "label_PPLB_Print_Method";
            // 
            // splitContainer_PPLA
            // 
            resources.ApplyResources(this.splitContainer_PPLA, "splitContainer_PPLA");
            this.splitContainer_PPLA.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_PPLA.Name = "splitContainer_PPLA";
            // 
            // splitContainer_PPLA.Panel1
            // 
            this.splitContainer_PPLA.Panel1.BackColor = System.Drawing.Color.SkyBlue;
            this.splitContainer_PPLA.Panel1.Controls.Add(this.button_PPLA_General_Get);
            this.splitContainer_PPLA.Panel1.Controls.Add(this.button_PPLA_General_Send);
            // 
            // splitContainer_PPLA.Panel2
            // 
            resources.ApplyResources(this.splitContainer_PPLA.Panel2, "splitContainer_PPLA.Panel2");
            this.splitContainer_PPLA.Panel2.ContextMenuStrip = this.contextMenuStrip_Parameter;
            this.splitContainer_PPLA.Panel2.Controls.Add(this.groupBox_PPLA_General_Control);
            this.splitContainer_PPLA.Panel2.Controls.Add(this.groupBox_PPLA_General_Position);
            this.splitContainer_PPLA.Panel2.Controls.Add(this.groupBox_PPLA_General_Supply);
            // 
            // button_PPLA_General_Get
            // 
            resources.ApplyResources(this.button_PPLA_General_Get, "button_PPLA_General_Get");
            this.button_PPLA_General_Get.Name = "button_PPLA_General_Get";
            this.button_PPLA_General_Get.UseVisualStyleBackColor = true;
            this.button_PPLA_General_Get.Click += new System.EventHandler(this.button_PPLA_General_Get_Click);
            // 
            // button_PPLA_General_Send
            // 
            resources.ApplyResources(this.button_PPLA_General_Send, "button_PPLA_General_Send");
            this.button_PPLA_General_Send.Name = "button_PPLA_General_Send";
            this.button_PPLA_General_Send.UseVisualStyleBackColor = true;
            this.button_PPLA_General_Send.Click += new System.EventHandler(this.button_PPLA_General_Send_Click);
            // 
            // groupBox_PPLA_General_Control
            // 
            this.groupBox_PPLA_General_Control.Controls.Add(this.comboBox_PPLA_Control_AutoCalibration);
            this.groupBox_PPLA_General_Control.Controls.Add(this.label_PPLA_Auto_Calibration);
            resources.ApplyResources(this.groupBox_PPLA_General_Control, "groupBox_PPLA_General_Control");
            this.groupBox_PPLA_General_Control.Name = "groupBox_PPLA_General_Control";
            this.groupBox_PPLA_General_Control.TabStop = false;
            // 
            // comboBox_PPLA_Control_AutoCalibration
            // 
            this.comboBox_PPLA_Control_AutoCalibration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PPLA_Control_AutoCalibration.FormattingEnabled = true;
            this.comboBox_PPLA_Control_AutoCalibration.Items.AddRange(new object[] {
            resources.GetString("comboBox_PPLA_Control_AutoCalibration.Items"),
            resources.GetString("comboBox_PPLA_Control_AutoCalibration.Items1"),
            resources.GetString("comboBox_PPLA_Control_AutoCalibration.Items2")});
            resources.ApplyResources(this.comboBox_PPLA_Control_AutoCalibration, "comboBox_PPLA_Control_AutoCalibration");
            this.comboBox_PPLA_Control_AutoCalibration.Name = "comboBox_PPLA_Control_AutoCalibration";
            // 
            // label_PPLA_Auto_Calibration
            // 
            resources.ApplyResources(this.label_PPLA_Auto_Calibration, "label_PPLA_Auto_Calibration");
            this.label_PPLA_Auto_Calibration.Name = "label_PPLA_Auto_Calibration";
            // 
            // groupBox_PPLA_General_Position
            // 
            this.groupBox_PPLA_General_Position.Controls.Add(this.label6);
            this.groupBox_PPLA_General_Position.Controls.Add(this.numericUpDown_PPLA_Position_Y);
            this.groupBox_PPLA_General_Position.Controls.Add(this.label_PPLA_Y_Coordinate);
            this.groupBox_PPLA_General_Position.Controls.Add(this.label9);
            this.groupBox_PPLA_General_Position.Controls.Add(this.numericUpDown_PPLA_Position_X);
            this.groupBox_PPLA_General_Position.Controls.Add(this.label_PPLA_X_Coordinate);
            resources.ApplyResources(this.groupBox_PPLA_General_Position, "groupBox_PPLA_General_Position");
            this.groupBox_PPLA_General_Position.Name = "groupBox_PPLA_General_Position";
            this.groupBox_PPLA_General_Position.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // numericUpDown_PPLA_Position_Y
            // 
            resources.ApplyResources(this.numericUpDown_PPLA_Position_Y, "numericUpDown_PPLA_Position_Y");
            this.numericUpDown_PPLA_Position_Y.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDown_PPLA_Position_Y.Minimum = new decimal(new int[] {
            800,
            0,
            0,
            -2147483648});
            this.numericUpDown_PPLA_Position_Y.Name = "numericUpDown_PPLA_Position_Y";
            // 
            // label_PPLA_Y_Coordinate
            // 
            resources.ApplyResources(this.label_PPLA_Y_Coordinate, "label_PPLA_Y_Coordinate");
            this.label_PPLA_Y_Coordinate.Name = "label_PPLA_Y_Coordinate";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // numericUpDown_PPLA_Position_X
            // 
            resources.ApplyResources(this.numericUpDown_PPLA_Position_X, "numericUpDown_PPLA_Position_X");
            this.numericUpDown_PPLA_Position_X.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDown_PPLA_Position_X.Minimum = new decimal(new int[] {
            800,
            0,
            0,
            -2147483648});
            this.numericUpDown_PPLA_Position_X.Name = "numericUpDown_PPLA_Position_X";
            // 
            // label_PPLA_X_Coordinate
            // 
            resources.ApplyResources(this.label_PPLA_X_Coordinate, "label_PPLA_X_Coordinate");
            this.label_PPLA_X_Coordinate.Name = "label_PPLA_X_Coordinate";
            // 
            // groupBox_PPLA_General_Supply
            // 
            this.groupBox_PPLA_General_Supply.Controls.Add(this.comboBox_PPLA_Supply_SensorType);
            this.groupBox_PPLA_General_Supply.Controls.Add(this.comboBox_PPLA_Supply_PrintMethod);
            this.groupBox_PPLA_General_Supply.Controls.Add(this.label_PPLA_Sensor_Type);
            this.groupBox_PPLA_General_Supply.Controls.Add(this.label_PPLA_Print_Method);
            resources.ApplyResources(this.groupBox_PPLA_General_Supply, "groupBox_PPLA_General_Supply");
            this.groupBox_PPLA_General_Supply.Name = "groupBox_PPLA_General_Supply";
            this.groupBox_PPLA_General_Supply.TabStop = false;
            // 
            // comboBox_PPLA_Supply_SensorType
            // 
            this.comboBox_PPLA_Supply_SensorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PPLA_Supply_SensorType.FormattingEnabled = true;
            this.comboBox_PPLA_Supply_SensorType.Items.AddRange(new object[] {
            resources.GetString("comboBox_PPLA_Supply_SensorType.Items"),
            resources.GetString("comboBox_PPLA_Supply_SensorType.Items1"),
            resources.GetString("comboBox_PPLA_Supply_SensorType.Items2")});
            resources.ApplyResources(this.comboBox_PPLA_Supply_SensorType, "comboBox_PPLA_Supply_SensorType");
            this.comboBox_PPLA_Supply_SensorType.Name = "comboBox_PPLA_Supply_SensorType";
            // 
            // comboBox_PPLA_Supply_PrintMethod
            // 
            this.comboBox_PPLA_Supply_PrintMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PPLA_Supply_PrintMethod.FormattingEnabled = true;
            this.comboBox_PPLA_Supply_PrintMethod.Items.AddRange(new object[] {
            resources.GetString("comboBox_PPLA_Supply_PrintMethod.Items"),
            resources.GetString("comboBox_PPLA_Supply_PrintMethod.Items1")});
            resources.ApplyResources(this.comboBox_PPLA_Supply_PrintMethod, "comboBox_PPLA_Supply_PrintMethod");
            this.comboBox_PPLA_Supply_PrintMethod.Name = "comboBox_PPLA_Supply_PrintMethod";
            // 
            // label_PPLA_Sensor_Type
            // 
            resources.ApplyResources(this.label_PPLA_Sensor_Type, "label_PPLA_Sensor_Type");
            this.label_PPLA_Sensor_Type.Name = "label_PPLA_Sensor_Type";
            // 
            // label_PPLA_Print_Method
            // 
            resources.ApplyResources(this.label_PPLA_Print_Method, "label_PPLA_Print_Method");
            this.label_PPLA_Print_Method.Name = "label_PPLA_Print_Method";
            // 
            // splitContainer_IPL
            // 
            resources.ApplyResources(this.splitContainer_IPL, "splitContainer_IPL");
            this.splitContainer_IPL.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_IPL.Name = "splitContainer_IPL";
            // 
            // splitContainer_IPL.Panel1
            // 
            this.splitContainer_IPL.Panel1.BackColor = System.Drawing.Color.SkyBlue;
            this.splitContainer_IPL.Panel1.Controls.Add(this.button_IPL_General_Get);
            this.splitContainer_IPL.Panel1.Controls.Add(this.button_IPL_General_Send);
            // 
            // splitContainer_IPL.Panel2
            // 
            resources.ApplyResources(this.splitContainer_IPL.Panel2, "splitContainer_IPL.Panel2");
            this.splitContainer_IPL.Panel2.ContextMenuStrip = this.contextMenuStrip_Parameter;
            this.splitContainer_IPL.Panel2.Controls.Add(this.groupBox_IPL_General_Control);
            this.splitContainer_IPL.Panel2.Controls.Add(this.groupBox_IPL_General_Position);
            this.splitContainer_IPL.Panel2.Controls.Add(this.groupBox_IPL_General_Supply);
            // 
            // button_IPL_General_Get
            // 
            resources.ApplyResources(this.button_IPL_General_Get, "button_IPL_General_Get");
            this.button_IPL_General_Get.Name = "button_IPL_General_Get";
            this.button_IPL_General_Get.UseVisualStyleBackColor = true;
            this.button_IPL_General_Get.Click += new System.EventHandler(this.button_IPL_General_Get_Click);
            // 
            // button_IPL_General_Send
            // 
            resources.ApplyResources(this.button_IPL_General_Send, "button_IPL_General_Send");
            this.button_IPL_General_Send.Name = "button_IPL_General_Send";
            this.button_IPL_General_Send.UseVisualStyleBackColor = true;
            this.button_IPL_General_Send.Click += new System.EventHandler(this.button_IPL_General_Send_Click);
            // 
            // groupBox_IPL_General_Control
            // 
            this.groupBox_IPL_General_Control.Controls.Add(this.comboBox_IPL_Control_AutoCalibration);
            this.groupBox_IPL_General_Control.Controls.Add(this.label_IPL_Auto_Calibration);
            resources.ApplyResources(this.groupBox_IPL_General_Control, "groupBox_IPL_General_Control");
            this.groupBox_IPL_General_Control.Name = "groupBox_IPL_General_Control";
            this.groupBox_IPL_General_Control.TabStop = false;
            // 
            // comboBox_IPL_Control_AutoCalibration
            // 
            this.comboBox_IPL_Control_AutoCalibration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IPL_Control_AutoCalibration.FormattingEnabled = true;
            this.comboBox_IPL_Control_AutoCalibration.Items.AddRange(new object[] {
            resources.GetString("comboBox_IPL_Control_AutoCalibration.Items"),
            resources.GetString("comboBox_IPL_Control_AutoCalibration.Items1"),
            resources.GetString("comboBox_IPL_Control_AutoCalibration.Items2")});
            resources.ApplyResources(this.comboBox_IPL_Control_AutoCalibration, "comboBox_IPL_Control_AutoCalibration");
            this.comboBox_IPL_Control_AutoCalibration.Name = "comboBox_IPL_Control_AutoCalibration";
            // 
            // label_IPL_Auto_Calibration
            // 
            resources.ApplyResources(this.label_IPL_Auto_Calibration, "label_IPL_Auto_Calibration");
            this.label_IPL_Auto_Calibration.Name = "label_IPL_Auto_Calibration";
            // 
            // groupBox_IPL_General_Position
            // 
            this.groupBox_IPL_General_Position.Controls.Add(this.label8);
            this.groupBox_IPL_General_Position.Controls.Add(this.numericUpDown_IPL_Position_Y);
            this.groupBox_IPL_General_Position.Controls.Add(this.label_IPL_Y_Coordinate);
            this.groupBox_IPL_General_Position.Controls.Add(this.label11);
            this.groupBox_IPL_General_Position.Controls.Add(this.numericUpDown_IPL_Position_X);
            this.groupBox_IPL_General_Position.Controls.Add(this.label_IPL_X_Coordinate);
            resources.ApplyResources(this.groupBox_IPL_General_Position, "groupBox_IPL_General_Position");
            this.groupBox_IPL_General_Position.Name = "groupBox_IPL_General_Position";
            this.groupBox_IPL_General_Position.TabStop = false;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // numericUpDown_IPL_Position_Y
            // 
            resources.ApplyResources(this.numericUpDown_IPL_Position_Y, "numericUpDown_IPL_Position_Y");
            this.numericUpDown_IPL_Position_Y.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDown_IPL_Position_Y.Minimum = new decimal(new int[] {
            800,
            0,
            0,
            -2147483648});
            this.numericUpDown_IPL_Position_Y.Name = "numericUpDown_IPL_Position_Y";
            // 
            // label_IPL_Y_Coordinate
            // 
            resources.ApplyResources(this.label_IPL_Y_Coordinate, "label_IPL_Y_Coordinate");
            this.label_IPL_Y_Coordinate.Name = "label_IPL_Y_Coordinate";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // numericUpDown_IPL_Position_X
            // 
            resources.ApplyResources(this.numericUpDown_IPL_Position_X, "numericUpDown_IPL_Position_X");
            this.numericUpDown_IPL_Position_X.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDown_IPL_Position_X.Minimum = new decimal(new int[] {
            800,
            0,
            0,
            -2147483648});
            this.numericUpDown_IPL_Position_X.Name = "numericUpDown_IPL_Position_X";
            // 
            // label_IPL_X_Coordinate
            // 
            resources.ApplyResources(this.label_IPL_X_Coordinate, "label_IPL_X_Coordinate");
            this.label_IPL_X_Coordinate.Name = "label_IPL_X_Coordinate";
            // 
            // groupBox_IPL_General_Supply
            // 
            this.groupBox_IPL_General_Supply.Controls.Add(this.comboBox_IPL_Supply_SensorType);
            this.groupBox_IPL_General_Supply.Controls.Add(this.comboBox_IPL_Supply_PrintMethod);
            this.groupBox_IPL_General_Supply.Controls.Add(this.label_IPL_Sensor_Type);
            this.groupBox_IPL_General_Supply.Controls.Add(this.label_IPL_Print_Method);
            resources.ApplyResources(this.groupBox_IPL_General_Supply, "groupBox_IPL_General_Supply");
            this.groupBox_IPL_General_Supply.Name = "groupBox_IPL_General_Supply";
            this.groupBox_IPL_General_Supply.TabStop = false;
            // 
            // comboBox_IPL_Supply_SensorType
            // 
            this.comboBox_IPL_Supply_SensorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IPL_Supply_SensorType.FormattingEnabled = true;
            this.comboBox_IPL_Supply_SensorType.Items.AddRange(new object[] {
            resources.GetString("comboBox_IPL_Supply_SensorType.Items"),
            resources.GetString("comboBox_IPL_Supply_SensorType.Items1"),
            resources.GetString("comboBox_IPL_Supply_SensorType.Items2")});
            resources.ApplyResources(this.comboBox_IPL_Supply_SensorType, "comboBox_IPL_Supply_SensorType");
            this.comboBox_IPL_Supply_SensorType.Name = "comboBox_IPL_Supply_SensorType";
            // 
            // comboBox_IPL_Supply_PrintMethod
            // 
            this.comboBox_IPL_Supply_PrintMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IPL_Supply_PrintMethod.FormattingEnabled = true;
            this.comboBox_IPL_Supply_PrintMethod.Items.AddRange(new object[] {
            resources.GetString("comboBox_IPL_Supply_PrintMethod.Items"),
            resources.GetString("comboBox_IPL_Supply_PrintMethod.Items1")});
            resources.ApplyResources(this.comboBox_IPL_Supply_PrintMethod, "comboBox_IPL_Supply_PrintMethod");
            this.comboBox_IPL_Supply_PrintMethod.Name = "comboBox_IPL_Supply_PrintMethod";
            // 
            // label_IPL_Sensor_Type
            // 
            resources.ApplyResources(this.label_IPL_Sensor_Type, "label_IPL_Sensor_Type");
            this.label_IPL_Sensor_Type.Name = "label_IPL_Sensor_Type";
            // 
            // label_IPL_Print_Method
            // 
            resources.ApplyResources(this.label_IPL_Print_Method, "label_IPL_Print_Method");
            this.label_IPL_Print_Method.Name = "label_IPL_Print_Method";
            // 
            // splitContainer_LANIPV6
            // 
            resources.ApplyResources(this.splitContainer_LANIPV6, "splitContainer_LANIPV6");
            this.splitContainer_LANIPV6.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_LANIPV6.Name = "splitContainer_LANIPV6";
            // 
            // splitContainer_LANIPV6.Panel1
            // 
            this.splitContainer_LANIPV6.Panel1.BackColor = System.Drawing.Color.SkyBlue;
            this.splitContainer_LANIPV6.Panel1.Controls.Add(this.button_LANIPV6_Get);
            this.splitContainer_LANIPV6.Panel1.Controls.Add(this.button_LANIPV6_Send);
            // 
            // splitContainer_LANIPV6.Panel2
            // 
            resources.ApplyResources(this.splitContainer_LANIPV6.Panel2, "splitContainer_LANIPV6.Panel2");
            this.splitContainer_LANIPV6.Panel2.ContextMenuStrip = this.contextMenuStrip_Parameter;
            this.splitContainer_LANIPV6.Panel2.Controls.Add(this.groupBox_LAN_CURRENT_IPV6);
            this.splitContainer_LANIPV6.Panel2.Controls.Add(this.groupBox_LANIPV6_IPV6);
            // 
            // button_LANIPV6_Get
            // 
            resources.ApplyResources(this.button_LANIPV6_Get, "button_LANIPV6_Get");
            this.button_LANIPV6_Get.Name = "button_LANIPV6_Get";
            this.button_LANIPV6_Get.UseVisualStyleBackColor = true;
            this.button_LANIPV6_Get.Click += new System.EventHandler(this.button_LANIPV6_Get_Click);
            // 
            // button_LANIPV6_Send
            // 
            resources.ApplyResources(this.button_LANIPV6_Send, "button_LANIPV6_Send");
            this.button_LANIPV6_Send.Name = "button_LANIPV6_Send";
            this.button_LANIPV6_Send.UseVisualStyleBackColor = true;
            this.button_LANIPV6_Send.Click += new System.EventHandler(this.button_LANIPV6_Send_Click);
            // 
            // groupBox_LAN_CURRENT_IPV6
            // 
            this.groupBox_LAN_CURRENT_IPV6.Controls.Add(this.iPv6AddressControl_Current_LinkLocal);
            this.groupBox_LAN_CURRENT_IPV6.Controls.Add(this.iPv6AddressControl_Current_IP);
            this.groupBox_LAN_CURRENT_IPV6.Controls.Add(this.label_Current_LinkLocal_Address);
            this.groupBox_LAN_CURRENT_IPV6.Controls.Add(this.label_Current_IPV6_Address);
            resources.ApplyResources(this.groupBox_LAN_CURRENT_IPV6, "groupBox_LAN_CURRENT_IPV6");
            this.groupBox_LAN_CURRENT_IPV6.Name = "groupBox_LAN_CURRENT_IPV6";
            this.groupBox_LAN_CURRENT_IPV6.TabStop = false;
            // 
            // iPv6AddressControl_Current_LinkLocal
            // 
            this.iPv6AddressControl_Current_LinkLocal.AllowInternalTab = false;
            this.iPv6AddressControl_Current_LinkLocal.AutoHeight = true;
            this.iPv6AddressControl_Current_LinkLocal.BackColor = System.Drawing.SystemColors.Window;
            this.iPv6AddressControl_Current_LinkLocal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.iPv6AddressControl_Current_LinkLocal.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.iPv6AddressControl_Current_LinkLocal.FieldCount = 8;
            resources.ApplyResources(this.iPv6AddressControl_Current_LinkLocal, "iPv6AddressControl_Current_LinkLocal");
            this.iPv6AddressControl_Current_LinkLocal.Name = "iPv6AddressControl_Current_LinkLocal";
            this.iPv6AddressControl_Current_LinkLocal.ReadOnly = false;
            // 
            // iPv6AddressControl_Current_IP
            // 
            this.iPv6AddressControl_Current_IP.AllowInternalTab = false;
            this.iPv6AddressControl_Current_IP.AutoHeight = true;
            this.iPv6AddressControl_Current_IP.BackColor = System.Drawing.SystemColors.Window;
            this.iPv6AddressControl_Current_IP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.iPv6AddressControl_Current_IP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.iPv6AddressControl_Current_IP.FieldCount = 8;
            resources.ApplyResources(this.iPv6AddressControl_Current_IP, "iPv6AddressControl_Current_IP");
            this.iPv6AddressControl_Current_IP.Name = "iPv6AddressControl_Current_IP";
            this.iPv6AddressControl_Current_IP.ReadOnly = false;
            // 
            // label_Current_LinkLocal_Address
            // 
            resources.ApplyResources(this.label_Current_LinkLocal_Address, "label_Current_LinkLocal_Address");
            this.label_Current_LinkLocal_Address.Name = "label_Current_LinkLocal_Address";
            // 
            // label_Current_IPV6_Address
            // 
            resources.ApplyResources(this.label_Current_IPV6_Address, "label_Current_IPV6_Address");
            this.label_Current_IPV6_Address.Name = "label_Current_IPV6_Address";
            // 
            // groupBox_LANIPV6_IPV6
            // 
            this.groupBox_LANIPV6_IPV6.Controls.Add(this.iPv6InterfaceIDControl_InterfaceID);
            this.groupBox_LANIPV6_IPV6.Controls.Add(this.iPv6AddressControl_IP);
            this.groupBox_LANIPV6_IPV6.Controls.Add(this.label_IPV6_Interface_ID);
            this.groupBox_LANIPV6_IPV6.Controls.Add(this.label_IPV6_IP_Address);
            this.groupBox_LANIPV6_IPV6.Controls.Add(this.comboBox_IPV6_Mode);
            this.groupBox_LANIPV6_IPV6.Controls.Add(this.comboBox_IPV6_Address_Type);
            this.groupBox_LANIPV6_IPV6.Controls.Add(this.label_IPV6_Mode);
            this.groupBox_LANIPV6_IPV6.Controls.Add(this.label_IPV6_Address_Type);
            resources.ApplyResources(this.groupBox_LANIPV6_IPV6, "groupBox_LANIPV6_IPV6");
            this.groupBox_LANIPV6_IPV6.Name = "groupBox_LANIPV6_IPV6";
            this.groupBox_LANIPV6_IPV6.TabStop = false;
            // 
            // iPv6InterfaceIDControl_InterfaceID
            // 
            this.iPv6InterfaceIDControl_InterfaceID.AllowInternalTab = false;
            this.iPv6InterfaceIDControl_InterfaceID.AutoHeight = true;
            this.iPv6InterfaceIDControl_InterfaceID.BackColor = System.Drawing.SystemColors.Window;
            this.iPv6InterfaceIDControl_InterfaceID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.iPv6InterfaceIDControl_InterfaceID.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.iPv6InterfaceIDControl_InterfaceID.FieldCount = 4;
            resources.ApplyResources(this.iPv6InterfaceIDControl_InterfaceID, "iPv6InterfaceIDControl_InterfaceID");
            this.iPv6InterfaceIDControl_InterfaceID.Name = "iPv6InterfaceIDControl_InterfaceID";
            this.iPv6InterfaceIDControl_InterfaceID.ReadOnly = false;
            // 
            // iPv6AddressControl_IP
            // 
            this.iPv6AddressControl_IP.AllowInternalTab = false;
            this.iPv6AddressControl_IP.AutoHeight = true;
            this.iPv6AddressControl_IP.BackColor = System.Drawing.SystemColors.Window;
            this.iPv6AddressControl_IP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.iPv6AddressControl_IP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.iPv6AddressControl_IP.FieldCount = 8;
            resources.ApplyResources(this.iPv6AddressControl_IP, "iPv6AddressControl_IP");
            this.iPv6AddressControl_IP.Name = "iPv6AddressControl_IP";
            this.iPv6AddressControl_IP.ReadOnly = false;
            // 
            // label_IPV6_Interface_ID
            // 
            resources.ApplyResources(this.label_IPV6_Interface_ID, "label_IPV6_Interface_ID");
            this.label_IPV6_Interface_ID.Name = "label_IPV6_Interface_ID";
            // 
            // label_IPV6_IP_Address
            // 
            resources.ApplyResources(this.label_IPV6_IP_Address, "label_IPV6_IP_Address");
            this.label_IPV6_IP_Address.Name = "label_IPV6_IP_Address";
            // 
            // comboBox_IPV6_Mode
            // 
            this.comboBox_IPV6_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IPV6_Mode.FormattingEnabled = true;
            this.comboBox_IPV6_Mode.Items.AddRange(new object[] {
            resources.GetString("comboBox_IPV6_Mode.Items"),
            resources.GetString("comboBox_IPV6_Mode.Items1"),
            resources.GetString("comboBox_IPV6_Mode.Items2")});
            resources.ApplyResources(this.comboBox_IPV6_Mode, "comboBox_IPV6_Mode");
            this.comboBox_IPV6_Mode.Name = "comboBox_IPV6_Mode";
            // 
            // comboBox_IPV6_Address_Type
            // 
            this.comboBox_IPV6_Address_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IPV6_Address_Type.FormattingEnabled = true;
            this.comboBox_IPV6_Address_Type.Items.AddRange(new object[] {
            resources.GetString("comboBox_IPV6_Address_Type.Items"),
            resources.GetString("comboBox_IPV6_Address_Type.Items1"),
            resources.GetString("comboBox_IPV6_Address_Type.Items2"),
            resources.GetString("comboBox_IPV6_Address_Type.Items3")});
            resources.ApplyResources(this.comboBox_IPV6_Address_Type, "comboBox_IPV6_Address_Type");
            this.comboBox_IPV6_Address_Type.Name = "comboBox_IPV6_Address_Type";
            // 
            // label_IPV6_Mode
            // 
            resources.ApplyResources(this.label_IPV6_Mode, "label_IPV6_Mode");
            this.label_IPV6_Mode.Name = "label_IPV6_Mode";
            // 
            // label_IPV6_Address_Type
            // 
            resources.ApplyResources(this.label_IPV6_Address_Type, "label_IPV6_Address_Type");
            this.label_IPV6_Address_Type.Name = "label_IPV6_Address_Type";
            // 
            // splitContainer_WLAN
            // 
            resources.ApplyResources(this.splitContainer_WLAN, "splitContainer_WLAN");
            this.splitContainer_WLAN.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_WLAN.Name = "splitContainer_WLAN";
            // 
            // splitContainer_WLAN.Panel1
            // 
            this.splitContainer_WLAN.Panel1.BackColor = System.Drawing.Color.SkyBlue;
            this.splitContainer_WLAN.Panel1.Controls.Add(this.button_WLAN_Get);
            this.splitContainer_WLAN.Panel1.Controls.Add(this.button_WLAN_Send);
            // 
            // splitContainer_WLAN.Panel2
            // 
            resources.ApplyResources(this.splitContainer_WLAN.Panel2, "splitContainer_WLAN.Panel2");
            this.splitContainer_WLAN.Panel2.ContextMenuStrip = this.contextMenuStrip_Parameter;
            this.splitContainer_WLAN.Panel2.Controls.Add(this.groupBox_WLAN_Current_Protocol);
            this.splitContainer_WLAN.Panel2.Controls.Add(this.groupBox_WLAN_Init);
            this.splitContainer_WLAN.Panel2.Controls.Add(this.groupBox_WLAN_WEP);
            this.splitContainer_WLAN.Panel2.Controls.Add(this.groupBox_WLAN_Server);
            this.splitContainer_WLAN.Panel2.Controls.Add(this.groupBox_WLAN_Authentication);
            this.splitContainer_WLAN.Panel2.Controls.Add(this.groupBox_WLAN_EAP);
            this.splitContainer_WLAN.Panel2.Controls.Add(this.groupBox_WLAN_INFO);
            this.splitContainer_WLAN.Panel2.Controls.Add(this.groupBox_WLAN_WPA);
            this.splitContainer_WLAN.Panel2.Controls.Add(this.groupBox_WLAN_Current_IPv4);
            this.splitContainer_WLAN.Panel2.Controls.Add(this.groupBox_WLAN_Protocol);
            this.splitContainer_WLAN.Panel2.Controls.Add(this.groupBox_WLAN_IPv4);
            // 
            // button_WLAN_Get
            // 
            resources.ApplyResources(this.button_WLAN_Get, "button_WLAN_Get");
            this.button_WLAN_Get.Name = "button_WLAN_Get";
            this.button_WLAN_Get.UseVisualStyleBackColor = true;
            this.button_WLAN_Get.Click += new System.EventHandler(this.button_WLAN_Get_Click);
            // 
            // button_WLAN_Send
            // 
            resources.ApplyResources(this.button_WLAN_Send, "button_WLAN_Send");
            this.button_WLAN_Send.Name = "button_WLAN_Send";
            this.button_WLAN_Send.UseVisualStyleBackColor = true;
            this.button_WLAN_Send.Click += new System.EventHandler(this.button_WLAN_Send_Click);
            // 
            // groupBox_WLAN_Current_Protocol
            // 
            this.groupBox_WLAN_Current_Protocol.Controls.Add(this.comboBox_WLAN_Currect_Channel);
            this.groupBox_WLAN_Current_Protocol.Controls.Add(this.label_WLAN_Currect_Channel);
            this.groupBox_WLAN_Current_Protocol.Controls.Add(this.textBox_WLAN_Currect_SSID);
            this.groupBox_WLAN_Current_Protocol.Controls.Add(this.label_WLAN_Currect_SSID);
            resources.ApplyResources(this.groupBox_WLAN_Current_Protocol, "groupBox_WLAN_Current_Protocol");
            this.groupBox_WLAN_Current_Protocol.Name = "groupBox_WLAN_Current_Protocol";
            this.groupBox_WLAN_Current_Protocol.TabStop = false;
            // 
            // comboBox_WLAN_Currect_Channel
            // 
            this.comboBox_WLAN_Currect_Channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WLAN_Currect_Channel.FormattingEnabled = true;
            this.comboBox_WLAN_Currect_Channel.Items.AddRange(new object[] {
            resources.GetString("comboBox_WLAN_Currect_Channel.Items"),
            resources.GetString("comboBox_WLAN_Currect_Channel.Items1"),
            resources.GetString("comboBox_WLAN_Currect_Channel.Items2"),
            resources.GetString("comboBox_WLAN_Currect_Channel.Items3"),
            resources.GetString("comboBox_WLAN_Currect_Channel.Items4"),
            resources.GetString("comboBox_WLAN_Currect_Channel.Items5"),
            resources.GetString("comboBox_WLAN_Currect_Channel.Items6"),
            resources.GetString("comboBox_WLAN_Currect_Channel.Items7"),
            resources.GetString("comboBox_WLAN_Currect_Channel.Items8"),
            resources.GetString("comboBox_WLAN_Currect_Channel.Items9"),
            resources.GetString("comboBox_WLAN_Currect_Channel.Items10"),
            resources.GetString("comboBox_WLAN_Currect_Channel.Items11"),
            resources.GetString("comboBox_WLAN_Currect_Channel.Items12"),
            resources.GetString("comboBox_WLAN_Currect_Channel.Items13")});
            resources.ApplyResources(this.comboBox_WLAN_Currect_Channel, "comboBox_WLAN_Currect_Channel");
            this.comboBox_WLAN_Currect_Channel.Name = "comboBox_WLAN_Currect_Channel";
            // 
            // label_WLAN_Currect_Channel
            // 
            resources.ApplyResources(this.label_WLAN_Currect_Channel, "label_WLAN_Currect_Channel");
            this.label_WLAN_Currect_Channel.Name = "label_WLAN_Currect_Channel";
            // 
            // textBox_WLAN_Currect_SSID
            // 
            resources.ApplyResources(this.textBox_WLAN_Currect_SSID, "textBox_WLAN_Currect_SSID");
            this.textBox_WLAN_Currect_SSID.Name = "textBox_WLAN_Currect_SSID";
            // 
            // label_WLAN_Currect_SSID
            // 
            resources.ApplyResources(this.label_WLAN_Currect_SSID, "label_WLAN_Currect_SSID");
            this.label_WLAN_Currect_SSID.Name = "label_WLAN_Currect_SSID";
            // 
            // groupBox_WLAN_Init
            // 
            this.groupBox_WLAN_Init.Controls.Add(this.checkBox_WLAN_Country_Code);
            this.groupBox_WLAN_Init.Controls.Add(this.comboBox_WLAN_Country_Code);
            this.groupBox_WLAN_Init.Controls.Add(this.checkBox_WLAN_Init);
            resources.ApplyResources(this.groupBox_WLAN_Init, "groupBox_WLAN_Init");
            this.groupBox_WLAN_Init.Name = "groupBox_WLAN_Init";
            this.groupBox_WLAN_Init.TabStop = false;
            // 
            // checkBox_WLAN_Country_Code
            // 
            resources.ApplyResources(this.checkBox_WLAN_Country_Code, "checkBox_WLAN_Country_Code");
            this.checkBox_WLAN_Country_Code.Name = "checkBox_WLAN_Country_Code";
            this.checkBox_WLAN_Country_Code.UseVisualStyleBackColor = true;
            this.checkBox_WLAN_Country_Code.CheckedChanged += new System.EventHandler(this.checkBox_WLAN_Init_CheckedChanged);
            // 
            // comboBox_WLAN_Country_Code
            // 
            this.comboBox_WLAN_Country_Code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WLAN_Country_Code.FormattingEnabled = true;
            this.comboBox_WLAN_Country_Code.Items.AddRange(new object[] {
            resources.GetString("comboBox_WLAN_Country_Code.Items")});
            resources.ApplyResources(this.comboBox_WLAN_Country_Code, "comboBox_WLAN_Country_Code");
            this.comboBox_WLAN_Country_Code.Name = "comboBox_WLAN_Country_Code";
            this.comboBox_WLAN_Country_Code.Sorted = true;
            this.comboBox_WLAN_Country_Code.SelectedIndexChanged += new System.EventHandler(this.comboBox_WLAN_Country_Code_SelectedIndexChanged);
            // 
            // checkBox_WLAN_Init
            // 
            resources.ApplyResources(this.checkBox_WLAN_Init, "checkBox_WLAN_Init");
            this.checkBox_WLAN_Init.Name = "checkBox_WLAN_Init";
            this.checkBox_WLAN_Init.UseVisualStyleBackColor = true;
            this.checkBox_WLAN_Init.CheckedChanged += new System.EventHandler(this.checkBox_WLAN_Init_CheckedChanged);
            // 
            // groupBox_WLAN_WEP
            // 
            this.groupBox_WLAN_WEP.Controls.Add(this.textBox_WLAN_WEP_Key4);
            this.groupBox_WLAN_WEP.Controls.Add(this.textBox_WLAN_WEP_Key3);
            this.groupBox_WLAN_WEP.Controls.Add(this.textBox_WLAN_WEP_Key2);
            this.groupBox_WLAN_WEP.Controls.Add(this.textBox_WLAN_WEP_Key1);
            this.groupBox_WLAN_WEP.Controls.Add(this.label_WLAN_WEP_Key4);
            this.groupBox_WLAN_WEP.Controls.Add(this.label_WLAN_WEP_Key3);
            this.groupBox_WLAN_WEP.Controls.Add(this.label_WLAN_WEP_Key2);
            this.groupBox_WLAN_WEP.Controls.Add(this.label_WLAN_WEP_KeyIndex);
            this.groupBox_WLAN_WEP.Controls.Add(this.comboBox_WLAN_WEP_KeyIndex);
            this.groupBox_WLAN_WEP.Controls.Add(this.comboBox_WLAN_WEP);
            this.groupBox_WLAN_WEP.Controls.Add(this.label_WLAN_WEP_Enabled);
            this.groupBox_WLAN_WEP.Controls.Add(this.label_WLAN_WEP_Key1);
            this.groupBox_WLAN_WEP.Controls.Add(this.label_WLAN_WEP_InputType);
            this.groupBox_WLAN_WEP.Controls.Add(this.comboBox_WLAN_WEP_InputType);
            resources.ApplyResources(this.groupBox_WLAN_WEP, "groupBox_WLAN_WEP");
            this.groupBox_WLAN_WEP.Name = "groupBox_WLAN_WEP";
            this.groupBox_WLAN_WEP.TabStop = false;
            // 
            // textBox_WLAN_WEP_Key4
            // 
            this.textBox_WLAN_WEP_Key4.Delay = 3000;
            resources.ApplyResources(this.textBox_WLAN_WEP_Key4, "textBox_WLAN_WEP_Key4");
            this.textBox_WLAN_WEP_Key4.Name = "textBox_WLAN_WEP_Key4";
            this.textBox_WLAN_WEP_Key4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_WLAN_WEP_KeyPress);
            // 
            // textBox_WLAN_WEP_Key3
            // 
            this.textBox_WLAN_WEP_Key3.Delay = 3000;
            resources.ApplyResources(this.textBox_WLAN_WEP_Key3, "textBox_WLAN_WEP_Key3");
            this.textBox_WLAN_WEP_Key3.Name = "textBox_WLAN_WEP_Key3";
            this.textBox_WLAN_WEP_Key3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_WLAN_WEP_KeyPress);
            // 
            // textBox_WLAN_WEP_Key2
            // 
            this.textBox_WLAN_WEP_Key2.Delay = 3000;
            resources.ApplyResources(this.textBox_WLAN_WEP_Key2, "textBox_WLAN_WEP_Key2");
            this.textBox_WLAN_WEP_Key2.Name = "textBox_WLAN_WEP_Key2";
            this.textBox_WLAN_WEP_Key2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_WLAN_WEP_KeyPress);
            // 
            // textBox_WLAN_WEP_Key1
            // 
            this.textBox_WLAN_WEP_Key1.Delay = 3000;
            resources.ApplyResources(this.textBox_WLAN_WEP_Key1, "textBox_WLAN_WEP_Key1");
            this.textBox_WLAN_WEP_Key1.Name = "textBox_WLAN_WEP_Key1";
            this.textBox_WLAN_WEP_Key1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_WLAN_WEP_KeyPress);
            // 
            // label_WLAN_WEP_Key4
            // 
            resources.ApplyResources(this.label_WLAN_WEP_Key4, "label_WLAN_WEP_Key4");
            this.label_WLAN_WEP_Key4.Name = "label_WLAN_WEP_Key4";
            // 
            // label_WLAN_WEP_Key3
            // 
            resources.ApplyResources(this.label_WLAN_WEP_Key3, "label_WLAN_WEP_Key3");
            this.label_WLAN_WEP_Key3.Name = "label_WLAN_WEP_Key3";
            // 
            // label_WLAN_WEP_Key2
            // 
            resources.ApplyResources(this.label_WLAN_WEP_Key2, "label_WLAN_WEP_Key2");
            this.label_WLAN_WEP_Key2.Name = "label_WLAN_WEP_Key2";
            // 
            // label_WLAN_WEP_KeyIndex
            // 
            resources.ApplyResources(this.label_WLAN_WEP_KeyIndex, "label_WLAN_WEP_KeyIndex");
            this.label_WLAN_WEP_KeyIndex.Name = "label_WLAN_WEP_KeyIndex";
            // 
            // comboBox_WLAN_WEP_KeyIndex
            // 
            this.comboBox_WLAN_WEP_KeyIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WLAN_WEP_KeyIndex.FormattingEnabled = true;
            this.comboBox_WLAN_WEP_KeyIndex.Items.AddRange(new object[] {
            resources.GetString("comboBox_WLAN_WEP_KeyIndex.Items"),
            resources.GetString("comboBox_WLAN_WEP_KeyIndex.Items1"),
            resources.GetString("comboBox_WLAN_WEP_KeyIndex.Items2"),
            resources.GetString("comboBox_WLAN_WEP_KeyIndex.Items3")});
            resources.ApplyResources(this.comboBox_WLAN_WEP_KeyIndex, "comboBox_WLAN_WEP_KeyIndex");
            this.comboBox_WLAN_WEP_KeyIndex.Name = "comboBox_WLAN_WEP_KeyIndex";
            // 
            // comboBox_WLAN_WEP
            // 
            this.comboBox_WLAN_WEP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WLAN_WEP.FormattingEnabled = true;
            this.comboBox_WLAN_WEP.Items.AddRange(new object[] {
            resources.GetString("comboBox_WLAN_WEP.Items"),
            resources.GetString("comboBox_WLAN_WEP.Items1")});
            resources.ApplyResources(this.comboBox_WLAN_WEP, "comboBox_WLAN_WEP");
            this.comboBox_WLAN_WEP.Name = "comboBox_WLAN_WEP";
            this.comboBox_WLAN_WEP.SelectedIndexChanged += new System.EventHandler(this.comboBox_WLAN_WEP_SelectedIndexChanged);
            // 
            // label_WLAN_WEP_Enabled
            // 
            resources.ApplyResources(this.label_WLAN_WEP_Enabled, "label_WLAN_WEP_Enabled");
            this.label_WLAN_WEP_Enabled.Name = "label_WLAN_WEP_Enabled";
            // 
            // label_WLAN_WEP_Key1
            // 
            resources.ApplyResources(this.label_WLAN_WEP_Key1, "label_WLAN_WEP_Key1");
            this.label_WLAN_WEP_Key1.Name = "label_WLAN_WEP_Key1";
            // 
            // label_WLAN_WEP_InputType
            // 
            resources.ApplyResources(this.label_WLAN_WEP_InputType, "label_WLAN_WEP_InputType");
            this.label_WLAN_WEP_InputType.Name = "label_WLAN_WEP_InputType";
            // 
            // comboBox_WLAN_WEP_InputType
            // 
            this.comboBox_WLAN_WEP_InputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WLAN_WEP_InputType.FormattingEnabled = true;
            this.comboBox_WLAN_WEP_InputType.Items.AddRange(new object[] {
            resources.GetString("comboBox_WLAN_WEP_InputType.Items"),
            resources.GetString("comboBox_WLAN_WEP_InputType.Items1")});
            resources.ApplyResources(this.comboBox_WLAN_WEP_InputType, "comboBox_WLAN_WEP_InputType");
            this.comboBox_WLAN_WEP_InputType.Name = "comboBox_WLAN_WEP_InputType";
            this.comboBox_WLAN_WEP_InputType.SelectedIndexChanged += new System.EventHandler(this.comboBox_WLAN_InputType_SelectedIndexChanged);
            // 
            // groupBox_WLAN_Server
            // 
            this.groupBox_WLAN_Server.Controls.Add(this.textBox_WLAN_Device_ID);
            this.groupBox_WLAN_Server.Controls.Add(this.label_WLAN_Device_ID);
            this.groupBox_WLAN_Server.Controls.Add(this.comboBox_WLAN_DHCP);
            this.groupBox_WLAN_Server.Controls.Add(this.label_WLAN_DHCP);
            resources.ApplyResources(this.groupBox_WLAN_Server, "groupBox_WLAN_Server");
            this.groupBox_WLAN_Server.Name = "groupBox_WLAN_Server";
            this.groupBox_WLAN_Server.TabStop = false;
            // 
            // textBox_WLAN_Device_ID
            // 
            resources.ApplyResources(this.textBox_WLAN_Device_ID, "textBox_WLAN_Device_ID");
            this.textBox_WLAN_Device_ID.Name = "textBox_WLAN_Device_ID";
            this.textBox_WLAN_Device_ID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress_0x20To0xFFExcept0x22);
            // 
            // label_WLAN_Device_ID
            // 
            resources.ApplyResources(this.label_WLAN_Device_ID, "label_WLAN_Device_ID");
            this.label_WLAN_Device_ID.Name = "label_WLAN_Device_ID";
            // 
            // comboBox_WLAN_DHCP
            // 
            this.comboBox_WLAN_DHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WLAN_DHCP.FormattingEnabled = true;
            this.comboBox_WLAN_DHCP.Items.AddRange(new object[] {
            resources.GetString("comboBox_WLAN_DHCP.Items"),
            resources.GetString("comboBox_WLAN_DHCP.Items1"),
            resources.GetString("comboBox_WLAN_DHCP.Items2")});
            resources.ApplyResources(this.comboBox_WLAN_DHCP, "comboBox_WLAN_DHCP");
            this.comboBox_WLAN_DHCP.Name = "comboBox_WLAN_DHCP";
            // 
            // label_WLAN_DHCP
            // 
            resources.ApplyResources(this.label_WLAN_DHCP, "label_WLAN_DHCP");
            this.label_WLAN_DHCP.Name = "label_WLAN_DHCP";
            // 
            // groupBox_WLAN_Authentication
            // 
            this.groupBox_WLAN_Authentication.Controls.Add(this.comboBox_WLAN_Authentication);
            this.groupBox_WLAN_Authentication.Controls.Add(this.label_WLAN_Authentication);
            resources.ApplyResources(this.groupBox_WLAN_Authentication, "groupBox_WLAN_Authentication");
            this.groupBox_WLAN_Authentication.Name = "groupBox_WLAN_Authentication";
            this.groupBox_WLAN_Authentication.TabStop = false;
            // 
            // comboBox_WLAN_Authentication
            // 
            this.comboBox_WLAN_Authentication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WLAN_Authentication.FormattingEnabled = true;
            this.comboBox_WLAN_Authentication.Items.AddRange(new object[] {
            resources.GetString("comboBox_WLAN_Authentication.Items"),
            resources.GetString("comboBox_WLAN_Authentication.Items1"),
            resources.GetString("comboBox_WLAN_Authentication.Items2"),
            resources.GetString("comboBox_WLAN_Authentication.Items3"),
            resources.GetString("comboBox_WLAN_Authentication.Items4"),
            resources.GetString("comboBox_WLAN_Authentication.Items5")});
            resources.ApplyResources(this.comboBox_WLAN_Authentication, "comboBox_WLAN_Authentication");
            this.comboBox_WLAN_Authentication.Name = "comboBox_WLAN_Authentication";
            this.comboBox_WLAN_Authentication.SelectedIndexChanged += new System.EventHandler(this.comboBox_WLAN_Authentication_SelectedIndexChanged);
            // 
            // label_WLAN_Authentication
            // 
            resources.ApplyResources(this.label_WLAN_Authentication, "label_WLAN_Authentication");
            this.label_WLAN_Authentication.Name = "label_WLAN_Authentication";
            // 
            // groupBox_WLAN_EAP
            // 
            this.groupBox_WLAN_EAP.Controls.Add(this.textBox_WLAN_EAP_Password);
            this.groupBox_WLAN_EAP.Controls.Add(this.label_WLAN_EAP_Password);
            this.groupBox_WLAN_EAP.Controls.Add(this.textBox_WLAN_EAP_User_Name);
            this.groupBox_WLAN_EAP.Controls.Add(this.label_WLAN_EAP_User_Name);
            this.groupBox_WLAN_EAP.Controls.Add(this.comboBox_WLAN_EAP_Method);
            this.groupBox_WLAN_EAP.Controls.Add(this.label_WLAN_EAP_Method);
            resources.ApplyResources(this.groupBox_WLAN_EAP, "groupBox_WLAN_EAP");
            this.groupBox_WLAN_EAP.Name = "groupBox_WLAN_EAP";
            this.groupBox_WLAN_EAP.TabStop = false;
            // 
            // textBox_WLAN_EAP_Password
            // 
            this.textBox_WLAN_EAP_Password.Delay = 3000;
            resources.ApplyResources(this.textBox_WLAN_EAP_Password, "textBox_WLAN_EAP_Password");
            this.textBox_WLAN_EAP_Password.Name = "textBox_WLAN_EAP_Password";
            this.textBox_WLAN_EAP_Password.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress_0x20To0x7FExcept0x22);
            // 
            // label_WLAN_EAP_Password
            // 
            resources.ApplyResources(this.label_WLAN_EAP_Password, "label_WLAN_EAP_Password");
            this.label_WLAN_EAP_Password.Name = "label_WLAN_EAP_Password";
            this.label_WLAN_EAP_Password.Tag = "";
            // 
            // textBox_WLAN_EAP_User_Name
            // 
            resources.ApplyResources(this.textBox_WLAN_EAP_User_Name, "textBox_WLAN_EAP_User_Name");
            this.textBox_WLAN_EAP_User_Name.Name = "textBox_WLAN_EAP_User_Name";
            this.textBox_WLAN_EAP_User_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress_0x20To0x7FExcept0x22);
            // 
            // label_WLAN_EAP_User_Name
            // 
            resources.ApplyResources(this.label_WLAN_EAP_User_Name, "label_WLAN_EAP_User_Name");
            this.label_WLAN_EAP_User_Name.Name = "label_WLAN_EAP_User_Name";
            this.label_WLAN_EAP_User_Name.Tag = "";
            // 
            // comboBox_WLAN_EAP_Method
            // 
            this.comboBox_WLAN_EAP_Method.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WLAN_EAP_Method.FormattingEnabled = true;
            this.comboBox_WLAN_EAP_Method.Items.AddRange(new object[] {
            resources.GetString("comboBox_WLAN_EAP_Method.Items"),
            resources.GetString("comboBox_WLAN_EAP_Method.Items1"),
            resources.GetString("comboBox_WLAN_EAP_Method.Items2"),
            resources.GetString("comboBox_WLAN_EAP_Method.Items3"),
            resources.GetString("comboBox_WLAN_EAP_Method.Items4")});
            resources.ApplyResources(this.comboBox_WLAN_EAP_Method, "comboBox_WLAN_EAP_Method");
            this.comboBox_WLAN_EAP_Method.Name = "comboBox_WLAN_EAP_Method";
            this.comboBox_WLAN_EAP_Method.SelectedIndexChanged += new System.EventHandler(this.comboBox_WLAN_EAP_Method_SelectedIndexChanged);
            // 
            // label_WLAN_EAP_Method
            // 
            resources.ApplyResources(this.label_WLAN_EAP_Method, "label_WLAN_EAP_Method");
            this.label_WLAN_EAP_Method.Name = "label_WLAN_EAP_Method";
            this.label_WLAN_EAP_Method.Tag = "";
            // 
            // groupBox_WLAN_INFO
            // 
            this.groupBox_WLAN_INFO.Controls.Add(this.label2);
            this.groupBox_WLAN_INFO.Controls.Add(this.numericUpDown_WLAN_RSSI);
            this.groupBox_WLAN_INFO.Controls.Add(this.label_WLAN_RSSI);
            resources.ApplyResources(this.groupBox_WLAN_INFO, "groupBox_WLAN_INFO");
            this.groupBox_WLAN_INFO.Name = "groupBox_WLAN_INFO";
            this.groupBox_WLAN_INFO.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // numericUpDown_WLAN_RSSI
            // 
            resources.ApplyResources(this.numericUpDown_WLAN_RSSI, "numericUpDown_WLAN_RSSI");
            this.numericUpDown_WLAN_RSSI.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numericUpDown_WLAN_RSSI.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.numericUpDown_WLAN_RSSI.Name = "numericUpDown_WLAN_RSSI";
            this.numericUpDown_WLAN_RSSI.Leave += new System.EventHandler(this.numericUpDown_Leave);
            // 
            // label_WLAN_RSSI
            // 
            resources.ApplyResources(this.label_WLAN_RSSI, "label_WLAN_RSSI");
            this.label_WLAN_RSSI.Name = "label_WLAN_RSSI";
            // 
            // groupBox_WLAN_WPA
            // 
            this.groupBox_WLAN_WPA.Controls.Add(this.textBox_WLAN_WPA_Key);
            this.groupBox_WLAN_WPA.Controls.Add(this.comboBox_WLAN_WPA_Encryption);
            this.groupBox_WLAN_WPA.Controls.Add(this.label_WLAN_WPA_Encryption);
            this.groupBox_WLAN_WPA.Controls.Add(this.label_WLAN_WPA_Key);
            resources.ApplyResources(this.groupBox_WLAN_WPA, "groupBox_WLAN_WPA");
            this.groupBox_WLAN_WPA.Name = "groupBox_WLAN_WPA";
            this.groupBox_WLAN_WPA.TabStop = false;
            // 
            // textBox_WLAN_WPA_Key
            // 
            this.textBox_WLAN_WPA_Key.Delay = 3000;
            resources.ApplyResources(this.textBox_WLAN_WPA_Key, "textBox_WLAN_WPA_Key");
            this.textBox_WLAN_WPA_Key.Name = "textBox_WLAN_WPA_Key";
            this.textBox_WLAN_WPA_Key.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress_0x20To0x7FExcept0x22);
            // 
            // comboBox_WLAN_WPA_Encryption
            // 
            this.comboBox_WLAN_WPA_Encryption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WLAN_WPA_Encryption.FormattingEnabled = true;
            this.comboBox_WLAN_WPA_Encryption.Items.AddRange(new object[] {
            resources.GetString("comboBox_WLAN_WPA_Encryption.Items"),
            resources.GetString("comboBox_WLAN_WPA_Encryption.Items1"),
            resources.GetString("comboBox_WLAN_WPA_Encryption.Items2")});
            resources.ApplyResources(this.comboBox_WLAN_WPA_Encryption, "comboBox_WLAN_WPA_Encryption");
            this.comboBox_WLAN_WPA_Encryption.Name = "comboBox_WLAN_WPA_Encryption";
            this.comboBox_WLAN_WPA_Encryption.SelectedIndexChanged += new System.EventHandler(this.comboBox_WLAN_WPA_Encryption_SelectedIndexChanged);
            // 
            // label_WLAN_WPA_Encryption
            // 
            resources.ApplyResources(this.label_WLAN_WPA_Encryption, "label_WLAN_WPA_Encryption");
            this.label_WLAN_WPA_Encryption.Name = "label_WLAN_WPA_Encryption";
            // 
            // label_WLAN_WPA_Key
            // 
            resources.ApplyResources(this.label_WLAN_WPA_Key, "label_WLAN_WPA_Key");
            this.label_WLAN_WPA_Key.Name = "label_WLAN_WPA_Key";
            // 
            // groupBox_WLAN_Current_IPv4
            // 
            this.groupBox_WLAN_Current_IPv4.Controls.Add(this.ipAddressControl_WLAN_Current_Gateway);
            this.groupBox_WLAN_Current_IPv4.Controls.Add(this.ipAddressControl_WLAN_Current_Submask);
            this.groupBox_WLAN_Current_IPv4.Controls.Add(this.ipAddressControl_WLAN_Current_IP);
            this.groupBox_WLAN_Current_IPv4.Controls.Add(this.label_WLAN_Current_Gateway);
            this.groupBox_WLAN_Current_IPv4.Controls.Add(this.label_WLAN_Current_Submask);
            this.groupBox_WLAN_Current_IPv4.Controls.Add(this.label_WLAN_Current_IP);
            resources.ApplyResources(this.groupBox_WLAN_Current_IPv4, "groupBox_WLAN_Current_IPv4");
            this.groupBox_WLAN_Current_IPv4.Name = "groupBox_WLAN_Current_IPv4";
            this.groupBox_WLAN_Current_IPv4.TabStop = false;
            // 
            // ipAddressControl_WLAN_Current_Gateway
            // 
            this.ipAddressControl_WLAN_Current_Gateway.AllowInternalTab = false;
            this.ipAddressControl_WLAN_Current_Gateway.AutoHeight = true;
            this.ipAddressControl_WLAN_Current_Gateway.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl_WLAN_Current_Gateway.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControl_WLAN_Current_Gateway.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControl_WLAN_Current_Gateway.FieldCount = 4;
            resources.ApplyResources(this.ipAddressControl_WLAN_Current_Gateway, "ipAddressControl_WLAN_Current_Gateway");
            this.ipAddressControl_WLAN_Current_Gateway.Name = "ipAddressControl_WLAN_Current_Gateway";
            this.ipAddressControl_WLAN_Current_Gateway.ReadOnly = false;
            // 
            // ipAddressControl_WLAN_Current_Submask
            // 
            this.ipAddressControl_WLAN_Current_Submask.AllowInternalTab = false;
            this.ipAddressControl_WLAN_Current_Submask.AutoHeight = true;
            this.ipAddressControl_WLAN_Current_Submask.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl_WLAN_Current_Submask.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControl_WLAN_Current_Submask.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControl_WLAN_Current_Submask.FieldCount = 4;
            resources.ApplyResources(this.ipAddressControl_WLAN_Current_Submask, "ipAddressControl_WLAN_Current_Submask");
            this.ipAddressControl_WLAN_Current_Submask.Name = "ipAddressControl_WLAN_Current_Submask";
            this.ipAddressControl_WLAN_Current_Submask.ReadOnly = false;
            // 
            // ipAddressControl_WLAN_Current_IP
            // 
            this.ipAddressControl_WLAN_Current_IP.AllowInternalTab = false;
            this.ipAddressControl_WLAN_Current_IP.AutoHeight = true;
            this.ipAddressControl_WLAN_Current_IP.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl_WLAN_Current_IP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControl_WLAN_Current_IP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControl_WLAN_Current_IP.FieldCount = 4;
            resources.ApplyResources(this.ipAddressControl_WLAN_Current_IP, "ipAddressControl_WLAN_Current_IP");
            this.ipAddressControl_WLAN_Current_IP.Name = "ipAddressControl_WLAN_Current_IP";
            this.ipAddressControl_WLAN_Current_IP.ReadOnly = false;
            // 
            // label_WLAN_Current_Gateway
            // 
            resources.ApplyResources(this.label_WLAN_Current_Gateway, "label_WLAN_Current_Gateway");
            this.label_WLAN_Current_Gateway.Name = "label_WLAN_Current_Gateway";
            // 
            // label_WLAN_Current_Submask
            // 
            resources.ApplyResources(this.label_WLAN_Current_Submask, "label_WLAN_Current_Submask");
            this.label_WLAN_Current_Submask.Name = "label_WLAN_Current_Submask";
            // 
            // label_WLAN_Current_IP
            // 
            resources.ApplyResources(this.label_WLAN_Current_IP, "label_WLAN_Current_IP");
            this.label_WLAN_Current_IP.Name = "label_WLAN_Current_IP";
            // 
            // groupBox_WLAN_Protocol
            // 
            this.groupBox_WLAN_Protocol.Controls.Add(this.comboBox_WLAN_Channel);
            this.groupBox_WLAN_Protocol.Controls.Add(this.label_WLAN_PortNumber);
            this.groupBox_WLAN_Protocol.Controls.Add(this.numericUpDown_WLAN_PortNumber);
            this.groupBox_WLAN_Protocol.Controls.Add(this.label_WLAN_Channel);
            this.groupBox_WLAN_Protocol.Controls.Add(this.textBox_WLAN_SSID);
            this.groupBox_WLAN_Protocol.Controls.Add(this.label_WLAN_SSID);
            this.groupBox_WLAN_Protocol.Controls.Add(this.comboBox_WLAN_Join);
            this.groupBox_WLAN_Protocol.Controls.Add(this.label_WLAN_Join);
            resources.ApplyResources(this.groupBox_WLAN_Protocol, "groupBox_WLAN_Protocol");
            this.groupBox_WLAN_Protocol.Name = "groupBox_WLAN_Protocol";
            this.groupBox_WLAN_Protocol.TabStop = false;
            // 
            // comboBox_WLAN_Channel
            // 
            this.comboBox_WLAN_Channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WLAN_Channel.FormattingEnabled = true;
            this.comboBox_WLAN_Channel.Items.AddRange(new object[] {
            resources.GetString("comboBox_WLAN_Channel.Items"),
            resources.GetString("comboBox_WLAN_Channel.Items1"),
            resources.GetString("comboBox_WLAN_Channel.Items2"),
            resources.GetString("comboBox_WLAN_Channel.Items3"),
            resources.GetString("comboBox_WLAN_Channel.Items4"),
            resources.GetString("comboBox_WLAN_Channel.Items5"),
            resources.GetString("comboBox_WLAN_Channel.Items6"),
            resources.GetString("comboBox_WLAN_Channel.Items7"),
            resources.GetString("comboBox_WLAN_Channel.Items8"),
            resources.GetString("comboBox_WLAN_Channel.Items9"),
            resources.GetString("comboBox_WLAN_Channel.Items10"),
            resources.GetString("comboBox_WLAN_Channel.Items11"),
            resources.GetString("comboBox_WLAN_Channel.Items12"),
            resources.GetString("comboBox_WLAN_Channel.Items13")});
            resources.ApplyResources(this.comboBox_WLAN_Channel, "comboBox_WLAN_Channel");
            this.comboBox_WLAN_Channel.Name = "comboBox_WLAN_Channel";
            this.comboBox_WLAN_Channel.SelectedIndexChanged += new System.EventHandler(this.comboBox_WLAN_Channel_SelectedIndexChanged);
            // 
            // label_WLAN_PortNumber
            // 
            resources.ApplyResources(this.label_WLAN_PortNumber, "label_WLAN_PortNumber");
            this.label_WLAN_PortNumber.Name = "label_WLAN_PortNumber";
            // 
            // numericUpDown_WLAN_PortNumber
            // 
            resources.ApplyResources(this.numericUpDown_WLAN_PortNumber, "numericUpDown_WLAN_PortNumber");
            this.numericUpDown_WLAN_PortNumber.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_WLAN_PortNumber.Name = "numericUpDown_WLAN_PortNumber";
            this.numericUpDown_WLAN_PortNumber.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_WLAN_PortNumber.Leave += new System.EventHandler(this.numericUpDown_Leave);
            // 
            // label_WLAN_Channel
            // 
            resources.ApplyResources(this.label_WLAN_Channel, "label_WLAN_Channel");
            this.label_WLAN_Channel.Name = "label_WLAN_Channel";
            // 
            // textBox_WLAN_SSID
            // 
            resources.ApplyResources(this.textBox_WLAN_SSID, "textBox_WLAN_SSID");
            this.textBox_WLAN_SSID.Name = "textBox_WLAN_SSID";
            this.textBox_WLAN_SSID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress_0x20To0xFFExcept0x22);
            // 
            // label_WLAN_SSID
            // 
            resources.ApplyResources(this.label_WLAN_SSID, "label_WLAN_SSID");
            this.label_WLAN_SSID.Name = "label_WLAN_SSID";
            // 
            // comboBox_WLAN_Join
            // 
            this.comboBox_WLAN_Join.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WLAN_Join.FormattingEnabled = true;
            this.comboBox_WLAN_Join.Items.AddRange(new object[] {
            resources.GetString("comboBox_WLAN_Join.Items"),
            resources.GetString("comboBox_WLAN_Join.Items1")});
            resources.ApplyResources(this.comboBox_WLAN_Join, "comboBox_WLAN_Join");
            this.comboBox_WLAN_Join.Name = "comboBox_WLAN_Join";
            this.comboBox_WLAN_Join.SelectedIndexChanged += new System.EventHandler(this.comboBox_WLAN_Join_SelectedIndexChanged);
            // 
            // label_WLAN_Join
            // 
            resources.ApplyResources(this.label_WLAN_Join, "label_WLAN_Join");
            this.label_WLAN_Join.Name = "label_WLAN_Join";
            // 
            // groupBox_WLAN_IPv4
            // 
            this.groupBox_WLAN_IPv4.Controls.Add(this.ipAddressControl_WLAN_Gateway);
            this.groupBox_WLAN_IPv4.Controls.Add(this.ipAddressControl_WLAN_Submask);
            this.groupBox_WLAN_IPv4.Controls.Add(this.ipAddressControl_WLAN_IP);
            this.groupBox_WLAN_IPv4.Controls.Add(this.label_WLAN_Gateway);
            this.groupBox_WLAN_IPv4.Controls.Add(this.label_WLAN_Submask);
            this.groupBox_WLAN_IPv4.Controls.Add(this.label_WLAN_IP);
            resources.ApplyResources(this.groupBox_WLAN_IPv4, "groupBox_WLAN_IPv4");
            this.groupBox_WLAN_IPv4.Name = "groupBox_WLAN_IPv4";
            this.groupBox_WLAN_IPv4.TabStop = false;
            // 
            // ipAddressControl_WLAN_Gateway
            // 
            this.ipAddressControl_WLAN_Gateway.AllowInternalTab = false;
            this.ipAddressControl_WLAN_Gateway.AutoHeight = true;
            this.ipAddressControl_WLAN_Gateway.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl_WLAN_Gateway.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControl_WLAN_Gateway.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControl_WLAN_Gateway.FieldCount = 4;
            resources.ApplyResources(this.ipAddressControl_WLAN_Gateway, "ipAddressControl_WLAN_Gateway");
            this.ipAddressControl_WLAN_Gateway.Name = "ipAddressControl_WLAN_Gateway";
            this.ipAddressControl_WLAN_Gateway.ReadOnly = false;
            // 
            // ipAddressControl_WLAN_Submask
            // 
            this.ipAddressControl_WLAN_Submask.AllowInternalTab = false;
            this.ipAddressControl_WLAN_Submask.AutoHeight = true;
            this.ipAddressControl_WLAN_Submask.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl_WLAN_Submask.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControl_WLAN_Submask.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControl_WLAN_Submask.FieldCount = 4;
            resources.ApplyResources(this.ipAddressControl_WLAN_Submask, "ipAddressControl_WLAN_Submask");
            this.ipAddressControl_WLAN_Submask.Name = "ipAddressControl_WLAN_Submask";
            this.ipAddressControl_WLAN_Submask.ReadOnly = false;
            // 
            // ipAddressControl_WLAN_IP
            // 
            this.ipAddressControl_WLAN_IP.AllowInternalTab = false;
            this.ipAddressControl_WLAN_IP.AutoHeight = true;
            this.ipAddressControl_WLAN_IP.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControl_WLAN_IP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControl_WLAN_IP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControl_WLAN_IP.FieldCount = 4;
            resources.ApplyResources(this.ipAddressControl_WLAN_IP, "ipAddressControl_WLAN_IP");
            this.ipAddressControl_WLAN_IP.Name = "ipAddressControl_WLAN_IP";
            this.ipAddressControl_WLAN_IP.ReadOnly = false;
            // 
            // label_WLAN_Gateway
            // 
            resources.ApplyResources(this.label_WLAN_Gateway, "label_WLAN_Gateway");
            this.label_WLAN_Gateway.Name = "label_WLAN_Gateway";
            // 
            // label_WLAN_Submask
            // 
            resources.ApplyResources(this.label_WLAN_Submask, "label_WLAN_Submask");
            this.label_WLAN_Submask.Name = "label_WLAN_Submask";
            // 
            // label_WLAN_IP
            // 
            resources.ApplyResources(this.label_WLAN_IP, "label_WLAN_IP");
            this.label_WLAN_IP.Name = "label_WLAN_IP";
            // 
            // splitContainer_Bluetooth
            // 
            resources.ApplyResources(this.splitContainer_Bluetooth, "splitContainer_Bluetooth");
            this.splitContainer_Bluetooth.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Bluetooth.Name = "splitContainer_Bluetooth";
            // 
            // splitContainer_Bluetooth.Panel1
            // 
            this.splitContainer_Bluetooth.Panel1.BackColor = System.Drawing.Color.SkyBlue;
            this.splitContainer_Bluetooth.Panel1.Controls.Add(this.button_Bluetooth_Get);
            this.splitContainer_Bluetooth.Panel1.Controls.Add(this.button_Bluetooth_Send);
            // 
            // splitContainer_Bluetooth.Panel2
            // 
            resources.ApplyResources(this.splitContainer_Bluetooth.Panel2, "splitContainer_Bluetooth.Panel2");
            this.splitContainer_Bluetooth.Panel2.ContextMenuStrip = this.contextMenuStrip_Parameter;
            this.splitContainer_Bluetooth.Panel2.Controls.Add(this.groupBox_Bluetooth_Setting);
            // 
            // button_Bluetooth_Get
            // 
            resources.ApplyResources(this.button_Bluetooth_Get, "button_Bluetooth_Get");
            this.button_Bluetooth_Get.Name = "button_Bluetooth_Get";
            this.button_Bluetooth_Get.UseVisualStyleBackColor = true;
            this.button_Bluetooth_Get.Click += new System.EventHandler(this.button_Bluetooth_Get_Click);
            // 
            // button_Bluetooth_Send
            // 
            resources.ApplyResources(this.button_Bluetooth_Send, "button_Bluetooth_Send");
            this.button_Bluetooth_Send.Name = "button_Bluetooth_Send";
            this.button_Bluetooth_Send.UseVisualStyleBackColor = true;
            this.button_Bluetooth_Send.Click += new System.EventHandler(this.button_Bluetooth_Send_Click);
            // 
            // groupBox_Bluetooth_Setting
            // 
            this.groupBox_Bluetooth_Setting.Controls.Add(this.comboBox_BT_Inquiry_Control);
            this.groupBox_Bluetooth_Setting.Controls.Add(this.label_BT_Inquiry_Control);
            this.groupBox_Bluetooth_Setting.Controls.Add(this.macAddressControl_BD_Address);
            this.groupBox_Bluetooth_Setting.Controls.Add(this.label_BT_BD_Address);
            this.groupBox_Bluetooth_Setting.Controls.Add(this.textBox_BT_DeviceName);
            this.groupBox_Bluetooth_Setting.Controls.Add(this.label_BT_DeviceName);
            this.groupBox_Bluetooth_Setting.Controls.Add(this.textBox_BT_Pincode);
            this.groupBox_Bluetooth_Setting.Controls.Add(this.label_BT_Pincode);
            resources.ApplyResources(this.groupBox_Bluetooth_Setting, "groupBox_Bluetooth_Setting");
            this.groupBox_Bluetooth_Setting.Name = "groupBox_Bluetooth_Setting";
            this.groupBox_Bluetooth_Setting.TabStop = false;
            // 
            // comboBox_BT_Inquiry_Control
            // 
            this.comboBox_BT_Inquiry_Control.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BT_Inquiry_Control.DropDownWidth = 220;
            this.comboBox_BT_Inquiry_Control.FormattingEnabled = true;
            this.comboBox_BT_Inquiry_Control.Items.AddRange(new object[] {
            resources.GetString("comboBox_BT_Inquiry_Control.Items"),
            resources.GetString("comboBox_BT_Inquiry_Control.Items1"),
            resources.GetString("comboBox_BT_Inquiry_Control.Items2")});
            resources.ApplyResources(this.comboBox_BT_Inquiry_Control, "comboBox_BT_Inquiry_Control");
            this.comboBox_BT_Inquiry_Control.Name = "comboBox_BT_Inquiry_Control";
            // 
            // label_BT_Inquiry_Control
            // 
            resources.ApplyResources(this.label_BT_Inquiry_Control, "label_BT_Inquiry_Control");
            this.label_BT_Inquiry_Control.Name = "label_BT_Inquiry_Control";
            // 
            // macAddressControl_BD_Address
            // 
            this.macAddressControl_BD_Address.AllowInternalTab = false;
            this.macAddressControl_BD_Address.AutoHeight = true;
            this.macAddressControl_BD_Address.BackColor = System.Drawing.SystemColors.Window;
            this.macAddressControl_BD_Address.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.macAddressControl_BD_Address.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.macAddressControl_BD_Address, "macAddressControl_BD_Address");
            this.macAddressControl_BD_Address.FieldCount = 6;
            this.macAddressControl_BD_Address.Name = "macAddressControl_BD_Address";
            this.macAddressControl_BD_Address.ReadOnly = false;
            // 
            // label_BT_BD_Address
            // 
            resources.ApplyResources(this.label_BT_BD_Address, "label_BT_BD_Address");
            this.label_BT_BD_Address.Name = "label_BT_BD_Address";
            // 
            // textBox_BT_DeviceName
            // 
            resources.ApplyResources(this.textBox_BT_DeviceName, "textBox_BT_DeviceName");
            this.textBox_BT_DeviceName.Name = "textBox_BT_DeviceName";
            this.textBox_BT_DeviceName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_BT_DeviceName_KeyPress);
            // 
            // label_BT_DeviceName
            // 
            resources.ApplyResources(this.label_BT_DeviceName, "label_BT_DeviceName");
            this.label_BT_DeviceName.Name = "label_BT_DeviceName";
            // 
            // textBox_BT_Pincode
            // 
            resources.ApplyResources(this.textBox_BT_Pincode, "textBox_BT_Pincode");
            this.textBox_BT_Pincode.Name = "textBox_BT_Pincode";
            this.textBox_BT_Pincode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_BT_Pincode_KeyPress);
            // 
            // label_BT_Pincode
            // 
            resources.ApplyResources(this.label_BT_Pincode, "label_BT_Pincode");
            this.label_BT_Pincode.Name = "label_BT_Pincode";
            // 
            // splitContainer_SBPL
            // 
            resources.ApplyResources(this.splitContainer_SBPL, "splitContainer_SBPL");
            this.splitContainer_SBPL.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_SBPL.Name = "splitContainer_SBPL";
            // 
            // splitContainer_SBPL.Panel1
            // 
            this.splitContainer_SBPL.Panel1.BackColor = System.Drawing.Color.SkyBlue;
            this.splitContainer_SBPL.Panel1.Controls.Add(this.button_SBPL_General_Get);
            this.splitContainer_SBPL.Panel1.Controls.Add(this.button_SBPL_General_Send);
            // 
            // splitContainer_SBPL.Panel2
            // 
            resources.ApplyResources(this.splitContainer_SBPL.Panel2, "splitContainer_SBPL.Panel2");
            this.splitContainer_SBPL.Panel2.ContextMenuStrip = this.contextMenuStrip_Parameter;
            // 
            // button_SBPL_General_Get
            // 
            resources.ApplyResources(this.button_SBPL_General_Get, "button_SBPL_General_Get");
            this.button_SBPL_General_Get.Name = "button_SBPL_General_Get";
            this.button_SBPL_General_Get.UseVisualStyleBackColor = true;
            this.button_SBPL_General_Get.Click += new System.EventHandler(this.button_SBPL_General_Get_Click);
            // 
            // button_SBPL_General_Send
            // 
            resources.ApplyResources(this.button_SBPL_General_Send, "button_SBPL_General_Send");
            this.button_SBPL_General_Send.Name = "button_SBPL_General_Send";
            this.button_SBPL_General_Send.UseVisualStyleBackColor = true;
            this.button_SBPL_General_Send.Click += new System.EventHandler(this.button_SBPL_General_Send_Click);
            // 
            // tabPage_LAN
            // 
            this.tabPage_LAN.Controls.Add(this.splitContainer_LAN);
            resources.ApplyResources(this.tabPage_LAN, "tabPage_LAN");
            this.tabPage_LAN.Name = "tabPage_LAN";
            this.tabPage_LAN.UseVisualStyleBackColor = true;
            // 
            // tabPage_COM
            // 
            this.tabPage_COM.Controls.Add(this.splitContainer_COM);
            resources.ApplyResources(this.tabPage_COM, "tabPage_COM");
            this.tabPage_COM.Name = "tabPage_COM";
            this.tabPage_COM.UseVisualStyleBackColor = true;
            // 
            // tabPage_PPLZ_General
            // 
            this.tabPage_PPLZ_General.Controls.Add(this.splitContainer_PPLZ);
            resources.ApplyResources(this.tabPage_PPLZ_General, "tabPage_PPLZ_General");
            this.tabPage_PPLZ_General.Name = "tabPage_PPLZ_General";
            this.tabPage_PPLZ_General.UseVisualStyleBackColor = true;
            // 
            // tabPage_TPCL_General
            // 
            this.tabPage_TPCL_General.Controls.Add(this.splitContainer_TPCL);
            resources.ApplyResources(this.tabPage_TPCL_General, "tabPage_TPCL_General");
            this.tabPage_TPCL_General.Name = "tabPage_TPCL_General";
            this.tabPage_TPCL_General.UseVisualStyleBackColor = true;
            // 
            // tabControl_Parameter
            // 
            this.tabControl_Parameter.Controls.Add(this.tabPage_TPCL_General);
            this.tabControl_Parameter.Controls.Add(this.tabPage_SBPL_General);
            this.tabControl_Parameter.Controls.Add(this.tabPage_PPLZ_General);
            this.tabControl_Parameter.Controls.Add(this.tabPage_PPLB_General);
            this.tabControl_Parameter.Controls.Add(this.tabPage_PPLA_General);
            this.tabControl_Parameter.Controls.Add(this.tabPage_IPL_General);
            this.tabControl_Parameter.Controls.Add(this.tabPage_COM);
            this.tabControl_Parameter.Controls.Add(this.tabPage_LAN);
            this.tabControl_Parameter.Controls.Add(this.tabPage_LANIPV6);
            this.tabControl_Parameter.Controls.Add(this.tabPage_WLAN);
            this.tabControl_Parameter.Controls.Add(this.tabPage_Bluetooth);
            resources.ApplyResources(this.tabControl_Parameter, "tabControl_Parameter");
            this.tabControl_Parameter.Name = "tabControl_Parameter";
            this.tabControl_Parameter.SelectedIndex = 0;
            // 
            // tabPage_SBPL_General
            // 
            this.tabPage_SBPL_General.Controls.Add(this.splitContainer_SBPL);
            resources.ApplyResources(this.tabPage_SBPL_General, "tabPage_SBPL_General");
            this.tabPage_SBPL_General.Name = "tabPage_SBPL_General";
            this.tabPage_SBPL_General.UseVisualStyleBackColor = true;
            // 
            // tabPage_PPLB_General
            // 
            this.tabPage_PPLB_General.Controls.Add(this.splitContainer_PPLB);
            resources.ApplyResources(this.tabPage_PPLB_General, "tabPage_PPLB_General");
            this.tabPage_PPLB_General.Name = "tabPage_PPLB_General";
            this.tabPage_PPLB_General.UseVisualStyleBackColor = true;
            // 
            // tabPage_PPLA_General
            // 
            this.tabPage_PPLA_General.Controls.Add(this.splitContainer_PPLA);
            resources.ApplyResources(this.tabPage_PPLA_General, "tabPage_PPLA_General");
            this.tabPage_PPLA_General.Name = "tabPage_PPLA_General";
            this.tabPage_PPLA_General.UseVisualStyleBackColor = true;
            // 
            // tabPage_IPL_General
            // 
            this.tabPage_IPL_General.Controls.Add(this.splitContainer_IPL);
            resources.ApplyResources(this.tabPage_IPL_General, "tabPage_IPL_General");
            this.tabPage_IPL_General.Name = "tabPage_IPL_General";
            this.tabPage_IPL_General.UseVisualStyleBackColor = true;
            // 
            // tabPage_LANIPV6
            // 
            this.tabPage_LANIPV6.Controls.Add(this.splitContainer_LANIPV6);
            resources.ApplyResources(this.tabPage_LANIPV6, "tabPage_LANIPV6");
            this.tabPage_LANIPV6.Name = "tabPage_LANIPV6";
            this.tabPage_LANIPV6.UseVisualStyleBackColor = true;
            // 
            // tabPage_WLAN
            // 
            this.tabPage_WLAN.Controls.Add(this.splitContainer_WLAN);
            resources.ApplyResources(this.tabPage_WLAN, "tabPage_WLAN");
            this.tabPage_WLAN.Name = "tabPage_WLAN";
            this.tabPage_WLAN.UseVisualStyleBackColor = true;
            // 
            // tabPage_Bluetooth
            // 
            this.tabPage_Bluetooth.Controls.Add(this.splitContainer_Bluetooth);
            resources.ApplyResources(this.tabPage_Bluetooth, "tabPage_Bluetooth");
            this.tabPage_Bluetooth.Name = "tabPage_Bluetooth";
            this.tabPage_Bluetooth.UseVisualStyleBackColor = true;
            // 
            // PageParameter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl_Parameter);
            this.Name = "PageParameter";
            this.Load += new System.EventHandler(this.PageParameter_Load);
            this.splitContainer_LAN.Panel1.ResumeLayout(false);
            this.splitContainer_LAN.Panel2.ResumeLayout(false);
            this.splitContainer_LAN.ResumeLayout(false);
            this.contextMenuStrip_Parameter.ResumeLayout(false);
            this.groupBox_LAN_CURRENT_TCPIP.ResumeLayout(false);
            this.groupBox_LAN_CURRENT_TCPIP.PerformLayout();
            this.groupBox_LAN_TRAP.ResumeLayout(false);
            this.groupBox_LAN_TRAP.PerformLayout();
            this.groupBox_LAN_Server.ResumeLayout(false);
            this.groupBox_LAN_Server.PerformLayout();
            this.groupBox_LAN_Protocol.ResumeLayout(false);
            this.groupBox_LAN_Protocol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Port_Number)).EndInit();
            this.groupBox_LAN_TCPIP.ResumeLayout(false);
            this.groupBox_LAN_TCPIP.PerformLayout();
            this.splitContainer_COM.Panel1.ResumeLayout(false);
            this.splitContainer_COM.Panel2.ResumeLayout(false);
            this.splitContainer_COM.ResumeLayout(false);
            this.groupBox_COM_RS232.ResumeLayout(false);
            this.groupBox_COM_RS232.PerformLayout();
            this.splitContainer_PPLZ.Panel1.ResumeLayout(false);
            this.splitContainer_PPLZ.Panel2.ResumeLayout(false);
            this.splitContainer_PPLZ.ResumeLayout(false);
            this.groupBox_PPLZ_General_Action.ResumeLayout(false);
            this.groupBox_PPLZ_General_Action.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PPLZ_PrintSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PPLZ_PrintDarkness)).EndInit();
            this.groupBox_PPLZ_General_Label.ResumeLayout(false);
            this.groupBox_PPLZ_General_Label.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PPLZ_LabelHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PPLZ_LabelWidth)).EndInit();
            this.groupBox_PPLZ_General_Control.ResumeLayout(false);
            this.groupBox_PPLZ_General_Control.PerformLayout();
            this.groupBox_PPLZ_General_Position.ResumeLayout(false);
            this.groupBox_PPLZ_General_Position.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PPLZ_TearOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PPLZ_Position_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PPLZ_Position_X)).EndInit();
            this.groupBox_PPLZ_General_Supply.ResumeLayout(false);
            this.groupBox_PPLZ_General_Supply.PerformLayout();
            this.splitContainer_TPCL.Panel1.ResumeLayout(false);
            this.splitContainer_TPCL.Panel2.ResumeLayout(false);
            this.splitContainer_TPCL.ResumeLayout(false);
            this.groupBox_TPCL_General_Product.ResumeLayout(false);
            this.groupBox_TPCL_General_Product.PerformLayout();
            this.groupBox_TPCL_General_Command.ResumeLayout(false);
            this.groupBox_TPCL_General_Command.PerformLayout();
            this.groupBox_TPCL_General_RTC.ResumeLayout(false);
            this.groupBox_TPCL_General_RTC.PerformLayout();
            this.groupBox_TPCL_General_BASIC.ResumeLayout(false);
            this.groupBox_TPCL_General_BASIC.PerformLayout();
            this.groupBox_TPCL_General_Position.ResumeLayout(false);
            this.groupBox_TPCL_General_Position.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TPCL_Position_X)).EndInit();
            this.groupBox_TPCL_General_Action.ResumeLayout(false);
            this.groupBox_TPCL_General_Action.PerformLayout();
            this.groupBox_TPCL_General_Control.ResumeLayout(false);
            this.groupBox_TPCL_General_Control.PerformLayout();
            this.groupBox_TPCL_General_Supply.ResumeLayout(false);
            this.groupBox_TPCL_General_Supply.PerformLayout();
            this.groupBox_TPCL_General_Image.ResumeLayout(false);
            this.groupBox_TPCL_General_Image.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TPCL_Image_EUROCode)).EndInit();
            this.splitContainer_PPLB.Panel1.ResumeLayout(false);
            this.splitContainer_PPLB.Panel2.ResumeLayout(false);
            this.splitContainer_PPLB.ResumeLayout(false);
            this.groupBox_PPLB_General_Control.ResumeLayout(false);
            this.groupBox_PPLB_General_Control.PerformLayout();
            this.groupBox_PPLB_General_Position.ResumeLayout(false);
            this.groupBox_PPLB_General_Position.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PPLB_Position_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PPLB_Position_X)).EndInit();
            this.groupBox_PPLB_General_Supply.ResumeLayout(false);
            this.groupBox_PPLB_General_Supply.PerformLayout();
            this.splitContainer_PPLA.Panel1.ResumeLayout(false);
            this.splitContainer_PPLA.Panel2.ResumeLayout(false);
            this.splitContainer_PPLA.ResumeLayout(false);
            this.groupBox_PPLA_General_Control.ResumeLayout(false);
            this.groupBox_PPLA_General_Control.PerformLayout();
            this.groupBox_PPLA_General_Position.ResumeLayout(false);
            this.groupBox_PPLA_General_Position.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PPLA_Position_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PPLA_Position_X)).EndInit();
            this.groupBox_PPLA_General_Supply.ResumeLayout(false);
            this.groupBox_PPLA_General_Supply.PerformLayout();
            this.splitContainer_IPL.Panel1.ResumeLayout(false);
            this.splitContainer_IPL.Panel2.ResumeLayout(false);
            this.splitContainer_IPL.ResumeLayout(false);
            this.groupBox_IPL_General_Control.ResumeLayout(false);
            this.groupBox_IPL_General_Control.PerformLayout();
            this.groupBox_IPL_General_Position.ResumeLayout(false);
            this.groupBox_IPL_General_Position.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IPL_Position_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IPL_Position_X)).EndInit();
            this.groupBox_IPL_General_Supply.ResumeLayout(false);
            this.groupBox_IPL_General_Supply.PerformLayout();
            this.splitContainer_LANIPV6.Panel1.ResumeLayout(false);
            this.splitContainer_LANIPV6.Panel2.ResumeLayout(false);
            this.splitContainer_LANIPV6.ResumeLayout(false);
            this.groupBox_LAN_CURRENT_IPV6.ResumeLayout(false);
            this.groupBox_LAN_CURRENT_IPV6.PerformLayout();
            this.groupBox_LANIPV6_IPV6.ResumeLayout(false);
            this.groupBox_LANIPV6_IPV6.PerformLayout();
            this.splitContainer_WLAN.Panel1.ResumeLayout(false);
            this.splitContainer_WLAN.Panel2.ResumeLayout(false);
            this.splitContainer_WLAN.ResumeLayout(false);
            this.groupBox_WLAN_Current_Protocol.ResumeLayout(false);
            this.groupBox_WLAN_Current_Protocol.PerformLayout();
            this.groupBox_WLAN_Init.ResumeLayout(false);
            this.groupBox_WLAN_Init.PerformLayout();
            this.groupBox_WLAN_WEP.ResumeLayout(false);
            this.groupBox_WLAN_WEP.PerformLayout();
            this.groupBox_WLAN_Server.ResumeLayout(false);
            this.groupBox_WLAN_Server.PerformLayout();
            this.groupBox_WLAN_Authentication.ResumeLayout(false);
            this.groupBox_WLAN_Authentication.PerformLayout();
            this.groupBox_WLAN_EAP.ResumeLayout(false);
            this.groupBox_WLAN_EAP.PerformLayout();
            this.groupBox_WLAN_INFO.ResumeLayout(false);
            this.groupBox_WLAN_INFO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_WLAN_RSSI)).EndInit();
            this.groupBox_WLAN_WPA.ResumeLayout(false);
            this.groupBox_WLAN_WPA.PerformLayout();
            this.groupBox_WLAN_Current_IPv4.ResumeLayout(false);
            this.groupBox_WLAN_Current_IPv4.PerformLayout();
            this.groupBox_WLAN_Protocol.ResumeLayout(false);
            this.groupBox_WLAN_Protocol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_WLAN_PortNumber)).EndInit();
            this.groupBox_WLAN_IPv4.ResumeLayout(false);
            this.groupBox_WLAN_IPv4.PerformLayout();
            this.splitContainer_Bluetooth.Panel1.ResumeLayout(false);
            this.splitContainer_Bluetooth.Panel2.ResumeLayout(false);
            this.splitContainer_Bluetooth.ResumeLayout(false);
            this.groupBox_Bluetooth_Setting.ResumeLayout(false);
            this.groupBox_Bluetooth_Setting.PerformLayout();
            this.splitContainer_SBPL.Panel1.ResumeLayout(false);
            this.splitContainer_SBPL.ResumeLayout(false);
            this.tabPage_LAN.ResumeLayout(false);
            this.tabPage_COM.ResumeLayout(false);
            this.tabPage_PPLZ_General.ResumeLayout(false);
            this.tabPage_TPCL_General.ResumeLayout(false);
            this.tabControl_Parameter.ResumeLayout(false);
            this.tabPage_SBPL_General.ResumeLayout(false);
            this.tabPage_PPLB_General.ResumeLayout(false);
            this.tabPage_PPLA_General.ResumeLayout(false);
            this.tabPage_IPL_General.ResumeLayout(false);
            this.tabPage_LANIPV6.ResumeLayout(false);
            this.tabPage_WLAN.ResumeLayout(false);
            this.tabPage_Bluetooth.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
