using System;
using System.Runtime.InteropServices;

namespace UnitApi
{
	/// <summary>
	/// UnitApi.dllが含まれるクラス
	/// </summary>
	internal class Functions
	{
		/// <summary>
		/// Bluetooth電源の制御
		/// </summary>
		/// <param name="bTurnOn">
		/// true:電源ONコマンドを送信する。
		/// false:電源OFFコマンドを送信する。
		/// </param>
		/// <returns>
		/// false:　コマンド送信失敗、又は既に同じ要求を行っている。
		/// true:　コマンド送信成功
		/// </returns>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool BTTurnon([MarshalAs(UnmanagedType.Bool)]bool bTurnOn);

		/// <summary> 
		/// 無線LAN電源の制御
		/// </summary>
		/// <param name="bTurnOn">
		/// true:電源ONコマンドを送信する。
		/// false:電源OFFコマンドを送信する。
		/// </param>
		/// <returns>
		/// false:　コマンド送信失敗、又は既に同じ要求を行っている。
		/// true:　コマンド送信成功
		/// </returns>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool WLanTurnon([MarshalAs(UnmanagedType.Bool)]bool bTurnOn);

        /// <summary>
        /// スキャナー制御
        /// </summary>
        /// <param name="bTurnOn">
        /// true:　サスペンド時が抑制されます。
        /// false:　サスペンド抑制は解除されます。
        /// </param>
        /// <returns>
        /// false:　 コマンド送信失敗、又は既に同じ要求を行っている
        /// true:　 要求成功
        /// </returns>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool ScannerTurnon([MarshalAs(UnmanagedType.Bool)]bool bTurnOn);

        /// <summary>
        /// バイブレータ制御
        /// </summary>
        /// <param name="bTurnOn">
        /// true:　バイブレータをONします。
        /// false:　バイブレータをOFFします。
        /// </param>
        /// <returns>
        /// false:　 コマンド送信失敗、又は既に同じ要求を行っている
        /// true:　 要求成功
        /// </returns>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool VibratorTurnon([MarshalAs(UnmanagedType.Bool)]bool bTurnOn);

        /// <summary>
        /// バックライト輝度設定
        /// </summary>
        /// <param name="pValues">
        /// 設定する輝度値。2valuesまでの可変配列で指定する。
        /// </param>
        /// <returns>
        /// true 設定成功
        /// </returns>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool SetBacklightValues(IntPtr pValues);

        /// <summary>
        /// バックライト輝度参照
        /// </summary>
        /// <param name="pValues">
        /// 設定する輝度値。2valuesまでの可変配列で指定する。
        /// </param>
        /// <returns>
        /// true 参照成功
        /// </returns>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetBacklightValues(IntPtr pValues);

        /// <summary>
        /// バックライトの点灯/消灯設定
        /// </summary>
        /// <param name="Enable">
        /// 消灯は「false」、点灯は「true」
        /// </param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        /// <returns>true:　 要求成功</returns>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool BacklightTurnOn([MarshalAs(UnmanagedType.Bool)]bool Enable);

        /// <summary>
        /// バックライトを継続的に常時点灯する/しないの切り替え
        /// </summary>
        /// <param name="bUse">
        /// 点灯する (false)
        /// 点灯しない (true)
        /// </param>
        /// <remarks>
        /// バックライトのOFF状態は継続され、ユーザ操作によってバックライトのONを契機とします。
        /// </remarks>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool UseBackLightAlways(bool bUse);


        /// <summary>
        /// ユーザ操作なしにサスペンド状態にする時間取得
        /// </summary>
        /// <param name="dwBatteryPowerOffMin">
        /// バッテリー動作中のサスペンド契機時間
        /// (単位:分)
        /// 0：time-out無し(サスペンドしません)
        /// </param>
        /// <param name="dwExtPowerOffMin">
        /// AC外部電源動作中のサスペンド契機時間
        /// (単位:分)
        /// 0：time-out無し(サスペンドしません)
        /// </param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        /// <returns>true:　 要求成功</returns>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetSuspendTimeout(IntPtr dwBatteryPowerOffMin, IntPtr dwExtPowerOffMin);

        /// <summary>
        /// ユーザ操作なしにサスペンド状態にする時間設定
        /// </summary>
        /// <param name="dwBatteryPowerOffMin">
        /// バッテリー動作中のサスペンド契機時間
        /// (単位:分)
        /// 0：time-out無し(サスペンドしません)
        /// </param>
        /// <param name="dwExtPowerOffMin">
        /// AC外部電源動作中のサスペンド契機時間
        /// (単位:分)
        /// 0：time-out無し(サスペンドしません)
        /// </param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        /// <returns>true:　 要求成功</returns>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool SetSuspendTimeout(IntPtr dwBatteryPowerOffMin, IntPtr dwExtPowerOffMin);

        /// <summary>
        /// パワーボタン無効化(殺し)
        /// </summary>
        /// <param name="bEnable">
        /// 無効にする場合false、有効にする場合true
        /// </param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        /// <returns>true:　 要求成功</returns>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool EnablePowerButton([MarshalAs(UnmanagedType.Bool)]bool bEnable);

        /// <summary>
        /// バーコードLED点灯/消灯設定
        /// </summary>
        /// <param name="nLED">操作対象LED選択</param>
        /// <param name="bStatus">操作種別</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        /// <returns>true:　 要求成功</returns>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool ScanLEDTurnOn(byte nLED, byte bStatus);

        /// <summary>
        /// ウォームブート 
        /// </summary>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        /// <returns>true: CE OSを再起動を正常完了</returns>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool WarmBoot();

        /// <summary>
        /// 「SIP」ボタンを表示する/表示しないの切り替え
        /// </summary>
        /// <param name="bHide">
        /// 表示する (false)
        /// 表示しない (true)
        /// </param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        /// <returns>true:　 要求成功</returns>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool HideTaskBar([MarshalAs(UnmanagedType.Bool)]bool bHide);

        /// <summary>
        /// 本体型番(名)取得
        /// </summary>
        /// <param name="pName">本体型番(名)  の格納先へのポインタ</param>
        /// <param name="dwNameLen">
        /// 引数pNameのサイズ
        /// (byte単位で指定) 
        /// </param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        /// <returns>
        /// true:　取得成功。
        /// pNameに本体型番(名)名が格納されます。
        /// </returns>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetModelName(IntPtr pName, uint dwNameLen);

        /// <summary>
        /// IPMモード取得
        /// </summary>
        /// <param name="pIPM_mode">モード格納ポインタ</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetIPMMode(IntPtr pIPM_mode);

        /// <summary>
        /// IPMモード切り替え
        /// </summary>
        /// <param name="IPM_mode">モード</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool SetIPMMode(_IPM_PRODUCT_OP IPM_mode);

		/// <summary>
		/// システム情報(本体型番,電波種別,OSバージョン)取得
        /// </summary>
        /// <param name="sys_info">取得対象項目</param>
        /// <param name="pszBuffer">取得文字列格納アドレス</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetSystemInfo(_SYSINFO_T sys_info, IntPtr pszBuffer);

		//ファームアップ後子機が勝手に再起動し、ファームアップを繰り返す状態を避ける
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool AutoDownloadMode();

        /// <summary> 
        /// ディスプレイ表示方向を設定する
        /// </summary>
        /// <param name="angle">	ディスプレイ表示方向(_DISPLAY_ANGLE_T)</param>
        /// <remarks>再起動するまでの間、表示方向は引き継がれます。</remarks>
        /// WinCE5:WMではサポートしておりません
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool DisplayRotate(_DISPLAY_ANGLE_T angle);

        /// <summary>
        /// システム情報を制御
        /// </summary>
        /// <param name="pSysInfo">SYSINFO構造体のポインタ</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetSystemInfoEx(IntPtr pSysInfo);

        /// <summary>
        /// システム情報を制御
        /// </summary>
        /// <param name="pSysInfo">SYSINFO構造体のポインタ</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool SetSystemInfoEx(IntPtr pSysInfo);

        /// <summary>
        /// Device ID読み出し
        /// </summary>
        /// <param name="pDeviceId">Device ID格納先へのポインタ</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetDeviceId(System.IntPtr pDeviceId);

        /// <summary>
        /// UUID読み出し
        /// </summary>
        /// <param name="pUUID">UUID格納先へのポインタ</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetUUID(System.IntPtr pUUID);

        /// <summary>
        /// キーボードタイプ読み出し
        /// </summary>
        /// <param name="pdwType">キーボードタイプ格納先へのポインタ</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetKeyboardType(IntPtr pdwType);

        /// <summary>
        /// HWリビジョン読み出し
        /// </summary>
        /// <param name="pdwHwRevision">HWリビジョン格納先へのポインタ</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetHardwareRevision(IntPtr pdwHwRevision);

        /// <summary>
        /// スキャナタイプ読み出し
        /// </summary>
        /// <param name="pdwType">スキャナタイプ格納先へのポインタ</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetScannerType(IntPtr pdwType);

        /// <summary>
        /// BTデバイスアドレス読み出し
        /// </summary>
        /// <param name="pbBtData">BTデバイスアドレス格納先へのポインタ</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetBTData(IntPtr pbBtData);

        /// <summary>
        /// BootLoader メジャーバージョンを取得
        /// </summary>
        /// <param name="pdwVersion">バージョン取得先へのポインタ。</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetBootLoaderVerMajor(IntPtr pdwVersion);

        /// <summary>
        /// BootLoader ミニバージョンを取得
        /// </summary>
        /// <param name="pdwVersion">バージョン取得先へのポインタ。</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetBootLoaderVerMinor(IntPtr pdwVersion);

        /// <summary>
        /// BootLoader バージョン文字列を取得
        /// </summary>
        /// <param name="pszSuffix">文字列取得先へのポインタ。</param>
        /// <param name="szLen">pszSuffixのサイズ。(Byte指定)</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetBootLoaderVerSuffix(IntPtr pszSuffix, int szLen);

        /// <summary>
        /// BootLoader バージョン作成日を取得
        /// </summary>
        /// <param name="pszDate">日付取得先へのポインタ。</param>
        /// <param name="szLen">pszDateのサイズ。(Byte指定)</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetBootLoaderVerDate(IntPtr pszDate, int szLen);

        /// <summary>
        /// BootLoader バージョン作成時刻を取得
        /// </summary>
        /// <param name="pszTime">時刻取得先へのポインタ。</param>
        /// <param name="szLen">pszTimeのサイズ。(Byte指定)</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetBootLoaderVerTime(IntPtr pszTime, int szLen);

        /// <summary>
        /// CPLD 情報を取得
        /// </summary>
        /// <param name="pCPLDVer">CPLDバージョン取得先へのポインタ。</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetCPLDVer(System.IntPtr pCPLDVer);

        /// <summary>
        /// MFG Block の製造日を取得
        /// </summary>
        /// <param name="pszMfgData">製造日取得先へのポインタ。</param>
        /// <param name="szLen">pszMfgDataのサイズ。(Byte指定)</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetMFGDate(IntPtr pszMfgData, int szLen);

        /// <summary>
        /// MFG Block の型番情報を取得
        /// </summary>
        /// <param name="pdwModelNum">型番取得先へのポインタ。</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetMFGModelNum(System.IntPtr pdwModelNum);

        /// <summary>
        /// MFG Block の製造番号を取得
        /// </summary>
        /// <param name="pszMfgSerialNum">製造番号取得先へのポインタ。</param>
        /// <param name="szLen">pszMfgSerialNumのサイズ。(Byte指定)</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetMFGSerialNum(IntPtr pszMfgSerialNum, int szLen);

        /// <summary>
        /// MFG Block の部品番号を取得
        /// </summary>
        /// <param name="pszPartNum">部品番号取得先へのポインタ。</param>
        /// <param name="szLen">pszPartNumのサイズ。(Byte指定)</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetMFGPartNum(IntPtr pszPartNum, int szLen);

        /// <summary>
        /// MFG Block の構成番号を取得
        /// </summary>
        /// <param name="pszConfigNum">構成番号取得先へのポインタ。</param>
        /// <param name="szLen">pszConfigNumのサイズ。(Byte指定)</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetConfigNum(IntPtr pszConfigNum, int szLen);

        /// <summary>
        /// Kernel メジャーバージョンを取得
        /// </summary>
        /// <param name="pdwVersion">バージョン取得先へのポインタ。</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetKernelVerMajor(IntPtr pdwVersion);

        /// <summary>
        /// Kernel ミニバージョンを取得
        /// </summary>
        /// <param name="pdwVersion">バージョン取得先へのポインタ。</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetKernelVerMinor(IntPtr pdwVersion);

        /// <summary>
        /// Kernel バージョン文字列を取得
        /// </summary>
        /// <param name="pszSuffix">文字列取得先へのポインタ。</param>
        /// <param name="szLen">pszSuffixのサイズ。(Byte指定)</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetKernelVerSuffix(IntPtr pszSuffix, int szLen);

        /// <summary>
        /// Kernel バージョン作成日を取得
        /// </summary>
        /// <param name="pszDate">日付取得先へのポインタ。</param>
        /// <param name="szLen">pszDateのサイズ。(Byte指定)</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetKernelVerDate(IntPtr pszDate, int szLen);

        /// <summary>
        /// Kernel バージョン作成時刻を取得
        /// </summary>
        /// <param name="pszTime">時刻取得先へのポインタ。</param>
        /// <param name="szLen">pszTimeのサイズ。(Byte指定)</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetKernelVerTime(IntPtr pszTime, int szLen);

        /// <summary>
        /// 本体を再起動させます
        /// </summary>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool RebootSystem();

        /// <summary>
        /// ライセンスキーを取得
        /// </summary>
        /// <param name="pdwLicenseKey">ライセンスキー格納先へのポインタ</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetLicenseKey(IntPtr pdwLicenseKey);

        /// <summary>
        /// SBoot メジャーバージョンを取得
        /// </summary>
        /// <param name="pdwVer">バージョン取得先へのポインタ</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetSbootVerMajor(System.IntPtr pdwVer);

        /// <summary>
        /// SBoot マイナーバージョンを取得
        /// </summary>
        /// <param name="pdwVer">バージョン取得先へのポインタ</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetSbootVerMinor(System.IntPtr pdwVer);

        /// <summary>
        /// SBoot バージョン文字列を取得
        /// </summary>
        /// <param name="pszSuffix">文字列取得先へのポインタ。</param>
        /// <param name="szLen">pszSuffixのサイズ。(バイト指定)</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetSbootVerSuffix(IntPtr pszSuffix, int szLen);

        /// <summary>
        /// SBoot バージョン作成日を取得
        /// </summary>
        /// <param name="pszDate">日付取得先へのポインタ。</param>
        /// <param name="szLen">pszDateのサイズ。(バイト指定)</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetSbootVerDate(IntPtr pszDate, int szLen);

        /// <summary>
        /// SBoot バージョン作成時刻を取得
        /// </summary>
        /// <param name="pszTime">時刻取得先へのポインタ。</param>
        /// <param name="szLen">pszTimeのサイズ。(バイト指定)</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetSbootVerTime(IntPtr pszTime, int szLen);

        /// <summary>
        /// 本体が持つ無線機器の情報を取得します。
        /// </summary>
        /// <param name="mask">取得情報の対象フィールド</param>
        /// <param name="pdwType">戻り値格納先のポインタ</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool QueryRadioType([MarshalAs(UnmanagedType.U4)]uint mask, IntPtr pdwType);

        /// <summary>
        /// ハードウェア状態を取得する
        /// </summary>
        /// <param name="pdwState">取得した値を受けるポインタ</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetHardwareState(IntPtr pdwState);

        /// <summary>
        /// UnitApi.dllのI/F version取得を行います。
        /// </summary>
        /// <param name="pszVersion">I/F version取得先ポインタ</param>
        /// <returns>false:　 コマンド送信失敗、又は既に同じ要求を行っている</returns>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetUnitApiVer(IntPtr pszVersion);

        /// <summary>
        /// 静電容量方式タッチデジタイザの有効/無効の切り替え
        /// </summary>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool TouchPannelControl(bool bEnable);

        /// <summary>
        /// バイブレータON(遅延付き)
        /// </summary>
        /// <param name="ms">振動(振幅)継続時間(単位はms)</param>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool VibratorOn_wDelay(uint ms);

        /// <summary>
        /// キーパッド入力モードの取得
        /// </summary>
        /// <param name="dwInputMode">取得した値を受けるポインタ</param>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetKeypadInputMode(IntPtr dwInputMode);

        /// <summary>
        /// キーパッド入力モードの設定
        /// </summary>
        /// <param name="dwInputMode">設定しようとしている値</param>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool SetKeypadInputMode(UInt32 dwInputMode);

        /// <summary>
        /// キー入力を「ON/OFF」を特定キー単位で切り替え
        /// </summary>
        /// <param name="vkey">変更対象の仮想キーコード</param>
        /// <param name="enable">TRUE=有効、FALSE=無効に設定</param>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool SetKeyEnable(UInt32 vkey, bool enable);

        /// <summary>
        /// モジュールキーまとめて入力 OFF/ON 
        /// </summary>
        /// <param name="enable">TRUE=有効、FALSE=無効に設定</param>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool SetKeyEnableAll(bool enable);

        /// <summary>
        /// キー入力有効/無効状態の取得
        /// </summary>
        /// <param name="vkey">変更対象の仮想キーコード</param>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetKeyEnable(UInt32 vkey, IntPtr pEnabled);

        /// <summary>
        /// プログラマブルキーの設定
        /// </summary>
        /// <param name="wcsKeyName">対象のキー名</param>
        [DllImport("UnitApi.dll")]
        public static extern bool SetProgrammableKey(string wcsKeyName, string wcsUserAction, string wcsDefaultAction);

        /// <summary>
        /// プログラマブルキーの取得
        /// </summary>
        /// <param name="wcsKeyName">対象のキー名</param>
        [DllImport("UnitApi.dll")]
        public static extern bool GetProgrammableKey(string wcsKeyName, System.Text.StringBuilder wcsUserAction, System.Text.StringBuilder wcsDefaultAction);

        /// <summary>
        /// Eboot メジャーバージョンを取得
        /// </summary>
        /// <param name="pdwVersion">バージョン取得先へのポインタ</param>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetEbootVerMajor(System.IntPtr pdwVersion);

        /// <summary>
        /// Eboot マイナーバージョンを取得
        /// </summary>
        /// <param name="pdwVersion">バージョン取得先へのポインタ</param>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetEbootVerMinor(System.IntPtr pdwVersion);

        /// <summary>
        /// Eboot バージョン文字列を取得
        /// </summary>
        /// <param name="pszSuffix">文字列取得先へのポインタ。</param>
        /// <param name="szLen">pszSuffixのサイズ。(バイト指定)</param>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetEbootVerSuffix(System.IntPtr pszSuffix, int szLen);

        /// <summary>
        /// Eboot バージョン作成日を取得
        /// </summary>
        /// <param name="pszDate">日付取得先へのポインタ。</param>
        /// <param name="szLen">pszDateのサイズ。(バイト指定)</param>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetEbootVerDate(System.IntPtr pszDate, int szLen);

        /// <summary>
        /// Eboot バージョン作成時刻を取得
        /// </summary>
        /// <param name="pszTime">時刻取得先へのポインタ。</param>
        /// <param name="szLen">pszTimeのサイズ。(バイト指定)</param>
        [DllImportAttribute("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetEbootVerTime(System.IntPtr pszTime, int szLen);


        /// <summary>
        /// IPL メジャーバージョンを取得
        /// </summary>
        /// <param name="pdwVer">バージョン取得先へのポインタ</param>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetIplVerMajor(System.IntPtr pdwVer);

        /// <summary>
        /// IPL マイナーバージョンを取得
        /// </summary>
        /// <param name="pdwVer">バージョン取得先へのポインタ</param>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetIplVerMinor(System.IntPtr pdwVer);

        /// <summary>
        /// IPL バージョン文字列を取得
        /// </summary>
        /// <param name="pszSuffix">文字列取得先へのポインタ。</param>
        /// <param name="szLen">pszSuffixのサイズ。(バイト指定)</param>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetIplVerSuffix(System.IntPtr pszSuffix, int szLen);

        /// <summary>
        /// IPL バージョン作成日を取得
        /// </summary>
        /// <param name="pszDate">日付取得先へのポインタ。</param>
        /// <param name="szLen">pszDateのサイズ。(バイト指定)</param>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetIplVerDate(System.IntPtr pszDate, int szLen);

        /// <summary>
        /// IPL バージョン作成時刻を取得
        /// </summary>
        /// <param name="pszTime">時刻取得先へのポインタ。</param>
        /// <param name="szLen">pszTimeのサイズ。(バイト指定)</param>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetIplVerTime(System.IntPtr pszTime, int szLen);

        /// <summary>
        /// 音量設定
        /// </summary>
        /// <param name="source">音源選択 0:音声再生 1:システム音</param>
        /// <param name="volume">音量 -1:ミュート 0x00(大)～0x7F(小)</param>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool SetBuzzerVolume(_BUZZER_SOURCE source, _BUZZER_VOLUME volume);

        /// <summary>
        /// 音量取得
        /// </summary>
        /// <param name="source">音源選択</param>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool GetBuzzerVolume(IntPtr source);

        /// <summary>
        /// ブザーを鳴らす
        /// </summary>
        /// <param name="volume">音量の指定可能範囲のパラメータ、 -1:Off</param>
        /// <param name="scale">音の高さのパラメータ</param>
        /// <param name="playtime">鳴らす時間 0:繰り返し単音、0以外はそのミリ秒鳴らす</param>
        [DllImport("UnitApi.dll", CharSet = CharSet.Auto)]
        public static extern bool PlayBuzzer(_BUZZER_VOLUME volume, _BUZZER_SCALE scale, UInt32 playtime);
    }
}
