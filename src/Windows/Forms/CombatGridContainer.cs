/*
 * Main window of a tabletop combat-map editor: it hosts one CombatGrid in a scrolling panel, with
 * a menu bar, five dockable toolbars, a status bar and a context menu that shows or hides those
 * toolbars. Most menu items and toolbar buttons share a handler, and each handler acts on the grid
 * and keeps the paired menu check marks and toolbar states in step. New, Open, Open Image and
 * closing first pass through _DirtyCheck, and Save goes through _Save, with _FileName as the
 * shared record of the current file. Grid events for selection changes, drawing edits and mouse
 * moves drive the Object menu, the undo/redo enablement and the row/column readout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using BelveZa.CombatGrid.Drawing;

namespace BelveZa.CombatGrid.Windows.Forms
{
	/// <summary>
	/// Window class whose Main entry point creates one instance and runs it as the application's
	/// main form.
	/// </summary>
	internal class CombatGridContainer :
		Form
	{
		/// <summary>
		/// One dialog shared by every caller of ShowColorSelector, so its settings and custom
		/// colours persist between calls.
		/// </summary>
		private static ColorDialog _ColorSelector = new ColorDialog();
		private CombatGrid _Grid;
		/// <summary>
		/// Fill colour chosen in the fill picker; it is kept while no-fill is on and given back to
		/// the grid when fill is switched on again.
		/// </summary>
		private Color _SelectedColor = Color.White;
		private StatusStrip _StatusStrip;
		private ToolStripMenuItem _MIObjectSize;
		private ToolStripMenuItem _MIDrawingPen;
		private ToolStrip _TSDrawing;
		private ToolStripStatusLabel _StatusLabel;
		private ToolStripMenuItem _MIEditUndo;
		private ToolStripMenuItem _MIEditRedo;
		private ToolStripMenuItem _MIDrawingNoFill;
		private ToolStripMenuItem _MIObjectHitDamage;
		private ToolStripMenuItem _MIObjectSizeMedium;
		private ToolStripMenuItem _MIObjectSizeLarge;
		private ToolStripMenuItem _MIObjectSizeHuge;
		private ToolStripMenuItem _MIObjectSizeGargantuan;
		private ToolStripMenuItem _MIObjectSizeColossal;
		private ToolStripMenuItem _MIObjectSizeCustom;
		private SaveFileDialog _SaveDialog;
		private OpenFileDialog _OpenDialog;
		private ToolStripLabel _TSDrawingPenStylePreview;
		/// <summary>
		/// An empty or null value means the map is untitled, and _Save then asks for a path before
		/// writing.
		/// </summary>
		private String _FileName = String.Empty;
		private ToolStripLabel _TSDrawingFillColorPreview;
		private ToolStripButton _TSDrawingNoFill;
		private ToolStripMenuItem _MSCMFile;
		private ToolStripMenuItem _MSCMDrawing;
		private ToolStripMenuItem _MSCMInsert;
		private ToolStripMenuItem _MSCMObject;
		private ToolStrip _TSFile;
		private ToolStripButton _TSFileNew;
		private ToolStripButton _TSFileOpen;
		private ToolStripButton _TSFileSave;
		private ToolStripSeparator _TSFileSeporator1;
		private ToolStripButton _TSFileCut;
		private ToolStripButton _TSFileCopy;
		private ToolStripButton _TSFilePaste;
		private ToolStripSeparator _TSFileSeporator2;
		private ToolStripButton _TSFileUndo;
		private ToolStripButton _TSFileRedo;
		private OpenFileDialog _MonsterOpenDialog;
		private ToolStrip _TSInsert;
		private ToolStripButton _TSInsertMonsters;
		private ToolStripButton _TSInsertMonsterFile;
		private ToolStripDropDownButton _TSInsertMonster;
		private ToolStripMenuItem _TSInsertMonsterMedium;
		private ToolStripMenuItem _TSInsertMonsterLarge;
		private ToolStripMenuItem _TSInsertMonsterHuge;
		private ToolStripMenuItem _TSInsertMonsterGargantuan;
		private ToolStripMenuItem _TSInsertMonsterColossal;
		private ToolStripMenuItem _TSInsertMonsterCustom;
		private ToolStripDropDownButton _TSInsertSpell;
		private ToolStripMenuItem _TSInsertSpellCircle;
		private ToolStripMenuItem _TSInsertSpellCone;
		private ToolStrip _TSObject;
		private ToolStripButton _TSObjectProperties;
		private ToolStripButton _TSObjectRotateClockwise;
		private ToolStripButton _TSObjectRotateCClockwise;
		private ToolStripSeparator _TSObjectSeporator1;
		private ToolStripButton _TSObjectBringToFront;
		private ToolStripButton _TSObjectSendToBack;
		private ToolStripButton _TSObjectDelete;
		private ToolStripButton _TSObjectHitDamage;
		private ToolStripDropDownButton _TSObjectSize;
		private ToolStripMenuItem _TSObjectSizeMedium;
		private ToolStripMenuItem _TSObjectSizeLarge;
		private ToolStripMenuItem _TSObjectSizeHuge;
		private ToolStripMenuItem _TSObjectSizeGargantuan;
		private ToolStripMenuItem _TSObjectSizeColossal;
		private ToolStripMenuItem _TSObjectSizeCustom;
		private ToolStripMenuItem _MSCMTools;
		private ToolStrip _TSTools;
		private ToolStripButton _TSToolbarMDR;
		private ToolStripButton _TSToolbarMAR;
		private ToolStripButton _TSToolsAG;
		private ToolStripButton _TSToolsHDR;
		private ToolStripButton _TSDrawingPointer;
		private ToolStripButton _TSDrawingEraser;
		private ToolStripSplitButton _TSDrawingEraserSize;
		private ToolStripMenuItem _TSDrawingEraserSmall;
		private ToolStripMenuItem _TSDrawingEraserNormal;
		private ToolStripMenuItem _TSDrawingEraserLarge;
		private ToolStripButton _TSDrawingPencil;
		private ToolStripButton _TSDrawingLine;
		private ToolStripButton _TSDrawingRectangle;
		private ToolStripButton _TSDrawingEllipse;
		private ToolStripButton _TSDrawingPolygon;
		private ToolStripSeparator _TSDrawingSeporator1;
		private ToolStripButton _TSDrawingPenStyle;
		private ToolStripSeparator _TSDrawingSeporator2;
		private ToolStripButton _TSDrawingShapeFill;
		private ToolStripMenuItem _MIDrawingPenEraser;
		private ToolStripMenuItem _MIDrawingPenEllipse;
		private ToolStripMenuItem _MIFile;
		private ToolStripMenuItem _MIFileNew;
		private ToolStripMenuItem _MIFileOpen;
		private ToolStripMenuItem _MIFileOpenImage;
		private ToolStripSeparator _MIFileSeporator1;
		private ToolStripMenuItem _MIFileSave;
		private ToolStripMenuItem _MIFileSaveAs;
		private ToolStripSeparator _MIFileSeporator2;
		private ToolStripMenuItem _MIFileExit;
		private ToolStripContainer _ToolStripContainer;
		private Panel _GridContainer;
		private MenuStrip _MenuStrip;
		private ContextMenuStrip ctxMenuMain;
		private ToolStripMenuItem _MIEdit;
		private ToolStripSeparator _MIEditSeporator1;
		private ToolStripMenuItem _MIEditCut;
		private ToolStripMenuItem _MIEditCopy;
		private ToolStripMenuItem _MIEditPaste;
		private ToolStripSeparator _MIEditSeporator2;
		private ToolStripMenuItem _MIEditSelectAll;
		private ToolStripMenuItem _MIInsert;
		private ToolStripMenuItem _MIInsertMonster;
		private ToolStripMenuItem _MIInsertMonsterMedium;
		private ToolStripMenuItem _MIInsertMonsterLarge;
		private ToolStripMenuItem _MIInsertMonsterHuge;
		private ToolStripMenuItem _MIInsertMonsterGargantuan;
		private ToolStripMenuItem _MIInsertMonsterColossal;
		private ToolStripMenuItem _MIInsertMonsterCustom;
		private ToolStripMenuItem _MIInsertMonsters;
		private ToolStripMenuItem _MIInsertMonsterFile;
		private ToolStripMenuItem _MIInsertSpell;
		private ToolStripMenuItem _MIInsertSpellCircle;
		private ToolStripMenuItem _MIInsertSpellCone;
		private ToolStripMenuItem _MIObject;
		private ToolStripMenuItem _MIObjectProperties;
		private ToolStripMenuItem _MIObjectRotate;
		private ToolStripMenuItem _MIObjectRotateClockwise;
		private ToolStripMenuItem _MIObjectRotateCClockwise;
		private ToolStripMenuItem _MIObjectBringToFront;
		private ToolStripMenuItem _MIObjectSendToBack;
		private ToolStripMenuItem _MIObjectDelete;
		private ToolStripSeparator _MIObjectSeporator1;
		private ToolStripMenuItem _MIDrawing;
		private ToolStripMenuItem _MIDrawingPenNone;
		private ToolStripMenuItem _MIDrawingPenEraserSmall;
		private ToolStripMenuItem _MIDrawingPenEraserNormal;
		private ToolStripMenuItem _MIDrawingPenEraserLarge;
		private ToolStripMenuItem _MIDrawingPenPencil;
		private ToolStripMenuItem _MIDrawingPenLine;
		private ToolStripMenuItem _MIDrawingPenRectangle;
		private ToolStripMenuItem _MIDrawingPenPolygon;
		private ToolStripMenuItem _MIDrawingPenStyle;
		private ToolStripMenuItem _MIDrawingFillColor;
		private ToolStripMenuItem _MIDrawingClear;
		private ToolStripMenuItem _MITools;
		private ToolStripMenuItem _MIToolsMassDiceRoller;
		private ToolStripMenuItem _MIToolsMassAttackRoller;
		private ToolStripMenuItem _MIToolsStatGen;
		private ToolStripMenuItem _MIToolsHDRoller;
		private ToolStripMenuItem _MIHelp;
		private ToolStripMenuItem _MIHelpHelp;
		private ToolStripMenuItem _MIHelpAbout;
		private ToolStripMenuItem _MISettings;
		private ToolStripMenuItem _MISettingsGrid;
		private ToolStripMenuItem _MISettingsGridBorder;
		private System.ComponentModel.IContainer components;

		public static Color ShowColorSelector()
		{
			return ShowColorSelector(Color.Empty);
		}

		/// <summary>
		/// Opens the shared dialog fully expanded and preset to the given colour; on Cancel the
		/// colour passed in comes back unchanged, so the caller can always use the result.
		/// </summary>
		public static Color ShowColorSelector(Color selected)
		{
			_ColorSelector.FullOpen = true;
			_ColorSelector.Color = selected;
			DialogResult result = _ColorSelector.ShowDialog();
			if (result == DialogResult.OK)
				return _ColorSelector.Color;
			return selected;
		}

		/// <summary>
		/// Windows Forms dialogs and the clipboard need a single-threaded apartment on the UI
		/// thread.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new CombatGridContainer());
		}

		public CombatGridContainer()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Builds every control, sets its initial checked, enabled and visible state, and attaches
		/// the click handlers. SetDrawType and the eraser handlers address toolbar and menu items
		/// by index, so those handlers must change along with any reordering of the item lists
		/// here. SuspendLayout and ResumeLayout group the layout passes so they run once at the
		/// end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CombatGridContainer));
			this._TSFileNew = new System.Windows.Forms.ToolStripButton();
			this._TSFileOpen = new System.Windows.Forms.ToolStripButton();
			this._TSFileSave = new System.Windows.Forms.ToolStripButton();
			this._TSFileSeporator1 = new System.Windows.Forms.ToolStripSeparator();
			this._TSFileCut = new System.Windows.Forms.ToolStripButton();
			this._TSFileCopy = new System.Windows.Forms.ToolStripButton();
			this._TSFilePaste = new System.Windows.Forms.ToolStripButton();
			this._TSFileSeporator2 = new System.Windows.Forms.ToolStripSeparator();
			this._TSFileUndo = new System.Windows.Forms.ToolStripButton();
			this._TSFileRedo = new System.Windows.Forms.ToolStripButton();
			this._TSDrawingSeporator1 = new System.Windows.Forms.ToolStripSeparator();
			this._TSDrawingPenStylePreview = new System.Windows.Forms.ToolStripLabel();
			this._TSDrawingPenStyle = new System.Windows.Forms.ToolStripButton();
			this._TSDrawingSeporator2 = new System.Windows.Forms.ToolStripSeparator();
			this._TSDrawingFillColorPreview = new System.Windows.Forms.ToolStripLabel();
			this._TSDrawingShapeFill = new System.Windows.Forms.ToolStripButton();
			this._TSDrawingNoFill = new System.Windows.Forms.ToolStripButton();
			this._TSObjectProperties = new System.Windows.Forms.ToolStripButton();
			this._TSObjectRotateClockwise = new System.Windows.Forms.ToolStripButton();
			this._TSObjectRotateCClockwise = new System.Windows.Forms.ToolStripButton();
			this._TSObjectSeporator1 = new System.Windows.Forms.ToolStripSeparator();
			this._TSObjectBringToFront = new System.Windows.Forms.ToolStripButton();
			this._TSObjectSendToBack = new System.Windows.Forms.ToolStripButton();
			this._TSObjectDelete = new System.Windows.Forms.ToolStripButton();
			this._TSObjectHitDamage = new System.Windows.Forms.ToolStripButton();
			this._TSObjectSize = new System.Windows.Forms.ToolStripDropDownButton();
			this._TSObjectSizeMedium = new System.Windows.Forms.ToolStripMenuItem();
			this._TSObjectSizeLarge = new System.Windows.Forms.ToolStripMenuItem();
			this._TSObjectSizeHuge = new System.Windows.Forms.ToolStripMenuItem();
			this._TSObjectSizeGargantuan = new System.Windows.Forms.ToolStripMenuItem();
			this._TSObjectSizeColossal = new System.Windows.Forms.ToolStripMenuItem();
			this._TSObjectSizeCustom = new System.Windows.Forms.ToolStripMenuItem();
			this._ToolStripContainer = new System.Windows.Forms.ToolStripContainer();
			this._GridContainer = new System.Windows.Forms.Panel();
			this._Grid = new BelveZa.CombatGrid.Windows.Forms.CombatGrid();
			this._StatusStrip = new System.Windows.Forms.StatusStrip();
			this._StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.ctxMenuMain = new System.Windows.Forms.ContextMenuStrip(this.components);
			this._MSCMFile = new System.Windows.Forms.ToolStripMenuItem();
			this._MSCMDrawing = new System.Windows.Forms.ToolStripMenuItem();
			this._MSCMInsert = new System.Windows.Forms.ToolStripMenuItem();
			this._MSCMObject = new System.Windows.Forms.ToolStripMenuItem();
			this._MSCMTools = new System.Windows.Forms.ToolStripMenuItem();
			this._MenuStrip = new System.Windows.Forms.MenuStrip();
			this._MIFile = new System.Windows.Forms.ToolStripMenuItem();
			this._MIFileNew = new System.Windows.Forms.ToolStripMenuItem();
			this._MIFileOpen = new System.Windows.Forms.ToolStripMenuItem();
			this._MIFileOpenImage = new System.Windows.Forms.ToolStripMenuItem();
			this._MIFileSeporator1 = new System.Windows.Forms.ToolStripSeparator();
			this._MIFileSave = new System.Windows.Forms.ToolStripMenuItem();
			this._MIFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this._MIFileSeporator2 = new System.Windows.Forms.ToolStripSeparator();
			this._MIFileExit = new System.Windows.Forms.ToolStripMenuItem();
			this._MIEdit = new System.Windows.Forms.ToolStripMenuItem();
			this._MIEditUndo = new System.Windows.Forms.ToolStripMenuItem();
			this._MIEditRedo = new System.Windows.Forms.ToolStripMenuItem();
			this._MIEditSeporator1 = new System.Windows.Forms.ToolStripSeparator();
			this._MIEditCut = new System.Windows.Forms.ToolStripMenuItem();
			this._MIEditCopy = new System.Windows.Forms.ToolStripMenuItem();
			this._MIEditPaste = new System.Windows.Forms.ToolStripMenuItem();
			this._MIEditSeporator2 = new System.Windows.Forms.ToolStripSeparator();
			this._MIEditSelectAll = new System.Windows.Forms.ToolStripMenuItem();
			this._MIInsert = new System.Windows.Forms.ToolStripMenuItem();
			this._MIInsertMonster = new System.Windows.Forms.ToolStripMenuItem();
			this._MIInsertMonsterMedium = new System.Windows.Forms.ToolStripMenuItem();
			this._MIInsertMonsterLarge = new System.Windows.Forms.ToolStripMenuItem();
			this._MIInsertMonsterHuge = new System.Windows.Forms.ToolStripMenuItem();
			this._MIInsertMonsterGargantuan = new System.Windows.Forms.ToolStripMenuItem();
			this._MIInsertMonsterColossal = new System.Windows.Forms.ToolStripMenuItem();
			this._MIInsertMonsterCustom = new System.Windows.Forms.ToolStripMenuItem();
			this._MIInsertMonsters = new System.Windows.Forms.ToolStripMenuItem();
			this._MIInsertMonsterFile = new System.Windows.Forms.ToolStripMenuItem();
			this._MIInsertSpell = new System.Windows.Forms.ToolStripMenuItem();
			this._MIInsertSpellCircle = new System.Windows.Forms.ToolStripMenuItem();
			this._MIInsertSpellCone = new System.Windows.Forms.ToolStripMenuItem();
			this._MIObject = new System.Windows.Forms.ToolStripMenuItem();
			this._MIObjectProperties = new System.Windows.Forms.ToolStripMenuItem();
			this._MIObjectRotate = new System.Windows.Forms.ToolStripMenuItem();
			this._MIObjectRotateClockwise = new System.Windows.Forms.ToolStripMenuItem();
			this._MIObjectRotateCClockwise = new System.Windows.Forms.ToolStripMenuItem();
			this._MIObjectBringToFront = new System.Windows.Forms.ToolStripMenuItem();
			this._MIObjectSendToBack = new System.Windows.Forms.ToolStripMenuItem();
			this._MIObjectDelete = new System.Windows.Forms.ToolStripMenuItem();
			this._MIObjectSeporator1 = new System.Windows.Forms.ToolStripSeparator();
			this._MIObjectHitDamage = new System.Windows.Forms.ToolStripMenuItem();
			this._MIObjectSize = new System.Windows.Forms.ToolStripMenuItem();
			this._MIObjectSizeMedium = new System.Windows.Forms.ToolStripMenuItem();
			this._MIObjectSizeLarge = new System.Windows.Forms.ToolStripMenuItem();
			this._MIObjectSizeHuge = new System.Windows.Forms.ToolStripMenuItem();
			this._MIObjectSizeGargantuan = new System.Windows.Forms.ToolStripMenuItem();
			this._MIObjectSizeColossal = new System.Windows.Forms.ToolStripMenuItem();
			this._MIObjectSizeCustom = new System.Windows.Forms.ToolStripMenuItem();
			this._MIDrawing = new System.Windows.Forms.ToolStripMenuItem();
			this._MIDrawingPen = new System.Windows.Forms.ToolStripMenuItem();
			this._MIDrawingPenNone = new System.Windows.Forms.ToolStripMenuItem();
			this._MIDrawingPenEraser = new System.Windows.Forms.ToolStripMenuItem();
			this._MIDrawingPenEraserSmall = new System.Windows.Forms.ToolStripMenuItem();
			this._MIDrawingPenEraserNormal = new System.Windows.Forms.ToolStripMenuItem();
			this._MIDrawingPenEraserLarge = new System.Windows.Forms.ToolStripMenuItem();
			this._MIDrawingPenPencil = new System.Windows.Forms.ToolStripMenuItem();
			this._MIDrawingPenLine = new System.Windows.Forms.ToolStripMenuItem();
			this._MIDrawingPenRectangle = new System.Windows.Forms.ToolStripMenuItem();
			this._MIDrawingPenEllipse = new System.Windows.Forms.ToolStripMenuItem();
			this._MIDrawingPenPolygon = new System.Windows.Forms.ToolStripMenuItem();
			this._MIDrawingPenStyle = new System.Windows.Forms.ToolStripMenuItem();
			this._MIDrawingFillColor = new System.Windows.Forms.ToolStripMenuItem();
			this._MIDrawingNoFill = new System.Windows.Forms.ToolStripMenuItem();
			this._MIDrawingClear = new System.Windows.Forms.ToolStripMenuItem();
			this._MISettings = new System.Windows.Forms.ToolStripMenuItem();
			this._MISettingsGrid = new System.Windows.Forms.ToolStripMenuItem();
			this._MISettingsGridBorder = new System.Windows.Forms.ToolStripMenuItem();
			this._MITools = new System.Windows.Forms.ToolStripMenuItem();
			this._MIToolsMassDiceRoller = new System.Windows.Forms.ToolStripMenuItem();
			this._MIToolsMassAttackRoller = new System.Windows.Forms.ToolStripMenuItem();
			this._MIToolsStatGen = new System.Windows.Forms.ToolStripMenuItem();
			this._MIToolsHDRoller = new System.Windows.Forms.ToolStripMenuItem();
			this._MIHelp = new System.Windows.Forms.ToolStripMenuItem();
			this._MIHelpHelp = new System.Windows.Forms.ToolStripMenuItem();
			this._MIHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
			this._TSFile = new System.Windows.Forms.ToolStrip();
			this._TSObject = new System.Windows.Forms.ToolStrip();
			this._TSTools = new System.Windows.Forms.ToolStrip();
			this._TSToolbarMDR = new System.Windows.Forms.ToolStripButton();
			this._TSToolbarMAR = new System.Windows.Forms.ToolStripButton();
			this._TSToolsAG = new System.Windows.Forms.ToolStripButton();
			this._TSToolsHDR = new System.Windows.Forms.ToolStripButton();
			this._TSDrawing = new System.Windows.Forms.ToolStrip();
			this._TSDrawingPointer = new System.Windows.Forms.ToolStripButton();
			this._TSDrawingEraser = new System.Windows.Forms.ToolStripButton();
			this._TSDrawingEraserSize = new System.Windows.Forms.ToolStripSplitButton();
			this._TSDrawingEraserSmall = new System.Windows.Forms.ToolStripMenuItem();
			this._TSDrawingEraserNormal = new System.Windows.Forms.ToolStripMenuItem();
			this._TSDrawingEraserLarge = new System.Windows.Forms.ToolStripMenuItem();
			this._TSDrawingPencil = new System.Windows.Forms.ToolStripButton();
			this._TSDrawingLine = new System.Windows.Forms.ToolStripButton();
			this._TSDrawingRectangle = new System.Windows.Forms.ToolStripButton();
			this._TSDrawingEllipse = new System.Windows.Forms.ToolStripButton();
			this._TSDrawingPolygon = new System.Windows.Forms.ToolStripButton();
			this._TSInsert = new System.Windows.Forms.ToolStrip();
			this._TSInsertMonsters = new System.Windows.Forms.ToolStripButton();
			this._TSInsertMonsterFile = new System.Windows.Forms.ToolStripButton();
			this._TSInsertMonster = new System.Windows.Forms.ToolStripDropDownButton();
			this._TSInsertMonsterMedium = new System.Windows.Forms.ToolStripMenuItem();
			this._TSInsertMonsterLarge = new System.Windows.Forms.ToolStripMenuItem();
			this._TSInsertMonsterHuge = new System.Windows.Forms.ToolStripMenuItem();
			this._TSInsertMonsterGargantuan = new System.Windows.Forms.ToolStripMenuItem();
			this._TSInsertMonsterColossal = new System.Windows.Forms.ToolStripMenuItem();
			this._TSInsertMonsterCustom = new System.Windows.Forms.ToolStripMenuItem();
			this._TSInsertSpell = new System.Windows.Forms.ToolStripDropDownButton();
			this._TSInsertSpellCircle = new System.Windows.Forms.ToolStripMenuItem();
			this._TSInsertSpellCone = new System.Windows.Forms.ToolStripMenuItem();
			this._SaveDialog = new System.Windows.Forms.SaveFileDialog();
			this._OpenDialog = new System.Windows.Forms.OpenFileDialog();
			this._MonsterOpenDialog = new System.Windows.Forms.OpenFileDialog();
			this._ToolStripContainer.ContentPanel.SuspendLayout();
			this._ToolStripContainer.TopToolStripPanel.SuspendLayout();
			this._ToolStripContainer.SuspendLayout();
			this._GridContainer.SuspendLayout();
			this._StatusStrip.SuspendLayout();
			this.ctxMenuMain.SuspendLayout();
			this._MenuStrip.SuspendLayout();
			this._TSFile.SuspendLayout();
			this._TSObject.SuspendLayout();
			this._TSTools.SuspendLayout();
			this._TSDrawing.SuspendLayout();
			this._TSInsert.SuspendLayout();
			this.SuspendLayout();
			// 
			// _TSFileNew
			// 
			this._TSFileNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSFileNew.Image = ((System.Drawing.Image)(resources.GetObject("_TSFileNew.Image")));
			this._TSFileNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSFileNew.Name = "_TSFileNew";
			this._TSFileNew.Size = new System.Drawing.Size(27, 23);
			this._TSFileNew.Text = "New";
			this._TSFileNew.Click += new System.EventHandler(this._OnTSFileNewClick);
			// 
			// _TSFileOpen
			// 
			this._TSFileOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSFileOpen.Image = ((System.Drawing.Image)(resources.GetObject("_TSFileOpen.Image")));
			this._TSFileOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSFileOpen.Name = "_TSFileOpen";
			this._TSFileOpen.Size = new System.Drawing.Size(27, 23);
			this._TSFileOpen.Text = "Open";
			this._TSFileOpen.Click += new System.EventHandler(this._OnTSFileOpenClick);
			// 
			// _TSFileSave
			// 
			this._TSFileSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSFileSave.Image = ((System.Drawing.Image)(resources.GetObject("_TSFileSave.Image")));
			this._TSFileSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSFileSave.Name = "_TSFileSave";
			this._TSFileSave.Size = new System.Drawing.Size(27, 23);
			this._TSFileSave.Text = "Save";
			this._TSFileSave.Click += new System.EventHandler(this._OnTSFileSaveClick);
			// 
			// _TSFileSeporator1
			// 
			this._TSFileSeporator1.Name = "_TSFileSeporator1";
			this._TSFileSeporator1.Size = new System.Drawing.Size(6, 26);
			// 
			// _TSFileCut
			// 
			this._TSFileCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSFileCut.Enabled = false;
			this._TSFileCut.Image = ((System.Drawing.Image)(resources.GetObject("_TSFileCut.Image")));
			this._TSFileCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSFileCut.Name = "_TSFileCut";
			this._TSFileCut.Size = new System.Drawing.Size(27, 23);
			this._TSFileCut.Text = "Cut";
			this._TSFileCut.Click += new System.EventHandler(this._OnTSFileCutClick);
			// 
			// _TSFileCopy
			// 
			this._TSFileCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSFileCopy.Enabled = false;
			this._TSFileCopy.Image = ((System.Drawing.Image)(resources.GetObject("_TSFileCopy.Image")));
			this._TSFileCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSFileCopy.Name = "_TSFileCopy";
			this._TSFileCopy.Size = new System.Drawing.Size(27, 23);
			this._TSFileCopy.Text = "Copy";
			this._TSFileCopy.Click += new System.EventHandler(this._OnTSFileCopyClick);
			// 
			// _TSFilePaste
			// 
			this._TSFilePaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSFilePaste.Enabled = false;
			this._TSFilePaste.Image = ((System.Drawing.Image)(resources.GetObject("_TSFilePaste.Image")));
			this._TSFilePaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSFilePaste.Name = "_TSFilePaste";
			this._TSFilePaste.Size = new System.Drawing.Size(27, 23);
			this._TSFilePaste.Text = "Paste";
			this._TSFilePaste.Click += new System.EventHandler(this._OnTSFilePasteClick);
			// 
			// _TSFileSeporator2
			// 
			this._TSFileSeporator2.Name = "_TSFileSeporator2";
			this._TSFileSeporator2.Size = new System.Drawing.Size(6, 26);
			// 
			// _TSFileUndo
			// 
			this._TSFileUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSFileUndo.Enabled = false;
			this._TSFileUndo.Image = ((System.Drawing.Image)(resources.GetObject("_TSFileUndo.Image")));
			this._TSFileUndo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSFileUndo.Name = "_TSFileUndo";
			this._TSFileUndo.Size = new System.Drawing.Size(27, 23);
			this._TSFileUndo.Text = "Undo";
			this._TSFileUndo.Click += new System.EventHandler(this._OnTSFileUndoClick);
			// 
			// _TSFileRedo
			// 
			this._TSFileRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSFileRedo.Enabled = false;
			this._TSFileRedo.Image = ((System.Drawing.Image)(resources.GetObject("_TSFileRedo.Image")));
			this._TSFileRedo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSFileRedo.Name = "_TSFileRedo";
			this._TSFileRedo.Size = new System.Drawing.Size(27, 23);
			this._TSFileRedo.Text = "Redo";
			this._TSFileRedo.Click += new System.EventHandler(this._OnTSFileRedoClick);
			// 
			// _TSDrawingSeporator1
			// 
			this._TSDrawingSeporator1.Name = "_TSDrawingSeporator1";
			this._TSDrawingSeporator1.Size = new System.Drawing.Size(6, 26);
			// 
			// _TSDrawingPenStylePreview
			// 
			this._TSDrawingPenStylePreview.AutoSize = false;
			this._TSDrawingPenStylePreview.Name = "_TSDrawingPenStylePreview";
			this._TSDrawingPenStylePreview.Size = new System.Drawing.Size(30, 23);
			this._TSDrawingPenStylePreview.ToolTipText = "Current border style preview";
			this._TSDrawingPenStylePreview.Paint += new System.Windows.Forms.PaintEventHandler(this._OnDrawingPenStylePreviewPaint);
			// 
			// _TSDrawingPenStyle
			// 
			this._TSDrawingPenStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSDrawingPenStyle.Image = ((System.Drawing.Image)(resources.GetObject("_TSDrawingPenStyle.Image")));
			this._TSDrawingPenStyle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSDrawingPenStyle.Name = "_TSDrawingPenStyle";
			this._TSDrawingPenStyle.Size = new System.Drawing.Size(27, 23);
			this._TSDrawingPenStyle.Text = "Pen/Border Style";
			this._TSDrawingPenStyle.Click += new System.EventHandler(this._OnTSDrawingPenStyleClick);
			// 
			// _TSDrawingSeporator2
			// 
			this._TSDrawingSeporator2.Name = "_TSDrawingSeporator2";
			this._TSDrawingSeporator2.Size = new System.Drawing.Size(6, 26);
			// 
			// _TSDrawingFillColorPreview
			// 
			this._TSDrawingFillColorPreview.AutoSize = false;
			this._TSDrawingFillColorPreview.Name = "_TSDrawingFillColorPreview";
			this._TSDrawingFillColorPreview.Size = new System.Drawing.Size(30, 23);
			this._TSDrawingFillColorPreview.ToolTipText = "Current shape fill color preview";
			this._TSDrawingFillColorPreview.Paint += new System.Windows.Forms.PaintEventHandler(this._OnDrawingFillColorPreviewPaint);
			// 
			// _TSDrawingShapeFill
			// 
			this._TSDrawingShapeFill.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSDrawingShapeFill.Image = ((System.Drawing.Image)(resources.GetObject("_TSDrawingShapeFill.Image")));
			this._TSDrawingShapeFill.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSDrawingShapeFill.Name = "_TSDrawingShapeFill";
			this._TSDrawingShapeFill.Size = new System.Drawing.Size(27, 23);
			this._TSDrawingShapeFill.Text = "Shape Fill";
			this._TSDrawingShapeFill.Click += new System.EventHandler(this._OnTSDrawingShapeFillClick);
			// 
			// _TSDrawingNoFill
			// 
			this._TSDrawingNoFill.Checked = true;
			this._TSDrawingNoFill.CheckOnClick = true;
			this._TSDrawingNoFill.CheckState = System.Windows.Forms.CheckState.Checked;
			this._TSDrawingNoFill.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSDrawingNoFill.Image = ((System.Drawing.Image)(resources.GetObject("_TSDrawingNoFill.Image")));
			this._TSDrawingNoFill.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSDrawingNoFill.Name = "_TSDrawingNoFill";
			this._TSDrawingNoFill.Size = new System.Drawing.Size(27, 23);
			this._TSDrawingNoFill.Text = "No Shape Fill";
			this._TSDrawingNoFill.Click += new System.EventHandler(this._OnTSDrawingNoFillClick);
			// 
			// _TSObjectProperties
			// 
			this._TSObjectProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSObjectProperties.Image = ((System.Drawing.Image)(resources.GetObject("_TSObjectProperties.Image")));
			this._TSObjectProperties.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSObjectProperties.Name = "_TSObjectProperties";
			this._TSObjectProperties.Size = new System.Drawing.Size(23, 22);
			this._TSObjectProperties.Text = "Properties...";
			this._TSObjectProperties.Click += new System.EventHandler(this._OnMIObjectPropertiesClick);
			// 
			// _TSObjectRotateClockwise
			// 
			this._TSObjectRotateClockwise.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSObjectRotateClockwise.Image = ((System.Drawing.Image)(resources.GetObject("_TSObjectRotateClockwise.Image")));
			this._TSObjectRotateClockwise.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSObjectRotateClockwise.Name = "_TSObjectRotateClockwise";
			this._TSObjectRotateClockwise.Size = new System.Drawing.Size(23, 22);
			this._TSObjectRotateClockwise.Text = "Rotate Clockwise";
			this._TSObjectRotateClockwise.Click += new System.EventHandler(this._OnMIObjectRotateClockwiseClick);
			// 
			// _TSObjectRotateCClockwise
			// 
			this._TSObjectRotateCClockwise.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSObjectRotateCClockwise.Image = ((System.Drawing.Image)(resources.GetObject("_TSObjectRotateCClockwise.Image")));
			this._TSObjectRotateCClockwise.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSObjectRotateCClockwise.Name = "_TSObjectRotateCClockwise";
			this._TSObjectRotateCClockwise.Size = new System.Drawing.Size(23, 22);
			this._TSObjectRotateCClockwise.Text = "Rotate Counter-Clockwise";
			this._TSObjectRotateCClockwise.Click += new System.EventHandler(this._OnMIObjectRotateCClockwiseClick);
			// 
			// _TSObjectSeporator1
			// 
			this._TSObjectSeporator1.Name = "_TSObjectSeporator1";
			this._TSObjectSeporator1.Size = new System.Drawing.Size(6, 25);
			// 
			// _TSObjectBringToFront
			// 
			this._TSObjectBringToFront.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSObjectBringToFront.Image = ((System.Drawing.Image)(resources.GetObject("_TSObjectBringToFront.Image")));
			this._TSObjectBringToFront.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSObjectBringToFront.Name = "_TSObjectBringToFront";
			this._TSObjectBringToFront.Size = new System.Drawing.Size(23, 22);
			this._TSObjectBringToFront.Text = "Bring To Front";
			this._TSObjectBringToFront.Click += new System.EventHandler(this._OnMIObjectBringToFrontClick);
			// 
			// _TSObjectSendToBack
			// 
			this._TSObjectSendToBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSObjectSendToBack.Image = ((System.Drawing.Image)(resources.GetObject("_TSObjectSendToBack.Image")));
			this._TSObjectSendToBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSObjectSendToBack.Name = "_TSObjectSendToBack";
			this._TSObjectSendToBack.Size = new System.Drawing.Size(23, 22);
			this._TSObjectSendToBack.Text = "Send To Back";
			this._TSObjectSendToBack.Click += new System.EventHandler(this._OnMIObjectSendToBackClick);
			// 
			// _TSObjectDelete
			// 
			this._TSObjectDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSObjectDelete.Image = ((System.Drawing.Image)(resources.GetObject("_TSObjectDelete.Image")));
			this._TSObjectDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSObjectDelete.Name = "_TSObjectDelete";
			this._TSObjectDelete.Size = new System.Drawing.Size(23, 22);
			this._TSObjectDelete.Text = "Delete";
			this._TSObjectDelete.Click += new System.EventHandler(this._OnMIObjectDeleteClick);
			// 
			// _TSObjectHitDamage
			// 
			this._TSObjectHitDamage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSObjectHitDamage.Image = ((System.Drawing.Image)(resources.GetObject("_TSObjectHitDamage.Image")));
			this._TSObjectHitDamage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSObjectHitDamage.Name = "_TSObjectHitDamage";
			this._TSObjectHitDamage.Size = new System.Drawing.Size(23, 22);
			this._TSObjectHitDamage.Text = "Monster Hit Damage";
			this._TSObjectHitDamage.Click += new System.EventHandler(this._OnMIObjectHitDamageClick);
			// 
			// _TSObjectSize
			// 
			this._TSObjectSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSObjectSize.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._TSObjectSizeMedium,
            this._TSObjectSizeLarge,
            this._TSObjectSizeHuge,
            this._TSObjectSizeGargantuan,
            this._TSObjectSizeColossal,
            this._TSObjectSizeCustom});
			this._TSObjectSize.Image = ((System.Drawing.Image)(resources.GetObject("_TSObjectSize.Image")));
			this._TSObjectSize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSObjectSize.Name = "_TSObjectSize";
			this._TSObjectSize.Size = new System.Drawing.Size(29, 22);
			this._TSObjectSize.Text = "Change Monster Size";
			this._TSObjectSize.DropDownOpened += new System.EventHandler(this._OnTSObjectSizeOpened);
			// 
			// _TSObjectSizeMedium
			// 
			this._TSObjectSizeMedium.Name = "_TSObjectSizeMedium";
			this._TSObjectSizeMedium.Size = new System.Drawing.Size(218, 22);
			this._TSObjectSizeMedium.Text = "Medium or Smaller";
			this._TSObjectSizeMedium.Click += new System.EventHandler(this._OnMIObjectSizeMediumClick);
			// 
			// _TSObjectSizeLarge
			// 
			this._TSObjectSizeLarge.Name = "_TSObjectSizeLarge";
			this._TSObjectSizeLarge.Size = new System.Drawing.Size(218, 22);
			this._TSObjectSizeLarge.Text = "Large";
			this._TSObjectSizeLarge.Click += new System.EventHandler(this._OnMIObjectSizeLargeClick);
			// 
			// _TSObjectSizeHuge
			// 
			this._TSObjectSizeHuge.Name = "_TSObjectSizeHuge";
			this._TSObjectSizeHuge.Size = new System.Drawing.Size(218, 22);
			this._TSObjectSizeHuge.Text = "Huge";
			this._TSObjectSizeHuge.Click += new System.EventHandler(this._OnMIObjectSizeHugeClick);
			// 
			// _TSObjectSizeGargantuan
			// 
			this._TSObjectSizeGargantuan.Name = "_TSObjectSizeGargantuan";
			this._TSObjectSizeGargantuan.Size = new System.Drawing.Size(218, 22);
			this._TSObjectSizeGargantuan.Text = "Gargantuan";
			this._TSObjectSizeGargantuan.Click += new System.EventHandler(this._OnMIObjectSizeGargantuanClick);
			// 
			// _TSObjectSizeColossal
			// 
			this._TSObjectSizeColossal.Name = "_TSObjectSizeColossal";
			this._TSObjectSizeColossal.Size = new System.Drawing.Size(218, 22);
			this._TSObjectSizeColossal.Text = "Colossal";
			this._TSObjectSizeColossal.Click += new System.EventHandler(this._OnMIObjectSizeColossalClick);
			// 
			// _TSObjectSizeCustom
			// 
			this._TSObjectSizeCustom.Name = "_TSObjectSizeCustom";
			this._TSObjectSizeCustom.Size = new System.Drawing.Size(218, 22);
			this._TSObjectSizeCustom.Text = "Custom";
			this._TSObjectSizeCustom.Click += new System.EventHandler(this._OnMIObjectSizeCustomClick);
			// 
			// _ToolStripContainer
			// 
			// 
			// _ToolStripContainer.BottomToolStripPanel
			// 
			this._ToolStripContainer.BottomToolStripPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			// 
			// _ToolStripContainer.ContentPanel
			// 
			this._ToolStripContainer.ContentPanel.AutoScroll = true;
			this._ToolStripContainer.ContentPanel.Controls.Add(this._GridContainer);
			this._ToolStripContainer.ContentPanel.Controls.Add(this._StatusStrip);
			this._ToolStripContainer.ContentPanel.Size = new System.Drawing.Size(760, 502);
			this._ToolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this._ToolStripContainer.LeftToolStripPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this._ToolStripContainer.Location = new System.Drawing.Point(0, 0);
			this._ToolStripContainer.Name = "_ToolStripContainer";
			this._ToolStripContainer.RightToolStripPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this._ToolStripContainer.Size = new System.Drawing.Size(760, 552);
			this._ToolStripContainer.TabIndex = 8;
			this._ToolStripContainer.Text = "toolStripContainer1";
			// 
			// _ToolStripContainer.TopToolStripPanel
			// 
			this._ToolStripContainer.TopToolStripPanel.ContextMenuStrip = this.ctxMenuMain;
			this._ToolStripContainer.TopToolStripPanel.Controls.Add(this._TSFile);
			this._ToolStripContainer.TopToolStripPanel.Controls.Add(this._MenuStrip);
			this._ToolStripContainer.TopToolStripPanel.Controls.Add(this._TSDrawing);
			this._ToolStripContainer.TopToolStripPanel.Controls.Add(this._TSTools);
			this._ToolStripContainer.TopToolStripPanel.Controls.Add(this._TSObject);
			this._ToolStripContainer.TopToolStripPanel.Controls.Add(this._TSInsert);
			this._ToolStripContainer.TopToolStripPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			// 
			// _GridContainer
			// 
			this._GridContainer.AutoScroll = true;
			this._GridContainer.Controls.Add(this._Grid);
			this._GridContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this._GridContainer.Location = new System.Drawing.Point(0, 0);
			this._GridContainer.Name = "_GridContainer";
			this._GridContainer.Size = new System.Drawing.Size(760, 480);
			this._GridContainer.TabIndex = 2;
			// 
			// _Grid
			// 
			this._Grid.BackColor = System.Drawing.Color.White;
			this._Grid.Columns = 38;
			this._Grid.CurrentSquare = new System.Drawing.Rectangle(0, 0, 20, 20);
			this._Grid.Gridlines = new BelveZa.CombatGrid.Drawing.Border(System.Drawing.Color.LightGray);
			this._Grid.GridSquareSize = new System.Drawing.Size(20, 20);
			this._Grid.Location = new System.Drawing.Point(0, 0);
			this._Grid.Name = "_Grid";
			this._Grid.Rows = 24;
			this._Grid.Size = new System.Drawing.Size(760, 480);
			this._Grid.TabIndex = 0;
			this._Grid.MonsterSelectionChanged += new System.EventHandler(this._OnGridMonsterSelectionChanged);
			this._Grid.SpellAreaSelectionChanged += new System.EventHandler(this._OnGridSpellAreaSelectionChanged);
			this._Grid.MouseMove += new System.Windows.Forms.MouseEventHandler(this._OnGridMouseMove);
			this._Grid.DrawElementsEdited += new System.EventHandler(this._OnGridDrawElementsEdited);
			// 
			// _StatusStrip
			// 
			this._StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._StatusLabel});
			this._StatusStrip.Location = new System.Drawing.Point(0, 480);
			this._StatusStrip.Name = "_StatusStrip";
			this._StatusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this._StatusStrip.Size = new System.Drawing.Size(760, 22);
			this._StatusStrip.TabIndex = 1;
			this._StatusStrip.Text = "statusStrip1";
			// 
			// _StatusLabel
			// 
			this._StatusLabel.Name = "_StatusLabel";
			this._StatusLabel.Size = new System.Drawing.Size(745, 17);
			this._StatusLabel.Spring = true;
			this._StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctxMenuMain
			// 
			this.ctxMenuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._MSCMFile,
            this._MSCMDrawing,
            this._MSCMInsert,
            this._MSCMObject,
            this._MSCMTools});
			this.ctxMenuMain.Name = "contextMenuStrip1";
			this.ctxMenuMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.ctxMenuMain.ShowCheckMargin = true;
			this.ctxMenuMain.ShowImageMargin = false;
			this.ctxMenuMain.ShowItemToolTips = false;
			this.ctxMenuMain.Size = new System.Drawing.Size(251, 114);
			// 
			// _MSCMFile
			// 
			this._MSCMFile.Checked = true;
			this._MSCMFile.CheckState = System.Windows.Forms.CheckState.Checked;
			this._MSCMFile.Name = "_MSCMFile";
			this._MSCMFile.Size = new System.Drawing.Size(250, 22);
			this._MSCMFile.Text = "File/Settings Toolbar";
			this._MSCMFile.Click += new System.EventHandler(this._OnMSCMFileClick);
			// 
			// _MSCMDrawing
			// 
			this._MSCMDrawing.Checked = true;
			this._MSCMDrawing.CheckState = System.Windows.Forms.CheckState.Checked;
			this._MSCMDrawing.Name = "_MSCMDrawing";
			this._MSCMDrawing.Size = new System.Drawing.Size(250, 22);
			this._MSCMDrawing.Text = "Drawing Toolbar";
			this._MSCMDrawing.Click += new System.EventHandler(this._OnMSCMDrawingClick);
			// 
			// _MSCMInsert
			// 
			this._MSCMInsert.Name = "_MSCMInsert";
			this._MSCMInsert.Size = new System.Drawing.Size(250, 22);
			this._MSCMInsert.Text = "Insert Toolbar";
			this._MSCMInsert.Click += new System.EventHandler(this._OnMSCMInsertClick);
			// 
			// _MSCMObject
			// 
			this._MSCMObject.Name = "_MSCMObject";
			this._MSCMObject.Size = new System.Drawing.Size(250, 22);
			this._MSCMObject.Text = "Object Toolbar";
			this._MSCMObject.Click += new System.EventHandler(this._OnMSCMObjectClick);
			// 
			// _MSCMTools
			// 
			this._MSCMTools.Name = "_MSCMTools";
			this._MSCMTools.Size = new System.Drawing.Size(250, 22);
			this._MSCMTools.Text = "Tools Toolbar";
			this._MSCMTools.Click += new System.EventHandler(this._OnMSCMToolsClick);
			// 
			// _MenuStrip
			// 
			this._MenuStrip.ContextMenuStrip = this.ctxMenuMain;
			this._MenuStrip.Dock = System.Windows.Forms.DockStyle.None;
			this._MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._MIFile,
            this._MIEdit,
            this._MIInsert,
            this._MIObject,
            this._MIDrawing,
            this._MISettings,
            this._MITools,
            this._MIHelp});
			this._MenuStrip.Location = new System.Drawing.Point(0, 0);
			this._MenuStrip.Name = "_MenuStrip";
			this._MenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this._MenuStrip.Size = new System.Drawing.Size(760, 24);
			this._MenuStrip.TabIndex = 0;
			// 
			// _MIFile
			// 
			this._MIFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._MIFileNew,
            this._MIFileOpen,
            this._MIFileOpenImage,
            this._MIFileSeporator1,
            this._MIFileSave,
            this._MIFileSaveAs,
            this._MIFileSeporator2,
            this._MIFileExit});
			this._MIFile.Name = "_MIFile";
			this._MIFile.Size = new System.Drawing.Size(51, 20);
			this._MIFile.Text = "&File";
			// 
			// _MIFileNew
			// 
			this._MIFileNew.Name = "_MIFileNew";
			this._MIFileNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this._MIFileNew.Size = new System.Drawing.Size(193, 22);
			this._MIFileNew.Text = "&New";
			this._MIFileNew.Click += new System.EventHandler(this._OnMIFileNewClick);
			// 
			// _MIFileOpen
			// 
			this._MIFileOpen.Name = "_MIFileOpen";
			this._MIFileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this._MIFileOpen.Size = new System.Drawing.Size(193, 22);
			this._MIFileOpen.Text = "&Open...";
			this._MIFileOpen.Click += new System.EventHandler(this._OnMIFileOpenClick);
			// 
			// _MIFileOpenImage
			// 
			this._MIFileOpenImage.Name = "_MIFileOpenImage";
			this._MIFileOpenImage.Size = new System.Drawing.Size(193, 22);
			this._MIFileOpenImage.Text = "Open &Image...";
			this._MIFileOpenImage.Click += new System.EventHandler(this._OnMIOpenImageClick);
			// 
			// _MIFileSeporator1
			// 
			this._MIFileSeporator1.Name = "_MIFileSeporator1";
			this._MIFileSeporator1.Size = new System.Drawing.Size(190, 6);
			// 
			// _MIFileSave
			// 
			this._MIFileSave.Name = "_MIFileSave";
			this._MIFileSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this._MIFileSave.Size = new System.Drawing.Size(193, 22);
			this._MIFileSave.Text = "&Save";
			this._MIFileSave.Click += new System.EventHandler(this._OnMIFileSaveClick);
			// 
			// _MIFileSaveAs
			// 
			this._MIFileSaveAs.Name = "_MIFileSaveAs";
			this._MIFileSaveAs.Size = new System.Drawing.Size(193, 22);
			this._MIFileSaveAs.Text = "Save &As...";
			this._MIFileSaveAs.Click += new System.EventHandler(this._OnMIFileSaveAsClick);
			// 
			// _MIFileSeporator2
			// 
			this._MIFileSeporator2.Name = "_MIFileSeporator2";
			this._MIFileSeporator2.Size = new System.Drawing.Size(190, 6);
			// 
			// _MIFileExit
			// 
			this._MIFileExit.Name = "_MIFileExit";
			this._MIFileExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
			this._MIFileExit.Size = new System.Drawing.Size(193, 22);
			this._MIFileExit.Text = "&Exit";
			this._MIFileExit.Click += new System.EventHandler(this._OnMIFileExitClick);
			// 
			// _MIEdit
			// 
			this._MIEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._MIEditUndo,
            this._MIEditRedo,
            this._MIEditSeporator1,
            this._MIEditCut,
            this._MIEditCopy,
            this._MIEditPaste,
            this._MIEditSeporator2,
            this._MIEditSelectAll});
			this._MIEdit.Name = "_MIEdit";
			this._MIEdit.Size = new System.Drawing.Size(51, 20);
			this._MIEdit.Text = "&Edit";
			// 
			// _MIEditUndo
			// 
			this._MIEditUndo.Enabled = false;
			this._MIEditUndo.Name = "_MIEditUndo";
			this._MIEditUndo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
			this._MIEditUndo.Size = new System.Drawing.Size(217, 22);
			this._MIEditUndo.Text = "&Undo";
			this._MIEditUndo.Click += new System.EventHandler(this._OnMIEditUndoClick);
			// 
			// _MIEditRedo
			// 
			this._MIEditRedo.Enabled = false;
			this._MIEditRedo.Name = "_MIEditRedo";
			this._MIEditRedo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
			this._MIEditRedo.Size = new System.Drawing.Size(217, 22);
			this._MIEditRedo.Text = "&Redo";
			this._MIEditRedo.Click += new System.EventHandler(this._OnMIEditRedoClick);
			// 
			// _MIEditSeporator1
			// 
			this._MIEditSeporator1.Name = "_MIEditSeporator1";
			this._MIEditSeporator1.Size = new System.Drawing.Size(214, 6);
			// 
			// _MIEditCut
			// 
			this._MIEditCut.Enabled = false;
			this._MIEditCut.Name = "_MIEditCut";
			this._MIEditCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
			this._MIEditCut.Size = new System.Drawing.Size(217, 22);
			this._MIEditCut.Text = "C&ut";
			// 
			// _MIEditCopy
			// 
			this._MIEditCopy.Enabled = false;
			this._MIEditCopy.Name = "_MIEditCopy";
			this._MIEditCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this._MIEditCopy.Size = new System.Drawing.Size(217, 22);
			this._MIEditCopy.Text = "&Copy";
			// 
			// _MIEditPaste
			// 
			this._MIEditPaste.Enabled = false;
			this._MIEditPaste.Name = "_MIEditPaste";
			this._MIEditPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
			this._MIEditPaste.Size = new System.Drawing.Size(217, 22);
			this._MIEditPaste.Text = "&Paste";
			// 
			// _MIEditSeporator2
			// 
			this._MIEditSeporator2.Name = "_MIEditSeporator2";
			this._MIEditSeporator2.Size = new System.Drawing.Size(214, 6);
			// 
			// _MIEditSelectAll
			// 
			this._MIEditSelectAll.Name = "_MIEditSelectAll";
			this._MIEditSelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
			this._MIEditSelectAll.Size = new System.Drawing.Size(217, 22);
			this._MIEditSelectAll.Text = "Select &All";
			this._MIEditSelectAll.Click += new System.EventHandler(this._OnMIEditSelectAllClick);
			// 
			// _MIInsert
			// 
			this._MIInsert.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._MIInsertMonster,
            this._MIInsertMonsters,
            this._MIInsertMonsterFile,
            this._MIInsertSpell});
			this._MIInsert.Name = "_MIInsert";
			this._MIInsert.Size = new System.Drawing.Size(67, 20);
			this._MIInsert.Text = "&Insert";
			// 
			// _MIInsertMonster
			// 
			this._MIInsertMonster.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._MIInsertMonsterMedium,
            this._MIInsertMonsterLarge,
            this._MIInsertMonsterHuge,
            this._MIInsertMonsterGargantuan,
            this._MIInsertMonsterColossal,
            this._MIInsertMonsterCustom});
			this._MIInsertMonster.Name = "_MIInsertMonster";
			this._MIInsertMonster.Size = new System.Drawing.Size(297, 22);
			this._MIInsertMonster.Text = "Monster";
			// 
			// _MIInsertMonsterMedium
			// 
			this._MIInsertMonsterMedium.Name = "_MIInsertMonsterMedium";
			this._MIInsertMonsterMedium.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Control)));
			this._MIInsertMonsterMedium.Size = new System.Drawing.Size(273, 22);
			this._MIInsertMonsterMedium.Text = "&Medium or Smaller";
			this._MIInsertMonsterMedium.Click += new System.EventHandler(this._OnMIInsertMediumClick);
			// 
			// _MIInsertMonsterLarge
			// 
			this._MIInsertMonsterLarge.Name = "_MIInsertMonsterLarge";
			this._MIInsertMonsterLarge.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Control)));
			this._MIInsertMonsterLarge.Size = new System.Drawing.Size(273, 22);
			this._MIInsertMonsterLarge.Text = "&Large";
			this._MIInsertMonsterLarge.Click += new System.EventHandler(this._OnMIInsertLargeClick);
			// 
			// _MIInsertMonsterHuge
			// 
			this._MIInsertMonsterHuge.Name = "_MIInsertMonsterHuge";
			this._MIInsertMonsterHuge.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton)
						| System.Windows.Forms.Keys.ShiftKey)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Control)));
			this._MIInsertMonsterHuge.Size = new System.Drawing.Size(273, 22);
			this._MIInsertMonsterHuge.Text = "&Huge";
			this._MIInsertMonsterHuge.Click += new System.EventHandler(this._OnMIInsertHugeClick);
			// 
			// _MIInsertMonsterGargantuan
			// 
			this._MIInsertMonsterGargantuan.Name = "_MIInsertMonsterGargantuan";
			this._MIInsertMonsterGargantuan.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Control)));
			this._MIInsertMonsterGargantuan.Size = new System.Drawing.Size(273, 22);
			this._MIInsertMonsterGargantuan.Text = "&Gargantuan";
			this._MIInsertMonsterGargantuan.Click += new System.EventHandler(this._OnMIInsertGargantuanClick);
			// 
			// _MIInsertMonsterColossal
			// 
			this._MIInsertMonsterColossal.Name = "_MIInsertMonsterColossal";
			this._MIInsertMonsterColossal.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
						| System.Windows.Forms.Keys.ShiftKey)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Control)));
			this._MIInsertMonsterColossal.Size = new System.Drawing.Size(273, 22);
			this._MIInsertMonsterColossal.Text = "&Colossal";
			this._MIInsertMonsterColossal.Click += new System.EventHandler(this._OnMIInsertColossalClick);
			// 
			// _MIInsertMonsterCustom
			// 
			this._MIInsertMonsterCustom.Name = "_MIInsertMonsterCustom";
			this._MIInsertMonsterCustom.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Control)));
			this._MIInsertMonsterCustom.Size = new System.Drawing.Size(273, 22);
			this._MIInsertMonsterCustom.Text = "C&ustom...";
			this._MIInsertMonsterCustom.Click += new System.EventHandler(this._OnMIInsertCustomClick);
			// 
			// _MIInsertMonsters
			// 
			this._MIInsertMonsters.Name = "_MIInsertMonsters";
			this._MIInsertMonsters.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
			this._MIInsertMonsters.Size = new System.Drawing.Size(297, 22);
			this._MIInsertMonsters.Text = "&Monsters...";
			this._MIInsertMonsters.Click += new System.EventHandler(this._OnMIInsertMonstersClick);
			// 
			// _MIInsertMonsterFile
			// 
			this._MIInsertMonsterFile.Name = "_MIInsertMonsterFile";
			this._MIInsertMonsterFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
			this._MIInsertMonsterFile.Size = new System.Drawing.Size(297, 22);
			this._MIInsertMonsterFile.Text = "Monster From &File...";
			this._MIInsertMonsterFile.Click += new System.EventHandler(this._OnMIInsertMonsterFileClick);
			// 
			// _MIInsertSpell
			// 
			this._MIInsertSpell.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._MIInsertSpellCircle,
            this._MIInsertSpellCone});
			this._MIInsertSpell.Name = "_MIInsertSpell";
			this._MIInsertSpell.Size = new System.Drawing.Size(297, 22);
			this._MIInsertSpell.Text = "Spell";
			// 
			// _MIInsertSpellCircle
			// 
			this._MIInsertSpellCircle.Name = "_MIInsertSpellCircle";
			this._MIInsertSpellCircle.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.NumPad1)));
			this._MIInsertSpellCircle.Size = new System.Drawing.Size(233, 22);
			this._MIInsertSpellCircle.Text = "&Circle";
			this._MIInsertSpellCircle.Click += new System.EventHandler(this._OnMIInsertSpellCircleClick);
			// 
			// _MIInsertSpellCone
			// 
			this._MIInsertSpellCone.Enabled = false;
			this._MIInsertSpellCone.Name = "_MIInsertSpellCone";
			this._MIInsertSpellCone.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.NumPad2)));
			this._MIInsertSpellCone.Size = new System.Drawing.Size(233, 22);
			this._MIInsertSpellCone.Text = "C&one";
			// 
			// _MIObject
			// 
			this._MIObject.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._MIObjectProperties,
            this._MIObjectRotate,
            this._MIObjectBringToFront,
            this._MIObjectSendToBack,
            this._MIObjectDelete,
            this._MIObjectSeporator1,
            this._MIObjectHitDamage,
            this._MIObjectSize});
			this._MIObject.Enabled = false;
			this._MIObject.Name = "_MIObject";
			this._MIObject.Size = new System.Drawing.Size(67, 20);
			this._MIObject.Text = "&Object";
			this._MIObject.DropDownOpened += new System.EventHandler(this._OnMIObjectOpened);
			// 
			// _MIObjectProperties
			// 
			this._MIObjectProperties.Name = "_MIObjectProperties";
			this._MIObjectProperties.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
						| System.Windows.Forms.Keys.Back)
						| System.Windows.Forms.Keys.Alt)));
			this._MIObjectProperties.Size = new System.Drawing.Size(265, 22);
			this._MIObjectProperties.Text = "&Properties...";
			this._MIObjectProperties.Click += new System.EventHandler(this._OnMIObjectPropertiesClick);
			// 
			// _MIObjectRotate
			// 
			this._MIObjectRotate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._MIObjectRotateClockwise,
            this._MIObjectRotateCClockwise});
			this._MIObjectRotate.Name = "_MIObjectRotate";
			this._MIObjectRotate.Size = new System.Drawing.Size(265, 22);
			this._MIObjectRotate.Text = "&Rotate";
			// 
			// _MIObjectRotateClockwise
			// 
			this._MIObjectRotateClockwise.Name = "_MIObjectRotateClockwise";
			this._MIObjectRotateClockwise.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
			this._MIObjectRotateClockwise.Size = new System.Drawing.Size(321, 22);
			this._MIObjectRotateClockwise.Text = "&Clockwise";
			this._MIObjectRotateClockwise.Click += new System.EventHandler(this._OnMIObjectRotateClockwiseClick);
			// 
			// _MIObjectRotateCClockwise
			// 
			this._MIObjectRotateCClockwise.Name = "_MIObjectRotateCClockwise";
			this._MIObjectRotateCClockwise.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
						| System.Windows.Forms.Keys.R)));
			this._MIObjectRotateCClockwise.Size = new System.Drawing.Size(321, 22);
			this._MIObjectRotateCClockwise.Text = "C&ounter Clockwise";
			this._MIObjectRotateCClockwise.Click += new System.EventHandler(this._OnMIObjectRotateCClockwiseClick);
			// 
			// _MIObjectBringToFront
			// 
			this._MIObjectBringToFront.Name = "_MIObjectBringToFront";
			this._MIObjectBringToFront.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Control)));
			this._MIObjectBringToFront.Size = new System.Drawing.Size(265, 22);
			this._MIObjectBringToFront.Text = "Bring To &Front";
			this._MIObjectBringToFront.Click += new System.EventHandler(this._OnMIObjectBringToFrontClick);
			// 
			// _MIObjectSendToBack
			// 
			this._MIObjectSendToBack.Name = "_MIObjectSendToBack";
			this._MIObjectSendToBack.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Control)));
			this._MIObjectSendToBack.Size = new System.Drawing.Size(265, 22);
			this._MIObjectSendToBack.Text = "Send To &Back";
			this._MIObjectSendToBack.Click += new System.EventHandler(this._OnMIObjectSendToBackClick);
			// 
			// _MIObjectDelete
			// 
			this._MIObjectDelete.Name = "_MIObjectDelete";
			this._MIObjectDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
			this._MIObjectDelete.Size = new System.Drawing.Size(265, 22);
			this._MIObjectDelete.Text = "&Delete";
			this._MIObjectDelete.Click += new System.EventHandler(this._OnMIObjectDeleteClick);
			// 
			// _MIObjectSeporator1
			// 
			this._MIObjectSeporator1.Name = "_MIObjectSeporator1";
			this._MIObjectSeporator1.Size = new System.Drawing.Size(262, 6);
			// 
			// _MIObjectHitDamage
			// 
			this._MIObjectHitDamage.Enabled = false;
			this._MIObjectHitDamage.Name = "_MIObjectHitDamage";
			this._MIObjectHitDamage.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
			this._MIObjectHitDamage.Size = new System.Drawing.Size(265, 22);
			this._MIObjectHitDamage.Text = "&Hit Damage";
			this._MIObjectHitDamage.Click += new System.EventHandler(this._OnMIObjectHitDamageClick);
			// 
			// _MIObjectSize
			// 
			this._MIObjectSize.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._MIObjectSizeMedium,
            this._MIObjectSizeLarge,
            this._MIObjectSizeHuge,
            this._MIObjectSizeGargantuan,
            this._MIObjectSizeColossal,
            this._MIObjectSizeCustom});
			this._MIObjectSize.Enabled = false;
			this._MIObjectSize.Name = "_MIObjectSize";
			this._MIObjectSize.Size = new System.Drawing.Size(265, 22);
			this._MIObjectSize.Text = "&Change Size";
			// 
			// _MIObjectSizeMedium
			// 
			this._MIObjectSizeMedium.Name = "_MIObjectSizeMedium";
			this._MIObjectSizeMedium.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Alt)));
			this._MIObjectSizeMedium.Size = new System.Drawing.Size(265, 22);
			this._MIObjectSizeMedium.Text = "&Medium or Smaller";
			this._MIObjectSizeMedium.Click += new System.EventHandler(this._OnMIObjectSizeMediumClick);
			// 
			// _MIObjectSizeLarge
			// 
			this._MIObjectSizeLarge.Name = "_MIObjectSizeLarge";
			this._MIObjectSizeLarge.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Alt)));
			this._MIObjectSizeLarge.Size = new System.Drawing.Size(265, 22);
			this._MIObjectSizeLarge.Text = "&Large";
			this._MIObjectSizeLarge.Click += new System.EventHandler(this._OnMIObjectSizeLargeClick);
			// 
			// _MIObjectSizeHuge
			// 
			this._MIObjectSizeHuge.Name = "_MIObjectSizeHuge";
			this._MIObjectSizeHuge.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton)
						| System.Windows.Forms.Keys.ShiftKey)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Alt)));
			this._MIObjectSizeHuge.Size = new System.Drawing.Size(265, 22);
			this._MIObjectSizeHuge.Text = "&Huge";
			this._MIObjectSizeHuge.Click += new System.EventHandler(this._OnMIObjectSizeHugeClick);
			// 
			// _MIObjectSizeGargantuan
			// 
			this._MIObjectSizeGargantuan.Name = "_MIObjectSizeGargantuan";
			this._MIObjectSizeGargantuan.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Alt)));
			this._MIObjectSizeGargantuan.Size = new System.Drawing.Size(265, 22);
			this._MIObjectSizeGargantuan.Text = "&Gargantuan";
			this._MIObjectSizeGargantuan.Click += new System.EventHandler(this._OnMIObjectSizeGargantuanClick);
			// 
			// _MIObjectSizeColossal
			// 
			this._MIObjectSizeColossal.Name = "_MIObjectSizeColossal";
			this._MIObjectSizeColossal.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
						| System.Windows.Forms.Keys.ShiftKey)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Alt)));
			this._MIObjectSizeColossal.Size = new System.Drawing.Size(265, 22);
			this._MIObjectSizeColossal.Text = "&Colossal";
			this._MIObjectSizeColossal.Click += new System.EventHandler(this._OnMIObjectSizeColossalClick);
			// 
			// _MIObjectSizeCustom
			// 
			this._MIObjectSizeCustom.Name = "_MIObjectSizeCustom";
			this._MIObjectSizeCustom.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Alt)));
			this._MIObjectSizeCustom.Size = new System.Drawing.Size(265, 22);
			this._MIObjectSizeCustom.Text = "C&ustom...";
			this._MIObjectSizeCustom.Click += new System.EventHandler(this._OnMIObjectSizeCustomClick);
			// 
			// _MIDrawing
			// 
			this._MIDrawing.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._MIDrawingPen,
            this._MIDrawingPenStyle,
            this._MIDrawingFillColor,
            this._MIDrawingNoFill,
            this._MIDrawingClear});
			this._MIDrawing.Name = "_MIDrawing";
			this._MIDrawing.Size = new System.Drawing.Size(75, 20);
			this._MIDrawing.Text = "&Drawing";
			// 
			// _MIDrawingPen
			// 
			this._MIDrawingPen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._MIDrawingPenNone,
            this._MIDrawingPenEraser,
            this._MIDrawingPenPencil,
            this._MIDrawingPenLine,
            this._MIDrawingPenRectangle,
            this._MIDrawingPenEllipse,
            this._MIDrawingPenPolygon});
			this._MIDrawingPen.Name = "_MIDrawingPen";
			this._MIDrawingPen.Size = new System.Drawing.Size(289, 22);
			this._MIDrawingPen.Text = "&Pen Type";
			// 
			// _MIDrawingPenNone
			// 
			this._MIDrawingPenNone.Checked = true;
			this._MIDrawingPenNone.CheckState = System.Windows.Forms.CheckState.Checked;
			this._MIDrawingPenNone.Name = "_MIDrawingPenNone";
			this._MIDrawingPenNone.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F1)));
			this._MIDrawingPenNone.Size = new System.Drawing.Size(217, 22);
			this._MIDrawingPenNone.Text = "&None";
			this._MIDrawingPenNone.Click += new System.EventHandler(this._OnMIDrawingPTNoneClick);
			// 
			// _MIDrawingPenEraser
			// 
			this._MIDrawingPenEraser.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._MIDrawingPenEraserSmall,
            this._MIDrawingPenEraserNormal,
            this._MIDrawingPenEraserLarge});
			this._MIDrawingPenEraser.Name = "_MIDrawingPenEraser";
			this._MIDrawingPenEraser.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F2)));
			this._MIDrawingPenEraser.Size = new System.Drawing.Size(217, 22);
			this._MIDrawingPenEraser.Text = "&Eraser";
			this._MIDrawingPenEraser.Click += new System.EventHandler(this._OnMIDrawingPTEraserClick);
			// 
			// _MIDrawingPenEraserSmall
			// 
			this._MIDrawingPenEraserSmall.Name = "_MIDrawingPenEraserSmall";
			this._MIDrawingPenEraserSmall.Size = new System.Drawing.Size(130, 22);
			this._MIDrawingPenEraserSmall.Text = "&Small";
			this._MIDrawingPenEraserSmall.Click += new System.EventHandler(this._OnMIDrawingPTEraserSmallClick);
			// 
			// _MIDrawingPenEraserNormal
			// 
			this._MIDrawingPenEraserNormal.Checked = true;
			this._MIDrawingPenEraserNormal.CheckState = System.Windows.Forms.CheckState.Checked;
			this._MIDrawingPenEraserNormal.Name = "_MIDrawingPenEraserNormal";
			this._MIDrawingPenEraserNormal.Size = new System.Drawing.Size(130, 22);
			this._MIDrawingPenEraserNormal.Text = "&Normal";
			this._MIDrawingPenEraserNormal.Click += new System.EventHandler(this._OnMIDrawingPTEraserNormalClick);
			// 
			// _MIDrawingPenEraserLarge
			// 
			this._MIDrawingPenEraserLarge.Name = "_MIDrawingPenEraserLarge";
			this._MIDrawingPenEraserLarge.Size = new System.Drawing.Size(130, 22);
			this._MIDrawingPenEraserLarge.Text = "&Large";
			this._MIDrawingPenEraserLarge.Click += new System.EventHandler(this._OnMIDrawingPTEraserLargeClick);
			// 
			// _MIDrawingPenPencil
			// 
			this._MIDrawingPenPencil.Name = "_MIDrawingPenPencil";
			this._MIDrawingPenPencil.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F3)));
			this._MIDrawingPenPencil.Size = new System.Drawing.Size(217, 22);
			this._MIDrawingPenPencil.Text = "&Pencil";
			this._MIDrawingPenPencil.Click += new System.EventHandler(this._OnMIDrawingPTPencilClick);
			// 
			// _MIDrawingPenLine
			// 
			this._MIDrawingPenLine.Name = "_MIDrawingPenLine";
			this._MIDrawingPenLine.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
			this._MIDrawingPenLine.Size = new System.Drawing.Size(217, 22);
			this._MIDrawingPenLine.Text = "&Line";
			this._MIDrawingPenLine.Click += new System.EventHandler(this._OnMIDrawingPTLineClick);
			// 
			// _MIDrawingPenRectangle
			// 
			this._MIDrawingPenRectangle.Name = "_MIDrawingPenRectangle";
			this._MIDrawingPenRectangle.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5)));
			this._MIDrawingPenRectangle.Size = new System.Drawing.Size(217, 22);
			this._MIDrawingPenRectangle.Text = "&Rectangle";
			this._MIDrawingPenRectangle.Click += new System.EventHandler(this._OnMIDrawingPTRectangleClick);
			// 
			// _MIDrawingPenEllipse
			// 
			this._MIDrawingPenEllipse.Name = "_MIDrawingPenEllipse";
			this._MIDrawingPenEllipse.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F6)));
			this._MIDrawingPenEllipse.Size = new System.Drawing.Size(217, 22);
			this._MIDrawingPenEllipse.Text = "&Ellipse";
			this._MIDrawingPenEllipse.Click += new System.EventHandler(this._OnMIDrawingPTElipseClick);
			// 
			// _MIDrawingPenPolygon
			// 
			this._MIDrawingPenPolygon.Name = "_MIDrawingPenPolygon";
			this._MIDrawingPenPolygon.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F7)));
			this._MIDrawingPenPolygon.Size = new System.Drawing.Size(217, 22);
			this._MIDrawingPenPolygon.Text = "P&olygon";
			this._MIDrawingPenPolygon.Click += new System.EventHandler(this._OnMIDrawingPTPolygonClick);
			// 
			// _MIDrawingPenStyle
			// 
			this._MIDrawingPenStyle.Name = "_MIDrawingPenStyle";
			this._MIDrawingPenStyle.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
			this._MIDrawingPenStyle.Size = new System.Drawing.Size(289, 22);
			this._MIDrawingPenStyle.Text = "Pen &Style...";
			this._MIDrawingPenStyle.Click += new System.EventHandler(this._OnMIDrawingPenStyleClick);
			// 
			// _MIDrawingFillColor
			// 
			this._MIDrawingFillColor.Name = "_MIDrawingFillColor";
			this._MIDrawingFillColor.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
			this._MIDrawingFillColor.Size = new System.Drawing.Size(289, 22);
			this._MIDrawingFillColor.Text = "Fill &Color...";
			this._MIDrawingFillColor.Click += new System.EventHandler(this._OnMIDrawingFillColorClick);
			// 
			// _MIDrawingNoFill
			// 
			this._MIDrawingNoFill.Checked = true;
			this._MIDrawingNoFill.CheckOnClick = true;
			this._MIDrawingNoFill.CheckState = System.Windows.Forms.CheckState.Checked;
			this._MIDrawingNoFill.Name = "_MIDrawingNoFill";
			this._MIDrawingNoFill.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
						| System.Windows.Forms.Keys.F)));
			this._MIDrawingNoFill.Size = new System.Drawing.Size(289, 22);
			this._MIDrawingNoFill.Text = "No Shape &Fill";
			this._MIDrawingNoFill.Click += new System.EventHandler(this._OnMIDrawingNoFillClick);
			// 
			// _MIDrawingClear
			// 
			this._MIDrawingClear.Name = "_MIDrawingClear";
			this._MIDrawingClear.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
						| System.Windows.Forms.Keys.Back)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Control)));
			this._MIDrawingClear.Size = new System.Drawing.Size(289, 22);
			this._MIDrawingClear.Text = "Clear &Drawing";
			this._MIDrawingClear.Click += new System.EventHandler(this._OnMIDrawingClearClick);
			// 
			// _MISettings
			// 
			this._MISettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._MISettingsGrid,
            this._MISettingsGridBorder});
			this._MISettings.Name = "_MISettings";
			this._MISettings.Size = new System.Drawing.Size(83, 20);
			this._MISettings.Text = "&Settings";
			// 
			// _MISettingsGrid
			// 
			this._MISettingsGrid.Name = "_MISettingsGrid";
			this._MISettingsGrid.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
			this._MISettingsGrid.Size = new System.Drawing.Size(249, 22);
			this._MISettingsGrid.Text = "&Grid Size...";
			this._MISettingsGrid.Click += new System.EventHandler(this._OnMISettingsGridSizeClick);
			// 
			// _MISettingsGridBorder
			// 
			this._MISettingsGridBorder.Name = "_MISettingsGridBorder";
			this._MISettingsGridBorder.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
			this._MISettingsGridBorder.Size = new System.Drawing.Size(249, 22);
			this._MISettingsGridBorder.Text = "Grid &Border...";
			this._MISettingsGridBorder.Click += new System.EventHandler(this._OnMISettingsGridBorderClick);
			// 
			// _MITools
			// 
			this._MITools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._MIToolsMassDiceRoller,
            this._MIToolsMassAttackRoller,
            this._MIToolsStatGen,
            this._MIToolsHDRoller});
			this._MITools.Name = "_MITools";
			this._MITools.Size = new System.Drawing.Size(59, 20);
			this._MITools.Text = "&Tools";
			// 
			// _MIToolsMassDiceRoller
			// 
			this._MIToolsMassDiceRoller.Name = "_MIToolsMassDiceRoller";
			this._MIToolsMassDiceRoller.Size = new System.Drawing.Size(226, 22);
			this._MIToolsMassDiceRoller.Text = "&Mass Dice Roller";
			this._MIToolsMassDiceRoller.Click += new System.EventHandler(this._OnMIToolsMDRClick);
			// 
			// _MIToolsMassAttackRoller
			// 
			this._MIToolsMassAttackRoller.Name = "_MIToolsMassAttackRoller";
			this._MIToolsMassAttackRoller.Size = new System.Drawing.Size(226, 22);
			this._MIToolsMassAttackRoller.Text = "Mass &Attack Roller";
			this._MIToolsMassAttackRoller.Click += new System.EventHandler(this._OnMIToolsMARClick);
			// 
			// _MIToolsStatGen
			// 
			this._MIToolsStatGen.Name = "_MIToolsStatGen";
			this._MIToolsStatGen.Size = new System.Drawing.Size(226, 22);
			this._MIToolsStatGen.Text = "Ability &Generator";
			this._MIToolsStatGen.Click += new System.EventHandler(this._OnMIToolsAGClick);
			// 
			// _MIToolsHDRoller
			// 
			this._MIToolsHDRoller.Name = "_MIToolsHDRoller";
			this._MIToolsHDRoller.Size = new System.Drawing.Size(226, 22);
			this._MIToolsHDRoller.Text = "&Hit Dice Roller";
			this._MIToolsHDRoller.Click += new System.EventHandler(this._OnMIToolsHDRClick);
			// 
			// _MIHelp
			// 
			this._MIHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._MIHelpHelp,
            this._MIHelpAbout});
			this._MIHelp.Name = "_MIHelp";
			this._MIHelp.Size = new System.Drawing.Size(51, 20);
			this._MIHelp.Text = "&Help";
			// 
			// _MIHelpHelp
			// 
			this._MIHelpHelp.Name = "_MIHelpHelp";
			this._MIHelpHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this._MIHelpHelp.Size = new System.Drawing.Size(137, 22);
			this._MIHelpHelp.Text = "&Help";
			this._MIHelpHelp.Click += new System.EventHandler(this._OnMIHelpHelpClick);
			// 
			// _MIHelpAbout
			// 
			this._MIHelpAbout.Name = "_MIHelpAbout";
			this._MIHelpAbout.Size = new System.Drawing.Size(137, 22);
			this._MIHelpAbout.Text = "&About";
			this._MIHelpAbout.Click += new System.EventHandler(this._OnMIHelpAboutClick);
			// 
			// _TSFile
			// 
			this._TSFile.Dock = System.Windows.Forms.DockStyle.None;
			this._TSFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._TSFileNew,
            this._TSFileOpen,
            this._TSFileSave,
            this._TSFileSeporator1,
            this._TSFileCut,
            this._TSFileCopy,
            this._TSFilePaste,
            this._TSFileSeporator2,
            this._TSFileUndo,
            this._TSFileRedo});
			this._TSFile.Location = new System.Drawing.Point(3, 24);
			this._TSFile.Name = "_TSFile";
			this._TSFile.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this._TSFile.Size = new System.Drawing.Size(238, 26);
			this._TSFile.TabIndex = 1;
			// 
			// _TSObject
			// 
			this._TSObject.Dock = System.Windows.Forms.DockStyle.None;
			this._TSObject.Enabled = false;
			this._TSObject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._TSObjectProperties,
            this._TSObjectRotateClockwise,
            this._TSObjectRotateCClockwise,
            this._TSObjectBringToFront,
            this._TSObjectSendToBack,
            this._TSObjectDelete,
            this._TSObjectSeporator1,
            this._TSObjectHitDamage,
            this._TSObjectSize});
			this._TSObject.Location = new System.Drawing.Point(3, 50);
			this._TSObject.Name = "_TSObject";
			this._TSObject.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this._TSObject.Size = new System.Drawing.Size(206, 25);
			this._TSObject.TabIndex = 4;
			this._TSObject.Visible = false;
			// 
			// _TSTools
			// 
			this._TSTools.Dock = System.Windows.Forms.DockStyle.None;
			this._TSTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._TSToolbarMDR,
            this._TSToolbarMAR,
            this._TSToolsAG,
            this._TSToolsHDR});
			this._TSTools.Location = new System.Drawing.Point(3, 50);
			this._TSTools.Name = "_TSTools";
			this._TSTools.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this._TSTools.Size = new System.Drawing.Size(102, 25);
			this._TSTools.TabIndex = 5;
			this._TSTools.Visible = false;
			// 
			// _TSToolbarMDR
			// 
			this._TSToolbarMDR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSToolbarMDR.Image = ((System.Drawing.Image)(resources.GetObject("_TSToolsMDR.Image")));
			this._TSToolbarMDR.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSToolbarMDR.Name = "_TSToolsMDR";
			this._TSToolbarMDR.Size = new System.Drawing.Size(23, 22);
			this._TSToolbarMDR.Text = "Mass Dice Roller";
			this._TSToolbarMDR.Click += new System.EventHandler(this._OnMIToolsMDRClick);
			// 
			// _TSToolbarMAR
			// 
			this._TSToolbarMAR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSToolbarMAR.Image = ((System.Drawing.Image)(resources.GetObject("_TSToolbarMAR.Image")));
			this._TSToolbarMAR.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSToolbarMAR.Name = "_TSToolbarMAR";
			this._TSToolbarMAR.Size = new System.Drawing.Size(23, 22);
			this._TSToolbarMAR.Text = "Mass Attack Roller";
			this._TSToolbarMAR.Click += new System.EventHandler(this._OnMIToolsMARClick);
			// 
			// _TSToolsAG
			// 
			this._TSToolsAG.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSToolsAG.Image = ((System.Drawing.Image)(resources.GetObject("_TSToolsAG.Image")));
			this._TSToolsAG.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSToolsAG.Name = "_TSToolsAG";
			this._TSToolsAG.Size = new System.Drawing.Size(23, 22);
			this._TSToolsAG.Text = "Ability Generator";
			this._TSToolsAG.Click += new System.EventHandler(this._OnMIToolsAGClick);
			// 
			// _TSToolsHDR
			// 
			this._TSToolsHDR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSToolsHDR.Image = ((System.Drawing.Image)(resources.GetObject("_TSToolsHDR.Image")));
			this._TSToolsHDR.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSToolsHDR.Name = "_TSToolsHDR";
			this._TSToolsHDR.Size = new System.Drawing.Size(23, 22);
			this._TSToolsHDR.Text = "Hit Dice Roller";
			this._TSToolsHDR.Click += new System.EventHandler(this._OnMIToolsHDRClick);
			// 
			// _TSDrawing
			// 
			this._TSDrawing.Dock = System.Windows.Forms.DockStyle.None;
			this._TSDrawing.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._TSDrawingPointer,
            this._TSDrawingEraser,
            this._TSDrawingEraserSize,
            this._TSDrawingPencil,
            this._TSDrawingLine,
            this._TSDrawingRectangle,
            this._TSDrawingEllipse,
            this._TSDrawingPolygon,
            this._TSDrawingSeporator1,
            this._TSDrawingPenStylePreview,
            this._TSDrawingPenStyle,
            this._TSDrawingSeporator2,
            this._TSDrawingFillColorPreview,
            this._TSDrawingShapeFill,
            this._TSDrawingNoFill});
			this._TSDrawing.Location = new System.Drawing.Point(241, 24);
			this._TSDrawing.Name = "_TSDrawing";
			this._TSDrawing.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this._TSDrawing.Size = new System.Drawing.Size(399, 26);
			this._TSDrawing.TabIndex = 2;
			// 
			// _TSDrawingPointer
			// 
			this._TSDrawingPointer.Checked = true;
			this._TSDrawingPointer.CheckState = System.Windows.Forms.CheckState.Checked;
			this._TSDrawingPointer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSDrawingPointer.Image = ((System.Drawing.Image)(resources.GetObject("_TSDrawingPointer.Image")));
			this._TSDrawingPointer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSDrawingPointer.Name = "_TSDrawingPointer";
			this._TSDrawingPointer.Size = new System.Drawing.Size(27, 23);
			this._TSDrawingPointer.Text = "Pointer";
			this._TSDrawingPointer.Click += new System.EventHandler(this._OnTSDrawPointerClick);
			// 
			// _TSDrawingEraser
			// 
			this._TSDrawingEraser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSDrawingEraser.Image = ((System.Drawing.Image)(resources.GetObject("_TSDrawingEraser.Image")));
			this._TSDrawingEraser.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSDrawingEraser.Name = "_TSDrawingEraser";
			this._TSDrawingEraser.Size = new System.Drawing.Size(27, 23);
			this._TSDrawingEraser.Text = "Eraser";
			this._TSDrawingEraser.Click += new System.EventHandler(this._OnTSDrawEraserClick);
			// 
			// _TSDrawingEraserSize
			// 
			this._TSDrawingEraserSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSDrawingEraserSize.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._TSDrawingEraserSmall,
            this._TSDrawingEraserNormal,
            this._TSDrawingEraserLarge});
			this._TSDrawingEraserSize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSDrawingEraserSize.Name = "_TSDrawingEraserSize";
			this._TSDrawingEraserSize.Size = new System.Drawing.Size(16, 23);
			this._TSDrawingEraserSize.Text = "Eraser";
			// 
			// _TSDrawingEraserSmall
			// 
			this._TSDrawingEraserSmall.Name = "_TSDrawingEraserSmall";
			this._TSDrawingEraserSmall.Size = new System.Drawing.Size(130, 22);
			this._TSDrawingEraserSmall.Text = "&Small";
			this._TSDrawingEraserSmall.Click += new System.EventHandler(this._OnTSDrawingEraserSmallClick);
			// 
			// _TSDrawingEraserNormal
			// 
			this._TSDrawingEraserNormal.Checked = true;
			this._TSDrawingEraserNormal.CheckState = System.Windows.Forms.CheckState.Checked;
			this._TSDrawingEraserNormal.Name = "_TSDrawingEraserNormal";
			this._TSDrawingEraserNormal.Size = new System.Drawing.Size(130, 22);
			this._TSDrawingEraserNormal.Text = "&Normal";
			this._TSDrawingEraserNormal.Click += new System.EventHandler(this._OnTSDrawingEraserNormalClick);
			// 
			// _TSDrawingEraserLarge
			// 
			this._TSDrawingEraserLarge.Name = "_TSDrawingEraserLarge";
			this._TSDrawingEraserLarge.Size = new System.Drawing.Size(130, 22);
			this._TSDrawingEraserLarge.Text = "&Large";
			this._TSDrawingEraserLarge.Click += new System.EventHandler(this._OnTSDrawingEraserLargeClick);
			// 
			// _TSDrawingPencil
			// 
			this._TSDrawingPencil.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSDrawingPencil.Image = ((System.Drawing.Image)(resources.GetObject("_TSDrawingPencil.Image")));
			this._TSDrawingPencil.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSDrawingPencil.Name = "_TSDrawingPencil";
			this._TSDrawingPencil.Size = new System.Drawing.Size(27, 23);
			this._TSDrawingPencil.Text = "Pencil";
			this._TSDrawingPencil.Click += new System.EventHandler(this._OnTSDrawPencilClick);
			// 
			// _TSDrawingLine
			// 
			this._TSDrawingLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSDrawingLine.Image = ((System.Drawing.Image)(resources.GetObject("_TSDrawingLine.Image")));
			this._TSDrawingLine.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSDrawingLine.Name = "_TSDrawingLine";
			this._TSDrawingLine.Size = new System.Drawing.Size(27, 23);
			this._TSDrawingLine.Text = "Line";
			this._TSDrawingLine.Click += new System.EventHandler(this._OnTSDrawLineClick);
			// 
			// _TSDrawingRectangle
			// 
			this._TSDrawingRectangle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSDrawingRectangle.Image = ((System.Drawing.Image)(resources.GetObject("_TSDrawingRectangle.Image")));
			this._TSDrawingRectangle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSDrawingRectangle.Name = "_TSDrawingRectangle";
			this._TSDrawingRectangle.Size = new System.Drawing.Size(27, 23);
			this._TSDrawingRectangle.Text = "Rectangle";
			this._TSDrawingRectangle.Click += new System.EventHandler(this._OnTSDrawRectangleClick);
			// 
			// _TSDrawingEllipse
			// 
			this._TSDrawingEllipse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSDrawingEllipse.Image = ((System.Drawing.Image)(resources.GetObject("_TSDrawingEllipse.Image")));
			this._TSDrawingEllipse.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSDrawingEllipse.Name = "_TSDrawingEllipse";
			this._TSDrawingEllipse.Size = new System.Drawing.Size(27, 23);
			this._TSDrawingEllipse.Text = "Ellipse";
			this._TSDrawingEllipse.Click += new System.EventHandler(this._OnTSDrawEllipseClick);
			// 
			// _TSDrawingPolygon
			// 
			this._TSDrawingPolygon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSDrawingPolygon.Image = ((System.Drawing.Image)(resources.GetObject("_TSDrawingPolygon.Image")));
			this._TSDrawingPolygon.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSDrawingPolygon.Name = "_TSDrawingPolygon";
			this._TSDrawingPolygon.Size = new System.Drawing.Size(27, 23);
			this._TSDrawingPolygon.Text = "Polygon";
			this._TSDrawingPolygon.Click += new System.EventHandler(this._OnTSDrawPolygonClick);
			// 
			// _TSInsert
			// 
			this._TSInsert.Dock = System.Windows.Forms.DockStyle.None;
			this._TSInsert.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._TSInsertMonsters,
            this._TSInsertMonsterFile,
            this._TSInsertMonster,
            this._TSInsertSpell});
			this._TSInsert.Location = new System.Drawing.Point(3, 76);
			this._TSInsert.Name = "_TSInsert";
			this._TSInsert.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this._TSInsert.Size = new System.Drawing.Size(136, 26);
			this._TSInsert.TabIndex = 3;
			this._TSInsert.Visible = false;
			// 
			// _TSInsertMonsters
			// 
			this._TSInsertMonsters.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSInsertMonsters.Image = ((System.Drawing.Image)(resources.GetObject("_TSInsertMonsters.Image")));
			this._TSInsertMonsters.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSInsertMonsters.Name = "_TSInsertMonsters";
			this._TSInsertMonsters.Size = new System.Drawing.Size(27, 23);
			this._TSInsertMonsters.Text = "Add Monsters...";
			this._TSInsertMonsters.Click += new System.EventHandler(this._OnMIInsertMonstersClick);
			// 
			// _TSInsertMonsterFile
			// 
			this._TSInsertMonsterFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSInsertMonsterFile.Image = ((System.Drawing.Image)(resources.GetObject("_TSInsertMonsterFile.Image")));
			this._TSInsertMonsterFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSInsertMonsterFile.Name = "_TSInsertMonsterFile";
			this._TSInsertMonsterFile.Size = new System.Drawing.Size(27, 23);
			this._TSInsertMonsterFile.Text = "Add Monsters From Files";
			this._TSInsertMonsterFile.Click += new System.EventHandler(this._OnMIInsertMonsterFileClick);
			// 
			// _TSInsertMonster
			// 
			this._TSInsertMonster.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSInsertMonster.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._TSInsertMonsterMedium,
            this._TSInsertMonsterLarge,
            this._TSInsertMonsterHuge,
            this._TSInsertMonsterGargantuan,
            this._TSInsertMonsterColossal,
            this._TSInsertMonsterCustom});
			this._TSInsertMonster.Image = ((System.Drawing.Image)(resources.GetObject("_TSInsertMonster.Image")));
			this._TSInsertMonster.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSInsertMonster.Name = "_TSInsertMonster";
			this._TSInsertMonster.Size = new System.Drawing.Size(36, 23);
			this._TSInsertMonster.Text = "Add Monster";
			// 
			// _TSInsertMonsterMedium
			// 
			this._TSInsertMonsterMedium.Name = "_TSInsertMonsterMedium";
			this._TSInsertMonsterMedium.Size = new System.Drawing.Size(218, 22);
			this._TSInsertMonsterMedium.Text = "Medium or Smaller";
			this._TSInsertMonsterMedium.Click += new System.EventHandler(this._OnMIInsertMediumClick);
			// 
			// _TSInsertMonsterLarge
			// 
			this._TSInsertMonsterLarge.Name = "_TSInsertMonsterLarge";
			this._TSInsertMonsterLarge.Size = new System.Drawing.Size(218, 22);
			this._TSInsertMonsterLarge.Text = "Large";
			this._TSInsertMonsterLarge.Click += new System.EventHandler(this._OnMIInsertLargeClick);
			// 
			// _TSInsertMonsterHuge
			// 
			this._TSInsertMonsterHuge.Name = "_TSInsertMonsterHuge";
			this._TSInsertMonsterHuge.Size = new System.Drawing.Size(218, 22);
			this._TSInsertMonsterHuge.Text = "Huge";
			this._TSInsertMonsterHuge.Click += new System.EventHandler(this._OnMIInsertHugeClick);
			// 
			// _TSInsertMonsterGargantuan
			// 
			this._TSInsertMonsterGargantuan.Name = "_TSInsertMonsterGargantuan";
			this._TSInsertMonsterGargantuan.Size = new System.Drawing.Size(218, 22);
			this._TSInsertMonsterGargantuan.Text = "Gargantuan";
			this._TSInsertMonsterGargantuan.Click += new System.EventHandler(this._OnMIInsertGargantuanClick);
			// 
			// _TSInsertMonsterColossal
			// 
			this._TSInsertMonsterColossal.Name = "_TSInsertMonsterColossal";
			this._TSInsertMonsterColossal.Size = new System.Drawing.Size(218, 22);
			this._TSInsertMonsterColossal.Text = "Colossal";
			this._TSInsertMonsterColossal.Click += new System.EventHandler(this._OnMIInsertColossalClick);
			// 
			// _TSInsertMonsterCustom
			// 
			this._TSInsertMonsterCustom.Name = "_TSInsertMonsterCustom";
			this._TSInsertMonsterCustom.Size = new System.Drawing.Size(218, 22);
			this._TSInsertMonsterCustom.Text = "Custom...";
			this._TSInsertMonsterCustom.Click += new System.EventHandler(this._OnMIInsertCustomClick);
			// 
			// _TSInsertSpell
			// 
			this._TSInsertSpell.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._TSInsertSpell.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._TSInsertSpellCircle,
            this._TSInsertSpellCone});
			this._TSInsertSpell.Image = ((System.Drawing.Image)(resources.GetObject("_TSInsertSpell.Image")));
			this._TSInsertSpell.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._TSInsertSpell.Name = "_TSInsertSpell";
			this._TSInsertSpell.Size = new System.Drawing.Size(36, 23);
			this._TSInsertSpell.Text = "Add Spell Area";
			// 
			// _TSInsertSpellCircle
			// 
			this._TSInsertSpellCircle.Name = "_TSInsertSpellCircle";
			this._TSInsertSpellCircle.Size = new System.Drawing.Size(130, 22);
			this._TSInsertSpellCircle.Text = "Circle";
			this._TSInsertSpellCircle.Click += new System.EventHandler(this._OnMIInsertSpellCircleClick);
			// 
			// _TSInsertSpellCone
			// 
			this._TSInsertSpellCone.Enabled = false;
			this._TSInsertSpellCone.Name = "_TSInsertSpellCone";
			this._TSInsertSpellCone.Size = new System.Drawing.Size(130, 22);
			this._TSInsertSpellCone.Text = "Cone";
			// 
			// _SaveDialog
			// 
			this._SaveDialog.DefaultExt = "cgd";
			this._SaveDialog.Filter = "Combat Grid files|*.cgd";
			this._SaveDialog.InitialDirectory = "E:\\Shared\\My Documents";
			this._SaveDialog.Title = "Save Combat Grid";
			// 
			// _OpenDialog
			// 
			this._OpenDialog.DefaultExt = "cgd";
			this._OpenDialog.Filter = "Combat Grid files|*.cgd";
			this._OpenDialog.InitialDirectory = "E:\\Shared\\My Documents";
			this._OpenDialog.Title = "Open Combat Grid";
			// 
			// _MonsterOpenDialog
			// 
			this._MonsterOpenDialog.DefaultExt = "mon";
			this._MonsterOpenDialog.Filter = "Monster files|*.mon";
			this._MonsterOpenDialog.InitialDirectory = "E:\\Shared\\My Documents";
			this._MonsterOpenDialog.Multiselect = true;
			// 
			// CombatGridContainer
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(760, 552);
			this.Controls.Add(this._ToolStripContainer);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this._MenuStrip;
			this.MinimumSize = new System.Drawing.Size(200, 200);
			this.Name = "CombatGridContainer";
			this.Text = "D&D Combat Grid";
			this._ToolStripContainer.ContentPanel.ResumeLayout(false);
			this._ToolStripContainer.ContentPanel.PerformLayout();
			this._ToolStripContainer.TopToolStripPanel.ResumeLayout(false);
			this._ToolStripContainer.TopToolStripPanel.PerformLayout();
			this._ToolStripContainer.ResumeLayout(false);
			this._ToolStripContainer.PerformLayout();
			this._GridContainer.ResumeLayout(false);
			this._StatusStrip.ResumeLayout(false);
			this._StatusStrip.PerformLayout();
			this.ctxMenuMain.ResumeLayout(false);
			this._MenuStrip.ResumeLayout(false);
			this._MenuStrip.PerformLayout();
			this._TSFile.ResumeLayout(false);
			this._TSFile.PerformLayout();
			this._TSObject.ResumeLayout(false);
			this._TSObject.PerformLayout();
			this._TSTools.ResumeLayout(false);
			this._TSTools.PerformLayout();
			this._TSDrawing.ResumeLayout(false);
			this._TSDrawing.PerformLayout();
			this._TSInsert.ResumeLayout(false);
			this._TSInsert.PerformLayout();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Selects a drawing tool on the grid and moves the single check mark to the matching
		/// toolbar button and Pen Type menu item.
		/// </summary>
		public void SetDrawType(DrawElementType type)
		{
			_Grid.DrawType = type;
			// The first eight toolbar items are Pointer, Eraser, the eraser-size split button,
			// Pencil, Line, Rectangle, Ellipse and Polygon; index 8 is a separator, so the bound
			// of 8 stops before a cast that would fail.
			for (int i = 0; i < 8; ++i)
			{
				// The split button is not a ToolStripButton and would make the cast throw.
				if (!(_TSDrawing.Items[i] is ToolStripSplitButton))
					((ToolStripButton)_TSDrawing.Items[i]).Checked = false;
			}
			// Every Pen Type item is a ToolStripMenuItem, so the whole list can be cleared.
			for (int i = 0; i < _MIDrawingPen.DropDownItems.Count; ++i)
				((ToolStripMenuItem)_MIDrawingPen.DropDownItems[i]).Checked = false;
			// Toolbar and menu indices differ from Pencil on, because the toolbar has the split
			// button at index 2; for example Line is toolbar item 4 but menu item 3.
			switch (type)
			{
				case DrawElementType.None:
					((ToolStripButton)_TSDrawing.Items[0]).Checked = true;
					((ToolStripMenuItem)_MIDrawingPen.DropDownItems[0]).Checked = true;
					break;
				case DrawElementType.Eraser:
					((ToolStripButton)_TSDrawing.Items[1]).Checked = true;
					((ToolStripMenuItem)_MIDrawingPen.DropDownItems[1]).Checked = true;
					break;
				case DrawElementType.Pencil:
					((ToolStripButton)_TSDrawing.Items[3]).Checked = true;
					((ToolStripMenuItem)_MIDrawingPen.DropDownItems[2]).Checked = true;
					break;
				case DrawElementType.Line:
					((ToolStripButton)_TSDrawing.Items[4]).Checked = true;
					((ToolStripMenuItem)_MIDrawingPen.DropDownItems[3]).Checked = true;
					break;
				case DrawElementType.Rectangle:
					((ToolStripButton)_TSDrawing.Items[5]).Checked = true;
					((ToolStripMenuItem)_MIDrawingPen.DropDownItems[4]).Checked = true;
					break;
				case DrawElementType.Ellipse:
					((ToolStripButton)_TSDrawing.Items[6]).Checked = true;
					((ToolStripMenuItem)_MIDrawingPen.DropDownItems[5]).Checked = true;
					break;
				case DrawElementType.Polygon:
					((ToolStripButton)_TSDrawing.Items[7]).Checked = true;
					((ToolStripMenuItem)_MIDrawingPen.DropDownItems[6]).Checked = true;
					break;
			}
		}

		public void SetStatus(string text)
		{
			_StatusLabel.Text = text;
		}

		/// <summary>
		/// Hidden from the designer's property grid and never serialized, because the value lives
		/// on the grid and not in this form's state.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool NoShapeFill
		{
			// No-fill is stored as a transparent fill colour on the grid, not as a separate flag.
			get { return (_Grid.ElementFillColor == Color.Transparent); }
			// Keeps the toolbar button and menu item checks the same as the grid's fill state;
			// switching fill on brings back the last chosen colour.
			set
			{
				if (value)
				{
					_Grid.ElementFillColor = Color.Transparent;
					_TSDrawingNoFill.Checked = true;
					_MIDrawingNoFill.Checked = true;
				}
				else
				{
					_Grid.ElementFillColor = _SelectedColor;
					_TSDrawingNoFill.Checked = false;
					_MIDrawingNoFill.Checked = false;
				}
			}
		}

		/// <summary>
		/// The dialog starts from the grid's current border, and the grid changes only on OK.
		/// </summary>
		public void ShowPenStylePicker()
		{
			using (BorderDialog dialog = new BorderDialog())
			{
				dialog.SelectedBorder = _Grid.ElementBorder;
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					_Grid.ElementBorder = dialog.SelectedBorder;
					// Repaints the toolbar preview so it shows the new pen style.
					_TSDrawingPenStylePreview.Invalidate();
				}
			}
		}

		/// <summary>
		/// A new dialog is made each time, starting from the last chosen fill colour.
		/// </summary>
		public void ShowFillColorPicker()
		{
			using (ColorDialog dialog = new ColorDialog())
			{
				dialog.Color = _SelectedColor;
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					// Picking a colour also switches fill on and clears the No Fill checks.
					_SelectedColor = dialog.Color;
					this.NoShapeFill = false;
					_TSDrawingFillColorPreview.Invalidate();
				}
			}
		}

		/// <summary>
		/// A monster selection enables the whole Object menu and toolbar, Hit Damage and Change
		/// Size included. A spell area enables the menu but turns off those two. No selection, or
		/// any other kind, disables the menu and the toolbar.
		/// </summary>
		private void _SetupObjectMenu()
		{
			if (_Grid.SelectedControl != null)
			{
				if (_Grid.SelectedControl is MonsterSquare)
				{
					_MIObject.Enabled = _TSObject.Enabled = true;
					_MIObjectHitDamage.Enabled = _TSObjectHitDamage.Enabled = true;
					_MIObjectSize.Enabled = _TSObjectSize.Enabled = true;
					return;
				}
				else if (_Grid.SelectedControl is SpellAreaBase)
				{
					_MIObject.Enabled = _TSObject.Enabled = true;
					_MIObjectHitDamage.Enabled = _TSObjectHitDamage.Enabled = false;
					_MIObjectSize.Enabled = _TSObjectSize.Enabled = false;
					return;
				}
			}
			// Only the parents are disabled here, so the Hit Damage and Size items keep their last
			// state until the next monster or spell selection sets them.
			_MIObject.Enabled = _TSObject.Enabled = false;
		}

		/// <summary>
		/// An empty or null file name means the map is untitled, so the Save dialog asks for a path
		/// first. Returns whether the map was saved: false when that dialog is cancelled or the save
		/// fails.
		/// </summary>
		private bool _Save()
		{
			// Save As clears _FileName before calling here, which is what makes it always show the
			// dialog.
			if (_FileName == null || _FileName.Length <= 0)
			{
				if (_SaveDialog.ShowDialog(this) != DialogResult.OK)
					return false;
				// The chosen path is kept even when the write below fails, so the next Save tries
				// the same file without asking.
				this._FileName = _SaveDialog.FileName;
			}
			try
			{
				Cursor = Cursors.WaitCursor;
				_Grid.Save(this._FileName);
				// Only IOException is caught. If another exception type comes out of Save, the
				// wait cursor stays set.
				Cursor = Cursors.Default;
			}
			catch (IOException ioe)
			{
				Cursor = Cursors.Default;
				MessageBoxes.Error(this, "Error saving file", string.Format(CultureInfo.CurrentCulture,
					"Could not save the file.\nReason:\n{0}", ioe.Message));
				return false;
			}
			return true;
		}

		/// <summary>
		/// Offers to save unsaved changes. Returns whether the caller's New, Open or close may go
		/// ahead: No lets it, Cancel stops it, and Yes lets it only when the map was saved.
		/// </summary>
		private bool _DirtyCheck()
		{
			if (_Grid.HasChanged)
			{
				DialogResult result = MessageBoxes.Confirm(this, "Save Confirm", "Save changes?");
				if (result == DialogResult.Cancel)
					return false;
				else if (result == DialogResult.Yes)
					return _Save();
			}
			return true;
		}

		/// <summary>
		/// Resets the grid only after the user has saved or dropped unsaved changes.
		/// </summary>
		private void _OnMIFileNewClick(object sender, EventArgs e)
		{
			if (!_DirtyCheck())
				return;
			_Grid.New();
			// Marks the new map as untitled so the first Save asks for a path.
			_FileName = "";
		}

		private void _OnMIFileOpenClick(object sender, EventArgs e)
		{
			if (!_DirtyCheck())
				return;
			// Puts back the map filter and title, because Open Image changes the same shared
			// dialog.
			_OpenDialog.DefaultExt = "cgd";
			_OpenDialog.Filter = "Combat Grid files|*.cgd";
			_OpenDialog.Title = "Open Combat Grid";
			if (_OpenDialog.ShowDialog(this) == DialogResult.OK)
			{
				// Load clears the map before it reads the file, so a failed load leaves an
				// untitled empty map, which Save does not write over the chosen file.
				_FileName = _OpenDialog.FileName;
				try
				{
					Cursor = Cursors.WaitCursor;
					_Grid.Load(_FileName);
					Cursor = Cursors.Default;
				}
				catch (Exception ioe) when (ioe is IOException || ioe is System.Xml.XmlException)
				{
					_FileName = "";
					Cursor = Cursors.Default;
					MessageBoxes.Error(this, "Error opening file", string.Format(CultureInfo.CurrentCulture,
						"Could not open the file.\nReason:\n{0}", ioe.Message));
				}
			}
		}

		/// <summary>
		/// Loads a picture as the grid background. Image.FromFile signals a bad image format with
		/// OutOfMemoryException, which gets the same message as an IOException.
		/// </summary>
		private void _OnMIOpenImageClick(object sender, EventArgs e)
		{
			if (!_DirtyCheck())
				return;
			_OpenDialog.DefaultExt = "bmp";
			_OpenDialog.Filter = "All files|*.*|Bitmap files|*.bmp|JPEG files|*.jpg|GIF files|*.gif";
			_OpenDialog.Title = "Open Background Image";
			// After this the shared dialog keeps the image filter until an Open resets it.
			if (_OpenDialog.ShowDialog(this) == DialogResult.OK)
			{
				try
				{
					Cursor = Cursors.WaitCursor;
					// Only the background image is replaced; _FileName is left as it was, so Save
					// still writes to the current map file.
					_Grid.Load(Image.FromFile(_OpenDialog.FileName));
					Cursor = Cursors.Default;
				}
				catch(Exception ioe) when (ioe is IOException || ioe is OutOfMemoryException)
				{
					MessageBoxes.Error(this, "Error opening file", string.Format(CultureInfo.CurrentCulture,
						"Could not open the file.\nReason:\n{0}", ioe.Message));
				}
			}
		}

		private void _OnMIFileSaveClick(object sender, EventArgs e) { _Save(); }
		/// <summary>
		/// Clears both the remembered path and the dialog's last name so _Save shows an empty Save
		/// dialog. If the user cancels it, the map stays untitled, and the next Save asks again.
		/// </summary>
		private void _OnMIFileSaveAsClick(object sender, EventArgs e)
		{
			_SaveDialog.FileName = "";
			_FileName = "";
			_Save();
		}

		private void _OnMIFileExitClick(object sender, EventArgs e)
		{
			// The save prompt comes from OnClosing.
			Application.Exit();
		}

		private void _OnMIEditUndoClick(object sender, EventArgs e)
		{
			_Grid.Undo();
			// Undo can change whether either direction is still possible, so both menu items and
			// both toolbar buttons are refreshed from the grid.
			_MIEditUndo.Enabled = _TSFileUndo.Enabled = _Grid.CanUndo;
			_MIEditRedo.Enabled = _TSFileRedo.Enabled = _Grid.CanRedo;
		}

		private void _OnMIEditRedoClick(object sender, EventArgs e)
		{
			_Grid.Redo();
			_MIEditUndo.Enabled = _TSFileUndo.Enabled = _Grid.CanUndo;
			_MIEditRedo.Enabled = _TSFileRedo.Enabled = _Grid.CanRedo;
		}

		private void _OnMIEditSelectAllClick(object sender, EventArgs e)
		{
			_Grid.SelectAll();
		}

		private void _OnMIInsertMonstersClick(object sender, EventArgs e)
		{
			AddMonstersInformation info = new AddMonstersInformation();
			if (AddMonstersChooser.ShowPopup(this, info))
			{
				_Grid.AddMonsters(info);
			}
		}

		/// <summary>
		/// Loads each chosen monster file and places them side by side in one row, starting at the
		/// grid's current square.
		/// </summary>
		private void _OnMIInsertMonsterFileClick(object sender, EventArgs e)
		{
			if (_MonsterOpenDialog.ShowDialog(this) == DialogResult.OK)
			{
				// A copy of the location, so moving it along leaves the grid's current square
				// unchanged.
				Point location = _Grid.CurrentSquare.Location;
				Monster monster;
				foreach (string file in _MonsterOpenDialog.FileNames)
				{
					monster = new Monster();
					monster.FileName = file;
					try
					{
						monster.Load(monster.FileName);
						_Grid.AddMonster(monster, location);
						// Advances by the monster's width in squares plus one empty square; with
						// 20-pixel squares, a monster 2 squares wide moves the next one 60 pixels
						// right. Y never changes, and a file that fails to load does not advance
						// the position.
						location.X += (monster.Size.Width + 1) * _Grid.GridSquareSize.Width;
					}
					catch (Exception ioe) when (ioe is IOException || ioe is System.Xml.XmlException)
					{
						MessageBoxes.Error(this, "Error opening monster", string.Format(
							CultureInfo.CurrentCulture,
							"Could not open the monster.\nReason:\n{0}\nStack Trace:\n{1}",
							ioe.Message, ioe.StackTrace));
					}
				}
			}
		}

		/// <summary>
		/// Size.Empty means no custom size, because the size category sets the footprint.
		/// </summary>
		private void _OnMIInsertMediumClick(object sender, EventArgs e)
		{
			_Grid.AddMonster(MonsterSize.MediumOrSmaller, System.Drawing.Size.Empty);
		}

		private void _OnMIInsertLargeClick(object sender, EventArgs e)
		{
			_Grid.AddMonster(MonsterSize.Large, System.Drawing.Size.Empty);
		}

		private void _OnMIInsertHugeClick(object sender, EventArgs e)
		{
			_Grid.AddMonster(MonsterSize.Huge, System.Drawing.Size.Empty);
		}

		private void _OnMIInsertGargantuanClick(object sender, EventArgs e)
		{
			_Grid.AddMonster(MonsterSize.Gargantuan, System.Drawing.Size.Empty);
		}

		private void _OnMIInsertColossalClick(object sender, EventArgs e)
		{
			_Grid.AddMonster(MonsterSize.Colossal, System.Drawing.Size.Empty);
		}

		private void _OnMIInsertCustomClick(object sender, EventArgs e)
		{
			// A cancelled chooser returns the empty size passed in, and then nothing is added.
			Size size = CustomSizeChooser.ShowPopup(this, System.Drawing.Size.Empty);
			if (!size.IsEmpty)
				_Grid.AddMonster(MonsterSize.Custom, size);
		}

		/// <summary>
		/// The new circle starts red at transparency 60 and is named after its radius. It is added
		/// only if the properties popup reports acceptance.
		/// </summary>
		private void _OnMIInsertSpellCircleClick(object sender, EventArgs e)
		{
			CircleSpellArea area = new CircleSpellArea();
			area.FillColor = Color.Red;
			area.Transparency = 60;
			area.SpellName = area.SpellRadius.ToString();
			if (CircleSpellPropertiesForm.ShowPopup(this, area))
				_Grid.AddSpellArea(area);
		}

		/// <summary>
		/// Before the Change Size submenu shows, it checks only the item that matches the selected
		/// monster's current size category.
		/// </summary>
		private void _OnMIObjectOpened(object sender, EventArgs e)
		{
			if (_Grid.SelectedControl != null && _Grid.SelectedControl is MonsterSquare)
			{
				MonsterSquare ms = (MonsterSquare)_Grid.SelectedControl;
				_MIObjectSizeMedium.Checked = ms.Monster.MonsterSize == MonsterSize.MediumOrSmaller;
				_MIObjectSizeLarge.Checked = ms.Monster.MonsterSize == MonsterSize.Large;
				_MIObjectSizeHuge.Checked = ms.Monster.MonsterSize == MonsterSize.Huge;
				_MIObjectSizeGargantuan.Checked = ms.Monster.MonsterSize == MonsterSize.Gargantuan;
				_MIObjectSizeColossal.Checked = ms.Monster.MonsterSize == MonsterSize.Colossal;
				_MIObjectSizeCustom.Checked = ms.Monster.MonsterSize == MonsterSize.Custom;
			}
		}

		/// <summary>
		/// Monsters and circle spells each open their own properties popup; any other selection
		/// does nothing.
		/// </summary>
		private void _OnMIObjectPropertiesClick(object sender, EventArgs e)
		{
			if (_Grid.SelectedControl != null)
			{
				if (_Grid.SelectedControl is MonsterSquare)
					MonsterPropertiesForm.ShowPopup(this, ((MonsterSquare)_Grid.SelectedControl).Monster);
				else if (_Grid.SelectedControl is CircleSpell)
					CircleSpellPropertiesForm.ShowPopup(this, ((CircleSpell)_Grid.SelectedControl).CircleLayout);
			}
		}

		/// <summary>
		/// Only monster squares rotate; a selected spell area is ignored.
		/// </summary>
		private void _OnMIObjectRotateClockwiseClick(object sender, EventArgs e)
		{
			if (_Grid.SelectedControl != null && _Grid.SelectedControl is MonsterSquare)
				((MonsterSquare)_Grid.SelectedControl).RotateClockwise();
		}

		private void _OnMIObjectRotateCClockwiseClick(object sender, EventArgs e)
		{
			if (_Grid.SelectedControl != null && _Grid.SelectedControl is MonsterSquare)
				((MonsterSquare)_Grid.SelectedControl).RotateCounterclockwise();
		}

		/// <summary>
		/// Changes the selected control's z-order among its sibling controls on the grid.
		/// </summary>
		private void _OnMIObjectBringToFrontClick(object sender, EventArgs e)
		{
			if (_Grid.SelectedControl != null)
				((Control)_Grid.SelectedControl).BringToFront();
		}

		private void _OnMIObjectSendToBackClick(object sender, EventArgs e)
		{
			if (_Grid.SelectedControl != null)
				((Control)_Grid.SelectedControl).SendToBack();
		}

		private void _OnMIObjectDeleteClick(object sender, EventArgs e)
		{
			_Grid.DeleteSelectedControls();
			// The selection has just been deleted, so the Object menu and toolbar are reset to
			// match what is selected now.
			_SetupObjectMenu();
		}

		/// <summary>
		/// Subtracts whatever number the hit-damage popup returns from the selected monster's
		/// current hit points; a result of 0 leaves them unchanged.
		/// </summary>
		private void _OnMIObjectHitDamageClick(object sender, EventArgs e)
		{
			if (_Grid.SelectedControl != null && _Grid.SelectedControl is MonsterSquare)
				((MonsterSquare)_Grid.SelectedControl).Monster.HPCurrent -= HitDamageChooser.ShowPopup(this);
		}

		/// <summary>
		/// Each size handler changes only the monster's size category; the other handlers in this
		/// group differ only in the category they set.
		/// </summary>
		private void _OnMIObjectSizeMediumClick(object sender, EventArgs e)
		{
			if (_Grid.SelectedControl != null && _Grid.SelectedControl is MonsterSquare)
				((MonsterSquare)_Grid.SelectedControl).Monster.MonsterSize = MonsterSize.MediumOrSmaller;
		}

		private void _OnMIObjectSizeLargeClick(object sender, EventArgs e)
		{
			if (_Grid.SelectedControl != null && _Grid.SelectedControl is MonsterSquare)
				((MonsterSquare)_Grid.SelectedControl).Monster.MonsterSize = MonsterSize.Large;
		}

		private void _OnMIObjectSizeHugeClick(object sender, EventArgs e)
		{
			if (_Grid.SelectedControl != null && _Grid.SelectedControl is MonsterSquare)
				((MonsterSquare)_Grid.SelectedControl).Monster.MonsterSize = MonsterSize.Huge;
		}

		private void _OnMIObjectSizeGargantuanClick(object sender, EventArgs e)
		{
			if (_Grid.SelectedControl != null && _Grid.SelectedControl is MonsterSquare)
				((MonsterSquare)_Grid.SelectedControl).Monster.MonsterSize = MonsterSize.Gargantuan;
		}

		private void _OnMIObjectSizeColossalClick(object sender, EventArgs e)
		{
			if (_Grid.SelectedControl != null && _Grid.SelectedControl is MonsterSquare)
				((MonsterSquare)_Grid.SelectedControl).Monster.MonsterSize = MonsterSize.Colossal;
		}

		/// <summary>
		/// The custom-size chooser starts from the monster's present size, and its result is
		/// written back as the new size.
		/// </summary>
		private void _OnMIObjectSizeCustomClick(object sender, EventArgs e)
		{
			if (_Grid.SelectedControl != null && _Grid.SelectedControl is MonsterSquare)
				((MonsterSquare)_Grid.SelectedControl).Monster.Size =
					CustomSizeChooser.ShowPopup(this, ((MonsterSquare)_Grid.SelectedControl).Monster.Size);
		}

		private void _OnMIDrawingPTNoneClick(object sender, EventArgs e)
		{
			this.SetDrawType(DrawElementType.None);
		}

		private void _OnMIDrawingPTEraserClick(object sender, EventArgs e)
		{
			this.SetDrawType(DrawElementType.Eraser);
		}

		/// <summary>
		/// Selecting a size also switches to the eraser, then checks that size in both the toolbar
		/// drop-down and the menu submenu, where index 0, 1 and 2 are Small, Normal and Large.
		/// </summary>
		private void _OnMIDrawingPTEraserSmallClick(object sender, EventArgs e)
		{
			this.SetDrawType(DrawElementType.Eraser);
			// Small maps to the 8x8 eraser, Normal to 16x16 and Large to 24x24.
			_Grid.EraserSize = EraserSize.E8x8;
			((ToolStripMenuItem)_TSDrawingEraserSize.DropDownItems[0]).Checked = true;
			((ToolStripMenuItem)_TSDrawingEraserSize.DropDownItems[1]).Checked = false;
			((ToolStripMenuItem)_TSDrawingEraserSize.DropDownItems[2]).Checked = false;
			((ToolStripMenuItem)_MIDrawingPenEraser.DropDownItems[0]).Checked = true;
			((ToolStripMenuItem)_MIDrawingPenEraser.DropDownItems[1]).Checked = false;
			((ToolStripMenuItem)_MIDrawingPenEraser.DropDownItems[2]).Checked = false;
		}

		private void _OnMIDrawingPTEraserNormalClick(object sender, EventArgs e)
		{
			this.SetDrawType(DrawElementType.Eraser);
			_Grid.EraserSize = EraserSize.E16x16;
			((ToolStripMenuItem)_TSDrawingEraserSize.DropDownItems[0]).Checked = false;
			((ToolStripMenuItem)_TSDrawingEraserSize.DropDownItems[1]).Checked = true;
			((ToolStripMenuItem)_TSDrawingEraserSize.DropDownItems[2]).Checked = false;
			((ToolStripMenuItem)_MIDrawingPenEraser.DropDownItems[0]).Checked = false;
			((ToolStripMenuItem)_MIDrawingPenEraser.DropDownItems[1]).Checked = true;
			((ToolStripMenuItem)_MIDrawingPenEraser.DropDownItems[2]).Checked = false;
		}

		private void _OnMIDrawingPTEraserLargeClick(object sender, EventArgs e)
		{
			this.SetDrawType(DrawElementType.Eraser);
			_Grid.EraserSize = EraserSize.E24x24;
			((ToolStripMenuItem)_TSDrawingEraserSize.DropDownItems[0]).Checked = false;
			((ToolStripMenuItem)_TSDrawingEraserSize.DropDownItems[1]).Checked = false;
			((ToolStripMenuItem)_TSDrawingEraserSize.DropDownItems[2]).Checked = true;
			((ToolStripMenuItem)_MIDrawingPenEraser.DropDownItems[0]).Checked = false;
			((ToolStripMenuItem)_MIDrawingPenEraser.DropDownItems[1]).Checked = false;
			((ToolStripMenuItem)_MIDrawingPenEraser.DropDownItems[2]).Checked = true;
		}

		private void _OnMIDrawingPTPencilClick(object sender, EventArgs e)
		{
			this.SetDrawType(DrawElementType.Pencil);
		}

		private void _OnMIDrawingPTLineClick(object sender, EventArgs e)
		{
			this.SetDrawType(DrawElementType.Line);
		}

		private void _OnMIDrawingPTRectangleClick(object sender, EventArgs e)
		{
			this.SetDrawType(DrawElementType.Rectangle);
		}

		private void _OnMIDrawingPTElipseClick(object sender, EventArgs e)
		{
			this.SetDrawType(DrawElementType.Ellipse);
		}

		private void _OnMIDrawingPTPolygonClick(object sender, EventArgs e)
		{
			this.SetDrawType(DrawElementType.Polygon);
		}

		private void _OnMIDrawingPenStyleClick(object sender, EventArgs e)
		{
			this.ShowPenStylePicker();
		}

		private void _OnMIDrawingFillColorClick(object sender, EventArgs e)
		{
			this.ShowFillColorPicker();
		}

		/// <summary>
		/// CheckOnClick has already flipped the item's check before Click fires, so the handler
		/// reads the new state.
		/// </summary>
		private void _OnMIDrawingNoFillClick(object sender, EventArgs e)
		{
			// Going through the property also brings the toolbar button's check in line with the
			// menu item.
			this.NoShapeFill = _MIDrawingNoFill.Checked;
		}

		private void _OnMIDrawingClearClick(object sender, EventArgs e)
		{
			_Grid.ClearAll();
			_MIEditUndo.Enabled = _Grid.CanUndo;
			_MIEditRedo.Enabled = _Grid.CanRedo;
		}

		/// <summary>
		/// The chooser's width becomes the column count and its height the row count; the default
		/// grid starts at 38 columns by 24 rows.
		/// </summary>
		private void _OnMISettingsGridSizeClick(object sender, EventArgs e)
		{
			Size size = CustomSizeChooser.ShowPopup(this, new Size(_Grid.Columns, _Grid.Rows));
			_Grid.Columns = size.Width;
			_Grid.Rows = size.Height;
		}

		private void _OnMISettingsGridBorderClick(object sender, EventArgs e)
		{
			using (BorderDialog dialog = new BorderDialog())
			{
				dialog.SelectedBorder = _Grid.Gridlines;
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					_Grid.Gridlines = dialog.SelectedBorder;
					// The grid is repainted so the new gridline border appears at once.
					_Grid.Invalidate();
				}
			}
		}

		private void _OnMIToolsMDRClick(object sender, EventArgs e)
		{
			MassDiceRoller.ShowPopup(null);
		}

		private void _OnMIToolsMARClick(object sender, EventArgs e)
		{
			MassAttackRoller.ShowPopup(this);
		}

		private void _OnMIToolsAGClick(object sender, EventArgs e)
		{
			StatGenerator.ShowPopup(this);
		}

		private void _OnMIToolsHDRClick(object sender, EventArgs e)
		{
			HDRoller.ShowPopup(this);
		}

		private void _OnMIHelpHelpClick(object sender, EventArgs e)
		{
			MessageBoxes.Alert(this, "Not Implemented", "This menu item is not implemented yet.");
		}

		private void _OnMIHelpAboutClick(object sender, EventArgs e)
		{
			MessageBoxes.Information(this, "About D&D Combat Grid", "D&D Combat Grid\nVersion 1.0b" +
				"\nProgrammed By: Alex Sample <alex.sample@mail.example>" +
				"\nCopyright © 2007 Alex Sample.");
		}

		/// <summary>
		/// Each toolbar toggle flips the toolbar's visibility and copies the result into its
		/// context-menu check. Only the File and Drawing toolbars start visible and checked.
		/// </summary>
		private void _OnMSCMFileClick(object sender, EventArgs e)
		{
			_TSFile.Visible = !_TSFile.Visible;
			_MSCMFile.Checked = _TSFile.Visible;
		}

		private void _OnMSCMDrawingClick(object sender, EventArgs e)
		{
			_TSDrawing.Visible = !_TSDrawing.Visible;
			_MSCMDrawing.Checked = _TSDrawing.Visible;
		}

		private void _OnMSCMInsertClick(object sender, EventArgs e)
		{
			_TSInsert.Visible = !_TSInsert.Visible;
			_MSCMInsert.Checked = _TSInsert.Visible;
		}

		private void _OnMSCMObjectClick(object sender, EventArgs e)
		{
			_TSObject.Visible = !_TSObject.Visible;
			_MSCMObject.Checked = _TSObject.Visible;
		}

		private void _OnMSCMToolsClick(object sender, EventArgs e)
		{
			_TSTools.Visible = !_TSTools.Visible;
			_MSCMTools.Checked = _TSTools.Visible;
		}

		private void _OnTSDrawPointerClick(object sender, EventArgs e)
		{
			this.SetDrawType(DrawElementType.None);
		}

		private void _OnTSDrawEraserClick(object sender, EventArgs e)
		{
			this.SetDrawType(DrawElementType.Eraser);
		}

		private void _OnTSDrawingEraserSmallClick(object sender, EventArgs e)
		{
			this.SetDrawType(DrawElementType.Eraser);
			_Grid.EraserSize = EraserSize.E8x8;
			((ToolStripMenuItem)_TSDrawingEraserSize.DropDownItems[0]).Checked = true;
			((ToolStripMenuItem)_TSDrawingEraserSize.DropDownItems[1]).Checked = false;
			((ToolStripMenuItem)_TSDrawingEraserSize.DropDownItems[2]).Checked = false;
			((ToolStripMenuItem)_MIDrawingPenEraser.DropDownItems[0]).Checked = true;
			((ToolStripMenuItem)_MIDrawingPenEraser.DropDownItems[1]).Checked = false;
			((ToolStripMenuItem)_MIDrawingPenEraser.DropDownItems[2]).Checked = false;
		}

		private void _OnTSDrawingEraserNormalClick(object sender, EventArgs e)
		{
			this.SetDrawType(DrawElementType.Eraser);
			_Grid.EraserSize = EraserSize.E16x16;
			((ToolStripMenuItem)_TSDrawingEraserSize.DropDownItems[0]).Checked = false;
			((ToolStripMenuItem)_TSDrawingEraserSize.DropDownItems[1]).Checked = true;
			((ToolStripMenuItem)_TSDrawingEraserSize.DropDownItems[2]).Checked = false;
			((ToolStripMenuItem)_MIDrawingPenEraser.DropDownItems[0]).Checked = false;
			((ToolStripMenuItem)_MIDrawingPenEraser.DropDownItems[1]).Checked = true;
			((ToolStripMenuItem)_MIDrawingPenEraser.DropDownItems[2]).Checked = false;
		}

		private void _OnTSDrawingEraserLargeClick(object sender, EventArgs e)
		{
			this.SetDrawType(DrawElementType.Eraser);
			_Grid.EraserSize = EraserSize.E24x24;
			((ToolStripMenuItem)_TSDrawingEraserSize.DropDownItems[0]).Checked = false;
			((ToolStripMenuItem)_TSDrawingEraserSize.DropDownItems[1]).Checked = false;
			((ToolStripMenuItem)_TSDrawingEraserSize.DropDownItems[2]).Checked = true;
			((ToolStripMenuItem)_MIDrawingPenEraser.DropDownItems[0]).Checked = false;
			((ToolStripMenuItem)_MIDrawingPenEraser.DropDownItems[1]).Checked = false;
			((ToolStripMenuItem)_MIDrawingPenEraser.DropDownItems[2]).Checked = true;
		}

		private void _OnTSDrawPencilClick(object sender, EventArgs e)
		{
			this.SetDrawType(DrawElementType.Pencil);
		}

		private void _OnTSDrawLineClick(object sender, EventArgs e)
		{
			this.SetDrawType(DrawElementType.Line);
		}

		private void _OnTSDrawRectangleClick(object sender, EventArgs e)
		{
			this.SetDrawType(DrawElementType.Rectangle);
		}

		private void _OnTSDrawEllipseClick(object sender, EventArgs e)
		{
			this.SetDrawType(DrawElementType.Ellipse);
		}

		private void _OnTSDrawPolygonClick(object sender, EventArgs e)
		{
			this.SetDrawType(DrawElementType.Polygon);
		}

		private void _OnTSDrawingPenStyleClick(object sender, EventArgs e)
		{
			this.ShowPenStylePicker();
		}

		private void _OnTSDrawingShapeFillClick(object sender, EventArgs e)
		{
			this.ShowFillColorPicker();
		}

		private void _OnTSDrawingNoFillClick(object sender, EventArgs e)
		{
			this.NoShapeFill = _TSDrawingNoFill.Checked;
		}

		/// <summary>
		/// Paints the pen-style preview as a framed white box with a horizontal sample line drawn
		/// in the grid's current element border style.
		/// </summary>
		private void _OnDrawingPenStylePreviewPaint(object sender, PaintEventArgs e)
		{
			Rectangle rect = _TSDrawingPenStylePreview.ContentRectangle;
			// Keeps the content origin but uses the item's full size.
			rect = new Rectangle(rect.Location, _TSDrawingPenStylePreview.Size);
			// Shrinks the box by one pixel each way so the one-pixel frame fits; a 30 by 23 item
			// gives a 29 by 22 box.
			rect.Width -= 1;
			rect.Height -= 1;
			e.Graphics.FillRectangle(Brushes.White, rect);
			Border border = new Border(1, AreaBorderStyle.Solid, Color.Black);
			border.DrawRectangle(e.Graphics, rect, BorderPosition.Inside, RectangleSides.All);
			// The vertical middle of the content area; for a content area at top 0 and 23 pixels
			// high, y is 11, and the sample line runs from 5 pixels past its left edge to 5 pixels
			// short of its right edge.
			int y = _TSDrawingPenStylePreview.ContentRectangle.Top + (_TSDrawingPenStylePreview.ContentRectangle.Height / 2);
			Line line = new Line(
				_TSDrawingPenStylePreview.ContentRectangle.Left + 5, y,
				_TSDrawingPenStylePreview.ContentRectangle.Right - 5, y);
			_Grid.ElementBorder.DrawLine(e.Graphics, line);
		}

		/// <summary>
		/// Paints the fill preview as a framed box in the last chosen fill colour, so it shows that
		/// colour even while no-fill is on.
		/// </summary>
		private void _OnDrawingFillColorPreviewPaint(object sender, PaintEventArgs e)
		{
			Rectangle rect = new Rectangle(_TSDrawingFillColorPreview.ContentRectangle.Location, _TSDrawingFillColorPreview.Size);
			rect.Width -= 1;
			rect.Height -= 1;
			// The brush is disposed after each paint, because a new one is made on every repaint.
			using (SolidBrush brush = new SolidBrush(this._SelectedColor))
				e.Graphics.FillRectangle(brush, rect);
			Border border = new Border(1, AreaBorderStyle.Solid, Color.Black);
			border.DrawRectangle(e.Graphics, rect, BorderPosition.Inside, RectangleSides.All);
		}

		/// <summary>
		/// The toolbar New and Open buttons go through the menu handlers, so they pass the same
		/// unsaved-changes check.
		/// </summary>
		private void _OnTSFileNewClick(object sender, EventArgs e)
		{
			_OnMIFileNewClick(sender, e);
		}

		private void _OnTSFileOpenClick(object sender, EventArgs e)
		{
			_OnMIFileOpenClick(sender, e);
		}

		private void _OnTSFileSaveClick(object sender, EventArgs e) { _Save(); }
		private void _OnTSFileCutClick(object sender, EventArgs e) { }
		private void _OnTSFileCopyClick(object sender, EventArgs e) { }
		private void _OnTSFilePasteClick(object sender, EventArgs e) { }

		private void _OnTSFileUndoClick(object sender, EventArgs e)
		{
			_Grid.Undo();
			_MIEditUndo.Enabled = _TSFileUndo.Enabled = _Grid.CanUndo;
			_MIEditRedo.Enabled = _TSFileRedo.Enabled = _Grid.CanRedo;
		}

		private void _OnTSFileRedoClick(object sender, EventArgs e)
		{
			_Grid.Redo();
			_MIEditUndo.Enabled = _TSFileUndo.Enabled = _Grid.CanUndo;
			_MIEditRedo.Enabled = _TSFileRedo.Enabled = _Grid.CanRedo;
		}

		/// <summary>
		/// Same as the menu's size check marks, but addressed by position: items 0 to 5 are Medium
		/// or Smaller, Large, Huge, Gargantuan, Colossal and Custom.
		/// </summary>
		private void _OnTSObjectSizeOpened(object sender, EventArgs e)
		{
			if (_Grid.SelectedControl != null && _Grid.SelectedControl is MonsterSquare)
			{
				MonsterSquare ms = (MonsterSquare)_Grid.SelectedControl;
				((ToolStripMenuItem)_TSObjectSize.DropDownItems[0]).Checked =
					ms.Monster.MonsterSize == MonsterSize.MediumOrSmaller;
				((ToolStripMenuItem)_TSObjectSize.DropDownItems[1]).Checked = 
					ms.Monster.MonsterSize == MonsterSize.Large;
				((ToolStripMenuItem)_TSObjectSize.DropDownItems[2]).Checked = 
					ms.Monster.MonsterSize == MonsterSize.Huge;
				((ToolStripMenuItem)_TSObjectSize.DropDownItems[3]).Checked = 
					ms.Monster.MonsterSize == MonsterSize.Gargantuan;
				((ToolStripMenuItem)_TSObjectSize.DropDownItems[4]).Checked = 
					ms.Monster.MonsterSize == MonsterSize.Colossal;
				((ToolStripMenuItem)_TSObjectSize.DropDownItems[5]).Checked = 
					ms.Monster.MonsterSize == MonsterSize.Custom;
			}
		}

		/// <summary>
		/// Raised by the grid after a drawing change; it refreshes undo and redo enablement from
		/// the grid.
		/// </summary>
		private void _OnGridDrawElementsEdited(object sender, EventArgs e)
		{
			_MIEditUndo.Enabled = _TSFileUndo.Enabled = _Grid.CanUndo;
			_MIEditRedo.Enabled = _TSFileRedo.Enabled = _Grid.CanRedo;
		}

		/// <summary>
		/// Turns the pointer's pixel position into grid coordinates and shows Y as the row and X as
		/// the column in the status bar.
		/// </summary>
		private void _OnGridMouseMove(object sender, MouseEventArgs e)
		{
			GridTranslator translator = new GridTranslator(_Grid.GridSquareSize);
			Point point = translator.TranslateToGrid(e.X, e.Y);
			SetStatus(string.Format(CultureInfo.CurrentCulture, "Row: {0}, Column: {1}", point.Y, point.X));
		}

		/// <summary>
		/// Monster and spell-area selection changes both go to the same menu setup, so the Object
		/// menu always reflects the latest selection.
		/// </summary>
		private void _OnGridMonsterSelectionChanged(object sender, EventArgs e)
		{
			_SetupObjectMenu();
		}

		private void _OnGridSpellAreaSelectionChanged(object sender, EventArgs e)
		{
			_SetupObjectMenu();
		}

		/// <summary>
		/// Cancel in the save prompt aborts the close, and so does Yes without a completed save.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			if (!_DirtyCheck())
				e.Cancel = true;
			// The base call comes after Cancel is set, so handlers of the Closing event see the
			// decision.
			base.OnClosing(e);
		}
	}
}
