/*
 * Declares plain enumerations and value types that group hardware settings: Bluetooth radio kind,
 * battery thresholds, version bytes, a UUID, a CSR NVRAM record, buzzer volume, pitch and source,
 * and a date-time. None of them has methods, so any check on their values falls to the code that
 * fills them.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Text;
using global::System.Runtime.InteropServices;

namespace UnitApi
{

/// <summary>
/// Values 1 and 2 have no name, so casting such a number gives an unnamed value.
/// </summary>
enum _BLUETOOTH_TYPE
{
    RADIO_BLUETOOTH_NONE = 0,               // This system does not have Bluetooth radio
    RADIO_BLUETOOTH_CSR_BlueCore4ROM = 3,   // On-board Class 2 Module CSR
}

struct BAT_THRESHOLD
{
    /// <summary>
    /// Nothing here limits these percentages to 0 to 100 or orders them.
    /// </summary>
    public UInt32 dwLowPer;			// Low battery threshold(%)
    public UInt32 dwCriticalPer;		// Critical battery threshold(%)
}

struct HW_DEVICE_VERSION
{
    public byte MODEL;          // Model information
    public byte STATE;          // State information
    public byte REVISION;       // Hardware revision information
}

/// <summary>
/// Fields hold 32, 16, 16 and 64 bits, 16 bytes in all, with Data4 as one integer rather than a
/// byte array.
/// </summary>
struct UUID
{
    public UInt32  Data1;
    public UInt16  Data2;
    public UInt16  Data3;
    public UInt64  Data4;
};

struct CSR_NVRam {  //CSR NVRAM
    public UInt32 valid;  //Validity
    public UInt64 btaddress;  //BT MAC Address
    public byte btcountrycode;  //Country Code
};

enum _BUZZER_VOLUME
{
    BUZZER_VOLUME_MUTE = 0,
    BUZZER_VOLUME_SOFT = 1,
    BUZZER_VOLUME_LOUD = 2
}
/// <summary>
/// Each value steps one natural note, so value minus 1 counts notes above C4, e.g. G5 = 12 is 11
/// steps up, and 0 gives no tone.
/// </summary>
enum _BUZZER_SCALE
{
    BUZZER_SCALE_NONE = 0,
    BUZZER_SCALE_C4 = 1,
    BUZZER_SCALE_D4 = 2,
    BUZZER_SCALE_E4 = 3,
    BUZZER_SCALE_F4 = 4,
    BUZZER_SCALE_G4 = 5,
    BUZZER_SCALE_A4 = 6,
    BUZZER_SCALE_B4 = 7,
    BUZZER_SCALE_C5 = 8,
    BUZZER_SCALE_D5 = 9,
    BUZZER_SCALE_E5 = 10,
    BUZZER_SCALE_F5 = 11,
    BUZZER_SCALE_G5 = 12,
    BUZZER_SCALE_A5 = 13,
    BUZZER_SCALE_B5 = 14,
    BUZZER_SCALE_C6 = 15,
    BUZZER_SCALE_D6 = 16,
    BUZZER_SCALE_E6 = 17,
    BUZZER_SCALE_F6 = 18,
    BUZZER_SCALE_G6 = 19,
    BUZZER_SCALE_A6 = 20,
    BUZZER_SCALE_B6 = 21,
    BUZZER_SCALE_C7 = 22
}
enum _BUZZER_SOURCE
{
    BUZZER_SOURCE_SYSTEM = 0,
    BUZZER_SOURCE_SCAN = 1,
    BUZZER_RESERVED = 2,
    BUZZER_SOURCE_ALL = 3
}
/// <summary>
/// The three volume fields pair by name with the first three _BUZZER_SOURCE values: system, scan
/// and reserved.
/// </summary>
struct BUZZER_CONFIG
{
    public int nSize;
    public _BUZZER_VOLUME SystemVolume;
    public _BUZZER_VOLUME ScannerVolume;
    public _BUZZER_VOLUME Reserved;
}

struct DATETIME
{
    /// <summary>
    /// Each part is a separate unsigned number, so nothing keeps month or hour within range.
    /// </summary>
    public UInt32	dwYear;
    public UInt32 	dwMonth;
    public UInt32	dwDay;
    public UInt32	dwHour;
    public UInt32 	dwMinute;
    public UInt32 	dwSecond;
}
}
