/// <summary>
/// 시스템정보 구분
/// </summary>
internal enum _SYSINFO_T{
    /// <summary>
    /// Order fixes each field's number starting at 0, so a new field belongs at the end.
    /// </summary>
    SYSINFO_MODELNAME     = 0,    /// 모델명
    SYSINFO_BOOTVER         ,    /// Bootloader Version
    SYSINFO_OSVER           ,    /// OS Version
    SYSINFO_SERIALNO        ,    /// 시리얼넘버
    SYSINFO_WLAN_MODULE_NAME,     /// 무선랜 모듈 명
    SYSINFO_WLAN_DRIVER_VER ,     /// 무선랜 드라이버 버전
    SYSINFO_WLAN_FIRMWARE_VER,    /// 무선랜 펌웨어 버전
    SYSINFO_WLAN_MAC_ADDRESS,     /// 무선랜 MAC Address	
    SYSINFO_BT_MODULE_NAME  ,     /// Bluetooth 모듈 명
    SYSINFO_BT_MAC_ADDRESS  ,     /// Bluetooth Address
    SYSINFO_SCANNER_MODULE_NAME,  /// 스캐너 모듈명
}
/// <summary>
/// 통신장치 MASK
/// </summary>
internal enum _RADIO_MASK
{
	/// <summary>
	/// Values are single bits so several radios can be OR-ed into one mask, e.g. Bluetooth plus
	/// WiFi is 0x3.
	/// </summary>
	RADIO_BLUETOOTH = 0x1,         /// 블루투스
    RADIO_WIFI      = 0x2,         /// WiFi
    RADIO_GSM       = 0x4,         /// GSM
}
/// <summary>
/// LED 지정
/// </summary>
internal enum _LED_COLOR
{
	LED_RED  = 0,   /// 적색
    LED_BLUE      , /// 청색
    LED_GREEN       /// 녹색
}
/// <summary>
/// LED 제어
/// </summary>
internal enum _LED_CONTROL	
{
	LED_OFF   = 0, /// 꺼짐
    LED_ON      ,  /// 켜짐
    LED_BLINK      /// 깜박임
}
/// <summary>
/// LCD 종류
/// </summary>
internal enum _LCD_TYPE
{
	LCD_DISPLAY_NONE = 0,
    LCD_TOPOLY_D6100 = '1',
    LCD_TRULY_D6100  = '2',
    /// <summary>
    /// Implicit values count on from the '2' above, so LCD_TOPOLY_D6500 is 0x33 and LCD_PDS_D6100
    /// is 0x38; inserting a member here shifts every later code.
    /// </summary>
    LCD_TOPOLY_D6500     ,
    LCD_LG_D6500         ,
    LCD_TRULY_D6500      ,
    LCD_FINETECH_D6500   ,
    LCD_ITUS_D6100       ,
    LCD_PDS_D6100        ,
}
/// <summary>
/// MODEL 종류
/// </summary>	
internal enum _MODEL_NAME {
    HW_D6100 = 0,
    HW_D6500,   
}
/// <summary>
/// Keyboard 종류
/// </summary>
internal enum _KEYBOARD_TYPE
{
	/// <summary>
	/// Members that follow count on from 0x10, giving 0x11 and 0x12.
	/// </summary>
	KEYBOARDTYPE28_D6100 = 0x10,
    KEYBOARDTYPE28_D6500,
    KEYBOARDTYPE52_D6500,
}
/// <summary>
/// 스캐너 종류
/// </summary>
internal enum _SCANNER_CLASS
{
	SCANNER_CLASS_NONE = 0,
    SCANNER_CLASS_IMAGER,
    SCANNER_CLASS_LASER,
}
internal enum _SCANNER_TYPE
{
	/// <summary>
	/// -1 marks an unknown scanner, kept apart from 0, which means none is fitted.
	/// </summary>
	SCANNER_TYPE_UNKNOWN = -1,
    SCANNER_TYPE_NONE    = 0,
    SCANNER_TYPE_IT4000 = 5, 	// Imager, V3400 or later
    /// <summary>
    /// Implicit members run on from 5, so IT4100 is 6 up to IT5300 at 9.
    /// </summary>
    SCANNER_TYPE_IT4100,    // Imager, V3400 or later (New 4000)
    SCANNER_TYPE_IT4300, 	// Imager using IT4100 napi, V3400 or later
    SCANNER_TYPE_IT5100,    // Imager, V3450 or later
    SCANNER_TYPE_IT5300, 	// Imager using IT5100 napi, V3400 or later
    SCANNER_TYPE_IS4813 = 14,
    SCANNER_TYPE_SE955=20, // Q400U 로 사용 결정 included TDK_battery

}
/// <summary>
/// NAND FLASH 종류
/// </summary>
internal enum _NANDFLASH_TYPE
{
	FLASH_ARCH_NONE = 0,			// NULL
    FLASH_ARCH_K9F1G08 = 0x4B39,
    FLASH_ARCH_K9F2G08 = 0x4B41,		// K9F2G08   2 chip
    FLASH_ARCH_NAND01GR3B2B = 0x4E13,  // NAND01GR3B2B 1 chip
    FLASH_ARCH_NAND02GR3B2C = 0x4E23,  // NAND02GR3B2C 2 chip
    FLASH_ARCH_NAND01GR4B2B = 0x4E14,  // for b45 NAND01GR4B2B 1 chip
    FLASH_ARCH_NAND02GR4B2C = 0x4E24,  // for b45 NAND02GR4B2C 2 chip
    FLASH_ARCH_TOSHIBA2GX16 = 0x5424,  // for 16bit X16 Toshiba Flash
	FLASH_ARCH_TC58NYG0S3EBAI4 = 0x5413,
    FLASH_ARCH_TC58NYG1S3EBAI5 = 0x5423,
    FLASH_ARCH_TC58NYG2S3EBAI5 = 0x5443,
}
/// <summary>
/// Wifi 종류
/// </summary>
internal enum _WIFI_TYPE
{
	RADIO_WIFI_NONE        = 0,
    RADIO_WIFI_USI_SD8686_SDIO       = 3,
    RADIO_WIFI_SUMMIT      = 20,
}
internal enum _KEYMODE
{
	KEYMODE_NUMERIC = 0x1,
    KEYMODE_LOWER   = 0x2,
    /// <summary>
    /// These are plain values, not bit flags: KEYMODE_UPPER (0x3) equals NUMERIC | LOWER, so a mode
    /// cannot be tested with a bitwise AND.
    /// </summary>
    KEYMODE_UPPER   = 0x3,
    KEYMODE_OEMCTRL = 0x7,
    KEYMODE_OEMFUNC = 0x8,
}
internal enum _KEYCODE
{
    SC_SCAN   = 0xF,
    SC_ESC    = 0x30,
    SC_BKSP   = 0x31,
    SC_ENT    = 0x36,
    SC_TLEFT  = 0x3B,
    SC_TRIGHT = 0x34,
    SC_TUP    = 0x41,
    SC_TDOWN  = 0x38,
    SC_F1     = 0x0A,
    SC_F2     = 0x0B,
    SC_F3     = 0x0C,
    SC_F4     = 0x0D,
    SC_ALPHA  = 0x0E,
    SC_T0     = 0x00,
    SC_T1     = 0x01,
    SC_T2     = 0x02,
    SC_T3     = 0x03,
    SC_T4     = 0x04,
    SC_T5     = 0x05,
    SC_T6     = 0x06,
    SC_T7     = 0x07,
    SC_T8     = 0x08,
    SC_T9     = 0x09,
    SC_SP     = 0x35,
    SC_FUNC   = 0x2E,
    SC_CTRL   = 0x2F,
}
internal enum _DISP_T
{
	DISP_NONE      = 0x30,   // None
    DISP_TOPPOLY   = 0x31,   // Install TopPoly LCD panel
    DISP_TRULY     = 0x32,   // Install Truly LCD panel
    DISP_TBD       = 0x33,   // Install TBD LCD panel
    DISP_LG_D6500  = 0x34,
    /// <summary>
    /// DISP_MAX takes the next value, 0x35, and moves whenever a panel is added before it.
    /// </summary>
    DISP_MAX
}

internal enum _TOUCH_T
{
	TOUCH_Installed  = 0x31, // Installed
    /// <summary>
    /// TOUCH_MAX follows TOUCH_Installed and is 0x32.
    /// </summary>
    TOUCH_MAX 
}

internal enum _DISPLAY_ANGLE_T
{
	ANGLE_0   = 0x00,   //[None]
    ANGLE_90  = 0x01,   //[90깖
    ANGLE_180 = 0x02,   //[180깖
    /// <summary>
    /// ANGLE_270 is 0x04 rather than 0x03, so each angle other than 0 holds its own bit.
    /// </summary>
    ANGLE_270 = 0x04,   //[270깖		
}
internal enum _HARDWARE_STATE
{
	HARDWARE_STATE_EVT = 0,
    HARDWARE_STATE_DVT,
    HARDWARE_STATE_MVT,
    HARDWARE_STATE_MP
}
internal enum _IPM_PRODUCT_OP
{
	IPM_OP_AUTO = 0,
    IPM_OP_104MHZ,
    IPM_OP_416MHZ,
    IPM_OP_624MHZ,
    /// <summary>
    /// IPM_OP_COUNT is 4, the number of entries before it, and stays correct only while it remains
    /// last.
    /// </summary>
    IPM_OP_COUNT
}
internal enum _MODEL
{
	UNKNOWN = 0x00, 
    D6x00CE = 0x01, /* D6X00CE is ITS */
    D6x00WM = 0x02,
    O5100   = 0x03
}
internal enum _GSM_TYPE
{
	RADIO_GSM_NONE=0,
}
