/*
 * Main window of an image format converter: it loads one picture file, previews it, and writes it
 * back out in a format picked from a drop-down list, with the same actions also reachable from a
 * tray icon menu. Load fills the format list, then applies menu and label texts for the current
 * culture; the English and Greek items swap the culture and reapply them. OpenImage stores the
 * decoded picture in the shared bitmap field and enables the convert button, and SaveImage reads
 * that bitmap and the last opened file name, so saving depends on a prior successful open. Every
 * resource lookup passes the shared culture field.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;


namespace PicTransform
{
	public class MainForm : Form
	{

		private MainMenu mainMenu;
		private StatusBar statusBar;
		private StatusBarPanel statusPanel;
		private ImageList imageList;
		private Label titleLabel;
		private Panel titlePanel;
		private Panel convertPanel;
		private GroupBox sourceGroupBox;
		private PictureBox sourcePictureBox;
		private GroupBox targetGroupBox;
		private PictureBox targetPictureBox;
		private ComboBox formatComboBox;
		private Label formatLabel;
		private Button convertButton;
		private OpenFileDialog openFileDialog;
		private SaveFileDialog saveFileDialog;
		private MenuItem openMenuItem;
		private MenuItem exitMenuItem;
		private MenuItem englishMenuItem;
		private MenuItem greekMenuItem;
		private MenuItem newTransformMenuItem;
		private MenuItem rotate90MenuItem;
		private MenuItem rotate180MenuItem;
		private MenuItem rotate270MenuItem;
		private System.ComponentModel.IContainer components;
		private MenuItem editMenu;
		private MenuItem simpleModeMenuItem;
		private MenuItem fileMenu;
		private MenuItem transformMenu;
		private MenuItem viewMenu;
		private MenuItem blankMenuItem;
		/// <summary>
		/// Picture decoded by OpenImage; shown in the source box, written by SaveImage and then
		/// shown in the target box as the same object.
		/// </summary>
		private System.Drawing.Bitmap bitmap;
		/// <summary>
		/// Set to the current culture on load and replaced by the language menu items.
		/// </summary>
		private CultureInfo culture;
		private MenuItem languageMenu;
		private NotifyIcon notifyIcon;
		private ContextMenu trayMenu;
		private MenuItem trayExitMenuItem;
		private MenuItem trayOpenMenuItem;
		private MenuItem trayAboutMenuItem;
		private MenuItem trayShowMenuItem;
		/// <summary>
		/// Reassigned to a different resource set by ApplyLanguage, OpenImage and SaveImage, so
		/// each catch block reads its error text from the set most recently assigned.
		/// </summary>
		private System.Resources.ResourceManager resourceManager;

		public MainForm()
		{
			InitializeComponent();
			// Removes the tray icon when the process ends, including the Environment.Exit path.
			AppDomain.CurrentDomain.ProcessExit += delegate { notifyIcon.Visible = false; };

		}

		/// <summary>
		/// The container owns the image list and tray icon, which were created with it, so
		/// disposing it releases both.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
				components.Dispose();
			base.Dispose(disposing);

		}

		/// <summary>
		/// Every property comes from this form's resource set; layout stays suspended on all panels
		/// until the whole tree is built and is then resumed once. The form's own context menu is
		/// the tray menu, so right-clicking the window offers the same four items.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.components = new System.ComponentModel.Container();
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.fileMenu = new System.Windows.Forms.MenuItem();
			this.openMenuItem = new System.Windows.Forms.MenuItem();
			this.exitMenuItem = new System.Windows.Forms.MenuItem();
			this.editMenu = new System.Windows.Forms.MenuItem();
			this.simpleModeMenuItem = new System.Windows.Forms.MenuItem();
			this.transformMenu = new System.Windows.Forms.MenuItem();
			this.englishMenuItem = new System.Windows.Forms.MenuItem();
			this.greekMenuItem = new System.Windows.Forms.MenuItem();
			this.viewMenu = new System.Windows.Forms.MenuItem();
			this.newTransformMenuItem = new System.Windows.Forms.MenuItem();
			this.rotate90MenuItem = new System.Windows.Forms.MenuItem();
			this.blankMenuItem = new System.Windows.Forms.MenuItem();
			this.rotate180MenuItem = new System.Windows.Forms.MenuItem();
			this.rotate270MenuItem = new System.Windows.Forms.MenuItem();
			this.languageMenu = new System.Windows.Forms.MenuItem();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.statusPanel = new System.Windows.Forms.StatusBarPanel();
			this.titleLabel = new System.Windows.Forms.Label();
			this.titlePanel = new System.Windows.Forms.Panel();
			this.sourceGroupBox = new System.Windows.Forms.GroupBox();
			this.sourcePictureBox = new System.Windows.Forms.PictureBox();
			this.targetGroupBox = new System.Windows.Forms.GroupBox();
			this.targetPictureBox = new System.Windows.Forms.PictureBox();
			this.convertPanel = new System.Windows.Forms.Panel();
			this.formatComboBox = new System.Windows.Forms.ComboBox();
			this.formatLabel = new System.Windows.Forms.Label();
			this.convertButton = new System.Windows.Forms.Button();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.trayMenu = new System.Windows.Forms.ContextMenu();
			this.trayOpenMenuItem = new System.Windows.Forms.MenuItem();
			this.trayAboutMenuItem = new System.Windows.Forms.MenuItem();
			this.trayExitMenuItem = new System.Windows.Forms.MenuItem();
			this.trayShowMenuItem = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.statusPanel)).BeginInit();
			((System.Windows.Forms.Control)this.titlePanel).SuspendLayout();
			((System.Windows.Forms.Control)this.sourceGroupBox).SuspendLayout();
			((System.Windows.Forms.Control)this.targetGroupBox).SuspendLayout();
			((System.Windows.Forms.Control)this.convertPanel).SuspendLayout();
			((System.Windows.Forms.Control)this).SuspendLayout();
			// mainMenu
			((System.Windows.Forms.Menu)this.mainMenu).MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
																	   {
																		   this.fileMenu
																		   ,
																		   this.editMenu
																		   ,
																		   this.transformMenu
																		   ,
																		   this.viewMenu
																		   ,
																		   this.languageMenu
																	   });
			this.mainMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("r.RightToLeft")));
			// fileMenu
			this.fileMenu.Enabled = ((bool)(resources.GetObject("f33d962ca3e65334.Enabled")));
			this.fileMenu.Index = 0;
			((System.Windows.Forms.Menu)this.fileMenu).MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
																					  {
																						  this.openMenuItem
																						  ,
																						  this.exitMenuItem
																					  });
			this.fileMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("f33d962ca3e65334.Shortcut")));
			this.fileMenu.ShowShortcut = ((bool)(resources.GetObject("f33d962ca3e65334.ShowShortcut")));
			this.fileMenu.Text = resources.GetString("f33d962ca3e65334.Text");
			this.fileMenu.Visible = ((bool)(resources.GetObject("f33d962ca3e65334.Visible")));
			// openMenuItem
			this.openMenuItem.Enabled = ((bool)(resources.GetObject("d8a775bfeee2db44.Enabled")));
			this.openMenuItem.Index = 0;
			this.openMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("d8a775bfeee2db44.Shortcut")));
			this.openMenuItem.ShowShortcut = ((bool)(resources.GetObject("d8a775bfeee2db44.ShowShortcut")));
			this.openMenuItem.Text = resources.GetString("d8a775bfeee2db44.Text");
			this.openMenuItem.Visible = ((bool)(resources.GetObject("d8a775bfeee2db44.Visible")));
			this.openMenuItem.Click += new System.EventHandler(this.openMenuItem_Click);
			// exitMenuItem
			this.exitMenuItem.Enabled = ((bool)(resources.GetObject("aaa38b38899885df.Enabled")));
			this.exitMenuItem.Index = 1;
			this.exitMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("aaa38b38899885df.Shortcut")));
			this.exitMenuItem.ShowShortcut = ((bool)(resources.GetObject("aaa38b38899885df.ShowShortcut")));
			this.exitMenuItem.Text = resources.GetString("aaa38b38899885df.Text");
			this.exitMenuItem.Visible = ((bool)(resources.GetObject("aaa38b38899885df.Visible")));
			this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
			// editMenu
			this.editMenu.Enabled = ((bool)(resources.GetObject("ag.Enabled")));
			this.editMenu.Index = 1;
			((System.Windows.Forms.Menu)this.editMenu).MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
																		{
																			this.simpleModeMenuItem
																		});
			this.editMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("ag.Shortcut")));
			this.editMenu.ShowShortcut = ((bool)(resources.GetObject("ag.ShowShortcut")));
			this.editMenu.Text = resources.GetString("ag.Text");
			this.editMenu.Visible = ((bool)(resources.GetObject("ag.Visible")));
			this.editMenu.Click += new System.EventHandler(this.editMenu_Click);
			// simpleModeMenuItem
			this.simpleModeMenuItem.Enabled = ((bool)(resources.GetObject("b6b3da7953a69f26.Enabled")));
			this.simpleModeMenuItem.Index = 0;
			this.simpleModeMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("b6b3da7953a69f26.Shortcut")));
			this.simpleModeMenuItem.ShowShortcut = ((bool)(resources.GetObject("b6b3da7953a69f26.ShowShortcut")));
			this.simpleModeMenuItem.Text = resources.GetString("b6b3da7953a69f26.Text");
			this.simpleModeMenuItem.Visible = ((bool)(resources.GetObject("b6b3da7953a69f26.Visible")));
			this.simpleModeMenuItem.Click += new System.EventHandler(this.simpleModeMenuItem_Click);
			// transformMenu
			this.transformMenu.Enabled = ((bool)(resources.GetObject("a11193ca461c26e1.Enabled")));
			this.transformMenu.Index = 2;
			((System.Windows.Forms.Menu)this.transformMenu).MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
																					   {
																						   this.englishMenuItem
																						   ,
																						   this.greekMenuItem
																					   });
			this.transformMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("a11193ca461c26e1.Shortcut")));
			this.transformMenu.ShowShortcut = ((bool)(resources.GetObject("a11193ca461c26e1.ShowShortcut")));
			this.transformMenu.Text = resources.GetString("a11193ca461c26e1.Text");
			this.transformMenu.Visible = ((bool)(resources.GetObject("a11193ca461c26e1.Visible")));
			// englishMenuItem
			this.englishMenuItem.Enabled = ((bool)(resources.GetObject("ab.Enabled")));
			this.englishMenuItem.Index = 0;
			this.englishMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("ab.Shortcut")));
			this.englishMenuItem.ShowShortcut = ((bool)(resources.GetObject("ab.ShowShortcut")));
			this.englishMenuItem.Text = resources.GetString("ab.Text");
			this.englishMenuItem.Visible = ((bool)(resources.GetObject("ab.Visible")));
			this.englishMenuItem.Click += new System.EventHandler(this.englishMenuItem_Click);
			// greekMenuItem
			this.greekMenuItem.Enabled = ((bool)(resources.GetObject("ac.Enabled")));
			this.greekMenuItem.Index = 1;
			this.greekMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("ac.Shortcut")));
			this.greekMenuItem.ShowShortcut = ((bool)(resources.GetObject("ac.ShowShortcut")));
			this.greekMenuItem.Text = resources.GetString("ac.Text");
			this.greekMenuItem.Visible = ((bool)(resources.GetObject("ac.Visible")));
			this.greekMenuItem.Click += new System.EventHandler(this.greekMenuItem_Click);
			// viewMenu
			this.viewMenu.Enabled = ((bool)(resources.GetObject("ah.Enabled")));
			this.viewMenu.Index = 3;
			((System.Windows.Forms.Menu)this.viewMenu).MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
																		{
																			this.newTransformMenuItem
																			,
																			this.rotate90MenuItem
																			,
																			this.blankMenuItem
																			,
																			this.rotate180MenuItem
																			,
																			this.rotate270MenuItem
																		});
			this.viewMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("ah.Shortcut")));
			this.viewMenu.ShowShortcut = ((bool)(resources.GetObject("ah.ShowShortcut")));
			this.viewMenu.Text = resources.GetString("ah.Text");
			this.viewMenu.Visible = ((bool)(resources.GetObject("ah.Visible")));
			// newTransformMenuItem
			this.newTransformMenuItem.Enabled = ((bool)(resources.GetObject("ea6d4ff499cae2cd.Enabled")));
			this.newTransformMenuItem.Index = 0;
			this.newTransformMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("ea6d4ff499cae2cd.Shortcut")));
			this.newTransformMenuItem.ShowShortcut = ((bool)(resources.GetObject("ea6d4ff499cae2cd.ShowShortcut")));
			this.newTransformMenuItem.Text = resources.GetString("ea6d4ff499cae2cd.Text");
			this.newTransformMenuItem.Visible = ((bool)(resources.GetObject("ea6d4ff499cae2cd.Visible")));
			this.newTransformMenuItem.Click += new System.EventHandler(this.newTransformMenuItem_Click);
			// rotate90MenuItem
			this.rotate90MenuItem.Enabled = ((bool)(resources.GetObject("ad.Enabled")));
			this.rotate90MenuItem.Index = 1;
			this.rotate90MenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("ad.Shortcut")));
			this.rotate90MenuItem.ShowShortcut = ((bool)(resources.GetObject("ad.ShowShortcut")));
			this.rotate90MenuItem.Text = resources.GetString("ad.Text");
			this.rotate90MenuItem.Visible = ((bool)(resources.GetObject("ad.Visible")));
			// blankMenuItem
			this.blankMenuItem.Enabled = ((bool)(resources.GetObject("ai.Enabled")));
			this.blankMenuItem.Index = 2;
			this.blankMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("ai.Shortcut")));
			this.blankMenuItem.ShowShortcut = ((bool)(resources.GetObject("ai.ShowShortcut")));
			this.blankMenuItem.Text = resources.GetString("ai.Text");
			this.blankMenuItem.Visible = ((bool)(resources.GetObject("ai.Visible")));
			// rotate180MenuItem
			this.rotate180MenuItem.Enabled = ((bool)(resources.GetObject("ae.Enabled")));
			this.rotate180MenuItem.Index = 3;
			this.rotate180MenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("ae.Shortcut")));
			this.rotate180MenuItem.ShowShortcut = ((bool)(resources.GetObject("ae.ShowShortcut")));
			this.rotate180MenuItem.Text = resources.GetString("ae.Text");
			this.rotate180MenuItem.Visible = ((bool)(resources.GetObject("ae.Visible")));
			this.rotate180MenuItem.Click += new System.EventHandler(this.rotate180MenuItem_Click);
			// rotate270MenuItem
			this.rotate270MenuItem.Enabled = ((bool)(resources.GetObject("af.Enabled")));
			this.rotate270MenuItem.Index = 4;
			this.rotate270MenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("af.Shortcut")));
			this.rotate270MenuItem.ShowShortcut = ((bool)(resources.GetObject("af.ShowShortcut")));
			this.rotate270MenuItem.Text = resources.GetString("af.Text");
			this.rotate270MenuItem.Visible = ((bool)(resources.GetObject("af.Visible")));
			this.rotate270MenuItem.Click += new System.EventHandler(this.rotate270MenuItem_Click);
			// languageMenu
			this.languageMenu.Enabled = ((bool)(resources.GetObject("edc53df18f299082.Enabled")));
			this.languageMenu.Index = 4;
			this.languageMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("edc53df18f299082.Shortcut")));
			this.languageMenu.ShowShortcut = ((bool)(resources.GetObject("edc53df18f299082.ShowShortcut")));
			this.languageMenu.Text = resources.GetString("edc53df18f299082.Text");
			this.languageMenu.Visible = ((bool)(resources.GetObject("edc53df18f299082.Visible")));
			// imageList
			this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
			this.imageList.ImageSize = ((System.Drawing.Size)(resources.GetObject("u.ImageSize")));
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("u.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.SystemColors.ActiveBorder;
			// statusBar
			((System.Windows.Forms.Control)this.statusBar).AccessibleDescription = resources.GetString("s.AccessibleDescription");
			((System.Windows.Forms.Control)this.statusBar).AccessibleName = resources.GetString("s.AccessibleName");
			((System.Windows.Forms.Control)this.statusBar).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("s.Anchor")));
			((System.Windows.Forms.Control)this.statusBar).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("s.BackgroundImage")));
			((System.Windows.Forms.Control)this.statusBar).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("s.Dock")));
			((System.Windows.Forms.Control)this.statusBar).Enabled = ((bool)(resources.GetObject("s.Enabled")));
			((System.Windows.Forms.Control)this.statusBar).Font = ((System.Drawing.Font)(resources.GetObject("s.Font")));
			this.statusBar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("s.ImeMode")));
			((System.Windows.Forms.Control)this.statusBar).Location = ((System.Drawing.Point)(resources.GetObject("s.Location")));
			((System.Windows.Forms.Control)this.statusBar).Name = "s";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[]
									   {
										   this.statusPanel
									   });
			((System.Windows.Forms.Control)this.statusBar).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("s.RightToLeft")));
			this.statusBar.ShowPanels = true;
			((System.Windows.Forms.Control)this.statusBar).Size = ((System.Drawing.Size)(resources.GetObject("s.Size")));
			((System.Windows.Forms.Control)this.statusBar).TabIndex = ((int)(resources.GetObject("s.TabIndex")));
			((System.Windows.Forms.Control)this.statusBar).Text = resources.GetString("s.Text");
			((System.Windows.Forms.Control)this.statusBar).Visible = ((bool)(resources.GetObject("s.Visible")));
			// statusPanel
			this.statusPanel.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("t.Alignment")));
			this.statusPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statusPanel.Icon = ((System.Drawing.Icon)(resources.GetObject("t.Icon")));
			this.statusPanel.MinWidth = ((int)(resources.GetObject("t.MinWidth")));
			this.statusPanel.Text = resources.GetString("t.Text");
			this.statusPanel.ToolTipText = resources.GetString("t.ToolTipText");
			this.statusPanel.Width = ((int)(resources.GetObject("t.Width")));
			// titleLabel
			((System.Windows.Forms.Control)this.titleLabel).AccessibleDescription = resources.GetString("f5622c25220a6c23.AccessibleDescription");
			((System.Windows.Forms.Control)this.titleLabel).AccessibleName = resources.GetString("f5622c25220a6c23.AccessibleName");
			((System.Windows.Forms.Control)this.titleLabel).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("f5622c25220a6c23.Anchor")));
			this.titleLabel.AutoSize = ((bool)(resources.GetObject("f5622c25220a6c23.AutoSize")));
			((System.Windows.Forms.Control)this.titleLabel).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("f5622c25220a6c23.Dock")));
			((System.Windows.Forms.Control)this.titleLabel).Enabled = ((bool)(resources.GetObject("f5622c25220a6c23.Enabled")));
			((System.Windows.Forms.Control)this.titleLabel).Font = ((System.Drawing.Font)(resources.GetObject("f5622c25220a6c23.Font")));
			((System.Windows.Forms.Control)this.titleLabel).ForeColor = System.Drawing.SystemColors.WindowText;
			this.titleLabel.Image = ((System.Drawing.Image)(resources.GetObject("f5622c25220a6c23.Image")));
			this.titleLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("f5622c25220a6c23.ImageAlign")));
			this.titleLabel.ImageIndex = ((int)(resources.GetObject("f5622c25220a6c23.ImageIndex")));
			this.titleLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("f5622c25220a6c23.ImeMode")));
			((System.Windows.Forms.Control)this.titleLabel).Location = ((System.Drawing.Point)(resources.GetObject("f5622c25220a6c23.Location")));
			((System.Windows.Forms.Control)this.titleLabel).Name = "Title";
			((System.Windows.Forms.Control)this.titleLabel).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("f5622c25220a6c23.RightToLeft")));
			((System.Windows.Forms.Control)this.titleLabel).Size = ((System.Drawing.Size)(resources.GetObject("f5622c25220a6c23.Size")));
			((System.Windows.Forms.Control)this.titleLabel).TabIndex = ((int)(resources.GetObject("f5622c25220a6c23.TabIndex")));
			((System.Windows.Forms.Control)this.titleLabel).Text = resources.GetString("f5622c25220a6c23.Text");
			this.titleLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("f5622c25220a6c23.TextAlign")));
			((System.Windows.Forms.Control)this.titleLabel).Visible = ((bool)(resources.GetObject("f5622c25220a6c23.Visible")));
			// titlePanel
			((System.Windows.Forms.Control)this.titlePanel).AccessibleDescription = resources.GetString("d2813ecc3c7c20b3.AccessibleDescription");
			((System.Windows.Forms.Control)this.titlePanel).AccessibleName = resources.GetString("d2813ecc3c7c20b3.AccessibleName");
			((System.Windows.Forms.Control)this.titlePanel).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("d2813ecc3c7c20b3.Anchor")));
			((System.Windows.Forms.ScrollableControl)this.titlePanel).AutoScroll = ((bool)(resources.GetObject("d2813ecc3c7c20b3.AutoScroll")));
			((System.Windows.Forms.ScrollableControl)this.titlePanel).AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("d2813ecc3c7c20b3.AutoScrollMargin")));
			((System.Windows.Forms.ScrollableControl)this.titlePanel).AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("d2813ecc3c7c20b3.AutoScrollMinSize")));
			((System.Windows.Forms.Control)this.titlePanel).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("d2813ecc3c7c20b3.BackgroundImage")));
			((System.Windows.Forms.Control)this.titlePanel).Controls.Add(this.titleLabel);
			((System.Windows.Forms.Control)this.titlePanel).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("d2813ecc3c7c20b3.Dock")));
			((System.Windows.Forms.Control)this.titlePanel).Enabled = ((bool)(resources.GetObject("d2813ecc3c7c20b3.Enabled")));
			((System.Windows.Forms.Control)this.titlePanel).Font = ((System.Drawing.Font)(resources.GetObject("d2813ecc3c7c20b3.Font")));
			((System.Windows.Forms.Control)this.titlePanel).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("d2813ecc3c7c20b3.ImeMode")));
			((System.Windows.Forms.Control)this.titlePanel).Location = ((System.Drawing.Point)(resources.GetObject("d2813ecc3c7c20b3.Location")));
			((System.Windows.Forms.Control)this.titlePanel).Name = "panel1";
			((System.Windows.Forms.Control)this.titlePanel).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("d2813ecc3c7c20b3.RightToLeft")));
			((System.Windows.Forms.Control)this.titlePanel).Size = ((System.Drawing.Size)(resources.GetObject("d2813ecc3c7c20b3.Size")));
			((System.Windows.Forms.Control)this.titlePanel).TabIndex = ((int)(resources.GetObject("d2813ecc3c7c20b3.TabIndex")));
			((System.Windows.Forms.Control)this.titlePanel).Text = resources.GetString("d2813ecc3c7c20b3.Text");
			((System.Windows.Forms.Control)this.titlePanel).Visible = ((bool)(resources.GetObject("d2813ecc3c7c20b3.Visible")));
			// sourceGroupBox
			((System.Windows.Forms.Control)this.sourceGroupBox).AccessibleDescription = resources.GetString("v.AccessibleDescription");
			((System.Windows.Forms.Control)this.sourceGroupBox).AccessibleName = resources.GetString("v.AccessibleName");
			((System.Windows.Forms.Control)this.sourceGroupBox).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("v.Anchor")));
			((System.Windows.Forms.Control)this.sourceGroupBox).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("v.BackgroundImage")));
			((System.Windows.Forms.Control)this.sourceGroupBox).Controls.Add(this.sourcePictureBox);
			((System.Windows.Forms.Control)this.sourceGroupBox).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("v.Dock")));
			((System.Windows.Forms.Control)this.sourceGroupBox).Enabled = ((bool)(resources.GetObject("v.Enabled")));
			((System.Windows.Forms.Control)this.sourceGroupBox).Font = ((System.Drawing.Font)(resources.GetObject("v.Font")));
			this.sourceGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("v.ImeMode")));
			((System.Windows.Forms.Control)this.sourceGroupBox).Location = ((System.Drawing.Point)(resources.GetObject("v.Location")));
			((System.Windows.Forms.Control)this.sourceGroupBox).Name = "v";
			((System.Windows.Forms.Control)this.sourceGroupBox).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("v.RightToLeft")));
			((System.Windows.Forms.Control)this.sourceGroupBox).Size = ((System.Drawing.Size)(resources.GetObject("v.Size")));
			((System.Windows.Forms.Control)this.sourceGroupBox).TabIndex = ((int)(resources.GetObject("v.TabIndex")));
			this.sourceGroupBox.TabStop = false;
			((System.Windows.Forms.Control)this.sourceGroupBox).Text = resources.GetString("v.Text");
			((System.Windows.Forms.Control)this.sourceGroupBox).Visible = ((bool)(resources.GetObject("v.Visible")));
			// sourcePictureBox
			((System.Windows.Forms.Control)this.sourcePictureBox).AccessibleDescription = resources.GetString("w.AccessibleDescription");
			((System.Windows.Forms.Control)this.sourcePictureBox).AccessibleName = resources.GetString("w.AccessibleName");
			((System.Windows.Forms.Control)this.sourcePictureBox).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("w.Anchor")));
			((System.Windows.Forms.Control)this.sourcePictureBox).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("w.BackgroundImage")));
			((System.Windows.Forms.Control)this.sourcePictureBox).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("w.Dock")));
			((System.Windows.Forms.Control)this.sourcePictureBox).Enabled = ((bool)(resources.GetObject("w.Enabled")));
			((System.Windows.Forms.Control)this.sourcePictureBox).Font = ((System.Drawing.Font)(resources.GetObject("w.Font")));
			this.sourcePictureBox.Image = ((System.Drawing.Image)(resources.GetObject("w.Image")));
			this.sourcePictureBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("w.ImeMode")));
			((System.Windows.Forms.Control)this.sourcePictureBox).Location = ((System.Drawing.Point)(resources.GetObject("w.Location")));
			((System.Windows.Forms.Control)this.sourcePictureBox).Name = "pictureBox1";
			((System.Windows.Forms.Control)this.sourcePictureBox).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("w.RightToLeft")));
			((System.Windows.Forms.Control)this.sourcePictureBox).Size = ((System.Drawing.Size)(resources.GetObject("w.Size")));
			this.sourcePictureBox.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("w.SizeMode")));
			this.sourcePictureBox.TabIndex = ((int)(resources.GetObject("w.TabIndex")));
			this.sourcePictureBox.TabStop = false;
			((System.Windows.Forms.Control)this.sourcePictureBox).Text = resources.GetString("w.Text");
			((System.Windows.Forms.Control)this.sourcePictureBox).Visible = ((bool)(resources.GetObject("w.Visible")));
			// targetGroupBox
			((System.Windows.Forms.Control)this.targetGroupBox).AccessibleDescription = resources.GetString("x.AccessibleDescription");
			((System.Windows.Forms.Control)this.targetGroupBox).AccessibleName = resources.GetString("x.AccessibleName");
			((System.Windows.Forms.Control)this.targetGroupBox).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("x.Anchor")));
			((System.Windows.Forms.Control)this.targetGroupBox).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("x.BackgroundImage")));
			((System.Windows.Forms.Control)this.targetGroupBox).Controls.Add(this.targetPictureBox);
			((System.Windows.Forms.Control)this.targetGroupBox).Controls.Add(this.convertPanel);
			((System.Windows.Forms.Control)this.targetGroupBox).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("x.Dock")));
			((System.Windows.Forms.Control)this.targetGroupBox).Enabled = ((bool)(resources.GetObject("x.Enabled")));
			((System.Windows.Forms.Control)this.targetGroupBox).Font = ((System.Drawing.Font)(resources.GetObject("x.Font")));
			this.targetGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("x.ImeMode")));
			((System.Windows.Forms.Control)this.targetGroupBox).Location = ((System.Drawing.Point)(resources.GetObject("x.Location")));
			((System.Windows.Forms.Control)this.targetGroupBox).Name = "groupBox2";
			((System.Windows.Forms.Control)this.targetGroupBox).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("x.RightToLeft")));
			((System.Windows.Forms.Control)this.targetGroupBox).Size = ((System.Drawing.Size)(resources.GetObject("x.Size")));
			((System.Windows.Forms.Control)this.targetGroupBox).TabIndex = ((int)(resources.GetObject("x.TabIndex")));
			this.targetGroupBox.TabStop = false;
			((System.Windows.Forms.Control)this.targetGroupBox).Text = resources.GetString("x.Text");
			((System.Windows.Forms.Control)this.targetGroupBox).Visible = ((bool)(resources.GetObject("x.Visible")));
			// targetPictureBox
			((System.Windows.Forms.Control)this.targetPictureBox).AccessibleDescription = resources.GetString("y.AccessibleDescription");
			((System.Windows.Forms.Control)this.targetPictureBox).AccessibleName = resources.GetString("y.AccessibleName");
			((System.Windows.Forms.Control)this.targetPictureBox).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("y.Anchor")));
			((System.Windows.Forms.Control)this.targetPictureBox).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("y.BackgroundImage")));
			((System.Windows.Forms.Control)this.targetPictureBox).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("y.Dock")));
			((System.Windows.Forms.Control)this.targetPictureBox).Enabled = ((bool)(resources.GetObject("y.Enabled")));
			((System.Windows.Forms.Control)this.targetPictureBox).Font = ((System.Drawing.Font)(resources.GetObject("y.Font")));
			this.targetPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("y.Image")));
			this.targetPictureBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("y.ImeMode")));
			((System.Windows.Forms.Control)this.targetPictureBox).Location = ((System.Drawing.Point)(resources.GetObject("y.Location")));
			((System.Windows.Forms.Control)this.targetPictureBox).Name = "pictureBox2";
			((System.Windows.Forms.Control)this.targetPictureBox).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("y.RightToLeft")));
			((System.Windows.Forms.Control)this.targetPictureBox).Size = ((System.Drawing.Size)(resources.GetObject("y.Size")));
			this.targetPictureBox.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("y.SizeMode")));
			this.targetPictureBox.TabIndex = ((int)(resources.GetObject("y.TabIndex")));
			this.targetPictureBox.TabStop = false;
			((System.Windows.Forms.Control)this.targetPictureBox).Text = resources.GetString("y.Text");
			((System.Windows.Forms.Control)this.targetPictureBox).Visible = ((bool)(resources.GetObject("y.Visible")));
			// convertPanel
			((System.Windows.Forms.Control)this.convertPanel).AccessibleDescription = resources.GetString("cb7aeefa0eaefbe0.AccessibleDescription");
			((System.Windows.Forms.Control)this.convertPanel).AccessibleName = resources.GetString("cb7aeefa0eaefbe0.AccessibleName");
			((System.Windows.Forms.Control)this.convertPanel).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cb7aeefa0eaefbe0.Anchor")));
			((System.Windows.Forms.ScrollableControl)this.convertPanel).AutoScroll = ((bool)(resources.GetObject("cb7aeefa0eaefbe0.AutoScroll")));
			((System.Windows.Forms.ScrollableControl)this.convertPanel).AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("cb7aeefa0eaefbe0.AutoScrollMargin")));
			((System.Windows.Forms.ScrollableControl)this.convertPanel).AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("cb7aeefa0eaefbe0.AutoScrollMinSize")));
			((System.Windows.Forms.Control)this.convertPanel).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cb7aeefa0eaefbe0.BackgroundImage")));
			((System.Windows.Forms.Control)this.convertPanel).Controls.Add(this.formatComboBox);
			((System.Windows.Forms.Control)this.convertPanel).Controls.Add(this.formatLabel);
			((System.Windows.Forms.Control)this.convertPanel).Controls.Add(this.convertButton);
			((System.Windows.Forms.Control)this.convertPanel).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cb7aeefa0eaefbe0.Dock")));
			((System.Windows.Forms.Control)this.convertPanel).Enabled = ((bool)(resources.GetObject("cb7aeefa0eaefbe0.Enabled")));
			((System.Windows.Forms.Control)this.convertPanel).Font = ((System.Drawing.Font)(resources.GetObject("cb7aeefa0eaefbe0.Font")));
			((System.Windows.Forms.Control)this.convertPanel).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cb7aeefa0eaefbe0.ImeMode")));
			((System.Windows.Forms.Control)this.convertPanel).Location = ((System.Drawing.Point)(resources.GetObject("cb7aeefa0eaefbe0.Location")));
			((System.Windows.Forms.Control)this.convertPanel).Name = "panel2";
			((System.Windows.Forms.Control)this.convertPanel).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cb7aeefa0eaefbe0.RightToLeft")));
			((System.Windows.Forms.Control)this.convertPanel).Size = ((System.Drawing.Size)(resources.GetObject("cb7aeefa0eaefbe0.Size")));
			((System.Windows.Forms.Control)this.convertPanel).TabIndex = ((int)(resources.GetObject("cb7aeefa0eaefbe0.TabIndex")));
			((System.Windows.Forms.Control)this.convertPanel).Text = resources.GetString("cb7aeefa0eaefbe0.Text");
			((System.Windows.Forms.Control)this.convertPanel).Visible = ((bool)(resources.GetObject("cb7aeefa0eaefbe0.Visible")));
			// formatComboBox
			((System.Windows.Forms.Control)this.formatComboBox).AccessibleDescription = resources.GetString("z.AccessibleDescription");
			((System.Windows.Forms.Control)this.formatComboBox).AccessibleName = resources.GetString("z.AccessibleName");
			((System.Windows.Forms.Control)this.formatComboBox).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("z.Anchor")));
			((System.Windows.Forms.Control)this.formatComboBox).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("z.BackgroundImage")));
			((System.Windows.Forms.Control)this.formatComboBox).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("z.Dock")));
			this.formatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			((System.Windows.Forms.Control)this.formatComboBox).Enabled = ((bool)(resources.GetObject("z.Enabled")));
			((System.Windows.Forms.Control)this.formatComboBox).Font = ((System.Drawing.Font)(resources.GetObject("z.Font")));
			((System.Windows.Forms.Control)this.formatComboBox).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("z.ImeMode")));
			this.formatComboBox.IntegralHeight = ((bool)(resources.GetObject("z.IntegralHeight")));
			this.formatComboBox.ItemHeight = ((int)(resources.GetObject("z.ItemHeight")));
			((System.Windows.Forms.Control)this.formatComboBox).Location = ((System.Drawing.Point)(resources.GetObject("z.Location")));
			this.formatComboBox.MaxDropDownItems = ((int)(resources.GetObject("z.MaxDropDownItems")));
			this.formatComboBox.MaxLength = ((int)(resources.GetObject("z.MaxLength")));
			((System.Windows.Forms.Control)this.formatComboBox).Name = "comboBox1";
			((System.Windows.Forms.Control)this.formatComboBox).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("z.RightToLeft")));
			((System.Windows.Forms.Control)this.formatComboBox).Size = ((System.Drawing.Size)(resources.GetObject("z.Size")));
			((System.Windows.Forms.Control)this.formatComboBox).TabIndex = ((int)(resources.GetObject("z.TabIndex")));
			((System.Windows.Forms.Control)this.formatComboBox).Text = resources.GetString("z.Text");
			((System.Windows.Forms.Control)this.formatComboBox).Visible = ((bool)(resources.GetObject("z.Visible")));
			this.formatComboBox.SelectedIndexChanged += new System.EventHandler(this.formatComboBox_SelectedIndexChanged);
			// formatLabel
			((System.Windows.Forms.Control)this.formatLabel).AccessibleDescription = resources.GetString("aa.AccessibleDescription");
			((System.Windows.Forms.Control)this.formatLabel).AccessibleName = resources.GetString("aa.AccessibleName");
			((System.Windows.Forms.Control)this.formatLabel).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("aa.Anchor")));
			this.formatLabel.AutoSize = ((bool)(resources.GetObject("aa.AutoSize")));
			((System.Windows.Forms.Control)this.formatLabel).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("aa.Dock")));
			((System.Windows.Forms.Control)this.formatLabel).Enabled = ((bool)(resources.GetObject("aa.Enabled")));
			((System.Windows.Forms.Control)this.formatLabel).Font = ((System.Drawing.Font)(resources.GetObject("aa.Font")));
			this.formatLabel.Image = ((System.Drawing.Image)(resources.GetObject("aa.Image")));
			this.formatLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("aa.ImageAlign")));
			this.formatLabel.ImageIndex = ((int)(resources.GetObject("aa.ImageIndex")));
			this.formatLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("aa.ImeMode")));
			((System.Windows.Forms.Control)this.formatLabel).Location = ((System.Drawing.Point)(resources.GetObject("aa.Location")));
			((System.Windows.Forms.Control)this.formatLabel).Name = "label1";
			((System.Windows.Forms.Control)this.formatLabel).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("aa.RightToLeft")));
			((System.Windows.Forms.Control)this.formatLabel).Size = ((System.Drawing.Size)(resources.GetObject("aa.Size")));
			((System.Windows.Forms.Control)this.formatLabel).TabIndex = ((int)(resources.GetObject("aa.TabIndex")));
			((System.Windows.Forms.Control)this.formatLabel).Text = resources.GetString("aa.Text");
			this.formatLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("aa.TextAlign")));
			((System.Windows.Forms.Control)this.formatLabel).Visible = ((bool)(resources.GetObject("aa.Visible")));
			// convertButton
			((System.Windows.Forms.Control)this.convertButton).AccessibleDescription = resources.GetString("e596ec109f3e1085.AccessibleDescription");
			((System.Windows.Forms.Control)this.convertButton).AccessibleName = resources.GetString("e596ec109f3e1085.AccessibleName");
			((System.Windows.Forms.Control)this.convertButton).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("e596ec109f3e1085.Anchor")));
			((System.Windows.Forms.Control)this.convertButton).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("e596ec109f3e1085.BackgroundImage")));
			((System.Windows.Forms.Control)this.convertButton).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("e596ec109f3e1085.Dock")));
			((System.Windows.Forms.Control)this.convertButton).Enabled = ((bool)(resources.GetObject("e596ec109f3e1085.Enabled")));
			this.convertButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("e596ec109f3e1085.FlatStyle")));
			((System.Windows.Forms.Control)this.convertButton).Font = ((System.Drawing.Font)(resources.GetObject("e596ec109f3e1085.Font")));
			this.convertButton.Image = ((System.Drawing.Image)(resources.GetObject("e596ec109f3e1085.Image")));
			this.convertButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("e596ec109f3e1085.ImageAlign")));
			this.convertButton.ImageIndex = ((int)(resources.GetObject("e596ec109f3e1085.ImageIndex")));
			this.convertButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("e596ec109f3e1085.ImeMode")));
			((System.Windows.Forms.Control)this.convertButton).Location = ((System.Drawing.Point)(resources.GetObject("e596ec109f3e1085.Location")));
			((System.Windows.Forms.Control)this.convertButton).Name = "button1";
			((System.Windows.Forms.Control)this.convertButton).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("e596ec109f3e1085.RightToLeft")));
			((System.Windows.Forms.Control)this.convertButton).Size = ((System.Drawing.Size)(resources.GetObject("e596ec109f3e1085.Size")));
			((System.Windows.Forms.Control)this.convertButton).TabIndex = ((int)(resources.GetObject("e596ec109f3e1085.TabIndex")));
			((System.Windows.Forms.Control)this.convertButton).Text = resources.GetString("e596ec109f3e1085.Text");
			this.convertButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("e596ec109f3e1085.TextAlign")));
			((System.Windows.Forms.Control)this.convertButton).Visible = ((bool)(resources.GetObject("e596ec109f3e1085.Visible")));
			((System.Windows.Forms.Control)this.convertButton).Click += new System.EventHandler(this.convertButton_Click);
			// openFileDialog
			this.openFileDialog.Filter = resources.GetString("fb21f83c2b8edbd3.Filter");
			this.openFileDialog.Title = resources.GetString("fb21f83c2b8edbd3.Title");
			// notifyIcon
			this.notifyIcon.ContextMenu = this.trayMenu;
			this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("ak.Icon")));
			this.notifyIcon.Text = resources.GetString("ak.Text");
			this.notifyIcon.Visible = ((bool)(resources.GetObject("ak.Visible")));
			this.notifyIcon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDown);
			this.notifyIcon.Click += new System.EventHandler(this.notifyIcon_Click);
			// trayMenu
			((System.Windows.Forms.Menu)this.trayMenu).MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
																		{
																			this.trayOpenMenuItem
																			,
																			this.trayShowMenuItem
																			,
																			this.trayAboutMenuItem
																			,
																			this.trayExitMenuItem
																		});
			this.trayMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("al.RightToLeft")));
			// trayOpenMenuItem
			this.trayOpenMenuItem.Enabled = ((bool)(resources.GetObject("an.Enabled")));
			this.trayOpenMenuItem.Index = 0;
			this.trayOpenMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("an.Shortcut")));
			this.trayOpenMenuItem.ShowShortcut = ((bool)(resources.GetObject("an.ShowShortcut")));
			this.trayOpenMenuItem.Text = resources.GetString("an.Text");
			this.trayOpenMenuItem.Visible = ((bool)(resources.GetObject("an.Visible")));
			this.trayOpenMenuItem.Click += new System.EventHandler(this.trayOpenMenuItem_Click);
			// trayAboutMenuItem
			this.trayAboutMenuItem.Enabled = ((bool)(resources.GetObject("da3d9f63ef19a685.Enabled")));
			this.trayAboutMenuItem.Index = 2;
			this.trayAboutMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("da3d9f63ef19a685.Shortcut")));
			this.trayAboutMenuItem.ShowShortcut = ((bool)(resources.GetObject("da3d9f63ef19a685.ShowShortcut")));
			this.trayAboutMenuItem.Text = resources.GetString("da3d9f63ef19a685.Text");
			this.trayAboutMenuItem.Visible = ((bool)(resources.GetObject("da3d9f63ef19a685.Visible")));
			this.trayAboutMenuItem.Click += new System.EventHandler(this.trayAboutMenuItem_Click);
			// trayExitMenuItem
			this.trayExitMenuItem.Enabled = ((bool)(resources.GetObject("am.Enabled")));
			this.trayExitMenuItem.Index = 3;
			this.trayExitMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("am.Shortcut")));
			this.trayExitMenuItem.ShowShortcut = ((bool)(resources.GetObject("am.ShowShortcut")));
			this.trayExitMenuItem.Text = resources.GetString("am.Text");
			this.trayExitMenuItem.Visible = ((bool)(resources.GetObject("am.Visible")));
			this.trayExitMenuItem.Click += new System.EventHandler(this.trayExitMenuItem_Click);
			// trayShowMenuItem
			this.trayShowMenuItem.Enabled = ((bool)(resources.GetObject("f484d84daae4d80f.Enabled")));
			this.trayShowMenuItem.Index = 1;
			this.trayShowMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("f484d84daae4d80f.Shortcut")));
			this.trayShowMenuItem.ShowShortcut = ((bool)(resources.GetObject("f484d84daae4d80f.ShowShortcut")));
			this.trayShowMenuItem.Text = resources.GetString("f484d84daae4d80f.Text");
			this.trayShowMenuItem.Visible = ((bool)(resources.GetObject("f484d84daae4d80f.Visible")));
			this.trayShowMenuItem.Click += new System.EventHandler(this.trayShowMenuItem_Click);
			// MainForm
			((System.Windows.Forms.Control)this).AccessibleDescription = resources.GetString("MyBase.AccessibleDescription");
			((System.Windows.Forms.Control)this).AccessibleName = resources.GetString("MyBase.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("MyBase.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("MyBase.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("MyBase.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("MyBase.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MyBase.BackgroundImage")));
			((System.Windows.Forms.Control)this).ClientSize = ((System.Drawing.Size)(resources.GetObject("MyBase.ClientSize")));
			this.ContextMenu = this.trayMenu;
			((System.Windows.Forms.Control)this).Controls.Add(this.targetGroupBox);
			((System.Windows.Forms.Control)this).Controls.Add(this.sourceGroupBox);
			((System.Windows.Forms.Control)this).Controls.Add(this.titlePanel);
			((System.Windows.Forms.Control)this).Controls.Add(this.statusBar);
			((System.Windows.Forms.Control)this).Enabled = ((bool)(resources.GetObject("MyBase.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("MyBase.Font")));
			((System.Windows.Forms.Form)this).FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			((System.Windows.Forms.Form)this).Icon = ((System.Drawing.Icon)(resources.GetObject("MyBase.Icon")));
			((System.Windows.Forms.Control)this).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("MyBase.ImeMode")));
			((System.Windows.Forms.Control)this).Location = ((System.Drawing.Point)(resources.GetObject("MyBase.Location")));
			((System.Windows.Forms.Form)this).MaximizeBox = false;
			((System.Windows.Forms.Control)this).MaximumSize = ((System.Drawing.Size)(resources.GetObject("MyBase.MaximumSize")));
			((System.Windows.Forms.Form)this).Menu = this.mainMenu;
			((System.Windows.Forms.Control)this).MinimumSize = ((System.Drawing.Size)(resources.GetObject("MyBase.MinimumSize")));
			((System.Windows.Forms.Control)this).Name = "MainForm";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("MyBase.RightToLeft")));
			((System.Windows.Forms.Form)this).SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			((System.Windows.Forms.Form)this).StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("MyBase.StartPosition")));
			this.Text = resources.GetString("MyBase.Text");
			((System.Windows.Forms.Form)this).Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
			((System.Windows.Forms.Form)this).Load += new System.EventHandler(this.MainForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.statusPanel)).EndInit();
			((System.Windows.Forms.Control)this.titlePanel).ResumeLayout(false);
			((System.Windows.Forms.Control)this.sourceGroupBox).ResumeLayout(false);
			((System.Windows.Forms.Control)this.targetGroupBox).ResumeLayout(false);
			((System.Windows.Forms.Control)this.convertPanel).ResumeLayout(false);
			((System.Windows.Forms.Control)this).ResumeLayout(false);
		}



		/// <summary>
		/// Windows Forms requires a single-threaded apartment, which the file dialogs rely on.
		/// </summary>
		[System.STAThreadAttribute()]
		private static void Main()
		{
			System.Windows.Forms.Application.Run(new MainForm());
		}

		/// <summary>
		/// The culture must be set before ApplyLanguage, because every lookup there uses it.
		/// </summary>
		private void MainForm_Load(object sender, System.EventArgs e)
		{
			LoadFormats();
			ShowDate();
			culture = CultureInfo.CurrentCulture;
			ApplyLanguage();

		}

		/// <summary>
		/// All twenty strings are read before any control is touched, so if a lookup throws, for
		/// example because the resource set is missing, the catch leaves every text as it was.
		/// </summary>
		private void ApplyLanguage()
		{
			try
			{
				resourceManager = new System.Resources.ResourceManager("PicTransform.Menu", typeof(MainForm).Assembly);
				string fileText = resourceManager.GetString("FileM", culture);
				string editText = resourceManager.GetString("EditM", culture);
				string transformText = resourceManager.GetString("TransF", culture);
				string viewText = resourceManager.GetString("ViewI", culture);
				string languageText = resourceManager.GetString("Lang", culture);
				string openText = resourceManager.GetString("Open", culture);
				string exitText = resourceManager.GetString("Exit", culture);
				string simpleModeText = resourceManager.GetString("SimpleMode", culture);
				string englishText = resourceManager.GetString("English", culture);
				string greekText = resourceManager.GetString("Greek", culture);
				string newTransformText = resourceManager.GetString("NewT", culture);
				string rotate90Text = resourceManager.GetString("Rotate90", culture);
				string rotate180Text = resourceManager.GetString("Rotate180", culture);
				string rotate270Text = resourceManager.GetString("Rotate270", culture);
				string titleText = resourceManager.GetString("Title", culture);
				string sourceText = resourceManager.GetString("Source", culture);
				string targetText = resourceManager.GetString("Target", culture);
				string transformToText = resourceManager.GetString("TransT", culture);
				string convertText = resourceManager.GetString("Convert", culture);
				string readyText = resourceManager.GetString("Ready", culture);

				fileMenu.Text = fileText;
				editMenu.Text = editText;
				transformMenu.Text = transformText;
				viewMenu.Text = viewText;
				languageMenu.Text = languageText;
				openMenuItem.Text = openText;
				exitMenuItem.Text = exitText;
				simpleModeMenuItem.Text = simpleModeText;
				greekMenuItem.Text = greekText;
				englishMenuItem.Text = englishText;
				newTransformMenuItem.Text = newTransformText;
				rotate90MenuItem.Text = rotate90Text;
				rotate180MenuItem.Text = rotate180Text;
				rotate270MenuItem.Text = rotate270Text;
				titleLabel.Text = titleText;
				sourceGroupBox.Text = sourceText;
				targetGroupBox.Text = targetText;
				formatLabel.Text = transformToText;
				convertButton.Text = convertText;
				// This replaces the date that ShowDate wrote during Load.
				statusPanel.Text = readyText;

			}
			catch
			{
			}

		}

		/// <summary>
		/// These names must match the cases in SaveImage exactly, and "ICON" is also special-cased
		/// there for its extension; index 0 makes BMP the default.
		/// </summary>
		private void LoadFormats()
		{
			try
			{
				string[] items = new string[9] { "BMP", "GIF", "JPEG", "PNG", "EMF", "WMF", "TIFF", "ICON", "EXIF" };

				formatComboBox.DataSource = items;
				formatComboBox.SelectedIndex = 0;
			}
			catch
			{
			}

		}

		private void ShowDate()
		{
			// ToShortDateString formats using the current thread culture, not the culture field.
			statusPanel.Text = "DATE " + DateTime.Today.ToShortDateString();

		}

		private void convertButton_Click(object sender, System.EventArgs e)
		{
			SaveImage();

		}

		private void openMenuItem_Click(object sender, System.EventArgs e)
		{
			OpenImage();

		}

		/// <summary>
		/// The filter and title are reloaded on each call, so a language change takes effect the
		/// next time the dialog opens.
		/// </summary>
		private void OpenImage()
		{
			try
			{
				resourceManager = new System.Resources.ResourceManager("PicTransform.OpenFile", typeof(MainForm).Assembly);
				string filter = resourceManager.GetString("Filter", culture);
				string title = resourceManager.GetString("Title", culture);
				openFileDialog.Filter = filter;
				openFileDialog.InitialDirectory = System.Environment.CurrentDirectory;
				openFileDialog.Multiselect = false;
				openFileDialog.RestoreDirectory = false;
				openFileDialog.Title = title;

				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					string fileName = openFileDialog.FileName;
					statusPanel.Text = fileName;
					bitmap = new Bitmap(openFileDialog.FileName);
					sourcePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
					sourcePictureBox.Image = bitmap;
					// Enabling the button only after a successful decode is what keeps SaveImage
					// from running without a bitmap.
					convertButton.Enabled = true;
				}
			}
			catch
			{

				MessageBox.Show(resourceManager.GetString("ErrorR", culture));
			}

		}

		private void exitMenuItem_Click(object sender, System.EventArgs e)
		{
			ExitApplication();

		}

		private void ExitApplication()
		{
			try
			{
				notifyIcon.Visible = false;
				System.Environment.Exit(0);
			}
			catch
			{
			}

		}

		/// <summary>
		/// The save filter is built from the selected format name: "PNG" gives "PNG Files
		/// (*.png)|*.png", while "ICON" is given the extension "ico".
		/// </summary>
		private void SaveImage()
		{
			try
			{
				resourceManager = new System.Resources.ResourceManager("PicTransform.SaveFile", typeof(MainForm).Assembly);
				string title = resourceManager.GetString("Title", culture);
				string confirmText = resourceManager.GetString("Confirm", culture);

				saveFileDialog = new System.Windows.Forms.SaveFileDialog();
				saveFileDialog.Title = title;
				saveFileDialog.OverwritePrompt = true;
				saveFileDialog.CheckPathExists = true;
				string extension = formatComboBox.Text == "ICON" ? "ico" : formatComboBox.Text.ToLowerInvariant();
				saveFileDialog.Filter = formatComboBox.Text + " Files (*." + extension + ")|*." + extension;

				// The suggested name is the opened file's name without its path or last extension:
				// for "C:\pics\cat.jpg" the backslash is at index 7, so nameStart is 8, "cat.jpg"
				// has its dot at 3, and the suggestion is "cat".
				int nameStart = openFileDialog.FileName.LastIndexOf("\\") + 1;

				saveFileDialog.FileName = openFileDialog.FileName.Substring(nameStart, openFileDialog.FileName.Substring(nameStart).LastIndexOf("."));

				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					string fileName = saveFileDialog.FileName;
					string format = formatComboBox.Text;

					// EMF, WMF, ICON and EXIF go through PictureFile.Save with the bitmap passed
					// in; the other five call Bitmap.Save directly.
					switch (format)
					{
						case "BMP":
							bitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Bmp);
							break;
						case "GIF":
							bitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Gif);
							break;
						case "JPEG":
							bitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Jpeg);
							break;
						case "PNG":
							bitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Png);
							break;
						case "EMF":
							PictureFile.Save(bitmap, fileName, System.Drawing.Imaging.ImageFormat.Emf);
							break;
						case "WMF":
							PictureFile.Save(bitmap, fileName, System.Drawing.Imaging.ImageFormat.Wmf);
							break;
						case "TIFF":
							bitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Tiff);
							break;
						case "ICON":
							PictureFile.Save(bitmap, fileName, System.Drawing.Imaging.ImageFormat.Icon);
							break;
						case "EXIF":
							PictureFile.Save(bitmap, fileName, System.Drawing.Imaging.ImageFormat.Exif);
							break;
					}

					MessageBox.Show(confirmText);
					statusPanel.Text = confirmText;
					// The target preview shows the in-memory bitmap, not the file that was just
					// written.
					targetPictureBox.Image = bitmap;
				}

			}
			catch
			{
				MessageBox.Show(resourceManager.GetString("ErrorR", culture));
			}

		}

		private void simpleModeMenuItem_Click(object sender, System.EventArgs e)
		{
			// The window is hidden rather than closed, so the process and tray icon stay alive;
			// RestoreWindow or the tray Show item brings it back.
			this.Hide();
			SimpfyForm simpfyForm = new SimpfyForm();
			simpfyForm.Show();

		}

		private void editMenu_Click(object sender, System.EventArgs e)
		{
		}

		private void formatComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void englishMenuItem_Click(object sender, System.EventArgs e)
		{
		   try
		   {
			   // A specific culture is used so that resource lookups can fall back from the
			   // region-specific set to the neutral language set.
			   culture = CultureInfo.CreateSpecificCulture("en-US");

				ApplyLanguage();
			}
		   catch
		   {
			}

		}

		private void greekMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				culture = CultureInfo.CreateSpecificCulture("el-GR");

				ApplyLanguage();
			}
			catch
			{
			}

		}

		private void newTransformMenuItem_Click(object sender, System.EventArgs e)
		{
			// This menu item opens the about window, the same as the tray About item.
			ShowAbout();

		}

		private void ShowAbout()
		{
			AboutForm aboutForm = new AboutForm();
			aboutForm.Show();

		}

		private void rotate180MenuItem_Click(object sender, System.EventArgs e)
		{
		}

		private void rotate270MenuItem_Click(object sender, System.EventArgs e)
		{
			// Each click creates and shows a new, non-modal notice window.
			NoticeForm noticeForm = new NoticeForm();
			noticeForm.Show();

		}

		private void notifyIcon_Click(object sender, System.EventArgs e)
		{
			RestoreWindow();

		}

		/// <summary>
		/// Resets the window state as well as visibility, so a minimized or hidden window returns
		/// at normal size; it is public so other windows can call it.
		/// </summary>
		public void RestoreWindow()
		{
			this.Visible = true;
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;

		}

		private void trayExitMenuItem_Click(object sender, System.EventArgs e)
		{
			ExitApplication();
		}

		private void trayOpenMenuItem_Click(object sender, System.EventArgs e)
		{
			OpenImage();

		}

		private void trayAboutMenuItem_Click(object sender, System.EventArgs e)
		{
			ShowAbout();

		}

		private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void notifyIcon_MouseDown(object sender, MouseEventArgs e)
		{
		}

		private void trayShowMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Show();

		}

	}
}
