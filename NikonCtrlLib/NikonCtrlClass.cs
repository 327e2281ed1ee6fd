#pragma warning disable 1591

namespace NikonCtrlLib
{
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("7CC6C590-9003-4AD8-9C85-DA45E8EB4F30")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("NikonCtrlLib._DNikonCtrlEvents\0\0")]
    public partial class NikonCtrlClass : global::NikonCtrlLib._DNikonCtrl, global::NikonCtrlLib.NikonCtrl, global::NikonCtrlLib._DNikonCtrlEvents_Event
    {
        /// <summary>
        /// Dispatch ID -552 is the standard stock ID for an About box, so a container that offers
        /// the stock About command reaches this member without knowing its name. Each DispId in
        /// this class must stay equal to the control's own ID for that member, or late-bound calls
        /// will reach a different member.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-552)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();

        /// <summary>
        /// Reading and writing this property each make a separate call into the control, both under
        /// dispatch ID 1, one as a property get and one as a property put. No value is cached on
        /// the managed side, so every read reflects the control's state at that moment.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern bool ShowCross
        {
            // The get accessor has no managed body; the runtime forwards it to the control and
            // converts the VARIANT_BOOL it gets back, treating any nonzero value as true.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The set accessor forwards the assigned bool as a VARIANT_BOOL, where true is -1 and
            // false is 0.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The count is returned as a 32-bit int. Nothing on the managed side ties it to the index
        /// values later passed to EnumDevice or ConnectToDevice, so any range checking of those
        /// indexes happens inside the control.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetDevicesCount();

        /// <summary>
        /// The control returns a BSTR, and the marshaler copies it into a new managed string and
        /// frees the native one. Callers therefore get an independent string they can keep after
        /// later calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string EnumDevice(int index);

        /// <summary>
        /// The index is passed by value as a 32-bit int. The bool result comes back from the
        /// control's VARIANT_BOOL, so any nonzero value counts as true.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ConnectToDevice(int index);

        /// <summary>
        /// This method takes no arguments and returns nothing, so the caller gets no success signal
        /// from this call. Its effect can only be observed through other members, for example
        /// isConnected.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisconnectDevice();

        /// <summary>
        /// The bool result is the control's own answer for the call. isVideoOn, at dispatch ID 43,
        /// is a separate call that reports the state later.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool VideoOn();

        /// <summary>
        /// This is the counterpart of VideoOn at dispatch ID 9. It returns its own bool, and
        /// nothing in the managed code orders or guards calls between the two.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool VideoOff();

        /// <summary>
        /// The file name crosses as a BSTR. A null string is sent as a null BSTR pointer, not as an
        /// empty string, so the control sees the two cases differently.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Capture([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szFile);

        /// <summary>
        /// The property ID is sent as its enum's integer value. The string result is copied out of
        /// the returned BSTR, like EnumDevice.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetPropertyString(global::NikonCtrlLib._NkStringPropertyID propertyID);

        /// <summary>
        /// The level is returned as a plain 32-bit int. No scale or unit is applied on the managed
        /// side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetBatteryLevel();

        /// <summary>
        /// This method takes the same _NkPropertyID type that GetPropertyValueIndex, at dispatch ID
        /// 59, reads. An index read there can be passed back here unchanged to restore a setting.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetPropertyValueByIndex(global::NikonCtrlLib._NkPropertyID propertyID, int index);

        /// <summary>
        /// The name crosses as a BSTR. The method returns nothing, so the caller gets no success
        /// signal.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCaptureFileSaveAs([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szFile);

        /// <summary>
        /// The four arguments go to the control in declared order: the bool as VARIANT_BOOL, the
        /// path and the name rule as two BSTRs, and the start number as a 32-bit int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCaptureFileRule(bool bUseRule, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szPath, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szFileNameRule, int iStartNum);

        /// <summary>
        /// This method reads a property from the same _NkBoolPropertyID set that SetPropertyBool,
        /// at dispatch ID 18, writes. The result is the control's VARIANT_BOOL converted to bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetPropertyBool(global::NikonCtrlLib._NkBoolPropertyID propertyID);

        /// <summary>
        /// The bool result is the control's own return for the write, separate from the property's
        /// new value. To read the value back, call GetPropertyBool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetPropertyBool(global::NikonCtrlLib._NkBoolPropertyID propertyID, bool bVal);

        /// <summary>
        /// This method takes no arguments and returns the control's bool result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool AF();

        /// <summary>
        /// The lens argument is one _NkDriveLens member, sent as its underlying integer value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool DriveLens(global::NikonCtrlLib._NkDriveLens ulLensVal);

        /// <summary>
        /// The four ref parameters are passed by address, so the control can write the minimum,
        /// maximum, step and current value straight into the caller's variables. C# requires them
        /// to be assigned before the call, for example double min = 0, max = 0, cur = 0; int step =
        /// 0;. Any variable the control leaves unwritten keeps the caller's starting value, so
        /// check the bool result before trusting them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetPropertyRange(global::NikonCtrlLib._NkRangePropertyID propertyID, ref double plfMin, ref double plfMax, ref int pulStep, ref double plfValue);

        /// <summary>
        /// This method takes the same _NkRangePropertyID set as GetPropertyRange. The double is
        /// sent unchanged, so the managed side neither clamps it to the reported range nor rounds
        /// it to the step.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetPropertyRangeValue(global::NikonCtrlLib._NkRangePropertyID propertyID, double lfValue);

        /// <summary>
        /// The three flags are sent as separate VARIANT_BOOL values in the order enable, move and
        /// resize.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCrop(bool bEnable, bool bMove, bool bResize);

        /// <summary>
        /// The four ints are passed by value in the order x, y, width and height. The managed side
        /// does not check them for negative or zero sizes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCropRect(int x, int y, int width, int height);

        /// <summary>
        /// The flag goes as VARIANT_BOOL and the PNG path as a BSTR; a null path is sent as a null
        /// BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCropMask(bool bEnable, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szPngFile);

        /// <summary>
        /// The lock flag comes first, then width and height as 32-bit ints.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCropImageSize(bool bLockRatio, int nWidth, int nHeight);

        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetAfFrame(bool bShow);

        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCaptureWithAF(bool bWithAF);

        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCaptureShow(bool bShowCapture);

        /// <summary>
        /// The count comes back as an int. Like GetDevicesCount, it is not linked on the managed
        /// side to the index passed to GetVidCompressorName or SetVidCompressor.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetVidCompressorCount();

        /// <summary>
        /// The name is copied out of the returned BSTR into a managed string the caller owns.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetVidCompressorName(int index);

        /// <summary>
        /// The index is a plain int, the same kind of value GetVidCompressorName takes, and the
        /// bool result is the control's.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetVidCompressor(int index);

        /// <summary>
        /// The path crosses as a BSTR and the bool result is the control's. This method is a
        /// separate entry point from StartMovieRecord at dispatch ID 61.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool StartRecord([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szAviFile);

        /// <summary>
        /// This method returns nothing, so the caller gets no sign of whether a recording was
        /// running. StopMovieRecord, at dispatch ID 62, is a different member.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopRecord();

        /// <summary>
        /// The two flags are sent as VARIANT_BOOL values, video first and sound second.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetRecord(bool bRecVideo, bool bRecSound);

        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetADString(bool bShowInVideo, bool bMergePhoto);

        /// <summary>
        /// The position goes as two 32-bit ints before the text, which crosses as a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddADString(int iPosX, int iPosY, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szString);

        /// <summary>
        /// This method takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(38)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearADString();

        /// <summary>
        /// Both arguments cross as plain 32-bit integers. The marshaler gives them no meaning
        /// beyond their numeric value and keeps alive nothing they might refer to.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(39)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetVideoCallbackFunc(int pVideoCallback, int pContent);

        /// <summary>
        /// The quality is a 16-bit short. Any value from -32768 to 32767 reaches the control
        /// unchecked.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(40)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetJpegQuality(short quality);

        /// <summary>
        /// The horizontal and vertical values are separate 32-bit ints, sent x first.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(41)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDPI(int xDPI, int yDPI);

        /// <summary>
        /// The answer comes from the control on every call; this class keeps no connection state of
        /// its own.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(42)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool isConnected();

        /// <summary>
        /// The control's VARIANT_BOOL is converted to bool, so any nonzero value counts as true.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(43)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool isVideoOn();

        [global::System.Runtime.InteropServices.DispIdAttribute(44)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowPhoto([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szFile);

        /// <summary>
        /// This method has the same signature as Capture but its own dispatch ID, 45, so each call
        /// goes to a different member of the control.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CaptureEx([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szFile);

        [global::System.Runtime.InteropServices.DispIdAttribute(46)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowParam();

        /// <summary>
        /// The version text is copied out of the returned BSTR. The managed side does not parse or
        /// check it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(47)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetVersion();

        /// <summary>
        /// The eight arguments go in order: the source path as a BSTR, then left, top, right and
        /// bottom, then the output width and height as ints, then the target path as a BSTR. The
        /// bool result is the control's.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CropImage([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szImageFile, int left, int top, int right, int bottom, int nWidth, int nHeight, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szSaveAsFile);

        [global::System.Runtime.InteropServices.DispIdAttribute(49)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool TerminateCapture();

        /// <summary>
        /// The uint crosses as a 32-bit unsigned value, so a number above int.MaxValue, such as
        /// 3000000000, reaches the control unchanged rather than as a negative int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(50)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetPropertyValueUnsigned(global::NikonCtrlLib._NkUnsignedPropertyID propertyID, uint uiVal);

        /// <summary>
        /// This method reads from the same _NkUnsignedPropertyID set that SetPropertyValueUnsigned
        /// writes, and returns the full 32-bit unsigned range.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(51)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern uint GetPropertyValueUnsigned(global::NikonCtrlLib._NkUnsignedPropertyID propertyID);

        /// <summary>
        /// The rotation is a 16-bit short, and the managed side does not limit it to any set of
        /// angles.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(52)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetVideoRotate(short iRotate);

        /// <summary>
        /// The flag is sent as a VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(53)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetAutoCrop(bool bAutoCrop);

        /// <summary>
        /// The display method is a 16-bit short, sent unchecked.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(54)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetVideoDisplayMethod(short iDisplayMethod);

        /// <summary>
        /// This method works like GetPropertyRange: four ref variables, which must be initialized
        /// first, are filled by the control through their addresses. Any variable the control does
        /// not write keeps its starting value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(56)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetZoomRang(ref double minZoom, ref double maxZoom, ref int zoomStep, ref double currZoom);

        /// <summary>
        /// The position is sent as a double. The managed side does not check it against the range
        /// GetZoomRang reports.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(57)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetZoomPos(double zoomPos);

        /// <summary>
        /// Both colors use the OLE_COLOR alias, whose RGB form is 0x00BBGGRR, so pure red is
        /// 0x000000FF and pure blue is 0x00FF0000. The font name goes as a BSTR, height and weight
        /// as ints, the two flags as VARIANT_BOOL, the corner value as a short and the opacity as a
        /// 32-bit float.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(58)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetADFont([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szFontName, int lfHeight, int lfWeight, [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint fontColor, [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint bgColor, bool hasBgColor, bool textSmooth, short bgBorderRound, float bgOpacity);

        /// <summary>
        /// The int result is the index form that SetPropertyValueByIndex accepts for the same
        /// _NkPropertyID.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(59)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetPropertyValueIndex(global::NikonCtrlLib._NkPropertyID propertyID);

        /// <summary>
        /// The movie path crosses as a BSTR, and the bool result is the control's.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(61)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool StartMovieRecord([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szMovieFile);

        /// <summary>
        /// This method takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(62)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopMovieRecord();

        /// <summary>
        /// The width and height are plain 32-bit ints.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(63)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCrossSize(int nCrossWidth, int nCrossHeight);

        /// <summary>
        /// Rows and columns are 16-bit shorts. The color follows the same OLE_COLOR 0x00BBGGRR
        /// layout as SetADFont.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(64)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowGrid(short row, short col, [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint color);

        /// <summary>
        /// The flag is sent as a VARIANT_BOOL and nothing is returned.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(65)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCaptureEx(bool bCaptureEx);

        /// <summary>
        /// The flag is sent as a VARIANT_BOOL and nothing is returned.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(66)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Mirror(bool bMirror);

        /// <summary>
        /// The flag is sent as a VARIANT_BOOL. Events raised by the control reach managed handlers
        /// through the _DNikonCtrlEvents_Event interface this class implements.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(67)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetEnableVideoFrameEvent(bool bEnable);
    }
}
#pragma warning restore 1591
