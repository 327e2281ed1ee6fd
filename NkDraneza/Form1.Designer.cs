namespace NkDraneza
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.axNikonCtrl1 = new AxNikonCtrlLib.AxNikonCtrl();
            this.btnAF = new System.Windows.Forms.Button();
            this.btnNear3 = new System.Windows.Forms.Button();
            this.btnNear2 = new System.Windows.Forms.Button();
            this.btnNear1 = new System.Windows.Forms.Button();
            this.btnFar1 = new System.Windows.Forms.Button();
            this.btnFar2 = new System.Windows.Forms.Button();
            this.btnFar3 = new System.Windows.Forms.Button();
            this.btnVideoOff = new System.Windows.Forms.Button();
            this.btnVideoOn = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkShowAfFrame = new System.Windows.Forms.CheckBox();
            this.chkShowCross = new System.Windows.Forms.CheckBox();
            this.txtCropH = new System.Windows.Forms.TextBox();
            this.txtCropW = new System.Windows.Forms.TextBox();
            this.txtImaH = new System.Windows.Forms.TextBox();
            this.txtImaW = new System.Windows.Forms.TextBox();
            this.txtCropY = new System.Windows.Forms.TextBox();
            this.txtCropX = new System.Windows.Forms.TextBox();
            this.chkLockCrop = new System.Windows.Forms.CheckBox();
            this.chkCrop = new System.Windows.Forms.CheckBox();
            this.chkCaptureAF = new System.Windows.Forms.CheckBox();
            this.chkShowPhoto = new System.Windows.Forms.CheckBox();
            this.chkLockCamera = new System.Windows.Forms.CheckBox();
            this.btnParam = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtBatteryLevel = new System.Windows.Forms.TextBox();
            this.txtStartNum = new System.Windows.Forms.TextBox();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtLens = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtModule = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.btnCapture = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnEnumDevice = new System.Windows.Forms.Button();
            this.cboDevices = new System.Windows.Forms.ComboBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axNikonCtrl1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.axNikonCtrl1);
            this.groupBox1.Controls.Add(this.btnAF);
            this.groupBox1.Controls.Add(this.btnNear3);
            this.groupBox1.Controls.Add(this.btnNear2);
            this.groupBox1.Controls.Add(this.btnNear1);
            this.groupBox1.Controls.Add(this.btnFar1);
            this.groupBox1.Controls.Add(this.btnFar2);
            this.groupBox1.Controls.Add(this.btnFar3);
            this.groupBox1.Controls.Add(this.btnVideoOff);
            this.groupBox1.Controls.Add(this.btnVideoOn);
            this.groupBox1.Location = new System.Drawing.Point(12, 149);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(820, 478);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "显示";
            // 
            // axNikonCtrl1
            // 
            this.axNikonCtrl1.Enabled = true;
            this.axNikonCtrl1.Location = new System.Drawing.Point(8, 49);
            this.axNikonCtrl1.Name = "axNikonCtrl1";
            this.axNikonCtrl1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axNikonCtrl1.OcxState")));
            this.axNikonCtrl1.Size = new System.Drawing.Size(802, 423);
            this.axNikonCtrl1.TabIndex = 16;
            // 
            // btnAF
            // 
            this.btnAF.Location = new System.Drawing.Point(532, 20);
            this.btnAF.Name = "btnAF";
            this.btnAF.Size = new System.Drawing.Size(33, 23);
            this.btnAF.TabIndex = 13;
            this.btnAF.Text = "AF";
            this.btnAF.UseVisualStyleBackColor = true;
            this.btnAF.Click += new System.EventHandler(this.btnAF_Click);
            // 
            // btnNear3
            // 
            this.btnNear3.Location = new System.Drawing.Point(493, 20);
            this.btnNear3.Name = "btnNear3";
            this.btnNear3.Size = new System.Drawing.Size(33, 23);
            this.btnNear3.TabIndex = 13;
            this.btnNear3.Text = ">>>";
            this.btnNear3.UseVisualStyleBackColor = true;
            this.btnNear3.Click += new System.EventHandler(this.btnNear3_Click);
            // 
            // btnNear2
            // 
            this.btnNear2.Location = new System.Drawing.Point(454, 20);
            this.btnNear2.Name = "btnNear2";
            this.btnNear2.Size = new System.Drawing.Size(33, 23);
            this.btnNear2.TabIndex = 13;
            this.btnNear2.Text = ">>";
            this.btnNear2.UseVisualStyleBackColor = true;
            this.btnNear2.Click += new System.EventHandler(this.btnNear2_Click);
            // 
            // btnNear1
            // 
            this.btnNear1.Location = new System.Drawing.Point(415, 20);
            this.btnNear1.Name = "btnNear1";
            this.btnNear1.Size = new System.Drawing.Size(33, 23);
            this.btnNear1.TabIndex = 13;
            this.btnNear1.Text = ">";
            this.btnNear1.UseVisualStyleBackColor = true;
            this.btnNear1.Click += new System.EventHandler(this.btnNear1_Click);
            // 
            // btnFar1
            // 
            this.btnFar1.Location = new System.Drawing.Point(376, 20);
            this.btnFar1.Name = "btnFar1";
            this.btnFar1.Size = new System.Drawing.Size(33, 23);
            this.btnFar1.TabIndex = 13;
            this.btnFar1.Text = "<";
            this.btnFar1.UseVisualStyleBackColor = true;
            this.btnFar1.Click += new System.EventHandler(this.btnFar1_Click);
            // 
            // btnFar2
            // 
            this.btnFar2.Location = new System.Drawing.Point(341, 20);
            this.btnFar2.Name = "btnFar2";
            this.btnFar2.Size = new System.Drawing.Size(33, 23);
            this.btnFar2.TabIndex = 13;
            this.btnFar2.Text = "<<";
            this.btnFar2.UseVisualStyleBackColor = true;
            this.btnFar2.Click += new System.EventHandler(this.btnFar2_Click);
            // 
            // btnFar3
            // 
            this.btnFar3.Location = new System.Drawing.Point(302, 20);
            this.btnFar3.Name = "btnFar3";
            this.btnFar3.Size = new System.Drawing.Size(33, 23);
            this.btnFar3.TabIndex = 13;
            this.btnFar3.Text = "<<<";
            this.btnFar3.UseVisualStyleBackColor = true;
            this.btnFar3.Click += new System.EventHandler(this.btnFar3_Click);
            // 
            // btnVideoOff
            // 
            this.btnVideoOff.Location = new System.Drawing.Point(77, 20);
            this.btnVideoOff.Name = "btnVideoOff";
            this.btnVideoOff.Size = new System.Drawing.Size(63, 23);
            this.btnVideoOff.TabIndex = 12;
            this.btnVideoOff.Text = "关闭视频";
            this.btnVideoOff.UseVisualStyleBackColor = true;
            this.btnVideoOff.Click += new System.EventHandler(this.btnVideoOff_Click);
            // 
            // btnVideoOn
            // 
            this.btnVideoOn.Location = new System.Drawing.Point(8, 20);
            this.btnVideoOn.Name = "btnVideoOn";
            this.btnVideoOn.Size = new System.Drawing.Size(63, 23);
            this.btnVideoOn.TabIndex = 11;
            this.btnVideoOn.Text = "开启视频";
            this.btnVideoOn.UseVisualStyleBackColor = true;
            this.btnVideoOn.Click += new System.EventHandler(this.btnVideoOn_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkShowAfFrame);
            this.groupBox3.Controls.Add(this.chkShowCross);
            this.groupBox3.Controls.Add(this.txtCropH);
            this.groupBox3.Controls.Add(this.txtCropW);
            this.groupBox3.Controls.Add(this.txtImaH);
            this.groupBox3.Controls.Add(this.txtImaW);
            this.groupBox3.Controls.Add(this.txtCropY);
            this.groupBox3.Controls.Add(this.txtCropX);
            this.groupBox3.Controls.Add(this.chkLockCrop);
            this.groupBox3.Controls.Add(this.chkCrop);
            this.groupBox3.Controls.Add(this.chkCaptureAF);
            this.groupBox3.Controls.Add(this.chkShowPhoto);
            this.groupBox3.Controls.Add(this.chkLockCamera);
            this.groupBox3.Controls.Add(this.btnParam);
            this.groupBox3.Controls.Add(this.btnSet);
            this.groupBox3.Controls.Add(this.btnBrowse);
            this.groupBox3.Controls.Add(this.txtBatteryLevel);
            this.groupBox3.Controls.Add(this.txtStartNum);
            this.groupBox3.Controls.Add(this.txtFileName);
            this.groupBox3.Controls.Add(this.txtPath);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.txtLens);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.txtModule);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.btnCapture);
            this.groupBox3.Controls.Add(this.btnClose);
            this.groupBox3.Controls.Add(this.btnOpen);
            this.groupBox3.Controls.Add(this.btnEnumDevice);
            this.groupBox3.Controls.Add(this.cboDevices);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(820, 131);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "相机操作";
            // 
            // chkShowAfFrame
            // 
            this.chkShowAfFrame.AutoSize = true;
            this.chkShowAfFrame.Location = new System.Drawing.Point(726, 80);
            this.chkShowAfFrame.Name = "chkShowAfFrame";
            this.chkShowAfFrame.Size = new System.Drawing.Size(84, 16);
            this.chkShowAfFrame.TabIndex = 26;
            this.chkShowAfFrame.Text = "显示对焦框";
            this.chkShowAfFrame.UseVisualStyleBackColor = true;
            this.chkShowAfFrame.CheckedChanged += new System.EventHandler(this.chkShowAfFrame_CheckedChanged);
            // 
            // chkShowCross
            // 
            this.chkShowCross.AutoSize = true;
            this.chkShowCross.Location = new System.Drawing.Point(726, 56);
            this.chkShowCross.Name = "chkShowCross";
            this.chkShowCross.Size = new System.Drawing.Size(66, 16);
            this.chkShowCross.TabIndex = 25;
            this.chkShowCross.Text = "显示+号";
            this.chkShowCross.UseVisualStyleBackColor = true;
            this.chkShowCross.CheckedChanged += new System.EventHandler(this.chkShowCross_CheckedChanged);
            // 
            // txtCropH
            // 
            this.txtCropH.Location = new System.Drawing.Point(772, 27);
            this.txtCropH.Name = "txtCropH";
            this.txtCropH.Size = new System.Drawing.Size(40, 21);
            this.txtCropH.TabIndex = 20;
            this.txtCropH.Text = "100";
            // 
            // txtCropW
            // 
            this.txtCropW.Location = new System.Drawing.Point(726, 27);
            this.txtCropW.Name = "txtCropW";
            this.txtCropW.Size = new System.Drawing.Size(40, 21);
            this.txtCropW.TabIndex = 22;
            this.txtCropW.Text = "100";
            // 
            // txtImaH
            // 
            this.txtImaH.Location = new System.Drawing.Point(680, 52);
            this.txtImaH.Name = "txtImaH";
            this.txtImaH.Size = new System.Drawing.Size(40, 21);
            this.txtImaH.TabIndex = 23;
            this.txtImaH.Text = "400";
            // 
            // txtImaW
            // 
            this.txtImaW.Location = new System.Drawing.Point(634, 52);
            this.txtImaW.Name = "txtImaW";
            this.txtImaW.Size = new System.Drawing.Size(40, 21);
            this.txtImaW.TabIndex = 24;
            this.txtImaW.Text = "300";
            // 
            // txtCropY
            // 
            this.txtCropY.Location = new System.Drawing.Point(680, 27);
            this.txtCropY.Name = "txtCropY";
            this.txtCropY.Size = new System.Drawing.Size(40, 21);
            this.txtCropY.TabIndex = 21;
            this.txtCropY.Text = "10";
            // 
            // txtCropX
            // 
            this.txtCropX.Location = new System.Drawing.Point(634, 27);
            this.txtCropX.Name = "txtCropX";
            this.txtCropX.Size = new System.Drawing.Size(40, 21);
            this.txtCropX.TabIndex = 19;
            this.txtCropX.Text = "10";
            // 
            // chkLockCrop
            // 
            this.chkLockCrop.AutoSize = true;
            this.chkLockCrop.Location = new System.Drawing.Point(532, 54);
            this.chkLockCrop.Name = "chkLockCrop";
            this.chkLockCrop.Size = new System.Drawing.Size(96, 16);
            this.chkLockCrop.TabIndex = 17;
            this.chkLockCrop.Text = "锁定裁剪比例";
            this.chkLockCrop.UseVisualStyleBackColor = true;
            this.chkLockCrop.CheckedChanged += new System.EventHandler(this.chkLockCrop_CheckedChanged);
            // 
            // chkCrop
            // 
            this.chkCrop.AutoSize = true;
            this.chkCrop.Location = new System.Drawing.Point(532, 30);
            this.chkCrop.Name = "chkCrop";
            this.chkCrop.Size = new System.Drawing.Size(96, 16);
            this.chkCrop.TabIndex = 18;
            this.chkCrop.Text = "启用裁剪功能";
            this.chkCrop.UseVisualStyleBackColor = true;
            this.chkCrop.CheckedChanged += new System.EventHandler(this.chkCrop_CheckedChanged);
            // 
            // chkCaptureAF
            // 
            this.chkCaptureAF.AutoSize = true;
            this.chkCaptureAF.Location = new System.Drawing.Point(421, 31);
            this.chkCaptureAF.Name = "chkCaptureAF";
            this.chkCaptureAF.Size = new System.Drawing.Size(108, 16);
            this.chkCaptureAF.TabIndex = 12;
            this.chkCaptureAF.Text = "拍照前自动对焦";
            this.chkCaptureAF.UseVisualStyleBackColor = true;
            this.chkCaptureAF.CheckedChanged += new System.EventHandler(this.chkCaptureAF_CheckedChanged);
            // 
            // chkShowPhoto
            // 
            this.chkShowPhoto.AutoSize = true;
            this.chkShowPhoto.Location = new System.Drawing.Point(421, 53);
            this.chkShowPhoto.Name = "chkShowPhoto";
            this.chkShowPhoto.Size = new System.Drawing.Size(108, 16);
            this.chkShowPhoto.TabIndex = 12;
            this.chkShowPhoto.Text = "拍照后显示照片";
            this.toolTip1.SetToolTip(this.chkShowPhoto, "显示照片后请点击\"开启视频\"重新打开实时显示.");
            this.chkShowPhoto.UseVisualStyleBackColor = true;
            this.chkShowPhoto.CheckedChanged += new System.EventHandler(this.chkShowPhoto_CheckedChanged);
            // 
            // chkLockCamera
            // 
            this.chkLockCamera.AutoSize = true;
            this.chkLockCamera.Location = new System.Drawing.Point(197, 53);
            this.chkLockCamera.Name = "chkLockCamera";
            this.chkLockCamera.Size = new System.Drawing.Size(90, 16);
            this.chkLockCamera.TabIndex = 11;
            this.chkLockCamera.Text = "Lock Camera";
            this.chkLockCamera.UseVisualStyleBackColor = true;
            this.chkLockCamera.CheckedChanged += new System.EventHandler(this.chkLockCamera_CheckedChanged);
            // 
            // btnParam
            // 
            this.btnParam.Location = new System.Drawing.Point(526, 76);
            this.btnParam.Name = "btnParam";
            this.btnParam.Size = new System.Drawing.Size(42, 49);
            this.btnParam.TabIndex = 10;
            this.btnParam.Text = "参数";
            this.btnParam.UseVisualStyleBackColor = true;
            this.btnParam.Click += new System.EventHandler(this.btnParam_Click);
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(483, 76);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(42, 49);
            this.btnSet.TabIndex = 10;
            this.btnSet.Text = "设置";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(442, 76);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(36, 23);
            this.btnBrowse.TabIndex = 10;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtBatteryLevel
            // 
            this.txtBatteryLevel.Enabled = false;
            this.txtBatteryLevel.Location = new System.Drawing.Point(46, 105);
            this.txtBatteryLevel.Name = "txtBatteryLevel";
            this.txtBatteryLevel.Size = new System.Drawing.Size(144, 21);
            this.txtBatteryLevel.TabIndex = 9;
            // 
            // txtStartNum
            // 
            this.txtStartNum.Location = new System.Drawing.Point(414, 105);
            this.txtStartNum.Name = "txtStartNum";
            this.txtStartNum.Size = new System.Drawing.Size(64, 21);
            this.txtStartNum.TabIndex = 9;
            this.txtStartNum.Text = "1";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(252, 105);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(98, 21);
            this.txtFileName.TabIndex = 9;
            this.txtFileName.Text = "Image_###.jpg";
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(252, 78);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(184, 21);
            this.txtPath.TabIndex = 9;
            this.txtPath.Text = "D:\\photo";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(355, 108);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(59, 12);
            this.label28.TabIndex = 8;
            this.label28.Text = "起始编号:";
            // 
            // txtLens
            // 
            this.txtLens.Enabled = false;
            this.txtLens.Location = new System.Drawing.Point(46, 78);
            this.txtLens.Name = "txtLens";
            this.txtLens.Size = new System.Drawing.Size(144, 21);
            this.txtLens.TabIndex = 9;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(207, 108);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(47, 12);
            this.label27.TabIndex = 8;
            this.label27.Text = "文件名:";
            // 
            // txtModule
            // 
            this.txtModule.Enabled = false;
            this.txtModule.Location = new System.Drawing.Point(46, 51);
            this.txtModule.Name = "txtModule";
            this.txtModule.Size = new System.Drawing.Size(144, 21);
            this.txtModule.TabIndex = 9;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(195, 81);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(59, 12);
            this.label26.TabIndex = 8;
            this.label26.Text = "照片目录:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 108);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(35, 12);
            this.label25.TabIndex = 8;
            this.label25.Text = "电量:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 81);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 12);
            this.label24.TabIndex = 8;
            this.label24.Text = "镜头:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 54);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 12);
            this.label23.TabIndex = 8;
            this.label23.Text = "型号:";
            // 
            // btnCapture
            // 
            this.btnCapture.Location = new System.Drawing.Point(340, 24);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(75, 48);
            this.btnCapture.TabIndex = 5;
            this.btnCapture.Text = "拍照";
            this.btnCapture.UseVisualStyleBackColor = true;
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(264, 24);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(63, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(195, 24);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(63, 23);
            this.btnOpen.TabIndex = 7;
            this.btnOpen.Text = "打开";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnEnumDevice
            // 
            this.btnEnumDevice.Location = new System.Drawing.Point(127, 24);
            this.btnEnumDevice.Name = "btnEnumDevice";
            this.btnEnumDevice.Size = new System.Drawing.Size(63, 23);
            this.btnEnumDevice.TabIndex = 4;
            this.btnEnumDevice.Text = "枚举设备";
            this.btnEnumDevice.UseVisualStyleBackColor = true;
            this.btnEnumDevice.Click += new System.EventHandler(this.btnEnumDevice_Click);
            // 
            // cboDevices
            // 
            this.cboDevices.FormattingEnabled = true;
            this.cboDevices.Location = new System.Drawing.Point(6, 26);
            this.cboDevices.Name = "cboDevices";
            this.cboDevices.Size = new System.Drawing.Size(115, 20);
            this.cboDevices.TabIndex = 3;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 639);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "NkVCap尼康单反相机控制程序 http://www.camera-tools.example";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axNikonCtrl1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private AxNikonCtrlLib.AxNikonCtrl axNikonCtrl1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnCapture;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnEnumDevice;
        private System.Windows.Forms.ComboBox cboDevices;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtBatteryLevel;
        private System.Windows.Forms.TextBox txtLens;
        private System.Windows.Forms.TextBox txtModule;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txtStartNum;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnVideoOff;
        private System.Windows.Forms.Button btnVideoOn;
        private System.Windows.Forms.Button btnAF;
        private System.Windows.Forms.Button btnNear3;
        private System.Windows.Forms.Button btnNear2;
        private System.Windows.Forms.Button btnNear1;
        private System.Windows.Forms.Button btnFar1;
        private System.Windows.Forms.Button btnFar2;
        private System.Windows.Forms.Button btnFar3;
        private System.Windows.Forms.CheckBox chkLockCamera;
        private System.Windows.Forms.CheckBox chkCaptureAF;
        private System.Windows.Forms.CheckBox chkShowPhoto;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnParam;
        private System.Windows.Forms.CheckBox chkShowAfFrame;
        private System.Windows.Forms.CheckBox chkShowCross;
        private System.Windows.Forms.TextBox txtCropH;
        private System.Windows.Forms.TextBox txtCropW;
        private System.Windows.Forms.TextBox txtImaH;
        private System.Windows.Forms.TextBox txtImaW;
        private System.Windows.Forms.TextBox txtCropY;
        private System.Windows.Forms.TextBox txtCropX;
        private System.Windows.Forms.CheckBox chkLockCrop;
        private System.Windows.Forms.CheckBox chkCrop;
    }
}
