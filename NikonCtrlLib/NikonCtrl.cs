using System.Runtime.InteropServices;

namespace NikonCtrlLib
{
	/// <summary>
	/// The control's coclass interface: its dispatch members and its events, as one type.
	/// </summary>
	[ComImport, Guid("0EFAC44A-2669-4A32-9B85-09E57462C53B"), CoClass(typeof(NikonCtrlClass))]
	public interface NikonCtrl : _DNikonCtrl, _DNikonCtrlEvents_Event
	{
	}

	/// <summary>
	/// The control's events as .NET events; _DNikonCtrlEvents_EventProvider serves them over the
	/// control's connection point.
	/// </summary>
	[ComEventInterface(typeof(_DNikonCtrlEvents), typeof(_DNikonCtrlEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
	public interface _DNikonCtrlEvents_Event
	{
		event _DNikonCtrlEvents_ReadyStateChangeEventHandler ReadyStateChange;
		event _DNikonCtrlEvents_UpdatePropertyEventHandler UpdateProperty;
		event _DNikonCtrlEvents_UpdatePropertyDescEventHandler UpdatePropertyDesc;
		event _DNikonCtrlEvents_ResetPropertyDescEventHandler ResetPropertyDesc;
		event _DNikonCtrlEvents_PreDownloadCompleteEventHandler PreDownloadComplete;
		event _DNikonCtrlEvents_DownloadCompleteEventHandler DownloadComplete;
		event _DNikonCtrlEvents_UpdateCropRectEventHandler UpdateCropRect;
		event _DNikonCtrlEvents_CameraShutdownEventHandler CameraShutdown;
		event _DNikonCtrlEvents_CaptureErrorEventHandler CaptureError;
		event _DNikonCtrlEvents_DblClickEventHandler DblClick;
		event _DNikonCtrlEvents_UpdateVideoFrameEventHandler UpdateVideoFrame;
		event _DNikonCtrlEvents_DownloadProgressEventHandler DownloadProgress;
	}
}
