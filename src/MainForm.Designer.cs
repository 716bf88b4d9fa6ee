using System;
using System.Drawing;
using System.Windows.Forms;
using vtk;

namespace WindowsApplication19
{
    public class MainForm : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        public System.Windows.Forms.MenuStrip menuStrip1;
        public System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStrip ToolStripIso;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox txtSurface;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.TextBox txtScale;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private vtk.vtkFormsWindowControl vtkFormsWindowControl1;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private vtk.vtkFormsWindowControl vtkFormsWindowControl2;
        private vtk.vtkFormsWindowControl vtkFormsWindowControl3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripTextBox txtSurfaceStart;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox txtDimZ;
        private System.Windows.Forms.TextBox txtDimY;
        private System.Windows.Forms.TextBox txtDimX;
        private System.Windows.Forms.CheckBox chkRayCastHQ;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TextBox txtPointSize;
        private System.Windows.Forms.TrackBar trkPointSize;
        private System.Windows.Forms.RadioButton radioNearestInterp;
        private System.Windows.Forms.RadioButton radioLinearInterp;
        
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSampleQuality;
        private System.Windows.Forms.TrackBar trkSampleQuality;
        private System.Windows.Forms.Button btnRayTransColor1;
        private System.Windows.Forms.TextBox txtRayColorPoint7;
        private System.Windows.Forms.CheckBox chkRayC7;
        private System.Windows.Forms.Button btnRayTransColor7;
        private System.Windows.Forms.TextBox txtRayColorPoint6;
        private System.Windows.Forms.CheckBox chkRayC6;
        private System.Windows.Forms.Button btnRayTransColor6;
        private System.Windows.Forms.TextBox txtRayColorPoint5;
        private System.Windows.Forms.CheckBox chkRayC5;
        private System.Windows.Forms.Button btnRayTransColor5;
        private System.Windows.Forms.TextBox txtRayColorPoint4;
        private System.Windows.Forms.CheckBox chkRayC4;
        private System.Windows.Forms.Button btnRayTransColor4;
        private System.Windows.Forms.TextBox txtRayColorPoint3;
        private System.Windows.Forms.CheckBox chkRayC3;
        private System.Windows.Forms.Button btnRayTransColor3;
        private System.Windows.Forms.TextBox txtRayColorPoint2;
        private System.Windows.Forms.CheckBox chkRayC2;
        private System.Windows.Forms.Button btnRayTransColor2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtRayColorPoint1;
        private System.Windows.Forms.CheckBox chkRayC1;
        private System.Windows.Forms.TextBox txtRayColorPoint10;
        private System.Windows.Forms.CheckBox chkRayC10;
        private System.Windows.Forms.Button btnRayTransColor10;
        private System.Windows.Forms.TextBox txtRayColorPoint9;
        private System.Windows.Forms.CheckBox chkRayC9;
        private System.Windows.Forms.Button btnRayTransColor9;
        private System.Windows.Forms.TextBox txtRayColorPoint8;
        private System.Windows.Forms.CheckBox chkRayC8;
        private System.Windows.Forms.Button btnRayTransColor8;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioCompositeRayEnable;
        private System.Windows.Forms.RadioButton radioMIPRayEnable;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkSpecifyRayMethod;
        private System.Windows.Forms.RadioButton radioSurfaceRayCast;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkShowAxes;
        private System.Windows.Forms.CheckBox chkShowOutline;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backgroundColorToolStripMenuItem;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ToolStripMenuItem viewErrorPanelToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem clearRayCastToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearSplattingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearSurfaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox txtSurface2Start;
        private System.Windows.Forms.ToolStripTextBox txtSurface2End;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TrackBar trkPopSampleDim;
        private System.Windows.Forms.TextBox txtPopSampleRate;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.TextBox txtSurface1Val;
        private System.Windows.Forms.CheckBox chkShowSurface1;
        private System.Windows.Forms.Button btnSurface1Color;
        private System.Windows.Forms.TextBox txtRayPoinOpacity10;
        private System.Windows.Forms.TextBox txtRayPoinOpacity9;
        private System.Windows.Forms.TextBox txtRayPoinOpacity8;
        private System.Windows.Forms.TextBox txtRayPoinOpacity7;
        private System.Windows.Forms.TextBox txtRayPoinOpacity6;
        private System.Windows.Forms.TextBox txtRayPoinOpacity5;
        private System.Windows.Forms.TextBox txtRayPoinOpacity4;
        private System.Windows.Forms.TextBox txtRayPoinOpacity3;
        private System.Windows.Forms.TextBox txtRayPoinOpacity2;
        private System.Windows.Forms.TextBox txtRayPoinOpacity1;
        private System.Windows.Forms.CheckBox chkSpecOpacity;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.TextBox txtSurface1opacity;
        private System.Windows.Forms.CheckBox chkSeriesImage;
        private System.Windows.Forms.TextBox txtSeriesDim2;
        private System.Windows.Forms.TextBox txtSeriesDim1;
        private System.Windows.Forms.ComboBox cboEndian;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtImageEndRange;
        private System.Windows.Forms.TextBox txtImageStartRange;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtDataSpacing1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtDataSpacing3;
        private System.Windows.Forms.TextBox txtDataSpacing2;
        private System.Windows.Forms.TextBox txtSurface2Val;
        private System.Windows.Forms.CheckBox chkShowSurface2;
        private System.Windows.Forms.Button btnSurface2Color;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.CheckBox chkQualityRender;
        private System.Windows.Forms.CheckBox chkUseExtractSurface;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnSplatColor;
        private System.Windows.Forms.TextBox txtSplatopacity;
        private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.CheckBox chkGenSplatSurface;
        private System.Windows.Forms.CheckBox chkFillinSpaces;
        private System.Windows.Forms.CheckBox chkGenSurfaceValues;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.CheckBox chkUse3dHardware;
        private System.Windows.Forms.ToolStripMenuItem saveImageAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jPEGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pNGToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton4;
        private System.Windows.Forms.ToolStripMenuItem saveRayCastToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSplatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSurfaceToolStripMenuItem;

        public int gSurfaceStart;

        // Variables for reading user opts.
        public string strFileToRead = @"c:\data\Pig.raw";
        // Set scale factor for the volume.
        public double dblScale = 128;

        public double dblSurfaceEnd = 128;

        //Variables for setting image reader and top left values
        public int intDimX = 511;
        public int intDimY = 511;
        public int intDimZ = 133;

        // Variables for splatting
        public double dblSplatRadius = 0.0005;
        // Variables for Volume Render
        public int intSampleQuality = 4;

        // Splat variables
        public int intPopSampleDim = 10;

        // Flags for debug and file type
        public bool bRun = false;
        public bool bDebugOn = false;
        public bool bVTKFILE = false;

        // Colors for rendering
        public double[] RenderBg = new double[] { 1, 1, 1 };
        public double[] dblSurface1Color = new double[] { .5, .5, .5 };
        public double[] dblSurface2Color = new double[] { .5, .5, .5 };
        public double dblSurface1Opacity = 0.5;
        public double[] dblSplat1Color = new double[] { .7, .5, .5 };
        #region Shared Variables for all
        // Read all our data in unsigned short
        vtkStructuredPointsReader readerVTK = new vtkStructuredPointsReader();
        vtkImageReader reader = new vtkImageReader();
        vtkVolume16Reader v16 = new vtkVolume16Reader();
        vtkImageShiftScale shifter = new vtkImageShiftScale();

        // Allow us to specify opacity function
        vtkPiecewiseFunction opacityTransferFunction = new vtkPiecewiseFunction();
        // Allow us to set colors within a function
        vtkColorTransferFunction colorTransferFunction = new vtkColorTransferFunction();

        // Assign our opactiy and color functions to our properties
        vtkVolumeProperty volumeProperty = new vtkVolumeProperty();

        // Defines 3 raycast mappings types
        vtkVolumeRayCastCompositeFunction compositeFunction = new vtkVolumeRayCastCompositeFunction();
        vtkVolumeRayCastMIPFunction mipFunction = new vtkVolumeRayCastMIPFunction();
        vtkVolumeRayCastIsosurfaceFunction isoSurfaceFunction = new vtkVolumeRayCastIsosurfaceFunction();


        //Volume Ray Cast
        vtkVolumeRayCastMapper volumeMapperBasic = new vtkVolumeRayCastMapper();
        vtkFixedPointVolumeRayCastMapper volumeMapper2 = new vtkFixedPointVolumeRayCastMapper();
        vtkVolumeTextureMapper2D volumeMapper = new vtkVolumeTextureMapper2D();
        vtkVolumeTextureMapper3D volumeMapper3D = new vtkVolumeTextureMapper3D();
        vtkOutlineFilter outline = new vtkOutlineFilter();
        vtkPolyDataMapper outlineMapper = new vtkPolyDataMapper();
        vtkLODActor outlineActor = new vtkLODActor();
        vtkImageMarchingCubes isosurface = new vtkImageMarchingCubes();
        vtkPolyDataMapper isosurfaceMapper = new vtkPolyDataMapper();
        vtkLODActor isosurfaceActor = new vtkLODActor();



        vtkRenderer ren1 = new vtkRenderer();
        vtkRenderer ren2 = new vtkRenderer();
        vtkRenderer ren3 = new vtkRenderer();


        // Surface extraction
        vtkMarchingContourFilter iso = new vtkMarchingContourFilter();
        vtkPolyDataMapper isoMapper = new vtkPolyDataMapper();
        vtkPolyDataNormals skinNormals = new vtkPolyDataNormals();
        vtkStripper skinStripper = new vtkStripper();
        vtkPolyDataMapper skinMapper = new vtkPolyDataMapper();
        vtkLODActor skin = new vtkLODActor();
        vtkLODActor LOD = new vtkLODActor();
        vtkPolyDataNormals boneNormals = new vtkPolyDataNormals();
        vtkContourFilter boneExtractor = new vtkContourFilter();
        vtkStripper boneStripper = new vtkStripper();
        vtkPolyDataMapper boneMapper = new vtkPolyDataMapper();
        vtkLODActor bone = new vtkLODActor();
        vtkVolume volume = new vtkVolume();
        vtkExtractVOI extract = new vtkExtractVOI();
        vtkAxes axes = new vtkAxes();

        // splatting global property
        string VTK_DATA_ROOT = vtkDotNetUtil.vtkGetDataRoot();
        vtkGaussianSplatter popSplatter = new vtkGaussianSplatter();
        vtkDataSet dataSet = new vtkDataSet();
        vtkDataObject dataObj = new vtkDataObject();
        vtkMaskPoints mask = new vtkMaskPoints();
        vtkContourFilter popSurface = new vtkContourFilter();
        vtkPolyDataMapper popMapper = new vtkPolyDataMapper();
        vtkActor popActor = new vtkActor();
        vtkBoxWidget m_boxWidget;
        #endregion
       
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewErrorPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveImageAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jPEGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pNGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.ToolStripIso = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtSurfaceStart = new System.Windows.Forms.ToolStripTextBox();
            this.txtSurface = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtSurface2Start = new System.Windows.Forms.ToolStripTextBox();
            this.txtSurface2End = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripDropDownButton();
            this.saveRayCastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSplatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSurfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.clearRayCastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearSplattingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearSurfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chkShowOutline = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkShowAxes = new System.Windows.Forms.CheckBox();
            this.txtSampleQuality = new System.Windows.Forms.TextBox();
            this.trkSampleQuality = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtScale = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDataSpacing3 = new System.Windows.Forms.TextBox();
            this.txtDataSpacing2 = new System.Windows.Forms.TextBox();
            this.txtDataSpacing1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtImageEndRange = new System.Windows.Forms.TextBox();
            this.txtImageStartRange = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboEndian = new System.Windows.Forms.ComboBox();
            this.txtSeriesDim2 = new System.Windows.Forms.TextBox();
            this.txtSeriesDim1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDimZ = new System.Windows.Forms.TextBox();
            this.txtDimY = new System.Windows.Forms.TextBox();
            this.txtDimX = new System.Windows.Forms.TextBox();
            this.chkSeriesImage = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioSurfaceRayCast = new System.Windows.Forms.RadioButton();
            this.chkSpecifyRayMethod = new System.Windows.Forms.CheckBox();
            this.radioCompositeRayEnable = new System.Windows.Forms.RadioButton();
            this.radioMIPRayEnable = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkUse3dHardware = new System.Windows.Forms.CheckBox();
            this.chkRayCastHQ = new System.Windows.Forms.CheckBox();
            this.radioLinearInterp = new System.Windows.Forms.RadioButton();
            this.radioNearestInterp = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.chkSpecOpacity = new System.Windows.Forms.CheckBox();
            this.txtRayPoinOpacity10 = new System.Windows.Forms.TextBox();
            this.txtRayPoinOpacity9 = new System.Windows.Forms.TextBox();
            this.txtRayPoinOpacity8 = new System.Windows.Forms.TextBox();
            this.txtRayPoinOpacity7 = new System.Windows.Forms.TextBox();
            this.txtRayPoinOpacity6 = new System.Windows.Forms.TextBox();
            this.txtRayPoinOpacity5 = new System.Windows.Forms.TextBox();
            this.txtRayPoinOpacity4 = new System.Windows.Forms.TextBox();
            this.txtRayPoinOpacity3 = new System.Windows.Forms.TextBox();
            this.txtRayPoinOpacity2 = new System.Windows.Forms.TextBox();
            this.txtRayPoinOpacity1 = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.txtRayColorPoint10 = new System.Windows.Forms.TextBox();
            this.chkRayC10 = new System.Windows.Forms.CheckBox();
            this.btnRayTransColor10 = new System.Windows.Forms.Button();
            this.txtRayColorPoint9 = new System.Windows.Forms.TextBox();
            this.chkRayC9 = new System.Windows.Forms.CheckBox();
            this.btnRayTransColor9 = new System.Windows.Forms.Button();
            this.txtRayColorPoint8 = new System.Windows.Forms.TextBox();
            this.chkRayC8 = new System.Windows.Forms.CheckBox();
            this.btnRayTransColor8 = new System.Windows.Forms.Button();
            this.txtRayColorPoint7 = new System.Windows.Forms.TextBox();
            this.chkRayC7 = new System.Windows.Forms.CheckBox();
            this.btnRayTransColor7 = new System.Windows.Forms.Button();
            this.txtRayColorPoint6 = new System.Windows.Forms.TextBox();
            this.chkRayC6 = new System.Windows.Forms.CheckBox();
            this.btnRayTransColor6 = new System.Windows.Forms.Button();
            this.txtRayColorPoint5 = new System.Windows.Forms.TextBox();
            this.chkRayC5 = new System.Windows.Forms.CheckBox();
            this.btnRayTransColor5 = new System.Windows.Forms.Button();
            this.txtRayColorPoint4 = new System.Windows.Forms.TextBox();
            this.chkRayC4 = new System.Windows.Forms.CheckBox();
            this.btnRayTransColor4 = new System.Windows.Forms.Button();
            this.txtRayColorPoint3 = new System.Windows.Forms.TextBox();
            this.chkRayC3 = new System.Windows.Forms.CheckBox();
            this.btnRayTransColor3 = new System.Windows.Forms.Button();
            this.txtRayColorPoint2 = new System.Windows.Forms.TextBox();
            this.chkRayC2 = new System.Windows.Forms.CheckBox();
            this.btnRayTransColor2 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRayColorPoint1 = new System.Windows.Forms.TextBox();
            this.chkRayC1 = new System.Windows.Forms.CheckBox();
            this.btnRayTransColor1 = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.button8 = new System.Windows.Forms.Button();
            this.chkGenSplatSurface = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnSplatColor = new System.Windows.Forms.Button();
            this.txtSplatopacity = new System.Windows.Forms.TextBox();
            this.chkQualityRender = new System.Windows.Forms.CheckBox();
            this.chkUseExtractSurface = new System.Windows.Forms.CheckBox();
            this.txtPopSampleRate = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.trkPopSampleDim = new System.Windows.Forms.TrackBar();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPointSize = new System.Windows.Forms.TextBox();
            this.trkPointSize = new System.Windows.Forms.TrackBar();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.chkFillinSpaces = new System.Windows.Forms.CheckBox();
            this.chkGenSurfaceValues = new System.Windows.Forms.CheckBox();
            this.button7 = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.txtSurface2Val = new System.Windows.Forms.TextBox();
            this.chkShowSurface2 = new System.Windows.Forms.CheckBox();
            this.btnSurface2Color = new System.Windows.Forms.Button();
            this.txtSurface1opacity = new System.Windows.Forms.TextBox();
            this.txtSurface1Val = new System.Windows.Forms.TextBox();
            this.chkShowSurface1 = new System.Windows.Forms.CheckBox();
            this.btnSurface1Color = new System.Windows.Forms.Button();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.vtkFormsWindowControl1 = new vtk.vtkFormsWindowControl();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.vtkFormsWindowControl3 = new vtk.vtkFormsWindowControl();
            this.vtkFormsWindowControl2 = new vtk.vtkFormsWindowControl();
            this.menuStrip1.SuspendLayout();
            this.ToolStripIso.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkSampleQuality)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkPopSampleDim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkPointSize)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(832, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.openToolStripMenuItem.Text = "Open..";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backgroundColorToolStripMenuItem,
            this.viewErrorPanelToolStripMenuItem,
            this.resetToolStripMenuItem,
            this.saveImageAsToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // backgroundColorToolStripMenuItem
            // 
            this.backgroundColorToolStripMenuItem.Name = "backgroundColorToolStripMenuItem";
            this.backgroundColorToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.backgroundColorToolStripMenuItem.Text = "Background Color . . .";
            this.backgroundColorToolStripMenuItem.Click += new System.EventHandler(this.backgroundColorToolStripMenuItem_Click);
            // 
            // viewErrorPanelToolStripMenuItem
            // 
            this.viewErrorPanelToolStripMenuItem.CheckOnClick = true;
            this.viewErrorPanelToolStripMenuItem.Name = "viewErrorPanelToolStripMenuItem";
            this.viewErrorPanelToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.viewErrorPanelToolStripMenuItem.Text = "View Error Panel";
            this.viewErrorPanelToolStripMenuItem.Click += new System.EventHandler(this.viewErrorPanelToolStripMenuItem_Click);
            // 
            // resetToolStripMenuItem
            // 
            this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            this.resetToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.resetToolStripMenuItem.Text = "Reset";
            this.resetToolStripMenuItem.Click += new System.EventHandler(this.resetToolStripMenuItem_Click);
            // 
            // saveImageAsToolStripMenuItem
            // 
            this.saveImageAsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jPEGToolStripMenuItem,
            this.pNGToolStripMenuItem});
            this.saveImageAsToolStripMenuItem.Name = "saveImageAsToolStripMenuItem";
            this.saveImageAsToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.saveImageAsToolStripMenuItem.Text = "Save Image as . . . ";
            // 
            // jPEGToolStripMenuItem
            // 
            this.jPEGToolStripMenuItem.Checked = true;
            this.jPEGToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.jPEGToolStripMenuItem.Name = "jPEGToolStripMenuItem";
            this.jPEGToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.jPEGToolStripMenuItem.Text = "JPEG";
            this.jPEGToolStripMenuItem.Click += new System.EventHandler(this.jPEGToolStripMenuItem_Click);
            // 
            // pNGToolStripMenuItem
            // 
            this.pNGToolStripMenuItem.Name = "pNGToolStripMenuItem";
            this.pNGToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.pNGToolStripMenuItem.Text = "PNG";
            this.pNGToolStripMenuItem.Click += new System.EventHandler(this.pNGToolStripMenuItem_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(381, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(41, 20);
            this.textBox1.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(574, 24);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(47, 16);
            this.button1.TabIndex = 2;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // ToolStripIso
            // 
            this.ToolStripIso.Dock = System.Windows.Forms.DockStyle.None;
            this.ToolStripIso.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.txtSurfaceStart,
            this.txtSurface,
            this.toolStripLabel2,
            this.txtSurface2Start,
            this.txtSurface2End});
            this.ToolStripIso.Location = new System.Drawing.Point(0, 0);
            this.ToolStripIso.Name = "ToolStripIso";
            this.ToolStripIso.Size = new System.Drawing.Size(832, 25);
            this.ToolStripIso.Stretch = true;
            this.ToolStripIso.TabIndex = 3;
            this.ToolStripIso.Text = "toolStrip2";
            this.ToolStripIso.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ToolStripIso_ItemClicked);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel1.Text = "Surface";
            // 
            // txtSurfaceStart
            // 
            this.txtSurfaceStart.Name = "txtSurfaceStart";
            this.txtSurfaceStart.Size = new System.Drawing.Size(50, 25);
            this.txtSurfaceStart.Text = "0";
            // 
            // txtSurface
            // 
            this.txtSurface.Name = "txtSurface";
            this.txtSurface.Size = new System.Drawing.Size(50, 25);
            this.txtSurface.Text = "128";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(53, 22);
            this.toolStripLabel2.Text = "Surface 2";
            // 
            // txtSurface2Start
            // 
            this.txtSurface2Start.Name = "txtSurface2Start";
            this.txtSurface2Start.Size = new System.Drawing.Size(50, 25);
            // 
            // txtSurface2End
            // 
            this.txtSurface2End.Name = "txtSurface2End";
            this.txtSurface2End.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(71, 22);
            this.toolStripButton1.Text = "Ray Cast";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(64, 22);
            this.toolStripButton2.Text = "Surface";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripSeparator3,
            this.toolStripButton2,
            this.toolStripButton4,
            this.toolStripSeparator1,
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(3, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(305, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(51, 22);
            this.toolStripButton3.Text = "Splat";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveRayCastToolStripMenuItem,
            this.saveSplatToolStripMenuItem,
            this.saveSurfaceToolStripMenuItem});
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(29, 22);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // saveRayCastToolStripMenuItem
            // 
            this.saveRayCastToolStripMenuItem.Name = "saveRayCastToolStripMenuItem";
            this.saveRayCastToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.saveRayCastToolStripMenuItem.Text = "Save Ray Cast";
            this.saveRayCastToolStripMenuItem.Click += new System.EventHandler(this.saveRayCastToolStripMenuItem_Click);
            // 
            // saveSplatToolStripMenuItem
            // 
            this.saveSplatToolStripMenuItem.Name = "saveSplatToolStripMenuItem";
            this.saveSplatToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.saveSplatToolStripMenuItem.Text = "Save Splat";
            this.saveSplatToolStripMenuItem.Click += new System.EventHandler(this.saveSplatToolStripMenuItem_Click_1);
            // 
            // saveSurfaceToolStripMenuItem
            // 
            this.saveSurfaceToolStripMenuItem.Name = "saveSurfaceToolStripMenuItem";
            this.saveSurfaceToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.saveSurfaceToolStripMenuItem.Text = "Save Surface";
            this.saveSurfaceToolStripMenuItem.Click += new System.EventHandler(this.saveSurfaceToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearRayCastToolStripMenuItem,
            this.clearSplattingToolStripMenuItem,
            this.clearSurfaceToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(29, 22);
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            // 
            // clearRayCastToolStripMenuItem
            // 
            this.clearRayCastToolStripMenuItem.Name = "clearRayCastToolStripMenuItem";
            this.clearRayCastToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.clearRayCastToolStripMenuItem.Text = "Clear Ray Cast";
            this.clearRayCastToolStripMenuItem.Click += new System.EventHandler(this.clearRayCastToolStripMenuItem_Click);
            // 
            // clearSplattingToolStripMenuItem
            // 
            this.clearSplattingToolStripMenuItem.Name = "clearSplattingToolStripMenuItem";
            this.clearSplattingToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.clearSplattingToolStripMenuItem.Text = "Clear Splatting";
            this.clearSplattingToolStripMenuItem.Click += new System.EventHandler(this.clearSplattingToolStripMenuItem_Click);
            // 
            // clearSurfaceToolStripMenuItem
            // 
            this.clearSurfaceToolStripMenuItem.Name = "clearSurfaceToolStripMenuItem";
            this.clearSurfaceToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.clearSurfaceToolStripMenuItem.Text = "Clear Surface";
            this.clearSurfaceToolStripMenuItem.Click += new System.EventHandler(this.clearSurfaceToolStripMenuItem_Click);
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.statusStrip1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(832, 672);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 24);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(832, 722);
            this.toolStripContainer1.TabIndex = 3;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.ToolStripIso);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.TopToolStripPanel.Click += new System.EventHandler(this.toolStripContainer1_TopToolStripPanel_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 650);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(832, 22);
            this.statusStrip1.TabIndex = 12;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(12, 3);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(20);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(799, 671);
            this.splitContainer1.SplitterDistance = 243;
            this.splitContainer1.TabIndex = 11;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(3, 22);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(237, 622);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chkShowOutline);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(229, 596);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "All";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // chkShowOutline
            // 
            this.chkShowOutline.AutoSize = true;
            this.chkShowOutline.Checked = true;
            this.chkShowOutline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowOutline.Location = new System.Drawing.Point(14, 322);
            this.chkShowOutline.Name = "chkShowOutline";
            this.chkShowOutline.Size = new System.Drawing.Size(59, 17);
            this.chkShowOutline.TabIndex = 17;
            this.chkShowOutline.Text = "Outline";
            this.chkShowOutline.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkShowAxes);
            this.groupBox2.Controls.Add(this.txtSampleQuality);
            this.groupBox2.Controls.Add(this.trkSampleQuality);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.btnUpdate);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtScale);
            this.groupBox2.Location = new System.Drawing.Point(7, 255);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(216, 149);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Data";
            // 
            // chkShowAxes
            // 
            this.chkShowAxes.AutoSize = true;
            this.chkShowAxes.Location = new System.Drawing.Point(6, 104);
            this.chkShowAxes.Name = "chkShowAxes";
            this.chkShowAxes.Size = new System.Drawing.Size(81, 17);
            this.chkShowAxes.TabIndex = 18;
            this.chkShowAxes.Text = "Axis Guides";
            this.chkShowAxes.UseVisualStyleBackColor = true;
            // 
            // txtSampleQuality
            // 
            this.txtSampleQuality.Location = new System.Drawing.Point(79, 48);
            this.txtSampleQuality.Name = "txtSampleQuality";
            this.txtSampleQuality.Size = new System.Drawing.Size(49, 20);
            this.txtSampleQuality.TabIndex = 12;
            this.txtSampleQuality.Text = "4";
            this.txtSampleQuality.TextChanged += new System.EventHandler(this.txtSampleQuality_TextChanged);
            // 
            // trkSampleQuality
            // 
            this.trkSampleQuality.Location = new System.Drawing.Point(138, 48);
            this.trkSampleQuality.Maximum = 250;
            this.trkSampleQuality.Name = "trkSampleQuality";
            this.trkSampleQuality.Size = new System.Drawing.Size(73, 45);
            this.trkSampleQuality.TabIndex = 11;
            this.trkSampleQuality.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkSampleQuality.Value = 4;
            this.trkSampleQuality.Scroll += new System.EventHandler(this.trkSampleQuality_Scroll);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Quality";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(152, 114);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(58, 29);
            this.btnUpdate.TabIndex = 9;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.button4_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Scale";
            // 
            // txtScale
            // 
            this.txtScale.Location = new System.Drawing.Point(79, 22);
            this.txtScale.Name = "txtScale";
            this.txtScale.Size = new System.Drawing.Size(51, 20);
            this.txtScale.TabIndex = 8;
            this.txtScale.Text = "128";
            this.txtScale.TextChanged += new System.EventHandler(this.txtScale_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtDimZ);
            this.groupBox1.Controls.Add(this.txtDimY);
            this.groupBox1.Controls.Add(this.txtDimX);
            this.groupBox1.Controls.Add(this.chkSeriesImage);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(216, 243);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "File";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtDataSpacing3);
            this.panel1.Controls.Add(this.txtDataSpacing2);
            this.panel1.Controls.Add(this.txtDataSpacing1);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtImageEndRange);
            this.panel1.Controls.Add(this.txtImageStartRange);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.cboEndian);
            this.panel1.Controls.Add(this.txtSeriesDim2);
            this.panel1.Controls.Add(this.txtSeriesDim1);
            this.panel1.Location = new System.Drawing.Point(6, 95);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(204, 133);
            this.panel1.TabIndex = 24;
            this.panel1.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 77);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 13);
            this.label10.TabIndex = 27;
            this.label10.Text = "Data Spacing";
            // 
            // txtDataSpacing3
            // 
            this.txtDataSpacing3.Location = new System.Drawing.Point(161, 74);
            this.txtDataSpacing3.Name = "txtDataSpacing3";
            this.txtDataSpacing3.Size = new System.Drawing.Size(39, 20);
            this.txtDataSpacing3.TabIndex = 26;
            this.txtDataSpacing3.WordWrap = false;
            // 
            // txtDataSpacing2
            // 
            this.txtDataSpacing2.Location = new System.Drawing.Point(116, 74);
            this.txtDataSpacing2.Name = "txtDataSpacing2";
            this.txtDataSpacing2.Size = new System.Drawing.Size(39, 20);
            this.txtDataSpacing2.TabIndex = 25;
            this.txtDataSpacing2.WordWrap = false;
            // 
            // txtDataSpacing1
            // 
            this.txtDataSpacing1.Location = new System.Drawing.Point(74, 74);
            this.txtDataSpacing1.Name = "txtDataSpacing1";
            this.txtDataSpacing1.Size = new System.Drawing.Size(39, 20);
            this.txtDataSpacing1.TabIndex = 24;
            this.txtDataSpacing1.WordWrap = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 13);
            this.label9.TabIndex = 23;
            this.label9.Text = "Image Range";
            // 
            // txtImageEndRange
            // 
            this.txtImageEndRange.Location = new System.Drawing.Point(123, 45);
            this.txtImageEndRange.Name = "txtImageEndRange";
            this.txtImageEndRange.Size = new System.Drawing.Size(32, 20);
            this.txtImageEndRange.TabIndex = 22;
            this.txtImageEndRange.WordWrap = false;
            // 
            // txtImageStartRange
            // 
            this.txtImageStartRange.Location = new System.Drawing.Point(81, 45);
            this.txtImageStartRange.Name = "txtImageStartRange";
            this.txtImageStartRange.Size = new System.Drawing.Size(32, 20);
            this.txtImageStartRange.TabIndex = 21;
            this.txtImageStartRange.Text = "1";
            this.txtImageStartRange.WordWrap = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Dimensions";
            // 
            // cboEndian
            // 
            this.cboEndian.FormattingEnabled = true;
            this.cboEndian.Items.AddRange(new object[] {
            "Little Endian",
            "Big Endian"});
            this.cboEndian.Location = new System.Drawing.Point(51, 100);
            this.cboEndian.Name = "cboEndian";
            this.cboEndian.Size = new System.Drawing.Size(109, 21);
            this.cboEndian.TabIndex = 19;
            // 
            // txtSeriesDim2
            // 
            this.txtSeriesDim2.Location = new System.Drawing.Point(123, 7);
            this.txtSeriesDim2.Name = "txtSeriesDim2";
            this.txtSeriesDim2.Size = new System.Drawing.Size(37, 20);
            this.txtSeriesDim2.TabIndex = 18;
            this.txtSeriesDim2.WordWrap = false;
            // 
            // txtSeriesDim1
            // 
            this.txtSeriesDim1.Location = new System.Drawing.Point(72, 7);
            this.txtSeriesDim1.Name = "txtSeriesDim1";
            this.txtSeriesDim1.Size = new System.Drawing.Size(41, 20);
            this.txtSeriesDim1.TabIndex = 17;
            this.txtSeriesDim1.WordWrap = false;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(9, 13);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(202, 20);
            this.textBox2.TabIndex = 15;
            this.textBox2.Text = "C:\\data\\Pig.raw";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Dimensions";
            // 
            // txtDimZ
            // 
            this.txtDimZ.Location = new System.Drawing.Point(171, 37);
            this.txtDimZ.Name = "txtDimZ";
            this.txtDimZ.Size = new System.Drawing.Size(39, 20);
            this.txtDimZ.TabIndex = 12;
            this.txtDimZ.Text = "133";
            // 
            // txtDimY
            // 
            this.txtDimY.Location = new System.Drawing.Point(125, 37);
            this.txtDimY.Name = "txtDimY";
            this.txtDimY.Size = new System.Drawing.Size(40, 20);
            this.txtDimY.TabIndex = 11;
            this.txtDimY.Text = "511";
            // 
            // txtDimX
            // 
            this.txtDimX.Location = new System.Drawing.Point(79, 37);
            this.txtDimX.Name = "txtDimX";
            this.txtDimX.Size = new System.Drawing.Size(40, 20);
            this.txtDimX.TabIndex = 10;
            this.txtDimX.Text = "511";
            // 
            // chkSeriesImage
            // 
            this.chkSeriesImage.AutoSize = true;
            this.chkSeriesImage.Location = new System.Drawing.Point(8, 63);
            this.chkSeriesImage.Name = "chkSeriesImage";
            this.chkSeriesImage.Size = new System.Drawing.Size(130, 17);
            this.chkSeriesImage.TabIndex = 16;
            this.chkSeriesImage.Text = "Image is part of Series";
            this.chkSeriesImage.UseVisualStyleBackColor = true;
            this.chkSeriesImage.CheckedChanged += new System.EventHandler(this.chkSeriesImage_CheckedChanged);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(191, -24);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(43, 24);
            this.button2.TabIndex = 4;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(229, 596);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Ray Cast";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioSurfaceRayCast);
            this.groupBox5.Controls.Add(this.chkSpecifyRayMethod);
            this.groupBox5.Controls.Add(this.radioCompositeRayEnable);
            this.groupBox5.Controls.Add(this.radioMIPRayEnable);
            this.groupBox5.Location = new System.Drawing.Point(15, 111);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(200, 68);
            this.groupBox5.TabIndex = 41;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Methods";
            // 
            // radioSurfaceRayCast
            // 
            this.radioSurfaceRayCast.AutoSize = true;
            this.radioSurfaceRayCast.Location = new System.Drawing.Point(136, 40);
            this.radioSurfaceRayCast.Name = "radioSurfaceRayCast";
            this.radioSurfaceRayCast.Size = new System.Drawing.Size(62, 17);
            this.radioSurfaceRayCast.TabIndex = 3;
            this.radioSurfaceRayCast.TabStop = true;
            this.radioSurfaceRayCast.Text = "Surface";
            this.radioSurfaceRayCast.UseVisualStyleBackColor = true;
            // 
            // chkSpecifyRayMethod
            // 
            this.chkSpecifyRayMethod.AutoSize = true;
            this.chkSpecifyRayMethod.Location = new System.Drawing.Point(7, 19);
            this.chkSpecifyRayMethod.Name = "chkSpecifyRayMethod";
            this.chkSpecifyRayMethod.Size = new System.Drawing.Size(100, 17);
            this.chkSpecifyRayMethod.TabIndex = 2;
            this.chkSpecifyRayMethod.Text = "Specify Method";
            this.chkSpecifyRayMethod.UseVisualStyleBackColor = true;
            this.chkSpecifyRayMethod.CheckedChanged += new System.EventHandler(this.chkSpecifyRayMethod_CheckedChanged);
            // 
            // radioCompositeRayEnable
            // 
            this.radioCompositeRayEnable.AutoSize = true;
            this.radioCompositeRayEnable.Checked = true;
            this.radioCompositeRayEnable.Location = new System.Drawing.Point(59, 39);
            this.radioCompositeRayEnable.Name = "radioCompositeRayEnable";
            this.radioCompositeRayEnable.Size = new System.Drawing.Size(74, 17);
            this.radioCompositeRayEnable.TabIndex = 1;
            this.radioCompositeRayEnable.TabStop = true;
            this.radioCompositeRayEnable.Text = "Composite";
            this.radioCompositeRayEnable.UseVisualStyleBackColor = true;
            this.radioCompositeRayEnable.CheckedChanged += new System.EventHandler(this.radioCompositeRayEnable_CheckedChanged);
            // 
            // radioMIPRayEnable
            // 
            this.radioMIPRayEnable.AutoSize = true;
            this.radioMIPRayEnable.Location = new System.Drawing.Point(9, 39);
            this.radioMIPRayEnable.Name = "radioMIPRayEnable";
            this.radioMIPRayEnable.Size = new System.Drawing.Size(44, 17);
            this.radioMIPRayEnable.TabIndex = 0;
            this.radioMIPRayEnable.TabStop = true;
            this.radioMIPRayEnable.Text = "MIP";
            this.radioMIPRayEnable.UseVisualStyleBackColor = true;
            this.radioMIPRayEnable.CheckedChanged += new System.EventHandler(this.radioMIPRayEnable_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkUse3dHardware);
            this.groupBox4.Controls.Add(this.chkRayCastHQ);
            this.groupBox4.Controls.Add(this.radioLinearInterp);
            this.groupBox4.Controls.Add(this.radioNearestInterp);
            this.groupBox4.Location = new System.Drawing.Point(12, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(204, 100);
            this.groupBox4.TabIndex = 40;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Quality";
            // 
            // chkUse3dHardware
            // 
            this.chkUse3dHardware.AutoSize = true;
            this.chkUse3dHardware.Checked = true;
            this.chkUse3dHardware.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUse3dHardware.Location = new System.Drawing.Point(95, 19);
            this.chkUse3dHardware.Name = "chkUse3dHardware";
            this.chkUse3dHardware.Size = new System.Drawing.Size(111, 17);
            this.chkUse3dHardware.TabIndex = 3;
            this.chkUse3dHardware.Text = "Use 3D Hardware";
            this.chkUse3dHardware.UseVisualStyleBackColor = true;
            // 
            // chkRayCastHQ
            // 
            this.chkRayCastHQ.AutoSize = true;
            this.chkRayCastHQ.Location = new System.Drawing.Point(6, 19);
            this.chkRayCastHQ.Name = "chkRayCastHQ";
            this.chkRayCastHQ.Size = new System.Drawing.Size(83, 17);
            this.chkRayCastHQ.TabIndex = 0;
            this.chkRayCastHQ.Text = "High Quality";
            this.chkRayCastHQ.UseVisualStyleBackColor = true;
            this.chkRayCastHQ.CheckedChanged += new System.EventHandler(this.chkRayCastHQ_CheckedChanged);
            // 
            // radioLinearInterp
            // 
            this.radioLinearInterp.AutoSize = true;
            this.radioLinearInterp.Location = new System.Drawing.Point(12, 39);
            this.radioLinearInterp.Name = "radioLinearInterp";
            this.radioLinearInterp.Size = new System.Drawing.Size(93, 17);
            this.radioLinearInterp.TabIndex = 1;
            this.radioLinearInterp.TabStop = true;
            this.radioLinearInterp.Text = "Linear (slower)";
            this.radioLinearInterp.UseVisualStyleBackColor = true;
            this.radioLinearInterp.CheckedChanged += new System.EventHandler(this.radioLinearInterp_CheckedChanged);
            // 
            // radioNearestInterp
            // 
            this.radioNearestInterp.AutoSize = true;
            this.radioNearestInterp.Checked = true;
            this.radioNearestInterp.Location = new System.Drawing.Point(12, 62);
            this.radioNearestInterp.Name = "radioNearestInterp";
            this.radioNearestInterp.Size = new System.Drawing.Size(143, 17);
            this.radioNearestInterp.TabIndex = 2;
            this.radioNearestInterp.TabStop = true;
            this.radioNearestInterp.Text = "Nearest Neighbor (faster)";
            this.radioNearestInterp.UseVisualStyleBackColor = true;
            this.radioNearestInterp.CheckedChanged += new System.EventHandler(this.radioNearestInterp_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button6);
            this.groupBox3.Controls.Add(this.button5);
            this.groupBox3.Controls.Add(this.chkSpecOpacity);
            this.groupBox3.Controls.Add(this.txtRayPoinOpacity10);
            this.groupBox3.Controls.Add(this.txtRayPoinOpacity9);
            this.groupBox3.Controls.Add(this.txtRayPoinOpacity8);
            this.groupBox3.Controls.Add(this.txtRayPoinOpacity7);
            this.groupBox3.Controls.Add(this.txtRayPoinOpacity6);
            this.groupBox3.Controls.Add(this.txtRayPoinOpacity5);
            this.groupBox3.Controls.Add(this.txtRayPoinOpacity4);
            this.groupBox3.Controls.Add(this.txtRayPoinOpacity3);
            this.groupBox3.Controls.Add(this.txtRayPoinOpacity2);
            this.groupBox3.Controls.Add(this.txtRayPoinOpacity1);
            this.groupBox3.Controls.Add(this.button4);
            this.groupBox3.Controls.Add(this.button3);
            this.groupBox3.Controls.Add(this.txtRayColorPoint10);
            this.groupBox3.Controls.Add(this.chkRayC10);
            this.groupBox3.Controls.Add(this.btnRayTransColor10);
            this.groupBox3.Controls.Add(this.txtRayColorPoint9);
            this.groupBox3.Controls.Add(this.chkRayC9);
            this.groupBox3.Controls.Add(this.btnRayTransColor9);
            this.groupBox3.Controls.Add(this.txtRayColorPoint8);
            this.groupBox3.Controls.Add(this.chkRayC8);
            this.groupBox3.Controls.Add(this.btnRayTransColor8);
            this.groupBox3.Controls.Add(this.txtRayColorPoint7);
            this.groupBox3.Controls.Add(this.chkRayC7);
            this.groupBox3.Controls.Add(this.btnRayTransColor7);
            this.groupBox3.Controls.Add(this.txtRayColorPoint6);
            this.groupBox3.Controls.Add(this.chkRayC6);
            this.groupBox3.Controls.Add(this.btnRayTransColor6);
            this.groupBox3.Controls.Add(this.txtRayColorPoint5);
            this.groupBox3.Controls.Add(this.chkRayC5);
            this.groupBox3.Controls.Add(this.btnRayTransColor5);
            this.groupBox3.Controls.Add(this.txtRayColorPoint4);
            this.groupBox3.Controls.Add(this.chkRayC4);
            this.groupBox3.Controls.Add(this.btnRayTransColor4);
            this.groupBox3.Controls.Add(this.txtRayColorPoint3);
            this.groupBox3.Controls.Add(this.chkRayC3);
            this.groupBox3.Controls.Add(this.btnRayTransColor3);
            this.groupBox3.Controls.Add(this.txtRayColorPoint2);
            this.groupBox3.Controls.Add(this.chkRayC2);
            this.groupBox3.Controls.Add(this.btnRayTransColor2);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.txtRayColorPoint1);
            this.groupBox3.Controls.Add(this.chkRayC1);
            this.groupBox3.Controls.Add(this.btnRayTransColor1);
            this.groupBox3.Location = new System.Drawing.Point(12, 184);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(204, 339);
            this.groupBox3.TabIndex = 39;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Color/Opacity";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(6, 310);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(114, 23);
            this.button6.TabIndex = 54;
            this.button6.Text = "Distribute Opacity";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(6, 281);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(114, 23);
            this.button5.TabIndex = 53;
            this.button5.Text = "Distribute Points";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // chkSpecOpacity
            // 
            this.chkSpecOpacity.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkSpecOpacity.AutoSize = true;
            this.chkSpecOpacity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSpecOpacity.Location = new System.Drawing.Point(149, 41);
            this.chkSpecOpacity.Name = "chkSpecOpacity";
            this.chkSpecOpacity.Size = new System.Drawing.Size(53, 23);
            this.chkSpecOpacity.TabIndex = 52;
            this.chkSpecOpacity.Text = "Opacity";
            this.chkSpecOpacity.UseVisualStyleBackColor = true;
            this.chkSpecOpacity.CheckedChanged += new System.EventHandler(this.chkSpecOpacity_CheckedChanged);
            // 
            // txtRayPoinOpacity10
            // 
            this.txtRayPoinOpacity10.Location = new System.Drawing.Point(161, 255);
            this.txtRayPoinOpacity10.Name = "txtRayPoinOpacity10";
            this.txtRayPoinOpacity10.Size = new System.Drawing.Size(35, 20);
            this.txtRayPoinOpacity10.TabIndex = 51;
            // 
            // txtRayPoinOpacity9
            // 
            this.txtRayPoinOpacity9.Location = new System.Drawing.Point(161, 234);
            this.txtRayPoinOpacity9.Name = "txtRayPoinOpacity9";
            this.txtRayPoinOpacity9.Size = new System.Drawing.Size(35, 20);
            this.txtRayPoinOpacity9.TabIndex = 50;
            // 
            // txtRayPoinOpacity8
            // 
            this.txtRayPoinOpacity8.Location = new System.Drawing.Point(161, 213);
            this.txtRayPoinOpacity8.Name = "txtRayPoinOpacity8";
            this.txtRayPoinOpacity8.Size = new System.Drawing.Size(35, 20);
            this.txtRayPoinOpacity8.TabIndex = 49;
            // 
            // txtRayPoinOpacity7
            // 
            this.txtRayPoinOpacity7.Location = new System.Drawing.Point(161, 192);
            this.txtRayPoinOpacity7.Name = "txtRayPoinOpacity7";
            this.txtRayPoinOpacity7.Size = new System.Drawing.Size(35, 20);
            this.txtRayPoinOpacity7.TabIndex = 48;
            // 
            // txtRayPoinOpacity6
            // 
            this.txtRayPoinOpacity6.Location = new System.Drawing.Point(161, 171);
            this.txtRayPoinOpacity6.Name = "txtRayPoinOpacity6";
            this.txtRayPoinOpacity6.Size = new System.Drawing.Size(35, 20);
            this.txtRayPoinOpacity6.TabIndex = 47;
            // 
            // txtRayPoinOpacity5
            // 
            this.txtRayPoinOpacity5.Location = new System.Drawing.Point(161, 150);
            this.txtRayPoinOpacity5.Name = "txtRayPoinOpacity5";
            this.txtRayPoinOpacity5.Size = new System.Drawing.Size(35, 20);
            this.txtRayPoinOpacity5.TabIndex = 46;
            // 
            // txtRayPoinOpacity4
            // 
            this.txtRayPoinOpacity4.Location = new System.Drawing.Point(161, 129);
            this.txtRayPoinOpacity4.Name = "txtRayPoinOpacity4";
            this.txtRayPoinOpacity4.Size = new System.Drawing.Size(35, 20);
            this.txtRayPoinOpacity4.TabIndex = 45;
            // 
            // txtRayPoinOpacity3
            // 
            this.txtRayPoinOpacity3.Location = new System.Drawing.Point(161, 108);
            this.txtRayPoinOpacity3.Name = "txtRayPoinOpacity3";
            this.txtRayPoinOpacity3.Size = new System.Drawing.Size(35, 20);
            this.txtRayPoinOpacity3.TabIndex = 44;
            // 
            // txtRayPoinOpacity2
            // 
            this.txtRayPoinOpacity2.Location = new System.Drawing.Point(161, 87);
            this.txtRayPoinOpacity2.Name = "txtRayPoinOpacity2";
            this.txtRayPoinOpacity2.Size = new System.Drawing.Size(35, 20);
            this.txtRayPoinOpacity2.TabIndex = 43;
            // 
            // txtRayPoinOpacity1
            // 
            this.txtRayPoinOpacity1.Location = new System.Drawing.Point(161, 66);
            this.txtRayPoinOpacity1.Name = "txtRayPoinOpacity1";
            this.txtRayPoinOpacity1.Size = new System.Drawing.Size(35, 20);
            this.txtRayPoinOpacity1.TabIndex = 41;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(3, 42);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(53, 20);
            this.button4.TabIndex = 40;
            this.button4.Text = "Grey";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(3, 17);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(53, 20);
            this.button3.TabIndex = 39;
            this.button3.Text = "Color";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_3);
            // 
            // txtRayColorPoint10
            // 
            this.txtRayColorPoint10.Location = new System.Drawing.Point(116, 255);
            this.txtRayColorPoint10.Name = "txtRayColorPoint10";
            this.txtRayColorPoint10.Size = new System.Drawing.Size(38, 20);
            this.txtRayColorPoint10.TabIndex = 38;
            // 
            // chkRayC10
            // 
            this.chkRayC10.AutoSize = true;
            this.chkRayC10.Location = new System.Drawing.Point(10, 257);
            this.chkRayC10.Name = "chkRayC10";
            this.chkRayC10.Size = new System.Drawing.Size(65, 17);
            this.chkRayC10.TabIndex = 37;
            this.chkRayC10.Text = "Color 10";
            this.chkRayC10.UseVisualStyleBackColor = true;
            // 
            // btnRayTransColor10
            // 
            this.btnRayTransColor10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRayTransColor10.Location = new System.Drawing.Point(76, 257);
            this.btnRayTransColor10.Name = "btnRayTransColor10";
            this.btnRayTransColor10.Size = new System.Drawing.Size(27, 14);
            this.btnRayTransColor10.TabIndex = 36;
            this.btnRayTransColor10.UseVisualStyleBackColor = true;
            this.btnRayTransColor10.Click += new System.EventHandler(this.btnRayTransColor10_Click);
            // 
            // txtRayColorPoint9
            // 
            this.txtRayColorPoint9.Location = new System.Drawing.Point(116, 234);
            this.txtRayColorPoint9.Name = "txtRayColorPoint9";
            this.txtRayColorPoint9.Size = new System.Drawing.Size(38, 20);
            this.txtRayColorPoint9.TabIndex = 35;
            // 
            // chkRayC9
            // 
            this.chkRayC9.AutoSize = true;
            this.chkRayC9.Location = new System.Drawing.Point(10, 236);
            this.chkRayC9.Name = "chkRayC9";
            this.chkRayC9.Size = new System.Drawing.Size(59, 17);
            this.chkRayC9.TabIndex = 34;
            this.chkRayC9.Text = "Color 9";
            this.chkRayC9.UseVisualStyleBackColor = true;
            // 
            // btnRayTransColor9
            // 
            this.btnRayTransColor9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRayTransColor9.Location = new System.Drawing.Point(76, 236);
            this.btnRayTransColor9.Name = "btnRayTransColor9";
            this.btnRayTransColor9.Size = new System.Drawing.Size(27, 14);
            this.btnRayTransColor9.TabIndex = 33;
            this.btnRayTransColor9.UseVisualStyleBackColor = true;
            this.btnRayTransColor9.Click += new System.EventHandler(this.btnRayTransColor9_Click);
            // 
            // txtRayColorPoint8
            // 
            this.txtRayColorPoint8.Location = new System.Drawing.Point(116, 213);
            this.txtRayColorPoint8.Name = "txtRayColorPoint8";
            this.txtRayColorPoint8.Size = new System.Drawing.Size(38, 20);
            this.txtRayColorPoint8.TabIndex = 32;
            // 
            // chkRayC8
            // 
            this.chkRayC8.AutoSize = true;
            this.chkRayC8.Location = new System.Drawing.Point(10, 215);
            this.chkRayC8.Name = "chkRayC8";
            this.chkRayC8.Size = new System.Drawing.Size(59, 17);
            this.chkRayC8.TabIndex = 31;
            this.chkRayC8.Text = "Color 8";
            this.chkRayC8.UseVisualStyleBackColor = true;
            // 
            // btnRayTransColor8
            // 
            this.btnRayTransColor8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRayTransColor8.Location = new System.Drawing.Point(76, 215);
            this.btnRayTransColor8.Name = "btnRayTransColor8";
            this.btnRayTransColor8.Size = new System.Drawing.Size(27, 14);
            this.btnRayTransColor8.TabIndex = 30;
            this.btnRayTransColor8.UseVisualStyleBackColor = true;
            this.btnRayTransColor8.Click += new System.EventHandler(this.btnRayTransColor8_Click);
            // 
            // txtRayColorPoint7
            // 
            this.txtRayColorPoint7.Location = new System.Drawing.Point(116, 192);
            this.txtRayColorPoint7.Name = "txtRayColorPoint7";
            this.txtRayColorPoint7.Size = new System.Drawing.Size(38, 20);
            this.txtRayColorPoint7.TabIndex = 29;
            // 
            // chkRayC7
            // 
            this.chkRayC7.AutoSize = true;
            this.chkRayC7.Location = new System.Drawing.Point(10, 194);
            this.chkRayC7.Name = "chkRayC7";
            this.chkRayC7.Size = new System.Drawing.Size(59, 17);
            this.chkRayC7.TabIndex = 28;
            this.chkRayC7.Text = "Color 7";
            this.chkRayC7.UseVisualStyleBackColor = true;
            // 
            // btnRayTransColor7
            // 
            this.btnRayTransColor7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRayTransColor7.Location = new System.Drawing.Point(76, 194);
            this.btnRayTransColor7.Name = "btnRayTransColor7";
            this.btnRayTransColor7.Size = new System.Drawing.Size(27, 14);
            this.btnRayTransColor7.TabIndex = 27;
            this.btnRayTransColor7.UseVisualStyleBackColor = true;
            this.btnRayTransColor7.Click += new System.EventHandler(this.btnRayTransColor7_Click);
            // 
            // txtRayColorPoint6
            // 
            this.txtRayColorPoint6.Location = new System.Drawing.Point(116, 171);
            this.txtRayColorPoint6.Name = "txtRayColorPoint6";
            this.txtRayColorPoint6.Size = new System.Drawing.Size(38, 20);
            this.txtRayColorPoint6.TabIndex = 26;
            // 
            // chkRayC6
            // 
            this.chkRayC6.AutoSize = true;
            this.chkRayC6.Location = new System.Drawing.Point(10, 173);
            this.chkRayC6.Name = "chkRayC6";
            this.chkRayC6.Size = new System.Drawing.Size(59, 17);
            this.chkRayC6.TabIndex = 25;
            this.chkRayC6.Text = "Color 6";
            this.chkRayC6.UseVisualStyleBackColor = true;
            // 
            // btnRayTransColor6
            // 
            this.btnRayTransColor6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRayTransColor6.Location = new System.Drawing.Point(76, 173);
            this.btnRayTransColor6.Name = "btnRayTransColor6";
            this.btnRayTransColor6.Size = new System.Drawing.Size(27, 14);
            this.btnRayTransColor6.TabIndex = 24;
            this.btnRayTransColor6.UseVisualStyleBackColor = true;
            this.btnRayTransColor6.Click += new System.EventHandler(this.btnRayTransColor6_Click);
            // 
            // txtRayColorPoint5
            // 
            this.txtRayColorPoint5.Location = new System.Drawing.Point(116, 150);
            this.txtRayColorPoint5.Name = "txtRayColorPoint5";
            this.txtRayColorPoint5.Size = new System.Drawing.Size(38, 20);
            this.txtRayColorPoint5.TabIndex = 23;
            // 
            // chkRayC5
            // 
            this.chkRayC5.AutoSize = true;
            this.chkRayC5.Location = new System.Drawing.Point(10, 152);
            this.chkRayC5.Name = "chkRayC5";
            this.chkRayC5.Size = new System.Drawing.Size(59, 17);
            this.chkRayC5.TabIndex = 22;
            this.chkRayC5.Text = "Color 5";
            this.chkRayC5.UseVisualStyleBackColor = true;
            // 
            // btnRayTransColor5
            // 
            this.btnRayTransColor5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRayTransColor5.Location = new System.Drawing.Point(76, 152);
            this.btnRayTransColor5.Name = "btnRayTransColor5";
            this.btnRayTransColor5.Size = new System.Drawing.Size(27, 14);
            this.btnRayTransColor5.TabIndex = 21;
            this.btnRayTransColor5.UseVisualStyleBackColor = true;
            this.btnRayTransColor5.Click += new System.EventHandler(this.btnRayTransColor5_Click);
            // 
            // txtRayColorPoint4
            // 
            this.txtRayColorPoint4.Location = new System.Drawing.Point(116, 129);
            this.txtRayColorPoint4.Name = "txtRayColorPoint4";
            this.txtRayColorPoint4.Size = new System.Drawing.Size(38, 20);
            this.txtRayColorPoint4.TabIndex = 20;
            // 
            // chkRayC4
            // 
            this.chkRayC4.AutoSize = true;
            this.chkRayC4.Location = new System.Drawing.Point(10, 131);
            this.chkRayC4.Name = "chkRayC4";
            this.chkRayC4.Size = new System.Drawing.Size(59, 17);
            this.chkRayC4.TabIndex = 19;
            this.chkRayC4.Text = "Color 4";
            this.chkRayC4.UseVisualStyleBackColor = true;
            // 
            // btnRayTransColor4
            // 
            this.btnRayTransColor4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRayTransColor4.Location = new System.Drawing.Point(76, 131);
            this.btnRayTransColor4.Name = "btnRayTransColor4";
            this.btnRayTransColor4.Size = new System.Drawing.Size(27, 14);
            this.btnRayTransColor4.TabIndex = 18;
            this.btnRayTransColor4.UseVisualStyleBackColor = true;
            this.btnRayTransColor4.Click += new System.EventHandler(this.btnRayTransColor4_Click);
            // 
            // txtRayColorPoint3
            // 
            this.txtRayColorPoint3.Location = new System.Drawing.Point(116, 108);
            this.txtRayColorPoint3.Name = "txtRayColorPoint3";
            this.txtRayColorPoint3.Size = new System.Drawing.Size(38, 20);
            this.txtRayColorPoint3.TabIndex = 17;
            // 
            // chkRayC3
            // 
            this.chkRayC3.AutoSize = true;
            this.chkRayC3.Location = new System.Drawing.Point(10, 110);
            this.chkRayC3.Name = "chkRayC3";
            this.chkRayC3.Size = new System.Drawing.Size(59, 17);
            this.chkRayC3.TabIndex = 16;
            this.chkRayC3.Text = "Color 3";
            this.chkRayC3.UseVisualStyleBackColor = true;
            // 
            // btnRayTransColor3
            // 
            this.btnRayTransColor3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRayTransColor3.Location = new System.Drawing.Point(76, 110);
            this.btnRayTransColor3.Name = "btnRayTransColor3";
            this.btnRayTransColor3.Size = new System.Drawing.Size(27, 14);
            this.btnRayTransColor3.TabIndex = 15;
            this.btnRayTransColor3.UseVisualStyleBackColor = true;
            this.btnRayTransColor3.Click += new System.EventHandler(this.btnRayTransColor3_Click);
            // 
            // txtRayColorPoint2
            // 
            this.txtRayColorPoint2.Location = new System.Drawing.Point(116, 87);
            this.txtRayColorPoint2.Name = "txtRayColorPoint2";
            this.txtRayColorPoint2.Size = new System.Drawing.Size(38, 20);
            this.txtRayColorPoint2.TabIndex = 14;
            // 
            // chkRayC2
            // 
            this.chkRayC2.AutoSize = true;
            this.chkRayC2.Location = new System.Drawing.Point(10, 89);
            this.chkRayC2.Name = "chkRayC2";
            this.chkRayC2.Size = new System.Drawing.Size(59, 17);
            this.chkRayC2.TabIndex = 13;
            this.chkRayC2.Text = "Color 2";
            this.chkRayC2.UseVisualStyleBackColor = true;
            // 
            // btnRayTransColor2
            // 
            this.btnRayTransColor2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRayTransColor2.Location = new System.Drawing.Point(76, 89);
            this.btnRayTransColor2.Name = "btnRayTransColor2";
            this.btnRayTransColor2.Size = new System.Drawing.Size(27, 14);
            this.btnRayTransColor2.TabIndex = 12;
            this.btnRayTransColor2.UseVisualStyleBackColor = true;
            this.btnRayTransColor2.Click += new System.EventHandler(this.btnRayTransColor2_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(73, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Color";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(113, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Point";
            // 
            // txtRayColorPoint1
            // 
            this.txtRayColorPoint1.Location = new System.Drawing.Point(116, 66);
            this.txtRayColorPoint1.Name = "txtRayColorPoint1";
            this.txtRayColorPoint1.Size = new System.Drawing.Size(38, 20);
            this.txtRayColorPoint1.TabIndex = 9;
            this.txtRayColorPoint1.Text = "64";
            // 
            // chkRayC1
            // 
            this.chkRayC1.AutoSize = true;
            this.chkRayC1.Location = new System.Drawing.Point(10, 68);
            this.chkRayC1.Name = "chkRayC1";
            this.chkRayC1.Size = new System.Drawing.Size(59, 17);
            this.chkRayC1.TabIndex = 8;
            this.chkRayC1.Text = "Color 1";
            this.chkRayC1.UseVisualStyleBackColor = true;
            // 
            // btnRayTransColor1
            // 
            this.btnRayTransColor1.BackColor = System.Drawing.Color.White;
            this.btnRayTransColor1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRayTransColor1.Location = new System.Drawing.Point(76, 68);
            this.btnRayTransColor1.Name = "btnRayTransColor1";
            this.btnRayTransColor1.Size = new System.Drawing.Size(27, 14);
            this.btnRayTransColor1.TabIndex = 7;
            this.btnRayTransColor1.UseVisualStyleBackColor = false;
            this.btnRayTransColor1.Click += new System.EventHandler(this.btnRayTransColor1_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.button8);
            this.tabPage3.Controls.Add(this.chkGenSplatSurface);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.btnSplatColor);
            this.tabPage3.Controls.Add(this.txtSplatopacity);
            this.tabPage3.Controls.Add(this.chkQualityRender);
            this.tabPage3.Controls.Add(this.chkUseExtractSurface);
            this.tabPage3.Controls.Add(this.txtPopSampleRate);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.trkPopSampleDim);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.txtPointSize);
            this.tabPage3.Controls.Add(this.trkPointSize);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(229, 596);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Splatting";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(34, 291);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(158, 23);
            this.button8.TabIndex = 27;
            this.button8.Text = "Generate Generic Splat";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // chkGenSplatSurface
            // 
            this.chkGenSplatSurface.AutoSize = true;
            this.chkGenSplatSurface.Location = new System.Drawing.Point(15, 248);
            this.chkGenSplatSurface.Name = "chkGenSplatSurface";
            this.chkGenSplatSurface.Size = new System.Drawing.Size(110, 17);
            this.chkGenSplatSurface.TabIndex = 26;
            this.chkGenSplatSurface.Text = "Generate Surface";
            this.chkGenSplatSurface.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 13);
            this.label11.TabIndex = 14;
            this.label11.Text = "Primary Splat";
            // 
            // btnSplatColor
            // 
            this.btnSplatColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnSplatColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSplatColor.Location = new System.Drawing.Point(104, 29);
            this.btnSplatColor.Name = "btnSplatColor";
            this.btnSplatColor.Size = new System.Drawing.Size(27, 14);
            this.btnSplatColor.TabIndex = 13;
            this.btnSplatColor.UseVisualStyleBackColor = false;
            this.btnSplatColor.Click += new System.EventHandler(this.btnSplatColor_Click);
            // 
            // txtSplatopacity
            // 
            this.txtSplatopacity.Location = new System.Drawing.Point(137, 27);
            this.txtSplatopacity.Name = "txtSplatopacity";
            this.txtSplatopacity.Size = new System.Drawing.Size(21, 20);
            this.txtSplatopacity.TabIndex = 12;
            this.txtSplatopacity.Text = ".4";
            // 
            // chkQualityRender
            // 
            this.chkQualityRender.AutoSize = true;
            this.chkQualityRender.Location = new System.Drawing.Point(15, 225);
            this.chkQualityRender.Name = "chkQualityRender";
            this.chkQualityRender.Size = new System.Drawing.Size(96, 17);
            this.chkQualityRender.TabIndex = 8;
            this.chkQualityRender.Text = "Quality Render";
            this.chkQualityRender.UseVisualStyleBackColor = true;
            this.chkQualityRender.CheckedChanged += new System.EventHandler(this.chkQualityRender_CheckedChanged);
            // 
            // chkUseExtractSurface
            // 
            this.chkUseExtractSurface.AutoSize = true;
            this.chkUseExtractSurface.Checked = true;
            this.chkUseExtractSurface.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseExtractSurface.Location = new System.Drawing.Point(15, 204);
            this.chkUseExtractSurface.Name = "chkUseExtractSurface";
            this.chkUseExtractSurface.Size = new System.Drawing.Size(106, 17);
            this.chkUseExtractSurface.TabIndex = 7;
            this.chkUseExtractSurface.Text = "Use Fast Render";
            this.chkUseExtractSurface.UseVisualStyleBackColor = true;
            this.chkUseExtractSurface.CheckedChanged += new System.EventHandler(this.chkUseExtractSurface_CheckedChanged);
            // 
            // txtPopSampleRate
            // 
            this.txtPopSampleRate.Location = new System.Drawing.Point(15, 141);
            this.txtPopSampleRate.Name = "txtPopSampleRate";
            this.txtPopSampleRate.Size = new System.Drawing.Size(50, 20);
            this.txtPopSampleRate.TabIndex = 5;
            this.txtPopSampleRate.Text = "10";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 125);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Sample Rate";
            // 
            // trkPopSampleDim
            // 
            this.trkPopSampleDim.Location = new System.Drawing.Point(105, 125);
            this.trkPopSampleDim.Maximum = 100;
            this.trkPopSampleDim.Name = "trkPopSampleDim";
            this.trkPopSampleDim.Size = new System.Drawing.Size(117, 45);
            this.trkPopSampleDim.TabIndex = 3;
            this.trkPopSampleDim.TickFrequency = 3;
            this.trkPopSampleDim.Value = 10;
            this.trkPopSampleDim.Scroll += new System.EventHandler(this.trkPopSampleDim_Scroll);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Splat Radius";
            // 
            // txtPointSize
            // 
            this.txtPointSize.Location = new System.Drawing.Point(15, 83);
            this.txtPointSize.Name = "txtPointSize";
            this.txtPointSize.Size = new System.Drawing.Size(50, 20);
            this.txtPointSize.TabIndex = 1;
            this.txtPointSize.Text = ".05";
            this.txtPointSize.TextChanged += new System.EventHandler(this.txtPointSize_TextChanged);
            // 
            // trkPointSize
            // 
            this.trkPointSize.LargeChange = 10;
            this.trkPointSize.Location = new System.Drawing.Point(105, 66);
            this.trkPointSize.Maximum = 1000;
            this.trkPointSize.Minimum = 1;
            this.trkPointSize.Name = "trkPointSize";
            this.trkPointSize.Size = new System.Drawing.Size(118, 45);
            this.trkPointSize.TabIndex = 0;
            this.trkPointSize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkPointSize.Value = 50;
            this.trkPointSize.Scroll += new System.EventHandler(this.trkPointSize_Scroll);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.chkFillinSpaces);
            this.tabPage4.Controls.Add(this.chkGenSurfaceValues);
            this.tabPage4.Controls.Add(this.button7);
            this.tabPage4.Controls.Add(this.label16);
            this.tabPage4.Controls.Add(this.label15);
            this.tabPage4.Controls.Add(this.textBox3);
            this.tabPage4.Controls.Add(this.txtSurface2Val);
            this.tabPage4.Controls.Add(this.chkShowSurface2);
            this.tabPage4.Controls.Add(this.btnSurface2Color);
            this.tabPage4.Controls.Add(this.txtSurface1opacity);
            this.tabPage4.Controls.Add(this.txtSurface1Val);
            this.tabPage4.Controls.Add(this.chkShowSurface1);
            this.tabPage4.Controls.Add(this.btnSurface1Color);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(229, 596);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Surface";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // chkFillinSpaces
            // 
            this.chkFillinSpaces.AutoSize = true;
            this.chkFillinSpaces.Location = new System.Drawing.Point(34, 174);
            this.chkFillinSpaces.Name = "chkFillinSpaces";
            this.chkFillinSpaces.Size = new System.Drawing.Size(88, 17);
            this.chkFillinSpaces.TabIndex = 26;
            this.chkFillinSpaces.Text = "Fill in Spaces";
            this.chkFillinSpaces.UseVisualStyleBackColor = true;
            // 
            // chkGenSurfaceValues
            // 
            this.chkGenSurfaceValues.AutoSize = true;
            this.chkGenSurfaceValues.Location = new System.Drawing.Point(34, 151);
            this.chkGenSurfaceValues.Name = "chkGenSurfaceValues";
            this.chkGenSurfaceValues.Size = new System.Drawing.Size(145, 17);
            this.chkGenSurfaceValues.TabIndex = 25;
            this.chkGenSurfaceValues.Text = "Generate Surface Values";
            this.chkGenSurfaceValues.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(8, 94);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(197, 42);
            this.button7.TabIndex = 24;
            this.button7.Text = "Simple Marching Cube";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(171, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(43, 13);
            this.label16.TabIndex = 23;
            this.label16.Text = "Opacity";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(127, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 13);
            this.label15.TabIndex = 22;
            this.label15.Text = "Point";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(172, 59);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(34, 20);
            this.textBox3.TabIndex = 17;
            this.textBox3.Text = "0.5";
            // 
            // txtSurface2Val
            // 
            this.txtSurface2Val.Location = new System.Drawing.Point(128, 59);
            this.txtSurface2Val.Name = "txtSurface2Val";
            this.txtSurface2Val.Size = new System.Drawing.Size(38, 20);
            this.txtSurface2Val.TabIndex = 16;
            // 
            // chkShowSurface2
            // 
            this.chkShowSurface2.AutoSize = true;
            this.chkShowSurface2.Checked = true;
            this.chkShowSurface2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowSurface2.Location = new System.Drawing.Point(6, 61);
            this.chkShowSurface2.Name = "chkShowSurface2";
            this.chkShowSurface2.Size = new System.Drawing.Size(72, 17);
            this.chkShowSurface2.TabIndex = 15;
            this.chkShowSurface2.Text = "Surface 2";
            this.chkShowSurface2.UseVisualStyleBackColor = true;
            // 
            // btnSurface2Color
            // 
            this.btnSurface2Color.BackColor = System.Drawing.Color.Silver;
            this.btnSurface2Color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSurface2Color.Location = new System.Drawing.Point(84, 61);
            this.btnSurface2Color.Name = "btnSurface2Color";
            this.btnSurface2Color.Size = new System.Drawing.Size(27, 14);
            this.btnSurface2Color.TabIndex = 14;
            this.btnSurface2Color.UseVisualStyleBackColor = false;
            this.btnSurface2Color.Click += new System.EventHandler(this.btnSurface2Color_Click);
            // 
            // txtSurface1opacity
            // 
            this.txtSurface1opacity.Location = new System.Drawing.Point(172, 35);
            this.txtSurface1opacity.Name = "txtSurface1opacity";
            this.txtSurface1opacity.Size = new System.Drawing.Size(34, 20);
            this.txtSurface1opacity.TabIndex = 13;
            this.txtSurface1opacity.Text = "0.5";
            // 
            // txtSurface1Val
            // 
            this.txtSurface1Val.Location = new System.Drawing.Point(128, 36);
            this.txtSurface1Val.Name = "txtSurface1Val";
            this.txtSurface1Val.Size = new System.Drawing.Size(38, 20);
            this.txtSurface1Val.TabIndex = 12;
            this.txtSurface1Val.Text = "64";
            // 
            // chkShowSurface1
            // 
            this.chkShowSurface1.AutoSize = true;
            this.chkShowSurface1.Checked = true;
            this.chkShowSurface1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowSurface1.Location = new System.Drawing.Point(6, 38);
            this.chkShowSurface1.Name = "chkShowSurface1";
            this.chkShowSurface1.Size = new System.Drawing.Size(72, 17);
            this.chkShowSurface1.TabIndex = 11;
            this.chkShowSurface1.Text = "Surface 1";
            this.chkShowSurface1.UseVisualStyleBackColor = true;
            // 
            // btnSurface1Color
            // 
            this.btnSurface1Color.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnSurface1Color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSurface1Color.Location = new System.Drawing.Point(84, 38);
            this.btnSurface1Color.Name = "btnSurface1Color";
            this.btnSurface1Color.Size = new System.Drawing.Size(27, 14);
            this.btnSurface1Color.TabIndex = 10;
            this.btnSurface1Color.UseVisualStyleBackColor = false;
            this.btnSurface1Color.Click += new System.EventHandler(this.btnSurface1Color_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.vtkFormsWindowControl1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(552, 671);
            this.splitContainer2.SplitterDistance = 184;
            this.splitContainer2.TabIndex = 0;
            // 
            // vtkFormsWindowControl1
            // 
            this.vtkFormsWindowControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtkFormsWindowControl1.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.vtkFormsWindowControl1.Location = new System.Drawing.Point(0, -3);
            this.vtkFormsWindowControl1.Name = "vtkFormsWindowControl1";
            this.vtkFormsWindowControl1.Size = new System.Drawing.Size(321, 676);
            this.vtkFormsWindowControl1.TabIndex = 1;
            this.vtkFormsWindowControl1.Text = "vtkFormsWindowControl3";
            this.vtkFormsWindowControl1.UseWaitCursor = true;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.vtkFormsWindowControl3);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.vtkFormsWindowControl2);
            this.splitContainer3.Size = new System.Drawing.Size(364, 671);
            this.splitContainer3.SplitterDistance = 202;
            this.splitContainer3.TabIndex = 0;
            // 
            // vtkFormsWindowControl3
            // 
            this.vtkFormsWindowControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtkFormsWindowControl3.Location = new System.Drawing.Point(0, 0);
            this.vtkFormsWindowControl3.Name = "vtkFormsWindowControl3";
            this.vtkFormsWindowControl3.Size = new System.Drawing.Size(247, 657);
            this.vtkFormsWindowControl3.TabIndex = 11;
            this.vtkFormsWindowControl3.Text = "vtkFormsWindowControl3";
            // 
            // vtkFormsWindowControl2
            // 
            this.vtkFormsWindowControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtkFormsWindowControl2.Location = new System.Drawing.Point(3, 0);
            this.vtkFormsWindowControl2.Name = "vtkFormsWindowControl2";
            this.vtkFormsWindowControl2.Size = new System.Drawing.Size(389, 674);
            this.vtkFormsWindowControl2.TabIndex = 1;
            this.vtkFormsWindowControl2.Text = "vtkFormsWindowControl2";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 746);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "Contoso Volume Viewer";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ToolStripIso.ResumeLayout(false);
            this.ToolStripIso.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkSampleQuality)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkPopSampleDim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkPointSize)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public void resetVTK()
        {
            strFileToRead = @"c:\data\Pig.raw";
            dblScale = 128;
            gSurfaceStart = 0;
            dblSurfaceEnd = 128;
            intDimX = 511;
            intDimY = 511;
            intDimZ = 133;
            dblSplatRadius = .0005;
            intSampleQuality = 4;
            bRun = false;
            bDebugOn = false;
            intPopSampleDim = 10;
            RenderBg = new double[] { 1, 1, 1 };
            dblSurface1Color = new double[] { .5, .5, .5 };
            dblSurface2Color = new double[] { .5, .5, .5 };
            dblSplat1Color = new double[] { .7, .5, .5 };
            dblSurface1Opacity = 0.5;

            bVTKFILE = false;
            vtkStructuredPointsReader readerVTK = new vtkStructuredPointsReader();
            vtkImageReader reader = new vtkImageReader();
            vtkVolume16Reader v16 = new vtkVolume16Reader();
            vtkImageShiftScale shifter = new vtkImageShiftScale();

            // Allow us to specify opacity function
            vtkPiecewiseFunction opacityTransferFunction = new vtkPiecewiseFunction();
            // Allow us to set colors within a function
            vtkColorTransferFunction colorTransferFunction = new vtkColorTransferFunction();

            // Assign our opactiy and color functions to our properties
            vtkVolumeProperty volumeProperty = new vtkVolumeProperty();

            // Defines 3 raycast mappings types
            vtkVolumeRayCastCompositeFunction compositeFunction = new vtkVolumeRayCastCompositeFunction();
            vtkVolumeRayCastMIPFunction mipFunction = new vtkVolumeRayCastMIPFunction();
            vtkVolumeRayCastIsosurfaceFunction isoSurfaceFunction = new vtkVolumeRayCastIsosurfaceFunction();


            //Volume Ray Cast
            vtkVolumeRayCastMapper volumeMapperBasic = new vtkVolumeRayCastMapper();
            vtkFixedPointVolumeRayCastMapper volumeMapper2 = new vtkFixedPointVolumeRayCastMapper();
            vtkVolumeTextureMapper3D volumeMapper3D = new vtkVolumeTextureMapper3D();
            vtkOutlineFilter outline = new vtkOutlineFilter();
            vtkPolyDataMapper outlineMapper = new vtkPolyDataMapper();
            vtkLODActor outlineActor = new vtkLODActor();
            vtkImageMarchingCubes isosurface = new vtkImageMarchingCubes();
            vtkPolyDataMapper isosurfaceMapper = new vtkPolyDataMapper();
            vtkLODActor isosurfaceActor = new vtkLODActor();

            vtkRenderer ren1 = new vtkRenderer();
            vtkRenderer ren2 = new vtkRenderer();
            vtkRenderer ren3 = new vtkRenderer();


            // Surface extraction
            vtkMarchingContourFilter iso = new vtkMarchingContourFilter();
            vtkPolyDataMapper isoMapper = new vtkPolyDataMapper();
            vtkPolyDataNormals skinNormals = new vtkPolyDataNormals();
            vtkStripper skinStripper = new vtkStripper();
            vtkPolyDataMapper skinMapper = new vtkPolyDataMapper();
            vtkLODActor skin = new vtkLODActor();
            vtkLODActor LOD = new vtkLODActor();
            vtkPolyDataNormals boneNormals = new vtkPolyDataNormals();
            vtkContourFilter boneExtractor = new vtkContourFilter();
            vtkStripper boneStripper = new vtkStripper();
            vtkPolyDataMapper boneMapper = new vtkPolyDataMapper();
            vtkLODActor bone = new vtkLODActor();
            vtkVolume volume = new vtkVolume();
            vtkExtractVOI extract = new vtkExtractVOI();
            vtkAxes axes = new vtkAxes();

            // splatting global property
            string VTK_DATA_ROOT = vtkDotNetUtil.vtkGetDataRoot();
            vtkGaussianSplatter popSplatter = new vtkGaussianSplatter();
            vtkDataSet dataSet = new vtkDataSet();
            vtkDataObject dataObj = new vtkDataObject();
            vtkMaskPoints mask = new vtkMaskPoints();
            vtkContourFilter popSurface = new vtkContourFilter();
            vtkPolyDataMapper popMapper = new vtkPolyDataMapper();
            vtkActor popActor = new vtkActor();
        }
        public void SetAllControls(){

            vtkRenderWindowInteractor iren1 = vtkFormsWindowControl1.GetRenderWindow().GetInteractor();
         
            vtkInteractorStyleTrackballCamera is1 = new vtkInteractorStyleTrackballCamera();
            iren1.SetInteractorStyle(is1);

            vtkRenderWindowInteractor iren2 = vtkFormsWindowControl2.GetRenderWindow().GetInteractor();
         
            vtkInteractorStyleTrackballCamera is2 = new vtkInteractorStyleTrackballCamera();
            iren2.SetInteractorStyle(is2);

            vtkRenderWindowInteractor iren3 = vtkFormsWindowControl3.GetRenderWindow().GetInteractor();
     
            vtkInteractorStyleTrackballCamera is3 = new vtkInteractorStyleTrackballCamera();
            iren3.SetInteractorStyle(is3);
        }
        
      
            
        public MainForm()
        {
            InitializeComponent();
        }

        private void button2_Click(object sender, EventArgs e)
        {
          
        }
        public Color GetColor(Color cColorCurrent)
        {
            // Create ColorDialog
            ColorDialog dc = new ColorDialog();

            // Return the chosen color if the user clicks OK 
            dc.AnyColor = true;
            dc.ShowHelp = true;
            if (dc.ShowDialog() != DialogResult.Cancel)
            {
                return dc.Color;
            }
            else
            {
                return cColorCurrent;
            }
        }

        public void setDebugState()
        {
            if (bDebugOn == true)
            {
                reader.DebugOn();
            }
            else
            {
                reader.DebugOff();
            }
        }
        public void ReadFile()
        {
            try
            {
                // Read dimensions
                intDimX = int.Parse(txtDimX.Text.ToString().Trim());
                intDimY = int.Parse(txtDimY.Text.ToString().Trim());
                intDimZ = int.Parse(txtDimZ.Text.ToString().Trim());

                if (chkSeriesImage.Checked == false)
                {
                    reader.SetFileName(strFileToRead);
                    reader.SetFileDimensionality(3);
                    reader.SetNumberOfScalarComponents(1);
                    reader.SetDataScalarTypeToUnsignedShort();
                    // Data extent from the user's dimensions
                    reader.SetDataExtent(0, intDimX, 0, intDimY, 0, intDimZ);
                    // Set Spacing
                    reader.SetDataSpacing(1, 1, 1);
                    reader.SetDataOrigin(0.000000,0, 0);
                    reader.Update();
                    shifter.SetInput(reader.GetOutput());
                }
                else
                {
                    strFileToRead = strFileToRead.Replace(@"\", "/");
                    v16.SetDataDimensions(int.Parse(txtSeriesDim1.Text.ToString().Trim()), int.Parse(txtSeriesDim2.Text.ToString().Trim()));
                    switch (cboEndian.SelectedIndex)
                    {
                        case 0:
                            v16.SetDataByteOrderToLittleEndian();
                            break;
                        case 1:
                            v16.SetDataByteOrderToBigEndian();
                            break;
                        default:

                            break;
                    }
                    v16.SetFilePrefix(strFileToRead);
                    v16.SetImageRange(int.Parse(txtImageStartRange.Text.ToString().Trim()), int.Parse(txtImageEndRange.Text.ToString().Trim()));
                    v16.SetDataSpacing(int.Parse(txtDataSpacing1.Text.ToString().Trim()), int.Parse(txtDataSpacing2.Text.ToString().Trim()), int.Parse(txtDataSpacing3.Text.ToString().Trim()));
                    shifter.SetInput(v16.GetOutput());
                }
                if (strFileToRead.LastIndexOf(".vtk") > 0)
                {
                    reader.RemoveAllInputs();
                    readerVTK.SetFileName(strFileToRead);
                    bVTKFILE = true;
                    shifter.SetInput(readerVTK.GetOutput());


                }
                else
                {
                    bVTKFILE = false;
                }
                // Scale our data output
                shifter.SetScale(dblScale);
                shifter.SetOutputScalarTypeToUnsignedChar();
                shifter.Update();
                if (bVTKFILE == false)
                {
                    extract.SetInputConnection(chkSeriesImage.Checked ? v16.GetOutputPort() : reader.GetOutputPort());
                }
                else
                {
                    extract.SetInput(readerVTK.GetOutput());
                }

                extract.SetSampleRate(intSampleQuality, intSampleQuality, intSampleQuality);
                extract.Update();
                lblStatus.Text = "";
            }
            catch
            {
                lblStatus.Text = "There was an error reading your file. Please try again.";
            }

        }
        public void AddGenericSplat(vtkRenderWindow renWin)
        {
            vtkDataSet dataObj = new vtkDataSet();
            vtkDataSetReader reader = new vtkDataSetReader();
            reader.SetFileName(strFileToRead);
            reader.Update();

            dataObj = reader.GetOutput();

            popSplatter.SetInput(dataObj);
            popSplatter.SetRadius(0.05);
            popSplatter.ScalarWarpingOff();

            popSurface.SetInputConnection(popSplatter.GetOutputPort());
            popSurface.SetValue(0, .01);

            popMapper.SetInputConnection(popSurface.GetOutputPort());
            popMapper.ScalarVisibilityOff();
            popActor.SetMapper(popMapper);
            popActor.GetProperty().SetOpacity(.3);
            popActor.GetProperty().SetColor(.9, .9, .9);

            vtkGaussianSplatter popSplatter2 = new vtkGaussianSplatter();
            popSplatter2.SetInput(dataObj);
            popSplatter2.SetSampleDimensions(50, 50, 50);
            popSplatter2.SetRadius(0.05);
            popSplatter2.SetScaleFactor(0.005);

            vtkContourFilter popSurface2 = new vtkContourFilter();
            popSurface2.SetInputConnection(popSplatter2.GetOutputPort());
            popSurface2.SetValue(0, .01);

            vtkPolyDataMapper popMapper2 = new vtkPolyDataMapper();
            popMapper2.SetInputConnection(popSurface2.GetOutputPort());
            popMapper2.ScalarVisibilityOff();

            vtkActor popActor2 = new vtkActor();
            popActor2.SetMapper(popMapper2);
            popActor2.GetProperty().SetColor(1, 0, 0);

            popSplatter.Update();
            renWin.AddRenderer(ren2);

            vtkRenderWindowInteractor iren = new vtkRenderWindowInteractor();
            iren.SetRenderWindow(renWin);

            ren2.AddActor(popActor2);
            ren2.AddActor(popActor);
            iren.Initialize();
         
        }
        public void AddConeToWindow(vtkRenderWindow renWin)
        {
            if (reader.GetFileName() != "")
            {
                String vtkData = vtkDotNetUtil.vtkGetDataRoot();

                // Blow away any mappers previous used.
                opacityTransferFunction.RemoveAllPoints();
                volumeMapper.RemoveAllInputs();
                volumeMapper2.RemoveAllInputs();

                ren1.RemoveAllViewProps();

                colorTransferFunction.RemoveAllPoints();

                if (chkSpecOpacity.Checked == false)
                {
                    // Create Default Transfer Function
                    opacityTransferFunction.AddPoint(20, 0.0);
                    opacityTransferFunction.AddPoint(255, 0.2);
                    opacityTransferFunction.AddPoint(511, 0.1);
                }
                else
                {
                    opacityTransferFunction.AddPoint(20, 0.0);
                    if (txtRayPoinOpacity1.Text.ToString().Trim() != "" && txtRayColorPoint1.Text.ToString().Trim() != "")
                    {
                        opacityTransferFunction.AddPoint(int.Parse(txtRayColorPoint1.Text.ToString()), double.Parse(txtRayPoinOpacity1.Text.ToString()));
                    }
                    if (txtRayPoinOpacity2.Text.ToString().Trim() != "" && txtRayColorPoint2.Text.ToString().Trim() != "")
                    {
                        opacityTransferFunction.AddPoint(int.Parse(txtRayColorPoint2.Text.ToString()), double.Parse(txtRayPoinOpacity2.Text.ToString()));
                    }
                    if (txtRayPoinOpacity3.Text.ToString().Trim() != "" && txtRayColorPoint3.Text.ToString().Trim() != "")
                    {
                        opacityTransferFunction.AddPoint(int.Parse(txtRayColorPoint3.Text.ToString()), double.Parse(txtRayPoinOpacity3.Text.ToString()));
                    }
                    if (txtRayPoinOpacity4.Text.ToString().Trim() != "" && txtRayColorPoint4.Text.ToString().Trim() != "")
                    {
                        opacityTransferFunction.AddPoint(int.Parse(txtRayColorPoint4.Text.ToString()), double.Parse(txtRayPoinOpacity4.Text.ToString()));
                    }
                    if (txtRayPoinOpacity5.Text.ToString().Trim() != "" && txtRayColorPoint5.Text.ToString().Trim() != "")
                    {
                        opacityTransferFunction.AddPoint(int.Parse(txtRayColorPoint5.Text.ToString()), double.Parse(txtRayPoinOpacity5.Text.ToString()));
                    }
                    if (txtRayPoinOpacity6.Text.ToString().Trim() != "" && txtRayColorPoint6.Text.ToString().Trim() != "")
                    {
                        opacityTransferFunction.AddPoint(int.Parse(txtRayColorPoint6.Text.ToString()), double.Parse(txtRayPoinOpacity6.Text.ToString()));
                    }
                    if (txtRayPoinOpacity7.Text.ToString().Trim() != "" && txtRayColorPoint7.Text.ToString().Trim() != "")
                    {
                        opacityTransferFunction.AddPoint(int.Parse(txtRayColorPoint7.Text.ToString()), double.Parse(txtRayPoinOpacity7.Text.ToString()));
                    }
                    if (txtRayPoinOpacity8.Text.ToString().Trim() != "" && txtRayColorPoint8.Text.ToString().Trim() != "")
                    {
                        opacityTransferFunction.AddPoint(int.Parse(txtRayColorPoint8.Text.ToString()), double.Parse(txtRayPoinOpacity8.Text.ToString()));
                    }
                    if (txtRayPoinOpacity9.Text.ToString().Trim() != "" && txtRayColorPoint9.Text.ToString().Trim() != "")
                    {
                        opacityTransferFunction.AddPoint(int.Parse(txtRayColorPoint9.Text.ToString()), double.Parse(txtRayPoinOpacity9.Text.ToString()));
                    }
                    if (txtRayPoinOpacity10.Text.ToString().Trim() != "" && txtRayColorPoint10.Text.ToString().Trim() != "")
                    {
                        opacityTransferFunction.AddPoint(int.Parse(txtRayColorPoint10.Text.ToString()), double.Parse(txtRayPoinOpacity10.Text.ToString()));
                    }
                }

                if ((chkRayC1.Checked = txtRayColorPoint1.Text.ToString().Trim() != ""))
                {
                    colorTransferFunction.AddRGBPoint(Double.Parse(txtRayColorPoint1.Text.ToString()), btnRayTransColor1.BackColor.R / 255.0, btnRayTransColor1.BackColor.G / 255.0, btnRayTransColor1.BackColor.B / 255.0);
                }
                if ((chkRayC2.Checked = txtRayColorPoint2.Text.ToString().Trim() != ""))
                {
                    colorTransferFunction.AddRGBPoint(Double.Parse(txtRayColorPoint2.Text.ToString()), btnRayTransColor2.BackColor.R / 255.0, btnRayTransColor2.BackColor.G / 255.0, btnRayTransColor2.BackColor.B / 255.0);
                }
                if ((chkRayC3.Checked = txtRayColorPoint3.Text.ToString().Trim() != ""))
                {
                    colorTransferFunction.AddRGBPoint(Double.Parse(txtRayColorPoint3.Text.ToString()), btnRayTransColor3.BackColor.R / 255.0, btnRayTransColor3.BackColor.G / 255.0, btnRayTransColor3.BackColor.B / 255.0);
                }
                if ((chkRayC4.Checked = txtRayColorPoint4.Text.ToString().Trim() != ""))
                {
                    colorTransferFunction.AddRGBPoint(Double.Parse(txtRayColorPoint4.Text.ToString()), btnRayTransColor4.BackColor.R / 255.0, btnRayTransColor4.BackColor.G / 255.0, btnRayTransColor4.BackColor.B / 255.0);
                }
                if ((chkRayC5.Checked = txtRayColorPoint5.Text.ToString().Trim() != ""))
                {
                    colorTransferFunction.AddRGBPoint(Double.Parse(txtRayColorPoint5.Text.ToString()), btnRayTransColor5.BackColor.R / 255.0, btnRayTransColor5.BackColor.G / 255.0, btnRayTransColor5.BackColor.B / 255.0);
                }
                if ((chkRayC6.Checked = txtRayColorPoint6.Text.ToString().Trim() != ""))
                {
                    colorTransferFunction.AddRGBPoint(Double.Parse(txtRayColorPoint6.Text.ToString()), btnRayTransColor6.BackColor.R / 255.0, btnRayTransColor6.BackColor.G / 255.0, btnRayTransColor6.BackColor.B / 255.0);
                }
                if ((chkRayC7.Checked = txtRayColorPoint7.Text.ToString().Trim() != ""))
                {
                    colorTransferFunction.AddRGBPoint(Double.Parse(txtRayColorPoint7.Text.ToString()), btnRayTransColor7.BackColor.R / 255.0, btnRayTransColor7.BackColor.G / 255.0, btnRayTransColor7.BackColor.B / 255.0);
                }
                if ((chkRayC8.Checked = txtRayColorPoint8.Text.ToString().Trim() != ""))
                {
                    colorTransferFunction.AddRGBPoint(Double.Parse(txtRayColorPoint8.Text.ToString()), btnRayTransColor8.BackColor.R / 255.0, btnRayTransColor8.BackColor.G / 255.0, btnRayTransColor8.BackColor.B / 255.0);
                }
                if ((chkRayC9.Checked = txtRayColorPoint9.Text.ToString().Trim() != ""))
                {
                    colorTransferFunction.AddRGBPoint(Double.Parse(txtRayColorPoint9.Text.ToString()), btnRayTransColor9.BackColor.R / 255.0, btnRayTransColor9.BackColor.G / 255.0, btnRayTransColor9.BackColor.B / 255.0);
                }
                if ((chkRayC10.Checked = txtRayColorPoint10.Text.ToString().Trim() != ""))
                {
                    colorTransferFunction.AddRGBPoint(Double.Parse(txtRayColorPoint10.Text.ToString()), btnRayTransColor10.BackColor.R / 255.0, btnRayTransColor10.BackColor.G / 255.0, btnRayTransColor10.BackColor.B / 255.0);
                }


                // Assign Color Functions to property
                volumeProperty.SetColor(colorTransferFunction);
                volumeProperty.SetScalarOpacity(opacityTransferFunction);

                // shading is off by default
                volumeProperty.ShadeOn();
                if (radioLinearInterp.Checked == true)
                {
                    volumeProperty.SetInterpolationTypeToLinear();

                }
                else
                {
                    volumeProperty.SetInterpolationTypeToNearest();
                }

                // Perform high Quality Rendering
                if (chkRayCastHQ.Checked == true)
                {
                    if (bVTKFILE == false)
                    {
                        volumeMapper2.SetInputConnection(shifter.GetOutputPort());
                    }
                    else
                    {
                        volumeMapper2.SetInputConnection(readerVTK.GetOutputPort());
                    }

                    volume.SetMapper(volumeMapper2);
                    volume.SetProperty(volumeProperty);
                }
                // Leave high Quality off rendering
                else
                {
                    if (chkSpecifyRayMethod.Checked == true)
                    {
                        if (radioMIPRayEnable.Checked == true)
                        {
                            volumeMapperBasic.SetVolumeRayCastFunction(mipFunction);
                        }
                        else if (radioCompositeRayEnable.Checked == true)
                        {
                            volumeMapperBasic.SetVolumeRayCastFunction(compositeFunction);
                        }
                        else if (radioSurfaceRayCast.Checked == true)
                        {
                            volumeMapperBasic.SetVolumeRayCastFunction(isoSurfaceFunction);
                        }
                        if (bVTKFILE == false)
                        {
                            volumeMapperBasic.SetInputConnection(shifter.GetOutputPort());
                        }
                        else
                        {
                            volumeMapperBasic.SetInputConnection(readerVTK.GetOutputPort());
                        }


                        volumeMapperBasic.SetSampleDistance(intSampleQuality);
                        volume.SetMapper(volumeMapperBasic);
                        volume.SetProperty(volumeProperty);
                    }
                    else if (chkUse3dHardware.Checked == true)
                    {
                       
                        
                        volumeMapper3D.SetInputConnection(shifter.GetOutputPort());
                        volume.SetMapper(volumeMapper3D);
                        volume.SetProperty(volumeProperty);
                        
                    }
                    else
                    {
                        volumeMapper.SetInputConnection(shifter.GetOutputPort());
                        volume.SetMapper(volumeMapper);
                        volume.SetProperty(volumeProperty);
                    }
                }
                ren1.AddVolume(volume);



                // Set renderer background
                ren1.SetBackground(RenderBg[0],RenderBg[1],RenderBg[2]);
                if (chkShowAxes.Checked == true)
                {
                    axes.SetScaleFactor(shifter.GetOutput().GetLength()/5.0);
                    vtkTubeFilter axesTubes = new vtkTubeFilter();
                    axesTubes.SetInputConnection(axes.GetOutputPort());
                    axesTubes.SetRadius(axes.GetScaleFactor() / 25.0);
                    axesTubes.SetNumberOfSides(6);
                    vtkPolyDataMapper axesMapper = new vtkPolyDataMapper();
                    axesMapper.SetInputConnection(axesTubes.GetOutputPort());
                    vtkActor axesActor = new vtkActor();
                    axesActor.SetMapper(axesMapper);
                    ren1.AddActor(axesActor);
                }
                // Set our outline
                if (chkShowOutline.Checked == true)
                {
                    vtkOutlineFilter outlineData = new vtkOutlineFilter();
                    outlineData.SetInputConnection(shifter.GetOutputPort());
                    vtkPolyDataMapper mapOutline = new vtkPolyDataMapper();
                    mapOutline.SetInputConnection(outlineData.GetOutputPort());
                    vtkActor outline = new vtkActor();
                    outline.SetMapper(mapOutline);
                    outline.GetProperty().SetColor(0, 0, 0);
                    ren1.AddActor(outline);
                }
                
                // Add renderer and render
                try
                {
                    lblStatus.Text = "";
                    renWin.AddRenderer(ren1);
                    renWin.Render();
                    renWin.Start();
                    vtkWin32OpenGLRenderWindow vtkWin = vtkWin32OpenGLRenderWindow.SafeDownCast(renWin);
                    vtkWin.Clean();
                }
                catch
                {
                    lblStatus.Text = "Could not render. Please check file and settings";
                }

            }
      
           
        }
        public void AddSurface(vtkRenderWindow renWin)
        {

            vtkOutlineFilter outline = new vtkOutlineFilter();
            outline.SetInput(extract.GetOutput());
            vtkPolyDataMapper outlineMapper = new vtkPolyDataMapper();
            outlineMapper.SetInput(outline.GetOutput());
            vtkActor outlineActor = new vtkActor();
            outlineActor.SetMapper(outlineMapper);
          
            outlineActor.GetProperty().SetColor(0, 0, 1);

            vtkMarchingCubes surface = new vtkMarchingCubes();
            surface.SetInput(extract.GetOutput());

            // Call This Surface
            double dblSurface = double.Parse(txtSurface.Text.ToString());
            double dblSurfaceStart = double.Parse(txtSurfaceStart.Text.ToString());
            surface.SetValue(0, dblSurface);

            vtkPolyDataMapper surfaceMapper = new vtkPolyDataMapper();
            surfaceMapper.SetInput(surface.GetOutput());
            surfaceMapper.SetColorModeToMapScalars();

            vtkActor surfaceActor = new vtkActor();
            surfaceActor.SetMapper(surfaceMapper);

            //Set Renderer
            ren2.AddActor(surfaceActor);
            renWin.AddRenderer(ren2);
            renWin.Render();
            renWin.Start();
        }

        public void AddSplatter(vtkRenderWindow renWin)
        {

            try
            {


                vtkDataSet dataObj = new vtkDataSet();
                dataObj.SetInformation(extract.GetOutput().GetInformation());
                popSplatter.SetInputConnection(shifter.GetOutputPort());
                popSplatter.SetSampleDimensions(intPopSampleDim, intPopSampleDim, intPopSampleDim);
                popSplatter.SetRadius(dblSplatRadius);
                popSplatter.ScalarWarpingOff();
                popSurface.SetInputConnection(popSplatter.GetOutputPort());

                // Call Surface Value
                double dblSurface = double.Parse(txtSurface.Text.ToString());
                int sStart = int.Parse(txtSurfaceStart.Text.ToString());
                popSurface.SetValue(0, dblSurface);
                popSurface.SetValue(0, .01);


                popMapper.SetInputConnection(popSurface.GetOutputPort());
                popActor.SetMapper(popMapper);
                popActor.GetProperty().SetOpacity(double.Parse(txtSplatopacity.Text.ToString().Trim()));// Values should be in the 0-1 range.
                popActor.GetProperty().SetColor(dblSplat1Color[0],dblSplat1Color[1],dblSplat1Color[2]);
                if (chkFillinSpaces.Checked == true)
                {
                    popSplatter.SetAccumulationModeToSum();
                }
                else
                {
                    popSplatter.SetAccumulationModeToMax();
                }
              
                if (chkShowAxes.Checked == true)
                {
                    axes.SetOrigin(1, 1, 1);
                    axes.SetScaleFactor(popSplatter.GetOutput().GetLength()/5.0);
                    vtkTubeFilter axesTubes = new vtkTubeFilter();
                    axesTubes.SetInputConnection(axes.GetOutputPort());
                    axesTubes.SetRadius(axes.GetScaleFactor() / 25.0);
                    axesTubes.SetNumberOfSides(6);
                    vtkPolyDataMapper axesMapper = new vtkPolyDataMapper();
                    axesMapper.SetInputConnection(axesTubes.GetOutputPort());
                    vtkActor axesActor = new vtkActor();
                    axesActor.SetMapper(axesMapper);

                    ren2.AddActor(axesActor);
                }
                // Set our outline
                if (chkShowOutline.Checked == true)
                {
                    vtkOutlineFilter outlineData = new vtkOutlineFilter();
                    outlineData.SetInputConnection(shifter.GetOutputPort());
                    vtkPolyDataMapper mapOutline = new vtkPolyDataMapper();
                    mapOutline.SetInputConnection(outlineData.GetOutputPort());
                    vtkActor outline = new vtkActor();
                    outline.SetMapper(mapOutline);
                    outline.GetProperty().SetColor(0, 0, 0);
                    ren2.AddActor(outline);
                }
                
                ren2.AddActor(popActor);
                ren2.SetBackground(RenderBg[0],RenderBg[1],RenderBg[2]);

                renWin.AddRenderer(ren2);


                renWin.Render();
                renWin.Start();
                vtkWin32OpenGLRenderWindow vtkWin = vtkWin32OpenGLRenderWindow.SafeDownCast(renWin);
                vtkWin.Clean();
                lblStatus.Text = "";
            }
            catch
            {
                lblStatus.Text = "There was a problem trying to create splat render.";
            }
        }

        public void AddIsoSurface(vtkRenderWindow renWin)
        {
            String vtkData;
            vtkData = vtkDotNetUtil.vtkGetDataRoot();
            try
            {
                //Get all of our rendering pieces here.
                outline.SetInput(reader.GetOutput());
                outlineMapper.SetInput(outline.GetOutput());
                outlineActor.SetMapper(outlineMapper);
                outlineActor.GetProperty().SetColor(0, 0, 1);


                Int32 iVal = 1;
                double dblSurface = double.Parse(txtSurface.Text.ToString());
                double dblSurfaceStart = double.Parse(txtSurfaceStart.Text.ToString());
                isosurface.GenerateValues(iVal, dblSurface, dblSurfaceStart);
                isosurfaceMapper.SetInput(isosurface.GetOutput());
                isosurfaceMapper.SetColorModeToMapScalars();
                isosurfaceActor.SetMapper(isosurfaceMapper);

                ren1.SetBackground(0.8, 0.8, 0.8);
                renWin.AddRenderer(ren1);

                // Add Outline Actor
                ren1.AddActor(outlineActor);
                ren1.AddActor(isosurfaceActor);

                renWin.Render();
                lblStatus.Text = "";
            }
            catch
            {
                lblStatus.Text = "There was an error while rendering the surface.";
            }
           
           

        }

        public void ExportToMesh()
        {
            vtkPolyDataWriter meshExport = new vtkPolyDataWriter();
            meshExport.SetFileName(@"c:\data\test.vtk");
            meshExport.SetInput(extract.GetOutput());
            meshExport.SetFileTypeToASCII();
            meshExport.Update();



            vtkPolyDataMapper meshvisual = new vtkPolyDataMapper();
            meshvisual.SetInput(skinStripper.GetOutput());
            meshvisual.ScalarVisibilityOff();
            vtkActor skin = new vtkActor();
            skin.SetMapper(meshvisual);
            skin.GetProperty().SetDiffuseColor(1.0, 1.0, 0.9412);
        }
        public void AddIsoToWindow(vtkRenderWindow renWin)
        {
            String vtkData;
            vtkData = vtkDotNetUtil.vtkGetDataRoot();

            renWin.RemoveRenderer(ren3);
            ren3.RemoveAllViewProps();

            if (chkSeriesImage.Checked == false)
            {

                if (chkQualityRender.Checked == true)
                {
                    iso.SetInput(shifter.GetOutput());
                }
                else
                {
                    iso.SetInput(extract.GetOutput());
                }
            }
            else
            {
                iso.SetInput(v16.GetOutput());
            }
            double dblSurface = double.Parse(txtSurface.Text.ToString());
            Int32 sStart = Int32.Parse(txtSurfaceStart.Text.ToString());
            if (chkGenSurfaceValues.Checked == true)
            {
                // generate multiple Values
                double ss = double.Parse(txtSurface.Text.ToString());
                double s0 = double.Parse(txtSurfaceStart.Text.ToString());
                iso.GenerateValues(2,s0,ss);
            }
            else
            {
                iso.SetValue(0, dblSurface);
            }
            
            skinNormals.SetInputConnection(iso.GetOutputPort());
            skinNormals.SetFeatureAngle(60);

            skinStripper.SetInputConnection(skinNormals.GetOutputPort());
            skinStripper.SetMaximumLength(5);
            skinStripper.Update();

            skinMapper.SetInputConnection(skinStripper.GetOutputPort());
            
            skinMapper.ScalarVisibilityOff();
            skin.SetMapper(skinMapper);
            skin.GetProperty().SetDiffuseColor(dblSurface1Color[0], dblSurface1Color[1],dblSurface1Color[2]);
            // Create our second isoSurface here.

            vtkContourFilter iso2 = new vtkContourFilter();
            iso2.SetInputConnection(bVTKFILE ? readerVTK.GetOutputPort() : chkSeriesImage.Checked ? v16.GetOutputPort() : reader.GetOutputPort());
            // Get Second Value here
            if (txtSurface2End.Text.ToString().Trim() != "")
            {
                dblSurface = double.Parse(txtSurface2End.Text.ToString());
                iso2.SetValue(0, dblSurface);
            }

            boneNormals.SetInputConnection(iso2.GetOutputPort());
            boneNormals.SetFeatureAngle(60);

            boneStripper.SetInputConnection(boneNormals.GetOutputPort());


            boneMapper.SetInputConnection(boneStripper.GetOutputPort());

            boneMapper.ScalarVisibilityOff();
            bone.SetMapper(boneMapper);
            bone.GetProperty().SetDiffuseColor(dblSurface2Color[0], dblSurface2Color[1],dblSurface2Color[2]);

            if (txtSurface1opacity.Text.ToString().Trim() != "")
            {
                skin.GetProperty().SetOpacity(double.Parse(txtSurface1opacity.Text.ToString().Trim()));
            }
            else
            {
                txtSurface1opacity.Text = "0.5";
                skin.GetProperty().SetOpacity(.5);
            }

            // Optional axes
            if (chkShowAxes.Checked == true)
            {
                axes.SetScaleFactor(shifter.GetOutput().GetLength()/5.0);
                vtkTubeFilter axesTubes = new vtkTubeFilter();
                axesTubes.SetInputConnection(axes.GetOutputPort());
                axesTubes.SetRadius(axes.GetScaleFactor() / 25.0);
                axesTubes.SetNumberOfSides(6);
                vtkPolyDataMapper axesMapper = new vtkPolyDataMapper();
                axesMapper.SetInputConnection(axesTubes.GetOutputPort());
                vtkActor axesActor = new vtkActor();
                axesActor.SetMapper(axesMapper);

                ren3.AddActor(axesActor);
            }
            // Set our outline
            if (chkShowOutline.Checked == true)
            {
                vtkOutlineFilter outlineData = new vtkOutlineFilter();
                outlineData.SetInputConnection(shifter.GetOutputPort());
                vtkPolyDataMapper mapOutline = new vtkPolyDataMapper();
                mapOutline.SetInputConnection(outlineData.GetOutputPort());
                vtkActor outline = new vtkActor();
                outline.SetMapper(mapOutline);
                outline.GetProperty().SetColor(0, 0, 0);
                ren3.AddActor(outline);
            }
           
            ren3.AddActor(skin);
            ren3.AddActor(bone);

            ren3.SetBackground(RenderBg[0],RenderBg[1],RenderBg[2]);
            renWin.AddRenderer(ren3);
            renWin.Render();
            renWin.Start();
            vtkWin32OpenGLRenderWindow vtkWin = vtkWin32OpenGLRenderWindow.SafeDownCast(renWin);
            vtkWin.Clean();
        }

       

        private void MainForm_Load(object sender, EventArgs e)
        {
            vtkFormsWindowControl1.Invalidate();
            vtkFormsWindowControl2.Invalidate();
            vtkFormsWindowControl3.Invalidate();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            setDebugState();
            AddConeToWindow(this.vtkFormsWindowControl1.GetRenderWindow());
        }

        private void loadPigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            strFileToRead = "pig.vtk";
        }

        private void loadKneeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            strFileToRead = "foot.vtk";
        }

        private void footToolStripMenuItem_Click(object sender, EventArgs e)
        {
            strFileToRead = "skull.vtk";
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            setDebugState();
            AddIsoToWindow(this.vtkFormsWindowControl2.GetRenderWindow());
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
           
   
           AddIsoSurface(this.vtkFormsWindowControl2.GetRenderWindow());
        }


        private void button3_Click(object sender, EventArgs e)
        {
           

            
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Update all scaled points
            dblScale = double.Parse(txtScale.Text.ToString());
            strFileToRead = textBox2.Text.ToString();
            ReadFile();
            
           
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            setDebugState();
            AddSplatter(this.vtkFormsWindowControl3.GetRenderWindow());
        }

        private void button3_Click_1(object sender, EventArgs e)
        {
            
        }

        private void chkRayCastHQ_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRayCastHQ.Checked == true)
            {
                vtkFixedPointVolumeRayCastMapper volumeMapper2 = new vtkFixedPointVolumeRayCastMapper();
            }
            else
            {
                vtkVolumeTextureMapper3D volumeMapper3D = new vtkVolumeTextureMapper3D();
            }
        }

        private void button3_Click_2(object sender, EventArgs e)
        {
            
        }

        private void trkPointSize_Scroll(object sender, EventArgs e)
        {
         
                 
            dblSplatRadius = trkPointSize.Value / 100.0;

            txtPointSize.Text = dblSplatRadius.ToString();
        }

        private void radioLinearInterp_CheckedChanged(object sender, EventArgs e)
        {
            if (radioLinearInterp.Checked == true)
            {
                radioNearestInterp.Checked = false;
            }
        }

        private void radioNearestInterp_CheckedChanged(object sender, EventArgs e)
        {
            if (radioNearestInterp.Checked == true)
            {
                radioLinearInterp.Checked = false;
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Title = "Select one or more files";
            openFile.ShowReadOnly = true;
            openFile.Multiselect = false;
            openFile.CheckFileExists = false;
            openFile.CheckPathExists = true;
            openFile.AddExtension = true;
            openFile.Filter = "Raw Image Files (*.raw)|*.raw|Other volume image files |*.*";

            openFile.ShowReadOnly = true;

            if (openFile.ShowDialog() != DialogResult.Cancel)
            {
                strFileToRead = openFile.FileName;
                textBox2.Text = strFileToRead;
            }
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {
            
        }

        private void trkSampleQuality_Scroll(object sender, EventArgs e)
        {
            intSampleQuality = trkSampleQuality.Value;
            txtSampleQuality.Text = intSampleQuality.ToString();
        }

        private void txtSampleQuality_TextChanged(object sender, EventArgs e)
        {
            int quality;
            if (int.TryParse(txtSampleQuality.Text.ToString(), out quality))
            {
                intSampleQuality = quality;
            }
        }

        private void txtScale_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void btnRayTransColor1_Click(object sender, EventArgs e)
        {
            Color cChange = GetColor(btnRayTransColor1.BackColor);
            btnRayTransColor1.BackColor = cChange;
        }

        private void chkRayC1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRayC1.Checked == true)
            {
                Color cChange = GetColor(chkRayC1.BackColor);
                chkRayC1.BackColor = cChange;
            }
        }

        private void btnRayTransColor2_Click(object sender, EventArgs e)
        {
            Color cChange = GetColor(btnRayTransColor2.BackColor);
            btnRayTransColor2.BackColor = cChange;
        }

        private void btnRayTransColor3_Click(object sender, EventArgs e)
        {
            Color cChange = GetColor(btnRayTransColor3.BackColor);
            btnRayTransColor3.BackColor = cChange;
        }

        private void btnRayTransColor4_Click(object sender, EventArgs e)
        {
            Color cChange = GetColor(btnRayTransColor4.BackColor);
            btnRayTransColor4.BackColor = cChange;
        }

        private void btnRayTransColor5_Click(object sender, EventArgs e)
        {
            Color cChange = GetColor(btnRayTransColor5.BackColor);
            btnRayTransColor5.BackColor = cChange;
        }

        private void btnRayTransColor6_Click(object sender, EventArgs e)
        {
            Color cChange = GetColor(btnRayTransColor6.BackColor);
            btnRayTransColor6.BackColor = cChange;

        }

        private void btnRayTransColor7_Click(object sender, EventArgs e)
        {
            Color cChange = GetColor(btnRayTransColor7.BackColor);
            btnRayTransColor7.BackColor = cChange;
        }

        private void btnRayTransColor8_Click(object sender, EventArgs e)
        {
            Color cChange = GetColor(btnRayTransColor8.BackColor);
            btnRayTransColor8.BackColor = cChange;
        }

        private void btnRayTransColor9_Click(object sender, EventArgs e)
        {
            Color cChange = GetColor(btnRayTransColor9.BackColor);
            btnRayTransColor9.BackColor = cChange;

        }

        private void btnRayTransColor10_Click(object sender, EventArgs e)
        {
            Color cChange = GetColor(btnRayTransColor10.BackColor);
            btnRayTransColor10.BackColor = cChange;

        }

        private void tabPage2_Click(object sender, EventArgs e)
        {
            
        }

        private void radioCompositeRayEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (radioCompositeRayEnable.Checked == true)
            {
                radioMIPRayEnable.Checked = false;
            }
        }

        private void radioMIPRayEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (radioMIPRayEnable.Checked == true)
            {
                radioCompositeRayEnable.Checked = false;
            }
        }

        private void chkSpecifyRayMethod_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            
        }
        static void PrintCameraPosition(vtkObject caller, uint eventId,
        object clientData, IntPtr callData)
        {
            vtkRenderer renderer = vtkRenderer.SafeDownCast(caller);

            if (renderer != null)
            {
                double[] position = renderer.GetActiveCamera().GetPosition();
                System.Console.WriteLine(String.Format("{0}, {1}, {2}",
                  position[0], position[1], position[2]));
            }
        }
        static void myCallback(vtkObject caller, uint eventId, object clientData, IntPtr callData)
	    {
		  vtkBoxWidget widget = vtkBoxWidget.SafeDownCast(caller);
		  if (widget != null)
		  {
			using (vtkTransform t = new vtkTransform())
			{
				widget.GetTransform(t);
				widget.GetProp3D().SetUserTransform(t);
			}
		  }
	   }
        private void backgroundColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Color cChange = GetColor(Color.FromArgb((int)(RenderBg[0] * 255), (int)(RenderBg[1] * 255), (int)(RenderBg[2] * 255)));
                RenderBg[0] = cChange.R / 255.0;
                RenderBg[1] = cChange.G / 255.0;
                RenderBg[2] = cChange.B / 255.0;
        }

        private void button3_Click_3(object sender, EventArgs e)
        {
            btnRayTransColor1.BackColor = Color.Red;
            btnRayTransColor2.BackColor = Color.OrangeRed;
            btnRayTransColor3.BackColor = Color.PaleVioletRed;
            btnRayTransColor4.BackColor = Color.PaleGreen;
            btnRayTransColor5.BackColor = Color.Green;
            btnRayTransColor6.BackColor = Color.DarkSeaGreen;
            btnRayTransColor7.BackColor = Color.CadetBlue;
            btnRayTransColor8.BackColor = Color.Blue;
            btnRayTransColor9.BackColor = Color.AliceBlue;
            btnRayTransColor10.BackColor = Color.Gray;
        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            btnRayTransColor1.BackColor = Color.FromArgb(255, 0, 0, 0);
            btnRayTransColor2.BackColor = Color.FromArgb(255, 50, 50, 50);
            btnRayTransColor3.BackColor = Color.FromArgb(255, 75, 75, 75);
            btnRayTransColor4.BackColor = Color.FromArgb(255, 100, 100, 100);
            btnRayTransColor5.BackColor = Color.FromArgb(255, 150, 150, 150);
            btnRayTransColor6.BackColor = Color.FromArgb(255, 175, 175, 175);
            btnRayTransColor7.BackColor = Color.FromArgb(255, 200, 200, 200);
            btnRayTransColor8.BackColor = Color.FromArgb(255, 225, 225, 225);
            btnRayTransColor9.BackColor = Color.FromArgb(255, 250, 250, 250);
            btnRayTransColor10.BackColor = Color.FromArgb(255, 255, 255, 255);
        }

        private void viewErrorPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (viewErrorPanelToolStripMenuItem.Checked == true)
            {
                bDebugOn = true;
            }
            else
            {
                bDebugOn = false;
            }
        }

        private void toolStripContainer1_TopToolStripPanel_Click(object sender, EventArgs e)
        {

        }

        private void clearRayCastToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clear all my objects
            try
            {
                ren1.Clear();
                opacityTransferFunction.RemoveAllPoints();
                volumeMapper.RemoveAllInputs();
                volumeMapper2.RemoveAllInputs();

                ren1.RemoveAllViewProps();
                vtkFormsWindowControl1.Update();
                vtkFormsWindowControl1.Invalidate();
                lblStatus.Text = "";
            }
            catch
            {
                lblStatus.Text = "There was a problem clearing the render window.";
            }
            
        }

        private void clearSplattingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ren2.RemoveAllViewProps();
                vtkFormsWindowControl3.Update();
                vtkFormsWindowControl3.Invalidate();
            }
            catch
            {
                lblStatus.Text = "There was a problem clearing the render window.";
            }
        }

        private void trkPopSampleDim_Scroll(object sender, EventArgs e)
        {
            intPopSampleDim = trkPopSampleDim.Value;
            txtPopSampleRate.Text = trkPopSampleDim.Value.ToString();
        }

        private void btnSurface1Color_Click(object sender, EventArgs e)
        {
            Color cChange = GetColor(btnSurface1Color.BackColor);
            btnSurface1Color.BackColor = cChange;
            dblSurface1Color[0] = btnSurface1Color.BackColor.R / 255.0;
            dblSurface1Color[1] = btnSurface1Color.BackColor.G / 255.0;
            dblSurface1Color[2] = btnSurface1Color.BackColor.B / 255.0;
        }

        private void chkSpecOpacity_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSpecOpacity.Checked == true)
            {
                txtRayPoinOpacity1.Enabled = true;
                txtRayPoinOpacity2.Enabled = true;
                txtRayPoinOpacity3.Enabled = true;
                txtRayPoinOpacity4.Enabled = true;
                txtRayPoinOpacity5.Enabled = true;
                txtRayPoinOpacity6.Enabled = true;
                txtRayPoinOpacity7.Enabled = true;
                txtRayPoinOpacity8.Enabled = true;
                txtRayPoinOpacity9.Enabled = true;
                txtRayPoinOpacity10.Enabled = true;
            }
            else
            {
                txtRayPoinOpacity1.Enabled = false;
                txtRayPoinOpacity2.Enabled = false;
                txtRayPoinOpacity3.Enabled = false;
                txtRayPoinOpacity4.Enabled = false;
                txtRayPoinOpacity5.Enabled = false;
                txtRayPoinOpacity6.Enabled = false;
                txtRayPoinOpacity7.Enabled = false;
                txtRayPoinOpacity8.Enabled = false;
                txtRayPoinOpacity9.Enabled = false;
                txtRayPoinOpacity10.Enabled = false;
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Automatically distribute points from Range of data
            const int N = 10;
            double[] Xtmp = new double[N + 1];
            int i = 0;
            int idx = 0;
            for (i = 0; idx < N; i = idx * intDimX / N)
            {
                Xtmp[idx] = i;
                idx = idx + 1;
            }
            txtRayColorPoint1.Text = Xtmp[0].ToString();
            txtRayColorPoint2.Text = Xtmp[1].ToString();
            txtRayColorPoint3.Text = Xtmp[2].ToString();
            txtRayColorPoint4.Text = Xtmp[3].ToString();
            txtRayColorPoint5.Text = Xtmp[4].ToString();
            txtRayColorPoint6.Text = Xtmp[5].ToString();
            txtRayColorPoint7.Text = Xtmp[6].ToString();
            txtRayColorPoint8.Text = Xtmp[7].ToString();
            txtRayColorPoint9.Text = Xtmp[8].ToString();
            txtRayColorPoint10.Text = Xtmp[9].ToString();


        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Automatically distribute opacity values.
            txtRayPoinOpacity1.Text = "0.0";
            txtRayPoinOpacity2.Text = "0.1";
            txtRayPoinOpacity3.Text = "0.2";
            txtRayPoinOpacity4.Text = "0.3";
            txtRayPoinOpacity5.Text = "0.4";
            txtRayPoinOpacity6.Text = "0.5";
            txtRayPoinOpacity7.Text = "0.6";
            txtRayPoinOpacity8.Text = "0.7";
            txtRayPoinOpacity9.Text = "0.8";
            txtRayPoinOpacity10.Text = "0.9";
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            
        }

        private void chkSeriesImage_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSeriesImage.Checked == true)
            {
                panel1.Visible = true;
            }
            else
            {
                panel1.Visible = false;
            }
        }

        private void clearSurfaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ren3.RemoveAllViewProps();
               
                vtkFormsWindowControl2.Update();
                vtkFormsWindowControl2.Invalidate();
            }
            catch
            {
                lblStatus.Text = "There was a problem clearing the render window.";
            }
            
        }

        private void btnSurface2Color_Click(object sender, EventArgs e)
        {
            Color cChange = GetColor(btnSurface2Color.BackColor);
            btnSurface2Color.BackColor = cChange;
            dblSurface2Color[0] = btnSurface2Color.BackColor.R / 255.0;
            dblSurface2Color[1] = btnSurface2Color.BackColor.G / 255.0;
            dblSurface2Color[2] = btnSurface2Color.BackColor.B / 255.0;
        }

        private void txtPointSize_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dblSplatRadius = double.Parse(txtPointSize.Text.ToString().Trim());
            }
            catch
            {
            }
        }

        private void chkQualityRender_CheckedChanged(object sender, EventArgs e)
        {
            if (chkQualityRender.Checked == true)
            {
                chkUseExtractSurface.Checked = false;
            }
        }

        private void chkUseExtractSurface_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseExtractSurface.Checked == true)
            {
                chkQualityRender.Checked = false;
            }
        }

        private void btnSplatColor_Click(object sender, EventArgs e)
        {
            Color cChange = GetColor(btnSplatColor.BackColor);
            btnSplatColor.BackColor = cChange;
            dblSplat1Color[0] = btnSplatColor.BackColor.R / 255.0;
            dblSplat1Color[1] = btnSplatColor.BackColor.G / 255.0;
            dblSplat1Color[2] = btnSplatColor.BackColor.B / 255.0;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            resetVTK();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            AddSurface(this.vtkFormsWindowControl3.GetRenderWindow());
        }

        private void ToolStripIso_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void button8_Click(object sender, EventArgs e)
        {
            setDebugState();
            AddGenericSplat(this.vtkFormsWindowControl3.GetRenderWindow());
        }

        private void jPEGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            jPEGToolStripMenuItem.Checked = true;
            pNGToolStripMenuItem.Checked = false;
        }

        private void pNGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pNGToolStripMenuItem.Checked = true;
            jPEGToolStripMenuItem.Checked = false;
        }

        private void saveRayCastToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog selectfiles = new SaveFileDialog();    
            selectfiles.Title = "Where would you like to save the file?";
            selectfiles.CheckFileExists = false;
            selectfiles.CheckPathExists = true;
            selectfiles.AddExtension = true;

            if (selectfiles.ShowDialog() != DialogResult.Cancel)
            {
                
                var windowToImageFilter = new vtkWindowToImageFilter();
                windowToImageFilter.SetInput(vtkFormsWindowControl1.GetRenderWindow());
                vtkImageWriter imageWriter = pNGToolStripMenuItem.Checked ? (vtkImageWriter)new vtkPNGWriter() : new vtkJPEGWriter();
                imageWriter.SetInputConnection(windowToImageFilter.GetOutputPort());
                imageWriter.SetFileName(selectfiles.FileName);
                imageWriter.Write();
            }
        }

        private void saveSplatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog selectfiles = new SaveFileDialog();
            selectfiles.Title = "Where would you like to save the file?";
            selectfiles.CheckFileExists = false;
            selectfiles.CheckPathExists = true;
            selectfiles.AddExtension = true;

            if (selectfiles.ShowDialog() != DialogResult.Cancel)
            {

                var windowToImageFilter = new vtkWindowToImageFilter();
                windowToImageFilter.SetInput(vtkFormsWindowControl3.GetRenderWindow());
                var jPEGWriter = new vtkJPEGWriter();
                jPEGWriter.SetInputConnection(windowToImageFilter.GetOutputPort());
                jPEGWriter.SetFileName(selectfiles.FileName);
                jPEGWriter.Write();
            }
        }

        private void saveSplatToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            SaveFileDialog selectfiles = new SaveFileDialog();
            selectfiles.Title = "Where would you like to save the file?";
            selectfiles.CheckFileExists = false;
            selectfiles.CheckPathExists = true;
            selectfiles.AddExtension = true;

            if (selectfiles.ShowDialog() != DialogResult.Cancel)
            {

                var windowToImageFilter = new vtkWindowToImageFilter();
                windowToImageFilter.SetInput(vtkFormsWindowControl3.GetRenderWindow());
                vtkImageWriter imageWriter = pNGToolStripMenuItem.Checked ? (vtkImageWriter)new vtkPNGWriter() : new vtkJPEGWriter();
                imageWriter.SetInputConnection(windowToImageFilter.GetOutputPort());
                imageWriter.SetFileName(selectfiles.FileName);
                imageWriter.Write();
            }
        }

        private void saveSurfaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog selectfiles = new SaveFileDialog();
            selectfiles.Title = "Where would you like to save the file?";
            selectfiles.CheckFileExists = false;
            selectfiles.CheckPathExists = true;
            selectfiles.AddExtension = true;

            if (selectfiles.ShowDialog() != DialogResult.Cancel)
            {

                var windowToImageFilter = new vtkWindowToImageFilter();
                windowToImageFilter.SetInput(vtkFormsWindowControl2.GetRenderWindow());
                vtkImageWriter imageWriter = pNGToolStripMenuItem.Checked ? (vtkImageWriter)new vtkPNGWriter() : new vtkJPEGWriter();
                imageWriter.SetInputConnection(windowToImageFilter.GetOutputPort());
                imageWriter.SetFileName(selectfiles.FileName);
                imageWriter.Write();
            }
        }

    }
}
