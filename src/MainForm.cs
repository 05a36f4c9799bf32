using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Net.Sockets;
using System.Web;
using Microsoft.Win32;
using XPTable.Models;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;

namespace ralrovan
{
    public partial class MainForm : System.Windows.Forms.Form, ralrovan.SingleInstancing.ISingleInstanceEnforcer
    {
        /// <summary>
        /// Creates every control and suspends layout before configuring it; setup then continues in
        /// the Initialize methods of the MainForm.Designer.*.cs files, called last, in order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.taskbarIconMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.trayIconInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.infoTS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.info = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.przywrocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zakonczToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ListaItemMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.wznowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wstrzymajToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zatrzymajToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.przeniesDoKolejkiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.naPoczatekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.naKoniecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.checkSegmentsItemContextMenuStrip = new System.Windows.Forms.ToolStripMenuItem();
            this.otworzFolderPobieraniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.wlasciwosciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LogBox = new System.Windows.Forms.RichTextBox();
            this.ListaMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dodajNowyPlikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.usunWszystkieZakonczoneZListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ListaMirrorMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ListaDisabledMirrorMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ListaDoneItemMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tryDownloadBadSegments = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.usunZadaniezListy = new System.Windows.Forms.ToolStripMenuItem();
            this.query = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.SearchMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SearchDownloadFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.SearchOpenPage = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Lista = new XPTable.Models.Table();
            this.button26 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.Queue = new XPTable.Models.Table();
            this.QueueColumns = new XPTable.Models.ColumnModel();
            this.KolejkaItemMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.kolejkaPobierz = new System.Windows.Forms.ToolStripMenuItem();
            this.kolejkaUsun = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.kolejkaSprawdzSegmenty = new System.Windows.Forms.ToolStripMenuItem();
            this.kolejkaOpenDLFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.kolejkaWlasciwosci = new System.Windows.Forms.ToolStripMenuItem();
            this.QueueItems = new XPTable.Models.TableModel();
            this.SettingsPanel = new System.Windows.Forms.Panel();
            this.SettingsAutomaticDownload = new System.Windows.Forms.CheckBox();
            this.SettingsLanguage = new System.Windows.Forms.ComboBoxEx();
            this.SettingsDownloadFolder = new System.Windows.Forms.TextBox();
            this.SettingsUploadInfoFolder = new System.Windows.Forms.TextBox();
            this.SettingsUploadSpeedLimitValue = new System.Windows.Forms.NumericUpDown();
            this.SettingsDownloadSpeedLimitValue = new System.Windows.Forms.NumericUpDown();
            this.SettingsProxyAddress = new System.Windows.Forms.TextBox();
            this.SettingsDownloadFinishedFlag = new System.Windows.Forms.ComboBox();
            this.SettingsUploadFinishedFlag = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.SettingsUploadTurnOffFiles = new System.Windows.Forms.NumericUpDown();
            this.SettingsDownloadTurnOffFiles = new System.Windows.Forms.NumericUpDown();
            this.SettingsUploadSpeedLimit = new System.Windows.Forms.CheckBox();
            this.SettingsDownloadSpeedLimit = new System.Windows.Forms.CheckBox();
            this.SettingsShowUploadQueue = new System.Windows.Forms.CheckBox();
            this.SettingsShowDownloadQueue = new System.Windows.Forms.CheckBox();
            this.SettingsIntegrateWithSystem = new System.Windows.Forms.CheckBox();
            this.SettingsIntegrateWithBrowsers = new System.Windows.Forms.CheckBox();
            this.button8 = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.SettingsProxy = new System.Windows.Forms.CheckBox();
            this.SettingsUploadFinishedAction = new System.Windows.Forms.CheckBox();
            this.SettingsDownloadFinishedAction = new System.Windows.Forms.CheckBox();
            this.button16 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.SettingsDownloadPasswordsAdd = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.SettingsDownloadPasswordsList = new System.Windows.Forms.ListBox();
            this.SettingsSystemRun = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.SettingsMinimizeToTray = new System.Windows.Forms.CheckBox();
            this.SettingsNotifyUploaded = new System.Windows.Forms.CheckBox();
            this.SettingsNotifyAddUPL = new System.Windows.Forms.CheckBox();
            this.SettingsAskWhenClosing = new System.Windows.Forms.CheckBox();
            this.SettingsNotifyAddDL = new System.Windows.Forms.CheckBox();
            this.SettingsRunMinimized = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SettingsNotifyDownloaded = new System.Windows.Forms.CheckBox();
            this.SettingsSearchHashcode = new System.Windows.Forms.CheckBox();
            this.SettingsSmoothWindow = new System.Windows.Forms.CheckBox();
            this.SettingsShowSplash = new System.Windows.Forms.CheckBox();
            this.SettingsTemplatesPanel = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SettingsUploadSchemeHelpSave = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.SettingsUploadSchemeHelpApplyToSizeLessValue = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.SettingsUploadSchemeHelpApplyToSizeGreaterValue = new System.Windows.Forms.NumericUpDown();
            this.SettingsUploadSchemeHelpApplyToExtensionsValue = new System.Windows.Forms.TextBox();
            this.SettingsUploadSchemeHelpApplyToExtensions = new System.Windows.Forms.CheckBox();
            this.SettingsUploadSchemeHelpApplyToNameValue = new System.Windows.Forms.TextBox();
            this.SettingsUploadSchemeHelpApplyToSizeLess = new System.Windows.Forms.CheckBox();
            this.SettingsUploadSchemeHelpApplyToSizeGreater = new System.Windows.Forms.CheckBox();
            this.SettingsUploadSchemeHelpApplyToName = new System.Windows.Forms.CheckBox();
            this.SettingsUploadSchemeHelpApplyToSize = new System.Windows.Forms.CheckBox();
            this.label42 = new System.Windows.Forms.Label();
            this.SettingsUploadSchemeHelpSetAsDefault = new System.Windows.Forms.Button();
            this.SettingsUploadSchemeHelpDelFromDatabase = new System.Windows.Forms.CheckBox();
            this.SettingsUploadSchemeHelpRandomFromDatabase = new System.Windows.Forms.RadioButton();
            this.SettingsUploadSchemeHelpRegisterAccounts = new System.Windows.Forms.RadioButton();
            this.SettingsUploadSchemeHelpList = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.SettingsUploadSchemeHelpAdd = new System.Windows.Forms.Button();
            this.SettingsUploadSchemeHelpDel = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.SettingsUploadSchemeHelpAccountsListAdd = new System.Windows.Forms.Button();
            this.SettingsUploadSchemeHelpAccountsListDel = new System.Windows.Forms.Button();
            this.SettingsUploadSchemeHelpAccountsList = new System.Windows.Forms.ListBox();
            this.SettingsUploadSchemeHelpAccountsNumber = new System.Windows.Forms.NumericUpDown();
            this.SettingsUploadSchemeHelpHostList = new System.Windows.Forms.ComboBoxEx();
            this.SettingsUploadSchemeHelpName = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.SettingsUploadSchemesSave = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.SettingsUploadSchemeApplyToSizeLessValue = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.SettingsUploadSchemeApplyToSizeGreaterValue = new System.Windows.Forms.NumericUpDown();
            this.SettingsUploadSchemeApplyToExtensionsValue = new System.Windows.Forms.TextBox();
            this.SettingsUploadSchemeApplyToExtensions = new System.Windows.Forms.CheckBox();
            this.SettingsUploadSchemeApplyToNameValue = new System.Windows.Forms.TextBox();
            this.SettingsUploadSchemeApplyToSizeLess = new System.Windows.Forms.CheckBox();
            this.SettingsUploadSchemeApplyToSizeGreater = new System.Windows.Forms.CheckBox();
            this.SettingsUploadSchemeApplyToName = new System.Windows.Forms.CheckBox();
            this.SettingsUploadSchemeApplyToSize = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.SettingsUploadSchemeSetAsDefault = new System.Windows.Forms.Button();
            this.SettingsUploadSchemeDelFromDatabase = new System.Windows.Forms.CheckBox();
            this.SettingsUploadSchemeRandomFromDatabase = new System.Windows.Forms.RadioButton();
            this.SettingsUploadSchemeRegisterAccounts = new System.Windows.Forms.RadioButton();
            this.SettingsUploadSchemesList = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.SettingsUploadSchemesAdd = new System.Windows.Forms.Button();
            this.SettingsUploadSchemesDel = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.SettingsUploadSchemeAccountsListAdd = new System.Windows.Forms.Button();
            this.SettingsUploadSchemeAccountsListDel = new System.Windows.Forms.Button();
            this.SettingsUploadSchemeAccountsList = new System.Windows.Forms.ListBox();
            this.SettingsUploadSchemeAccountsNumber = new System.Windows.Forms.NumericUpDown();
            this.SettingsUploadSchemeHostList = new System.Windows.Forms.ComboBoxEx();
            this.SettingsUploadSchemeName = new System.Windows.Forms.TextBox();
            this.SettingsSearchPanel = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.SettingsSearchLogin = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.SettingsSearchForum = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.SettingsSearchHaslo = new System.Windows.Forms.TextBox();
            this.UploadAccsColumns = new XPTable.Models.ColumnModel();
            this.UploadAccsItems = new XPTable.Models.TableModel();
            this.UpdateSizeTimer = new System.Windows.Forms.Timer(this.components);
            this.UpdateSpeedTimer = new System.Windows.Forms.Timer(this.components);
            this.ReklamyPopupTimer = new System.Windows.Forms.Timer(this.components);
            this.ListaColumns = new XPTable.Models.ColumnModel();
            this.ListaItems = new XPTable.Models.TableModel();
            this.xpPanelGroup1 = new ralrovan.UIComponents.XPPanelGroup();
            this.xpPanel4 = new ralrovan.UIComponents.XPPanel();
            this.button18 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.imageSet1 = new ralrovan.UIComponents.ImageSet();
            this.xpPanel3 = new ralrovan.UIComponents.XPPanel();
            this.button20 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.xpPanel1 = new ralrovan.UIComponents.XPPanel();
            this.button19 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.accbasebutton = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.wyszukiwarkaButton = new System.Windows.Forms.Button();
            this.xpPanel2 = new ralrovan.UIComponents.XPPanel();
            this.uploadedButton = new System.Windows.Forms.Button();
            this.uploadQueueButton = new System.Windows.Forms.Button();
            this.uploadButton = new System.Windows.Forms.Button();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.doneButton = new System.Windows.Forms.Button();
            this.queueButton = new System.Windows.Forms.Button();
            this.activeButton = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.logButton = new System.Windows.Forms.Button();
            this.SearchColumns = new XPTable.Models.ColumnModel();
            this.SearchItems = new XPTable.Models.TableModel();
            this.UploadColumns = new XPTable.Models.ColumnModel();
            this.UploadItems = new XPTable.Models.TableModel();
            this.UploadQueueColumns = new XPTable.Models.ColumnModel();
            this.UploadQueueItems = new XPTable.Models.TableModel();
            this.UploadedColumns = new XPTable.Models.ColumnModel();
            this.UploadedItems = new XPTable.Models.TableModel();
            this.DoneColumns = new XPTable.Models.ColumnModel();
            this.DoneItems = new XPTable.Models.TableModel();
            this.ListaToolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.addButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.usunButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel10 = new System.Windows.Forms.ToolStripLabel();
            this.pauseButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel12 = new System.Windows.Forms.ToolStripLabel();
            this.resumeButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel13 = new System.Windows.Forms.ToolStripLabel();
            this.stopButton = new System.Windows.Forms.ToolStripButton();
            this.QueueToolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.movefirst = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.moveup = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.movedown = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.movelast = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.del = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
            this.dl = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel9 = new System.Windows.Forms.ToolStripLabel();
            this.UploadedToolStrip = new System.Windows.Forms.ToolStrip();
            this.showHashcodeTSButton = new System.Windows.Forms.ToolStripButton();
            this.checkSegments = new System.Windows.Forms.ToolStripButton();
            this.HashcodeEditorUploadedToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ForwardUploadedToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.DeleteUploadedButton = new System.Windows.Forms.ToolStripButton();
            this.hashlinksTSButton = new System.Windows.Forms.ToolStripButton();
            this.LogToolStrip = new System.Windows.Forms.ToolStrip();
            this.saveLog = new System.Windows.Forms.ToolStripButton();
            this.clearLog = new System.Windows.Forms.ToolStripButton();
            this.DownloadedToolStrip = new System.Windows.Forms.ToolStrip();
            this.uruchomPlikTSButton = new System.Windows.Forms.ToolStripButton();
            this.openDLFolderTSButton = new System.Windows.Forms.ToolStripButton();
            this.removeDownloaded = new System.Windows.Forms.ToolStripButton();
            this.searchProgress = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SearchToolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel11 = new System.Windows.Forms.ToolStripLabel();
            this.searchButton = new System.Windows.Forms.ToolStripButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.SettingsUploadMethodHTTP = new System.Windows.Forms.RadioButton();
            this.SettingsUploadMethodSMTP = new System.Windows.Forms.RadioButton();
            this.SettingsEditPass = new System.Windows.Forms.TextBox();
            this.SettingsDownloadPass = new System.Windows.Forms.TextBox();
            this.SettingsUploadFor = new System.Windows.Forms.TextBox();
            this.SettingsUploader = new System.Windows.Forms.TextBox();
            this.SettingsSegmentSize = new System.Windows.Forms.TrackBar();
            this.SettingsComment = new System.Windows.Forms.TextBox();
            this.SettingsUploadAccs = new XPTable.Models.Table();
            this.label37 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.UploadSettingsLogin = new System.Windows.Forms.TextBox();
            this.UploadSettingsHaslo = new System.Windows.Forms.TextBox();
            this.button14 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.loadclipboard = new System.Windows.Forms.Button();
            this.loadfile = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.UploadSettingsHost = new System.Windows.Forms.ComboBoxEx();
            this.label25 = new System.Windows.Forms.Label();
            this.SettingsWaitBeforeUpload = new System.Windows.Forms.NumericUpDown();
            this.SettingsChangeUploadAcc = new System.Windows.Forms.NumericUpDown();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.UploadSettingsPanel = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.taskbarIconMenu.SuspendLayout();
            this.infoTS.SuspendLayout();
            this.ListaItemMenu.SuspendLayout();
            this.ListaMenu.SuspendLayout();
            this.ListaMirrorMenu.SuspendLayout();
            this.ListaDisabledMirrorMenu.SuspendLayout();
            this.ListaDoneItemMenu.SuspendLayout();
            this.SearchMenu.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Queue)).BeginInit();
            this.KolejkaItemMenu.SuspendLayout();
            this.SettingsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsUploadSpeedLimitValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsDownloadSpeedLimitValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsUploadTurnOffFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsDownloadTurnOffFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.SettingsTemplatesPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsUploadSchemeHelpApplyToSizeLessValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsUploadSchemeHelpApplyToSizeGreaterValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsUploadSchemeHelpAccountsNumber)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsUploadSchemeApplyToSizeLessValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsUploadSchemeApplyToSizeGreaterValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsUploadSchemeAccountsNumber)).BeginInit();
            this.SettingsSearchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup1)).BeginInit();
            this.xpPanelGroup1.SuspendLayout();
            this.xpPanel4.SuspendLayout();
            this.xpPanel3.SuspendLayout();
            this.xpPanel1.SuspendLayout();
            this.xpPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.ListaToolStrip.SuspendLayout();
            this.QueueToolStrip.SuspendLayout();
            this.UploadedToolStrip.SuspendLayout();
            this.LogToolStrip.SuspendLayout();
            this.DownloadedToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SearchToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsSegmentSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsUploadAccs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsWaitBeforeUpload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsChangeUploadAcc)).BeginInit();
            this.UploadSettingsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // trayIcon
            // 
            this.trayIcon.ContextMenuStrip = this.taskbarIconMenu;
            this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("trayIcon.Icon")));
            this.trayIcon.Text = "Ygoow";
            this.trayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trayIcon_MouseDoubleClick);
            // 
            // taskbarIconMenu
            // 
            this.taskbarIconMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trayIconInfo,
            this.toolStripSeparator4,
            this.przywrocToolStripMenuItem,
            this.zakonczToolStripMenuItem});
            this.taskbarIconMenu.Name = "taskbarIconMenu";
            this.taskbarIconMenu.ShowItemToolTips = false;
            this.taskbarIconMenu.Size = new System.Drawing.Size(156, 76);
            // 
            // trayIconInfo
            // 
            this.trayIconInfo.DropDown = this.infoTS;
            this.trayIconInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.trayIconInfo.Image = global::ralrovan.Properties.Resources.info;
            this.trayIconInfo.Name = "trayIconInfo";
            this.trayIconInfo.Size = new System.Drawing.Size(155, 22);
            this.trayIconInfo.Text = "Ygoow {wersja}";
            this.trayIconInfo.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // infoTS
            // 
            this.infoTS.BackColor = System.Drawing.Color.White;
            this.infoTS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.infoTS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.info});
            this.infoTS.Name = "taskbarIconMenu";
            this.infoTS.OwnerItem = this.trayIconInfo;
            this.infoTS.ShowImageMargin = false;
            this.infoTS.ShowItemToolTips = false;
            this.infoTS.Size = new System.Drawing.Size(94, 26);
            this.infoTS.Opened += new System.EventHandler(this.infoTS_Opened);
            this.infoTS.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.infoTS_Closed);
            // 
            // info
            // 
            this.info.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.info.Enabled = false;
            this.info.ForeColor = System.Drawing.SystemColors.ControlText;
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(93, 22);
            this.info.Text = "Loading...";
            this.info.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(152, 6);
            // 
            // przywrocToolStripMenuItem
            // 
            this.przywrocToolStripMenuItem.AutoSize = false;
            this.przywrocToolStripMenuItem.Image = global::ralrovan.Properties.Resources.doneicon;
            this.przywrocToolStripMenuItem.Name = "przywrocToolStripMenuItem";
            this.przywrocToolStripMenuItem.Size = new System.Drawing.Size(650, 22);
            this.przywrocToolStripMenuItem.Text = "Przywróć";
            this.przywrocToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.przywrocToolStripMenuItem.Click += new System.EventHandler(this.przywrocToolStripMenuItem_Click);
            // 
            // zakonczToolStripMenuItem
            // 
            this.zakonczToolStripMenuItem.AutoSize = false;
            this.zakonczToolStripMenuItem.Image = global::ralrovan.Properties.Resources.delicon;
            this.zakonczToolStripMenuItem.Name = "zakonczToolStripMenuItem";
            this.zakonczToolStripMenuItem.Size = new System.Drawing.Size(650, 22);
            this.zakonczToolStripMenuItem.Text = "Zakończ";
            this.zakonczToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.zakonczToolStripMenuItem.Click += new System.EventHandler(this.zakonczToolStripMenuItem_Click);
            // 
            // ListaItemMenu
            // 
            this.ListaItemMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wznowToolStripMenuItem,
            this.wstrzymajToolStripMenuItem,
            this.zatrzymajToolStripMenuItem,
            this.usunToolStripMenuItem,
            this.przeniesDoKolejkiToolStripMenuItem,
            this.toolStripSeparator3,
            this.checkSegmentsItemContextMenuStrip,
            this.otworzFolderPobieraniaToolStripMenuItem,
            this.toolStripSeparator1,
            this.wlasciwosciToolStripMenuItem});
            this.ListaItemMenu.Name = "ListaItemMenu";
            this.ListaItemMenu.Size = new System.Drawing.Size(206, 192);
            // 
            // wznowToolStripMenuItem
            // 
            this.wznowToolStripMenuItem.Image = global::ralrovan.Properties.Resources.resumeicon;
            this.wznowToolStripMenuItem.Name = "wznowToolStripMenuItem";
            this.wznowToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.wznowToolStripMenuItem.Text = "Wznów";
            this.wznowToolStripMenuItem.Click += new System.EventHandler(this.resumeButton_Click);
            // 
            // wstrzymajToolStripMenuItem
            // 
            this.wstrzymajToolStripMenuItem.Image = global::ralrovan.Properties.Resources.pauseicon;
            this.wstrzymajToolStripMenuItem.Name = "wstrzymajToolStripMenuItem";
            this.wstrzymajToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.wstrzymajToolStripMenuItem.Text = "Wstrzymaj";
            this.wstrzymajToolStripMenuItem.Click += new System.EventHandler(this.pauseButton_Click);
            // 
            // zatrzymajToolStripMenuItem
            // 
            this.zatrzymajToolStripMenuItem.Image = global::ralrovan.Properties.Resources.stopicon;
            this.zatrzymajToolStripMenuItem.Name = "zatrzymajToolStripMenuItem";
            this.zatrzymajToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.zatrzymajToolStripMenuItem.Text = "Zatrzymaj";
            this.zatrzymajToolStripMenuItem.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // usunToolStripMenuItem
            // 
            this.usunToolStripMenuItem.Image = global::ralrovan.Properties.Resources.delicon;
            this.usunToolStripMenuItem.Name = "usunToolStripMenuItem";
            this.usunToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.usunToolStripMenuItem.Text = "Usuń";
            this.usunToolStripMenuItem.Click += new System.EventHandler(this.usunButton_Click);
            // 
            // przeniesDoKolejkiToolStripMenuItem
            // 
            this.przeniesDoKolejkiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.naPoczatekToolStripMenuItem,
            this.naKoniecToolStripMenuItem});
            this.przeniesDoKolejkiToolStripMenuItem.Image = global::ralrovan.Properties.Resources.queueicon;
            this.przeniesDoKolejkiToolStripMenuItem.Name = "przeniesDoKolejkiToolStripMenuItem";
            this.przeniesDoKolejkiToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.przeniesDoKolejkiToolStripMenuItem.Text = "Przenieś do kolejki";
            this.przeniesDoKolejkiToolStripMenuItem.Click += new System.EventHandler(this.przywrocToolStripMenuItem_Click);
            // 
            // naPoczatekToolStripMenuItem
            // 
            this.naPoczatekToolStripMenuItem.Name = "naPoczatekToolStripMenuItem";
            this.naPoczatekToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.naPoczatekToolStripMenuItem.Text = "Na początek";
            this.naPoczatekToolStripMenuItem.Click += new System.EventHandler(this.naPoczatekToolStripMenuItem_Click);
            // 
            // naKoniecToolStripMenuItem
            // 
            this.naKoniecToolStripMenuItem.Name = "naKoniecToolStripMenuItem";
            this.naKoniecToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.naKoniecToolStripMenuItem.Text = "Na koniec";
            this.naKoniecToolStripMenuItem.Click += new System.EventHandler(this.naKoniecToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(202, 6);
            // 
            // checkSegmentsItemContextMenuStrip
            // 
            this.checkSegmentsItemContextMenuStrip.Image = global::ralrovan.Properties.Resources.mailchecker;
            this.checkSegmentsItemContextMenuStrip.Name = "checkSegmentsItemContextMenuStrip";
            this.checkSegmentsItemContextMenuStrip.Size = new System.Drawing.Size(205, 22);
            this.checkSegmentsItemContextMenuStrip.Text = "Sprawdź segmenty";
            this.checkSegmentsItemContextMenuStrip.Click += new System.EventHandler(this.checkSegmentsItemContextMenuStrip_Click);
            // 
            // otworzFolderPobieraniaToolStripMenuItem
            // 
            this.otworzFolderPobieraniaToolStripMenuItem.Image = global::ralrovan.Properties.Resources.browseicon;
            this.otworzFolderPobieraniaToolStripMenuItem.Name = "otworzFolderPobieraniaToolStripMenuItem";
            this.otworzFolderPobieraniaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.otworzFolderPobieraniaToolStripMenuItem.Text = "Otwórz folder pobierania";
            this.otworzFolderPobieraniaToolStripMenuItem.Click += new System.EventHandler(this.otworzFolderPobieraniaToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(202, 6);
            // 
            // wlasciwosciToolStripMenuItem
            // 
            this.wlasciwosciToolStripMenuItem.Image = global::ralrovan.Properties.Resources.logicon;
            this.wlasciwosciToolStripMenuItem.Name = "wlasciwosciToolStripMenuItem";
            this.wlasciwosciToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.wlasciwosciToolStripMenuItem.Text = "Właściwości";
            this.wlasciwosciToolStripMenuItem.Click += new System.EventHandler(this.wlasciwosciToolStripMenuItem_Click);
            // 
            // LogBox
            // 
            this.LogBox.BackColor = System.Drawing.Color.White;
            this.LogBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LogBox.Location = new System.Drawing.Point(170, 85);
            this.LogBox.Name = "LogBox";
            this.LogBox.ReadOnly = true;
            this.LogBox.Size = new System.Drawing.Size(756, 368);
            this.LogBox.TabIndex = 14;
            this.LogBox.Text = "";
            this.LogBox.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.LogBox_LinkClicked);
            // 
            // ListaMenu
            // 
            this.ListaMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dodajNowyPlikToolStripMenuItem,
            this.toolStripSeparator2,
            this.usunWszystkieZakonczoneZListyToolStripMenuItem});
            this.ListaMenu.Name = "ListaMenu";
            this.ListaMenu.Size = new System.Drawing.Size(251, 54);
            // 
            // dodajNowyPlikToolStripMenuItem
            // 
            this.dodajNowyPlikToolStripMenuItem.Image = global::ralrovan.Properties.Resources.addicon;
            this.dodajNowyPlikToolStripMenuItem.Name = "dodajNowyPlikToolStripMenuItem";
            this.dodajNowyPlikToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.dodajNowyPlikToolStripMenuItem.Text = "Dodaj nowy plik";
            this.dodajNowyPlikToolStripMenuItem.Click += new System.EventHandler(this.dodaj_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(247, 6);
            // 
            // usunWszystkieZakonczoneZListyToolStripMenuItem
            // 
            this.usunWszystkieZakonczoneZListyToolStripMenuItem.Image = global::ralrovan.Properties.Resources.doneicon;
            this.usunWszystkieZakonczoneZListyToolStripMenuItem.Name = "usunWszystkieZakonczoneZListyToolStripMenuItem";
            this.usunWszystkieZakonczoneZListyToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.usunWszystkieZakonczoneZListyToolStripMenuItem.Text = "Usuń wszystkie zakończone z listy";
            this.usunWszystkieZakonczoneZListyToolStripMenuItem.Click += new System.EventHandler(this.usunWszystkieZakonczoneZListyToolStripMenuItem_Click);
            // 
            // ListaMirrorMenu
            // 
            this.ListaMirrorMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.ListaMirrorMenu.Name = "ListaMirrorMenu";
            this.ListaMirrorMenu.Size = new System.Drawing.Size(189, 48);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = global::ralrovan.Properties.Resources.resumeicon;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItem2.Text = "Przełącz na ten mirror";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = global::ralrovan.Properties.Resources.delicon;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItem3.Text = "Wyłącz mirror";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // ListaDisabledMirrorMenu
            // 
            this.ListaDisabledMirrorMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4});
            this.ListaDisabledMirrorMenu.Name = "ListaMirrorMenu";
            this.ListaDisabledMirrorMenu.Size = new System.Drawing.Size(142, 26);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = global::ralrovan.Properties.Resources.okicon;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem4.Text = "Włącz mirror";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // ListaDoneItemMenu
            // 
            this.ListaDoneItemMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ListaDoneItemMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tryDownloadBadSegments,
            this.toolStripMenuItem13,
            this.toolStripMenuItem12,
            this.usunZadaniezListy});
            this.ListaDoneItemMenu.Name = "ListaItemMenu";
            this.ListaDoneItemMenu.Size = new System.Drawing.Size(276, 92);
            // 
            // tryDownloadBadSegments
            // 
            this.tryDownloadBadSegments.BackColor = System.Drawing.SystemColors.Control;
            this.tryDownloadBadSegments.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tryDownloadBadSegments.Image = global::ralrovan.Properties.Resources.toolsicon;
            this.tryDownloadBadSegments.Name = "tryDownloadBadSegments";
            this.tryDownloadBadSegments.Size = new System.Drawing.Size(275, 22);
            this.tryDownloadBadSegments.Text = "Spróbuj pobrać uszkodzone segmenty";
            this.tryDownloadBadSegments.Visible = false;
            this.tryDownloadBadSegments.Click += new System.EventHandler(this.tryDownloadBadSegments_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Image = global::ralrovan.Properties.Resources.resumeicon;
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(275, 22);
            this.toolStripMenuItem13.Text = "Uruchom";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Image = global::ralrovan.Properties.Resources.browseicon;
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(275, 22);
            this.toolStripMenuItem12.Text = "Otwórz folder pobierania";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // usunZadaniezListy
            // 
            this.usunZadaniezListy.Image = global::ralrovan.Properties.Resources.doneicon;
            this.usunZadaniezListy.Name = "usunZadaniezListy";
            this.usunZadaniezListy.Size = new System.Drawing.Size(275, 22);
            this.usunZadaniezListy.Text = "Usuń zadanie z listy";
            this.usunZadaniezListy.Click += new System.EventHandler(this.usunZadaniezListy_Click);
            // 
            // query
            // 
            this.query.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.query.Location = new System.Drawing.Point(172, 25);
            this.query.Name = "query";
            this.query.Size = new System.Drawing.Size(158, 20);
            this.query.TabIndex = 19;
            this.query.KeyUp += new System.Windows.Forms.KeyEventHandler(this.query_KeyUp);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "p2m.com.pl"});
            this.comboBox1.Location = new System.Drawing.Point(173, 47);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(156, 21);
            this.comboBox1.TabIndex = 20;
            // 
            // SearchMenu
            // 
            this.SearchMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SearchDownloadFile,
            this.toolStripSeparator5,
            this.SearchOpenPage});
            this.SearchMenu.Name = "taskbarIconMenu";
            this.SearchMenu.ShowItemToolTips = false;
            this.SearchMenu.Size = new System.Drawing.Size(208, 54);
            // 
            // SearchDownloadFile
            // 
            this.SearchDownloadFile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SearchDownloadFile.Image = global::ralrovan.Properties.Resources.downloadsicon;
            this.SearchDownloadFile.Name = "SearchDownloadFile";
            this.SearchDownloadFile.Size = new System.Drawing.Size(207, 22);
            this.SearchDownloadFile.Text = "Pobierz";
            this.SearchDownloadFile.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.SearchDownloadFile.Click += new System.EventHandler(this.SearchDownloadFile_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(204, 6);
            // 
            // SearchOpenPage
            // 
            this.SearchOpenPage.Image = global::ralrovan.Properties.Resources.info;
            this.SearchOpenPage.Name = "SearchOpenPage";
            this.SearchOpenPage.Size = new System.Drawing.Size(207, 22);
            this.SearchOpenPage.Text = "Otwórz stronę z tematem";
            this.SearchOpenPage.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.SearchOpenPage.Click += new System.EventHandler(this.SearchOpenPage_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(169, 84);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.Lista);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(98)))), ((int)(((byte)(112)))));
            this.splitContainer1.Panel2.Controls.Add(this.button26);
            this.splitContainer1.Panel2.Controls.Add(this.button25);
            this.splitContainer1.Panel2.Controls.Add(this.button24);
            this.splitContainer1.Panel2.Controls.Add(this.button23);
            this.splitContainer1.Panel2.Controls.Add(this.button22);
            this.splitContainer1.Panel2.Controls.Add(this.button21);
            this.splitContainer1.Panel2.Controls.Add(this.Queue);
            this.splitContainer1.Size = new System.Drawing.Size(768, 370);
            this.splitContainer1.SplitterDistance = 185;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 102;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // Lista
            // 
            this.Lista.AllowDrop = true;
            this.Lista.ContextMenuStrip = this.ListaMenu;
            this.Lista.DataMember = null;
            this.Lista.DataSourceColumnBinder = null;
            this.Lista.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Lista.Location = new System.Drawing.Point(0, 0);
            this.Lista.Name = "Lista";
            this.Lista.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(200)))), ((int)(((byte)(218)))));
            this.Lista.ShowSelectionRectangle = false;
            this.Lista.Size = new System.Drawing.Size(791, 393);
            this.Lista.TabIndex = 2;
            this.Lista.CellDoubleClick += new XPTable.Events.CellMouseEventHandler(this.Lista_CellDoubleClick);
            this.Lista.DragDrop += new System.Windows.Forms.DragEventHandler(this.Upload_DragDrop);
            this.Lista.DragEnter += new System.Windows.Forms.DragEventHandler(this.Upload_DragEnter);
            this.Lista.MouseEnter += new System.EventHandler(this.Lista_MouseEnter);
            this.Lista.HeaderDoubleClick += new XPTable.Events.HeaderMouseEventHandler(this.Lista_HeaderDoubleClick);
            this.Lista.CellKeyUp += new XPTable.Events.CellKeyEventHandler(this.Lista_CellKeyUp);
            this.Lista.SelectionChanged += new XPTable.Events.SelectionEventHandler(this.Lista_SelectionChanged);
            this.Lista.CellKeyDown += new XPTable.Events.CellKeyEventHandler(this.Search_CellKeyDown);
            this.Lista.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Lista_KeyUp);
            // 
            // button26
            // 
            this.button26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button26.BackColor = System.Drawing.Color.Transparent;
            this.button26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button26.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button26.FlatAppearance.BorderSize = 0;
            this.button26.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.button26.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(52)))), ((int)(((byte)(50)))));
            this.button26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button26.ForeColor = System.Drawing.Color.White;
            this.button26.Image = global::ralrovan.Properties.Resources.resumeiconsmall;
            this.button26.Location = new System.Drawing.Point(744, 115);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(20, 20);
            this.button26.TabIndex = 53;
            this.button26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button26.UseVisualStyleBackColor = false;
            this.button26.MouseLeave += new System.EventHandler(this.SettingsUploadSchemesAdd_MouseLeave);
            this.button26.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SettingsUploadSchemesAdd_MouseMove);
            this.button26.Click += new System.EventHandler(this.dl_Click);
            // 
            // button25
            // 
            this.button25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button25.BackColor = System.Drawing.Color.Transparent;
            this.button25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button25.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button25.FlatAppearance.BorderSize = 0;
            this.button25.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.button25.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(52)))), ((int)(((byte)(50)))));
            this.button25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button25.ForeColor = System.Drawing.Color.White;
            this.button25.Image = global::ralrovan.Properties.Resources.deliconsmall;
            this.button25.Location = new System.Drawing.Point(744, 92);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(20, 20);
            this.button25.TabIndex = 52;
            this.button25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button25.UseVisualStyleBackColor = false;
            this.button25.MouseLeave += new System.EventHandler(this.SettingsUploadSchemesAdd_MouseLeave);
            this.button25.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SettingsUploadSchemesAdd_MouseMove);
            this.button25.Click += new System.EventHandler(this.del_Click);
            // 
            // button24
            // 
            this.button24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button24.BackColor = System.Drawing.Color.Transparent;
            this.button24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button24.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button24.FlatAppearance.BorderSize = 0;
            this.button24.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.button24.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(52)))), ((int)(((byte)(50)))));
            this.button24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button24.ForeColor = System.Drawing.Color.White;
            this.button24.Image = global::ralrovan.Properties.Resources.movelasticonsmall;
            this.button24.Location = new System.Drawing.Point(744, 69);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(20, 20);
            this.button24.TabIndex = 51;
            this.button24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button24.UseVisualStyleBackColor = false;
            this.button24.MouseLeave += new System.EventHandler(this.SettingsUploadSchemesAdd_MouseLeave);
            this.button24.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SettingsUploadSchemesAdd_MouseMove);
            this.button24.Click += new System.EventHandler(this.movelast_Click);
            // 
            // button23
            // 
            this.button23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button23.BackColor = System.Drawing.Color.Transparent;
            this.button23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button23.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button23.FlatAppearance.BorderSize = 0;
            this.button23.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.button23.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(52)))), ((int)(((byte)(50)))));
            this.button23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button23.ForeColor = System.Drawing.Color.White;
            this.button23.Image = global::ralrovan.Properties.Resources.movedowniconsmall;
            this.button23.Location = new System.Drawing.Point(744, 46);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(20, 20);
            this.button23.TabIndex = 50;
            this.button23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button23.UseVisualStyleBackColor = false;
            this.button23.MouseLeave += new System.EventHandler(this.SettingsUploadSchemesAdd_MouseLeave);
            this.button23.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SettingsUploadSchemesAdd_MouseMove);
            this.button23.Click += new System.EventHandler(this.movedown_Click);
            // 
            // button22
            // 
            this.button22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button22.BackColor = System.Drawing.Color.Transparent;
            this.button22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button22.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button22.FlatAppearance.BorderSize = 0;
            this.button22.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.button22.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(52)))), ((int)(((byte)(50)))));
            this.button22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button22.ForeColor = System.Drawing.Color.White;
            this.button22.Image = global::ralrovan.Properties.Resources.moveupiconsmall;
            this.button22.Location = new System.Drawing.Point(744, 23);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(20, 20);
            this.button22.TabIndex = 49;
            this.button22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button22.UseVisualStyleBackColor = false;
            this.button22.MouseLeave += new System.EventHandler(this.SettingsUploadSchemesAdd_MouseLeave);
            this.button22.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SettingsUploadSchemesAdd_MouseMove);
            this.button22.Click += new System.EventHandler(this.moveup_Click);
            // 
            // button21
            // 
            this.button21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button21.BackColor = System.Drawing.Color.Transparent;
            this.button21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button21.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button21.FlatAppearance.BorderSize = 0;
            this.button21.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.button21.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(52)))), ((int)(((byte)(50)))));
            this.button21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button21.ForeColor = System.Drawing.Color.White;
            this.button21.Image = global::ralrovan.Properties.Resources.movefirsticonsmall;
            this.button21.Location = new System.Drawing.Point(744, 0);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(20, 20);
            this.button21.TabIndex = 48;
            this.button21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button21.UseVisualStyleBackColor = false;
            this.button21.MouseLeave += new System.EventHandler(this.SettingsUploadSchemesAdd_MouseLeave);
            this.button21.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SettingsUploadSchemesAdd_MouseMove);
            this.button21.Click += new System.EventHandler(this.movefirst_Click);
            // 
            // Queue
            // 
            this.Queue.AllowDrop = true;
            this.Queue.ColumnModel = this.QueueColumns;
            this.Queue.ContextMenuStrip = this.KolejkaItemMenu;
            this.Queue.DataMember = null;
            this.Queue.DataSourceColumnBinder = null;
            this.Queue.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Queue.Location = new System.Drawing.Point(0, 0);
            this.Queue.Name = "Queue";
            this.Queue.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(200)))), ((int)(((byte)(218)))));
            this.Queue.ShowSelectionRectangle = false;
            this.Queue.Size = new System.Drawing.Size(701, 393);
            this.Queue.TabIndex = 3;
            this.Queue.TableModel = this.QueueItems;
            this.Queue.CellKeyUp += new XPTable.Events.CellKeyEventHandler(this.Queue_CellKeyUp);
            this.Queue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Queue_KeyUp);
            // 
            // QueueColumns
            // 
            this.QueueColumns.HeaderHeight = 17;
            // 
            // KolejkaItemMenu
            // 
            this.KolejkaItemMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kolejkaPobierz,
            this.kolejkaUsun,
            this.toolStripSeparator6,
            this.kolejkaSprawdzSegmenty,
            this.kolejkaOpenDLFolder,
            this.toolStripSeparator7,
            this.kolejkaWlasciwosci});
            this.KolejkaItemMenu.Name = "ListaItemMenu";
            this.KolejkaItemMenu.Size = new System.Drawing.Size(206, 126);
            // 
            // kolejkaPobierz
            // 
            this.kolejkaPobierz.Image = global::ralrovan.Properties.Resources.resumeicon;
            this.kolejkaPobierz.Name = "kolejkaPobierz";
            this.kolejkaPobierz.Size = new System.Drawing.Size(205, 22);
            this.kolejkaPobierz.Text = "Pobierz";
            this.kolejkaPobierz.Click += new System.EventHandler(this.dl_Click);
            // 
            // kolejkaUsun
            // 
            this.kolejkaUsun.Image = global::ralrovan.Properties.Resources.delicon;
            this.kolejkaUsun.Name = "kolejkaUsun";
            this.kolejkaUsun.Size = new System.Drawing.Size(205, 22);
            this.kolejkaUsun.Text = "Usuń";
            this.kolejkaUsun.Click += new System.EventHandler(this.del_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(202, 6);
            // 
            // kolejkaSprawdzSegmenty
            // 
            this.kolejkaSprawdzSegmenty.Image = global::ralrovan.Properties.Resources.mailchecker;
            this.kolejkaSprawdzSegmenty.Name = "kolejkaSprawdzSegmenty";
            this.kolejkaSprawdzSegmenty.Size = new System.Drawing.Size(205, 22);
            this.kolejkaSprawdzSegmenty.Text = "Sprawdź segmenty";
            this.kolejkaSprawdzSegmenty.Click += new System.EventHandler(this.kolejkaSprawdzSegmenty_Click);
            // 
            // kolejkaOpenDLFolder
            // 
            this.kolejkaOpenDLFolder.Image = global::ralrovan.Properties.Resources.browseicon;
            this.kolejkaOpenDLFolder.Name = "kolejkaOpenDLFolder";
            this.kolejkaOpenDLFolder.Size = new System.Drawing.Size(205, 22);
            this.kolejkaOpenDLFolder.Text = "Otwórz folder pobierania";
            this.kolejkaOpenDLFolder.Click += new System.EventHandler(this.kolejkaOpenDLFolder_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(202, 6);
            // 
            // kolejkaWlasciwosci
            // 
            this.kolejkaWlasciwosci.Image = global::ralrovan.Properties.Resources.logicon;
            this.kolejkaWlasciwosci.Name = "kolejkaWlasciwosci";
            this.kolejkaWlasciwosci.Size = new System.Drawing.Size(205, 22);
            this.kolejkaWlasciwosci.Text = "Właściwości";
            this.kolejkaWlasciwosci.Click += new System.EventHandler(this.kolejkaWlasciwosci_Click);
            // 
            // QueueItems
            // 
            this.QueueItems.RowHeight = 17;
            // 
            // SettingsPanel
            // 
            this.SettingsPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(68)))), ((int)(((byte)(79)))));
            this.SettingsPanel.Controls.Add(this.checkBox1);
            this.SettingsPanel.Controls.Add(this.SettingsAutomaticDownload);
            this.SettingsPanel.Controls.Add(this.SettingsLanguage);
            this.SettingsPanel.Controls.Add(this.SettingsDownloadFolder);
            this.SettingsPanel.Controls.Add(this.SettingsUploadInfoFolder);
            this.SettingsPanel.Controls.Add(this.SettingsUploadSpeedLimitValue);
            this.SettingsPanel.Controls.Add(this.SettingsDownloadSpeedLimitValue);
            this.SettingsPanel.Controls.Add(this.SettingsProxyAddress);
            this.SettingsPanel.Controls.Add(this.SettingsDownloadFinishedFlag);
            this.SettingsPanel.Controls.Add(this.SettingsUploadFinishedFlag);
            this.SettingsPanel.Controls.Add(this.label47);
            this.SettingsPanel.Controls.Add(this.label46);
            this.SettingsPanel.Controls.Add(this.SettingsUploadTurnOffFiles);
            this.SettingsPanel.Controls.Add(this.SettingsDownloadTurnOffFiles);
            this.SettingsPanel.Controls.Add(this.SettingsUploadSpeedLimit);
            this.SettingsPanel.Controls.Add(this.SettingsDownloadSpeedLimit);
            this.SettingsPanel.Controls.Add(this.SettingsShowUploadQueue);
            this.SettingsPanel.Controls.Add(this.SettingsShowDownloadQueue);
            this.SettingsPanel.Controls.Add(this.SettingsIntegrateWithSystem);
            this.SettingsPanel.Controls.Add(this.SettingsIntegrateWithBrowsers);
            this.SettingsPanel.Controls.Add(this.button8);
            this.SettingsPanel.Controls.Add(this.label27);
            this.SettingsPanel.Controls.Add(this.label23);
            this.SettingsPanel.Controls.Add(this.SettingsProxy);
            this.SettingsPanel.Controls.Add(this.SettingsUploadFinishedAction);
            this.SettingsPanel.Controls.Add(this.SettingsDownloadFinishedAction);
            this.SettingsPanel.Controls.Add(this.button16);
            this.SettingsPanel.Controls.Add(this.button15);
            this.SettingsPanel.Controls.Add(this.SettingsDownloadPasswordsAdd);
            this.SettingsPanel.Controls.Add(this.label20);
            this.SettingsPanel.Controls.Add(this.SettingsDownloadPasswordsList);
            this.SettingsPanel.Controls.Add(this.SettingsSystemRun);
            this.SettingsPanel.Controls.Add(this.button2);
            this.SettingsPanel.Controls.Add(this.pictureBox8);
            this.SettingsPanel.Controls.Add(this.pictureBox7);
            this.SettingsPanel.Controls.Add(this.SettingsMinimizeToTray);
            this.SettingsPanel.Controls.Add(this.SettingsNotifyUploaded);
            this.SettingsPanel.Controls.Add(this.SettingsNotifyAddUPL);
            this.SettingsPanel.Controls.Add(this.SettingsAskWhenClosing);
            this.SettingsPanel.Controls.Add(this.SettingsNotifyAddDL);
            this.SettingsPanel.Controls.Add(this.SettingsRunMinimized);
            this.SettingsPanel.Controls.Add(this.label4);
            this.SettingsPanel.Controls.Add(this.label3);
            this.SettingsPanel.Controls.Add(this.SettingsNotifyDownloaded);
            this.SettingsPanel.Controls.Add(this.SettingsSearchHashcode);
            this.SettingsPanel.Controls.Add(this.SettingsSmoothWindow);
            this.SettingsPanel.Controls.Add(this.SettingsShowSplash);
            this.SettingsPanel.Location = new System.Drawing.Point(170, 85);
            this.SettingsPanel.Name = "SettingsPanel";
            this.SettingsPanel.Size = new System.Drawing.Size(804, 474);
            this.SettingsPanel.TabIndex = 31;
            // 
            // SettingsAutomaticDownload
            // 
            this.SettingsAutomaticDownload.AutoSize = true;
            this.SettingsAutomaticDownload.BackColor = System.Drawing.Color.Transparent;
            this.SettingsAutomaticDownload.Checked = true;
            this.SettingsAutomaticDownload.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SettingsAutomaticDownload.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.InitializeGeneralSettingsAndHelpSchemes();
            this.InitializeUploadSchemesAndSidePanel();
            this.InitializeToolbarsAndUploadSettings();
            this.InitializeUploadSettingsAndForm();
        }
    }
}
