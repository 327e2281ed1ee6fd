namespace NikonCtrlLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Receives the control's event calls through the _DNikonCtrlEvents interface and forwards each
    /// one to the delegate stored for it. With no class interface, callers reach it only through
    /// _DNikonCtrlEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DNikonCtrlEvents_SinkHelper : _DNikonCtrlEvents {
        
        public _DNikonCtrlEvents_ReadyStateChangeEventHandler m_ReadyStateChangeDelegate;
        
        public _DNikonCtrlEvents_UpdatePropertyEventHandler m_UpdatePropertyDelegate;
        
        public _DNikonCtrlEvents_UpdatePropertyDescEventHandler m_UpdatePropertyDescDelegate;
        
        public _DNikonCtrlEvents_ResetPropertyDescEventHandler m_ResetPropertyDescDelegate;
        
        public _DNikonCtrlEvents_PreDownloadCompleteEventHandler m_PreDownloadCompleteDelegate;
        
        public _DNikonCtrlEvents_DownloadCompleteEventHandler m_DownloadCompleteDelegate;
        
        public _DNikonCtrlEvents_UpdateCropRectEventHandler m_UpdateCropRectDelegate;
        
        public _DNikonCtrlEvents_CameraShutdownEventHandler m_CameraShutdownDelegate;
        
        public _DNikonCtrlEvents_CaptureErrorEventHandler m_CaptureErrorDelegate;
        
        public _DNikonCtrlEvents_DblClickEventHandler m_DblClickDelegate;
        
        public _DNikonCtrlEvents_UpdateVideoFrameEventHandler m_UpdateVideoFrameDelegate;
        
        public _DNikonCtrlEvents_DownloadProgressEventHandler m_DownloadProgressDelegate;
        
        /// <summary>
        /// Holds the connection cookie; it starts at 0, and any other value must be recorded here
        /// when the sink is connected so it can be disconnected later.
        /// </summary>
        public int m_dwCookie;
        
        public void ReadyStateChange() {
            // Every forwarding method checks for null first, so an event with no handler attached
            // is silently ignored instead of throwing back into the control.
            if ((this.m_ReadyStateChangeDelegate != null)) {
                // Each method reads its delegate field twice, so clearing the field from another
                // thread between the check and the call could lead to calling a null delegate.
                this.m_ReadyStateChangeDelegate();
            }
        }
        
        public void UpdateProperty(_NkPropertyID a, string b) {
            if ((this.m_UpdatePropertyDelegate != null)) {
                this.m_UpdatePropertyDelegate(a, b);
            }
        }
        
        public void UpdatePropertyDesc(_NkPropertyID a, string b, int c) {
            if ((this.m_UpdatePropertyDescDelegate != null)) {
                this.m_UpdatePropertyDescDelegate(a, b, c);
            }
        }
        
        public void ResetPropertyDesc(_NkPropertyID a, bool b) {
            if ((this.m_ResetPropertyDescDelegate != null)) {
                this.m_ResetPropertyDescDelegate(a, b);
            }
        }
        
        /// <summary>
        /// The four integers are passed through in their original order without being checked, and
        /// the same holds for UpdateCropRect and UpdateVideoFrame.
        /// </summary>
        public void PreDownloadComplete(int a, int b, int c, int d) {
            if ((this.m_PreDownloadCompleteDelegate != null)) {
                this.m_PreDownloadCompleteDelegate(a, b, c, d);
            }
        }
        
        public void DownloadComplete(string a) {
            if ((this.m_DownloadCompleteDelegate != null)) {
                this.m_DownloadCompleteDelegate(a);
            }
        }
        
        public void UpdateCropRect(int a, int b, int c, int d) {
            if ((this.m_UpdateCropRectDelegate != null)) {
                this.m_UpdateCropRectDelegate(a, b, c, d);
            }
        }
        
        public void CameraShutdown() {
            if ((this.m_CameraShutdownDelegate != null)) {
                this.m_CameraShutdownDelegate();
            }
        }
        
        public void CaptureError(string a) {
            if ((this.m_CaptureErrorDelegate != null)) {
                this.m_CaptureErrorDelegate(a);
            }
        }
        
        public void DblClick() {
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate();
            }
        }
        
        public void UpdateVideoFrame(int a, int b, int c, int d) {
            if ((this.m_UpdateVideoFrameDelegate != null)) {
                this.m_UpdateVideoFrameDelegate(a, b, c, d);
            }
        }
        
        public void DownloadProgress(int a) {
            if ((this.m_DownloadProgressDelegate != null)) {
                this.m_DownloadProgressDelegate(a);
            }
        }
        
        /// <summary>
        /// Internal, so instances can only be created inside this assembly. Every handler starts
        /// out unset, which means no notification reaches the program until a handler field is
        /// assigned.
        /// </summary>
        internal _DNikonCtrlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ReadyStateChangeDelegate = null;
            this.m_UpdatePropertyDelegate = null;
            this.m_UpdatePropertyDescDelegate = null;
            this.m_ResetPropertyDescDelegate = null;
            this.m_PreDownloadCompleteDelegate = null;
            this.m_DownloadCompleteDelegate = null;
            this.m_UpdateCropRectDelegate = null;
            this.m_CameraShutdownDelegate = null;
            this.m_CaptureErrorDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_UpdateVideoFrameDelegate = null;
            this.m_DownloadProgressDelegate = null;
        }
    }
}
