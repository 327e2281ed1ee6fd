/*
 * Declares the managed view of an ActiveX camera control so .NET code can drive it through
 * late-bound COM dispatch. One dispatch interface carries the control's methods for device
 * enumeration, connection, live video, capture, cropping, overlay text, recording and property
 * access. A second dispatch interface describes the events the control raises back. The
 * property-ID enums are passed into those methods and events to pick which setting is read,
 * written or reported. The delegates give one handler type per event member, with the same
 * parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace NikonCtrlLib
{
	/// <summary>
	/// The interface is IDispatch-only, so the control invokes each member by its DispId through
	/// Invoke, not by declaration order. The Guid and every DispId must therefore match the
	/// control's type library; changing one routes an event to a different member or to none.
	/// </summary>
	[ComImport, Guid("28569D5D-A20D-410B-8141-565B3F5DC6E0"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DNikonCtrlEvents
	{
		/// <summary>
		/// -609 is the standard OLE dispatch ID for ready-state change and -601 below is the
		/// standard ID for double-click, so these two follow stock ActiveX numbering while the rest
		/// use the control's own IDs 1 to 10.
		/// </summary>
		[DispId(-609)]
		void ReadyStateChange();
		/// <summary>
		/// propertyID carries a _NkPropertyID value from below, and the string arrives as a BSTR
		/// that the interop marshaler converts to a managed string.
		/// </summary>
		[DispId(1)]
		void UpdateProperty(_NkPropertyID propertyID, [MarshalAs(UnmanagedType.BStr)] string propertyCurrDesc);
		[DispId(2)]
		void UpdatePropertyDesc(_NkPropertyID propertyID, [MarshalAs(UnmanagedType.BStr)] string propertyDesc, int propertyValue);
		[DispId(3)]
		void ResetPropertyDesc(_NkPropertyID propertyID, bool bEnableSet);
		[DispId(4)]
		void PreDownloadComplete(int pImageData, int nImageSize, int nImageWidth, int nImageHeight);
		[DispId(5)]
		void DownloadComplete([MarshalAs(UnmanagedType.BStr)] string szImageFile);
		[DispId(6)]
		void UpdateCropRect(int x, int y, int w, int h);
		[DispId(7)]
		void CameraShutdown();
		[DispId(8)]
		void CaptureError([MarshalAs(UnmanagedType.BStr)] string szErrorCode);
		[DispId(-601)]
		void DblClick();
		[DispId(9)]
		void UpdateVideoFrame(int pData, int nWidth, int nHeight, int nSize);
		[DispId(10)]
		void DownloadProgress(int uPos);
	}

	/// <summary>
	/// Calls into the control go through IDispatch. The runtime picks the method by the listed
	/// DispId, not by its position, so reordering members is harmless but editing a DispId calls a
	/// different method.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("0EFAC44A-2669-4A32-9B85-09E57462C53B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DNikonCtrl
	{
		/// <summary>
		/// -552 is the standard OLE dispatch ID for showing an About dialog.
		/// </summary>
		[DispId(-552)]
		void AboutBox();
		/// <summary>
		/// The getter and setter share DispId 1 and are dispatched as property-get and property-put
		/// on that one ID.
		/// </summary>
		[DispId(1)]
		bool ShowCross { get; set; }
		[DispId(5)]
		int GetDevicesCount();
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string EnumDevice(int index);
		[DispId(7)]
		bool ConnectToDevice(int index);
		[DispId(8)]
		void DisconnectDevice();
		[DispId(9)]
		bool VideoOn();
		[DispId(10)]
		bool VideoOff();
		[DispId(11)]
		bool Capture([MarshalAs(UnmanagedType.BStr)] string szFile);
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetPropertyString(_NkStringPropertyID propertyID);
		[DispId(13)]
		int GetBatteryLevel();
		[DispId(14)]
		bool SetPropertyValueByIndex(_NkPropertyID propertyID, int index);
		[DispId(15)]
		void SetCaptureFileSaveAs([MarshalAs(UnmanagedType.BStr)] string szFile);
		[DispId(16)]
		void SetCaptureFileRule(bool bUseRule, [MarshalAs(UnmanagedType.BStr)] string szPath, [MarshalAs(UnmanagedType.BStr)] string szFileNameRule, int iStartNum);
		[DispId(17)]
		bool GetPropertyBool(_NkBoolPropertyID propertyID);
		[DispId(18)]
		bool SetPropertyBool(_NkBoolPropertyID propertyID, bool bVal);
		[DispId(19)]
		bool AF();
		[DispId(20)]
		bool DriveLens(_NkDriveLens ulLensVal);
		/// <summary>
		/// The control writes back through all four ref parameters. C# requires ref arguments to be
		/// definitely assigned, so callers pass initialized locals, e.g. double min = 0, max = 0,
		/// value = 0; int step = 0.
		/// </summary>
		[DispId(21)]
		bool GetPropertyRange(_NkRangePropertyID propertyID, ref double plfMin, ref double plfMax, ref int pulStep, ref double plfValue);
		[DispId(22)]
		bool SetPropertyRangeValue(_NkRangePropertyID propertyID, double lfValue);
		[DispId(23)]
		void SetCrop(bool bEnable, bool bMove, bool bResize);
		[DispId(24)]
		void SetCropRect(int x, int y, int width, int height);
		[DispId(25)]
		void SetCropMask(bool bEnable, [MarshalAs(UnmanagedType.BStr)] string szPngFile);
		[DispId(26)]
		void SetCropImageSize(bool bLockRatio, int nWidth, int nHeight);
		[DispId(27)]
		void SetAfFrame(bool bShow);
		[DispId(28)]
		void SetCaptureWithAF(bool bWithAF);
		[DispId(29)]
		void SetCaptureShow(bool bShowCapture);
		[DispId(30)]
		int GetVidCompressorCount();
		[DispId(31)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetVidCompressorName(int index);
		[DispId(32)]
		bool SetVidCompressor(int index);
		[DispId(33)]
		bool StartRecord([MarshalAs(UnmanagedType.BStr)] string szAviFile);
		[DispId(34)]
		void StopRecord();
		[DispId(35)]
		void SetRecord(bool bRecVideo, bool bRecSound);
		[DispId(36)]
		void SetADString(bool bShowInVideo, bool bMergePhoto);
		[DispId(37)]
		void AddADString(int iPosX, int iPosY, [MarshalAs(UnmanagedType.BStr)] string szString);
		[DispId(38)]
		void ClearADString();
		[DispId(39)]
		void SetVideoCallbackFunc(int pVideoCallback, int pContent);
		/// <summary>
		/// quality is a 16-bit short (VT_I2 over dispatch), so an int value needs an explicit cast;
		/// SetVideoRotate and SetVideoDisplayMethod take shorts the same way.
		/// </summary>
		[DispId(40)]
		void SetJpegQuality(short quality);
		[DispId(41)]
		void SetDPI(int xDPI, int yDPI);
		[DispId(42)]
		bool isConnected();
		[DispId(43)]
		bool isVideoOn();
		[DispId(44)]
		void ShowPhoto([MarshalAs(UnmanagedType.BStr)] string szFile);
		[DispId(45)]
		bool CaptureEx([MarshalAs(UnmanagedType.BStr)] string szFile);
		[DispId(46)]
		void ShowParam();
		[DispId(47)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetVersion();
		[DispId(48)]
		bool CropImage([MarshalAs(UnmanagedType.BStr)] string szImageFile, int left, int top, int right, int bottom, int nWidth, int nHeight, [MarshalAs(UnmanagedType.BStr)] string szSaveAsFile);
		[DispId(49)]
		bool TerminateCapture();
		[DispId(50)]
		bool SetPropertyValueUnsigned(_NkUnsignedPropertyID propertyID, uint uiVal);
		[DispId(51)]
		uint GetPropertyValueUnsigned(_NkUnsignedPropertyID propertyID);
		[DispId(52)]
		void SetVideoRotate(short iRotate);
		[DispId(53)]
		void SetAutoCrop(bool bAutoCrop);
		[DispId(54)]
		void SetVideoDisplayMethod(short iDisplayMethod);
		/// <summary>
		/// Uses the same ref pattern as GetPropertyRange to return the zoom limits, step and
		/// current value; SetZoomPos then takes a double.
		/// </summary>
		[DispId(56)]
		bool GetZoomRang(ref double minZoom, ref double maxZoom, ref int zoomStep, ref double currZoom);
		[DispId(57)]
		bool SetZoomPos(double zoomPos);
		/// <summary>
		/// Both colours are OLE_COLOR values carried as uint, and ComAliasName only records that
		/// type name without changing marshaling. OLE_COLOR keeps red in the low byte, so
		/// 0x000000FF is pure red and 0x00FF0000 is pure blue.
		/// </summary>
		[DispId(58)]
		void SetADFont([MarshalAs(UnmanagedType.BStr)] string szFontName, int lfHeight, int lfWeight, [ComAliasName("stdole.OLE_COLOR")] uint fontColor, [ComAliasName("stdole.OLE_COLOR")] uint bgColor, bool hasBgColor, bool textSmooth, short bgBorderRound, float bgOpacity);
		[DispId(59)]
		int GetPropertyValueIndex(_NkPropertyID propertyID);
		[DispId(61)]
		bool StartMovieRecord([MarshalAs(UnmanagedType.BStr)] string szMovieFile);
		[DispId(62)]
		void StopMovieRecord();
		[DispId(63)]
		void SetCrossSize(int nCrossWidth, int nCrossHeight);
		[DispId(64)]
		void ShowGrid(short row, short col, [ComAliasName("stdole.OLE_COLOR")] uint color);
		[DispId(65)]
		void SetCaptureEx(bool bCaptureEx);
		[DispId(66)]
		void Mirror(bool bMirror);
		[DispId(67)]
		void SetEnableVideoFrameEvent(bool bEnable);
	}

	/// <summary>
	/// These IDs are passed as int across the dispatch boundary. Apart from None at zero and
	/// FlashMode at 53, the members lie between 0x8100 and 0x8334. They are not declared in numeric
	/// order, so code that searches them must not assume sorting.
	/// </summary>
	public enum _NkPropertyID
	{
		NkPropID_None = 0,
		kNkPropID_FlashMode = 53,
		kNkPropID_ExposureMode = 0x8111,
		kNkPropID_ShutterSpeed = 0x8112,
		kNkPropID_Aperture = 0x8113,
		kNkPropID_FocusAreaMode = 0x8121,
		kNkPropID_FocusPreferredArea = 0x8122,
		kNkPropID_CompressionLevel = 0x8110,
		kNkPropID_ImageSize = 0x8157,
		kNkPropID_WBMode = 0x8118,
		kNkPropID_Sensitivity = 0x8117,
		kNkPropID_WBTuneColorTemp = 0x818C,
		kNkPropID_PictureControl = 0x822E,
		kNkPropID_LiveViewImageZoomRate = 0x823F,
		kNkPropID_NumberingMode = 0x8149,
		kNkPropID_LimitImageDisplay = 0x8136,
		kNkPropID_AutoOffDelay = 0x8132,
		kNkPropID_SelfTimerDuration = 0x8133,
		kNkPropID_EVInterval = 0x8100,
		kNkPropID_BracketingVary = 0x8127,
		kNkPropID_BracketingOrder = 0x8126,
		kNkPropID_AEAFLockButton = 0x813A,
		kNkPropID_AFAreaSelector = 0x8129,
		kNkPropID_ShootingMode = 0x818D,
		kNkPropID_MeteringMode = 0x8116,
		kNkPropID_FocusMode = 0x8120,
		kNkPropID_AFMode = 0x81C3,
		kNkPropID_WBFluorescentType = 0x824D,
		kNkPropID_SceneMode = 0x8283,
		kNkPropID_MovieScreenSize = 0x8272,
		kNkPropID_LiveViewAF = 0x8275,
		kNkPropID_LiveViewSelector = 0x8334
	}

	/// <summary>
	/// Each Far value is the matching Near value with bit 0x8000 set; for example Far2 is 0x8000 |
	/// 2 = 0x8002. Masking with 0x8000 therefore separates Far from Near members, and the low bits
	/// give 1, 2 or 3.
	/// </summary>
	public enum _NkDriveLens
	{
		kNkEvfDriveLens_Near1 = 1,
		kNkEvfDriveLens_Near2 = 2,
		kNkEvfDriveLens_Near3 = 3,
		kNkEvfDriveLens_Far1 = 0x8001,
		kNkEvfDriveLens_Far2 = 0x8002,
		kNkEvfDriveLens_Far3 = 0x8003
	}

	/// <summary>
	/// GetPropertyBool and SetPropertyBool take these IDs. Being a separate enum type, they cannot
	/// be passed where a _NkPropertyID is expected without a cast, even where the numbers share the
	/// same range.
	/// </summary>
	public enum _NkBoolPropertyID
	{
		kNkPropID_LockFocus = 0x8105,
		kNkPropID_LockExposure = 0x8106,
		kNkPropID_LockCamera = 0x8141,
		kNkPropID_EnableComment = 0x8176,
		kNkPropID_IsoControl = 0x816C,
		kNkPropID_NoiseReduction = 0x816D,
		kNkPropID_ShootNoCard = 0x8154,
		kNkPropID_AELockonRelease = 0x812E,
		kNkPropID_LCDBackLight = 0x8134,
		kNkPropID_EnableBracketing = 0x81AF
	}

	/// <summary>
	/// ComVisible(false) keeps these delegate types out of what the assembly exposes to COM. Each
	/// has the same parameter list as the same-named member of _DNikonCtrlEvents, so code
	/// forwarding an event can pass its arguments to the delegate unchanged.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DNikonCtrlEvents_ReadyStateChangeEventHandler();

	[ComVisible(false)]
	public delegate void _DNikonCtrlEvents_UpdatePropertyEventHandler(_NkPropertyID propertyID, [MarshalAs(UnmanagedType.BStr)] string propertyCurrDesc);

	[ComVisible(false)]
	public delegate void _DNikonCtrlEvents_UpdatePropertyDescEventHandler(_NkPropertyID propertyID, [MarshalAs(UnmanagedType.BStr)] string propertyDesc, int propertyValue);

	[ComVisible(false)]
	public delegate void _DNikonCtrlEvents_ResetPropertyDescEventHandler(_NkPropertyID propertyID, bool bEnableSet);

	[ComVisible(false)]
	public delegate void _DNikonCtrlEvents_PreDownloadCompleteEventHandler(int pImageData, int nImageSize, int nImageWidth, int nImageHeight);

	[ComVisible(false)]
	public delegate void _DNikonCtrlEvents_DownloadCompleteEventHandler([MarshalAs(UnmanagedType.BStr)] string szImageFile);

	[ComVisible(false)]
	public delegate void _DNikonCtrlEvents_UpdateCropRectEventHandler(int x, int y, int w, int h);

	[ComVisible(false)]
	public delegate void _DNikonCtrlEvents_CameraShutdownEventHandler();

	[ComVisible(false)]
	public delegate void _DNikonCtrlEvents_CaptureErrorEventHandler([MarshalAs(UnmanagedType.BStr)] string szErrorCode);

	[ComVisible(false)]
	public delegate void _DNikonCtrlEvents_DblClickEventHandler();

	[ComVisible(false)]
	public delegate void _DNikonCtrlEvents_UpdateVideoFrameEventHandler(int pData, int nWidth, int nHeight, int nSize);

	[ComVisible(false)]
	public delegate void _DNikonCtrlEvents_DownloadProgressEventHandler(int uPos);
}
