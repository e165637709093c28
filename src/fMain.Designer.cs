using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Diagnostics;

namespace Stock
{
    public partial class fMain : Form
    {
        #region Form Code
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fMain));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.statusStrip1 = new StatusStrip();
            this.Lab_StatusBar_Copyright = new ToolStripStatusLabel();
            this.MainMenu = new MenuStrip();
            this.Menu_File = new ToolStripMenuItem();
            this.Menu_File_Properties = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.Menu_File_Printer = new ToolStripMenuItem();
            this.Menu_File_Scanner = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripSeparator();
            this.Menu_File_Exit = new ToolStripMenuItem();
            this.Menu_Parameters = new ToolStripMenuItem();
            this.Menu_Parameters_Item = new ToolStripMenuItem();
            this.Menu_Parameters_Supplier = new ToolStripMenuItem();
            this.Menu_Parameters_Category = new ToolStripMenuItem();
            this.Menu_Parameters_Location = new ToolStripMenuItem();
            this.Menu_Parameters_Company = new ToolStripMenuItem();
            this.Menu_Stock = new ToolStripMenuItem();
            this.Menu_Order = new ToolStripMenuItem();
            this.Menu_Order_Preparation = new ToolStripMenuItem();
            this.Menu_Order_Delivery = new ToolStripMenuItem();
            this.toolStripMenuItem6 = new ToolStripSeparator();
            this.Menu_Order_Historical = new ToolStripMenuItem();
            this.Menu_Analysis = new ToolStripMenuItem();
            this.Menu_Analysis_InventoryPricing = new ToolStripMenuItem();
            this.Menu_Analysis_Movement = new ToolStripMenuItem();
            this.Menu_Analysis_Margin = new ToolStripMenuItem();
            this.Menu_Analysis_Dormant = new ToolStripMenuItem();
            this.Menu_Charts = new ToolStripMenuItem();
            this.Menu_Charts_MovementEvolution = new ToolStripMenuItem();
            this.Menu_Charts_CategoryDistribution = new ToolStripMenuItem();
            this.Menu_Charts_SupplierDistribution = new ToolStripMenuItem();
            this.Menu_Charts_ItemsState = new ToolStripMenuItem();
            this.Menu_Report = new ToolStripMenuItem();
            this.Menu_Tools = new ToolStripMenuItem();
            this.Menu_Tools_Backup = new ToolStripMenuItem();
            this.Menu_Tools_Backup_Save = new ToolStripMenuItem();
            this.Menu_Tools_Backup_Restore = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripSeparator();
            this.Menu_Tools_Backup_Repare = new ToolStripMenuItem();
            this.Menu_Tools_Data_SepLocation = new ToolStripSeparator();
            this.Menu_Tools_Data_Location = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.Menu_Tools_Backup_Log = new ToolStripMenuItem();
            this.toolStripMenuItem8 = new ToolStripSeparator();
            this.Menu_Tools_Data_EraseAll = new ToolStripMenuItem();
            this.toolStripMenuItem7 = new ToolStripSeparator();
            this.Menu_Tools_Import = new ToolStripMenuItem();
            this.Menu_Tools_Export = new ToolStripMenuItem();
            this.Menu_Registration = new ToolStripMenuItem();
            this.Menu_Registration_OnLine = new ToolStripMenuItem();
            this.Menu_Registration_Mail = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.Menu_Registration_Key = new ToolStripMenuItem();
            this.Menu_Help = new ToolStripMenuItem();
            this.Menu_Help_Doc = new ToolStripMenuItem();
            this.Menu_Help_WebSite = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.Menu_Help_Update = new ToolStripMenuItem();
            this.Menu_Help_Update_Separator = new ToolStripSeparator();
            this.Menu_Help_About = new ToolStripMenuItem();
            this.Menu_Reports = new ContextMenuStrip(this.components);
            this.Menu_Reports_Item_List = new ToolStripMenuItem();
            this.Menu_Reports_Item_List_All = new ToolStripMenuItem();
            this.Menu_Reports_Item_List_Purchase = new ToolStripMenuItem();
            this.Menu_Reports_Item_List_Alarm = new ToolStripMenuItem();
            this.Menu_Reports_Supplier_List = new ToolStripMenuItem();
            this.Menu_Reports_Order = new ToolStripMenuItem();
            this.Menu_Reports_Order_Prepare = new ToolStripMenuItem();
            this.Menu_Reports_Order_Checked = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripSeparator();
            this.Menu_Reports_Order_Delivered = new ToolStripMenuItem();
            this.toolStripMenuItem9 = new ToolStripSeparator();
            this.Menu_Reports_Custom = new ToolStripMenuItem();
            this.Timer_Start = new System.Windows.Forms.Timer(this.components);
            this.Pan_ButtonBar = new System.Windows.Forms.Panel();
            this.glassPanel1 = new GlassCtrl.GlassPanel();
            this.Btn_Reports = new GlassCtrl.GlassBtn();
            this.Btn_Chart = new GlassCtrl.GlassBtn();
            this.Btn_Analysis = new GlassCtrl.GlassBtn();
            this.Btn_Order = new GlassCtrl.GlassBtn();
            this.Btn_Stock = new GlassCtrl.GlassBtn();
            this.Btn_Items = new GlassCtrl.GlassBtn();
            this.Btn_Suppliers = new GlassCtrl.GlassBtn();
            this.Btn_Company = new GlassCtrl.GlassBtn();
            this.glassBtn1 = new GlassCtrl.GlassBtn();
            this.panel7 = new Panel();
            this.Pan_Order = new MiscCtrl.PanelWithShadowBorder();
            this.Btn_OrderPrint = new GlassCtrl.GlassBtn();
            this.labelPlus3 = new MiscCtrl.LabelPlus();
            this.separatorBar2 = new MiscCtrl.SeparatorBar();
            this.pictureBox1 = new PictureBox();
            this.Grid_Order = new DataGridView();
            this.collapsibleSplitter2 = new NJFLib.Controls.CollapsibleSplitter();
            this.Pan_PurchaseItem = new MiscCtrl.PanelWithShadowBorder();
            this.Btn_PurchaseItemPrint = new GlassCtrl.GlassBtn();
            this.Grid_PurchaseItem = new DataGridView();
            this.Btn_PurchaseItemOrder = new GlassCtrl.GlassBtn();
            this.pictureBox2 = new PictureBox();
            this.separatorBar4 = new MiscCtrl.SeparatorBar();
            this.labelPlus9 = new MiscCtrl.LabelPlus();
            this.collapsibleSplitter3 = new NJFLib.Controls.CollapsibleSplitter();
            this.Pan_AlarmItem = new MiscCtrl.PanelWithShadowBorder();
            this.Btn_AlarmItemPrint = new GlassCtrl.GlassBtn();
            this.Btn_AlarmItemOrder = new GlassCtrl.GlassBtn();
            this.pictureBox3 = new PictureBox();
            this.separatorBar5 = new MiscCtrl.SeparatorBar();
            this.Grid_AlarmItem = new DataGridView();
            this.labelPlus10 = new MiscCtrl.LabelPlus();
            this.panel8 = new System.Windows.Forms.Panel();
            this.ImgList_State = new ImageList(this.components);
            this.Timer_Shareware = new System.Windows.Forms.Timer(this.components);
            this.Menu_PurchaseItemOrder = new ContextMenuStrip(this.components);
            this.Menu_PurchaseItemOrder_New = new ToolStripMenuItem();
            this.Menu_PurchaseItemOrder_Add = new ToolStripMenuItem();
            this.Menu_AlarmItemOrder = new ContextMenuStrip(this.components);
            this.Menu_AlarmItemOrder_New = new ToolStripMenuItem();
            this.Menu_AlarmItemOrder_Add = new ToolStripMenuItem();
            this.Timer_CheckVersion = new System.Windows.Forms.Timer(this.components);
            this.Timer_Opacity = new System.Windows.Forms.Timer(this.components);
            this.UpdateVersionBtnCtrl = new MiscCtrl.UpdateVersionBtnCtrl();
            this.Btn_Erase_Demo_Data = new GlassCtrl.GlassBtn();
            this.collapsibleSplitter1 = new NJFLib.Controls.CollapsibleSplitter();
            this.Pan_Left = new MiscCtrl.PanelWithShadowBorder();
            this.pieChartControl_ItemsState = new ChartCtrl.PieChartControl();
            this.labelPlus4 = new MiscCtrl.LabelPlus();
            this.separatorBar9 = new MiscCtrl.SeparatorBar();
            this.pictureBox4 = new PictureBox();
            this.button1 = new Button();
            this.pictureBox5 = new PictureBox();
            this.separatorBar1 = new MiscCtrl.SeparatorBar();
            this.pictureBox6 = new PictureBox();
            this.separatorBar3 = new MiscCtrl.SeparatorBar();
            this.labelPlus1 = new MiscCtrl.LabelPlus();
            this.Lab_AlarmItemCalc = new MiscCtrl.LabelPlus();
            this.Lab_OrderCalc = new MiscCtrl.LabelPlus();
            this.labelPlus8 = new MiscCtrl.LabelPlus();
            this.labelPlus6 = new MiscCtrl.LabelPlus();
            this.Lab_PurchaseItemCalc = new MiscCtrl.LabelPlus();
            this.Timer_Test = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1.SuspendLayout();
            this.MainMenu.SuspendLayout();
            this.Menu_Reports.SuspendLayout();
            this.Pan_ButtonBar.SuspendLayout();
            this.glassPanel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.Pan_Order.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.Grid_Order)).BeginInit();
            this.Pan_PurchaseItem.SuspendLayout();
            ((ISupportInitialize)(this.Grid_PurchaseItem)).BeginInit();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.Pan_AlarmItem.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((ISupportInitialize)(this.Grid_AlarmItem)).BeginInit();
            this.Menu_PurchaseItemOrder.SuspendLayout();
            this.Menu_AlarmItemOrder.SuspendLayout();
            this.Pan_Left.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.SuspendLayout();
            //
            // statusStrip1
            //
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.Lab_StatusBar_Copyright });
            this.statusStrip1.Location = new Point(0, 707);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1008, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            //
            // Lab_StatusBar_Copyright
            //
            this.Lab_StatusBar_Copyright.BackColor = SystemColors.Control;
            this.Lab_StatusBar_Copyright.Name = "Lab_StatusBar_Copyright";
            this.Lab_StatusBar_Copyright.Size = new Size(208, 17);
            this.Lab_StatusBar_Copyright.Text = "Fabrikam Studio, 2008.";
            //
            // MainMenu
            //
            this.MainMenu.BackColor = Color.WhiteSmoke;
            this.MainMenu.Items.AddRange(new ToolStripItem[] { this.Menu_File, this.Menu_Parameters, this.Menu_Stock, this.Menu_Order, this.Menu_Analysis, this.Menu_Charts, this.Menu_Report, this.Menu_Tools, this.Menu_Registration, this.Menu_Help });
            this.MainMenu.Location = new Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new Size(1008, 24);
            this.MainMenu.TabIndex = 4;
            this.MainMenu.Text = "menuStrip1";
            //
            // Menu_File
            //
            this.Menu_File.DropDownItems.AddRange(new ToolStripItem[] { this.Menu_File_Properties, this.toolStripMenuItem2, this.Menu_File_Printer, this.Menu_File_Scanner, this.toolStripMenuItem4, this.Menu_File_Exit });
            this.Menu_File.Name = "Menu_File";
            this.Menu_File.Size = new Size(54, 20);
            this.Menu_File.Text = "&Fichier";
            //
            // Menu_File_Properties
            //
            this.Menu_File_Properties.Image = (Image)resources.GetObject("Menu_File_Properties.Image");
            this.Menu_File_Properties.ImageTransparentColor = Color.Fuchsia;
            this.Menu_File_Properties.Name = "Menu_File_Properties";
            this.Menu_File_Properties.Size = new Size(235, 22);
            this.Menu_File_Properties.Text = "&Propriétés";
            this.Menu_File_Properties.Click += new EventHandler(this.Menu_File_Properties_Click);
            //
            // toolStripMenuItem2
            //
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(232, 6);
            //
            // Menu_File_Printer
            //
            this.Menu_File_Printer.Image = (Image)resources.GetObject("Menu_File_Printer.Image");
            this.Menu_File_Printer.ImageTransparentColor = Color.Fuchsia;
            this.Menu_File_Printer.Name = "Menu_File_Printer";
            this.Menu_File_Printer.Size = new Size(235, 22);
            this.Menu_File_Printer.Text = "Configuration de l'&imprimante";
            this.Menu_File_Printer.Visible = true;
            this.Menu_File_Printer.Click += new EventHandler(this.Menu_File_Printer_Click);
            //
            // Menu_File_Scanner
            //
            this.Menu_File_Scanner.Image = (Image)resources.GetObject("Menu_File_Scanner.Image");
            this.Menu_File_Scanner.ImageTransparentColor = Color.Fuchsia;
            this.Menu_File_Scanner.Name = "Menu_File_Scanner";
            this.Menu_File_Scanner.Size = new Size(235, 22);
            this.Menu_File_Scanner.Text = "Configuration du &scanner";
            this.Menu_File_Scanner.Click += new EventHandler(this.Menu_File_Scanner_Click);
            //
            // toolStripMenuItem4
            //
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new Size(232, 6);
            //
            // Menu_File_Exit
            //
            this.Menu_File_Exit.Image = (Image)resources.GetObject("Menu_File_Exit.Image");
            this.Menu_File_Exit.ImageTransparentColor = Color.Fuchsia;
            this.Menu_File_Exit.Name = "Menu_File_Exit";
            this.Menu_File_Exit.Size = new Size(235, 22);
            this.Menu_File_Exit.Text = "&Quitter";
            this.Menu_File_Exit.Click += new EventHandler(this.Menu_File_Exit_Click);
            //
            // Menu_Parameters
            //
            this.Menu_Parameters.DropDownItems.AddRange(new ToolStripItem[] { this.Menu_Parameters_Item, this.Menu_Parameters_Supplier, this.Menu_Parameters_Category, this.Menu_Parameters_Location, this.Menu_Parameters_Company });
            this.Menu_Parameters.Name = "Menu_Parameters";
            this.Menu_Parameters.Size = new Size(78, 20);
            this.Menu_Parameters.Text = "&Paramètres";
            //
            // Menu_Parameters_Item
            //
            this.Menu_Parameters_Item.Image = (Image)resources.GetObject("Menu_Parameters_Item.Image");
            this.Menu_Parameters_Item.Name = "Menu_Parameters_Item";
            this.Menu_Parameters_Item.Size = new Size(142, 22);
            this.Menu_Parameters_Item.Text = "&Articles";
            this.Menu_Parameters_Item.Click += new EventHandler(this.Menu_Parameters_Item_Click);
            //
            // Menu_Parameters_Supplier
            //
            this.Menu_Parameters_Supplier.Image = (Image)resources.GetObject("Menu_Parameters_Supplier.Image");
            this.Menu_Parameters_Supplier.Name = "Menu_Parameters_Supplier";
            this.Menu_Parameters_Supplier.Size = new Size(142, 22);
            this.Menu_Parameters_Supplier.Text = "&Fournisseurs";
            this.Menu_Parameters_Supplier.Click += new EventHandler(this.Menu_Parameters_Supplier_Click);
            //
            // Menu_Parameters_Category
            //
            this.Menu_Parameters_Category.Image = (Image)resources.GetObject("Menu_Parameters_Category.Image");
            this.Menu_Parameters_Category.ImageTransparentColor = Color.Fuchsia;
            this.Menu_Parameters_Category.Name = "Menu_Parameters_Category";
            this.Menu_Parameters_Category.Size = new Size(142, 22);
            this.Menu_Parameters_Category.Text = "&Catégories";
            this.Menu_Parameters_Category.Click += new EventHandler(this.Menu_Parameters_Category_Click);
            //
            // Menu_Parameters_Location
            //
            this.Menu_Parameters_Location.Image = (Image)resources.GetObject("Menu_Parameters_Location.Image");
            this.Menu_Parameters_Location.Name = "Menu_Parameters_Location";
            this.Menu_Parameters_Location.Size = new Size(142, 22);
            this.Menu_Parameters_Location.Text = "&Localisations";
            this.Menu_Parameters_Location.Click += new EventHandler(this.Menu_Parameters_Location_Click);
            //
            // Menu_Parameters_Company
            //
            this.Menu_Parameters_Company.Image = (Image)resources.GetObject("Menu_Parameters_Company.Image");
            this.Menu_Parameters_Company.Name = "Menu_Parameters_Company";
            this.Menu_Parameters_Company.Size = new Size(142, 22);
            this.Menu_Parameters_Company.Text = "Entreprise";
            this.Menu_Parameters_Company.Click += new EventHandler(this.Menu_Parameters_Company_Click);
            //
            // Menu_Stock
            //
            this.Menu_Stock.Name = "Menu_Stock";
            this.Menu_Stock.Size = new Size(48, 20);
            this.Menu_Stock.Text = "S&tock";
            this.Menu_Stock.Visible = false;
            this.Menu_Stock.Click += new EventHandler(this.Menu_Stock_Click);
            //
            // Menu_Order
            //
            this.Menu_Order.DropDownItems.AddRange(new ToolStripItem[] { this.Menu_Order_Preparation, this.Menu_Order_Delivery, this.toolStripMenuItem6, this.Menu_Order_Historical });
            this.Menu_Order.Name = "Menu_Order";
            this.Menu_Order.Size = new Size(87, 20);
            this.Menu_Order.Text = "&Commandes";
            //
            // Menu_Order_Preparation
            //
            this.Menu_Order_Preparation.Image = (Image)resources.GetObject("Menu_Order_Preparation.Image");
            this.Menu_Order_Preparation.Name = "Menu_Order_Preparation";
            this.Menu_Order_Preparation.Size = new Size(182, 22);
            this.Menu_Order_Preparation.Text = "En préparation";
            this.Menu_Order_Preparation.Click += new EventHandler(this.Menu_Order_Preparation_Click);
            //
            // Menu_Order_Delivery
            //
            this.Menu_Order_Delivery.Image = (Image)resources.GetObject("Menu_Order_Delivery.Image");
            this.Menu_Order_Delivery.Name = "Menu_Order_Delivery";
            this.Menu_Order_Delivery.Size = new Size(182, 22);
            this.Menu_Order_Delivery.Text = "En cours de livraison";
            this.Menu_Order_Delivery.Click += new EventHandler(this.Menu_Order_Delivery_Click);
            //
            // toolStripMenuItem6
            //
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new Size(179, 6);
            //
            // Menu_Order_Historical
            //
            this.Menu_Order_Historical.Image = (Image)resources.GetObject("Menu_Order_Historical.Image");
            this.Menu_Order_Historical.Name = "Menu_Order_Historical";
            this.Menu_Order_Historical.Size = new Size(182, 22);
            this.Menu_Order_Historical.Text = "Archives";
            this.Menu_Order_Historical.Click += new EventHandler(this.Menu_Order_Historical_Click);
            //
            // Menu_Analysis
            //
            this.Menu_Analysis.DropDownItems.AddRange(new ToolStripItem[] { this.Menu_Analysis_InventoryPricing, this.Menu_Analysis_Movement, this.Menu_Analysis_Margin, this.Menu_Analysis_Dormant });
            this.Menu_Analysis.Name = "Menu_Analysis";
            this.Menu_Analysis.Size = new Size(71, 20);
            this.Menu_Analysis.Text = "Synthèses";
            this.Menu_Analysis.Visible = false;
            //
            // Menu_Analysis_InventoryPricing
            //
            this.Menu_Analysis_InventoryPricing.Image = (Image)resources.GetObject("Menu_Analysis_InventoryPricing.Image");
            this.Menu_Analysis_InventoryPricing.Name = "Menu_Analysis_InventoryPricing";
            this.Menu_Analysis_InventoryPricing.Size = new Size(223, 22);
            this.Menu_Analysis_InventoryPricing.Tag = "1";
            this.Menu_Analysis_InventoryPricing.Text = "Valorisation du stock";
            this.Menu_Analysis_InventoryPricing.Click += new EventHandler(this.Btn_Analysis_Click);
            //
            // Menu_Analysis_Movement
            //
            this.Menu_Analysis_Movement.Image = (Image)resources.GetObject("Menu_Analysis_Movement.Image");
            this.Menu_Analysis_Movement.Name = "Menu_Analysis_Movement";
            this.Menu_Analysis_Movement.Size = new Size(223, 22);
            this.Menu_Analysis_Movement.Tag = "2";
            this.Menu_Analysis_Movement.Text = "Journal des \"entrées-sorties\"";
            this.Menu_Analysis_Movement.Click += new EventHandler(this.Btn_Analysis_Click);
            //
            // Menu_Analysis_Margin
            //
            this.Menu_Analysis_Margin.Image = (Image)resources.GetObject("Menu_Analysis_Margin.Image");
            this.Menu_Analysis_Margin.Name = "Menu_Analysis_Margin";
            this.Menu_Analysis_Margin.Size = new Size(223, 22);
            this.Menu_Analysis_Margin.Tag = "3";
            this.Menu_Analysis_Margin.Text = "Marges d'exploitation";
            this.Menu_Analysis_Margin.Click += new EventHandler(this.Btn_Analysis_Click);
            //
            // Menu_Analysis_Dormant
            //
            this.Menu_Analysis_Dormant.Image = (Image)resources.GetObject("Menu_Analysis_Dormant.Image");
            this.Menu_Analysis_Dormant.Name = "Menu_Analysis_Dormant";
            this.Menu_Analysis_Dormant.Size = new Size(223, 22);
            this.Menu_Analysis_Dormant.Tag = "4";
            this.Menu_Analysis_Dormant.Text = "Stock \"Dormant\"";
            this.Menu_Analysis_Dormant.Click += new EventHandler(this.Btn_Analysis_Click);
            //
            // Menu_Charts
            //
            this.Menu_Charts.DropDownItems.AddRange(new ToolStripItem[] { this.Menu_Charts_MovementEvolution, this.Menu_Charts_CategoryDistribution, this.Menu_Charts_SupplierDistribution, this.Menu_Charts_ItemsState });
            this.Menu_Charts.Name = "Menu_Charts";
            this.Menu_Charts.Size = new Size(79, 20);
            this.Menu_Charts.Text = "&Statistiques";
            //
            // Menu_Charts_MovementEvolution
            //
            this.Menu_Charts_MovementEvolution.Image = (Image)resources.GetObject("Menu_Charts_MovementEvolution.Image");
            this.Menu_Charts_MovementEvolution.ImageTransparentColor = Color.Fuchsia;
            this.Menu_Charts_MovementEvolution.Name = "Menu_Charts_MovementEvolution";
            this.Menu_Charts_MovementEvolution.Size = new Size(225, 22);
            this.Menu_Charts_MovementEvolution.Tag = "1";
            this.Menu_Charts_MovementEvolution.Text = "Evolution des &entrées-sorties";
            this.Menu_Charts_MovementEvolution.Click += new EventHandler(this.Btn_Chart_Click);
            //
            // Menu_Charts_CategoryDistribution
            //
            this.Menu_Charts_CategoryDistribution.Image = (Image)resources.GetObject("Menu_Charts_CategoryDistribution.Image");
            this.Menu_Charts_CategoryDistribution.ImageTransparentColor = Color.Fuchsia;
            this.Menu_Charts_CategoryDistribution.Name = "Menu_Charts_CategoryDistribution";
            this.Menu_Charts_CategoryDistribution.Size = new Size(225, 22);
            this.Menu_Charts_CategoryDistribution.Tag = "2";
            this.Menu_Charts_CategoryDistribution.Text = "Réparition par &catégorie";
            this.Menu_Charts_CategoryDistribution.Click += new EventHandler(this.Btn_Chart_Click);
            //
            // Menu_Charts_SupplierDistribution
            //
            this.Menu_Charts_SupplierDistribution.Image = (Image)resources.GetObject("Menu_Charts_SupplierDistribution.Image");
            this.Menu_Charts_SupplierDistribution.ImageTransparentColor = Color.Fuchsia;
            this.Menu_Charts_SupplierDistribution.Name = "Menu_Charts_SupplierDistribution";
            this.Menu_Charts_SupplierDistribution.Size = new Size(225, 22);
            this.Menu_Charts_SupplierDistribution.Tag = "3";
            this.Menu_Charts_SupplierDistribution.Text = "Réparition par &fournisseur";
            this.Menu_Charts_SupplierDistribution.Click += new EventHandler(this.Btn_Chart_Click);
            //
            // Menu_Charts_ItemsState
            //
            this.Menu_Charts_ItemsState.Image = (Image)resources.GetObject("Menu_Charts_ItemsState.Image");
            this.Menu_Charts_ItemsState.Name = "Menu_Charts_ItemsState";
            this.Menu_Charts_ItemsState.Size = new Size(225, 22);
            this.Menu_Charts_ItemsState.Tag = "4";
            this.Menu_Charts_ItemsState.Text = "Etat du &stock";
            this.Menu_Charts_ItemsState.Click += new EventHandler(this.Btn_Chart_Click);
            //
            // Menu_Report
            //
            this.Menu_Report.Name = "Menu_Report";
            this.Menu_Report.Size = new Size(82, 20);
            this.Menu_Report.Text = "&Impressions";
            //
            // Menu_Tools
            //
            this.Menu_Tools.DropDownItems.AddRange(new ToolStripItem[] { this.Menu_Tools_Backup, this.toolStripMenuItem7, this.Menu_Tools_Import, this.Menu_Tools_Export });
            this.Menu_Tools.Name = "Menu_Tools";
            this.Menu_Tools.Size = new Size(50, 20);
            this.Menu_Tools.Text = "&Outils";
            //
            // Menu_Tools_Backup
            //
            this.Menu_Tools_Backup.DropDownItems.AddRange(new ToolStripItem[] { this.Menu_Tools_Backup_Save, this.Menu_Tools_Backup_Restore, this.toolStripMenuItem3, this.Menu_Tools_Backup_Repare, this.Menu_Tools_Data_SepLocation, this.Menu_Tools_Data_Location, this.toolStripSeparator1, this.Menu_Tools_Backup_Log, this.toolStripMenuItem8, this.Menu_Tools_Data_EraseAll });
            this.Menu_Tools_Backup.Image = (Image)resources.GetObject("Menu_Tools_Backup.Image");
            this.Menu_Tools_Backup.ImageTransparentColor = Color.Fuchsia;
            this.Menu_Tools_Backup.Name = "Menu_Tools_Backup";
            this.Menu_Tools_Backup.Size = new Size(262, 22);
            this.Menu_Tools_Backup.Text = "&Base de données";
            //
            // Menu_Tools_Backup_Save
            //
            this.Menu_Tools_Backup_Save.Image = (Image)resources.GetObject("Menu_Tools_Backup_Save.Image");
            this.Menu_Tools_Backup_Save.ImageTransparentColor = Color.Fuchsia;
            this.Menu_Tools_Backup_Save.Name = "Menu_Tools_Backup_Save";
            this.Menu_Tools_Backup_Save.Size = new Size(230, 22);
            this.Menu_Tools_Backup_Save.Text = "&Sauvegarde";
            this.Menu_Tools_Backup_Save.Click += new EventHandler(this.Menu_Tools_Backup_Save_Click);
            //
            // Menu_Tools_Backup_Restore
            //
            this.Menu_Tools_Backup_Restore.Image = (Image)resources.GetObject("Menu_Tools_Backup_Restore.Image");
            this.Menu_Tools_Backup_Restore.ImageTransparentColor = Color.Fuchsia;
            this.Menu_Tools_Backup_Restore.Name = "Menu_Tools_Backup_Restore";
            this.Menu_Tools_Backup_Restore.Size = new Size(230, 22);
            this.Menu_Tools_Backup_Restore.Text = "&Restauration";
            this.Menu_Tools_Backup_Restore.Click += new EventHandler(this.Menu_Tools_Backup_Restore_Click);
            //
            // toolStripMenuItem3
            //
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(227, 6);
            //
            // Menu_Tools_Backup_Repare
            //
            this.Menu_Tools_Backup_Repare.Image = (Image)resources.GetObject("Menu_Tools_Backup_Repare.Image");
            this.Menu_Tools_Backup_Repare.ImageTransparentColor = Color.Fuchsia;
            this.Menu_Tools_Backup_Repare.Name = "Menu_Tools_Backup_Repare";
            this.Menu_Tools_Backup_Repare.Size = new Size(230, 22);
            this.Menu_Tools_Backup_Repare.Text = "&Compacter/Réparer";
            this.Menu_Tools_Backup_Repare.Click += new EventHandler(this.Menu_Tools_Backup_Repare_Click);
            //
            // Menu_Tools_Data_SepLocation
            //
            this.Menu_Tools_Data_SepLocation.Name = "Menu_Tools_Data_SepLocation";
            this.Menu_Tools_Data_SepLocation.Size = new Size(227, 6);
            //
            // Menu_Tools_Data_Location
            //
            this.Menu_Tools_Data_Location.Image = (Image)resources.GetObject("Menu_Tools_Data_Location.Image");
            this.Menu_Tools_Data_Location.ImageTransparentColor = Color.Transparent;
            this.Menu_Tools_Data_Location.Name = "Menu_Tools_Data_Location";
            this.Menu_Tools_Data_Location.Size = new Size(230, 22);
            this.Menu_Tools_Data_Location.Text = "&Localisation de données";
            this.Menu_Tools_Data_Location.Click += new EventHandler(this.Menu_Tools_Data_Location_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(227, 6);
            //
            // Menu_Tools_Backup_Log
            //
            this.Menu_Tools_Backup_Log.Image = (Image)resources.GetObject("Menu_Tools_Backup_Log.Image");
            this.Menu_Tools_Backup_Log.ImageTransparentColor = Color.Fuchsia;
            this.Menu_Tools_Backup_Log.Name = "Menu_Tools_Backup_Log";
            this.Menu_Tools_Backup_Log.Size = new Size(230, 22);
            this.Menu_Tools_Backup_Log.Text = "&Journal";
            this.Menu_Tools_Backup_Log.Click += new EventHandler(this.Menu_Tools_Backup_Log_Click);
            //
            // toolStripMenuItem8
            //
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new Size(227, 6);
            //
            // Menu_Tools_Data_EraseAll
            //
            this.Menu_Tools_Data_EraseAll.Image = (Image)resources.GetObject("Menu_Tools_Data_EraseAll.Image");
            this.Menu_Tools_Data_EraseAll.Name = "Menu_Tools_Data_EraseAll";
            this.Menu_Tools_Data_EraseAll.Size = new Size(230, 22);
            this.Menu_Tools_Data_EraseAll.Text = "Supprimer toutes les données";
            this.Menu_Tools_Data_EraseAll.Click += new EventHandler(this.Menu_Tools_Data_EraseAll_Click);
            //
            // toolStripMenuItem7
            //
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new Size(259, 6);
            //
            // Menu_Tools_Import
            //
            this.Menu_Tools_Import.Image = (Image)resources.GetObject("Menu_Tools_Import.Image");
            this.Menu_Tools_Import.Name = "Menu_Tools_Import";
            this.Menu_Tools_Import.Size = new Size(262, 22);
            this.Menu_Tools_Import.Text = "&Importation d'articles (format texte)";
            this.Menu_Tools_Import.Click += new EventHandler(this.Menu_Tools_Import_Click);
            //
            // Menu_Tools_Export
            //
            this.Menu_Tools_Export.Image = (Image)resources.GetObject("Menu_Tools_Export.Image");
            this.Menu_Tools_Export.Name = "Menu_Tools_Export";
            this.Menu_Tools_Export.Size = new Size(262, 22);
            this.Menu_Tools_Export.Text = "&Exportation d'articles (format texte)";
            this.Menu_Tools_Export.Click += new EventHandler(this.Menu_Tools_Export_Click);
            //
            // Menu_Registration
            //
            this.Menu_Registration.DropDownItems.AddRange(new ToolStripItem[] { this.Menu_Registration_OnLine, this.Menu_Registration_Mail, this.toolStripMenuItem1, this.Menu_Registration_Key });
            this.Menu_Registration.Name = "Menu_Registration";
            this.Menu_Registration.Size = new Size(99, 20);
            this.Menu_Registration.Text = "Enregistrement";
            this.Menu_Registration.Visible = false;
            //
            // Menu_Registration_OnLine
            //
            this.Menu_Registration_OnLine.Image = (Image)resources.GetObject("Menu_Registration_OnLine.Image");
            this.Menu_Registration_OnLine.Name = "Menu_Registration_OnLine";
            this.Menu_Registration_OnLine.Size = new Size(280, 22);
            this.Menu_Registration_OnLine.Text = "En ligne (Carte bleu ou compte Paypal)";
            this.Menu_Registration_OnLine.Click += new EventHandler(this.Menu_Registration_OnLine_Click);
            //
            // Menu_Registration_Mail
            //
            this.Menu_Registration_Mail.Image = (Image)resources.GetObject("Menu_Registration_Mail.Image");
            this.Menu_Registration_Mail.Name = "Menu_Registration_Mail";
            this.Menu_Registration_Mail.Size = new Size(280, 22);
            this.Menu_Registration_Mail.Text = "Par courrier (Chèque ou Mandat)";
            this.Menu_Registration_Mail.Visible = false;
            this.Menu_Registration_Mail.Click += new EventHandler(this.Menu_Registration_Mail_Click);
            //
            // toolStripMenuItem1
            //
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(277, 6);
            //
            // Menu_Registration_Key
            //
            this.Menu_Registration_Key.Image = (Image)resources.GetObject("Menu_Registration_Key.Image");
            this.Menu_Registration_Key.Name = "Menu_Registration_Key";
            this.Menu_Registration_Key.Size = new Size(280, 22);
            this.Menu_Registration_Key.Text = "Saisie de la clé de déblocage";
            this.Menu_Registration_Key.Click += new EventHandler(this.Menu_Registration_Key_Click);
            //
            // Menu_Help
            //
            this.Menu_Help.DropDownItems.AddRange(new ToolStripItem[] { this.Menu_Help_Doc, this.Menu_Help_WebSite, this.toolStripSeparator4, this.Menu_Help_Update, this.Menu_Help_Update_Separator, this.Menu_Help_About });
            this.Menu_Help.Name = "Menu_Help";
            this.Menu_Help.Size = new Size(24, 20);
            this.Menu_Help.Text = "?";
            //
            // Menu_Help_Doc
            //
            this.Menu_Help_Doc.Image = (Image)resources.GetObject("Menu_Help_Doc.Image");
            this.Menu_Help_Doc.ImageTransparentColor = Color.Fuchsia;
            this.Menu_Help_Doc.Name = "Menu_Help_Doc";
            this.Menu_Help_Doc.Size = new Size(272, 22);
            this.Menu_Help_Doc.Text = "&Documentation";
            this.Menu_Help_Doc.Click += new EventHandler(this.Menu_Help_Doc_Click);
            //
            // Menu_Help_WebSite
            //
            this.Menu_Help_WebSite.Image = (Image)resources.GetObject("Menu_Help_WebSite.Image");
            this.Menu_Help_WebSite.ImageTransparentColor = Color.Fuchsia;
            this.Menu_Help_WebSite.Name = "Menu_Help_WebSite";
            this.Menu_Help_WebSite.Size = new Size(272, 22);
            this.Menu_Help_WebSite.Text = "&Site web";
            this.Menu_Help_WebSite.Click += new EventHandler(this.Menu_Help_WebSite_Click);
            //
            // toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(269, 6);
            //
            // Menu_Help_Update
            //
            this.Menu_Help_Update.BackColor = Color.Transparent;
            this.Menu_Help_Update.Image = (Image)resources.GetObject("Menu_Help_Update.Image");
            this.Menu_Help_Update.ImageTransparentColor = Color.Transparent;
            this.Menu_Help_Update.Name = "Menu_Help_Update";
            this.Menu_Help_Update.Size = new Size(272, 22);
            this.Menu_Help_Update.Text = "&Vérifier la disponibilité de mises à jour";
            this.Menu_Help_Update.Click += new EventHandler(this.Menu_Help_Update_Click);
            //
            // Menu_Help_Update_Separator
            //
            this.Menu_Help_Update_Separator.Name = "Menu_Help_Update_Separator";
            this.Menu_Help_Update_Separator.Size = new Size(269, 6);
            //
            // Menu_Help_About
            //
            this.Menu_Help_About.Image = (Image)resources.GetObject("Menu_Help_About.Image");
            this.Menu_Help_About.ImageTransparentColor = Color.Fuchsia;
            this.Menu_Help_About.Name = "Menu_Help_About";
            this.Menu_Help_About.Size = new Size(272, 22);
            this.Menu_Help_About.Text = "&A propos";
            this.Menu_Help_About.Click += new EventHandler(this.Menu_Help_About_Click);
            //
            // Menu_Reports
            //
            this.Menu_Reports.Items.AddRange(new ToolStripItem[] { this.Menu_Reports_Item_List, this.Menu_Reports_Supplier_List, this.Menu_Reports_Order, this.toolStripMenuItem9, this.Menu_Reports_Custom });
            this.Menu_Reports.Name = "ContextMenu_Img";
            this.Menu_Reports.Size = new Size(209, 98);
            //
            // Menu_Reports_Item_List
            //
            this.Menu_Reports_Item_List.DropDownItems.AddRange(new ToolStripItem[] { this.Menu_Reports_Item_List_All, this.Menu_Reports_Item_List_Purchase, this.Menu_Reports_Item_List_Alarm });
            this.Menu_Reports_Item_List.Image = (Image)resources.GetObject("Menu_Reports_Item_List.Image");
            this.Menu_Reports_Item_List.ImageTransparentColor = Color.Fuchsia;
            this.Menu_Reports_Item_List.Name = "Menu_Reports_Item_List";
            this.Menu_Reports_Item_List.Size = new Size(208, 22);
            this.Menu_Reports_Item_List.Text = "Liste des &articles";
            //
            // Menu_Reports_Item_List_All
            //
            this.Menu_Reports_Item_List_All.Image = (Image)resources.GetObject("Menu_Reports_Item_List_All.Image");
            this.Menu_Reports_Item_List_All.Name = "Menu_Reports_Item_List_All";
            this.Menu_Reports_Item_List_All.Size = new Size(168, 22);
            this.Menu_Reports_Item_List_All.Text = "&Tout les articles";
            this.Menu_Reports_Item_List_All.Click += new EventHandler(this.Menu_Reports_Item_List_All_Click);
            //
            // Menu_Reports_Item_List_Purchase
            //
            this.Menu_Reports_Item_List_Purchase.Image = (Image)resources.GetObject("Menu_Reports_Item_List_Purchase.Image");
            this.Menu_Reports_Item_List_Purchase.Name = "Menu_Reports_Item_List_Purchase";
            this.Menu_Reports_Item_List_Purchase.Size = new Size(168, 22);
            this.Menu_Reports_Item_List_Purchase.Text = "Articles à &acheter";
            this.Menu_Reports_Item_List_Purchase.Click += new EventHandler(this.Menu_Reports_Item_List_Purchase_Click);
            //
            // Menu_Reports_Item_List_Alarm
            //
            this.Menu_Reports_Item_List_Alarm.Image = (Image)resources.GetObject("Menu_Reports_Item_List_Alarm.Image");
            this.Menu_Reports_Item_List_Alarm.Name = "Menu_Reports_Item_List_Alarm";
            this.Menu_Reports_Item_List_Alarm.Size = new Size(168, 22);
            this.Menu_Reports_Item_List_Alarm.Text = "Articles en alar&me";
            this.Menu_Reports_Item_List_Alarm.Click += new EventHandler(this.Menu_Reports_Item_List_Alarm_Click);
            //
            // Menu_Reports_Supplier_List
            //
            this.Menu_Reports_Supplier_List.Image = (Image)resources.GetObject("Menu_Reports_Supplier_List.Image");
            this.Menu_Reports_Supplier_List.ImageTransparentColor = Color.Fuchsia;
            this.Menu_Reports_Supplier_List.Name = "Menu_Reports_Supplier_List";
            this.Menu_Reports_Supplier_List.Size = new Size(208, 22);
            this.Menu_Reports_Supplier_List.Text = "Liste des &fournisseurs";
            this.Menu_Reports_Supplier_List.Click += new EventHandler(this.Menu_Reports_Supplier_List_Click);
            //
            // Menu_Reports_Order
            //
            this.Menu_Reports_Order.DropDownItems.AddRange(new ToolStripItem[] { this.Menu_Reports_Order_Prepare, this.Menu_Reports_Order_Checked, this.toolStripMenuItem5, this.Menu_Reports_Order_Delivered });
            this.Menu_Reports_Order.Image = (Image)resources.GetObject("Menu_Reports_Order.Image");
            this.Menu_Reports_Order.Name = "Menu_Reports_Order";
            this.Menu_Reports_Order.Size = new Size(208, 22);
            this.Menu_Reports_Order.Text = "&Commandes";
            //
            // Menu_Reports_Order_Prepare
            //
            this.Menu_Reports_Order_Prepare.Image = (Image)resources.GetObject("Menu_Reports_Order_Prepare.Image");
            this.Menu_Reports_Order_Prepare.Name = "Menu_Reports_Order_Prepare";
            this.Menu_Reports_Order_Prepare.Size = new Size(151, 22);
            this.Menu_Reports_Order_Prepare.Text = "En &préparation";
            this.Menu_Reports_Order_Prepare.Click += new EventHandler(this.Menu_Reports_Order_Prepare_Click);
            //
            // Menu_Reports_Order_Checked
            //
            this.Menu_Reports_Order_Checked.Image = (Image)resources.GetObject("Menu_Reports_Order_Checked.Image");
            this.Menu_Reports_Order_Checked.Name = "Menu_Reports_Order_Checked";
            this.Menu_Reports_Order_Checked.Size = new Size(151, 22);
            this.Menu_Reports_Order_Checked.Text = "En-&cours";
            this.Menu_Reports_Order_Checked.Click += new EventHandler(this.Menu_Reports_Order_Checked_Click);
            //
            // toolStripMenuItem5
            //
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new Size(148, 6);
            //
            // Menu_Reports_Order_Delivered
            //
            this.Menu_Reports_Order_Delivered.Image = (Image)resources.GetObject("Menu_Reports_Order_Delivered.Image");
            this.Menu_Reports_Order_Delivered.Name = "Menu_Reports_Order_Delivered";
            this.Menu_Reports_Order_Delivered.Size = new Size(151, 22);
            this.Menu_Reports_Order_Delivered.Text = "Archi&ves";
            this.Menu_Reports_Order_Delivered.Click += new EventHandler(this.Menu_Reports_Order_Delivered_Click);
            //
            // toolStripMenuItem9
            //
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new Size(205, 6);
            //
            // Menu_Reports_Custom
            //
            this.Menu_Reports_Custom.Image = (Image)resources.GetObject("Menu_Reports_Custom.Image");
            this.Menu_Reports_Custom.Name = "Menu_Reports_Custom";
            this.Menu_Reports_Custom.Size = new Size(208, 22);
            this.Menu_Reports_Custom.Text = "Personnaliser les rapports";
            this.Menu_Reports_Custom.Click += new EventHandler(this.Menu_Reports_Custom_Click);
            //
            // Timer_Start
            //
            this.Timer_Start.Interval = 1;
            this.Timer_Start.Tick += new EventHandler(this.Timer_Start_Tick);
            //
            // Pan_ButtonBar
            //
            this.Pan_ButtonBar.BackColor = Color.WhiteSmoke;
            this.Pan_ButtonBar.Controls.Add(this.glassPanel1);
            this.Pan_ButtonBar.Dock = DockStyle.Top;
            this.Pan_ButtonBar.Location = new Point(0, 24);
            this.Pan_ButtonBar.Name = "Pan_ButtonBar";
            this.Pan_ButtonBar.Size = new Size(1008, 50);
            this.Pan_ButtonBar.TabIndex = 32;
            //
            // glassPanel1
            //
            this.glassPanel1.Alignment = GlassCtrl.TAlignment.MiddleRight;
            this.glassPanel1.Appearance = GlassCtrl.GlassPanel.Appearances.Origin;
            this.glassPanel1.BackColor = Color.FromArgb(243, 249, 255);
            this.glassPanel1.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.glassPanel1.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.glassPanel1.BorderInnerWidth = 0;
            this.glassPanel1.BorderMargin = 10;
            this.glassPanel1.BorderOuterColor1 = Color.FromArgb(218, 242, 252);
            this.glassPanel1.BorderOuterColor2 = Color.FromArgb(218, 242, 252);
            this.glassPanel1.BorderOuterWidth = 0;
            this.glassPanel1.BottomColor1 = Color.FromArgb(224, 237, 255);
            this.glassPanel1.BottomColor2 = Color.FromArgb(204, 217, 255);
            this.glassPanel1.BottomRound = true;
            this.glassPanel1.CompositingQuality = CompositingQuality.HighQuality;
            this.glassPanel1.Controls.Add(this.Btn_Reports);
            this.glassPanel1.Controls.Add(this.Btn_Chart);
            this.glassPanel1.Controls.Add(this.Btn_Analysis);
            this.glassPanel1.Controls.Add(this.Btn_Order);
            this.glassPanel1.Controls.Add(this.Btn_Stock);
            this.glassPanel1.Controls.Add(this.Btn_Items);
            this.glassPanel1.Controls.Add(this.Btn_Suppliers);
            this.glassPanel1.Controls.Add(this.Btn_Company);
            this.glassPanel1.Controls.Add(this.glassBtn1);
            this.glassPanel1.CornerAngle = 0;
            this.glassPanel1.Dock = DockStyle.Fill;
            this.glassPanel1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.glassPanel1.Image = null;
            this.glassPanel1.Image2TextSpacing = 0;
            this.glassPanel1.ImageBlink = false;
            this.glassPanel1.ImageBlinkInterval = 700;
            this.glassPanel1.Location = new Point(0, 0);
            this.glassPanel1.Margin = new Padding(0);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.glassPanel1.Size = new Size(1008, 50);
            this.glassPanel1.SmoothingMode = SmoothingMode.AntiAlias;
            this.glassPanel1.Style = GlassCtrl.TStyle.Vista;
            this.glassPanel1.SubText = "";
            this.glassPanel1.SubTextColor = Color.Black;
            this.glassPanel1.SubTextFont = new Font("Arial", 10F);
            this.glassPanel1.TabIndex = 33;
            this.glassPanel1.Text2SubTextSpacing = 0;
            this.glassPanel1.TextBlink = false;
            this.glassPanel1.TextBlinkInterval = 700;
            this.glassPanel1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.glassPanel1.TextRendering = TextRenderingHint.ClearTypeGridFit;
            this.glassPanel1.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.glassPanel1.TextShadowDepth = 0;
            this.glassPanel1.TopColor1 = Color.FromArgb(247, 252, 255);
            this.glassPanel1.TopColor2 = Color.FromArgb(234, 247, 255);
            this.glassPanel1.TopRound = true;
            //
            // Btn_Reports
            //
            this.Btn_Reports.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Reports.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Reports.BackColor = Color.Transparent;
            this.Btn_Reports.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Reports.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Reports.BorderInnerWidth = 1;
            this.Btn_Reports.BorderMargin = 5;
            this.Btn_Reports.BorderOuterColor1 = Color.FromArgb(218, 242, 252);
            this.Btn_Reports.BorderOuterColor2 = Color.FromArgb(218, 242, 252);
            this.Btn_Reports.BorderOuterWidth = 1;
            this.Btn_Reports.BottomColor1 = Color.FromArgb(229, 232, 250);
            this.Btn_Reports.BottomColor2 = Color.FromArgb(199, 212, 250);
            this.Btn_Reports.BottomRound = true;
            this.Btn_Reports.Checked = true;
            this.Btn_Reports.CheckedToolTip = "";
            this.Btn_Reports.CompositingQuality = CompositingQuality.HighQuality;
            this.Btn_Reports.CornerAngle = 5;
            this.Btn_Reports.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Reports.DisableImage = null;
            this.Btn_Reports.Dock = DockStyle.Left;
            this.Btn_Reports.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Reports.GlowColor = Color.White;
            this.Btn_Reports.Image = (Bitmap)resources.GetObject("Btn_Reports.Image");
            this.Btn_Reports.Image2TextSpacing = 0;
            this.Btn_Reports.ImageBlink = false;
            this.Btn_Reports.ImageBlinkInterval = 700;
            this.Btn_Reports.Location = new Point(568, 0);
            this.Btn_Reports.Name = "Btn_Reports";
            this.Btn_Reports.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Reports.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Reports.Size = new Size(80, 50);
            this.Btn_Reports.SmoothingMode = SmoothingMode.AntiAlias;
            this.Btn_Reports.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Reports.SubText = "";
            this.Btn_Reports.SubTextColor = Color.Black;
            this.Btn_Reports.SubTextFont = new Font("Arial", 10F);
            this.Btn_Reports.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Reports.SubTextShadowDepth = 0;
            this.Btn_Reports.TabIndex = 34;
            this.Btn_Reports.TabStop = false;
            this.Btn_Reports.Text = "Impressions";
            this.Btn_Reports.Text2SubTextSpacing = 0;
            this.Btn_Reports.TextBlink = false;
            this.Btn_Reports.TextBlinkInterval = 700;
            this.Btn_Reports.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Btn_Reports.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.Btn_Reports.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Reports.TextShadowDepth = 0;
            this.Btn_Reports.TopColor1 = Color.FromArgb(242, 247, 250);
            this.Btn_Reports.TopColor2 = Color.FromArgb(229, 242, 250);
            this.Btn_Reports.TopRound = true;
            this.Btn_Reports.UnCheckedToolTip = "";
            this.Btn_Reports.UnChekedImage = null;
            this.Btn_Reports.MouseClick += new MouseEventHandler(this.Btn_Reports_MouseClick);
            //
            // Btn_Chart
            //
            this.Btn_Chart.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Chart.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Chart.BackColor = Color.Transparent;
            this.Btn_Chart.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Chart.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Chart.BorderInnerWidth = 1;
            this.Btn_Chart.BorderMargin = 5;
            this.Btn_Chart.BorderOuterColor1 = Color.FromArgb(218, 242, 252);
            this.Btn_Chart.BorderOuterColor2 = Color.FromArgb(218, 242, 252);
            this.Btn_Chart.BorderOuterWidth = 1;
            this.Btn_Chart.BottomColor1 = Color.FromArgb(229, 232, 250);
            this.Btn_Chart.BottomColor2 = Color.FromArgb(199, 212, 250);
            this.Btn_Chart.BottomRound = true;
            this.Btn_Chart.Checked = true;
            this.Btn_Chart.CheckedToolTip = "";
            this.Btn_Chart.CompositingQuality = CompositingQuality.HighQuality;
            this.Btn_Chart.CornerAngle = 5;
            this.Btn_Chart.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Chart.DisableImage = null;
            this.Btn_Chart.Dock = DockStyle.Left;
            this.Btn_Chart.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Chart.GlowColor = Color.White;
            this.Btn_Chart.Image = (Bitmap)resources.GetObject("Btn_Chart.Image");
            this.Btn_Chart.Image2TextSpacing = 0;
            this.Btn_Chart.ImageBlink = false;
            this.Btn_Chart.ImageBlinkInterval = 700;
            this.Btn_Chart.Location = new Point(480, 0);
            this.Btn_Chart.Name = "Btn_Chart";
            this.Btn_Chart.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Chart.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Chart.Size = new Size(88, 50);
            this.Btn_Chart.SmoothingMode = SmoothingMode.AntiAlias;
            this.Btn_Chart.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Chart.SubText = "";
            this.Btn_Chart.SubTextColor = Color.Black;
            this.Btn_Chart.SubTextFont = new Font("Arial", 10F);
            this.Btn_Chart.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Chart.SubTextShadowDepth = 0;
            this.Btn_Chart.TabIndex = 38;
            this.Btn_Chart.TabStop = false;
            this.Btn_Chart.Tag = "0";
            this.Btn_Chart.Text = "Statistiques";
            this.Btn_Chart.Text2SubTextSpacing = 0;
            this.Btn_Chart.TextBlink = false;
            this.Btn_Chart.TextBlinkInterval = 700;
            this.Btn_Chart.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Btn_Chart.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.Btn_Chart.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Chart.TextShadowDepth = 0;
            this.Btn_Chart.TopColor1 = Color.FromArgb(242, 247, 250);
            this.Btn_Chart.TopColor2 = Color.FromArgb(229, 242, 250);
            this.Btn_Chart.TopRound = true;
            this.Btn_Chart.UnCheckedToolTip = "";
            this.Btn_Chart.UnChekedImage = null;
            this.Btn_Chart.Click += new EventHandler(this.Btn_Chart_Click);
            //
            // Btn_Analysis
            //
            this.Btn_Analysis.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Analysis.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Analysis.BackColor = Color.Transparent;
            this.Btn_Analysis.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Analysis.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Analysis.BorderInnerWidth = 1;
            this.Btn_Analysis.BorderMargin = 5;
            this.Btn_Analysis.BorderOuterColor1 = Color.FromArgb(218, 242, 252);
            this.Btn_Analysis.BorderOuterColor2 = Color.FromArgb(218, 242, 252);
            this.Btn_Analysis.BorderOuterWidth = 1;
            this.Btn_Analysis.BottomColor1 = Color.FromArgb(229, 232, 250);
            this.Btn_Analysis.BottomColor2 = Color.FromArgb(199, 212, 250);
            this.Btn_Analysis.BottomRound = true;
            this.Btn_Analysis.Checked = true;
            this.Btn_Analysis.CheckedToolTip = "";
            this.Btn_Analysis.CompositingQuality = CompositingQuality.HighQuality;
            this.Btn_Analysis.CornerAngle = 5;
            this.Btn_Analysis.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Analysis.DisableImage = null;
            this.Btn_Analysis.Dock = DockStyle.Left;
            this.Btn_Analysis.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Analysis.GlowColor = Color.White;
            this.Btn_Analysis.Image = (Bitmap)resources.GetObject("Btn_Analysis.Image");
            this.Btn_Analysis.Image2TextSpacing = 0;
            this.Btn_Analysis.ImageBlink = false;
            this.Btn_Analysis.ImageBlinkInterval = 700;
            this.Btn_Analysis.Location = new Point(400, 0);
            this.Btn_Analysis.Name = "Btn_Analysis";
            this.Btn_Analysis.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Analysis.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Analysis.Size = new Size(80, 50);
            this.Btn_Analysis.SmoothingMode = SmoothingMode.AntiAlias;
            this.Btn_Analysis.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Analysis.SubText = "";
            this.Btn_Analysis.SubTextColor = Color.Black;
            this.Btn_Analysis.SubTextFont = new Font("Arial", 10F);
            this.Btn_Analysis.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Analysis.SubTextShadowDepth = 0;
            this.Btn_Analysis.TabIndex = 33;
            this.Btn_Analysis.TabStop = false;
            this.Btn_Analysis.Tag = "0";
            this.Btn_Analysis.Text = "Synthèses";
            this.Btn_Analysis.Text2SubTextSpacing = 0;
            this.Btn_Analysis.TextBlink = false;
            this.Btn_Analysis.TextBlinkInterval = 700;
            this.Btn_Analysis.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Btn_Analysis.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.Btn_Analysis.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Analysis.TextShadowDepth = 0;
            this.Btn_Analysis.TopColor1 = Color.FromArgb(242, 247, 250);
            this.Btn_Analysis.TopColor2 = Color.FromArgb(229, 242, 250);
            this.Btn_Analysis.TopRound = true;
            this.Btn_Analysis.UnCheckedToolTip = "";
            this.Btn_Analysis.UnChekedImage = null;
            this.Btn_Analysis.Click += new EventHandler(this.Btn_Analysis_Click);
            //
            // Btn_Order
            //
            this.Btn_Order.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Order.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Order.BackColor = Color.Transparent;
            this.Btn_Order.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Order.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Order.BorderInnerWidth = 1;
            this.Btn_Order.BorderMargin = 5;
            this.Btn_Order.BorderOuterColor1 = Color.FromArgb(218, 242, 252);
            this.Btn_Order.BorderOuterColor2 = Color.FromArgb(218, 242, 252);
            this.Btn_Order.BorderOuterWidth = 1;
            this.Btn_Order.BottomColor1 = Color.FromArgb(229, 232, 250);
            this.Btn_Order.BottomColor2 = Color.FromArgb(199, 212, 250);
            this.Btn_Order.BottomRound = true;
            this.Btn_Order.Checked = true;
            this.Btn_Order.CheckedToolTip = "";
            this.Btn_Order.CompositingQuality = CompositingQuality.HighQuality;
            this.Btn_Order.CornerAngle = 5;
            this.Btn_Order.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Order.DisableImage = null;
            this.Btn_Order.Dock = DockStyle.Left;
            this.Btn_Order.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Order.GlowColor = Color.White;
            this.Btn_Order.Image = (Bitmap)resources.GetObject("Btn_Order.Image");
            this.Btn_Order.Image2TextSpacing = 0;
            this.Btn_Order.ImageBlink = false;
            this.Btn_Order.ImageBlinkInterval = 700;
            this.Btn_Order.Location = new Point(320, 0);
            this.Btn_Order.Name = "Btn_Order";
            this.Btn_Order.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Order.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Order.Size = new Size(80, 50);
            this.Btn_Order.SmoothingMode = SmoothingMode.AntiAlias;
            this.Btn_Order.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Order.SubText = "";
            this.Btn_Order.SubTextColor = Color.Black;
            this.Btn_Order.SubTextFont = new Font("Arial", 10F);
            this.Btn_Order.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Order.SubTextShadowDepth = 0;
            this.Btn_Order.TabIndex = 21;
            this.Btn_Order.TabStop = false;
            this.Btn_Order.Text = "Commandes";
            this.Btn_Order.Text2SubTextSpacing = 0;
            this.Btn_Order.TextBlink = false;
            this.Btn_Order.TextBlinkInterval = 700;
            this.Btn_Order.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Btn_Order.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.Btn_Order.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Order.TextShadowDepth = 0;
            this.Btn_Order.TopColor1 = Color.FromArgb(242, 247, 250);
            this.Btn_Order.TopColor2 = Color.FromArgb(229, 242, 250);
            this.Btn_Order.TopRound = true;
            this.Btn_Order.UnCheckedToolTip = "";
            this.Btn_Order.UnChekedImage = null;
            this.Btn_Order.Click += new EventHandler(this.Menu_Order_Preparation_Click);
            //
            // Btn_Stock
            //
            this.Btn_Stock.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Stock.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Stock.BackColor = Color.Transparent;
            this.Btn_Stock.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Stock.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Stock.BorderInnerWidth = 1;
            this.Btn_Stock.BorderMargin = 5;
            this.Btn_Stock.BorderOuterColor1 = Color.FromArgb(218, 242, 252);
            this.Btn_Stock.BorderOuterColor2 = Color.FromArgb(218, 242, 252);
            this.Btn_Stock.BorderOuterWidth = 1;
            this.Btn_Stock.BottomColor1 = Color.FromArgb(229, 232, 250);
            this.Btn_Stock.BottomColor2 = Color.FromArgb(199, 212, 250);
            this.Btn_Stock.BottomRound = true;
            this.Btn_Stock.Checked = true;
            this.Btn_Stock.CheckedToolTip = "";
            this.Btn_Stock.CompositingQuality = CompositingQuality.HighQuality;
            this.Btn_Stock.CornerAngle = 5;
            this.Btn_Stock.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Stock.DisableImage = null;
            this.Btn_Stock.Dock = DockStyle.Left;
            this.Btn_Stock.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Stock.GlowColor = Color.White;
            this.Btn_Stock.Image = (Bitmap)resources.GetObject("Btn_Stock.Image");
            this.Btn_Stock.Image2TextSpacing = 0;
            this.Btn_Stock.ImageBlink = false;
            this.Btn_Stock.ImageBlinkInterval = 700;
            this.Btn_Stock.Location = new Point(240, 0);
            this.Btn_Stock.Name = "Btn_Stock";
            this.Btn_Stock.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Stock.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Stock.Size = new Size(80, 50);
            this.Btn_Stock.SmoothingMode = SmoothingMode.AntiAlias;
            this.Btn_Stock.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Stock.SubText = "";
            this.Btn_Stock.SubTextColor = Color.Black;
            this.Btn_Stock.SubTextFont = new Font("Arial", 10F);
            this.Btn_Stock.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Stock.SubTextShadowDepth = 0;
            this.Btn_Stock.TabIndex = 18;
            this.Btn_Stock.TabStop = false;
            this.Btn_Stock.Text = "Stock";
            this.Btn_Stock.Text2SubTextSpacing = 0;
            this.Btn_Stock.TextBlink = false;
            this.Btn_Stock.TextBlinkInterval = 700;
            this.Btn_Stock.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Btn_Stock.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.Btn_Stock.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Stock.TextShadowDepth = 0;
            this.Btn_Stock.TopColor1 = Color.FromArgb(242, 247, 250);
            this.Btn_Stock.TopColor2 = Color.FromArgb(229, 242, 250);
            this.Btn_Stock.TopRound = true;
            this.Btn_Stock.UnCheckedToolTip = "";
            this.Btn_Stock.UnChekedImage = null;
            this.Btn_Stock.Click += new EventHandler(this.Menu_Stock_Click);
            //
            // Btn_Items
            //
            this.Btn_Items.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Items.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Items.BackColor = Color.Transparent;
            this.Btn_Items.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Items.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Items.BorderInnerWidth = 1;
            this.Btn_Items.BorderMargin = 5;
            this.Btn_Items.BorderOuterColor1 = Color.FromArgb(218, 242, 252);
            this.Btn_Items.BorderOuterColor2 = Color.FromArgb(218, 242, 252);
            this.Btn_Items.BorderOuterWidth = 1;
            this.Btn_Items.BottomColor1 = Color.FromArgb(229, 232, 250);
            this.Btn_Items.BottomColor2 = Color.FromArgb(199, 212, 250);
            this.Btn_Items.BottomRound = true;
            this.Btn_Items.Checked = true;
            this.Btn_Items.CheckedToolTip = "";
            this.Btn_Items.CompositingQuality = CompositingQuality.HighQuality;
            this.Btn_Items.CornerAngle = 5;
            this.Btn_Items.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Items.DisableImage = null;
            this.Btn_Items.Dock = DockStyle.Left;
            this.Btn_Items.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Items.GlowColor = Color.White;
            this.Btn_Items.Image = (Bitmap)resources.GetObject("Btn_Items.Image");
            this.Btn_Items.Image2TextSpacing = 0;
            this.Btn_Items.ImageBlink = false;
            this.Btn_Items.ImageBlinkInterval = 700;
            this.Btn_Items.Location = new Point(160, 0);
            this.Btn_Items.Name = "Btn_Items";
            this.Btn_Items.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Items.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Items.Size = new Size(80, 50);
            this.Btn_Items.SmoothingMode = SmoothingMode.AntiAlias;
            this.Btn_Items.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Items.SubText = "";
            this.Btn_Items.SubTextColor = Color.Black;
            this.Btn_Items.SubTextFont = new Font("Arial", 10F);
            this.Btn_Items.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Items.SubTextShadowDepth = 0;
            this.Btn_Items.TabIndex = 19;
            this.Btn_Items.TabStop = false;
            this.Btn_Items.Text = "Articles";
            this.Btn_Items.Text2SubTextSpacing = 0;
            this.Btn_Items.TextBlink = false;
            this.Btn_Items.TextBlinkInterval = 700;
            this.Btn_Items.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Btn_Items.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.Btn_Items.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Items.TextShadowDepth = 0;
            this.Btn_Items.TopColor1 = Color.FromArgb(242, 247, 250);
            this.Btn_Items.TopColor2 = Color.FromArgb(229, 242, 250);
            this.Btn_Items.TopRound = true;
            this.Btn_Items.UnCheckedToolTip = "";
            this.Btn_Items.UnChekedImage = null;
            this.Btn_Items.Click += new EventHandler(this.Menu_Parameters_Item_Click);
            //
            // Btn_Suppliers
            //
            this.Btn_Suppliers.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Suppliers.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Suppliers.BackColor = Color.Transparent;
            this.Btn_Suppliers.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Suppliers.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Suppliers.BorderInnerWidth = 1;
            this.Btn_Suppliers.BorderMargin = 5;
            this.Btn_Suppliers.BorderOuterColor1 = Color.FromArgb(218, 242, 252);
            this.Btn_Suppliers.BorderOuterColor2 = Color.FromArgb(218, 242, 252);
            this.Btn_Suppliers.BorderOuterWidth = 1;
            this.Btn_Suppliers.BottomColor1 = Color.FromArgb(229, 232, 250);
            this.Btn_Suppliers.BottomColor2 = Color.FromArgb(199, 212, 250);
            this.Btn_Suppliers.BottomRound = true;
            this.Btn_Suppliers.Checked = true;
            this.Btn_Suppliers.CheckedToolTip = "";
            this.Btn_Suppliers.CompositingQuality = CompositingQuality.HighQuality;
            this.Btn_Suppliers.CornerAngle = 5;
            this.Btn_Suppliers.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Suppliers.DisableImage = null;
            this.Btn_Suppliers.Dock = DockStyle.Left;
            this.Btn_Suppliers.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Suppliers.GlowColor = Color.White;
            this.Btn_Suppliers.Image = (Bitmap)resources.GetObject("Btn_Suppliers.Image");
            this.Btn_Suppliers.Image2TextSpacing = 0;
            this.Btn_Suppliers.ImageBlink = false;
            this.Btn_Suppliers.ImageBlinkInterval = 700;
            this.Btn_Suppliers.Location = new Point(80, 0);
            this.Btn_Suppliers.Name = "Btn_Suppliers";
            this.Btn_Suppliers.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Suppliers.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Suppliers.Size = new Size(80, 50);
            this.Btn_Suppliers.SmoothingMode = SmoothingMode.AntiAlias;
            this.Btn_Suppliers.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Suppliers.SubText = "";
            this.Btn_Suppliers.SubTextColor = Color.Black;
            this.Btn_Suppliers.SubTextFont = new Font("Arial", 10F);
            this.Btn_Suppliers.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Suppliers.SubTextShadowDepth = 0;
            this.Btn_Suppliers.TabIndex = 20;
            this.Btn_Suppliers.TabStop = false;
            this.Btn_Suppliers.Text = "Fournisseurs";
            this.Btn_Suppliers.Text2SubTextSpacing = 0;
            this.Btn_Suppliers.TextBlink = false;
            this.Btn_Suppliers.TextBlinkInterval = 700;
            this.Btn_Suppliers.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Btn_Suppliers.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.Btn_Suppliers.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Suppliers.TextShadowDepth = 0;
            this.Btn_Suppliers.TopColor1 = Color.FromArgb(242, 247, 250);
            this.Btn_Suppliers.TopColor2 = Color.FromArgb(229, 242, 250);
            this.Btn_Suppliers.TopRound = true;
            this.Btn_Suppliers.UnCheckedToolTip = "";
            this.Btn_Suppliers.UnChekedImage = null;
            this.Btn_Suppliers.Click += new EventHandler(this.Menu_Parameters_Supplier_Click);
            //
            // Btn_Company
            //
            this.Btn_Company.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Company.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Company.BackColor = Color.Transparent;
            this.Btn_Company.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Company.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Company.BorderInnerWidth = 1;
            this.Btn_Company.BorderMargin = 5;
            this.Btn_Company.BorderOuterColor1 = Color.FromArgb(218, 242, 252);
            this.Btn_Company.BorderOuterColor2 = Color.FromArgb(218, 242, 252);
            this.Btn_Company.BorderOuterWidth = 1;
            this.Btn_Company.BottomColor1 = Color.FromArgb(229, 232, 250);
            this.Btn_Company.BottomColor2 = Color.FromArgb(199, 212, 250);
            this.Btn_Company.BottomRound = true;
            this.Btn_Company.Checked = true;
            this.Btn_Company.CheckedToolTip = "";
            this.Btn_Company.CompositingQuality = CompositingQuality.HighQuality;
            this.Btn_Company.CornerAngle = 5;
            this.Btn_Company.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Company.DisableImage = null;
            this.Btn_Company.Dock = DockStyle.Left;
            this.Btn_Company.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Company.GlowColor = Color.White;
            this.Btn_Company.Image = (Bitmap)resources.GetObject("Btn_Company.Image");
            this.Btn_Company.Image2TextSpacing = 0;
            this.Btn_Company.ImageBlink = false;
            this.Btn_Company.ImageBlinkInterval = 700;
            this.Btn_Company.Location = new Point(0, 0);
            this.Btn_Company.Name = "Btn_Company";
            this.Btn_Company.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Company.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Company.Size = new Size(80, 50);
            this.Btn_Company.SmoothingMode = SmoothingMode.AntiAlias;
            this.Btn_Company.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Company.SubText = "";
            this.Btn_Company.SubTextColor = Color.Black;
            this.Btn_Company.SubTextFont = new Font("Arial", 10F);
            this.Btn_Company.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Company.SubTextShadowDepth = 0;
            this.Btn_Company.TabIndex = 23;
            this.Btn_Company.TabStop = false;
            this.Btn_Company.Text = "Entreprise";
            this.Btn_Company.Text2SubTextSpacing = 0;
            this.Btn_Company.TextBlink = false;
            this.Btn_Company.TextBlinkInterval = 700;
            this.Btn_Company.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Btn_Company.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.Btn_Company.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Company.TextShadowDepth = 0;
            this.Btn_Company.TopColor1 = Color.FromArgb(242, 247, 250);
            this.Btn_Company.TopColor2 = Color.FromArgb(229, 242, 250);
            this.Btn_Company.TopRound = true;
            this.Btn_Company.UnCheckedToolTip = "";
            this.Btn_Company.UnChekedImage = null;
            this.Btn_Company.Click += new EventHandler(this.Menu_Parameters_Company_Click);
            //
            // glassBtn1
            //
            this.glassBtn1.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.glassBtn1.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.glassBtn1.BackColor = Color.Transparent;
            this.glassBtn1.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.glassBtn1.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.glassBtn1.BorderInnerWidth = 1;
            this.glassBtn1.BorderMargin = 5;
            this.glassBtn1.BorderOuterColor1 = Color.FromArgb(218, 242, 252);
            this.glassBtn1.BorderOuterColor2 = Color.FromArgb(218, 242, 252);
            this.glassBtn1.BorderOuterWidth = 1;
            this.glassBtn1.BottomColor1 = Color.FromArgb(229, 232, 250);
            this.glassBtn1.BottomColor2 = Color.FromArgb(199, 212, 250);
            this.glassBtn1.BottomRound = true;
            this.glassBtn1.Checked = true;
            this.glassBtn1.CheckedToolTip = "";
            this.glassBtn1.CompositingQuality = CompositingQuality.HighQuality;
            this.glassBtn1.CornerAngle = 5;
            this.glassBtn1.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.glassBtn1.DisableImage = null;
            this.glassBtn1.Dock = DockStyle.Right;
            this.glassBtn1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.glassBtn1.GlowColor = Color.White;
            this.glassBtn1.Image = (Bitmap)resources.GetObject("glassBtn1.Image");
            this.glassBtn1.Image2TextSpacing = 0;
            this.glassBtn1.ImageBlink = false;
            this.glassBtn1.ImageBlinkInterval = 700;
            this.glassBtn1.Location = new Point(962, 0);
            this.glassBtn1.Name = "glassBtn1";
            this.glassBtn1.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.glassBtn1.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.glassBtn1.Size = new Size(46, 50);
            this.glassBtn1.SmoothingMode = SmoothingMode.AntiAlias;
            this.glassBtn1.Style = GlassCtrl.TStyle.Vista;
            this.glassBtn1.SubText = "";
            this.glassBtn1.SubTextColor = Color.Black;
            this.glassBtn1.SubTextFont = new Font("Arial", 10F);
            this.glassBtn1.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.glassBtn1.SubTextShadowDepth = 0;
            this.glassBtn1.TabIndex = 32;
            this.glassBtn1.TabStop = false;
            this.glassBtn1.Text = "Aide";
            this.glassBtn1.Text2SubTextSpacing = 0;
            this.glassBtn1.TextBlink = false;
            this.glassBtn1.TextBlinkInterval = 700;
            this.glassBtn1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.glassBtn1.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.glassBtn1.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.glassBtn1.TextShadowDepth = 0;
            this.glassBtn1.TopColor1 = Color.FromArgb(242, 247, 250);
            this.glassBtn1.TopColor2 = Color.FromArgb(229, 242, 250);
            this.glassBtn1.TopRound = true;
            this.glassBtn1.UnCheckedToolTip = "";
            this.glassBtn1.UnChekedImage = null;
            this.glassBtn1.Click += new EventHandler(this.Menu_Help_Doc_Click);
            //
            // panel7
            //
            this.panel7.Controls.Add(this.Pan_Order);
            this.panel7.Controls.Add(this.collapsibleSplitter2);
            this.panel7.Controls.Add(this.Pan_PurchaseItem);
            this.panel7.Controls.Add(this.collapsibleSplitter3);
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Controls.Add(this.Pan_AlarmItem);
            this.panel7.Dock = DockStyle.Fill;
            this.panel7.Location = new Point(293, 74);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(715, 633);
            this.panel7.TabIndex = 37;
            //
            // Pan_Order
            //
            this.Pan_Order.BackColor = Color.WhiteSmoke;
            this.Pan_Order.Controls.Add(this.Btn_OrderPrint);
            this.Pan_Order.Controls.Add(this.labelPlus3);
            this.Pan_Order.Controls.Add(this.separatorBar2);
            this.Pan_Order.Controls.Add(this.pictureBox1);
            this.Pan_Order.Controls.Add(this.Grid_Order);
            this.Pan_Order.Dock = DockStyle.Fill;
            this.Pan_Order.DrawGlow = true;
            this.Pan_Order.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Pan_Order.GlowColor = Color.FromArgb(255, 255, 255);
            this.Pan_Order.ImageBottomBorder = (Bitmap)resources.GetObject("Pan_Order.ImageBottomBorder");
            this.Pan_Order.ImageBottomLeftCorner = (Bitmap)resources.GetObject("Pan_Order.ImageBottomLeftCorner");
            this.Pan_Order.ImageBottomRightCorner = (Bitmap)resources.GetObject("Pan_Order.ImageBottomRightCorner");
            this.Pan_Order.ImageLeftBorder = (Bitmap)resources.GetObject("Pan_Order.ImageLeftBorder");
            this.Pan_Order.ImageRightBorder = (Bitmap)resources.GetObject("Pan_Order.ImageRightBorder");
            this.Pan_Order.ImageTopBorder = (Bitmap)resources.GetObject("Pan_Order.ImageTopBorder");
            this.Pan_Order.ImageTopLeftCorner = (Bitmap)resources.GetObject("Pan_Order.ImageTopLeftCorner");
            this.Pan_Order.ImageTopRightCorner = (Bitmap)resources.GetObject("Pan_Order.ImageTopRightCorner");
            this.Pan_Order.Location = new Point(0, 0);
            this.Pan_Order.Name = "Pan_Order";
            this.Pan_Order.Padding = new Padding(15, 50, 15, 15);
            this.Pan_Order.PanelColor = Color.LightYellow;
            this.Pan_Order.Size = new Size(713, 217);
            this.Pan_Order.TabIndex = 132;
            //
            // Btn_OrderPrint
            //
            this.Btn_OrderPrint.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_OrderPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Btn_OrderPrint.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_OrderPrint.BackColor = Color.Transparent;
            this.Btn_OrderPrint.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_OrderPrint.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_OrderPrint.BorderInnerWidth = 1;
            this.Btn_OrderPrint.BorderMargin = 5;
            this.Btn_OrderPrint.BorderOuterColor1 = Color.FromArgb(221, 207, 155);
            this.Btn_OrderPrint.BorderOuterColor2 = Color.FromArgb(215, 214, 190);
            this.Btn_OrderPrint.BorderOuterWidth = 1;
            this.Btn_OrderPrint.BottomColor1 = Color.FromArgb(255, 215, 99);
            this.Btn_OrderPrint.BottomColor2 = Color.FromArgb(255, 234, 166);
            this.Btn_OrderPrint.BottomRound = true;
            this.Btn_OrderPrint.Checked = true;
            this.Btn_OrderPrint.CheckedToolTip = "";
            this.Btn_OrderPrint.CompositingQuality = CompositingQuality.HighQuality;
            this.Btn_OrderPrint.CornerAngle = 5;
            this.Btn_OrderPrint.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_OrderPrint.DisableImage = null;
            this.Btn_OrderPrint.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_OrderPrint.GlowColor = Color.FromArgb(255, 255, 255);
            this.Btn_OrderPrint.Image = (Bitmap)resources.GetObject("Btn_OrderPrint.Image");
            this.Btn_OrderPrint.Image2TextSpacing = 0;
            this.Btn_OrderPrint.ImageBlink = false;
            this.Btn_OrderPrint.ImageBlinkInterval = 700;
            this.Btn_OrderPrint.Location = new Point(668, 20);
            this.Btn_OrderPrint.Name = "Btn_OrderPrint";
            this.Btn_OrderPrint.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_OrderPrint.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_OrderPrint.Size = new Size(30, 24);
            this.Btn_OrderPrint.SmoothingMode = SmoothingMode.AntiAlias;
            this.Btn_OrderPrint.Style = GlassCtrl.TStyle.Vista;
            this.Btn_OrderPrint.SubText = "";
            this.Btn_OrderPrint.SubTextColor = Color.Black;
            this.Btn_OrderPrint.SubTextFont = new Font("Arial", 10F);
            this.Btn_OrderPrint.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_OrderPrint.SubTextShadowDepth = 0;
            this.Btn_OrderPrint.TabIndex = 38;
            this.Btn_OrderPrint.TabStop = false;
            this.Btn_OrderPrint.Text2SubTextSpacing = 0;
            this.Btn_OrderPrint.TextBlink = false;
            this.Btn_OrderPrint.TextBlinkInterval = 700;
            this.Btn_OrderPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Btn_OrderPrint.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.Btn_OrderPrint.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_OrderPrint.TextShadowDepth = 0;
            this.Btn_OrderPrint.TopColor1 = Color.FromArgb(255, 253, 220);
            this.Btn_OrderPrint.TopColor2 = Color.FromArgb(255, 231, 154);
            this.Btn_OrderPrint.TopRound = true;
            this.Btn_OrderPrint.UnCheckedToolTip = "";
            this.Btn_OrderPrint.UnChekedImage = null;
            this.Btn_OrderPrint.Click += new EventHandler(this.Menu_Reports_Order_Checked_Click);
            //
            // labelPlus3
            //
            this.labelPlus3.AutoSlide = false;
            this.labelPlus3.AutoSlideLatentTime = 200;
            this.labelPlus3.AutoSlideSpeed = 10;
            this.labelPlus3.BackColor = Color.Transparent;
            this.labelPlus3.BorderColor = Color.Gray;
            this.labelPlus3.Borders.BottomColor = Color.Gray;
            this.labelPlus3.Borders.BottomVisible = false;
            this.labelPlus3.Borders.BottomWidth = 1;
            this.labelPlus3.Borders.LeftColor = Color.Gray;
            this.labelPlus3.Borders.LeftVisible = false;
            this.labelPlus3.Borders.LeftWidth = 1;
            this.labelPlus3.Borders.RightColor = Color.Gray;
            this.labelPlus3.Borders.RightVisible = false;
            this.labelPlus3.Borders.RightWidth = 1;
            this.labelPlus3.Borders.TopColor = Color.Gray;
            this.labelPlus3.Borders.TopVisible = false;
            this.labelPlus3.Borders.TopWidth = 1;
            this.labelPlus3.BordersMargin = new Padding(0);
            this.labelPlus3.BorderWidth = 1;
            this.labelPlus3.Checkable = false;
            this.labelPlus3.Checked = false;
            this.labelPlus3.CheckedText = "";
            this.labelPlus3.CheckedToolTip = "";
            this.labelPlus3.Font = new Font("Arial", 15F, FontStyle.Bold);
            this.labelPlus3.ForeColor = Color.Black;
            this.labelPlus3.GradientBackground.Color1 = Color.Blue;
            this.labelPlus3.GradientBackground.Color2 = Color.White;
            this.labelPlus3.GradientBackground.Enabled = false;
            this.labelPlus3.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus3.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
            this.labelPlus3.Image = null;
            this.labelPlus3.Image2TextSpacing = 0;
            this.labelPlus3.ImageBlink = false;
            this.labelPlus3.ImageBlinkInterval = 700;
            this.labelPlus3.LinkActive = false;
            this.labelPlus3.LinkFont = new Font("Arial", 8F);
            this.labelPlus3.LinkForeColor = Color.Gold;
            this.labelPlus3.Location = new Point(47, 15);
            this.labelPlus3.Margin = new Padding(0);
            this.labelPlus3.MiddleHorizontalLine = false;
            this.labelPlus3.Name = "labelPlus3";
            this.labelPlus3.ShowBottomBorder = false;
            this.labelPlus3.ShowLeftBorder = false;
            this.labelPlus3.ShowRightBorder = false;
            this.labelPlus3.ShowTopBorder = false;
            this.labelPlus3.Size = new Size(383, 22);
            this.labelPlus3.TabIndex = 25;
            this.labelPlus3.TabStop = false;
            this.labelPlus3.Text = "Commandes en cours de livraison";
            this.labelPlus3.TextAlignment = ContentAlignment.MiddleLeft;
            this.labelPlus3.TextBlink = false;
            this.labelPlus3.TextBlinkInterval = 700;
            this.labelPlus3.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.labelPlus3.TextMargin = new Padding(0);
            this.labelPlus3.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.labelPlus3.TextShadowColor = Color.FromArgb(30, 0, 0, 0);
            this.labelPlus3.TextShadowDepth = 1;
            this.labelPlus3.TextTrimming = StringTrimming.EllipsisCharacter;
            this.labelPlus3.UnCheckedToolTip = "";
            //
            // separatorBar2
            //
            this.separatorBar2.BackColor = Color.Transparent;
            this.separatorBar2.Color1 = Color.Gold;
            this.separatorBar2.Color2 = Color.Transparent;
            this.separatorBar2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.separatorBar2.Location = new Point(50, 37);
            this.separatorBar2.Name = "separatorBar2";
            this.separatorBar2.SeparatorAutoHeight = true;
            this.separatorBar2.SeparatorAutoWidth = true;
            this.separatorBar2.SeparatorSize = new Size(450, 2);
            this.separatorBar2.Size = new Size(410, 2);
            this.separatorBar2.Style = MiscCtrl.SeparatorBar.TStyle.Horizontal;
            this.separatorBar2.TabIndex = 26;
            this.separatorBar2.TabStop = false;
            //
            // pictureBox1
            //
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(15, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(32, 32);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            //
            // Grid_Order
            //
            this.Grid_Order.AllowUserToAddRows = false;
            this.Grid_Order.AllowUserToDeleteRows = false;
            this.Grid_Order.AllowUserToResizeColumns = false;
            this.Grid_Order.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(226, 235, 243);
            dataGridViewCellStyle1.SelectionBackColor = Color.LightSkyBlue;
            dataGridViewCellStyle1.SelectionForeColor = Color.White;
            this.Grid_Order.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid_Order.BackgroundColor = Color.White;
            this.Grid_Order.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.Grid_Order.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.Grid_Order.ColumnHeadersHeight = 22;
            this.Grid_Order.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid_Order.Dock = DockStyle.Fill;
            this.Grid_Order.GridColor = Color.WhiteSmoke;
            this.Grid_Order.Location = new Point(15, 50);
            this.Grid_Order.MultiSelect = false;
            this.Grid_Order.Name = "Grid_Order";
            this.Grid_Order.ReadOnly = true;
            this.Grid_Order.RowHeadersVisible = false;
            this.Grid_Order.RowHeadersWidth = 20;
            this.Grid_Order.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid_Order.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid_Order.Size = new Size(683, 152);
            this.Grid_Order.TabIndex = 23;
            this.Grid_Order.CellDoubleClick += new DataGridViewCellEventHandler(this.Grid_Order_CellDoubleClick);
            this.Grid_Order.CellPainting += new DataGridViewCellPaintingEventHandler(this.Grid_Order_CellPainting);
            //
            // collapsibleSplitter2
            //
            this.collapsibleSplitter2.AnimationDelay = 10;
            this.collapsibleSplitter2.AnimationStep = 25;
            this.collapsibleSplitter2.BorderStyle3D = Border3DStyle.Flat;
            this.collapsibleSplitter2.ControlToHide = this.Pan_PurchaseItem;
            this.collapsibleSplitter2.Dock = DockStyle.Bottom;
            this.collapsibleSplitter2.ExpandParentForm = false;
            this.collapsibleSplitter2.Location = new Point(0, 217);
            this.collapsibleSplitter2.Name = "collapsibleSplitter1";
            this.collapsibleSplitter2.TabIndex = 124;
            this.collapsibleSplitter2.TabStop = false;
            this.collapsibleSplitter2.UseAnimations = false;
            this.collapsibleSplitter2.VisualStyle = NJFLib.Controls.VisualStyles.Mozilla;
            //
            // Pan_PurchaseItem
            //
            this.Pan_PurchaseItem.BackColor = Color.WhiteSmoke;
            this.Pan_PurchaseItem.Controls.Add(this.Btn_PurchaseItemPrint);
            this.Pan_PurchaseItem.Controls.Add(this.Grid_PurchaseItem);
            this.Pan_PurchaseItem.Controls.Add(this.Btn_PurchaseItemOrder);
            this.Pan_PurchaseItem.Controls.Add(this.pictureBox2);
            this.Pan_PurchaseItem.Controls.Add(this.separatorBar4);
            this.Pan_PurchaseItem.Controls.Add(this.labelPlus9);
            this.Pan_PurchaseItem.Dock = DockStyle.Bottom;
            this.Pan_PurchaseItem.DrawGlow = true;
            this.Pan_PurchaseItem.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Pan_PurchaseItem.GlowColor = Color.FromArgb(255, 255, 255);
            this.Pan_PurchaseItem.ImageBottomBorder = (Bitmap)resources.GetObject("Pan_PurchaseItem.ImageBottomBorder");
            this.Pan_PurchaseItem.ImageBottomLeftCorner = (Bitmap)resources.GetObject("Pan_PurchaseItem.ImageBottomLeftCorner");
            this.Pan_PurchaseItem.ImageBottomRightCorner = (Bitmap)resources.GetObject("Pan_PurchaseItem.ImageBottomRightCorner");
            this.Pan_PurchaseItem.ImageLeftBorder = (Bitmap)resources.GetObject("Pan_PurchaseItem.ImageLeftBorder");
            this.Pan_PurchaseItem.ImageRightBorder = (Bitmap)resources.GetObject("Pan_PurchaseItem.ImageRightBorder");
            this.Pan_PurchaseItem.ImageTopBorder = (Bitmap)resources.GetObject("Pan_PurchaseItem.ImageTopBorder");
            this.Pan_PurchaseItem.ImageTopLeftCorner = (Bitmap)resources.GetObject("Pan_PurchaseItem.ImageTopLeftCorner");
            this.Pan_PurchaseItem.ImageTopRightCorner = (Bitmap)resources.GetObject("Pan_PurchaseItem.ImageTopRightCorner");
            this.Pan_PurchaseItem.Location = new Point(0, 225);
            this.Pan_PurchaseItem.Name = "Pan_PurchaseItem";
            this.Pan_PurchaseItem.Padding = new Padding(15, 5, 15, 15);
            this.Pan_PurchaseItem.PanelColor = Color.LightYellow;
            this.Pan_PurchaseItem.Size = new Size(713, 200);
            this.Pan_PurchaseItem.TabIndex = 134;
            //
            // Btn_PurchaseItemPrint
            //
            this.Btn_PurchaseItemPrint.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_PurchaseItemPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Btn_PurchaseItemPrint.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_PurchaseItemPrint.BackColor = Color.Transparent;
            this.Btn_PurchaseItemPrint.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_PurchaseItemPrint.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_PurchaseItemPrint.BorderInnerWidth = 1;
            this.Btn_PurchaseItemPrint.BorderMargin = 5;
            this.Btn_PurchaseItemPrint.BorderOuterColor1 = Color.FromArgb(221, 207, 155);
            this.Btn_PurchaseItemPrint.BorderOuterColor2 = Color.FromArgb(215, 214, 190);
            this.Btn_PurchaseItemPrint.BorderOuterWidth = 1;
            this.Btn_PurchaseItemPrint.BottomColor1 = Color.FromArgb(255, 215, 99);
            this.Btn_PurchaseItemPrint.BottomColor2 = Color.FromArgb(255, 234, 166);
            this.Btn_PurchaseItemPrint.BottomRound = true;
            this.Btn_PurchaseItemPrint.Checked = true;
            this.Btn_PurchaseItemPrint.CheckedToolTip = "";
            this.Btn_PurchaseItemPrint.CompositingQuality = CompositingQuality.HighQuality;
            this.Btn_PurchaseItemPrint.CornerAngle = 5;
            this.Btn_PurchaseItemPrint.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_PurchaseItemPrint.DisableImage = null;
            this.Btn_PurchaseItemPrint.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_PurchaseItemPrint.GlowColor = Color.FromArgb(255, 255, 255);
            this.Btn_PurchaseItemPrint.Image = (Bitmap)resources.GetObject("Btn_PurchaseItemPrint.Image");
            this.Btn_PurchaseItemPrint.Image2TextSpacing = 0;
            this.Btn_PurchaseItemPrint.ImageBlink = false;
            this.Btn_PurchaseItemPrint.ImageBlinkInterval = 700;
            this.Btn_PurchaseItemPrint.Location = new Point(668, 20);
            this.Btn_PurchaseItemPrint.Name = "Btn_PurchaseItemPrint";
            this.Btn_PurchaseItemPrint.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_PurchaseItemPrint.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_PurchaseItemPrint.Size = new Size(30, 24);
            this.Btn_PurchaseItemPrint.SmoothingMode = SmoothingMode.AntiAlias;
            this.Btn_PurchaseItemPrint.Style = GlassCtrl.TStyle.Vista;
            this.Btn_PurchaseItemPrint.SubText = "";
            this.Btn_PurchaseItemPrint.SubTextColor = Color.Black;
            this.Btn_PurchaseItemPrint.SubTextFont = new Font("Arial", 10F);
            this.Btn_PurchaseItemPrint.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_PurchaseItemPrint.SubTextShadowDepth = 0;
            this.Btn_PurchaseItemPrint.TabIndex = 37;
            this.Btn_PurchaseItemPrint.TabStop = false;
            this.Btn_PurchaseItemPrint.Text2SubTextSpacing = 0;
            this.Btn_PurchaseItemPrint.TextBlink = false;
            this.Btn_PurchaseItemPrint.TextBlinkInterval = 700;
            this.Btn_PurchaseItemPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Btn_PurchaseItemPrint.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.Btn_PurchaseItemPrint.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_PurchaseItemPrint.TextShadowDepth = 0;
            this.Btn_PurchaseItemPrint.TopColor1 = Color.FromArgb(255, 253, 220);
            this.Btn_PurchaseItemPrint.TopColor2 = Color.FromArgb(255, 231, 154);
            this.Btn_PurchaseItemPrint.TopRound = true;
            this.Btn_PurchaseItemPrint.UnCheckedToolTip = "";
            this.Btn_PurchaseItemPrint.UnChekedImage = null;
            this.Btn_PurchaseItemPrint.Click += new EventHandler(this.Menu_Reports_Item_List_Purchase_Click);
            //
            // Grid_PurchaseItem
            //
            this.Grid_PurchaseItem.AllowUserToAddRows = false;
            this.Grid_PurchaseItem.AllowUserToDeleteRows = false;
            this.Grid_PurchaseItem.AllowUserToResizeColumns = false;
            this.Grid_PurchaseItem.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(226, 235, 243);
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSkyBlue;
            dataGridViewCellStyle2.SelectionForeColor = Color.White;
            this.Grid_PurchaseItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid_PurchaseItem.BackgroundColor = Color.White;
            this.Grid_PurchaseItem.CausesValidation = false;
            this.Grid_PurchaseItem.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.Grid_PurchaseItem.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_PurchaseItem.Dock = DockStyle.Bottom;
            this.Grid_PurchaseItem.GridColor = Color.WhiteSmoke;
            this.Grid_PurchaseItem.Location = new Point(15, 50);
            this.Grid_PurchaseItem.MultiSelect = false;
            this.Grid_PurchaseItem.Name = "Grid_PurchaseItem";
            this.Grid_PurchaseItem.ReadOnly = true;
            this.Grid_PurchaseItem.RowHeadersVisible = false;
            this.Grid_PurchaseItem.RowHeadersWidth = 20;
            this.Grid_PurchaseItem.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid_PurchaseItem.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid_PurchaseItem.Size = new Size(683, 135);
            this.Grid_PurchaseItem.TabIndex = 23;
            this.Grid_PurchaseItem.CellDoubleClick += new DataGridViewCellEventHandler(this.Grid_PurchaseItem_CellDoubleClick);
            //
            // Btn_PurchaseItemOrder
            //
            this.Btn_PurchaseItemOrder.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_PurchaseItemOrder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Btn_PurchaseItemOrder.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_PurchaseItemOrder.BackColor = Color.Transparent;
            this.Btn_PurchaseItemOrder.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_PurchaseItemOrder.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_PurchaseItemOrder.BorderInnerWidth = 1;
            this.Btn_PurchaseItemOrder.BorderMargin = 5;
            this.Btn_PurchaseItemOrder.BorderOuterColor1 = Color.FromArgb(221, 207, 155);
            this.Btn_PurchaseItemOrder.BorderOuterColor2 = Color.FromArgb(215, 214, 190);
            this.Btn_PurchaseItemOrder.BorderOuterWidth = 1;
            this.Btn_PurchaseItemOrder.BottomColor1 = Color.FromArgb(255, 215, 99);
            this.Btn_PurchaseItemOrder.BottomColor2 = Color.FromArgb(255, 234, 166);
            this.Btn_PurchaseItemOrder.BottomRound = true;
            this.Btn_PurchaseItemOrder.Checked = true;
            this.Btn_PurchaseItemOrder.CheckedToolTip = "";
            this.Btn_PurchaseItemOrder.CompositingQuality = CompositingQuality.HighQuality;
            this.Btn_PurchaseItemOrder.CornerAngle = 5;
            this.Btn_PurchaseItemOrder.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_PurchaseItemOrder.DisableImage = null;
            this.Btn_PurchaseItemOrder.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_PurchaseItemOrder.GlowColor = Color.FromArgb(255, 255, 255);
            this.Btn_PurchaseItemOrder.Image = (Bitmap)resources.GetObject("Btn_PurchaseItemOrder.Image");
            this.Btn_PurchaseItemOrder.Image2TextSpacing = 5;
            this.Btn_PurchaseItemOrder.ImageBlink = false;
            this.Btn_PurchaseItemOrder.ImageBlinkInterval = 700;
            this.Btn_PurchaseItemOrder.Location = new Point(555, 20);
            this.Btn_PurchaseItemOrder.Name = "Btn_PurchaseItemOrder";
            this.Btn_PurchaseItemOrder.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_PurchaseItemOrder.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_PurchaseItemOrder.Size = new Size(107, 24);
            this.Btn_PurchaseItemOrder.SmoothingMode = SmoothingMode.AntiAlias;
            this.Btn_PurchaseItemOrder.Style = GlassCtrl.TStyle.Vista;
            this.Btn_PurchaseItemOrder.SubText = "";
            this.Btn_PurchaseItemOrder.SubTextColor = Color.Black;
            this.Btn_PurchaseItemOrder.SubTextFont = new Font("Arial", 10F);
            this.Btn_PurchaseItemOrder.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_PurchaseItemOrder.SubTextShadowDepth = 0;
            this.Btn_PurchaseItemOrder.TabIndex = 36;
            this.Btn_PurchaseItemOrder.TabStop = false;
            this.Btn_PurchaseItemOrder.Text = "Commander";
            this.Btn_PurchaseItemOrder.Text2SubTextSpacing = 0;
            this.Btn_PurchaseItemOrder.TextBlink = false;
            this.Btn_PurchaseItemOrder.TextBlinkInterval = 700;
            this.Btn_PurchaseItemOrder.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Btn_PurchaseItemOrder.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.Btn_PurchaseItemOrder.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_PurchaseItemOrder.TextShadowDepth = 0;
            this.Btn_PurchaseItemOrder.TopColor1 = Color.FromArgb(255, 253, 220);
            this.Btn_PurchaseItemOrder.TopColor2 = Color.FromArgb(255, 231, 154);
            this.Btn_PurchaseItemOrder.TopRound = true;
            this.Btn_PurchaseItemOrder.UnCheckedToolTip = "";
            this.Btn_PurchaseItemOrder.UnChekedImage = null;
            this.Btn_PurchaseItemOrder.MouseClick += new MouseEventHandler(this.Btn_PurchaseItemOrder_MouseClick);
            //
            // pictureBox2
            //
            this.pictureBox2.BackColor = Color.Transparent;
            this.pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            this.pictureBox2.Location = new Point(15, 15);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(32, 32);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            //
            // separatorBar4
            //
            this.separatorBar4.BackColor = Color.Transparent;
            this.separatorBar4.Color1 = Color.Gold;
            this.separatorBar4.Color2 = Color.Transparent;
            this.separatorBar4.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.separatorBar4.Location = new Point(53, 40);
            this.separatorBar4.Name = "separatorBar4";
            this.separatorBar4.SeparatorAutoHeight = true;
            this.separatorBar4.SeparatorAutoWidth = true;
            this.separatorBar4.SeparatorSize = new Size(450, 2);
            this.separatorBar4.Size = new Size(410, 2);
            this.separatorBar4.Style = MiscCtrl.SeparatorBar.TStyle.Horizontal;
            this.separatorBar4.TabIndex = 27;
            this.separatorBar4.TabStop = false;
            //
            // labelPlus9
            //
            this.labelPlus9.AutoSlide = false;
            this.labelPlus9.AutoSlideLatentTime = 200;
            this.labelPlus9.AutoSlideSpeed = 10;
            this.labelPlus9.BackColor = Color.Transparent;
            this.labelPlus9.BorderColor = Color.Gray;
            this.labelPlus9.Borders.BottomColor = Color.Gray;
            this.labelPlus9.Borders.BottomVisible = false;
            this.labelPlus9.Borders.BottomWidth = 1;
            this.labelPlus9.Borders.LeftColor = Color.Gray;
            this.labelPlus9.Borders.LeftVisible = false;
            this.labelPlus9.Borders.LeftWidth = 1;
            this.labelPlus9.Borders.RightColor = Color.Gray;
            this.labelPlus9.Borders.RightVisible = false;
            this.labelPlus9.Borders.RightWidth = 1;
            this.labelPlus9.Borders.TopColor = Color.Gray;
            this.labelPlus9.Borders.TopVisible = false;
            this.labelPlus9.Borders.TopWidth = 1;
            this.labelPlus9.BordersMargin = new Padding(0);
            this.labelPlus9.BorderWidth = 1;
            this.labelPlus9.Checkable = false;
            this.labelPlus9.Checked = false;
            this.labelPlus9.CheckedText = "";
            this.labelPlus9.CheckedToolTip = "";
            this.labelPlus9.Font = new Font("Arial", 15F, FontStyle.Bold);
            this.labelPlus9.ForeColor = Color.Black;
            this.labelPlus9.GradientBackground.Color1 = Color.Blue;
            this.labelPlus9.GradientBackground.Color2 = Color.White;
            this.labelPlus9.GradientBackground.Enabled = false;
            this.labelPlus9.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus9.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
            this.labelPlus9.Image = null;
            this.labelPlus9.Image2TextSpacing = 0;
            this.labelPlus9.ImageBlink = false;
            this.labelPlus9.ImageBlinkInterval = 700;
            this.labelPlus9.LinkActive = false;
            this.labelPlus9.LinkFont = new Font("Arial", 8F);
            this.labelPlus9.LinkForeColor = Color.Gold;
            this.labelPlus9.Location = new Point(50, 16);
            this.labelPlus9.Margin = new Padding(0);
            this.labelPlus9.MiddleHorizontalLine = false;
            this.labelPlus9.Name = "labelPlus9";
            this.labelPlus9.ShowBottomBorder = false;
            this.labelPlus9.ShowLeftBorder = false;
            this.labelPlus9.ShowRightBorder = false;
            this.labelPlus9.ShowTopBorder = false;
            this.labelPlus9.Size = new Size(246, 22);
            this.labelPlus9.TabIndex = 26;
            this.labelPlus9.TabStop = false;
            this.labelPlus9.Text = "Articles à acheter";
            this.labelPlus9.TextAlignment = ContentAlignment.MiddleLeft;
            this.labelPlus9.TextBlink = false;
            this.labelPlus9.TextBlinkInterval = 700;
            this.labelPlus9.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.labelPlus9.TextMargin = new Padding(0);
            this.labelPlus9.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.labelPlus9.TextShadowColor = Color.FromArgb(30, 0, 0, 0);
            this.labelPlus9.TextShadowDepth = 1;
            this.labelPlus9.TextTrimming = StringTrimming.EllipsisCharacter;
            this.labelPlus9.UnCheckedToolTip = "";
            //
            // collapsibleSplitter3
            //
            this.collapsibleSplitter3.AnimationDelay = 10;
            this.collapsibleSplitter3.AnimationStep = 25;
            this.collapsibleSplitter3.BorderStyle3D = Border3DStyle.Flat;
            this.collapsibleSplitter3.ControlToHide = this.Pan_AlarmItem;
            this.collapsibleSplitter3.Dock = DockStyle.Bottom;
            this.collapsibleSplitter3.ExpandParentForm = false;
            this.collapsibleSplitter3.Location = new Point(0, 425);
            this.collapsibleSplitter3.Name = "collapsibleSplitter1";
            this.collapsibleSplitter3.TabIndex = 125;
            this.collapsibleSplitter3.TabStop = false;
            this.collapsibleSplitter3.UseAnimations = false;
            this.collapsibleSplitter3.VisualStyle = NJFLib.Controls.VisualStyles.Mozilla;
            //
            // Pan_AlarmItem
            //
            this.Pan_AlarmItem.BackColor = Color.WhiteSmoke;
            this.Pan_AlarmItem.Controls.Add(this.Btn_AlarmItemPrint);
            this.Pan_AlarmItem.Controls.Add(this.Btn_AlarmItemOrder);
            this.Pan_AlarmItem.Controls.Add(this.pictureBox3);
            this.Pan_AlarmItem.Controls.Add(this.separatorBar5);
            this.Pan_AlarmItem.Controls.Add(this.Grid_AlarmItem);
            this.Pan_AlarmItem.Controls.Add(this.labelPlus10);
            this.Pan_AlarmItem.Dock = DockStyle.Bottom;
            this.Pan_AlarmItem.DrawGlow = true;
            this.Pan_AlarmItem.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Pan_AlarmItem.GlowColor = Color.FromArgb(255, 255, 255);
            this.Pan_AlarmItem.ImageBottomBorder = (Bitmap)resources.GetObject("Pan_AlarmItem.ImageBottomBorder");
            this.Pan_AlarmItem.ImageBottomLeftCorner = (Bitmap)resources.GetObject("Pan_AlarmItem.ImageBottomLeftCorner");
            this.Pan_AlarmItem.ImageBottomRightCorner = (Bitmap)resources.GetObject("Pan_AlarmItem.ImageBottomRightCorner");
            this.Pan_AlarmItem.ImageLeftBorder = (Bitmap)resources.GetObject("Pan_AlarmItem.ImageLeftBorder");
            this.Pan_AlarmItem.ImageRightBorder = (Bitmap)resources.GetObject("Pan_AlarmItem.ImageRightBorder");
            this.Pan_AlarmItem.ImageTopBorder = (Bitmap)resources.GetObject("Pan_AlarmItem.ImageTopBorder");
            this.Pan_AlarmItem.ImageTopLeftCorner = (Bitmap)resources.GetObject("Pan_AlarmItem.ImageTopLeftCorner");
            this.Pan_AlarmItem.ImageTopRightCorner = (Bitmap)resources.GetObject("Pan_AlarmItem.ImageTopRightCorner");
            this.Pan_AlarmItem.Location = new Point(0, 433);
            this.Pan_AlarmItem.Name = "Pan_AlarmItem";
            this.Pan_AlarmItem.Padding = new Padding(15, 5, 15, 15);
            this.Pan_AlarmItem.PanelColor = Color.LightYellow;
            this.Pan_AlarmItem.Size = new Size(715, 200);
            this.Pan_AlarmItem.TabIndex = 133;
            //
            // Btn_AlarmItemPrint
            //
            this.Btn_AlarmItemPrint.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_AlarmItemPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Btn_AlarmItemPrint.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_AlarmItemPrint.BackColor = Color.Transparent;
            this.Btn_AlarmItemPrint.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_AlarmItemPrint.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_AlarmItemPrint.BorderInnerWidth = 1;
            this.Btn_AlarmItemPrint.BorderMargin = 5;
            this.Btn_AlarmItemPrint.BorderOuterColor1 = Color.FromArgb(221, 207, 155);
            this.Btn_AlarmItemPrint.BorderOuterColor2 = Color.FromArgb(215, 214, 190);
            this.Btn_AlarmItemPrint.BorderOuterWidth = 1;
            this.Btn_AlarmItemPrint.BottomColor1 = Color.FromArgb(255, 215, 99);
            this.Btn_AlarmItemPrint.BottomColor2 = Color.FromArgb(255, 234, 166);
            this.Btn_AlarmItemPrint.BottomRound = true;
            this.Btn_AlarmItemPrint.Checked = true;
            this.Btn_AlarmItemPrint.CheckedToolTip = "";
            this.Btn_AlarmItemPrint.CompositingQuality = CompositingQuality.HighQuality;
            this.Btn_AlarmItemPrint.CornerAngle = 5;
            this.Btn_AlarmItemPrint.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_AlarmItemPrint.DisableImage = null;
            this.Btn_AlarmItemPrint.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_AlarmItemPrint.GlowColor = Color.FromArgb(255, 255, 255);
            this.Btn_AlarmItemPrint.Image = (Bitmap)resources.GetObject("Btn_AlarmItemPrint.Image");
            this.Btn_AlarmItemPrint.Image2TextSpacing = 0;
            this.Btn_AlarmItemPrint.ImageBlink = false;
            this.Btn_AlarmItemPrint.ImageBlinkInterval = 700;
            this.Btn_AlarmItemPrint.Location = new Point(670, 20);
            this.Btn_AlarmItemPrint.Name = "Btn_AlarmItemPrint";
            this.Btn_AlarmItemPrint.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_AlarmItemPrint.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_AlarmItemPrint.Size = new Size(30, 24);
            this.Btn_AlarmItemPrint.SmoothingMode = SmoothingMode.AntiAlias;
            this.Btn_AlarmItemPrint.Style = GlassCtrl.TStyle.Vista;
            this.Btn_AlarmItemPrint.SubText = "";
            this.Btn_AlarmItemPrint.SubTextColor = Color.Black;
            this.Btn_AlarmItemPrint.SubTextFont = new Font("Arial", 10F);
            this.Btn_AlarmItemPrint.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_AlarmItemPrint.SubTextShadowDepth = 0;
            this.Btn_AlarmItemPrint.TabIndex = 38;
            this.Btn_AlarmItemPrint.TabStop = false;
            this.Btn_AlarmItemPrint.Text2SubTextSpacing = 0;
            this.Btn_AlarmItemPrint.TextBlink = false;
            this.Btn_AlarmItemPrint.TextBlinkInterval = 700;
            this.Btn_AlarmItemPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Btn_AlarmItemPrint.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.Btn_AlarmItemPrint.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_AlarmItemPrint.TextShadowDepth = 0;
            this.Btn_AlarmItemPrint.TopColor1 = Color.FromArgb(255, 253, 220);
            this.Btn_AlarmItemPrint.TopColor2 = Color.FromArgb(255, 231, 154);
            this.Btn_AlarmItemPrint.TopRound = true;
            this.Btn_AlarmItemPrint.UnCheckedToolTip = "";
            this.Btn_AlarmItemPrint.UnChekedImage = null;
            this.Btn_AlarmItemPrint.Click += new EventHandler(this.Menu_Reports_Item_List_Alarm_Click);
            //
            // Btn_AlarmItemOrder
            //
            this.Btn_AlarmItemOrder.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_AlarmItemOrder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Btn_AlarmItemOrder.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_AlarmItemOrder.BackColor = Color.Transparent;
            this.Btn_AlarmItemOrder.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_AlarmItemOrder.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_AlarmItemOrder.BorderInnerWidth = 1;
            this.Btn_AlarmItemOrder.BorderMargin = 5;
            this.Btn_AlarmItemOrder.BorderOuterColor1 = Color.FromArgb(221, 207, 155);
            this.Btn_AlarmItemOrder.BorderOuterColor2 = Color.FromArgb(215, 214, 190);
            this.Btn_AlarmItemOrder.BorderOuterWidth = 1;
            this.Btn_AlarmItemOrder.BottomColor1 = Color.FromArgb(255, 215, 99);
            this.Btn_AlarmItemOrder.BottomColor2 = Color.FromArgb(255, 234, 166);
            this.Btn_AlarmItemOrder.BottomRound = true;
            this.Btn_AlarmItemOrder.Checked = true;
            this.Btn_AlarmItemOrder.CheckedToolTip = "";
            this.Btn_AlarmItemOrder.CompositingQuality = CompositingQuality.HighQuality;
            this.Btn_AlarmItemOrder.CornerAngle = 5;
            this.Btn_AlarmItemOrder.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_AlarmItemOrder.DisableImage = null;
            this.Btn_AlarmItemOrder.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_AlarmItemOrder.GlowColor = Color.FromArgb(255, 255, 255);
            this.Btn_AlarmItemOrder.Image = (Bitmap)resources.GetObject("Btn_AlarmItemOrder.Image");
            this.Btn_AlarmItemOrder.Image2TextSpacing = 5;
            this.Btn_AlarmItemOrder.ImageBlink = false;
            this.Btn_AlarmItemOrder.ImageBlinkInterval = 700;
            this.Btn_AlarmItemOrder.Location = new Point(557, 20);
            this.Btn_AlarmItemOrder.Name = "Btn_AlarmItemOrder";
            this.Btn_AlarmItemOrder.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_AlarmItemOrder.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_AlarmItemOrder.Size = new Size(107, 24);
            this.Btn_AlarmItemOrder.SmoothingMode = SmoothingMode.AntiAlias;
            this.Btn_AlarmItemOrder.Style = GlassCtrl.TStyle.Vista;
            this.Btn_AlarmItemOrder.SubText = "";
            this.Btn_AlarmItemOrder.SubTextColor = Color.Black;
            this.Btn_AlarmItemOrder.SubTextFont = new Font("Arial", 10F);
            this.Btn_AlarmItemOrder.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_AlarmItemOrder.SubTextShadowDepth = 0;
            this.Btn_AlarmItemOrder.TabIndex = 37;
            this.Btn_AlarmItemOrder.TabStop = false;
            this.Btn_AlarmItemOrder.Text = "Commander";
            this.Btn_AlarmItemOrder.Text2SubTextSpacing = 0;
            this.Btn_AlarmItemOrder.TextBlink = false;
            this.Btn_AlarmItemOrder.TextBlinkInterval = 700;
            this.Btn_AlarmItemOrder.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Btn_AlarmItemOrder.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.Btn_AlarmItemOrder.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_AlarmItemOrder.TextShadowDepth = 0;
            this.Btn_AlarmItemOrder.TopColor1 = Color.FromArgb(255, 253, 220);
            this.Btn_AlarmItemOrder.TopColor2 = Color.FromArgb(255, 231, 154);
            this.Btn_AlarmItemOrder.TopRound = true;
            this.Btn_AlarmItemOrder.UnCheckedToolTip = "";
            this.Btn_AlarmItemOrder.UnChekedImage = null;
            this.Btn_AlarmItemOrder.MouseClick += new MouseEventHandler(this.Btn_AlarmItemOrder_MouseClick);
            //
            // pictureBox3
            //
            this.pictureBox3.BackColor = Color.Transparent;
            this.pictureBox3.Image = (Image)resources.GetObject("pictureBox3.Image");
            this.pictureBox3.Location = new Point(15, 15);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(32, 32);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 4;
            this.pictureBox3.TabStop = false;
            //
            // separatorBar5
            //
            this.separatorBar5.BackColor = Color.Transparent;
            this.separatorBar5.Color1 = Color.Gold;
            this.separatorBar5.Color2 = Color.Transparent;
            this.separatorBar5.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.separatorBar5.Location = new Point(48, 37);
            this.separatorBar5.Name = "separatorBar5";
            this.separatorBar5.SeparatorAutoHeight = true;
            this.separatorBar5.SeparatorAutoWidth = true;
            this.separatorBar5.SeparatorSize = new Size(450, 2);
            this.separatorBar5.Size = new Size(410, 2);
            this.separatorBar5.Style = MiscCtrl.SeparatorBar.TStyle.Horizontal;
            this.separatorBar5.TabIndex = 28;
            this.separatorBar5.TabStop = false;
            //
            // Grid_AlarmItem
            //
            this.Grid_AlarmItem.AllowUserToAddRows = false;
            this.Grid_AlarmItem.AllowUserToDeleteRows = false;
            this.Grid_AlarmItem.AllowUserToResizeColumns = false;
            this.Grid_AlarmItem.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(226, 235, 243);
            dataGridViewCellStyle3.SelectionBackColor = Color.LightSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            this.Grid_AlarmItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.Grid_AlarmItem.BackgroundColor = Color.White;
            this.Grid_AlarmItem.CausesValidation = false;
            this.Grid_AlarmItem.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.Grid_AlarmItem.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_AlarmItem.Dock = DockStyle.Bottom;
            this.Grid_AlarmItem.GridColor = Color.WhiteSmoke;
            this.Grid_AlarmItem.Location = new Point(15, 50);
            this.Grid_AlarmItem.MultiSelect = false;
            this.Grid_AlarmItem.Name = "Grid_AlarmItem";
            this.Grid_AlarmItem.ReadOnly = true;
            this.Grid_AlarmItem.RowHeadersVisible = false;
            this.Grid_AlarmItem.RowHeadersWidth = 20;
            this.Grid_AlarmItem.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid_AlarmItem.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid_AlarmItem.Size = new Size(685, 135);
            this.Grid_AlarmItem.TabIndex = 23;
            this.Grid_AlarmItem.CellDoubleClick += new DataGridViewCellEventHandler(this.Grid_AlarmItem_CellDoubleClick);
            //
            // labelPlus10
            //
            this.labelPlus10.AutoSlide = false;
            this.labelPlus10.AutoSlideLatentTime = 200;
            this.labelPlus10.AutoSlideSpeed = 10;
            this.labelPlus10.BackColor = Color.Transparent;
            this.labelPlus10.BorderColor = Color.Gray;
            this.labelPlus10.Borders.BottomColor = Color.Gray;
            this.labelPlus10.Borders.BottomVisible = false;
            this.labelPlus10.Borders.BottomWidth = 1;
            this.labelPlus10.Borders.LeftColor = Color.Gray;
            this.labelPlus10.Borders.LeftVisible = false;
            this.labelPlus10.Borders.LeftWidth = 1;
            this.labelPlus10.Borders.RightColor = Color.Gray;
            this.labelPlus10.Borders.RightVisible = false;
            this.labelPlus10.Borders.RightWidth = 1;
            this.labelPlus10.Borders.TopColor = Color.Gray;
            this.labelPlus10.Borders.TopVisible = false;
            this.labelPlus10.Borders.TopWidth = 1;
            this.labelPlus10.BordersMargin = new Padding(0);
            this.labelPlus10.BorderWidth = 1;
            this.labelPlus10.Checkable = false;
            this.labelPlus10.Checked = false;
            this.labelPlus10.CheckedText = "";
            this.labelPlus10.CheckedToolTip = "";
            this.labelPlus10.Font = new Font("Arial", 15F, FontStyle.Bold);
            this.labelPlus10.ForeColor = Color.Black;
            this.labelPlus10.GradientBackground.Color1 = Color.Blue;
            this.labelPlus10.GradientBackground.Color2 = Color.White;
            this.labelPlus10.GradientBackground.Enabled = false;
            this.labelPlus10.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus10.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
            this.labelPlus10.Image = null;
            this.labelPlus10.Image2TextSpacing = 0;
            this.labelPlus10.ImageBlink = false;
            this.labelPlus10.ImageBlinkInterval = 700;
            this.labelPlus10.LinkActive = false;
            this.labelPlus10.LinkFont = new Font("Arial", 8F);
            this.labelPlus10.LinkForeColor = Color.Gold;
            this.labelPlus10.Location = new Point(50, 16);
            this.labelPlus10.Margin = new Padding(0);
            this.labelPlus10.MiddleHorizontalLine = false;
            this.labelPlus10.Name = "labelPlus10";
            this.labelPlus10.ShowBottomBorder = false;
            this.labelPlus10.ShowLeftBorder = false;
            this.labelPlus10.ShowRightBorder = false;
            this.labelPlus10.ShowTopBorder = false;
            this.labelPlus10.Size = new Size(246, 22);
            this.labelPlus10.TabIndex = 27;
            this.labelPlus10.TabStop = false;
            this.labelPlus10.Text = "Articles en alerte";
            this.labelPlus10.TextAlignment = ContentAlignment.MiddleLeft;
            this.labelPlus10.TextBlink = false;
            this.labelPlus10.TextBlinkInterval = 700;
            this.labelPlus10.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.labelPlus10.TextMargin = new Padding(0);
            this.labelPlus10.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.labelPlus10.TextShadowColor = Color.FromArgb(30, 0, 0, 0);
            this.labelPlus10.TextShadowDepth = 1;
            this.labelPlus10.TextTrimming = StringTrimming.EllipsisCharacter;
            this.labelPlus10.UnCheckedToolTip = "";
            //
            // panel8
            //
            this.panel8.Dock = DockStyle.Right;
            this.panel8.Location = new Point(713, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(2, 433);
            this.panel8.TabIndex = 120;
            //
            // ImgList_State
            //
            this.ImgList_State.ImageStream = (ImageListStreamer)resources.GetObject("ImgList_State.ImageStream");
            this.ImgList_State.TransparentColor = Color.Transparent;
            this.ImgList_State.Images.SetKeyName(0, "carre_verte_21_2.bmp");
            this.ImgList_State.Images.SetKeyName(1, "carre_jaune_21_1.bmp");
            this.ImgList_State.Images.SetKeyName(2, "carre_rouge_21_1.bmp");
            this.ImgList_State.Images.SetKeyName(3, "bulle_verte_21_1.bmp");
            this.ImgList_State.Images.SetKeyName(4, "bulle_jaune_21_1.bmp");
            this.ImgList_State.Images.SetKeyName(5, "bulle_rouge_21_1.bmp");
            this.ImgList_State.Images.SetKeyName(6, "carre_verte_21_1.bmp");
            //
            // Timer_Shareware
            //
            this.Timer_Shareware.Interval = 1000;
            this.Timer_Shareware.Tick += new EventHandler(this.Timer_Shareware_Tick);
            //
            // Menu_PurchaseItemOrder
            //
            this.Menu_PurchaseItemOrder.Items.AddRange(new ToolStripItem[] { this.Menu_PurchaseItemOrder_New, this.Menu_PurchaseItemOrder_Add });
            this.Menu_PurchaseItemOrder.Name = "ContextMenu_Img";
            this.Menu_PurchaseItemOrder.Size = new Size(290, 48);
            //
            // Menu_PurchaseItemOrder_New
            //
            this.Menu_PurchaseItemOrder_New.Image = (Image)resources.GetObject("Menu_PurchaseItemOrder_New.Image");
            this.Menu_PurchaseItemOrder_New.ImageTransparentColor = Color.Fuchsia;
            this.Menu_PurchaseItemOrder_New.Name = "Menu_PurchaseItemOrder_New";
            this.Menu_PurchaseItemOrder_New.Size = new Size(289, 22);
            this.Menu_PurchaseItemOrder_New.Text = "&Créer une nouvelle commande";
            this.Menu_PurchaseItemOrder_New.Click += new EventHandler(this.Menu_PurchaseItemOrder_New_Click);
            //
            // Menu_PurchaseItemOrder_Add
            //
            this.Menu_PurchaseItemOrder_Add.Image = (Image)resources.GetObject("Menu_PurchaseItemOrder_Add.Image");
            this.Menu_PurchaseItemOrder_Add.ImageTransparentColor = Color.Fuchsia;
            this.Menu_PurchaseItemOrder_Add.Name = "Menu_PurchaseItemOrder_Add";
            this.Menu_PurchaseItemOrder_Add.Size = new Size(289, 22);
            this.Menu_PurchaseItemOrder_Add.Text = "&Ajouter à une commande en préparation";
            this.Menu_PurchaseItemOrder_Add.Click += new EventHandler(this.Menu_PurchaseItemOrder_Add_Click);
            //
            // Menu_AlarmItemOrder
            //
            this.Menu_AlarmItemOrder.Items.AddRange(new ToolStripItem[] { this.Menu_AlarmItemOrder_New, this.Menu_AlarmItemOrder_Add });
            this.Menu_AlarmItemOrder.Name = "ContextMenu_Img";
            this.Menu_AlarmItemOrder.Size = new Size(290, 48);
            //
            // Menu_AlarmItemOrder_New
            //
            this.Menu_AlarmItemOrder_New.Image = (Image)resources.GetObject("Menu_AlarmItemOrder_New.Image");
            this.Menu_AlarmItemOrder_New.ImageTransparentColor = Color.Fuchsia;
            this.Menu_AlarmItemOrder_New.Name = "Menu_AlarmItemOrder_New";
            this.Menu_AlarmItemOrder_New.Size = new Size(289, 22);
            this.Menu_AlarmItemOrder_New.Text = "&Créer une nouvelle commande";
            this.Menu_AlarmItemOrder_New.Click += new EventHandler(this.Menu_AlarmItemOrder_New_Click);
            //
            // Menu_AlarmItemOrder_Add
            //
            this.Menu_AlarmItemOrder_Add.Image = (Image)resources.GetObject("Menu_AlarmItemOrder_Add.Image");
            this.Menu_AlarmItemOrder_Add.ImageTransparentColor = Color.Fuchsia;
            this.Menu_AlarmItemOrder_Add.Name = "Menu_AlarmItemOrder_Add";
            this.Menu_AlarmItemOrder_Add.Size = new Size(289, 22);
            this.Menu_AlarmItemOrder_Add.Text = "&Ajouter à une commande en préparation";
            this.Menu_AlarmItemOrder_Add.Click += new EventHandler(this.Menu_AlarmItemOrder_Add_Click);
            //
            // Timer_CheckVersion
            //
            this.Timer_CheckVersion.Interval = 2000;
            this.Timer_CheckVersion.Tick += new EventHandler(this.Timer_CheckVersion_Tick);
            //
            // Timer_Opacity
            //
            this.Timer_Opacity.Interval = 1;
            this.Timer_Opacity.Tick += new EventHandler(this.Timer_Opacity_Tick);
            //
            // UpdateVersionBtnCtrl
            //
            this.UpdateVersionBtnCtrl.BackColor = Color.WhiteSmoke;
            this.UpdateVersionBtnCtrl.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.UpdateVersionBtnCtrl.IsNewVersion = false;
            this.UpdateVersionBtnCtrl.Location = new Point(950, 0);
            this.UpdateVersionBtnCtrl.Name = "UpdateVersionBtnCtrl";
            this.UpdateVersionBtnCtrl.Size = new Size(230, 24);
            this.UpdateVersionBtnCtrl.TabIndex = 133;
            this.UpdateVersionBtnCtrl.VersionChecked = false;
            this.UpdateVersionBtnCtrl.ClickToUpdate += new MiscCtrl.UpdateVersionBtnCtrl.ClickToUpdateHandler(this.Menu_Help_Update_Click);
            this.UpdateVersionBtnCtrl.AfterCheck += new MiscCtrl.UpdateVersionBtnCtrl.AfterCheckHandler(this.UpdateVersionBtnCtrl_AfterCheck);
            //
            // Btn_Erase_Demo_Data
            //
            this.Btn_Erase_Demo_Data.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Erase_Demo_Data.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Erase_Demo_Data.BackColor = Color.Transparent;
            this.Btn_Erase_Demo_Data.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Erase_Demo_Data.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Erase_Demo_Data.BorderInnerWidth = 0;
            this.Btn_Erase_Demo_Data.BorderMargin = 0;
            this.Btn_Erase_Demo_Data.BorderOuterColor1 = Color.Gainsboro;
            this.Btn_Erase_Demo_Data.BorderOuterColor2 = Color.LightGray;
            this.Btn_Erase_Demo_Data.BorderOuterWidth = 0;
            this.Btn_Erase_Demo_Data.BottomColor1 = Color.LightGray;
            this.Btn_Erase_Demo_Data.BottomColor2 = Color.Silver;
            this.Btn_Erase_Demo_Data.BottomRound = true;
            this.Btn_Erase_Demo_Data.Checked = true;
            this.Btn_Erase_Demo_Data.CheckedToolTip = "";
            this.Btn_Erase_Demo_Data.CompositingQuality = CompositingQuality.HighQuality;
            this.Btn_Erase_Demo_Data.CornerAngle = 0;
            this.Btn_Erase_Demo_Data.Cursor = Cursors.Hand;
            this.Btn_Erase_Demo_Data.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Erase_Demo_Data.DisableImage = null;
            this.Btn_Erase_Demo_Data.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Erase_Demo_Data.ForeColor = Color.RoyalBlue;
            this.Btn_Erase_Demo_Data.GlowColor = Color.FromArgb(255, 255, 230);
            this.Btn_Erase_Demo_Data.Image = null;
            this.Btn_Erase_Demo_Data.Image2TextSpacing = 0;
            this.Btn_Erase_Demo_Data.ImageBlink = false;
            this.Btn_Erase_Demo_Data.ImageBlinkInterval = 700;
            this.Btn_Erase_Demo_Data.Location = new Point(930, 0);
            this.Btn_Erase_Demo_Data.Margin = new Padding(6, 5, 6, 5);
            this.Btn_Erase_Demo_Data.Name = "Btn_Erase_Demo_Data";
            this.Btn_Erase_Demo_Data.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Erase_Demo_Data.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Erase_Demo_Data.Size = new Size(328, 24);
            this.Btn_Erase_Demo_Data.SmoothingMode = SmoothingMode.AntiAlias;
            this.Btn_Erase_Demo_Data.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Erase_Demo_Data.SubText = "";
            this.Btn_Erase_Demo_Data.SubTextColor = Color.Black;
            this.Btn_Erase_Demo_Data.SubTextFont = new Font("Arial", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Erase_Demo_Data.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Erase_Demo_Data.SubTextShadowDepth = 0;
            this.Btn_Erase_Demo_Data.TabIndex = 132;
            this.Btn_Erase_Demo_Data.TabStop = false;
            this.Btn_Erase_Demo_Data.Text = "Cliquez-ici pour supprimer les données de démonstration";
            this.Btn_Erase_Demo_Data.Text2SubTextSpacing = 0;
            this.Btn_Erase_Demo_Data.TextBlink = false;
            this.Btn_Erase_Demo_Data.TextBlinkInterval = 700;
            this.Btn_Erase_Demo_Data.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Btn_Erase_Demo_Data.TextRendering = TextRenderingHint.ClearTypeGridFit;
            this.Btn_Erase_Demo_Data.TextShadowColor = Color.FromArgb(20, 0, 0, 0);
            this.Btn_Erase_Demo_Data.TextShadowDepth = 1;
            this.Btn_Erase_Demo_Data.TopColor1 = Color.White;
            this.Btn_Erase_Demo_Data.TopColor2 = Color.Gainsboro;
            this.Btn_Erase_Demo_Data.TopRound = true;
            this.Btn_Erase_Demo_Data.UnCheckedToolTip = "";
            this.Btn_Erase_Demo_Data.UnChekedImage = null;
            this.Btn_Erase_Demo_Data.Visible = false;
            this.Btn_Erase_Demo_Data.Click += new EventHandler(this.Btn_Erase_Demo_Data_Click);
            //
            // collapsibleSplitter1
            //
            this.collapsibleSplitter1.AnimationDelay = 10;
            this.collapsibleSplitter1.AnimationStep = 25;
            this.collapsibleSplitter1.BorderStyle3D = Border3DStyle.Flat;
            this.collapsibleSplitter1.ControlToHide = this.Pan_Left;
            this.collapsibleSplitter1.ExpandParentForm = false;
            this.collapsibleSplitter1.Location = new Point(285, 74);
            this.collapsibleSplitter1.Name = "collapsibleSplitter1";
            this.collapsibleSplitter1.TabIndex = 38;
            this.collapsibleSplitter1.TabStop = false;
            this.collapsibleSplitter1.UseAnimations = false;
            this.collapsibleSplitter1.VisualStyle = NJFLib.Controls.VisualStyles.Mozilla;
            //
            // Pan_Left
            //
            this.Pan_Left.BackColor = Color.WhiteSmoke;
            this.Pan_Left.Controls.Add(this.pieChartControl_ItemsState);
            this.Pan_Left.Controls.Add(this.labelPlus4);
            this.Pan_Left.Controls.Add(this.separatorBar9);
            this.Pan_Left.Controls.Add(this.pictureBox4);
            this.Pan_Left.Controls.Add(this.button1);
            this.Pan_Left.Controls.Add(this.pictureBox5);
            this.Pan_Left.Controls.Add(this.separatorBar1);
            this.Pan_Left.Controls.Add(this.pictureBox6);
            this.Pan_Left.Controls.Add(this.separatorBar3);
            this.Pan_Left.Controls.Add(this.labelPlus1);
            this.Pan_Left.Controls.Add(this.Lab_AlarmItemCalc);
            this.Pan_Left.Controls.Add(this.Lab_OrderCalc);
            this.Pan_Left.Controls.Add(this.labelPlus8);
            this.Pan_Left.Controls.Add(this.labelPlus6);
            this.Pan_Left.Controls.Add(this.Lab_PurchaseItemCalc);
            this.Pan_Left.Dock = DockStyle.Left;
            this.Pan_Left.DrawGlow = true;
            this.Pan_Left.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Pan_Left.GlowColor = Color.FromArgb(255, 255, 255);
            this.Pan_Left.ImageBottomBorder = (Bitmap)resources.GetObject("Pan_Left.ImageBottomBorder");
            this.Pan_Left.ImageBottomLeftCorner = (Bitmap)resources.GetObject("Pan_Left.ImageBottomLeftCorner");
            this.Pan_Left.ImageBottomRightCorner = (Bitmap)resources.GetObject("Pan_Left.ImageBottomRightCorner");
            this.Pan_Left.ImageLeftBorder = (Bitmap)resources.GetObject("Pan_Left.ImageLeftBorder");
            this.Pan_Left.ImageRightBorder = (Bitmap)resources.GetObject("Pan_Left.ImageRightBorder");
            this.Pan_Left.ImageTopBorder = (Bitmap)resources.GetObject("Pan_Left.ImageTopBorder");
            this.Pan_Left.ImageTopLeftCorner = (Bitmap)resources.GetObject("Pan_Left.ImageTopLeftCorner");
            this.Pan_Left.ImageTopRightCorner = (Bitmap)resources.GetObject("Pan_Left.ImageTopRightCorner");
            this.Pan_Left.Location = new Point(0, 74);
            this.Pan_Left.Name = "Pan_Left";
            this.Pan_Left.Padding = new Padding(5);
            this.Pan_Left.PanelColor = Color.FromArgb(234, 234, 255);
            this.Pan_Left.Size = new Size(285, 633);
            this.Pan_Left.TabIndex = 131;
            //
            // pieChartControl_ItemsState
            //
            this.pieChartControl_ItemsState.BackColor = Color.Transparent;
            this.pieChartControl_ItemsState.Background.Color1 = Color.FromArgb(240, 240, 255);
            this.pieChartControl_ItemsState.Background.Color2 = Color.FromArgb(128, 128, 255);
            this.pieChartControl_ItemsState.Background.GradientMode = LinearGradientMode.ForwardDiagonal;
            this.pieChartControl_ItemsState.Background.Transparent = true;
            this.pieChartControl_ItemsState.Background.Visible = true;
            this.pieChartControl_ItemsState.CompositingQuality = CompositingQuality.HighQuality;
            this.pieChartControl_ItemsState.ContentMargin = new Padding(10);
            this.pieChartControl_ItemsState.DrawGhostGraph = false;
            this.pieChartControl_ItemsState.EdgeColorType = ChartCtrl.EdgeColorType.SurfaceColor;
            this.pieChartControl_ItemsState.EdgeLineWidth = 1F;
            this.pieChartControl_ItemsState.FitChart = false;
            this.pieChartControl_ItemsState.Font = new Font("Arial", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pieChartControl_ItemsState.GhostGraphColor = Color.White;
            this.pieChartControl_ItemsState.GraphMargin = new Padding(0);
            this.pieChartControl_ItemsState.HideText = false;
            this.pieChartControl_ItemsState.InitialAngle = 0F;
            this.pieChartControl_ItemsState.InterpolationMode = InterpolationMode.HighQualityBicubic;
            this.pieChartControl_ItemsState.Legend.BackgroundBorderColor = Color.FromArgb(100, 255, 255, 255);
            this.pieChartControl_ItemsState.Legend.BackgroundBorderWidth = 1;
            this.pieChartControl_ItemsState.Legend.BackgroundColor1 = Color.FromArgb(10, 0, 0, 0);
            this.pieChartControl_ItemsState.Legend.BackgroundColor2 = Color.FromArgb(20, 0, 0, 0);
            this.pieChartControl_ItemsState.Legend.BackgroundGradientMode = LinearGradientMode.Vertical;
            this.pieChartControl_ItemsState.Legend.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pieChartControl_ItemsState.Legend.GraphMargin = 10;
            this.pieChartControl_ItemsState.Legend.ItemWidth = 200;
            this.pieChartControl_ItemsState.Legend.Margin = new Padding(0);
            this.pieChartControl_ItemsState.Legend.Position = ChartCtrl.TPosition.Bottom;
            this.pieChartControl_ItemsState.Legend.TextColor = Color.FromArgb(0, 0, 0);
            this.pieChartControl_ItemsState.Legend.TextFormatString = "<Text> (<Percent>)";
            this.pieChartControl_ItemsState.Legend.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.pieChartControl_ItemsState.Legend.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.pieChartControl_ItemsState.Legend.TextShadowDepth = 1;
            this.pieChartControl_ItemsState.Legend.TextTrimming = StringTrimming.EllipsisCharacter;
            this.pieChartControl_ItemsState.Legend.Visible = true;
            this.pieChartControl_ItemsState.Location = new Point(15, 352);
            this.pieChartControl_ItemsState.Margin = new Padding(2);
            this.pieChartControl_ItemsState.Name = "pieChartControl_ItemsState";
            this.pieChartControl_ItemsState.OnlyOneRotation = false;
            this.pieChartControl_ItemsState.Rotation = false;
            this.pieChartControl_ItemsState.RotationInterval = 100;
            this.pieChartControl_ItemsState.ShadowStyle = ChartCtrl.ShadowStyle.GradualShadow;
            this.pieChartControl_ItemsState.Size = new Size(255, 231);
            this.pieChartControl_ItemsState.SliceRelativeHeight = 0.15F;
            this.pieChartControl_ItemsState.SmoothingMode = SmoothingMode.AntiAlias;
            this.pieChartControl_ItemsState.TabIndex = 34;
            this.pieChartControl_ItemsState.TextFormatString = "<Value> article(s)";
            this.pieChartControl_ItemsState.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.pieChartControl_ItemsState.Title.Aligment = GfxLib.TTextAligment.Center;
            this.pieChartControl_ItemsState.Title.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.pieChartControl_ItemsState.Title.GraphMargin = 10;
            this.pieChartControl_ItemsState.Title.Margin = new Padding(0);
            this.pieChartControl_ItemsState.Title.ShadowColor = Color.FromArgb(50, 0, 0, 255);
            this.pieChartControl_ItemsState.Title.ShadowDepth = 1;
            this.pieChartControl_ItemsState.Title.Text = "Etat du stock";
            this.pieChartControl_ItemsState.Title.TextColor = Color.FromArgb(0, 0, 255);
            this.pieChartControl_ItemsState.Title.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.pieChartControl_ItemsState.Title.TextTrimming = StringTrimming.EllipsisCharacter;
            this.pieChartControl_ItemsState.Title.Visible = true;
            this.pieChartControl_ItemsState.ValueFormatString = "0";
            //
            // labelPlus4
            //
            this.labelPlus4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labelPlus4.AutoSlide = false;
            this.labelPlus4.AutoSlideLatentTime = 200;
            this.labelPlus4.AutoSlideSpeed = 10;
            this.labelPlus4.BackColor = Color.Transparent;
            this.labelPlus4.BorderColor = Color.Gray;
            this.labelPlus4.Borders.BottomColor = Color.Gray;
            this.labelPlus4.Borders.BottomVisible = false;
            this.labelPlus4.Borders.BottomWidth = 1;
            this.labelPlus4.Borders.LeftColor = Color.Gray;
            this.labelPlus4.Borders.LeftVisible = false;
            this.labelPlus4.Borders.LeftWidth = 1;
            this.labelPlus4.Borders.RightColor = Color.Gray;
            this.labelPlus4.Borders.RightVisible = false;
            this.labelPlus4.Borders.RightWidth = 1;
            this.labelPlus4.Borders.TopColor = Color.Gray;
            this.labelPlus4.Borders.TopVisible = false;
            this.labelPlus4.Borders.TopWidth = 1;
            this.labelPlus4.BordersMargin = new Padding(0);
            this.labelPlus4.BorderWidth = 1;
            this.labelPlus4.Checkable = false;
            this.labelPlus4.Checked = false;
            this.labelPlus4.CheckedText = "";
            this.labelPlus4.CheckedToolTip = "";
            this.labelPlus4.Font = new Font("Arial", 20F, FontStyle.Bold);
            this.labelPlus4.ForeColor = Color.OliveDrab;
            this.labelPlus4.GradientBackground.Color1 = Color.Blue;
            this.labelPlus4.GradientBackground.Color2 = Color.White;
            this.labelPlus4.GradientBackground.Enabled = false;
            this.labelPlus4.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus4.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
            this.labelPlus4.Image = null;
            this.labelPlus4.Image2TextSpacing = 0;
            this.labelPlus4.ImageBlink = false;
            this.labelPlus4.ImageBlinkInterval = 700;
            this.labelPlus4.LinkActive = false;
            this.labelPlus4.LinkFont = new Font("Arial", 8F);
            this.labelPlus4.LinkForeColor = Color.Gold;
            this.labelPlus4.Location = new Point(14, 21);
            this.labelPlus4.Margin = new Padding(0);
            this.labelPlus4.MiddleHorizontalLine = false;
            this.labelPlus4.Name = "labelPlus4";
            this.labelPlus4.ShowBottomBorder = false;
            this.labelPlus4.ShowLeftBorder = false;
            this.labelPlus4.ShowRightBorder = false;
            this.labelPlus4.ShowTopBorder = false;
            this.labelPlus4.Size = new Size(255, 27);
            this.labelPlus4.TabIndex = 11;
            this.labelPlus4.TabStop = false;
            this.labelPlus4.Text = "M E M O";
            this.labelPlus4.TextAlignment = ContentAlignment.MiddleCenter;
            this.labelPlus4.TextBlink = false;
            this.labelPlus4.TextBlinkInterval = 700;
            this.labelPlus4.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.labelPlus4.TextMargin = new Padding(0);
            this.labelPlus4.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.labelPlus4.TextShadowColor = Color.FromArgb(30, 0, 0, 0);
            this.labelPlus4.TextShadowDepth = 1;
            this.labelPlus4.TextTrimming = StringTrimming.EllipsisCharacter;
            this.labelPlus4.UnCheckedToolTip = "";
            //
            // separatorBar9
            //
            this.separatorBar9.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.separatorBar9.BackColor = Color.Transparent;
            this.separatorBar9.Color1 = Color.SteelBlue;
            this.separatorBar9.Color2 = Color.Transparent;
            this.separatorBar9.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.separatorBar9.Location = new Point(16, 301);
            this.separatorBar9.Name = "separatorBar9";
            this.separatorBar9.SeparatorAutoHeight = true;
            this.separatorBar9.SeparatorAutoWidth = true;
            this.separatorBar9.SeparatorSize = new Size(240, 2);
            this.separatorBar9.Size = new Size(255, 2);
            this.separatorBar9.Style = MiscCtrl.SeparatorBar.TStyle.Elliptic;
            this.separatorBar9.TabIndex = 33;
            this.separatorBar9.TabStop = false;
            //
            // pictureBox4
            //
            this.pictureBox4.BackColor = Color.Transparent;
            this.pictureBox4.Image = (Image)resources.GetObject("pictureBox4.Image");
            this.pictureBox4.Location = new Point(32, 79);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(48, 48);
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            //
            // button1
            //
            this.button1.Location = new Point(146, 209);
            this.button1.Name = "button1";
            this.button1.Size = new Size(96, 23);
            this.button1.TabIndex = 19;
            this.button1.Text = "DUPLICATION";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            //
            // pictureBox5
            //
            this.pictureBox5.BackColor = Color.Transparent;
            this.pictureBox5.Image = (Image)resources.GetObject("pictureBox5.Image");
            this.pictureBox5.Location = new Point(32, 159);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(48, 48);
            this.pictureBox5.TabIndex = 1;
            this.pictureBox5.TabStop = false;
            //
            // separatorBar1
            //
            this.separatorBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.separatorBar1.BackColor = Color.Transparent;
            this.separatorBar1.Color1 = Color.SteelBlue;
            this.separatorBar1.Color2 = Color.Transparent;
            this.separatorBar1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.separatorBar1.Location = new Point(14, 222);
            this.separatorBar1.Name = "separatorBar1";
            this.separatorBar1.SeparatorAutoHeight = true;
            this.separatorBar1.SeparatorAutoWidth = true;
            this.separatorBar1.SeparatorSize = new Size(240, 2);
            this.separatorBar1.Size = new Size(255, 2);
            this.separatorBar1.Style = MiscCtrl.SeparatorBar.TStyle.Elliptic;
            this.separatorBar1.TabIndex = 18;
            this.separatorBar1.TabStop = false;
            //
            // pictureBox6
            //
            this.pictureBox6.BackColor = Color.Transparent;
            this.pictureBox6.Image = (Image)resources.GetObject("pictureBox6.Image");
            this.pictureBox6.Location = new Point(32, 239);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(48, 48);
            this.pictureBox6.TabIndex = 2;
            this.pictureBox6.TabStop = false;
            //
            // separatorBar3
            //
            this.separatorBar3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.separatorBar3.BackColor = Color.Transparent;
            this.separatorBar3.Color1 = Color.SteelBlue;
            this.separatorBar3.Color2 = Color.Transparent;
            this.separatorBar3.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.separatorBar3.Location = new Point(14, 139);
            this.separatorBar3.Name = "separatorBar3";
            this.separatorBar3.SeparatorAutoHeight = true;
            this.separatorBar3.SeparatorAutoWidth = true;
            this.separatorBar3.SeparatorSize = new Size(240, 2);
            this.separatorBar3.Size = new Size(255, 2);
            this.separatorBar3.Style = MiscCtrl.SeparatorBar.TStyle.Elliptic;
            this.separatorBar3.TabIndex = 17;
            this.separatorBar3.TabStop = false;
            //
            // labelPlus1
            //
            this.labelPlus1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labelPlus1.AutoSlide = false;
            this.labelPlus1.AutoSlideLatentTime = 200;
            this.labelPlus1.AutoSlideSpeed = 10;
            this.labelPlus1.BackColor = Color.Transparent;
            this.labelPlus1.BorderColor = Color.Gray;
            this.labelPlus1.Borders.BottomColor = Color.Gray;
            this.labelPlus1.Borders.BottomVisible = false;
            this.labelPlus1.Borders.BottomWidth = 1;
            this.labelPlus1.Borders.LeftColor = Color.Gray;
            this.labelPlus1.Borders.LeftVisible = false;
            this.labelPlus1.Borders.LeftWidth = 1;
            this.labelPlus1.Borders.RightColor = Color.Gray;
            this.labelPlus1.Borders.RightVisible = false;
            this.labelPlus1.Borders.RightWidth = 1;
            this.labelPlus1.Borders.TopColor = Color.Gray;
            this.labelPlus1.Borders.TopVisible = false;
            this.labelPlus1.Borders.TopWidth = 1;
            this.labelPlus1.BordersMargin = new Padding(0);
            this.labelPlus1.BorderWidth = 1;
            this.labelPlus1.Checkable = false;
            this.labelPlus1.Checked = false;
            this.labelPlus1.CheckedText = "";
            this.labelPlus1.CheckedToolTip = "";
            this.labelPlus1.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.labelPlus1.ForeColor = Color.SteelBlue;
            this.labelPlus1.GradientBackground.Color1 = Color.Blue;
            this.labelPlus1.GradientBackground.Color2 = Color.White;
            this.labelPlus1.GradientBackground.Enabled = false;
            this.labelPlus1.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus1.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
            this.labelPlus1.Image = null;
            this.labelPlus1.Image2TextSpacing = 0;
            this.labelPlus1.ImageBlink = false;
            this.labelPlus1.ImageBlinkInterval = 700;
            this.labelPlus1.LinkActive = false;
            this.labelPlus1.LinkFont = new Font("Arial", 8F);
            this.labelPlus1.LinkForeColor = Color.Gold;
            this.labelPlus1.Location = new Point(82, 84);
            this.labelPlus1.Margin = new Padding(0);
            this.labelPlus1.MiddleHorizontalLine = false;
            this.labelPlus1.Name = "labelPlus1";
            this.labelPlus1.ShowBottomBorder = false;
            this.labelPlus1.ShowLeftBorder = false;
            this.labelPlus1.ShowRightBorder = false;
            this.labelPlus1.ShowTopBorder = false;
            this.labelPlus1.Size = new Size(182, 16);
            this.labelPlus1.TabIndex = 9;
            this.labelPlus1.TabStop = false;
            this.labelPlus1.Text = "Commandes en cours";
            this.labelPlus1.TextAlignment = ContentAlignment.MiddleLeft;
            this.labelPlus1.TextBlink = false;
            this.labelPlus1.TextBlinkInterval = 700;
            this.labelPlus1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.labelPlus1.TextMargin = new Padding(0);
            this.labelPlus1.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.labelPlus1.TextShadowColor = Color.FromArgb(30, 0, 0, 0);
            this.labelPlus1.TextShadowDepth = 1;
            this.labelPlus1.TextTrimming = StringTrimming.EllipsisCharacter;
            this.labelPlus1.UnCheckedToolTip = "";
            //
            // Lab_AlarmItemCalc
            //
            this.Lab_AlarmItemCalc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Lab_AlarmItemCalc.AutoSlide = false;
            this.Lab_AlarmItemCalc.AutoSlideLatentTime = 200;
            this.Lab_AlarmItemCalc.AutoSlideSpeed = 10;
            this.Lab_AlarmItemCalc.BackColor = Color.Transparent;
            this.Lab_AlarmItemCalc.BorderColor = Color.Gray;
            this.Lab_AlarmItemCalc.Borders.BottomColor = Color.Gray;
            this.Lab_AlarmItemCalc.Borders.BottomVisible = false;
            this.Lab_AlarmItemCalc.Borders.BottomWidth = 1;
            this.Lab_AlarmItemCalc.Borders.LeftColor = Color.Gray;
            this.Lab_AlarmItemCalc.Borders.LeftVisible = false;
            this.Lab_AlarmItemCalc.Borders.LeftWidth = 1;
            this.Lab_AlarmItemCalc.Borders.RightColor = Color.Gray;
            this.Lab_AlarmItemCalc.Borders.RightVisible = false;
            this.Lab_AlarmItemCalc.Borders.RightWidth = 1;
            this.Lab_AlarmItemCalc.Borders.TopColor = Color.Gray;
            this.Lab_AlarmItemCalc.Borders.TopVisible = false;
            this.Lab_AlarmItemCalc.Borders.TopWidth = 1;
            this.Lab_AlarmItemCalc.BordersMargin = new Padding(0);
            this.Lab_AlarmItemCalc.BorderWidth = 1;
            this.Lab_AlarmItemCalc.Checkable = false;
            this.Lab_AlarmItemCalc.Checked = false;
            this.Lab_AlarmItemCalc.CheckedText = "";
            this.Lab_AlarmItemCalc.CheckedToolTip = "";
            this.Lab_AlarmItemCalc.Font = new Font("Arial", 8F);
            this.Lab_AlarmItemCalc.ForeColor = Color.SteelBlue;
            this.Lab_AlarmItemCalc.GradientBackground.Color1 = Color.Blue;
            this.Lab_AlarmItemCalc.GradientBackground.Color2 = Color.White;
            this.Lab_AlarmItemCalc.GradientBackground.Enabled = false;
            this.Lab_AlarmItemCalc.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_AlarmItemCalc.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
            this.Lab_AlarmItemCalc.Image = null;
            this.Lab_AlarmItemCalc.Image2TextSpacing = 0;
            this.Lab_AlarmItemCalc.ImageBlink = false;
            this.Lab_AlarmItemCalc.ImageBlinkInterval = 700;
            this.Lab_AlarmItemCalc.LinkActive = false;
            this.Lab_AlarmItemCalc.LinkFont = new Font("Arial", 8F);
            this.Lab_AlarmItemCalc.LinkForeColor = Color.Gold;
            this.Lab_AlarmItemCalc.Location = new Point(84, 274);
            this.Lab_AlarmItemCalc.Margin = new Padding(0);
            this.Lab_AlarmItemCalc.MiddleHorizontalLine = false;
            this.Lab_AlarmItemCalc.Name = "Lab_AlarmItemCalc";
            this.Lab_AlarmItemCalc.ShowBottomBorder = false;
            this.Lab_AlarmItemCalc.ShowLeftBorder = false;
            this.Lab_AlarmItemCalc.ShowRightBorder = false;
            this.Lab_AlarmItemCalc.ShowTopBorder = false;
            this.Lab_AlarmItemCalc.Size = new Size(133, 12);
            this.Lab_AlarmItemCalc.TabIndex = 15;
            this.Lab_AlarmItemCalc.TabStop = false;
            this.Lab_AlarmItemCalc.Text = "Total : 6 - Quantité 10";
            this.Lab_AlarmItemCalc.TextAlignment = ContentAlignment.MiddleLeft;
            this.Lab_AlarmItemCalc.TextBlink = false;
            this.Lab_AlarmItemCalc.TextBlinkInterval = 700;
            this.Lab_AlarmItemCalc.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Lab_AlarmItemCalc.TextMargin = new Padding(0);
            this.Lab_AlarmItemCalc.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.Lab_AlarmItemCalc.TextShadowColor = Color.FromArgb(30, 0, 0, 0);
            this.Lab_AlarmItemCalc.TextShadowDepth = 1;
            this.Lab_AlarmItemCalc.TextTrimming = StringTrimming.EllipsisCharacter;
            this.Lab_AlarmItemCalc.UnCheckedToolTip = "";
            //
            // Lab_OrderCalc
            //
            this.Lab_OrderCalc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Lab_OrderCalc.AutoSlide = false;
            this.Lab_OrderCalc.AutoSlideLatentTime = 200;
            this.Lab_OrderCalc.AutoSlideSpeed = 10;
            this.Lab_OrderCalc.BackColor = Color.Transparent;
            this.Lab_OrderCalc.BorderColor = Color.Gray;
            this.Lab_OrderCalc.Borders.BottomColor = Color.Gray;
            this.Lab_OrderCalc.Borders.BottomVisible = false;
            this.Lab_OrderCalc.Borders.BottomWidth = 1;
            this.Lab_OrderCalc.Borders.LeftColor = Color.Gray;
            this.Lab_OrderCalc.Borders.LeftVisible = false;
            this.Lab_OrderCalc.Borders.LeftWidth = 1;
            this.Lab_OrderCalc.Borders.RightColor = Color.Gray;
            this.Lab_OrderCalc.Borders.RightVisible = false;
            this.Lab_OrderCalc.Borders.RightWidth = 1;
            this.Lab_OrderCalc.Borders.TopColor = Color.Gray;
            this.Lab_OrderCalc.Borders.TopVisible = false;
            this.Lab_OrderCalc.Borders.TopWidth = 1;
            this.Lab_OrderCalc.BordersMargin = new Padding(0);
            this.Lab_OrderCalc.BorderWidth = 1;
            this.Lab_OrderCalc.Checkable = false;
            this.Lab_OrderCalc.Checked = false;
            this.Lab_OrderCalc.CheckedText = "";
            this.Lab_OrderCalc.CheckedToolTip = "";
            this.Lab_OrderCalc.Font = new Font("Arial", 8F);
            this.Lab_OrderCalc.ForeColor = Color.SteelBlue;
            this.Lab_OrderCalc.GradientBackground.Color1 = Color.Blue;
            this.Lab_OrderCalc.GradientBackground.Color2 = Color.White;
            this.Lab_OrderCalc.GradientBackground.Enabled = false;
            this.Lab_OrderCalc.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_OrderCalc.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
            this.Lab_OrderCalc.Image = null;
            this.Lab_OrderCalc.Image2TextSpacing = 0;
            this.Lab_OrderCalc.ImageBlink = false;
            this.Lab_OrderCalc.ImageBlinkInterval = 700;
            this.Lab_OrderCalc.LinkActive = false;
            this.Lab_OrderCalc.LinkFont = new Font("Arial", 8F);
            this.Lab_OrderCalc.LinkForeColor = Color.Gold;
            this.Lab_OrderCalc.Location = new Point(84, 109);
            this.Lab_OrderCalc.Margin = new Padding(0);
            this.Lab_OrderCalc.MiddleHorizontalLine = false;
            this.Lab_OrderCalc.Name = "Lab_OrderCalc";
            this.Lab_OrderCalc.ShowBottomBorder = false;
            this.Lab_OrderCalc.ShowLeftBorder = false;
            this.Lab_OrderCalc.ShowRightBorder = false;
            this.Lab_OrderCalc.ShowTopBorder = false;
            this.Lab_OrderCalc.Size = new Size(133, 12);
            this.Lab_OrderCalc.TabIndex = 10;
            this.Lab_OrderCalc.TabStop = false;
            this.Lab_OrderCalc.Text = "Total : 6 - Partielle : 10";
            this.Lab_OrderCalc.TextAlignment = ContentAlignment.MiddleLeft;
            this.Lab_OrderCalc.TextBlink = false;
            this.Lab_OrderCalc.TextBlinkInterval = 700;
            this.Lab_OrderCalc.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Lab_OrderCalc.TextMargin = new Padding(0);
            this.Lab_OrderCalc.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.Lab_OrderCalc.TextShadowColor = Color.FromArgb(30, 0, 0, 0);
            this.Lab_OrderCalc.TextShadowDepth = 1;
            this.Lab_OrderCalc.TextTrimming = StringTrimming.EllipsisCharacter;
            this.Lab_OrderCalc.UnCheckedToolTip = "";
            //
            // labelPlus8
            //
            this.labelPlus8.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labelPlus8.AutoSlide = false;
            this.labelPlus8.AutoSlideLatentTime = 200;
            this.labelPlus8.AutoSlideSpeed = 10;
            this.labelPlus8.BackColor = Color.Transparent;
            this.labelPlus8.BorderColor = Color.Gray;
            this.labelPlus8.Borders.BottomColor = Color.Gray;
            this.labelPlus8.Borders.BottomVisible = false;
            this.labelPlus8.Borders.BottomWidth = 1;
            this.labelPlus8.Borders.LeftColor = Color.Gray;
            this.labelPlus8.Borders.LeftVisible = false;
            this.labelPlus8.Borders.LeftWidth = 1;
            this.labelPlus8.Borders.RightColor = Color.Gray;
            this.labelPlus8.Borders.RightVisible = false;
            this.labelPlus8.Borders.RightWidth = 1;
            this.labelPlus8.Borders.TopColor = Color.Gray;
            this.labelPlus8.Borders.TopVisible = false;
            this.labelPlus8.Borders.TopWidth = 1;
            this.labelPlus8.BordersMargin = new Padding(0);
            this.labelPlus8.BorderWidth = 1;
            this.labelPlus8.Checkable = false;
            this.labelPlus8.Checked = false;
            this.labelPlus8.CheckedText = "";
            this.labelPlus8.CheckedToolTip = "";
            this.labelPlus8.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.labelPlus8.ForeColor = Color.SteelBlue;
            this.labelPlus8.GradientBackground.Color1 = Color.Blue;
            this.labelPlus8.GradientBackground.Color2 = Color.White;
            this.labelPlus8.GradientBackground.Enabled = false;
            this.labelPlus8.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus8.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
            this.labelPlus8.Image = null;
            this.labelPlus8.Image2TextSpacing = 0;
            this.labelPlus8.ImageBlink = false;
            this.labelPlus8.ImageBlinkInterval = 700;
            this.labelPlus8.LinkActive = false;
            this.labelPlus8.LinkFont = new Font("Arial", 8F);
            this.labelPlus8.LinkForeColor = Color.Gold;
            this.labelPlus8.Location = new Point(82, 249);
            this.labelPlus8.Margin = new Padding(0);
            this.labelPlus8.MiddleHorizontalLine = false;
            this.labelPlus8.Name = "labelPlus8";
            this.labelPlus8.ShowBottomBorder = false;
            this.labelPlus8.ShowLeftBorder = false;
            this.labelPlus8.ShowRightBorder = false;
            this.labelPlus8.ShowTopBorder = false;
            this.labelPlus8.Size = new Size(182, 16);
            this.labelPlus8.TabIndex = 14;
            this.labelPlus8.TabStop = false;
            this.labelPlus8.Text = "Articles en alerte";
            this.labelPlus8.TextAlignment = ContentAlignment.MiddleLeft;
            this.labelPlus8.TextBlink = false;
            this.labelPlus8.TextBlinkInterval = 700;
            this.labelPlus8.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.labelPlus8.TextMargin = new Padding(0);
            this.labelPlus8.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.labelPlus8.TextShadowColor = Color.FromArgb(30, 0, 0, 0);
            this.labelPlus8.TextShadowDepth = 1;
            this.labelPlus8.TextTrimming = StringTrimming.EllipsisCharacter;
            this.labelPlus8.UnCheckedToolTip = "";
            //
            // labelPlus6
            //
            this.labelPlus6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labelPlus6.AutoSlide = false;
            this.labelPlus6.AutoSlideLatentTime = 200;
            this.labelPlus6.AutoSlideSpeed = 10;
            this.labelPlus6.BackColor = Color.Transparent;
            this.labelPlus6.BorderColor = Color.Gray;
            this.labelPlus6.Borders.BottomColor = Color.Gray;
            this.labelPlus6.Borders.BottomVisible = false;
            this.labelPlus6.Borders.BottomWidth = 1;
            this.labelPlus6.Borders.LeftColor = Color.Gray;
            this.labelPlus6.Borders.LeftVisible = false;
            this.labelPlus6.Borders.LeftWidth = 1;
            this.labelPlus6.Borders.RightColor = Color.Gray;
            this.labelPlus6.Borders.RightVisible = false;
            this.labelPlus6.Borders.RightWidth = 1;
            this.labelPlus6.Borders.TopColor = Color.Gray;
            this.labelPlus6.Borders.TopVisible = false;
            this.labelPlus6.Borders.TopWidth = 1;
            this.labelPlus6.BordersMargin = new Padding(0);
            this.labelPlus6.BorderWidth = 1;
            this.labelPlus6.Checkable = false;
            this.labelPlus6.Checked = false;
            this.labelPlus6.CheckedText = "";
            this.labelPlus6.CheckedToolTip = "";
            this.labelPlus6.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.labelPlus6.ForeColor = Color.SteelBlue;
            this.labelPlus6.GradientBackground.Color1 = Color.Blue;
            this.labelPlus6.GradientBackground.Color2 = Color.White;
            this.labelPlus6.GradientBackground.Enabled = false;
            this.labelPlus6.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus6.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
            this.labelPlus6.Image = null;
            this.labelPlus6.Image2TextSpacing = 0;
            this.labelPlus6.ImageBlink = false;
            this.labelPlus6.ImageBlinkInterval = 700;
            this.labelPlus6.LinkActive = false;
            this.labelPlus6.LinkFont = new Font("Arial", 8F);
            this.labelPlus6.LinkForeColor = Color.Gold;
            this.labelPlus6.Location = new Point(84, 169);
            this.labelPlus6.Margin = new Padding(0);
            this.labelPlus6.MiddleHorizontalLine = false;
            this.labelPlus6.Name = "labelPlus6";
            this.labelPlus6.ShowBottomBorder = false;
            this.labelPlus6.ShowLeftBorder = false;
            this.labelPlus6.ShowRightBorder = false;
            this.labelPlus6.ShowTopBorder = false;
            this.labelPlus6.Size = new Size(182, 16);
            this.labelPlus6.TabIndex = 12;
            this.labelPlus6.TabStop = false;
            this.labelPlus6.Text = "Articles à acheter";
            this.labelPlus6.TextAlignment = ContentAlignment.MiddleLeft;
            this.labelPlus6.TextBlink = false;
            this.labelPlus6.TextBlinkInterval = 700;
            this.labelPlus6.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.labelPlus6.TextMargin = new Padding(0);
            this.labelPlus6.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.labelPlus6.TextShadowColor = Color.FromArgb(30, 0, 0, 0);
            this.labelPlus6.TextShadowDepth = 1;
            this.labelPlus6.TextTrimming = StringTrimming.EllipsisCharacter;
            this.labelPlus6.UnCheckedToolTip = "";
            //
            // Lab_PurchaseItemCalc
            //
            this.Lab_PurchaseItemCalc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Lab_PurchaseItemCalc.AutoSlide = false;
            this.Lab_PurchaseItemCalc.AutoSlideLatentTime = 200;
            this.Lab_PurchaseItemCalc.AutoSlideSpeed = 10;
            this.Lab_PurchaseItemCalc.BackColor = Color.Transparent;
            this.Lab_PurchaseItemCalc.BorderColor = Color.Gray;
            this.Lab_PurchaseItemCalc.Borders.BottomColor = Color.Gray;
            this.Lab_PurchaseItemCalc.Borders.BottomVisible = false;
            this.Lab_PurchaseItemCalc.Borders.BottomWidth = 1;
            this.Lab_PurchaseItemCalc.Borders.LeftColor = Color.Gray;
            this.Lab_PurchaseItemCalc.Borders.LeftVisible = false;
            this.Lab_PurchaseItemCalc.Borders.LeftWidth = 1;
            this.Lab_PurchaseItemCalc.Borders.RightColor = Color.Gray;
            this.Lab_PurchaseItemCalc.Borders.RightVisible = false;
            this.Lab_PurchaseItemCalc.Borders.RightWidth = 1;
            this.Lab_PurchaseItemCalc.Borders.TopColor = Color.Gray;
            this.Lab_PurchaseItemCalc.Borders.TopVisible = false;
            this.Lab_PurchaseItemCalc.Borders.TopWidth = 1;
            this.Lab_PurchaseItemCalc.BordersMargin = new Padding(0);
            this.Lab_PurchaseItemCalc.BorderWidth = 1;
            this.Lab_PurchaseItemCalc.Checkable = false;
            this.Lab_PurchaseItemCalc.Checked = false;
            this.Lab_PurchaseItemCalc.CheckedText = "";
            this.Lab_PurchaseItemCalc.CheckedToolTip = "";
            this.Lab_PurchaseItemCalc.Font = new Font("Arial", 8F);
            this.Lab_PurchaseItemCalc.ForeColor = Color.SteelBlue;
            this.Lab_PurchaseItemCalc.GradientBackground.Color1 = Color.Blue;
            this.Lab_PurchaseItemCalc.GradientBackground.Color2 = Color.White;
            this.Lab_PurchaseItemCalc.GradientBackground.Enabled = false;
            this.Lab_PurchaseItemCalc.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_PurchaseItemCalc.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
            this.Lab_PurchaseItemCalc.Image = null;
            this.Lab_PurchaseItemCalc.Image2TextSpacing = 0;
            this.Lab_PurchaseItemCalc.ImageBlink = false;
            this.Lab_PurchaseItemCalc.ImageBlinkInterval = 700;
            this.Lab_PurchaseItemCalc.LinkActive = false;
            this.Lab_PurchaseItemCalc.LinkFont = new Font("Arial", 8F);
            this.Lab_PurchaseItemCalc.LinkForeColor = Color.Gold;
            this.Lab_PurchaseItemCalc.Location = new Point(86, 194);
            this.Lab_PurchaseItemCalc.Margin = new Padding(0);
            this.Lab_PurchaseItemCalc.MiddleHorizontalLine = false;
            this.Lab_PurchaseItemCalc.Name = "Lab_PurchaseItemCalc";
            this.Lab_PurchaseItemCalc.ShowBottomBorder = false;
            this.Lab_PurchaseItemCalc.ShowLeftBorder = false;
            this.Lab_PurchaseItemCalc.ShowRightBorder = false;
            this.Lab_PurchaseItemCalc.ShowTopBorder = false;
            this.Lab_PurchaseItemCalc.Size = new Size(133, 12);
            this.Lab_PurchaseItemCalc.TabIndex = 13;
            this.Lab_PurchaseItemCalc.TabStop = false;
            this.Lab_PurchaseItemCalc.Text = "Total : 6 - Quantité 10";
            this.Lab_PurchaseItemCalc.TextAlignment = ContentAlignment.MiddleLeft;
            this.Lab_PurchaseItemCalc.TextBlink = false;
            this.Lab_PurchaseItemCalc.TextBlinkInterval = 700;
            this.Lab_PurchaseItemCalc.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Lab_PurchaseItemCalc.TextMargin = new Padding(0);
            this.Lab_PurchaseItemCalc.TextRendering = TextRenderingHint.AntiAliasGridFit;
            this.Lab_PurchaseItemCalc.TextShadowColor = Color.FromArgb(30, 0, 0, 0);
            this.Lab_PurchaseItemCalc.TextShadowDepth = 1;
            this.Lab_PurchaseItemCalc.TextTrimming = StringTrimming.EllipsisCharacter;
            this.Lab_PurchaseItemCalc.UnCheckedToolTip = "";
            //
            // Timer_Test
            //
            this.Timer_Test.Interval = 3000;
            this.Timer_Test.Tick += new EventHandler(this.Timer_Test_Tick);
            //
            // fMain
            //
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1008, 729);
            this.Controls.Add(this.UpdateVersionBtnCtrl);
            this.Controls.Add(this.Btn_Erase_Demo_Data);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.collapsibleSplitter1);
            this.Controls.Add(this.Pan_Left);
            this.Controls.Add(this.Pan_ButtonBar);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.MainMenu);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new Size(1024, 768);
            this.Name = "fMain";
            this.Opacity = 0.01D;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new EventHandler(this.fMain_Load);
            this.Resize += new EventHandler(this.fMain_Resize);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.Menu_Reports.ResumeLayout(false);
            this.Pan_ButtonBar.ResumeLayout(false);
            this.glassPanel1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.Pan_Order.ResumeLayout(false);
            this.Pan_Order.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.Grid_Order)).EndInit();
            this.Pan_PurchaseItem.ResumeLayout(false);
            this.Pan_PurchaseItem.PerformLayout();
            ((ISupportInitialize)(this.Grid_PurchaseItem)).EndInit();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.Pan_AlarmItem.ResumeLayout(false);
            this.Pan_AlarmItem.PerformLayout();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            ((ISupportInitialize)(this.Grid_AlarmItem)).EndInit();
            this.Menu_PurchaseItemOrder.ResumeLayout(false);
            this.Menu_AlarmItemOrder.ResumeLayout(false);
            this.Pan_Left.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            ((ISupportInitialize)(this.pictureBox5)).EndInit();
            ((ISupportInitialize)(this.pictureBox6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        //---------------------------------------------------------------------------

        #region Variables

        //----------
        // ButtonBar Panel green Glass color
        internal static Color CountButtonColor1 = Color.FromArgb(128, 255, 128);
        internal static Color CountButtonColor2 = Color.FromArgb(192, 255, 192);
        internal static Color CountButtonColor3 = Color.FromArgb(128, 255, 128);

        //----------
        // color codes
        internal static Color Green = Color.PaleGreen;
        internal static Color Yellow = Color.Khaki;
        internal static Color Red = Color.Tomato;

        //----------
        // value constant
        internal static int ORDER_STATE_PREPARE = 0;
        internal static int ORDER_STATE_CHECKED = 1;
        internal static int ORDER_STATE_DELIVERED = 2;

        //----------
        // flag variables
        static internal Boolean CanRepareDataForm = false;
        static internal Boolean CanClosed = false;
        internal static Boolean CanCheckUpdate = false;

        //----------
        // Milliseconds waits before fading out
        private int Timer_Opacity_Tick_Counter;

        // Instantenous order id array
        private static long[] orderIdArray;

        //----------
        // UpdateVersionBtnCtrl is used to check if a new release is available

        /// <summary>
        /// Variable returning a value indicating whether a new release is available.
        /// </summary>
        public Boolean IsNewVersionAvailable
        {
            // Both properties read and write the update control directly, so its state and these
            // properties never differ.
            get { return UpdateVersionBtnCtrl.IsNewVersion; }
            set { UpdateVersionBtnCtrl.IsNewVersion = value; }
        }

        /// <summary>
        /// Variable returning a value indicating whether the version has been verified.
        /// </summary>
        public Boolean VersionChecked
        {
            get { return UpdateVersionBtnCtrl.VersionChecked; }
            set { UpdateVersionBtnCtrl.VersionChecked = value; }
        }

        #endregion
        //---------------------------------------------------------------------------

        #region Procedures and functions

        //-----------
        //-------------

        /// <summary>
        /// Calls <see cref="UpdateVersionBtnCtrl" /> to check/view update notification.
        /// </summary>
        public void Update_CheckForUpdate()
        {
            Btn_Erase_Demo_Data.Visible = false;

            // wait if the UpdateVersionBtnCtrl is already checking for updates
            if (UpdateVersionBtnCtrl.IsProcessing == true)
            {
                return;
            }

            // check for update
            UpdateVersionBtnCtrl.Check();

        }
        //-------------
        public void Company_GetReports()
        {
        }
        //-------------
        /// <summary>
        /// Calls <see cref="UpdateVersionBtnCtrl_AfterCheck" /> to show a notification.
        /// </summary>
        /// <param name="IsNewVersion">
        /// Determines if a new version of this application has been found.
        /// </param>
        public void UpdateVersionBtnCtrl_AfterCheck(bool IsNewVersion)
        {
            // The separator below the update item shows with it, so About keeps one separator above.
            Menu_Help_Update_Separator.Visible = IsNewVersion;
            Menu_Help_Update.Visible = IsNewVersion;
        }
        //-------------
        //----------------------

        public static void FormClose(Boolean RepareDataForm)
        {
            // This only records the flag. It does not close any form.
            CanRepareDataForm = RepareDataForm;
        }

        #endregion

        //---------------------------------------------------------------------------

        #region Procedures and functions Btn_XXX/Menu_XXX
        private void Menu_Charts_MovementEvolution_Click(object sender, EventArgs e)
        {
            FChart_MovementEvolution FMovementEvolution = new FChart_MovementEvolution();
            FMovementEvolution.ShowDialog();
        }
        //----------------------
        //----------------------
        private void Menu_Charts_CategoryDistribution_Click(object sender, EventArgs e)
        {
            FChart_CategoryDistribution FCategoryDistribution = new FChart_CategoryDistribution();
            FCategoryDistribution.ShowDialog();
        }
        //----------------------
        //----------------------
        private void Menu_Charts_ItemsState_Click(object sender, EventArgs e)
        {
            FChart_ItemsState FItemsState = new FChart_ItemsState();
            FItemsState.ShowDialog();
        }
        //----------------------
        //----------------------
        private void Menu_Charts_SupplierDistribution_Click(object sender, EventArgs e)
        {
            FChart_SupplierDistribution FSupplierDistribution = new FChart_SupplierDistribution();
            FSupplierDistribution.ShowDialog();
        }

        #endregion

        //---------------------------------------------------------------------------

    }
}
