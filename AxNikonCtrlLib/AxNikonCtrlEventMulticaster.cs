/*
 * Relays event callbacks from the COM control to its managed wrapper. Each callback method packs
 * its arguments into an event-argument object, or a plain EventArgs when it has none, and hands it
 * to the parent's matching Raise method. The only shared state is the parent reference set at
 * construction, and nothing here imposes an order between callbacks.
 */
namespace AxNikonCtrlLib
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;


    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM clients
    /// reach this object only through the implemented event interface.
    /// </summary>
    [
    ClassInterface(ClassInterfaceType.None)
    ]
    public class AxNikonCtrlEventMulticaster : NikonCtrlLib._DNikonCtrlEvents
    {


        /// <summary>
        /// Set once by the constructor and read by every callback, so a null parent makes each
        /// callback throw a NullReferenceException.
        /// </summary>
        AxNikonCtrl parent;

        public AxNikonCtrlEventMulticaster(AxNikonCtrl parent)
        {
            this.parent = parent;
        }
        public virtual void ReadyStateChange()
        {
            System.EventArgs e = new System.EventArgs();


            // The parent, not this sink, is passed as sender, so handlers see the wrapper as the
            // event source.
            parent.RaiseOnReadyStateChange(parent, e);

        }
        public virtual void UpdateProperty(NikonCtrlLib._NkPropertyID propertyID, string propertyCurrDesc)
        {
            _DNikonCtrlEvents_UpdatePropertyEvent e = new _DNikonCtrlEvents_UpdatePropertyEvent(propertyID, propertyCurrDesc);

            parent.RaiseOnUpdateProperty(parent, e);

        }
        public virtual void UpdatePropertyDesc(NikonCtrlLib._NkPropertyID propertyID, string propertyDesc, int propertyValue)
        {
            _DNikonCtrlEvents_UpdatePropertyDescEvent e = new _DNikonCtrlEvents_UpdatePropertyDescEvent(propertyID, propertyDesc, propertyValue);

            parent.RaiseOnUpdatePropertyDesc(parent, e);

        }
        public virtual void ResetPropertyDesc(NikonCtrlLib._NkPropertyID propertyID, bool bEnableSet)
        {
            _DNikonCtrlEvents_ResetPropertyDescEvent e = new _DNikonCtrlEvents_ResetPropertyDescEvent(propertyID, bEnableSet);

            parent.RaiseOnResetPropertyDesc(parent, e);

        }
        /// <summary>
        /// The four integers are placed into the event object unchanged, with no size or dimension
        /// checks here.
        /// </summary>
        public virtual void PreDownloadComplete(int pImageData, int nImageSize, int nImageWidth, int nImageHeight)
        {
            _DNikonCtrlEvents_PreDownloadCompleteEvent e = new _DNikonCtrlEvents_PreDownloadCompleteEvent(pImageData, nImageSize, nImageWidth, nImageHeight);

            parent.RaiseOnPreDownloadComplete(parent, e);

        }
        public virtual void DownloadComplete(string szImageFile)
        {
            _DNikonCtrlEvents_DownloadCompleteEvent e = new _DNikonCtrlEvents_DownloadCompleteEvent(szImageFile);

            parent.RaiseOnDownloadComplete(parent, e);

        }
        public virtual void UpdateCropRect(int x, int y, int w, int h)
        {
            _DNikonCtrlEvents_UpdateCropRectEvent e = new _DNikonCtrlEvents_UpdateCropRectEvent(x, y, w, h);

            parent.RaiseOnUpdateCropRect(parent, e);

        }
        public virtual void CameraShutdown()
        {
            System.EventArgs e = new System.EventArgs();


            parent.RaiseOnCameraShutdown(parent, e);

        }
        /// <summary>
        /// The error code string is forwarded unchanged, whether it is null, empty or set.
        /// </summary>
        public virtual void CaptureError(string szErrorCode)
        {
            _DNikonCtrlEvents_CaptureErrorEvent e = new _DNikonCtrlEvents_CaptureErrorEvent(szErrorCode);

            parent.RaiseOnCaptureError(parent, e);

        }
        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();


            parent.RaiseOnDblClick(parent, e);

        }
        /// <summary>
        /// The frame data, size and dimensions are forwarded exactly as received.
        /// </summary>
        public virtual void UpdateVideoFrame(int pData, int nWidth, int nHeight, int nSize)
        {
            _DNikonCtrlEvents_UpdateVideoFrameEvent e = new _DNikonCtrlEvents_UpdateVideoFrameEvent(pData, nWidth, nHeight, nSize);

            parent.RaiseOnUpdateVideoFrame(parent, e);

        }
        /// <summary>
        /// The position value is forwarded without any range check.
        /// </summary>
        public virtual void DownloadProgress(int uPos)
        {
            _DNikonCtrlEvents_DownloadProgressEvent e = new _DNikonCtrlEvents_DownloadProgressEvent(uPos);

            parent.RaiseOnDownloadProgress(parent, e);

        }
    }
}
