// Stand-in for the NikonCtrl ActiveX control and the camera behind it: neither the native control
// nor COM nor a camera is on these machines. AxNikonCtrl creates it from the control's ProgId.
// Attached cameras come from NIKONCTRL_CAMERAS: "model|lens|battery level", separated by ';'.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NikonCtrlLib;

namespace NikonCtrl
{
    [ProgId("NIKONCTRL.NikonCtrlCtrl.1")]
    public class NikonCtrlStub : NikonCtrlLib.NikonCtrl, IConnectionPointContainer
    {
        private class Camera
        {
            public string Model, Lens;
            public int BatteryLevel;
            public readonly Dictionary<_NkBoolPropertyID, bool> BoolProperties = new Dictionary<_NkBoolPropertyID, bool>();
        }

        private readonly List<Camera> cameras = new List<Camera>();
        private readonly ConnectionPoint connectionPoint = new ConnectionPoint();
        private _DNikonCtrlEvents_Event eventProvider;
        private Camera connected;
        private bool videoOn, afFrame, captureWithAF, captureShow;
        private short videoDisplayMethod;
        private int focusPosition;
        private bool cropEnabled, cropMove, cropResize, cropSizeLocked;
        private Rectangle cropRect;
        private Size cropImageSize;
        private bool useRule;
        private string rulePath, ruleName;
        private int nextNumber;

        public NikonCtrlStub()
        {
            string list = Environment.GetEnvironmentVariable("NIKONCTRL_CAMERAS") ?? "";
            foreach (string entry in list.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = entry.Split('|');
                cameras.Add(new Camera { Model = parts[0], Lens = parts[1], BatteryLevel = int.Parse(parts[2]) });
            }
        }

        public bool ShowCross { get; set; }

        public int GetDevicesCount() => cameras.Count;
        public string EnumDevice(int index) => cameras[index].Model;

        public bool ConnectToDevice(int index)
        {
            if (index < 0 || index >= cameras.Count)
                return false;
            connected = cameras[index];
            return true;
        }

        public void DisconnectDevice()
        {
            connected = null;
            videoOn = false;
        }

        public bool VideoOn() => videoOn = connected != null;

        public bool VideoOff()
        {
            videoOn = false;
            return connected != null;
        }

        public string GetPropertyString(_NkStringPropertyID propertyID)
        {
            if (connected == null)
                return "";
            switch (propertyID)
            {
                case _NkStringPropertyID.kNkPropID_Name: return connected.Model;
                case _NkStringPropertyID.kNkPropID_LensInfo: return connected.Lens;
                default: throw new NotImplementedException();
            }
        }

        public int GetBatteryLevel() => connected == null ? 0 : connected.BatteryLevel;

        public bool GetPropertyBool(_NkBoolPropertyID propertyID)
        {
            bool value;
            return connected != null && connected.BoolProperties.TryGetValue(propertyID, out value) && value;
        }

        public bool SetPropertyBool(_NkBoolPropertyID propertyID, bool bVal)
        {
            if (connected == null)
                return false;
            connected.BoolProperties[propertyID] = bVal;
            return true;
        }

        public bool AF()
        {
            if (connected == null)
                return false;
            focusPosition = 0;
            return true;
        }

        public bool DriveLens(_NkDriveLens ulLensVal)
        {
            if (connected == null)
                return false;
            int step = (int)ulLensVal & 0x7FFF;
            focusPosition += ((int)ulLensVal & 0x8000) != 0 ? -step : step;
            return true;
        }

        public void SetCaptureFileRule(bool bUseRule, string szPath, string szFileNameRule, int iStartNum)
        {
            useRule = bUseRule;
            rulePath = szPath;
            ruleName = szFileNameRule;
            nextNumber = iStartNum;
        }

        public void SetCrop(bool bEnable, bool bMove, bool bResize)
        {
            cropEnabled = bEnable;
            cropMove = bMove;
            cropResize = bResize;
        }

        public void SetCropRect(int x, int y, int width, int height) => cropRect = new Rectangle(x, y, width, height);

        public void SetCropImageSize(bool bLockRatio, int nWidth, int nHeight)
        {
            cropSizeLocked = bLockRatio;
            cropImageSize = new Size(nWidth, nHeight);
        }

        public void SetAfFrame(bool bShow) => afFrame = bShow;
        public void SetCaptureWithAF(bool bWithAF) => captureWithAF = bWithAF;
        public void SetCaptureShow(bool bShowCapture) => captureShow = bShowCapture;
        public void SetVideoDisplayMethod(short iDisplayMethod) => videoDisplayMethod = iDisplayMethod;

        /// <summary>
        /// Writes a blank JPEG frame to the name the capture rule gives (szFile with the rule off)
        /// and reports it through DownloadProgress and DownloadComplete.
        /// </summary>
        public bool Capture(string szFile)
        {
            if (connected == null)
            {
                connectionPoint.Fire(sink => sink.CaptureError("No camera connected"));
                return false;
            }
            if (captureWithAF)
                AF();
            string file = szFile;
            if (useRule)
            {
                string name = new Regex("#+").Replace(ruleName, m => nextNumber.ToString().PadLeft(m.Length, '0'), 1);
                file = Path.Combine(rulePath, name);
            }
            Size size = !cropEnabled ? new Size(640, 480) : cropSizeLocked ? cropImageSize : cropRect.Size;
            try
            {
                file = Path.GetFullPath(file);
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                using (Bitmap frame = new Bitmap(size.Width, size.Height))
                using (FileStream stream = File.Create(file))
                {
                    frame.Save(stream, ImageFormat.Jpeg);
                }
            }
            catch (Exception e)
            {
                connectionPoint.Fire(sink => sink.CaptureError(e.Message));
                return false;
            }
            if (useRule)
                nextNumber++;
            connectionPoint.Fire(sink => sink.DownloadProgress(100));
            connectionPoint.Fire(sink => sink.DownloadComplete(file));
            if (captureShow)
                videoOn = false;
            return true;
        }

        /// <summary>A small window, not modal, listing the camera and what the control holds.</summary>
        public void ShowParam()
        {
            if (connected == null)
                return;
            var lines = new List<string>
            {
                "Camera: " + connected.Model,
                "Lens: " + connected.Lens,
                "Battery level: " + connected.BatteryLevel,
                "Live view: " + videoOn,
                "Video display method: " + videoDisplayMethod,
                "Focus position: " + focusPosition,
                "Show cross: " + ShowCross,
                "AF frame: " + afFrame,
                "Capture with AF: " + captureWithAF,
                "Show photo after capture: " + captureShow,
                "Crop: " + cropEnabled + ", move " + cropMove + ", resize " + cropResize + ", " + cropRect,
                "Crop image size: locked " + cropSizeLocked + ", " + cropImageSize,
                "Capture file rule: " + useRule + ", " + rulePath + ", " + ruleName + ", next " + nextNumber,
            };
            foreach (KeyValuePair<_NkBoolPropertyID, bool> property in connected.BoolProperties)
                lines.Add(property.Key + ": " + property.Value);
            var list = new TextBox { Name = "txtParams", Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, Lines = lines.ToArray() };
            var window = new Form { Name = "NikonCtrlParam", Text = "NikonCtrl", ClientSize = new Size(420, 260) };
            window.Controls.Add(list);
            window.Show();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DNikonCtrlEvents).GUID)
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            ppCP = connectionPoint.Wrap();
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        /// <summary>
        /// The event provider named by [ComEventInterface] on _DNikonCtrlEvents_Event, over this
        /// control, as the runtime makes it for a COM object.
        /// </summary>
        private _DNikonCtrlEvents_Event Events
        {
            get
            {
                if (eventProvider == null)
                {
                    var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DNikonCtrlEvents_Event), typeof(ComEventInterfaceAttribute));
                    eventProvider = (_DNikonCtrlEvents_Event)Activator.CreateInstance(attribute.EventProvider,
                        BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
                }
                return eventProvider;
            }
        }

        event _DNikonCtrlEvents_ReadyStateChangeEventHandler _DNikonCtrlEvents_Event.ReadyStateChange
        {
            add { Events.ReadyStateChange += value; }
            remove { Events.ReadyStateChange -= value; }
        }

        event _DNikonCtrlEvents_UpdatePropertyEventHandler _DNikonCtrlEvents_Event.UpdateProperty
        {
            add { Events.UpdateProperty += value; }
            remove { Events.UpdateProperty -= value; }
        }

        event _DNikonCtrlEvents_UpdatePropertyDescEventHandler _DNikonCtrlEvents_Event.UpdatePropertyDesc
        {
            add { Events.UpdatePropertyDesc += value; }
            remove { Events.UpdatePropertyDesc -= value; }
        }

        event _DNikonCtrlEvents_ResetPropertyDescEventHandler _DNikonCtrlEvents_Event.ResetPropertyDesc
        {
            add { Events.ResetPropertyDesc += value; }
            remove { Events.ResetPropertyDesc -= value; }
        }

        event _DNikonCtrlEvents_PreDownloadCompleteEventHandler _DNikonCtrlEvents_Event.PreDownloadComplete
        {
            add { Events.PreDownloadComplete += value; }
            remove { Events.PreDownloadComplete -= value; }
        }

        event _DNikonCtrlEvents_DownloadCompleteEventHandler _DNikonCtrlEvents_Event.DownloadComplete
        {
            add { Events.DownloadComplete += value; }
            remove { Events.DownloadComplete -= value; }
        }

        event _DNikonCtrlEvents_UpdateCropRectEventHandler _DNikonCtrlEvents_Event.UpdateCropRect
        {
            add { Events.UpdateCropRect += value; }
            remove { Events.UpdateCropRect -= value; }
        }

        event _DNikonCtrlEvents_CameraShutdownEventHandler _DNikonCtrlEvents_Event.CameraShutdown
        {
            add { Events.CameraShutdown += value; }
            remove { Events.CameraShutdown -= value; }
        }

        event _DNikonCtrlEvents_CaptureErrorEventHandler _DNikonCtrlEvents_Event.CaptureError
        {
            add { Events.CaptureError += value; }
            remove { Events.CaptureError -= value; }
        }

        event _DNikonCtrlEvents_DblClickEventHandler _DNikonCtrlEvents_Event.DblClick
        {
            add { Events.DblClick += value; }
            remove { Events.DblClick -= value; }
        }

        event _DNikonCtrlEvents_UpdateVideoFrameEventHandler _DNikonCtrlEvents_Event.UpdateVideoFrame
        {
            add { Events.UpdateVideoFrame += value; }
            remove { Events.UpdateVideoFrame -= value; }
        }

        event _DNikonCtrlEvents_DownloadProgressEventHandler _DNikonCtrlEvents_Event.DownloadProgress
        {
            add { Events.DownloadProgress += value; }
            remove { Events.DownloadProgress -= value; }
        }

        /// <summary>
        /// From here to the end, each member throws NotImplementedException in this stub whatever
        /// its arguments, whereas the control's dispatch interface offers each as a callable
        /// method. Code that reaches any of them runs only against the real control.
        /// </summary>
        public void AboutBox() => throw new NotImplementedException();
        public bool SetPropertyValueByIndex(_NkPropertyID propertyID, int index) => throw new NotImplementedException();
        public void SetCaptureFileSaveAs(string szFile) => throw new NotImplementedException();
        public bool GetPropertyRange(_NkRangePropertyID propertyID, ref double plfMin, ref double plfMax, ref int pulStep, ref double plfValue) => throw new NotImplementedException();
        public bool SetPropertyRangeValue(_NkRangePropertyID propertyID, double lfValue) => throw new NotImplementedException();
        public void SetCropMask(bool bEnable, string szPngFile) => throw new NotImplementedException();
        public int GetVidCompressorCount() => throw new NotImplementedException();
        public string GetVidCompressorName(int index) => throw new NotImplementedException();
        public bool SetVidCompressor(int index) => throw new NotImplementedException();
        public bool StartRecord(string szAviFile) => throw new NotImplementedException();
        public void StopRecord() => throw new NotImplementedException();
        public void SetRecord(bool bRecVideo, bool bRecSound) => throw new NotImplementedException();
        public void SetADString(bool bShowInVideo, bool bMergePhoto) => throw new NotImplementedException();
        public void AddADString(int iPosX, int iPosY, string szString) => throw new NotImplementedException();
        public void ClearADString() => throw new NotImplementedException();
        public void SetVideoCallbackFunc(int pVideoCallback, int pContent) => throw new NotImplementedException();
        public void SetJpegQuality(short quality) => throw new NotImplementedException();
        public void SetDPI(int xDPI, int yDPI) => throw new NotImplementedException();
        public bool isConnected() => throw new NotImplementedException();
        public bool isVideoOn() => throw new NotImplementedException();
        public void ShowPhoto(string szFile) => throw new NotImplementedException();
        public bool CaptureEx(string szFile) => throw new NotImplementedException();
        public string GetVersion() => throw new NotImplementedException();
        public bool CropImage(string szImageFile, int left, int top, int right, int bottom, int nWidth, int nHeight, string szSaveAsFile) => throw new NotImplementedException();
        public bool TerminateCapture() => throw new NotImplementedException();
        public bool SetPropertyValueUnsigned(_NkUnsignedPropertyID propertyID, uint uiVal) => throw new NotImplementedException();
        public uint GetPropertyValueUnsigned(_NkUnsignedPropertyID propertyID) => throw new NotImplementedException();
        public void SetVideoRotate(short iRotate) => throw new NotImplementedException();
        public void SetAutoCrop(bool bAutoCrop) => throw new NotImplementedException();
        public bool GetZoomRang(ref double minZoom, ref double maxZoom, ref int zoomStep, ref double currZoom) => throw new NotImplementedException();
        public bool SetZoomPos(double zoomPos) => throw new NotImplementedException();
        public void SetADFont(string szFontName, int lfHeight, int lfWeight, uint fontColor, uint bgColor, bool hasBgColor, bool textSmooth, short bgBorderRound, float bgOpacity) => throw new NotImplementedException();
        public int GetPropertyValueIndex(_NkPropertyID propertyID) => throw new NotImplementedException();
        public bool StartMovieRecord(string szMovieFile) => throw new NotImplementedException();
        public void StopMovieRecord() => throw new NotImplementedException();
        public void SetCrossSize(int nCrossWidth, int nCrossHeight) => throw new NotImplementedException();
        public void ShowGrid(short row, short col, uint color) => throw new NotImplementedException();
        public void SetCaptureEx(bool bCaptureEx) => throw new NotImplementedException();
        public void Mirror(bool bMirror) => throw new NotImplementedException();
        public void SetEnableVideoFrameEvent(bool bEnable) => throw new NotImplementedException();
    }
}
