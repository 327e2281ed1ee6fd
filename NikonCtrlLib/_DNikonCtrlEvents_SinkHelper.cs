/*
 * Receives the twelve callbacks of the _DNikonCtrlEvents interface and passes each one on to its
 * own public delegate field. Each interface method checks its field for null and, if a delegate is
 * set, calls it with the same arguments in the same order, so a callback with no delegate assigned
 * does nothing and returns normally. Every field starts out null, so the code that creates this
 * helper assigns the delegates it wants. The integer m_dwCookie is kept with them but is never
 * read by this class.
 */
namespace NikonCtrlLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FHidden hides the class in the type library, and ClassInterfaceType.None means COM sees only
    /// the _DNikonCtrlEvents interface, with no generated class interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DNikonCtrlEvents_SinkHelper : _DNikonCtrlEvents {
        
        /// <summary>
        /// Each m_…Delegate field serves exactly one interface method below, and null means that
        /// event is ignored.
        /// </summary>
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
        /// Set to zero at construction and public; nothing in this class reads or changes it
        /// afterwards.
        /// </summary>
        public int m_dwCookie;
        
        public void ReadyStateChange() {
            // The null check means an event without a handler is simply dropped, instead of
            // throwing when a null delegate is invoked.
            if ((this.m_ReadyStateChangeDelegate != null)) {
                this.m_ReadyStateChangeDelegate();
            }
        }
        
        public void UpdateProperty(_NkPropertyID propertyID, string propertyCurrDesc) {
            if ((this.m_UpdatePropertyDelegate != null)) {
                this.m_UpdatePropertyDelegate(propertyID, propertyCurrDesc);
            }
        }
        
        public void UpdatePropertyDesc(_NkPropertyID propertyID, string propertyDesc, int propertyValue) {
            if ((this.m_UpdatePropertyDescDelegate != null)) {
                this.m_UpdatePropertyDescDelegate(propertyID, propertyDesc, propertyValue);
            }
        }
        
        public void ResetPropertyDesc(_NkPropertyID propertyID, bool bEnableSet) {
            if ((this.m_ResetPropertyDescDelegate != null)) {
                this.m_ResetPropertyDescDelegate(propertyID, bEnableSet);
            }
        }
        
        /// <summary>
        /// The arguments pass through untouched, including the int-typed pImageData; nothing here
        /// checks nImageSize against nImageWidth and nImageHeight.
        /// </summary>
        public void PreDownloadComplete(int pImageData, int nImageSize, int nImageWidth, int nImageHeight) {
            if ((this.m_PreDownloadCompleteDelegate != null)) {
                this.m_PreDownloadCompleteDelegate(pImageData, nImageSize, nImageWidth, nImageHeight);
            }
        }
        
        public void DownloadComplete(string szImageFile) {
            if ((this.m_DownloadCompleteDelegate != null)) {
                this.m_DownloadCompleteDelegate(szImageFile);
            }
        }
        
        public void UpdateCropRect(int x, int y, int w, int h) {
            if ((this.m_UpdateCropRectDelegate != null)) {
                this.m_UpdateCropRectDelegate(x, y, w, h);
            }
        }
        
        public void CameraShutdown() {
            if ((this.m_CameraShutdownDelegate != null)) {
                this.m_CameraShutdownDelegate();
            }
        }
        
        public void CaptureError(string szErrorCode) {
            if ((this.m_CaptureErrorDelegate != null)) {
                this.m_CaptureErrorDelegate(szErrorCode);
            }
        }
        
        public void DblClick() {
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate();
            }
        }
        
        /// <summary>
        /// The order here is data, width, height, size, while PreDownloadComplete puts size before
        /// width and height, so a handler written for one must not assume the other's order.
        /// </summary>
        public void UpdateVideoFrame(int pData, int nWidth, int nHeight, int nSize) {
            if ((this.m_UpdateVideoFrameDelegate != null)) {
                this.m_UpdateVideoFrameDelegate(pData, nWidth, nHeight, nSize);
            }
        }
        
        /// <summary>
        /// uPos is passed through as given, with no range or scaling applied.
        /// </summary>
        public void DownloadProgress(int uPos) {
            if ((this.m_DownloadProgressDelegate != null)) {
                this.m_DownloadProgressDelegate(uPos);
            }
        }
        
        /// <summary>
        /// These assignments repeat the runtime's default field values, so a new helper forwards
        /// nothing until delegates are set; being internal, it can only be created inside this
        /// assembly.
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
