namespace Valbelio.EidTagManager.Controls
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class ctrlDownloadReader
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal ctrlDownloadReader()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Valbelio.EidTagManager.Controls.ctrlDownloadReader", typeof(ctrlDownloadReader).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string appearance12_TextHAlignAsString
        {
            get { return ResourceManager.GetString("appearance12.TextHAlignAsString", resourceCulture); }
        }

        internal static Bitmap appearance4_Image
        {
            get { return (Bitmap)ResourceManager.GetObject("appearance4.Image", resourceCulture); }
        }

        internal static string appearance8_TextHAlignAsString
        {
            get { return ResourceManager.GetString("appearance8.TextHAlignAsString", resourceCulture); }
        }

        internal static Point Bgw_DownloadTags3x_TrayLocation
        {
            get { return (Point)ResourceManager.GetObject("Bgw_DownloadTags3x.TrayLocation", resourceCulture); }
        }

        internal static Point Bgw_DownloadTags4x_TrayLocation
        {
            get { return (Point)ResourceManager.GetObject("Bgw_DownloadTags4x.TrayLocation", resourceCulture); }
        }

        internal static Point helpProvider2_TrayLocation
        {
            get { return (Point)ResourceManager.GetObject("helpProvider2.TrayLocation", resourceCulture); }
        }

        internal static AnchorStyles m_buttCleanMemory_Anchor
        {
            get { return (AnchorStyles)ResourceManager.GetObject("m_buttCleanMemory.Anchor", resourceCulture); }
        }

        internal static ImeMode m_buttCleanMemory_ImeMode
        {
            get { return (ImeMode)ResourceManager.GetObject("m_buttCleanMemory.ImeMode", resourceCulture); }
        }

        internal static Point m_buttCleanMemory_Location
        {
            get { return (Point)ResourceManager.GetObject("m_buttCleanMemory.Location", resourceCulture); }
        }

        internal static bool m_buttCleanMemory_ShowHelp
        {
            get { return (bool)ResourceManager.GetObject("m_buttCleanMemory.ShowHelp", resourceCulture); }
        }

        internal static Size m_buttCleanMemory_Size
        {
            get { return (Size)ResourceManager.GetObject("m_buttCleanMemory.Size", resourceCulture); }
        }

        internal static int m_buttCleanMemory_TabIndex
        {
            get { return (int)ResourceManager.GetObject("m_buttCleanMemory.TabIndex", resourceCulture); }
        }

        internal static string m_buttCleanMemory_Text
        {
            get { return ResourceManager.GetString("m_buttCleanMemory.Text", resourceCulture); }
        }

        internal static AnchorStyles m_buttCleanMemoryAll_Anchor
        {
            get { return (AnchorStyles)ResourceManager.GetObject("m_buttCleanMemoryAll.Anchor", resourceCulture); }
        }

        internal static ImeMode m_buttCleanMemoryAll_ImeMode
        {
            get { return (ImeMode)ResourceManager.GetObject("m_buttCleanMemoryAll.ImeMode", resourceCulture); }
        }

        internal static Point m_buttCleanMemoryAll_Location
        {
            get { return (Point)ResourceManager.GetObject("m_buttCleanMemoryAll.Location", resourceCulture); }
        }

        internal static bool m_buttCleanMemoryAll_ShowHelp
        {
            get { return (bool)ResourceManager.GetObject("m_buttCleanMemoryAll.ShowHelp", resourceCulture); }
        }

        internal static Size m_buttCleanMemoryAll_Size
        {
            get { return (Size)ResourceManager.GetObject("m_buttCleanMemoryAll.Size", resourceCulture); }
        }

        internal static int m_buttCleanMemoryAll_TabIndex
        {
            get { return (int)ResourceManager.GetObject("m_buttCleanMemoryAll.TabIndex", resourceCulture); }
        }

        internal static string m_buttCleanMemoryAll_Text
        {
            get { return ResourceManager.GetString("m_buttCleanMemoryAll.Text", resourceCulture); }
        }

        internal static AnchorStyles m_buttDownloadStart_Anchor
        {
            get { return (AnchorStyles)ResourceManager.GetObject("m_buttDownloadStart.Anchor", resourceCulture); }
        }

        internal static ImeMode m_buttDownloadStart_ImeMode
        {
            get { return (ImeMode)ResourceManager.GetObject("m_buttDownloadStart.ImeMode", resourceCulture); }
        }

        internal static Point m_buttDownloadStart_Location
        {
            get { return (Point)ResourceManager.GetObject("m_buttDownloadStart.Location", resourceCulture); }
        }

        internal static bool m_buttDownloadStart_ShowHelp
        {
            get { return (bool)ResourceManager.GetObject("m_buttDownloadStart.ShowHelp", resourceCulture); }
        }

        internal static Size m_buttDownloadStart_Size
        {
            get { return (Size)ResourceManager.GetObject("m_buttDownloadStart.Size", resourceCulture); }
        }

        internal static int m_buttDownloadStart_TabIndex
        {
            get { return (int)ResourceManager.GetObject("m_buttDownloadStart.TabIndex", resourceCulture); }
        }

        internal static string m_buttDownloadStart_Text
        {
            get { return ResourceManager.GetString("m_buttDownloadStart.Text", resourceCulture); }
        }

        internal static AnchorStyles m_buttSave_Anchor
        {
            get { return (AnchorStyles)ResourceManager.GetObject("m_buttSave.Anchor", resourceCulture); }
        }

        internal static ImeMode m_buttSave_ImeMode
        {
            get { return (ImeMode)ResourceManager.GetObject("m_buttSave.ImeMode", resourceCulture); }
        }

        internal static Point m_buttSave_Location
        {
            get { return (Point)ResourceManager.GetObject("m_buttSave.Location", resourceCulture); }
        }

        internal static bool m_buttSave_ShowHelp
        {
            get { return (bool)ResourceManager.GetObject("m_buttSave.ShowHelp", resourceCulture); }
        }

        internal static Size m_buttSave_Size
        {
            get { return (Size)ResourceManager.GetObject("m_buttSave.Size", resourceCulture); }
        }

        internal static int m_buttSave_TabIndex
        {
            get { return (int)ResourceManager.GetObject("m_buttSave.TabIndex", resourceCulture); }
        }

        internal static string m_buttSave_Text
        {
            get { return ResourceManager.GetString("m_buttSave.Text", resourceCulture); }
        }

        internal static Point m_comboDuplicatesSearchDuringDownload_Location
        {
            get { return (Point)ResourceManager.GetObject("m_comboDuplicatesSearchDuringDownload.Location", resourceCulture); }
        }

        internal static bool m_comboDuplicatesSearchDuringDownload_ShowHelp
        {
            get { return (bool)ResourceManager.GetObject("m_comboDuplicatesSearchDuringDownload.ShowHelp", resourceCulture); }
        }

        internal static Size m_comboDuplicatesSearchDuringDownload_Size
        {
            get { return (Size)ResourceManager.GetObject("m_comboDuplicatesSearchDuringDownload.Size", resourceCulture); }
        }

        internal static int m_comboDuplicatesSearchDuringDownload_TabIndex
        {
            get { return (int)ResourceManager.GetObject("m_comboDuplicatesSearchDuringDownload.TabIndex", resourceCulture); }
        }

        internal static DockStyle m_gridHeader_Dock
        {
            get { return (DockStyle)ResourceManager.GetObject("m_gridHeader.Dock", resourceCulture); }
        }

        internal static Point m_gridHeader_Location
        {
            get { return (Point)ResourceManager.GetObject("m_gridHeader.Location", resourceCulture); }
        }

        internal static bool m_gridHeader_ShowHelp
        {
            get { return (bool)ResourceManager.GetObject("m_gridHeader.ShowHelp", resourceCulture); }
        }

        internal static Size m_gridHeader_Size
        {
            get { return (Size)ResourceManager.GetObject("m_gridHeader.Size", resourceCulture); }
        }

        internal static int m_gridHeader_TabIndex
        {
            get { return (int)ResourceManager.GetObject("m_gridHeader.TabIndex", resourceCulture); }
        }

        internal static DockStyle m_gridTags_Dock
        {
            get { return (DockStyle)ResourceManager.GetObject("m_gridTags.Dock", resourceCulture); }
        }

        internal static Point m_gridTags_Location
        {
            get { return (Point)ResourceManager.GetObject("m_gridTags.Location", resourceCulture); }
        }

        internal static bool m_gridTags_ShowHelp
        {
            get { return (bool)ResourceManager.GetObject("m_gridTags.ShowHelp", resourceCulture); }
        }

        internal static Size m_gridTags_Size
        {
            get { return (Size)ResourceManager.GetObject("m_gridTags.Size", resourceCulture); }
        }

        internal static int m_gridTags_TabIndex
        {
            get { return (int)ResourceManager.GetObject("m_gridTags.TabIndex", resourceCulture); }
        }

        internal static ImageListStreamer m_imageList_16_ImageStream
        {
            get { return (ImageListStreamer)ResourceManager.GetObject("m_imageList_16.ImageStream", resourceCulture); }
        }

        internal static Point m_imageList_16_TrayLocation
        {
            get { return (Point)ResourceManager.GetObject("m_imageList_16.TrayLocation", resourceCulture); }
        }

        internal static bool m_lblComPort_AutoSize
        {
            get { return (bool)ResourceManager.GetObject("m_lblComPort.AutoSize", resourceCulture); }
        }

        internal static ImeMode m_lblComPort_ImeMode
        {
            get { return (ImeMode)ResourceManager.GetObject("m_lblComPort.ImeMode", resourceCulture); }
        }

        internal static Point m_lblComPort_Location
        {
            get { return (Point)ResourceManager.GetObject("m_lblComPort.Location", resourceCulture); }
        }

        internal static bool m_lblComPort_ShowHelp
        {
            get { return (bool)ResourceManager.GetObject("m_lblComPort.ShowHelp", resourceCulture); }
        }

        internal static Size m_lblComPort_Size
        {
            get { return (Size)ResourceManager.GetObject("m_lblComPort.Size", resourceCulture); }
        }

        internal static int m_lblComPort_TabIndex
        {
            get { return (int)ResourceManager.GetObject("m_lblComPort.TabIndex", resourceCulture); }
        }

        internal static string m_lblComPort_Text
        {
            get { return ResourceManager.GetString("m_lblComPort.Text", resourceCulture); }
        }

        internal static bool m_lblDuplicatesSearchDuringDownload_AutoSize
        {
            get { return (bool)ResourceManager.GetObject("m_lblDuplicatesSearchDuringDownload.AutoSize", resourceCulture); }
        }

        internal static ImeMode m_lblDuplicatesSearchDuringDownload_ImeMode
        {
            get { return (ImeMode)ResourceManager.GetObject("m_lblDuplicatesSearchDuringDownload.ImeMode", resourceCulture); }
        }

        internal static Point m_lblDuplicatesSearchDuringDownload_Location
        {
            get { return (Point)ResourceManager.GetObject("m_lblDuplicatesSearchDuringDownload.Location", resourceCulture); }
        }

        internal static bool m_lblDuplicatesSearchDuringDownload_ShowHelp
        {
            get { return (bool)ResourceManager.GetObject("m_lblDuplicatesSearchDuringDownload.ShowHelp", resourceCulture); }
        }

        internal static Size m_lblDuplicatesSearchDuringDownload_Size
        {
            get { return (Size)ResourceManager.GetObject("m_lblDuplicatesSearchDuringDownload.Size", resourceCulture); }
        }

        internal static int m_lblDuplicatesSearchDuringDownload_TabIndex
        {
            get { return (int)ResourceManager.GetObject("m_lblDuplicatesSearchDuringDownload.TabIndex", resourceCulture); }
        }

        internal static string m_lblDuplicatesSearchDuringDownload_Text
        {
            get { return ResourceManager.GetString("m_lblDuplicatesSearchDuringDownload.Text", resourceCulture); }
        }

        internal static ImageListStreamer m_oImage_48_ImageStream
        {
            get { return (ImageListStreamer)ResourceManager.GetObject("m_oImage_48.ImageStream", resourceCulture); }
        }

        internal static Point m_oImage_48_TrayLocation
        {
            get { return (Point)ResourceManager.GetObject("m_oImage_48.TrayLocation", resourceCulture); }
        }

        internal static Point m_oReader_TrayLocation
        {
            get { return (Point)ResourceManager.GetObject("m_oReader.TrayLocation", resourceCulture); }
        }

        internal static string m_oSaveResult_Filter
        {
            get { return ResourceManager.GetString("m_oSaveResult.Filter", resourceCulture); }
        }

        internal static string m_oSaveResult_Title
        {
            get { return ResourceManager.GetString("m_oSaveResult.Title", resourceCulture); }
        }

        internal static Point m_oSaveResult_TrayLocation
        {
            get { return (Point)ResourceManager.GetObject("m_oSaveResult.TrayLocation", resourceCulture); }
        }

        internal static bool m_pictureBoxDownload_AutoSize
        {
            get { return (bool)ResourceManager.GetObject("m_pictureBoxDownload.AutoSize", resourceCulture); }
        }

        internal static Bitmap m_pictureBoxDownload_Image
        {
            get { return (Bitmap)ResourceManager.GetObject("m_pictureBoxDownload.Image", resourceCulture); }
        }

        internal static ImeMode m_pictureBoxDownload_ImeMode
        {
            get { return (ImeMode)ResourceManager.GetObject("m_pictureBoxDownload.ImeMode", resourceCulture); }
        }

        internal static Point m_pictureBoxDownload_Location
        {
            get { return (Point)ResourceManager.GetObject("m_pictureBoxDownload.Location", resourceCulture); }
        }

        internal static Padding m_pictureBoxDownload_Margin
        {
            get { return (Padding)ResourceManager.GetObject("m_pictureBoxDownload.Margin", resourceCulture); }
        }

        internal static bool m_pictureBoxDownload_ShowHelp
        {
            get { return (bool)ResourceManager.GetObject("m_pictureBoxDownload.ShowHelp", resourceCulture); }
        }

        internal static Size m_pictureBoxDownload_Size
        {
            get { return (Size)ResourceManager.GetObject("m_pictureBoxDownload.Size", resourceCulture); }
        }

        internal static int m_pictureBoxDownload_TabIndex
        {
            get { return (int)ResourceManager.GetObject("m_pictureBoxDownload.TabIndex", resourceCulture); }
        }

        internal static AnchorStyles m_progressTagDownload_Anchor
        {
            get { return (AnchorStyles)ResourceManager.GetObject("m_progressTagDownload.Anchor", resourceCulture); }
        }

        internal static ImeMode m_progressTagDownload_ImeMode
        {
            get { return (ImeMode)ResourceManager.GetObject("m_progressTagDownload.ImeMode", resourceCulture); }
        }

        internal static Point m_progressTagDownload_Location
        {
            get { return (Point)ResourceManager.GetObject("m_progressTagDownload.Location", resourceCulture); }
        }

        internal static bool m_progressTagDownload_ShowHelp
        {
            get { return (bool)ResourceManager.GetObject("m_progressTagDownload.ShowHelp", resourceCulture); }
        }

        internal static Size m_progressTagDownload_Size
        {
            get { return (Size)ResourceManager.GetObject("m_progressTagDownload.Size", resourceCulture); }
        }

        internal static int m_progressTagDownload_TabIndex
        {
            get { return (int)ResourceManager.GetObject("m_progressTagDownload.TabIndex", resourceCulture); }
        }

        internal static bool m_progressTagDownload_Visible
        {
            get { return (bool)ResourceManager.GetObject("m_progressTagDownload.Visible", resourceCulture); }
        }

        internal static AnchorStyles m_tabPanel_AnimatedImage_Anchor
        {
            get { return (AnchorStyles)ResourceManager.GetObject("m_tabPanel_AnimatedImage.Anchor", resourceCulture); }
        }

        internal static int m_tabPanel_AnimatedImage_ColumnCount
        {
            get { return (int)ResourceManager.GetObject("m_tabPanel_AnimatedImage.ColumnCount", resourceCulture); }
        }

        internal static TableLayoutSettings m_tabPanel_AnimatedImage_LayoutSettings
        {
            get { return (TableLayoutSettings)ResourceManager.GetObject("m_tabPanel_AnimatedImage.LayoutSettings", resourceCulture); }
        }

        internal static Point m_tabPanel_AnimatedImage_Location
        {
            get { return (Point)ResourceManager.GetObject("m_tabPanel_AnimatedImage.Location", resourceCulture); }
        }

        internal static int m_tabPanel_AnimatedImage_RowCount
        {
            get { return (int)ResourceManager.GetObject("m_tabPanel_AnimatedImage.RowCount", resourceCulture); }
        }

        internal static bool m_tabPanel_AnimatedImage_ShowHelp
        {
            get { return (bool)ResourceManager.GetObject("m_tabPanel_AnimatedImage.ShowHelp", resourceCulture); }
        }

        internal static Size m_tabPanel_AnimatedImage_Size
        {
            get { return (Size)ResourceManager.GetObject("m_tabPanel_AnimatedImage.Size", resourceCulture); }
        }

        internal static int m_tabPanel_AnimatedImage_TabIndex
        {
            get { return (int)ResourceManager.GetObject("m_tabPanel_AnimatedImage.TabIndex", resourceCulture); }
        }

        internal static bool m_tabPanel_AnimatedImage_Visible
        {
            get { return (bool)ResourceManager.GetObject("m_tabPanel_AnimatedImage.Visible", resourceCulture); }
        }

        internal static ImeMode m_Textmemory_ImeMode
        {
            get { return (ImeMode)ResourceManager.GetObject("m_Textmemory.ImeMode", resourceCulture); }
        }

        internal static Point m_Textmemory_Location
        {
            get { return (Point)ResourceManager.GetObject("m_Textmemory.Location", resourceCulture); }
        }

        internal static bool m_Textmemory_ShowHelp
        {
            get { return (bool)ResourceManager.GetObject("m_Textmemory.ShowHelp", resourceCulture); }
        }

        internal static Size m_Textmemory_Size
        {
            get { return (Size)ResourceManager.GetObject("m_Textmemory.Size", resourceCulture); }
        }

        internal static int m_Textmemory_TabIndex
        {
            get { return (int)ResourceManager.GetObject("m_Textmemory.TabIndex", resourceCulture); }
        }

        internal static string m_Textmemory_Value
        {
            get { return ResourceManager.GetString("m_Textmemory.Value", resourceCulture); }
        }

        internal static ImeMode m_Textmodel_ImeMode
        {
            get { return (ImeMode)ResourceManager.GetObject("m_Textmodel.ImeMode", resourceCulture); }
        }

        internal static Point m_Textmodel_Location
        {
            get { return (Point)ResourceManager.GetObject("m_Textmodel.Location", resourceCulture); }
        }

        internal static bool m_Textmodel_ShowHelp
        {
            get { return (bool)ResourceManager.GetObject("m_Textmodel.ShowHelp", resourceCulture); }
        }

        internal static Size m_Textmodel_Size
        {
            get { return (Size)ResourceManager.GetObject("m_Textmodel.Size", resourceCulture); }
        }

        internal static int m_Textmodel_TabIndex
        {
            get { return (int)ResourceManager.GetObject("m_Textmodel.TabIndex", resourceCulture); }
        }

        internal static string m_Textmodel_Value
        {
            get { return ResourceManager.GetString("m_Textmodel.Value", resourceCulture); }
        }

        internal static DockStyle panel1_Dock
        {
            get { return (DockStyle)ResourceManager.GetObject("panel1.Dock", resourceCulture); }
        }

        internal static Point panel1_Location
        {
            get { return (Point)ResourceManager.GetObject("panel1.Location", resourceCulture); }
        }

        internal static bool panel1_ShowHelp
        {
            get { return (bool)ResourceManager.GetObject("panel1.ShowHelp", resourceCulture); }
        }

        internal static Size panel1_Size
        {
            get { return (Size)ResourceManager.GetObject("panel1.Size", resourceCulture); }
        }

        internal static int panel1_TabIndex
        {
            get { return (int)ResourceManager.GetObject("panel1.TabIndex", resourceCulture); }
        }

        internal static DockStyle panel2_Dock
        {
            get { return (DockStyle)ResourceManager.GetObject("panel2.Dock", resourceCulture); }
        }

        internal static Point panel2_Location
        {
            get { return (Point)ResourceManager.GetObject("panel2.Location", resourceCulture); }
        }

        internal static bool panel2_ShowHelp
        {
            get { return (bool)ResourceManager.GetObject("panel2.ShowHelp", resourceCulture); }
        }

        internal static Size panel2_Size
        {
            get { return (Size)ResourceManager.GetObject("panel2.Size", resourceCulture); }
        }

        internal static int panel2_TabIndex
        {
            get { return (int)ResourceManager.GetObject("panel2.TabIndex", resourceCulture); }
        }

        internal static string resource_BoldAsString
        {
            get { return ResourceManager.GetString("resource.BoldAsString", resourceCulture); }
        }

        internal static string resource_BoldAsString1
        {
            get { return ResourceManager.GetString("resource.BoldAsString1", resourceCulture); }
        }

        internal static int tableLayoutPanel1_ColumnCount
        {
            get { return (int)ResourceManager.GetObject("tableLayoutPanel1.ColumnCount", resourceCulture); }
        }

        internal static DockStyle tableLayoutPanel1_Dock
        {
            get { return (DockStyle)ResourceManager.GetObject("tableLayoutPanel1.Dock", resourceCulture); }
        }

        internal static TableLayoutSettings tableLayoutPanel1_LayoutSettings
        {
            get { return (TableLayoutSettings)ResourceManager.GetObject("tableLayoutPanel1.LayoutSettings", resourceCulture); }
        }

        internal static Point tableLayoutPanel1_Location
        {
            get { return (Point)ResourceManager.GetObject("tableLayoutPanel1.Location", resourceCulture); }
        }

        internal static int tableLayoutPanel1_RowCount
        {
            get { return (int)ResourceManager.GetObject("tableLayoutPanel1.RowCount", resourceCulture); }
        }

        internal static bool tableLayoutPanel1_ShowHelp
        {
            get { return (bool)ResourceManager.GetObject("tableLayoutPanel1.ShowHelp", resourceCulture); }
        }

        internal static Size tableLayoutPanel1_Size
        {
            get { return (Size)ResourceManager.GetObject("tableLayoutPanel1.Size", resourceCulture); }
        }

        internal static int tableLayoutPanel1_TabIndex
        {
            get { return (int)ResourceManager.GetObject("tableLayoutPanel1.TabIndex", resourceCulture); }
        }

        internal static int tableLayoutPanel2_ColumnCount
        {
            get { return (int)ResourceManager.GetObject("tableLayoutPanel2.ColumnCount", resourceCulture); }
        }

        internal static DockStyle tableLayoutPanel2_Dock
        {
            get { return (DockStyle)ResourceManager.GetObject("tableLayoutPanel2.Dock", resourceCulture); }
        }

        internal static TableLayoutSettings tableLayoutPanel2_LayoutSettings
        {
            get { return (TableLayoutSettings)ResourceManager.GetObject("tableLayoutPanel2.LayoutSettings", resourceCulture); }
        }

        internal static Point tableLayoutPanel2_Location
        {
            get { return (Point)ResourceManager.GetObject("tableLayoutPanel2.Location", resourceCulture); }
        }

        internal static int tableLayoutPanel2_RowCount
        {
            get { return (int)ResourceManager.GetObject("tableLayoutPanel2.RowCount", resourceCulture); }
        }

        internal static bool tableLayoutPanel2_ShowHelp
        {
            get { return (bool)ResourceManager.GetObject("tableLayoutPanel2.ShowHelp", resourceCulture); }
        }

        internal static Size tableLayoutPanel2_Size
        {
            get { return (Size)ResourceManager.GetObject("tableLayoutPanel2.Size", resourceCulture); }
        }

        internal static int tableLayoutPanel2_TabIndex
        {
            get { return (int)ResourceManager.GetObject("tableLayoutPanel2.TabIndex", resourceCulture); }
        }

        internal static DockStyle ultraGroupBox1_Dock
        {
            get { return (DockStyle)ResourceManager.GetObject("ultraGroupBox1.Dock", resourceCulture); }
        }

        internal static Point ultraGroupBox1_Location
        {
            get { return (Point)ResourceManager.GetObject("ultraGroupBox1.Location", resourceCulture); }
        }

        internal static bool ultraGroupBox1_ShowHelp
        {
            get { return (bool)ResourceManager.GetObject("ultraGroupBox1.ShowHelp", resourceCulture); }
        }

        internal static Size ultraGroupBox1_Size
        {
            get { return (Size)ResourceManager.GetObject("ultraGroupBox1.Size", resourceCulture); }
        }

        internal static int ultraGroupBox1_TabIndex
        {
            get { return (int)ResourceManager.GetObject("ultraGroupBox1.TabIndex", resourceCulture); }
        }

        internal static string ultraGroupBox1_Text
        {
            get { return ResourceManager.GetString("ultraGroupBox1.Text", resourceCulture); }
        }

        internal static bool ultraLabel1_AutoSize
        {
            get { return (bool)ResourceManager.GetObject("ultraLabel1.AutoSize", resourceCulture); }
        }

        internal static ImeMode ultraLabel1_ImeMode
        {
            get { return (ImeMode)ResourceManager.GetObject("ultraLabel1.ImeMode", resourceCulture); }
        }

        internal static Point ultraLabel1_Location
        {
            get { return (Point)ResourceManager.GetObject("ultraLabel1.Location", resourceCulture); }
        }

        internal static bool ultraLabel1_ShowHelp
        {
            get { return (bool)ResourceManager.GetObject("ultraLabel1.ShowHelp", resourceCulture); }
        }

        internal static Size ultraLabel1_Size
        {
            get { return (Size)ResourceManager.GetObject("ultraLabel1.Size", resourceCulture); }
        }

        internal static int ultraLabel1_TabIndex
        {
            get { return (int)ResourceManager.GetObject("ultraLabel1.TabIndex", resourceCulture); }
        }

        internal static string ultraLabel1_Text
        {
            get { return ResourceManager.GetString("ultraLabel1.Text", resourceCulture); }
        }

        internal static string ultraToolTipInfo1_ToolTipText
        {
            get { return ResourceManager.GetString("ultraToolTipInfo1.ToolTipText", resourceCulture); }
        }

        internal static string ultraToolTipInfo2_ToolTipText
        {
            get { return ResourceManager.GetString("ultraToolTipInfo2.ToolTipText", resourceCulture); }
        }

        internal static string ultraToolTipInfo3_ToolTipText
        {
            get { return ResourceManager.GetString("ultraToolTipInfo3.ToolTipText", resourceCulture); }
        }

        internal static string ultraToolTipInfo4_ToolTipText
        {
            get { return ResourceManager.GetString("ultraToolTipInfo4.ToolTipText", resourceCulture); }
        }

        internal static string ultraToolTipInfo5_ToolTipText
        {
            get { return ResourceManager.GetString("ultraToolTipInfo5.ToolTipText", resourceCulture); }
        }

        internal static Point ultraToolTipManager1_TrayLocation
        {
            get { return (Point)ResourceManager.GetObject("ultraToolTipManager1.TrayLocation", resourceCulture); }
        }
    }
}
