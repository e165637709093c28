/*
 * The application's main window: at load it decides where data and settings live, sets up
 * licensing, the SQLite database and three home grids (orders, items to buy, items in alarm), then
 * starts a chain of timers for first-run checks, a fade-in, a version check and a periodic
 * registration reminder. Most menu and button handlers open a dialog from a shared library and
 * then call RefreshAllData so the grids, count labels, pie chart and button states match the
 * database again. Long database operations are wrapped in EnableFormControls(false/true) so the
 * user cannot start a second action meanwhile. On closing, the window size and scanner settings
 * are saved and temporary document files are deleted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using AppLib;
using SplashLib;
using DataBaseLib;
using CommonLib;
using CommonLib.Screen;
using CommonForm;
using ScannerLib;
using PrintersLib;
using NetLib;
using MiscCtrl;
using GlassCtrl;
using NJFLib.Controls;
using FastReport;
using FastReport.Data;

namespace Stock
{
    /// <summary>
    /// Formulaire principal
    /// </summary>
    /// <seealso cref="System.Windows.Forms.Form" />
    public partial class fMain                           
    : Form
    {
        /// <summary>
        /// Seconds counted toward the next registration reminder; Timer_Shareware_Tick increments
        /// it only while one of the application's windows is active, and resets it to 0 after each
        /// reminder.
        /// </summary>
        int SecondCount                                 = 0;
        /// <summary>
        /// Datasets behind the three home grids; the *DataSetPrepare methods called from fMain_Load
        /// set them up before the first RefreshAllData.
        /// </summary>
        DB.QueryDataSet Query_Order                     = null;
        DB.QueryDataSet Query_PurchaseItem              = null;
        DB.QueryDataSet Query_AlarmItem                 = null;
        /// <summary>
        /// True until the first Timer_Start tick, so the data-location message in Timer_Start_Tick
        /// is shown only once per run.
        /// </summary>
        bool Start = true;

        private System.ComponentModel.IContainer components = null;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel Lab_StatusBar_Copyright;
        private MenuStrip MainMenu;
        private ToolStripMenuItem Menu_File;
        private ToolStripMenuItem Menu_File_Properties;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem Menu_File_Printer;
        private ToolStripMenuItem Menu_File_Scanner;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem Menu_File_Exit;
        private ToolStripMenuItem Menu_Report;
        private ToolStripMenuItem Menu_Charts;
        private ToolStripMenuItem Menu_Charts_MovementEvolution;
        private ToolStripMenuItem Menu_Charts_CategoryDistribution;
        private ToolStripMenuItem Menu_Charts_SupplierDistribution;
        private ToolStripMenuItem Menu_Tools;
        private ToolStripMenuItem Menu_Tools_Backup;
        private ToolStripMenuItem Menu_Tools_Backup_Save;
        private ToolStripMenuItem Menu_Tools_Backup_Restore;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem Menu_Tools_Backup_Repare;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem Menu_Tools_Backup_Log;
        private ToolStripMenuItem Menu_Help;
        private ToolStripMenuItem Menu_Help_Doc;
        private ToolStripMenuItem Menu_Help_WebSite;
        private ToolStripMenuItem Menu_Help_About;
        /// <summary>
        /// One-shot timer enabled at the end of fMain_Load; its tick runs the work that must wait
        /// until the window is loaded.
        /// </summary>
        private System.Windows.Forms.Timer Timer_Start;
        private ToolStripMenuItem Menu_Parameters;
        private ToolStripMenuItem Menu_Parameters_Category;
        private ToolStripMenuItem Menu_Parameters_Location;
        private ToolStripMenuItem Menu_Parameters_Supplier;
        private ToolStripMenuItem Menu_Stock;
        private ToolStripMenuItem Menu_Parameters_Item;
        private ToolStripMenuItem Menu_Order;
        private ToolStripMenuItem Menu_Order_Preparation;
        private ToolStripMenuItem Menu_Order_Delivery;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem Menu_Order_Historical;
        private GlassBtn Btn_Stock;
        private GlassBtn Btn_Items;
        private GlassBtn Btn_Suppliers;
        private GlassBtn Btn_Order;
        private Panel Pan_ButtonBar;
        private DataGridView Grid_PurchaseItem;
        private DataGridView Grid_AlarmItem;
        private Panel panel7;
        private DataGridView Grid_Order;
        private Panel panel8;
        private GlassBtn Btn_Company;
        private ToolStripMenuItem Menu_Parameters_Company;
        private GlassBtn glassBtn1;
        private CollapsibleSplitter collapsibleSplitter1;
        private PictureBox pictureBox6;
        private PictureBox pictureBox5;
        private PictureBox pictureBox4;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private CollapsibleSplitter collapsibleSplitter3;
        private CollapsibleSplitter collapsibleSplitter2;
        private PictureBox pictureBox3;
        private LabelPlus labelPlus1;
        private LabelPlus Lab_OrderCalc;
        private LabelPlus labelPlus3;
        private LabelPlus labelPlus4;
        private LabelPlus labelPlus9;
        private LabelPlus Lab_AlarmItemCalc;
        private LabelPlus labelPlus8;
        private LabelPlus Lab_PurchaseItemCalc;
        private LabelPlus labelPlus6;
        private LabelPlus labelPlus10;
        private SeparatorBar separatorBar2;
        private SeparatorBar separatorBar1;
        private SeparatorBar separatorBar3;
        private SeparatorBar separatorBar4;
        private SeparatorBar separatorBar5;
        private ImageList ImgList_State;
        /// <summary>
        /// Registration reminder timer; its Interval is also used as a first-tick marker (1000
        /// before the first tick, 1001 after).
        /// </summary>
        private System.Windows.Forms.Timer Timer_Shareware;
        private ToolStripMenuItem Menu_Registration;
        private ToolStripMenuItem Menu_Registration_OnLine;
        private ToolStripMenuItem Menu_Registration_Mail;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem Menu_Registration_Key;
        private GlassPanel glassPanel1;
        private ToolStripMenuItem Menu_Analysis;
        private ToolStripMenuItem Menu_Analysis_InventoryPricing;
        private ToolStripMenuItem Menu_Analysis_Movement;
        private ToolStripMenuItem Menu_Analysis_Margin;
        private ToolStripMenuItem Menu_Analysis_Dormant;
        private GlassBtn Btn_Analysis;
        private GlassBtn Btn_Reports;
        private GlassBtn Btn_PurchaseItemOrder;
        private GlassBtn Btn_AlarmItemOrder;
        private ContextMenuStrip Menu_PurchaseItemOrder;
        private ToolStripMenuItem Menu_PurchaseItemOrder_New;
        private ToolStripMenuItem Menu_PurchaseItemOrder_Add;
        private ContextMenuStrip Menu_AlarmItemOrder;
        private ToolStripMenuItem Menu_AlarmItemOrder_New;
        private ToolStripMenuItem Menu_AlarmItemOrder_Add;
        private GlassBtn Btn_PurchaseItemPrint;
        private GlassBtn Btn_AlarmItemPrint;
        private GlassBtn Btn_OrderPrint;
        private ContextMenuStrip Menu_Reports;
        private ToolStripMenuItem Menu_Reports_Item_List;
        private ToolStripMenuItem Menu_Reports_Supplier_List;
        private ToolStripMenuItem Menu_Reports_Order;
        private ToolStripMenuItem Menu_Reports_Item_List_All;
        private ToolStripMenuItem Menu_Reports_Item_List_Purchase;
        private ToolStripMenuItem Menu_Reports_Item_List_Alarm;
        private ToolStripMenuItem Menu_Reports_Order_Prepare;
        private ToolStripMenuItem Menu_Reports_Order_Checked;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem Menu_Reports_Order_Delivered;
        private Button button1;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem Menu_Tools_Import;
        private ToolStripMenuItem Menu_Tools_Export;
        private GlassBtn Btn_Chart;
        private ToolStripMenuItem Menu_Charts_ItemsState;
        private ChartCtrl.PieChartControl pieChartControl_ItemsState;
        private SeparatorBar separatorBar9;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem Menu_Tools_Data_EraseAll;
        private PanelWithShadowBorder Pan_Order;
        private PanelWithShadowBorder Pan_AlarmItem;
        private PanelWithShadowBorder Pan_Left;
        private PanelWithShadowBorder Pan_PurchaseItem;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem Menu_Reports_Custom;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem Menu_Help_Update;
        private ToolStripSeparator Menu_Help_Update_Separator;
        private GlassBtn Btn_Erase_Demo_Data;
        private MiscCtrl.UpdateVersionBtnCtrl UpdateVersionBtnCtrl;
        /// <summary>
        /// Enabled from Timer_Start_Tick only when an Internet connection is found.
        /// </summary>
        private System.Windows.Forms.Timer Timer_CheckVersion;
        /// <summary>
        /// Drives the fade-in started by Timer_Start_Tick.
        /// </summary>
        private System.Windows.Forms.Timer Timer_Opacity;
        private ToolStripSeparator Menu_Tools_Data_SepLocation;
        private ToolStripMenuItem Menu_Tools_Data_Location;
        private System.Windows.Forms.Timer Timer_Test;

        public fMain()
        {
            InitializeComponent();
            FormClosing += OnFormClosing;
            Lab_StatusBar_Copyright.Text = SoftwareDesc.GetCopyrightString();
            CommonLib.Event.LastClick = DateTime.Now;
        }

        /// <summary>
        /// Startup sequence; the order matters because the data location chosen first decides where
        /// settings are read from, and the database must be prepared, initialised and updated
        /// before the grids' datasets are prepared and filled.
        /// </summary>
        void fMain_Load(object sender, System.EventArgs e)
        {
            FastReport.Utils.RegisteredObjects.AddConnection(typeof(FastReport.Data.SQLiteDataConnection));
            // Data location starts at the root default, may be overridden by the ini file, and is
            // forced to the application folder when the software's own drive (first character of
            // its path) is a USB disk, so a portable copy keeps its data beside the executable.
            AppData.DataLocationDir                         = Path.DataLocationDir.Root;
            AppData.DataLocationDir                         = Path.GetDataLocationDirFromIniFile(AppData.DataLocationDir);
            if (Disk.IsUsb(Path.Software()[0].ToString())   ) AppData.DataLocationDir = Path.DataLocationDir.Application;

            // Only a non-application location is refined further, giving both the location and the
            // actual data directory.
            if (AppData.DataLocationDir != Path.DataLocationDir.Application)
            {
                AppData.DataLocationDir                     = AppData.Location.GetDataLoc();
                AppData.DataDirectory                       = AppData.Location.GetDataDir();
            }

            // Settings go to the registry by default but to an XML file when data lives beside the
            // application, so nothing is written to the host machine in that mode.
            RegistryLib.Source.Type                         = RegistryLib.ConfigType.Registry;
            if (AppData.DataLocationDir == Path.DataLocationDir.Application) RegistryLib.Source.Type = RegistryLib.ConfigType.XmlFile;

                // Outside a development session: an older data folder (same path with the software
                // name replaced) is moved to the current name only when the current folder does
                // not yet exist, so existing data is never overwritten; then a previous
                // installation's uninstaller, if present under Program Files, is run silently.
                if (!Misc.IsDevSession())
                {
                    string OldPath                          = Path.Data(false).Replace(SoftwareDesc.SoftName, "TalveRen Stock");
                    if (System.IO.Directory.Exists(OldPath) && !System.IO.Directory.Exists(Path.Data(false)) )
                    {
                        System.IO.Directory.Move(OldPath, Path.Data(false) );
                    }

                    string UninstallDir                     = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\TalveRen\\Stock\\";
                    if (System.IO.File.Exists(UninstallDir + "unins000.exe") )
                    {
                        ProcessExe.LaunchSilentUninstall(UninstallDir);
                    }
                }

            Shareware.Init();
            // Tag is set to an empty string first so that Tag.ToString() in Timer_Start_Tick still
            // works when loading the key throws and the catch leaves it unchanged.
            Tag                                             = "";
                try
                {
                    Tag                                     = SharewareLib.Key.Load();
                    // A loaded key of exactly 23 characters is passed through UnCrypt; keys of any
                    // other length are kept as loaded.
                    if (Tag.ToString().Length == 23) Tag = EncryptionLib.CryptoString.UnCrypt(Tag.ToString());
                }
                catch (Exception ) {  }

            PrintersLib.Config.Init();
            // The Registration menu is shown only in shareware mode; its visibility is reused
            // below to choose the main colour.
            if (SharewareLib.Key.IsShareware() )
            {
                Menu_Registration.Visible                   = true;
            }

            Config.Load();
            Text                                            = SoftwareDesc.GetTitle();
            // SQLite is selected before Prepare, Initialization and UpDate so they all work on the
            // same database type; the FastReport SQLite connection registered at the start of this
            // method matches this choice.
            DataBaseLib.DB.DataBaseType                     = TDataBaseType.dbt_Sqlite;
            AppLib.DataBase.Prepare();
            DataBaseLib.DB.Initialization();
            DataBaseLib.UpDate.Execute();
            AppProperties.Set();

            ScannerLib.Config.Load(SoftwareDesc.SoftName);
            // Saved window size and maximized state are applied only when the user asked for it or
            // on a netbook-sized display.
            if (Config.SaveMainFormPosition || SystemMisc.IsNetBookDisplayFormat() ) WinForm.MainFormPosition(this, Config.MainFormMaximized, Config.MainFormWidth, Config.MainFormHeight);  

            // ControlsPosition runs before the grids are filled so the right-aligned buttons sit
            // at the menu's right edge from the start.
            ControlsPosition();
            OrderDataSetPrepare();
            AlarmItemDataSetPrepare();
            PurchaseItemDataSetPrepare();
            RefreshAllData();
            // The Report menu reuses the same dropdown as the Reports button, so both show
            // identical entries.
            Menu_Report.DropDown = Menu_Reports;
            ControlsState();

            DataBase.UpDate();
            // The splash screen is closed only after the database and grids are ready.
            Splasher.Close();
            if (!Menu_Registration.Visible) WinForm.MainColor = Color.WhiteSmoke;
            AppLib.DataBase.DM                              = Data.IsDemoDataBase();
            jhgdxskukuhlygv();
            // The remaining startup work runs in Timer_Start_Tick once the form has been shown.
            Timer_Start.Enabled                             = true;
        }

        /// <summary>
        /// Called when [form closing].
        /// </summary>
        void OnFormClosing(object sender, EventArgs e)
        {
            // A running version-check thread is stopped before saving, so it does not keep working
            // after the window closes.
            if (UpdateVersionBtnCtrl.CheckThread != null) if (UpdateVersionBtnCtrl.CheckThread.ThreadState == ThreadState.Running) UpdateVersionBtnCtrl.CheckThread.Abort();
            // The maximized flag and the current size are stored for WinForm.MainFormPosition at
            // the next start; when maximized, the size saved is the maximized size.
            if (WindowState == FormWindowState.Maximized) Config.MainFormMaximized = true;
            else Config.MainFormMaximized = false;
            Config.MainFormHeight                           = Height;
            Config.MainFormWidth                            = Width;
            Config.Save();
            ScannerLib.Config.Save(SoftwareDesc.SoftName);
            DataBaseLib.Common.DeleteDocFilesInSystemTempDirectory();
            // After the settings and temporary files are handled, a reminder about database
            // backups is shown.
            CommonLib.Dialog.DataBaseBackupInfoMsg();
        }

        /// <summary>
        /// Called when [shareware timer tick].
        /// </summary>
        void Timer_Shareware_Tick(object sender, System.EventArgs e)
        {
            // The timer is stopped at the start of each tick and restarted only in shareware mode,
            // so a registered copy stops ticking after one pass.
            Timer_Shareware.Enabled                         = false;
            if (ActiveForm != null) SecondCount++;
                // First tick only: the interval still equal to 1000 marks it, is changed to 1001,
                // and SecondCount is set to TimeCount, so the first reminder appears immediately.
                // Example with TimeCount = 300: the first tick shows the message and resets to 0,
                // then a new reminder comes after 300 more ticks counted while a window is active.
                if (Timer_Shareware.Interval == 1000)
                {
                    Timer_Shareware.Interval                = 1001;
                    SecondCount                             = SharewareLib.Data.TimeCount;
                }

                if ( SharewareLib.Key.IsShareware() )
                {
                    if (SecondCount == SharewareLib.Data.TimeCount)
                    {
                        SecondCount                         = 0;
                        SharewareLib.Dialog.Message();
                        // After the reminder the Registration menu is updated, since the user may
                        // have registered from the message.
                        SharewareLib.Demo.Menu(Menu_Registration);
                    }
                    Timer_Shareware.Enabled                 = true;
                }
                else
                {
                    // Registered copy: memory is reduced once and the timer stays off.
                    MemoryTakenReduce();
                }
        }

        /// <summary>
        /// Called when [menu registration online click].
        /// </summary>
        void Menu_Registration_OnLine_Click(object sender, System.EventArgs e)
        {
            SharewareLib.OnLine.Registration();
        }     

        /// <summary>
        /// Called when [menu registration mail click].
        /// </summary>
        void Menu_Registration_Mail_Click(object sender, System.EventArgs e)
        {
            SharewareLib.Dialog.Order();
        }

        /// <summary>
        /// Called when [menu registration serial key click].
        /// </summary>
        void Menu_Registration_Key_Click(object sender, System.EventArgs e)
        {
            // The reminder timer is paused while the serial key dialog is open so no reminder pops
            // up over it, then the Registration menu is updated to reflect a key that may have
            // just been entered.
            Timer_Shareware.Enabled = false;
            SharewareLib.Dialog.SerialKey();
            SharewareLib.Demo.Menu(Menu_Registration);
            Timer_Shareware.Enabled = true;
        }

        /// <summary>
        /// The erase-demo button and the update button share the same spot at the right end of the
        /// menu bar (see ControlsPosition), so the erase-demo button is only shown, when the
        /// database is the demo one, if the update button is hidden.
        /// </summary>
        void BtnEraseDemoDataState()
        {
            if (!UpdateVersionBtnCtrl.Visible)
                Btn_Erase_Demo_Data.Visible = Data.IsDemoDataBase();
        }

        /// <summary>
        /// Print and order buttons are enabled only when their grid has at least one row, so an
        /// empty grid never sends an empty list to a report or an order. The erase-demo check runs
        /// only while that button is visible, so once hidden it is not shown again from here.
        /// </summary>
        void ControlsState()
        {
            if (Btn_Erase_Demo_Data.Visible)  BtnEraseDemoDataState();
            if (Grid_Order.Rows.Count > 0) { Btn_OrderPrint.Enabled = true; }
            else { Btn_OrderPrint.Enabled = false; }
            if (Grid_PurchaseItem.Rows.Count > 0) { Btn_PurchaseItemOrder.Enabled = true; Btn_PurchaseItemPrint.Enabled = true; }
            else { Btn_PurchaseItemOrder.Enabled = false; Btn_PurchaseItemPrint.Enabled = false; }
            if (Grid_AlarmItem.Rows.Count > 0) { Btn_AlarmItemOrder.Enabled = true; Btn_AlarmItemPrint.Enabled = true; }
            else { Btn_AlarmItemOrder.Enabled = false; Btn_AlarmItemPrint.Enabled = false; }
        }

        /// <summary>
        /// Enables or disables every interactive area at once; callers put the re-enable in a
        /// finally block so the window is usable again even when the operation throws.
        /// </summary>
        void EnableFormControls(bool AState)
        {
            MainMenu.Enabled                                = AState;
            Pan_ButtonBar.Enabled                           = AState;
            Pan_Left.Enabled                                = AState;
            Pan_Order.Enabled                               = AState;
            Pan_PurchaseItem.Enabled                        = AState;
            Pan_AlarmItem.Enabled                           = AState;
            Btn_Erase_Demo_Data.Enabled                     = AState;
        }

        /// <summary>
        /// Both buttons are aligned to the right edge of the main menu, so this must run again
        /// after every resize.
        /// </summary>
        void ControlsPosition()
        {
            Btn_Erase_Demo_Data.Left  = MainMenu.Width - Btn_Erase_Demo_Data.Width;
            UpdateVersionBtnCtrl.Left = MainMenu.Width - UpdateVersionBtnCtrl.Width;
        }     
        
        void fMain_Resize(object sender, EventArgs e)
        {
            ControlsPosition();
        }

        void Timer_Start_Tick(object sender, EventArgs e)
        {
            // Disabled first so this tick runs once, until fMain_Load or another caller re-enables
            // the timer.
            Timer_Start.Enabled                           = false;
            if (Start)
            {
                // The reminder timer's current state is saved and restored around the message so a
                // reminder does not stack on top of it.
                bool t                                     = Timer_Shareware.Enabled;                            
                Timer_Shareware.Enabled                    = false;
                CommonLib.Dialog.DataBaseLocationInfoMsg();
                Timer_Shareware.Enabled                    = t;
                Start                                      = false;
            }

            // If no company record exists, its edit dialog opens; only when it reports a change
            // are the grids refreshed and the buttons placed again.
            if (Company.OpenEditDlgIfTableEmpty())
            {
                RefreshAllData();
                ControlsPosition();
            }
            Data.SetGString();
            Timer_Opacity.Enabled                           = true;
            Execute.Inc();
            MemoryTakenReduce();
            // Without an Internet connection the update menu entry, its separator and the update
            // button are hidden, and the erase-demo button may then take the freed spot; with a
            // connection the version check timer is started instead.
            if ( !Internet.IsConnected() )
            {
                Menu_Help_Update.Visible                   = false;
                Menu_Help_Update_Separator.Visible         = false;
                UpdateVersionBtnCtrl.Visible               = false;
                BtnEraseDemoDataState();
            }
            else Timer_CheckVersion.Enabled                 = true;
            Timer_Shareware.Enabled                         = true;
            Timer_Test.Enabled                              = true;
            // Tag holds the key loaded in fMain_Load (or an empty string).
            Execute.Version(Tag.ToString());
        }

        /// <summary>
        /// Libère la mémoire inutilisée (ramasse-miettes).
        /// </summary>
        void MemoryTakenReduce()
        {
            // Forces a full collection and waits for finalizers so objects waiting to be finalized
            // are also released; called after startup and when the reminder timer stops.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Timers the opacity tick.
        /// </summary>
        void Timer_Opacity_Tick(object sender, EventArgs e)
        {
            // Each tick raises opacity by 0.2, so starting from 0 it takes five ticks to reach 1,
            // where the timer stops itself; DoEvents lets the window repaint between steps.
            Application.DoEvents();
            Opacity                                         += 0.2;
            if (Opacity >= 1) Timer_Opacity.Enabled          = false;
        }

        /// <summary>
        /// Called when [menu form parameters printer click].
        /// </summary>
        void Menu_File_Printer_Click(object sender, System.EventArgs e)
        {
            PrintersLib.Config.PrinterConfigDialog();
        }

        /// <summary>
        /// Called when [menu file scanner click].
        /// </summary>
        void Menu_File_Scanner_Click(object sender, EventArgs e)
        {
            CommonForm.Dialog.ScannerConfig.Show();
        }

        /// <summary>
        /// Called when [menu options click].
        /// </summary>
        void Menu_File_Properties_Click(object sender, EventArgs e)
        {
            AppProperties.EditDlg();
        }

        /// <summary>
        /// Called when [menu file exit click].
        /// </summary>
        void Menu_File_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Raises the <see cref="E:Menu_Help_WebSite_Click" /> event.
        /// </summary>
        void Menu_Help_WebSite_Click(object sender, EventArgs e)
        {
            ProcessExe.Web(SoftwareDesc.WebSite);
        }

        /// <summary>
        /// Raises the <see cref="E:Menu_Help_Doc_Click" /> event.
        /// </summary>
        void Menu_Help_Doc_Click(object sender, EventArgs e)
        {
            ProcessExe.Doc();
        }

        /// <summary>
        /// Raises the <see cref="E:Menu_Help_About_Click" /> event.
        /// </summary>
        void Menu_Help_About_Click(object sender, EventArgs e)
        {
            CommonLib.Dialog.AboutBox();
        }

        /// <summary>
        /// Raises the <see cref="E:Menu_Help_Update_Click" /> event.
        /// </summary>
        void Menu_Help_Update_Click(object sender, EventArgs e)
        {
            AppLib.Update.Data UpdateData;
            UpdateData = default(AppLib.Update.Data);
            // When the user accepts an update, the download address is opened and the application
            // closes.
            if (AppLib.Update.SearchUpdateDlg(ref UpdateData))
            {
                ProcessExe.Web(UpdateData.Url);
                Close();
            }
        }

        /// <summary>
        /// Raises the <see cref="E:Menu_Parameters_Item_Click" /> event.
        /// </summary>
        void Menu_Parameters_Item_Click(object sender, EventArgs e)
        {
            // Each list dialog below is modal; once it closes, RefreshAllData updates the home
            // screen with any changes made in it.
            Item.ListDlg(TItemListFormState.Item);
            RefreshAllData();
        }

        /// <summary>
        /// Raises the <see cref="E:Menu_Parameters_Supplier_Click" /> event.
        /// </summary>
        void Menu_Parameters_Supplier_Click(object sender, EventArgs e)
        {
            Supplier.ListDlg();
            RefreshAllData();
        }

        /// <summary>
        /// Raises the <see cref="E:Menu_Parameters_Category_Click" /> event.
        /// </summary>
        void Menu_Parameters_Category_Click(object sender, EventArgs e)
        {
            CommonForm.CategoryTreeMethode.ShowDialog(false, false);
            RefreshAllData();
        }

        /// <summary>
        /// Raises the <see cref="E:Menu_Parameters_Location_Click" /> event.
        /// </summary>
        void Menu_Parameters_Location_Click(object sender, EventArgs e)
        {
            CommonForm.LocationTreeMethode.ShowDialog(false, false);
            RefreshAllData();
        }

        /// <summary>
        /// Called when [menu parameters company click].
        /// </summary>
        void Menu_Parameters_Company_Click(object sender, EventArgs e)
        {
            // The company edited is the last record of the current data file, found by Id_File;
            // the id is passed by reference so the dialog can return a new one.
            int Id                                          = DB.Command.GetLastId("[COMPANY]", "[COMPANY].[Id_File]=" + AppData.Id_File.ToString() );
            Company.EditDlg(ref Id);
        }

        /// <summary>
        /// Raises the <see cref="E:Menu_Stock_Click" /> event.
        /// </summary>
        void Menu_Stock_Click(object sender, EventArgs e)
        {
            Item.ListDlg(TItemListFormState.Stock);
            RefreshAllData();
        }

        /// <summary>
        /// Raises the <see cref="E:Menu_Order_Preparation_Click" /> event.
        /// </summary>
        void Menu_Order_Preparation_Click(object sender, EventArgs e)
        {
            // The three order menus open the same list filtered by order state: prepare, checked
            // (awaiting delivery) or delivered.
            Order.ListDlg(Order.TState.Prepare);
            RefreshAllData();
        }

        /// <summary>
        /// Raises the <see cref="E:Menu_Order_Delivery_Click" /> event.
        /// </summary>
        void Menu_Order_Delivery_Click(object sender, EventArgs e)
        {
            Order.ListDlg(Order.TState.Checked);
            RefreshAllData();
        }

        /// <summary>
        /// Raises the <see cref="E:Menu_Order_Historical_Click" /> event.
        /// </summary>
        void Menu_Order_Historical_Click(object sender, EventArgs e)
        {
            Order.ListDlg(Order.TState.Delivered);
            RefreshAllData();
        }

        //**********************************************************************
        // Sauvegarde de la base de donnée
        //**********************************************************************
        void Menu_Tools_Backup_Save_Click(object sender, System.EventArgs e)
        {
            // Backup file name: backup folder, then the software name uppercased with accents
            // replaced and spaces turned into underscores, then "_BACKUP_", then today's short
            // date with its separators turned into underscores so the name holds no path
            // characters, then ".bkp".
            string FilePath                                 = DataBaseLib.Location.DataBackupPath() + Strings.AccentReplace(SoftwareDesc.SoftName).ToUpper().Replace(" ", "_") + "_BACKUP_" + DateTime.Now.ToString("d").Replace(System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator, "_") + ".bkp";
            EnableFormControls(false);
            try { Backup.BackupExe(FilePath); }
            finally { EnableFormControls(true); }
        }

        //**********************************************************************
        // Restore de la base de donnée
        //**********************************************************************
        void Menu_Tools_Backup_Restore_Click(object sender, System.EventArgs e)
        {
            // The grids are refreshed inside the try so they show the restored data before the
            // controls are enabled again.
            EnableFormControls(false);
            try {
                Backup.RestoreExe();
                RefreshAllData();
                }
            finally { EnableFormControls(true); }
        }

        void Menu_Tools_Backup_Log_Click(object sender, System.EventArgs e)
        {
            BackupLog LogDlg                                = new BackupLog();
            LogDlg.ShowDialog();
            LogDlg.Dispose();
        }

        //**********************************************************************
        // Compactage / Réparation de la base de donnée
        //**********************************************************************
        void Menu_Tools_Backup_Repare_Click(object sender, System.EventArgs e)
        {
            // Compacting is asked for first; only the SQLite type has a compact step, the OleDb
            // case does nothing.
            if (MessageBox.Show("Confirmez-vous le compactage de la base de données ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                EnableFormControls(false);
                try
                {
                    switch (DB.DataBaseType)
                    {
                        case TDataBaseType.dbt_OleDb    : break;
                        case TDataBaseType.dbt_Sqlite   : DB.Tools.CompactSQLiteDataBase(true); break;
                    }
                    if (AppData.bart)
                    {
                        SLib.sk.Delete();
                    }
                }
                finally { EnableFormControls(true); }
            }
        }

        void Menu_Tools_Data_Location_Click(object sender, System.EventArgs e)
        {
            EnableFormControls(false);
            try
            {
                // The erase-demo button state is recomputed only when the location dialog reports
                // a change, since the new location may hold a different database.
                if (CommonForm.Dialog.DataLocation.Show())
                {
                    BtnEraseDemoDataState();
                }
            }
            finally
            {
                EnableFormControls(true);
            }
        }

        //**********************************************************************
        // Effacement de la base de donnée
        //**********************************************************************
        void Menu_Tools_Data_EraseAll_Click(object sender, System.EventArgs e)
        {
            // After all data is erased the grids are refreshed, the company dialog opens because
            // the company table is now empty, and the grids are refreshed again to include what
            // was entered there.
            if (CommonLib.Dialog.ConfirmMsg("Avertissement !!" , "Confirmez-vous la suppression de l'ensemble des données (entreprise, articles, mouvements, stocks, fournisseurs, commandes, ...)") )
            {
                Data.DeleteAll();
                RefreshAllData();
                Company.OpenEditDlgIfTableEmpty();
                RefreshAllData();
                ControlsPosition();
            }
        }

        /// <summary>
        /// Raises the <see cref="E:Menu_Tools_Import_Click" /> event.
        /// </summary>
        void Menu_Tools_Import_Click(object sender, EventArgs e)
        {
            CommonForm.ImportTxt ImportDlg                  = new CommonForm.ImportTxt();
            // The list of importable item fields is loaded before the file is chosen; if no file
            // is chosen the dialog is skipped, but the grids are still refreshed.
            ImportDlg.FieldsList.Lines.AddRange(Import.Items.FieldsList);
            ImportDlg.FileName                              = CommonLib.Dialog.OpenTxt("");
            if (ImportDlg.FileName != string.Empty) if (ImportDlg.ShowDialog() == DialogResult.OK) { Import.Items.Start(ImportDlg.Data, ImportDlg.Link, ImportDlg.Separator); }
            ImportDlg.Dispose();
            RefreshAllData();
        }

        /// <summary>
        /// Raises the <see cref="E:Menu_Tools_Export_Click" /> event.
        /// </summary>
        void Menu_Tools_Export_Click(object sender, EventArgs e)
        {

            CommonForm.ExportTxt ExportDlg                  = new ExportTxt();
            ExportDlg.RegKeyName                            = "Items";
            // The export covers items joined with their supplier, limited by SqlWhere to the
            // current data file.
            ExportDlg.SqlSelect                             = "[ITEM].[Id]";
            ExportDlg.SqlFrom                               = "[ITEM] LEFT JOIN [SUPPLIER] ON [ITEM].[Id_Supplier] = [SUPPLIER].[Id]";
            ExportDlg.SqlWhere                              = "[ITEM].[Id_File]=" + AppLib.AppData.Id_File.ToString();
            ExportDlg.FieldsList.Lines.AddRange(Export.Items.FieldsList);
            ExportDlg.ShowDialog();
            ExportDlg.Dispose();
        }

        //**********************************************************************
        // BTN - Effacement des données contenues dans la base de donnée démo
        //**********************************************************************
        void Btn_Erase_Demo_Data_Click(object sender, System.EventArgs e)
        {
            // Same steps as Menu_Tools_Data_EraseAll_Click, started from the button shown beside
            // the menu for the demo database.
            if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de l'ensemble des données (entreprise, articles, mouvements, stocks, fournisseurs, commandes, ...)"))
            {
                Data.DeleteAll();
                RefreshAllData();
                Company.OpenEditDlgIfTableEmpty();
                RefreshAllData();
                ControlsPosition();
            }
        }

        /// <summary>
        /// Rafraichissement des mémos
        /// </summary>
        void RefreshMemo()
        {
            // Order total counts checked orders, shown with the number of partial orders; the
            // purchase label gives both the number of items to buy and their total quantity.
            Lab_OrderCalc.Text                              = "Total : " + Order.GetOrderCount(Order.TState.Checked).ToString() + " - Partielle(s) : " + Order.GetPartialOrderCount().ToString();
            Lab_PurchaseItemCalc.Text                       = "Total : " + Item.GetPurchaseItemCount().ToString()    + " - Quantité : " + Item.GetPurchaseItemQuantity().ToString();
            Lab_AlarmItemCalc.Text                          = "Total : " + Item.GetAlarmItemCount().ToString();
            RefreshItemsStatePieChart();
        }

        /// <summary>
        /// Rafraichissement des données
        /// </summary>
        void RefreshAllData()
        {
            // Grids are refreshed first so ControlsState, run last, sees their final row counts.
            RefreshOrder(-1);
            RefreshPurchaseItem(-1);
            RefreshAlarmItem(-1);
            RefreshMemo();
            RefreshItemsStatePieChart();
            ControlsState();
        }

        /// <summary>
        /// Refreshs the items state pie chart.
        /// </summary>
        void RefreshItemsStatePieChart()
        {
            // Data is cleared before the three slices are added so repeated refreshes do not pile
            // up old values; each slice is a count (items in stock, to buy, in alarm) with a
            // partly transparent colour (alpha 230).
            pieChartControl_ItemsState.PieData.Clear();
            pieChartControl_ItemsState.PieData.Add(new ChartCtrl.Data.PieValue( Item.GetOkItemCount(),       Color.FromArgb(230, Color.GreenYellow),    0, "Articles en stock" , ""));
            pieChartControl_ItemsState.PieData.Add(new ChartCtrl.Data.PieValue( Item.GetPurchaseItemCount(), Color.FromArgb(230, Color.OrangeRed),      0, "Articles à acheter", ""));
            pieChartControl_ItemsState.PieData.Add(new ChartCtrl.Data.PieValue( Item.GetAlarmItemCount(),    Color.FromArgb(230, Color.Orange),          0, "Articles en alarme", ""));
            pieChartControl_ItemsState.RefreshPie();
        }
    }
}
