/*
 * Hosts the NikonCtrl ActiveX control on a Windows Forms form and republishes its methods, its
 * ShowCross property and its events as .NET members. CreateHandle makes the COM object, keeps it
 * in ocx and advises an AxNikonCtrlEventMulticaster on the control's _DNikonCtrlEvents connection
 * point. Until that has happened, every wrapper method and the property throw
 * InvalidActiveXStateException; after it, they forward their arguments unchanged and return the
 * control's result. The internal RaiseOn methods fire the public events with the argument classes
 * declared after AxNikonCtrl, each a plain set of public fields filled by its constructor.
 */
namespace AxNikonCtrlLib
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices.ComTypes;


    /// <summary>
    /// Windows Forms host of the NikonCtrl control. The control is created from its ProgId when
    /// the form creates this host's handle, and its events reach the handlers below through an
    /// AxNikonCtrlEventMulticaster advised on the control's connection point.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{7cc6c590-9003-4ad8-9c85-da45e8eb4f30}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxNikonCtrl : System.Windows.Forms.AxHost
    {

        /// <summary>
        /// The control seen through its dispatch interface. It is null until CreateHandle has run,
        /// and each member below tests it first, so an early call throws
        /// InvalidActiveXStateException naming that member instead of a NullReferenceException.
        /// </summary>
        private NikonCtrlLib._DNikonCtrl ocx;

        /// <summary>
        /// Sink advised on the control's event connection point in CreateHandle. It is constructed
        /// with a reference to this host, and this field keeps it referenced for as long as the
        /// host lives.
        /// </summary>
        private AxNikonCtrlEventMulticaster eventMulticaster;

        /// <summary>
        /// Value IConnectionPoint.Advise returned for the multicaster; IConnectionPoint.Unadvise on
        /// the same connection point takes this value to end that one connection. It stays 0 until
        /// CreateHandle advises.
        /// </summary>
        private int cookie;

        /// <summary>
        /// Gives AxHost the same CLSID as the ClsidAttribute on the class. After construction ocx
        /// is still null, so no member works until CreateHandle has run.
        /// </summary>
        public AxNikonCtrl() :
                base("7cc6c590-9003-4ad8-9c85-da45e8eb4f30")
        {
        }

        /// <summary>
        /// Reads and writes the control's own property with nothing cached here. The exception's
        /// invoke kind separates a failed get (PropertyGet) from a failed set (PropertySet).
        /// </summary>
        public virtual bool ShowCross
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowCross", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowCross;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowCross", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowCross = value;
            }
        }

        /// <summary>
        /// These events can be raised only from inside this class, which means only through the
        /// RaiseOn methods further down. ReadyStateChange, CameraShutdown and DblClick use plain
        /// EventHandler; the rest use the delegate and argument pairs declared after the class.
        /// </summary>
        public event System.EventHandler ReadyStateChange;
        public event _DNikonCtrlEvents_UpdatePropertyEventHandler UpdateProperty;
        public event _DNikonCtrlEvents_UpdatePropertyDescEventHandler UpdatePropertyDesc;
        public event _DNikonCtrlEvents_ResetPropertyDescEventHandler ResetPropertyDesc;
        public event _DNikonCtrlEvents_PreDownloadCompleteEventHandler PreDownloadComplete;
        public event _DNikonCtrlEvents_DownloadCompleteEventHandler DownloadComplete;
        public event _DNikonCtrlEvents_UpdateCropRectEventHandler UpdateCropRect;
        public event System.EventHandler CameraShutdown;
        public event _DNikonCtrlEvents_CaptureErrorEventHandler CaptureError;
        public event System.EventHandler DblClick;
        public event _DNikonCtrlEvents_UpdateVideoFrameEventHandler UpdateVideoFrame;
        public event _DNikonCtrlEvents_DownloadProgressEventHandler DownloadProgress;

        /// <summary>
        /// Each call asks the control again; no count is cached, so two calls can differ if the
        /// control's answer changes.
        /// </summary>
        public virtual int GetDevicesCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDevicesCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDevicesCount();
        }

        /// <summary>
        /// index reaches the control unchecked; this wrapper imposes no range of its own.
        /// </summary>
        public virtual string EnumDevice(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnumDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EnumDevice(index);
        }

        /// <summary>
        /// Returns the control's own success flag; like EnumDevice it passes index through without
        /// a range test here.
        /// </summary>
        public virtual bool ConnectToDevice(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConnectToDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ConnectToDevice(index);
        }

        /// <summary>
        /// Nothing comes back, so this wrapper cannot tell a caller whether a device was connected
        /// at all.
        /// </summary>
        public virtual void DisconnectDevice()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisconnectDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DisconnectDevice();
        }

        /// <summary>
        /// VideoOn and VideoOff hand back the control's boolean untouched; the host keeps no record
        /// of whether video is on.
        /// </summary>
        public virtual bool VideoOn()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoOn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VideoOn();
        }

        public virtual bool VideoOff()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoOff", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VideoOff();
        }

        /// <summary>
        /// Declared new because Control already has a bool Capture property for mouse capture. A
        /// reference typed as Control or AxHost reaches that property, and only one typed as
        /// AxNikonCtrl reaches this method. szFile goes to the control as given.
        /// </summary>
        public new virtual bool Capture(string szFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Capture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Capture(szFile);
        }

        /// <summary>
        /// propertyID is a _NkStringPropertyID value sent without conversion, and the string comes
        /// back exactly as the control returns it.
        /// </summary>
        public virtual string GetPropertyString(NikonCtrlLib._NkStringPropertyID propertyID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPropertyString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPropertyString(propertyID);
        }

        /// <summary>
        /// The level is the control's number, with no scaling or range check here.
        /// </summary>
        public virtual int GetBatteryLevel()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBatteryLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBatteryLevel();
        }

        /// <summary>
        /// Path, name rule and start number reach the control in one call together with bUseRule.
        /// This wrapper does not decide from bUseRule whether the other three matter; all four are
        /// sent every time.
        /// </summary>
        public virtual void SetCaptureFileRule(bool bUseRule, string szPath, string szFileNameRule, int iStartNum)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCaptureFileRule", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCaptureFileRule(bUseRule, szPath, szFileNameRule, iStartNum);
        }

        public virtual bool GetPropertyBool(NikonCtrlLib._NkBoolPropertyID propertyID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPropertyBool", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPropertyBool(propertyID);
        }

        /// <summary>
        /// Returns the control's success flag and does not read the value back. A caller that needs
        /// to confirm the new value calls GetPropertyBool afterward.
        /// </summary>
        public virtual bool SetPropertyBool(NikonCtrlLib._NkBoolPropertyID propertyID, bool bVal)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPropertyBool", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetPropertyBool(propertyID, bVal);
        }

        public virtual bool AF()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AF();
        }

        /// <summary>
        /// ulLensVal is a _NkDriveLens value passed through as given; the wrapper neither splits it
        /// nor checks it.
        /// </summary>
        public virtual bool DriveLens(NikonCtrlLib._NkDriveLens ulLensVal)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DriveLens", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DriveLens(ulLensVal);
        }

        /// <summary>
        /// SetCrop, SetCropRect and SetCropImageSize each send their arguments in a separate call,
        /// and the host keeps no copy of any of them.
        /// </summary>
        public virtual void SetCrop(bool bEnable, bool bMove, bool bResize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCrop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCrop(bEnable, bMove, bResize);
        }

        /// <summary>
        /// The rectangle goes out as x, y, width and height; the UpdateCropRect event brings one
        /// back in the same four-number order as x, y, w, h.
        /// </summary>
        public virtual void SetCropRect(int x, int y, int width, int height)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCropRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCropRect(x, y, width, height);
        }

        public virtual void SetCropImageSize(bool bLockRatio, int nWidth, int nHeight)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCropImageSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCropImageSize(bLockRatio, nWidth, nHeight);
        }

        /// <summary>
        /// These setters forward one flag or number each. None of them returns anything, so a
        /// caller cannot learn from here whether the control accepted the value.
        /// </summary>
        public virtual void SetAfFrame(bool bShow)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAfFrame", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAfFrame(bShow);
        }

        public virtual void SetCaptureWithAF(bool bWithAF)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCaptureWithAF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCaptureWithAF(bWithAF);
        }

        public virtual void SetCaptureShow(bool bShowCapture)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCaptureShow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCaptureShow(bShowCapture);
        }

        /// <summary>
        /// Takes no arguments and returns nothing, so a caller cannot tell from this call whether
        /// anything was shown.
        /// </summary>
        public virtual void ShowParam()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowParam();
        }

        /// <summary>
        /// The short goes to the control as given; this wrapper knows of no set of allowed values.
        /// </summary>
        public virtual void SetVideoDisplayMethod(short iDisplayMethod)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetVideoDisplayMethod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetVideoDisplayMethod(iDisplayMethod);
        }

        /// <summary>
        /// Creates the control from its ProgId, keeps it as its dispatch interface and advises the
        /// event multicaster on the connection point for _DNikonCtrlEvents.
        /// </summary>
        protected override void CreateHandle()
        {
            // The body runs only while ocx is null, so a later call, such as one for a recreated
            // handle, neither makes a second object nor advises the sink twice. Because ocx is
            // assigned first, a failure in any step after it leaves ocx set, and a later call then
            // does not retry those steps.
            if ((this.ocx == null))
            {
                // Creates the object from its ProgId on the local machine (the empty server name
                // means local) and takes its _DNikonCtrl interface. An unregistered ProgId, or an
                // object without that interface, makes this line throw and leaves ocx null.
                this.ocx = ((NikonCtrlLib._DNikonCtrl)(Microsoft.VisualBasic.Interaction.CreateObject("NIKONCTRL.NikonCtrlCtrl.1", "")));
                // The sink is built before the connection point is looked up, so it is ready the
                // moment Advise is called.
                this.eventMulticaster = new AxNikonCtrlEventMulticaster(this);
                IConnectionPoint connectionPoint;
                // The events interface ID is read from the _DNikonCtrlEvents type's own metadata,
                // so it matches the interface NikonCtrlLib declares.
                Guid riid = typeof(NikonCtrlLib._DNikonCtrlEvents).GUID;
                ((IConnectionPointContainer)(this.ocx)).FindConnectionPoint(ref riid, out connectionPoint);
                // From this call on, the control can call the multicaster. The cookie is written
                // straight into the field, so this connection can be identified later.
                connectionPoint.Advise(this.eventMulticaster, out this.cookie);
            }
        }

        /// <summary>
        /// Each RaiseOn method fires its event only when at least one handler is attached, so an
        /// event nobody subscribed to is dropped silently. Handlers run synchronously on the
        /// calling thread, in subscription order, all receiving the same sender and e. An exception
        /// from one handler stops the rest and propagates to the caller.
        /// </summary>
        internal void RaiseOnReadyStateChange(object sender, System.EventArgs e)
        {
            if ((this.ReadyStateChange != null))
            {
                this.ReadyStateChange(sender, e);
            }
        }

        /// <summary>
        /// The same argument object reaches every handler, so a field changed by one handler is
        /// what the next handler reads.
        /// </summary>
        internal void RaiseOnUpdateProperty(object sender, _DNikonCtrlEvents_UpdatePropertyEvent e)
        {
            if ((this.UpdateProperty != null))
            {
                this.UpdateProperty(sender, e);
            }
        }

        internal void RaiseOnUpdatePropertyDesc(object sender, _DNikonCtrlEvents_UpdatePropertyDescEvent e)
        {
            if ((this.UpdatePropertyDesc != null))
            {
                this.UpdatePropertyDesc(sender, e);
            }
        }

        internal void RaiseOnResetPropertyDesc(object sender, _DNikonCtrlEvents_ResetPropertyDescEvent e)
        {
            if ((this.ResetPropertyDesc != null))
            {
                this.ResetPropertyDesc(sender, e);
            }
        }

        internal void RaiseOnPreDownloadComplete(object sender, _DNikonCtrlEvents_PreDownloadCompleteEvent e)
        {
            if ((this.PreDownloadComplete != null))
            {
                this.PreDownloadComplete(sender, e);
            }
        }

        internal void RaiseOnDownloadComplete(object sender, _DNikonCtrlEvents_DownloadCompleteEvent e)
        {
            if ((this.DownloadComplete != null))
            {
                this.DownloadComplete(sender, e);
            }
        }

        internal void RaiseOnUpdateCropRect(object sender, _DNikonCtrlEvents_UpdateCropRectEvent e)
        {
            if ((this.UpdateCropRect != null))
            {
                this.UpdateCropRect(sender, e);
            }
        }

        internal void RaiseOnCameraShutdown(object sender, System.EventArgs e)
        {
            if ((this.CameraShutdown != null))
            {
                this.CameraShutdown(sender, e);
            }
        }

        internal void RaiseOnCaptureError(object sender, _DNikonCtrlEvents_CaptureErrorEvent e)
        {
            if ((this.CaptureError != null))
            {
                this.CaptureError(sender, e);
            }
        }

        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.DblClick != null))
            {
                this.DblClick(sender, e);
            }
        }

        internal void RaiseOnUpdateVideoFrame(object sender, _DNikonCtrlEvents_UpdateVideoFrameEvent e)
        {
            if ((this.UpdateVideoFrame != null))
            {
                this.UpdateVideoFrame(sender, e);
            }
        }

        internal void RaiseOnDownloadProgress(object sender, _DNikonCtrlEvents_DownloadProgressEvent e)
        {
            if ((this.DownloadProgress != null))
            {
                this.DownloadProgress(sender, e);
            }
        }
    }

    /// <summary>
    /// Delegates and argument classes come in pairs from here down. Each class holds one control
    /// event's values in public fields set by its constructor, with no checking or conversion.
    /// </summary>
    public delegate void _DNikonCtrlEvents_UpdatePropertyEventHandler(object sender, _DNikonCtrlEvents_UpdatePropertyEvent e);

    public class _DNikonCtrlEvents_UpdatePropertyEvent
    {

        /// <summary>
        /// Set by the constructor but not read-only, so any handler can overwrite it for the
        /// handlers after it.
        /// </summary>
        public NikonCtrlLib._NkPropertyID propertyID;

        public string propertyCurrDesc;

        public _DNikonCtrlEvents_UpdatePropertyEvent(NikonCtrlLib._NkPropertyID propertyID, string propertyCurrDesc)
        {
            this.propertyID = propertyID;
            this.propertyCurrDesc = propertyCurrDesc;
        }
    }

    public delegate void _DNikonCtrlEvents_UpdatePropertyDescEventHandler(object sender, _DNikonCtrlEvents_UpdatePropertyDescEvent e);

    /// <summary>
    /// propertyDesc and propertyValue arrive together for the same propertyID, a text paired with
    /// an int; this class does not relate them further.
    /// </summary>
    public class _DNikonCtrlEvents_UpdatePropertyDescEvent
    {

        public NikonCtrlLib._NkPropertyID propertyID;

        public string propertyDesc;

        public int propertyValue;

        public _DNikonCtrlEvents_UpdatePropertyDescEvent(NikonCtrlLib._NkPropertyID propertyID, string propertyDesc, int propertyValue)
        {
            this.propertyID = propertyID;
            this.propertyDesc = propertyDesc;
            this.propertyValue = propertyValue;
        }
    }

    public delegate void _DNikonCtrlEvents_ResetPropertyDescEventHandler(object sender, _DNikonCtrlEvents_ResetPropertyDescEvent e);

    /// <summary>
    /// bEnableSet is carried as received; this class does not act on it.
    /// </summary>
    public class _DNikonCtrlEvents_ResetPropertyDescEvent
    {

        public NikonCtrlLib._NkPropertyID propertyID;

        public bool bEnableSet;

        public _DNikonCtrlEvents_ResetPropertyDescEvent(NikonCtrlLib._NkPropertyID propertyID, bool bEnableSet)
        {
            this.propertyID = propertyID;
            this.bEnableSet = bEnableSet;
        }
    }

    public delegate void _DNikonCtrlEvents_PreDownloadCompleteEventHandler(object sender, _DNikonCtrlEvents_PreDownloadCompleteEvent e);

    /// <summary>
    /// All four values are plain ints stored unchanged; nothing here checks that nImageSize agrees
    /// with nImageWidth and nImageHeight.
    /// </summary>
    public class _DNikonCtrlEvents_PreDownloadCompleteEvent
    {

        public int pImageData;

        public int nImageSize;

        public int nImageWidth;

        public int nImageHeight;

        public _DNikonCtrlEvents_PreDownloadCompleteEvent(int pImageData, int nImageSize, int nImageWidth, int nImageHeight)
        {
            this.pImageData = pImageData;
            this.nImageSize = nImageSize;
            this.nImageWidth = nImageWidth;
            this.nImageHeight = nImageHeight;
        }
    }

    public delegate void _DNikonCtrlEvents_DownloadCompleteEventHandler(object sender, _DNikonCtrlEvents_DownloadCompleteEvent e);

    /// <summary>
    /// szImageFile is kept exactly as received; this class neither checks nor normalises the path.
    /// </summary>
    public class _DNikonCtrlEvents_DownloadCompleteEvent
    {

        public string szImageFile;

        public _DNikonCtrlEvents_DownloadCompleteEvent(string szImageFile)
        {
            this.szImageFile = szImageFile;
        }
    }

    public delegate void _DNikonCtrlEvents_UpdateCropRectEventHandler(object sender, _DNikonCtrlEvents_UpdateCropRectEvent e);

    /// <summary>
    /// The fields are named w and h where SetCropRect takes width and height. The four values are
    /// stored without any check that the width or height is positive.
    /// </summary>
    public class _DNikonCtrlEvents_UpdateCropRectEvent
    {

        public int x;

        public int y;

        public int w;

        public int h;

        public _DNikonCtrlEvents_UpdateCropRectEvent(int x, int y, int w, int h)
        {
            this.x = x;
            this.y = y;
            this.w = w;
            this.h = h;
        }
    }

    public delegate void _DNikonCtrlEvents_CaptureErrorEventHandler(object sender, _DNikonCtrlEvents_CaptureErrorEvent e);

    /// <summary>
    /// szErrorCode is a string, not a number, and is stored as given.
    /// </summary>
    public class _DNikonCtrlEvents_CaptureErrorEvent
    {

        public string szErrorCode;

        public _DNikonCtrlEvents_CaptureErrorEvent(string szErrorCode)
        {
            this.szErrorCode = szErrorCode;
        }
    }

    public delegate void _DNikonCtrlEvents_UpdateVideoFrameEventHandler(object sender, _DNikonCtrlEvents_UpdateVideoFrameEvent e);

    /// <summary>
    /// pData, nWidth, nHeight and nSize are stored unchanged, and no relation among them is checked
    /// here.
    /// </summary>
    public class _DNikonCtrlEvents_UpdateVideoFrameEvent
    {

        public int pData;

        public int nWidth;

        public int nHeight;

        public int nSize;

        public _DNikonCtrlEvents_UpdateVideoFrameEvent(int pData, int nWidth, int nHeight, int nSize)
        {
            this.pData = pData;
            this.nWidth = nWidth;
            this.nHeight = nHeight;
            this.nSize = nSize;
        }
    }

    public delegate void _DNikonCtrlEvents_DownloadProgressEventHandler(object sender, _DNikonCtrlEvents_DownloadProgressEvent e);

    /// <summary>
    /// uPos is the only value this event carries, stored as given.
    /// </summary>
    public class _DNikonCtrlEvents_DownloadProgressEvent
    {

        public int uPos;

        public _DNikonCtrlEvents_DownloadProgressEvent(int uPos)
        {
            this.uPos = uPos;
        }
    }
}
