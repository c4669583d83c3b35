using System;
using System.Xml;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Security;
using System.Windows.Forms;

using BelveZa.CombatGrid.Drawing;

namespace BelveZa.CombatGrid.Windows.Forms
{
	internal class CombatGrid : DrawControl
	{
		#region Constructors
#region Default XmlNode name
/// <summary>
/// The default node name used in the ToXml method.
/// </summary>
public const string DefaultXmlNodeName = "CombatGrid";
#endregion

		/// <summary>
		/// Constructs a new instance of CombatGrid with the default properties.
		/// </summary>
		public CombatGrid()
			: base()
		{
			// Set the styles for opaque user painting.
			this.SetStyle(
				ControlStyles.UserPaint |
				ControlStyles.AllPaintingInWmPaint |
				ControlStyles.DoubleBuffer,
				true);
			// ResizeRedraw repaints the whole grid when the control changes size.
			this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);

			_InitGCM();
			_InitMSCM();
			_InitCSACM();
			_InitMS();
		}
		#endregion

		#region Local Variables
		#region Monster Square
		int _Rows = 10;
		int _Columns = 10;
		#endregion

		#region Grid Border
		Size _CellSize = Defaults.GridSquareSize;
		Border _Border = new Border(1, AreaBorderStyle.Solid, Color.LightGray);
		#endregion

		#region Mouse Selection
		MouseSelection _MouseSelection;
		#endregion

		#region Current Square
		Rectangle _CurrentSquare = new Rectangle(new Point(0, 0), Defaults.GridSquareSize);
		#endregion

		#region Selected Control
		/// <summary>
		/// The control that was selected last.
		/// </summary>
		public ISelectControl SelectedControl;
		#endregion

		#region Events
		EventHandler MonsterSelectionChangedEvent;
		EventHandler SpellAreaSelectionEvent;
		#endregion

		#region MS
		ContextMenuStrip _MSCM;
		ContextMenuStrip _CSACM;
		#endregion

		#region Flags
		/// <summary>
		/// Determines if the grid has changed since the last time the file was saved.
		/// </summary>
		bool _HasChanged = false;
		/// <summary>
		/// Set to true when selecting controls is disabled.
		/// </summary>
		bool _SelectionDisabled = false;
		/// <summary>
		/// Determines if the tooltips should be enabled.
		/// </summary>
		bool _ToolTipsEnabled = true;
		/// <summary>
		/// True to draw the grid, false to not.
		/// </summary>
		bool _DrawGrid = true;
		#endregion

		#region Current Path
		string _CurrentPath = string.Empty;
		#endregion

		#region Current Menu Control
		Control _CurrentMenuControl;
		#endregion
#endregion

		#region Public Properties
		#region HasChanged
		/// <summary>
		/// Gets a value that determines if the grid has changed since the last time the file was saved.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool HasChanged
		{
			get
			{
				return _HasChanged;
			}
		}
		#endregion

		#region CurrentPath
		/// <summary>
		/// Gets or sets the current path to use when prompting file loads/saves.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string CurrentPath
		{
			get
			{
				return this._CurrentPath;
			}
			set
			{
				this._CurrentPath = value;
			}
		}
		#endregion

		#region CurrentSquare
		/// <summary>
		/// Gets or sets the current grid square.
		/// </summary>
		public Rectangle CurrentSquare
		{
			get
			{
				return this._CurrentSquare;
			}
			set
			{
				this._CurrentSquare = value;
			}
		}
		#endregion

		#region GridSquareSize
		/// <summary>
		/// Gets or sets the size in pixels of the grid squares.
		/// </summary>
		public Size GridSquareSize
		{
			get
			{
				return this._CellSize;
			}
			set
			{
				if(value != _CellSize)
				{
					// Each side is raised to at least 10 pixels separately. For example, 5 x 30
					// becomes 10 x 30.
					_CellSize = new Size(value.Width < 10 ? 10 : value.Width, value.Height < 10 ? 10 : value.Height);
					this.Recalculate();
					this.PerformLayout();
				}
			}
		}
		#endregion

		#region Rows
		/// <summary>
		/// Gets or sets the grid's number of rows.
		/// </summary>
		public int Rows
		{
			get
			{
				return this._Rows;
			}
			set
			{
				if(value != _Rows)
				{
					// The grid never has fewer than 10 rows.
					if(value < 10)
						value = 10;
					_Rows = value;
					this.Recalculate();
					this.PerformLayout();
				}
			}
		}
		#endregion

		#region Columns
		/// <summary>
		/// Gets or sets the grid's number of columns.
		/// </summary>
		public int Columns
		{
			get
			{
				return this._Columns;
			}
			set
			{
				if(value != _Columns)
				{
					// The grid never has fewer than 10 columns.
					if(value < 10)
						value = 10;
					_Columns = value;
					this.Recalculate();
					this.PerformLayout();
				}
			}
		}
		#endregion

		#region Gridlines
		/// <summary>
		/// Gets or sets the border properties for the combat grid.
		/// </summary>
		[DefaultValue(typeof(Border), "1; [Color] LightGray; Solid")]
		public Border Gridlines
		{
			get
			{
				return this._Border;
			}
			set
			{
				if(value != _Border)
				{
					this._Border = value;
					this.Invalidate();
				}
			}
		}
		#endregion

		#region DefaultSize
		protected override Size DefaultSize
		{
			get
			{
				return new Size(200, 200);
			}
		}
		#endregion
		#endregion

		#region Public Methods
		#region Save
		/// <summary>
		/// Saves the control's elements to file.
		/// </summary>
		/// <param name="file">The file to save the grid data to.</param>
		public void Save(string file)
		{
			// An empty path is rejected with the same exception as null.
			if(file == null || file.Length <= 0)
				throw new ArgumentNullException("file");

			XmlDocument doc = new XmlDocument();
			// Numbers are written with the current culture, and Load reads them back the same way.
			doc.AppendChild(ToXml(System.Globalization.CultureInfo.CurrentCulture, doc));
			doc.Save(file);
			this._HasChanged = false;
		}
		#endregion

		#region Load
		/// <summary>
		/// Loads the control's elements from file.
		/// </summary>
		/// <param name="file">The file to load the grid data from.</param>
		public void Load(string file)
		{
			if(file == null || file.Length <= 0)
				throw new ArgumentNullException("file");

			// Existing items are cleared first so loaded items are not mixed with the old map.
			// _HasChanged is reset after loading because every added control sets it again.
			this.New();
			XmlDocument doc = new XmlDocument();
			doc.Load(file);
			// Numbers are read with the current culture, the same one Save writes them with.
			LoadFromXml(System.Globalization.CultureInfo.CurrentCulture, doc.DocumentElement);
			this._HasChanged = false;
		}
		#endregion

		#region New
		/// <summary>
		/// Resets this instance to its initial state.
		/// </summary>
		public void New()
		{
			// The removed controls are disposed, so their window handles are released.
			Control[] removed = new Control[this.Controls.Count];
			this.Controls.CopyTo(removed, 0);
			this.Controls.Clear();
			foreach(Control c in removed)
				c.Dispose();
			this.ClearAll();
			this._HasChanged = false;
			// The cleared controls can no longer be the selected one.
			this.SelectedControl = null;
			this.OnMonsterSelectionChanged(EventArgs.Empty);
		}
		#endregion

		#region InsertImage
		/// <summary>
		/// Inserts an image into the combat grid at the current square.
		/// </summary>
		/// <returns>True if the image was inserted, false if not.</returns>
		public bool InsertImage()
		{
			return this.InsertImageAt(this.CurrentSquare.Location);
		}
		#endregion

		#region InsertImageAt
		/// <summary>
		/// Inserts the selected image file into the grid at the specified location, if it is a valid image file.
		/// </summary>
		/// <returns>True if the image was inserted, false if not.</returns>
		public bool InsertImageAt(Point location)
		{
			using(OpenFileDialog ofd = new OpenFileDialog())
			{
				// With no current path, the dialog starts in the user's documents folder.
				if(this.CurrentPath == null || this.CurrentPath.Length <= 0)
					this.CurrentPath =
						Environment.GetFolderPath(Environment.SpecialFolder.Personal);

				ofd.DefaultExt = "jpg";
				ofd.Filter = "Bitmap images (*.bmp)|*.bmp" +
					"|PNG images (*.png)|*.png" +
					"|GIF images (*.gif)|*.gif" +
					"|JPEG images (*.jpg)|*.jpg" +
					"|All files (*.*)|*.*";
				ofd.InitialDirectory = this.CurrentPath;
				ofd.Multiselect = false;
				ofd.Title = "Insert Image";

				DialogResult result = ofd.ShowDialog();
				if(result == DialogResult.OK)
				{
					Exception ex = null;
					try
					{
						FileInfo fi = new System.IO.FileInfo(ofd.FileName);
						// The chosen folder is remembered so the next dialog opens there.
						this.CurrentPath = fi.DirectoryName;
						InsertImageAt(Image.FromFile(ofd.FileName), location);
					}
					catch(FileNotFoundException)
					{
						MessageBoxes.Error(this, "File not found", "The image file you specified could not be found.");
						return false;
					}
					catch(UnauthorizedAccessException)
					{
						MessageBoxes.Error(this, "Unauthorized Access", "You do not have access to the file you selected.");
						return false;
					}
					catch(OutOfMemoryException ofex)
					{
						ex = ofex;
					}
					catch(SecurityException secex)
					{
						ex = secex;
					}
					catch(PathTooLongException ptlex)
					{
						ex = ptlex;
					}
					catch(NotSupportedException nsex)
					{
						ex = nsex;
					}
					catch(ArgumentException arex)
					{
						ex = arex;
					}

					// These remaining failures all share one generic message, and the method
					// returns false.
					if(ex != null)
					{
						MessageBoxes.Error(this, "Could not open file", "Could not open the file you selected.");
						return false;
					}
				}
			}

			return true;
		}
		#endregion

		#region SelectAll
		/// <summary>
		/// Selects every selectable control on the grid, unless selection is disabled.
		/// </summary>
		public void SelectAll()
		{
			if(_SelectionDisabled)
				return;

			this.SuspendLayout();
			foreach(Control c in this.Controls)
			{
				ISelectControl sc = c as ISelectControl;
				if(sc != null)
					sc.Selected = true;
			}
			this.ResumeLayout();
		}
		#endregion

		#region DisableSelection
		/// <summary>
		/// Deselects every control and prevents the controls from being selected or moved.
		/// </summary>
		public void DisableSelection()
		{
			if(_SelectionDisabled)
				return;

			_SelectionDisabled = true;
			this.SuspendLayout();
			foreach(Control c in this.Controls)
			{
				IResizeControl rc = c as IResizeControl;
				if(rc != null)
				{
					rc.Selected = false;
					rc.CanSelect = false;
					rc.CanMove = false;
				}
				else
				{
					ISelectControl sc = c as ISelectControl;
					if(sc != null)
					{
						sc.Selected = false;
						sc.CanSelect = false;
					}
				}
			}
			this.ResumeLayout();
		}
		#endregion

		#region EnableSelection
		/// <summary>
		/// Allows the controls to be selected and moved again.
		/// </summary>
		public void EnableSelection()
		{
			if(!_SelectionDisabled)
				return;

			_SelectionDisabled = false;
			this.SuspendLayout();
			foreach(Control c in this.Controls)
			{
				IResizeControl rc = c as IResizeControl;
				if(rc != null)
				{
					rc.CanSelect = true;
					rc.CanMove = true;
				}
				else
				{
					ISelectControl sc = c as ISelectControl;
					if(sc != null)
						sc.CanSelect = true;
				}
			}
			this.ResumeLayout();
		}
		#endregion

		#region DeleteSelectedControls
		/// <summary>
		/// Removes every selected control from the grid.
		/// </summary>
		public void DeleteSelectedControls()
		{
			// SelectedControl is cleared first so it never points at a removed control.
			this.SelectedControl = null;
			this.SuspendLayout();
			// The loop runs backwards because each Remove shifts the later indexes down.
			for(int i = this.Controls.Count - 1; i >= 0; i--)
			{
				Control c = this.Controls[i];
				ISelectControl sc = c as ISelectControl;
				if(sc != null && sc.Selected)
					this.Controls.Remove(c);
			}
			this.ResumeLayout();
		}
		#endregion
		#endregion

		#region Overriden Methods
		#region OnControlAdded
		/// <summary>
		/// Fired when a control has been added. Overriden to make required changes when a MonsterSquare control is added.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnControlAdded(ControlEventArgs e)
		{
			if(e == null)
				throw new ArgumentNullException("e");

			if(e.Control is MonsterSquare)
			{
				MonsterSquare c = (MonsterSquare)e.Control;
				c.SnapGridSize = this.GridSquareSize;
				c.ContextMenuStrip = _MSCM;
				c.DoubleClick += new EventHandler(this._OnMonsterDoubleClick);
				c.GotSelect += new EventHandler(this._OnMonsterGotSelect);
				c.LostSelect += new EventHandler(this._OnMonsterLostSelect);
				c.MonsterValueChanged += new EventHandler(this._OnMonsterValueChanged);
				c.Move += new EventHandler(this._OnControlMove);
				_HasChanged = true;
			}
			else if(e.Control is SpellAreaBase)
			{
				SpellAreaBase c = (SpellAreaBase)e.Control;
				c.SnapGridSize = this.GridSquareSize;
				c.ContextMenuStrip = _CSACM;
				c.DoubleClick += new EventHandler(this._OnSpellAreaDoubleClick);
				c.GotSelect += new EventHandler(this._OnSpellAreaGotSelect);
				c.LostSelect += new EventHandler(this._OnSpellAreaLostSelect);
				c.SpellValueChanged += new EventHandler(this._OnSpellValueChanged);
				c.Move += new EventHandler(this._OnControlMove);
				_HasChanged = true;
			}

			// The new control gets focus as soon as it is added.
			e.Control.Focus();
			base.OnControlAdded (e);
		}
		#endregion

		#region OnControlRemoved
		/// <summary>
		/// Fired when a control has been removed. Overriden to make required changes when a MonsterSquare is removed.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnControlRemoved(ControlEventArgs e)
		{
			if(e == null)
				throw new ArgumentNullException("e");

			MonsterSquare ms = e.Control as MonsterSquare;
			if(ms != null)
			{
				ms.DoubleClick -= new EventHandler(this._OnMonsterDoubleClick);
				ms.GotSelect -= new EventHandler(this._OnMonsterGotSelect);
				ms.LostSelect -= new EventHandler(this._OnMonsterLostSelect);
				ms.MonsterValueChanged -= new EventHandler(this._OnMonsterValueChanged);
				ms.Move -= new EventHandler(this._OnControlMove);
				_HasChanged = true;
			}

			else
			{
				SpellAreaBase sa = e.Control as SpellAreaBase;
				if(sa != null)
				{
					sa.DoubleClick -= new EventHandler(this._OnSpellAreaDoubleClick);
					sa.GotSelect -= new EventHandler(this._OnSpellAreaGotSelect);
					sa.LostSelect -= new EventHandler(this._OnSpellAreaLostSelect);
					sa.SpellValueChanged -= new EventHandler(this._OnSpellValueChanged);
					sa.Move -= new EventHandler(this._OnControlMove);
					_HasChanged = true;
				}
			}

			base.OnControlRemoved (e);
		}
		#endregion

		#region OnDrawElementsEdited
		protected override void OnDrawElementsEdited(EventArgs e)
		{
			this._HasChanged = true;
			base.OnDrawElementsEdited (e);
		}
		#endregion

		#region OnDrawTypeChanged
		protected override void OnDrawTypeChanged(EventArgs e)
		{
			bool showtips = false;
			// Selecting and moving are allowed only while no drawing tool is active.
			bool enabled = DrawType == DrawElementType.None;

			_MouseSelection.Enabled = enabled;

			// Tooltips are switched on only when the draw type returns to None while they were
			// off. Any other change made while they are on switches them off.
			if(DrawType == DrawElementType.None && !_ToolTipsEnabled)
			{
				_ToolTipsEnabled = true;
				showtips = true;
			}
			else if(_ToolTipsEnabled)
			{
				_ToolTipsEnabled = false;
				showtips = false;
			}

			this.SuspendLayout();
			foreach(Control c in this.Controls)
			{
				MonsterSquare ms = c as MonsterSquare;
				if(ms != null)
				{
					ms.CanSelect = enabled;
					ms.CanMove = enabled;
					// A control that can no longer be selected is also deselected, so nothing
					// stays highlighted while drawing.
					if(!enabled)
						ms.Selected = false;

					if(!showtips)
						ms.Tooltip.Hide();
					ms.Tooltip.Enabled = showtips;

					continue;
				}

				SpellAreaBase sa = c as SpellAreaBase;
				if(sa != null)
				{
					sa.CanSelect = enabled;
					sa.CanMove = enabled;
					if(!enabled)
						sa.Selected = false;

					if(!showtips)
						sa.Tooltip.Hide();
					sa.Tooltip.Enabled = showtips;

					continue;
				}
			}

			this.ResumeLayout();
			base.OnDrawTypeChanged (e);
		}
		#endregion

		#region OnResize
		protected override void OnResize(EventArgs e)
		{
			this.Recalculate();
			// The selection rectangle is kept within the client area.
			this._MouseSelection.MaxBounds = this.ClientRectangle;
			base.OnResize (e);
		}
		#endregion

		#region OnPaint
		/// <summary>
		/// Fired when the control is required to paint itself. Overriden to enable usercontrol painting.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);

			if(e == null)
				throw new ArgumentNullException("e");

			// Gridlines are skipped while _DrawGrid is false, which ToXml uses to capture the
			// picture without them.
			if(_DrawGrid && this._Border != null && this._Border.HasValues)
			{
				// Gather the width/height of the control that will be drawn.
				float width = this.Width;
				float height = this.Height;

				// Create local variables to hold the current height/width measurement.
				float currenty = 0;
				float currentx = 0;

				// Create an array to hold the lines that will be drawn.
				LineF[] hz = new LineF[this._Rows + 1];
				LineF[] vt = new LineF[this._Columns + 1];

				// Loop over each row to get its height and create the lines.
				for(int i = 0; i < this._Rows; i++)
				{
					hz[i] = new LineF(0,  currenty, width,  currenty);
					currenty += _CellSize.Height;
				}
				// The closing line is drawn one pixel inside the edge. The grid height equals the
				// client height, so a line at that height would fall outside the client area. With
				// 10 rows of 25 pixels the last line sits at y = 249.
				hz[this._Rows] = new LineF(0, currenty - 1, width, currenty - 1);

				// Loop over each column to get its width and create the lines.
				for(int i = 0; i < this._Columns; i++)
				{
					vt[i] = new LineF(currentx, 0, currentx, height);
					currentx += _CellSize.Width;
				}
				// This matches the closing horizontal line. With 10 columns of 25 pixels it sits
				// at x = 249.
				vt[this._Columns] = new LineF(currentx - 1, 0, currentx - 1, height);

				// Draw the lines.
				this._Border.DrawLines(e.Graphics, hz);
				this._Border.DrawLines(e.Graphics, vt);
			}

			// The selection rectangle is drawn last so it sits on top of the grid lines.
			this._MouseSelection.Draw(e.Graphics);
		}
		#endregion

		#region OnMouseDown
		/// <summary>
		/// Fired when the mouse button is pressed on the control. Overriden to provide automatic grid snapping as well as some other automated side tasks.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if(e == null)
				throw new ArgumentNullException("e");

			// Mouse events forwarded from a child skip the rubber-band selection and the
			// deselect-all step. Clicking an item therefore does not clear the selection.
			if(!this.EventRaisedFromChild)
			{
				_MouseSelection.MouseDownActions(this.PointToClient(Control.MousePosition), e.Button);

				for(int i = 0; i < this.Controls.Count; i++)
				{
					ISelectControl sc = this.Controls[i] as ISelectControl;
					if(sc != null)
						sc.Selected = false;
				}
			}

			// Translate the point from the pixel world to the grid world.
			GridTranslator gt = new GridTranslator(this.GridSquareSize);
			// Converting to grid units and back gives the top-left pixel of the square under the
			// click. New items are placed at that point.
			Point p = gt.TranslateToGrid(e.X, e.Y);

			// Translate the point back from the grid world to the pixel world.
			p = gt.TranslateToPixels(p);

			// Update the current square.
			this.CurrentSquare = new Rectangle(p, this.GridSquareSize);

			base.OnMouseDown(e);
		}
		#endregion

		#region OnMouseUp
		protected override void OnMouseUp(MouseEventArgs e)
		{
			if(!this.EventRaisedFromChild)
			{
				this._MouseSelection.MouseUpActions();
				this.Invalidate();
			}

			base.OnMouseUp (e);
		}
		#endregion

		#region OnMouseMove
		/// <summary>
		/// Fired when the mouse moves over the control.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			if(!this.EventRaisedFromChild)
			{
				_MouseSelection.MouseMoveActions(this.PointToClient(Control.MousePosition));

				if(this._MouseSelection.MousePressed)
				{
					// While the button is held, every selectable control that touches the
					// rectangle is selected and all others are deselected.
					Rectangle r;
					using(Graphics g = CreateGraphics())
						r = this._MouseSelection.GetBounds(g);
					for(int i = 0; i < this.Controls.Count; i++)
					{
						ISelectControl sc = this.Controls[i] as ISelectControl;
						if(sc != null)
						{
							if(sc.Bounds.IntersectsWith(r))
								sc.Selected = true;
							else
								sc.Selected = false;
						}
					}

					this.Invalidate();
				}
			}
			base.OnMouseMove (e);
		}
		#endregion
		#endregion

		#region Additional Clickables
		#region MouseSelection
		/// <summary>
		/// Sets a value that determines if the mouse selection is enabled.
		/// </summary>
		public bool MouseSelectionEnabled
		{
			set
			{
				this._MouseSelection.Enabled = value;
			}
		}

		void _InitMS()
		{
			this._MouseSelection = new MouseSelection();
			this._MouseSelection.Border = new Border(Color.Blue);
			this._MouseSelection.ButtonsAccepted = MouseButtons.Left;
			this._MouseSelection.Enabled = true;
			this._MouseSelection.OverlayColor = Color.FromArgb(70, 0, 0, 255);
		}
		#endregion

		#region General Context Menu
		ToolStripMenuItem gcm_AddMonster;
		ToolStripMenuItem gcm_AddMonsters;
		ToolStripMenuItem gcm_AddMonster_MediumOrSmaller;
		ToolStripMenuItem gcm_AddMonster_Large;
		ToolStripMenuItem gcm_AddMonster_Huge;
		ToolStripMenuItem gcm_AddMonster_Gargantuan;
		ToolStripMenuItem gcm_AddMonster_Colossal;
		ToolStripMenuItem gcm_AddMonster_Custom;
		ToolStripMenuItem gcm_AddSpell;
		ToolStripMenuItem gcm_AddSpell_Circle;
		ToolStripMenuItem gcm_ClearDrawing;
		ToolStripMenuItem gcm_UndoDrawing;
		ToolStripMenuItem gcm_InsertImage;
		ToolStripMenuItem gcm_RedoDrawing;

		void _InitGCM()
		{
			gcm_AddMonster = new ToolStripMenuItem("&Add Monster");
			gcm_AddMonsters = new ToolStripMenuItem("Add &Monsters...", null, new EventHandler(_OnGCMAddMonstersClick));
			gcm_AddMonster_MediumOrSmaller = new ToolStripMenuItem("&Medium or Smaller", null, new EventHandler(_OnGCMAMMediumClick));
			gcm_AddMonster_Large = new ToolStripMenuItem("&Large", null, new EventHandler(_OnGCMAMLargeClick));
			gcm_AddMonster_Huge = new ToolStripMenuItem("&Huge", null, new EventHandler(_OnGCMAMHugeClick));
			gcm_AddMonster_Gargantuan = new ToolStripMenuItem("&Gargantuan", null, new EventHandler(_OnGCMAMGargantuanClick));
			gcm_AddMonster_Colossal = new ToolStripMenuItem("&Colossal", null, new EventHandler(_OnGCMAMColossalClick));
			gcm_AddMonster_Custom = new ToolStripMenuItem("C&ustom...", null, new EventHandler(_OnGCMAMCustomClick));
			gcm_AddSpell = new ToolStripMenuItem("Add &Spell");
			gcm_AddSpell_Circle = new ToolStripMenuItem("&Circle", null, new EventHandler(this._OnGCMAddSpellCircleClick));
			gcm_ClearDrawing = new ToolStripMenuItem("&Clear Drawing", null, new EventHandler(_OnGCMClearClick));
			gcm_UndoDrawing = new ToolStripMenuItem("&Undo Drawing", null, new EventHandler(_OnGCMUndoDrawingClick));
			gcm_InsertImage = new ToolStripMenuItem("&Insert Image...", null, new EventHandler(this._OnGCMInsertImageClick));
			gcm_RedoDrawing = new ToolStripMenuItem("&Redo Drawing", null, new EventHandler(_OnGCMRedoDrawingClick));

			gcm_AddMonster.DropDownItems.AddRange(new ToolStripMenuItem[]
				{
					gcm_AddMonster_MediumOrSmaller,
					gcm_AddMonster_Large,
					gcm_AddMonster_Huge,
					gcm_AddMonster_Gargantuan,
					gcm_AddMonster_Colossal,
					gcm_AddMonster_Custom
				});

			gcm_AddSpell.DropDownItems.AddRange(new ToolStripMenuItem[]
				{
					gcm_AddSpell_Circle
				});

			this.ContextMenuStrip = new ContextMenuStrip();
			this.ContextMenuStrip.Items.AddRange(new ToolStripMenuItem[]
				{
					gcm_AddMonster,
					gcm_AddMonsters,
					gcm_AddSpell,
					gcm_UndoDrawing,
					gcm_RedoDrawing,
					gcm_InsertImage,
					gcm_ClearDrawing
				});
		}

		void _OnGCMAMMediumClick(object sender, EventArgs e)
		{
			this.AddMonster(MonsterSize.MediumOrSmaller, Size.Empty);
		}

		void _OnGCMAMLargeClick(object sender, EventArgs e)
		{
			this.AddMonster(MonsterSize.Large, Size.Empty);
		}

		void _OnGCMAMHugeClick(object sender, EventArgs e)
		{
			this.AddMonster(MonsterSize.Huge, Size.Empty);
		}

		void _OnGCMAMGargantuanClick(object sender, EventArgs e)
		{
			this.AddMonster(MonsterSize.Gargantuan, Size.Empty);
		}

		void _OnGCMAMColossalClick(object sender, EventArgs e)
		{
			this.AddMonster(MonsterSize.Colossal, Size.Empty);
		}

		void _OnGCMAMCustomClick(object sender, EventArgs e)
		{
			// A cancelled chooser returns the empty size passed in, and then nothing is added.
			Size size = CustomSizeChooser.ShowPopup(this, Size.Empty);
			if (!size.IsEmpty)
				this.AddMonster(MonsterSize.Custom, size);
		}

		void _OnGCMAddSpellCircleClick(object sender, EventArgs e)
		{
			CircleSpellArea csa = new CircleSpellArea();
			// A new circle area is named after its radius until the properties form changes it.
			csa.SpellName = csa.SpellRadius.ToString();

			if(CircleSpellPropertiesForm.ShowPopup(this, csa))
				this.AddSpellArea(csa);
		}

		void _OnGCMAddMonstersClick(object sender, EventArgs e)
		{
			AddMonstersInformation ami = new AddMonstersInformation();

			if(AddMonstersChooser.ShowPopup(this, ami))
				this.AddMonsters(ami);
		}

		void _OnGCMUndoDrawingClick(object sender, EventArgs e)
		{
			this.Undo();
		}

		void _OnGCMRedoDrawingClick(object sender, EventArgs e)
		{
			this.Redo();
		}

		void _OnGCMInsertImageClick(object sender, EventArgs e)
		{
			this.InsertImage();
		}

		void _OnGCMClearClick(object sender, EventArgs e)
		{
			this.ClearAll();
		}
		#endregion

		#region Monster Square Context Menu
		ToolStripMenuItem mscm_HitDamage = null;
		ToolStripMenuItem mscm_Properties = null;
		ToolStripMenuItem mscm_Rotate = null;
		ToolStripMenuItem mscm_ChangeSize = null;
		ToolStripMenuItem mscm_SendToBack = null;
		ToolStripMenuItem mscm_BringToFront = null;
		ToolStripMenuItem mscm_Delete = null;
		ToolStripMenuItem mscm_CS_MediumOrSmaller = null;
		ToolStripMenuItem mscm_CS_Large = null;
		ToolStripMenuItem mscm_CS_Huge = null;
		ToolStripMenuItem mscm_CS_Gargantuan = null;
		ToolStripMenuItem mscm_CS_Colossal = null;
		ToolStripMenuItem mscm_CS_Custom = null;

		void _InitMSCM()
		{
			this.mscm_HitDamage = new ToolStripMenuItem("&Hit Damage/Heal", null,
				new EventHandler(this._OnMSCMHitDamageClick));
			this.mscm_Rotate = new ToolStripMenuItem("&Rotate 90*", null,
				new EventHandler(this._OnMSCMRotateClick));
			this.mscm_Properties = new ToolStripMenuItem("&Properties...", null,
				new EventHandler(this._OnMSCMPropertiesClick));
			this.mscm_ChangeSize = new ToolStripMenuItem("Change &Size");
			this.mscm_SendToBack = new ToolStripMenuItem("Send To &Back", null,
				new EventHandler(this._OnMSCMSendToBackClick));
			this.mscm_BringToFront = new ToolStripMenuItem("Bring To &Front", null,
				new EventHandler(this._OnMSCMBringToFrontClick));
			this.mscm_Delete = new ToolStripMenuItem("&Delete", null,
				new EventHandler(this._OnMSCMDeleteClick));
			this.mscm_CS_MediumOrSmaller = new ToolStripMenuItem("&Medium or Smaller", null,
				new EventHandler(this._OnMSCMCSMediumClick));
			this.mscm_CS_Large = new ToolStripMenuItem("&Large", null,
				new EventHandler(this._OnMSCMCSLargeClick));
			this.mscm_CS_Huge = new ToolStripMenuItem("&Huge", null,
				new EventHandler(this._OnMSCMCSHugeClick));
			this.mscm_CS_Gargantuan = new ToolStripMenuItem("&Gargantuan", null,
				new EventHandler(this._OnMSCMCSGargantuanClick));
			this.mscm_CS_Colossal = new ToolStripMenuItem("&Colossal", null,
				new EventHandler(this._OnMSCMCSColossalClick));
			this.mscm_CS_Custom = new ToolStripMenuItem("C&ustom...", null,
				new EventHandler(this._OnMSCMCSCustomClick));

			mscm_ChangeSize.DropDownItems.AddRange(new ToolStripMenuItem[]
				{
					mscm_CS_MediumOrSmaller,
					mscm_CS_Large,
					mscm_CS_Huge,
					mscm_CS_Gargantuan,
					mscm_CS_Colossal,
					mscm_CS_Custom
				});

			this._MSCM = new ContextMenuStrip();
			this._MSCM.Opened += new System.EventHandler(this._OnMSCMPopup);
			this._MSCM.Items.AddRange(new ToolStripMenuItem[]
				{
					mscm_HitDamage,
					mscm_Rotate,
					mscm_Properties,
					mscm_ChangeSize,
					mscm_SendToBack,
					mscm_BringToFront,
					mscm_Delete
				});
		}

		void _OnMSCMPopup(object sender, EventArgs e)
		{
			// The right-clicked control is captured when the menu opens. The item handlers act on
			// that control rather than on SelectedControl.
			_CurrentMenuControl = this._MSCM.SourceControl;
			MonsterSquare ms = _CurrentMenuControl as MonsterSquare;
			if(ms != null)
			{
				// Set the context menu for the monster's size.
				ToolStripMenuItem tsDropDown = (ToolStripMenuItem)mscm_ChangeSize;
				// This is the number of entries in the Change Size drop-down. It must stay in step
				// with the six items added in _InitMSCM.
				const int MaxIndex = 6;
				// An index of -1 leaves every size entry unchecked.
				int index = -1;

				switch(ms.Monster.MonsterSize)
				{
					case MonsterSize.MediumOrSmaller:
						index = 0;
						break;
					case MonsterSize.Large:
						index = 1;
						break;
					case MonsterSize.Huge:
						index = 2;
						break;
					case MonsterSize.Gargantuan:
						index = 3;
						break;
					case MonsterSize.Colossal:
						index = 4;
						break;
					case MonsterSize.Custom:
						index = 5;
						break;
				}

				for(int i = 0; i < MaxIndex; i++)
					(((ToolStripMenuItem)tsDropDown.DropDownItems[i]).Checked) = i == index;
			}
		}

		void _OnMSCMHitDamageClick(object sender, EventArgs e)
		{
			MonsterSquare ms = _CurrentMenuControl as MonsterSquare;
			if(ms != null)
				ms.Monster.HPCurrent -= HitDamageChooser.ShowPopup(this);
		}

		void _OnMSCMRotateClick(object sender, EventArgs e)
		{
			MonsterSquare ms = _CurrentMenuControl as MonsterSquare;
			if(ms != null)
				ms.RotateClockwise();
		}

		void _OnMSCMPropertiesClick(object sender, EventArgs e)
		{
			MonsterSquare ms = _CurrentMenuControl as MonsterSquare;
			if(ms != null)
				MonsterPropertiesForm.ShowPopup(this, ms.Monster);
		}

		void _OnMSCMSendToBackClick(object sender, EventArgs e)
		{
			MonsterSquare ms = _CurrentMenuControl as MonsterSquare;
			if(ms != null)
				ms.SendToBack();
		}

		void _OnMSCMBringToFrontClick(object sender, EventArgs e)
		{
			MonsterSquare ms = _CurrentMenuControl as MonsterSquare;
			if(ms != null)
				ms.BringToFront();
		}

		/// <summary>
		/// Delete removes every selected control, not only the one that was right-clicked.
		/// </summary>
		void _OnMSCMDeleteClick(object sender, EventArgs e)
		{
			this.DeleteSelectedControls();
		}

		void _OnMSCMCSMediumClick(object sender, EventArgs e)
		{
			MonsterSquare ms = _CurrentMenuControl as MonsterSquare;
			if(ms != null)
				ms.Monster.MonsterSize = MonsterSize.MediumOrSmaller;
		}

		void _OnMSCMCSLargeClick(object sender, EventArgs e)
		{
			MonsterSquare ms = _CurrentMenuControl as MonsterSquare;
			if(ms != null)
				ms.Monster.MonsterSize = MonsterSize.Large;
		}

		void _OnMSCMCSHugeClick(object sender, EventArgs e)
		{
			MonsterSquare ms = _CurrentMenuControl as MonsterSquare;
			if(ms != null)
				ms.Monster.MonsterSize = MonsterSize.Huge;
		}

		void _OnMSCMCSGargantuanClick(object sender, EventArgs e)
		{
			MonsterSquare ms = _CurrentMenuControl as MonsterSquare;
			if(ms != null)
				ms.Monster.MonsterSize = MonsterSize.Gargantuan;
		}

		void _OnMSCMCSColossalClick(object sender, EventArgs e)
		{
			MonsterSquare ms = _CurrentMenuControl as MonsterSquare;
			if(ms != null)
				ms.Monster.MonsterSize = MonsterSize.Colossal;
		}

		void _OnMSCMCSCustomClick(object sender, EventArgs e)
		{
			MonsterSquare ms = _CurrentMenuControl as MonsterSquare;
			if(ms != null)
				ms.Monster.Size = CustomSizeChooser.ShowPopup(this, ms.Monster.Size);
		}
		#endregion

		#region CSACM
		ToolStripMenuItem csacm_Properties;
		ToolStripMenuItem csacm_SendToBack;
		ToolStripMenuItem csacm_BringToFront;
		ToolStripMenuItem csacm_Delete;

		void _InitCSACM()
		{
			this.csacm_Properties = new ToolStripMenuItem("&Properties...", null,
				new EventHandler(this._OnCSACMPropertiesClick));
			this.csacm_SendToBack = new ToolStripMenuItem("Send To &Back", null,
				new EventHandler(this._OnCSACMSendToBackClick));
			this.csacm_BringToFront = new ToolStripMenuItem("Bring To &Front", null,
				new EventHandler(this._OnCSACMBringToFrontClick));
			this.csacm_Delete = new ToolStripMenuItem("&Delete", null,
				new EventHandler(this._OnCSACMDeleteClick));

			this._CSACM = new ContextMenuStrip();
			this._CSACM.Opened += new System.EventHandler(this._OnCSACMPopup);
			this._CSACM.Items.AddRange(new ToolStripMenuItem[]
				{
					csacm_Properties,
					csacm_SendToBack,
					csacm_BringToFront,
					csacm_Delete
				});
		}

		void _OnCSACMPopup(object sender, EventArgs e)
		{
			this._CurrentMenuControl = this._CSACM.SourceControl;
		}

		void _OnCSACMPropertiesClick(object sender, EventArgs e)
		{
			CircleSpell cs = _CurrentMenuControl as CircleSpell;
			if(cs != null)
				CircleSpellPropertiesForm.ShowPopup(this, cs.CircleLayout);
		}

		void _OnCSACMSendToBackClick(object sender, EventArgs e)
		{
			CircleSpell cs = this._CurrentMenuControl as CircleSpell;
			if(cs != null)
				cs.SendToBack();
		}

		void _OnCSACMBringToFrontClick(object sender, EventArgs e)
		{
			CircleSpell cs = this._CurrentMenuControl as CircleSpell;
			if(cs != null)
				cs.BringToFront();
		}

		/// <summary>
		/// Delete removes every selected control, not only the spell area that was right-clicked.
		/// </summary>
		void _OnCSACMDeleteClick(object sender, EventArgs e)
		{
			this.DeleteSelectedControls();
		}
		#endregion
		#endregion

		#region MonsterSquares
		public void AddMonsters(AddMonstersInformation info)
		{
			this.AddMonsters(info, CurrentSquare.Location);
		}

		public void AddMonsters(AddMonstersInformation info, Point initialLocation)
		{
			if(info != null && info.Count > 0)
			{
				Point p = initialLocation;
				int c = 1;
				for(int i = 0; i < info.Count; i++)
				{
					// Each placed monster is a clone, so the copies do not share one Monster
					// instance.
					Monster monster = info.Monster.Clone();

					// With EnumerationStart 1 and the name "Goblin", the first copy is named "1
					// Goblin" at the beginning or "Goblin 1" at the end.
					if(info.Enumeration == EnumerationType.Beginning)
						monster.Name = string.Format(
							System.Globalization.CultureInfo.CurrentCulture,
							"{0} {1}", i + info.EnumerationStart, monster.Name);
					else if(info.Enumeration == EnumerationType.End)
						monster.Name = string.Format(
							System.Globalization.CultureInfo.CurrentCulture,
							"{0} {1}", monster.Name, i + info.EnumerationStart);

					this.AddMonster(monster, p);

					// Monsters are laid out in rows of info.Columns. For example, with 25-pixel
					// squares, Spacing 1 and width 2, each step moves 75 pixels right.
					if(c < info.Columns)
					{
						p.X += (this.GridSquareSize.Width * (info.Spacing + info.Monster.Size.Width));
						c++;
					}
					else
					{
						// When a row wraps, X goes back to the initial location's X, and Y moves
						// down by the spacing plus the monster height.
						p.X = initialLocation.X;
						p.Y += (this.GridSquareSize.Height * (info.Spacing + info.Monster.Size.Height));
						c = 1;
					}
				}
			}
		}

		/// <summary>
		/// Adds a monster of the specified size, specifying a custom size if needed.
		/// </summary>
		/// <param name="size">The monster's size.</param>
		/// <param name="customSize">Only used when the size is Custom. Determines the size of the monster.</param>
		public void AddMonster(MonsterSize size, Size customSize)
		{
			this.AddMonster(size, customSize, CurrentSquare.Location);
		}

		/// <summary>
		/// Adds a monster of the specified size, specifying a custom size if needed.
		/// </summary>
		/// <param name="size">The monster's size.</param>
		/// <param name="customSize">Only used when the size is Custom. Determines the size of the monster.</param>
		/// <param name="location">The location to add the monster at.</param>
		public void AddMonster(MonsterSize size, Size customSize, Point location)
		{
			// A custom size is at least 1 x 1 square, and Size.Empty becomes 1 x 1. Other sizes
			// ignore customSize and use the standard size.
			if(size == MonsterSize.Custom)
			{
				if(customSize == Size.Empty)
					customSize = new Size(1, 1);
				if(customSize.Width < 1)
					customSize.Width = 1;
				if(customSize.Height < 1)
					customSize.Height = 1;
			}
			else
				customSize = Monster.ConvertToSize(size);

			Monster m = new Monster();
			m.Size = customSize;
			// The default name is the size name that the Monster derives from m.Size.
			m.Name = m.MonsterSize.ToString();

			this.AddMonster(m, location);
		}

		/// <summary>
		/// Adds a monster to the specified location.
		/// </summary>
		/// <param name="monster"></param>
		/// <param name="location"></param>
		public void AddMonster(Monster monster, Point location)
		{
			MonsterSquare ms = new MonsterSquare(monster);
			ms.Location = location;
			// Adding the control wires its menu and handlers in OnControlAdded.
			this.Controls.Add(ms);
		}

		/// <summary>
		/// Removes the given monster (if it exists) from the grid.
		/// </summary>
		/// <param name="mc">The character to remove.</param>
		public void RemoveMonster(MonsterSquare mc)
		{
			if(mc == null)
				throw new ArgumentNullException("mc");

			// Deselecting first raises LostSelect, so SelectedControl moves off this control
			// before it is removed.
			if(mc.Selected)
			{
				mc.Selected = false;
			}
			this.Controls.Remove(mc);
		}

		public event EventHandler MonsterSelectionChanged
		{
			// Synchronized accessors lock on this instance while subscribers are added or removed.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.MonsterSelectionChangedEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.MonsterSelectionChangedEvent -= value;
			}
		}
		protected void OnMonsterSelectionChanged(EventArgs e)
		{
			if(MonsterSelectionChangedEvent != null)
				MonsterSelectionChangedEvent(this, e);
		}

		void _OnMonsterDoubleClick(object sender, EventArgs e)
		{
			MonsterSquare ms = sender as MonsterSquare;
			if(ms != null)
				MonsterPropertiesForm.ShowPopup(this, ms.Monster);
		}

		void _OnMonsterGotSelect(object sender, EventArgs e)
		{
			// The control selected most recently becomes SelectedControl.
			this.SelectedControl = (ISelectControl)sender;
			this.OnMonsterSelectionChanged(EventArgs.Empty);
		}

		void _OnMonsterLostSelect(object sender, EventArgs e)
		{
			this._CheckSelectedControl((Control)sender);
			this.OnMonsterSelectionChanged(EventArgs.Empty);
		}

		void _OnMonsterValueChanged(object sender, EventArgs e)
		{
			this._HasChanged = true;
		}
		#endregion

		#region SpellAreas
		/// <summary>
		/// Adds the given circular spell area at the current square.
		/// </summary>
		/// <param name="spell">The circular spell area to add.</param>
		public void AddSpellArea(CircleSpellArea spell)
		{
			AddSpellArea(spell, this.CurrentSquare.Location);
		}

		/// <summary>
		/// Adds the given circular spell area at the specified location.
		/// </summary>
		/// <param name="spell">The circular spell area to add.</param>
		/// <param name="location">The location to put the spell area at.</param>
		public void AddSpellArea(CircleSpellArea spell, Point location)
		{
			CircleSpell cs = new CircleSpell(spell);
			cs.Location = location;
			this.Controls.Add(cs);
		}

		/// <summary>
		/// Removes the given spell area from the grid.
		/// </summary>
		/// <param name="spell">The spell to remove, can not be null.</param>
		public void RemoveSpellArea(SpellAreaBase spell)
		{
			if(spell == null)
				throw new ArgumentNullException("spell");

			if(spell.Selected)
			{
				spell.Selected = false;
			}

			this.Controls.Remove(spell);
		}

		public event EventHandler SpellAreaSelectionChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.SpellAreaSelectionEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.SpellAreaSelectionEvent -= value;
			}
		}
		protected void OnSpellAreaSelectionChanged(EventArgs e)
		{
			if(this.SpellAreaSelectionEvent != null)
				this.SpellAreaSelectionEvent(this, e);
		}

		void _OnSpellAreaDoubleClick(object sender, EventArgs e)
		{
			CircleSpell cc = sender as CircleSpell;
			if(cc != null)
				CircleSpellPropertiesForm.ShowPopup(this, cc.CircleLayout);
		}

		void _OnSpellAreaGotSelect(object sender, EventArgs e)
		{
			this.SelectedControl = (ISelectControl)sender;
			this.OnSpellAreaSelectionChanged(EventArgs.Empty);
		}

		void _OnSpellAreaLostSelect(object sender, EventArgs e)
		{
			this._CheckSelectedControl((Control)sender);
			this.OnSpellAreaSelectionChanged(EventArgs.Empty);
		}

		void _OnSpellValueChanged(object sender, EventArgs e)
		{
			this._HasChanged = true;
		}
		#endregion

		#region Helpers
		protected void Recalculate()
		{
			// The client area exactly fits the grid. For example, 12 columns of 25 pixels by 10
			// rows of 30 pixels gives 300 x 300.
			this.ClientSize = new Size(this._CellSize.Width * this._Columns,
				this._CellSize.Height * this._Rows);

			foreach(Control c in this.Controls)
			{
				// Every child gets the new cell size, so snapping follows GridSquareSize changes.
				IResizeControl rc = (IResizeControl)c;
				if(rc != null)
					rc.SnapGridSize = this._CellSize;
			}
		}

		/// <summary>
		/// Ensures that the given control is not the selected control. Will attempt to find a new selected control.
		/// </summary>
		/// <param name="control"></param>
		void _CheckSelectedControl(Control control)
		{
			// When the tracked control loses selection, the first control still selected in child
			// order takes its place. If none is selected, SelectedControl stays null.
			if(this.SelectedControl == (ISelectControl)control)
			{
				// Clear the currently selected control.
				this.SelectedControl = null;

				// Loop over each control to find another selected control.
				for(int i = 0; i < this.Controls.Count; i++)
					if(this.Controls[i] is ISelectControl)
					{
						ISelectControl csc = (ISelectControl)this.Controls[i];
						if(csc.Selected)
						{
							this.SelectedControl = csc;
							return;
						}
					}
			}
		}

		void _OnControlMove(object sender, EventArgs e)
		{
			this._HasChanged = true;
		}

		/// <summary>
		/// Pairs a loaded control with its saved ZIndex, so the controls can be sorted before their
		/// child order is set.
		/// </summary>
		struct ControlAddInfo : IComparable
		{
			public Control Control;
			public int Index;

			public ControlAddInfo(Control c, int index)
			{
				this.Control = c;
				this.Index = index;
			}

			#region IComparable Members

			public int CompareTo(object obj)
			{
				// Anything that is not a ControlAddInfo sorts after this one.
				if(obj != null && obj is ControlAddInfo)
					return this.Index.CompareTo(((ControlAddInfo)obj).Index);
				else
					return 1;
			}

			#endregion
		}

		class ControlAddInfoCollection : CollectionBase
		{
			public void Add(ControlAddInfo value)
			{
				this.List.Add(value);
			}

			public void Sort()
			{
				this.InnerList.Sort();
			}
		}
		#endregion

		#region XML
#region ToXml
/// <summary>
/// Converts this grid to a standard xml element. The node name will be: CombatGrid
/// </summary>
/// <param name="provider"></param>
/// <param name="doc"></param>
/// <returns></returns>
public XmlElement ToXml(IFormatProvider provider, XmlDocument doc)
{
	return this.ToXml(provider, doc, CombatGrid.DefaultXmlNodeName);
}

/// <summary>
/// Converts this grid to a standard xml element with the given node name.
/// </summary>
/// <param name="provider"></param>
/// <param name="doc"></param>
/// <returns></returns>
public XmlElement ToXml(IFormatProvider provider, XmlDocument doc, string nodeName)
{
	if(doc == null)
		throw new ArgumentNullException("doc");
	else if(nodeName == null)
		throw new ArgumentNullException("nodeName");
	else if(nodeName.Length <= 0)
		throw new ArgumentException("Value can not be empty.", "nodeName");

	XmlElement elem = doc.CreateElement(nodeName);

	XmlElement gridsize = doc.CreateElement("GridSize");
	XmlHelper.AppendAttribute(doc, gridsize, "Columns", Columns.ToString(provider));
	XmlHelper.AppendAttribute(doc, gridsize, "Rows", Rows.ToString(provider));
	elem.AppendChild(gridsize);

	XmlElement gridsq = doc.CreateElement("GridSquareSize");
	XmlHelper.AppendAttribute(doc, gridsq, "Width", this.GridSquareSize.Width.ToString(provider));
	XmlHelper.AppendAttribute(doc, gridsq, "Height", this.GridSquareSize.Height.ToString(provider));
	elem.AppendChild(gridsq);

	XmlElement border = doc.CreateElement("GridLines");
	XmlHelper.AppendAttribute(doc, border, "Width", Gridlines.Width.ToString(provider));
	XmlHelper.AppendAttribute(doc, border, "Style", Gridlines.Style.ToString());
	XmlHelper.AppendAttribute(doc, border, "R", Gridlines.Color.R.ToString(provider));
	XmlHelper.AppendAttribute(doc, border, "G", Gridlines.Color.G.ToString(provider));
	XmlHelper.AppendAttribute(doc, border, "B", Gridlines.Color.B.ToString(provider));
	XmlHelper.AppendAttribute(doc, border, "A", Gridlines.Color.A.ToString(provider));
	elem.AppendChild(border);

	MemoryStream ms = new MemoryStream();
	try
	{
		// The grid lines are left out of the captured picture because they are redrawn from the
		// GridLines element. Without this they would be baked into the embedded image.
		this._DrawGrid = false;
		this.Save().Save(ms, System.Drawing.Imaging.ImageFormat.Png);
		this._DrawGrid = true;
		// The PNG bytes are stored as Base64 text with line breaks, so the picture travels inside
		// the XML file.
		XmlHelper.AppendChildTextNode(doc, elem, "Image",
			Convert.ToBase64String(ms.ToArray(), Base64FormattingOptions.InsertLineBreaks));
	}
	finally
	{
		if(ms != null)
			((IDisposable)ms).Dispose();
	}

	foreach(Control c in this.Controls)
	{
		IXmlObject ixo = (IXmlObject)c;
		if(ixo != null)
		{
			XmlElement creaded = ixo.ToXml(provider, doc);
			// ZIndex records the control's position in the child list. LoadFromXml reads it back
			// to restore which item sits in front of which.
			XmlHelper.AppendAttribute(doc, creaded, "ZIndex", this.Controls.GetChildIndex(c, false).ToString(provider));
			elem.AppendChild(creaded);
		}
	}

	return elem;
}
#endregion

#region LoadFromXml
public void LoadFromXml(IFormatProvider provider, XmlNode node)
{
	if(node == null)
		return;

	XmlNode gridsize = node.SelectSingleNode("GridSize");
	// These values go through the properties, so each one is raised to at least 10 and the control
	// is resized. A grid saved with 4 columns loads with 10.
	this.Columns = ParseHelper.TryParseStringToInt32(
		XmlHelper.GetAttribute(gridsize, "Columns"), provider);
	this.Rows = ParseHelper.TryParseStringToInt32(
		XmlHelper.GetAttribute(gridsize, "Rows"), provider);

	XmlNode gridsq = node.SelectSingleNode("GridSquareSize");
	int width = ParseHelper.TryParseStringToInt32(
		XmlHelper.GetAttribute(gridsq, "Width"), provider);
	int height = ParseHelper.TryParseStringToInt32(
		XmlHelper.GetAttribute(gridsq, "Height"), provider);
	// The size passes through the GridSquareSize setter, so each side becomes at least 10 pixels.
	// It must be set before the controls below read GridSquareSize for their snap size.
	GridSquareSize = new Size(width, height);

	XmlNode border = node.SelectSingleNode("GridLines");
	int R = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(border, "R"), provider);
	int G = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(border, "G"), provider);
	int B = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(border, "B"), provider);
	int A = ParseHelper.TryParseStringToInt32(XmlHelper.GetAttribute(border, "A"), provider);
	Gridlines.Width = ParseHelper.TryParseStringToFloat(
		XmlHelper.GetAttribute(border, "Width"), provider);
	// Style is written as the enum name, and Enum.Parse throws on any name that AreaBorderStyle
	// does not define.
	Gridlines.Style = (AreaBorderStyle)Enum.Parse(typeof(AreaBorderStyle),
		XmlHelper.GetAttribute(border, "Style"));
	// FromArgb takes alpha first. A channel outside 0 to 255 throws ArgumentException.
	Gridlines.Color = Color.FromArgb(A, R, G, B);

	// A zero-length decoded picture leaves the current picture as it is.
	using(MemoryStream ms = new MemoryStream(Convert.FromBase64String(XmlHelper.GetValue(node, "Image"))))
	{
		// The picture is copied, because an image read from a stream needs that stream for as
		// long as it lives.
		if(ms.Length > 0)
			using(Image image = Image.FromStream(ms))
				this.Load(new Bitmap(image));
	}

	// Load all the spell areas and monster squares.
	ControlAddInfoCollection cic = new ControlAddInfoCollection();

	// Process all the circle spells.
	XmlNodeList nl2 = node.SelectNodes("CircleSpell");
	foreach(XmlNode subnode in nl2)
	{
		CircleSpell cs = new CircleSpell();
		// The snap size is set before LoadFromXml, so the loaded position and size use the grid
		// that was just restored.
		cs.SnapGridSize = this.GridSquareSize;
		cs.LoadFromXml(provider, subnode);
		int index = ParseHelper.TryParseStringToInt32(
			XmlHelper.GetAttribute(subnode, "ZIndex"), provider);
		cic.Add(new ControlAddInfo(cs, index));

		// Adding the control runs OnControlAdded, which wires the handlers and sets _HasChanged.
		// Load clears that flag afterwards.
		this.Controls.Add(cs);
	}

	// Process all the monster squares.
	nl2 = node.SelectNodes("Monster");
	foreach(XmlNode subnode in nl2)
	{
		MonsterSquare ms = new MonsterSquare();
		ms.SnapGridSize = this.GridSquareSize;
		ms.LoadFromXml(provider, subnode);
		int index = ParseHelper.TryParseStringToInt32(
			XmlHelper.GetAttribute(subnode, "ZIndex"), provider);
		cic.Add(new ControlAddInfo(ms, index));

		this.Controls.Add(ms);
	}

	// Every entry here is a ControlAddInfo, so the order rests only on the saved ZIndex values.
	// Equal indexes keep no particular order.
	cic.Sort();
	// Each control is moved to the end of the child list in ascending saved ZIndex order, so the
	// smallest index ends up first. The saved stacking order is rebuilt even though spell areas
	// and monsters were added in two separate passes by type.
	foreach(ControlAddInfo cadd in cic)
		this.Controls.SetChildIndex(cadd.Control, this.Controls.Count - 1);
}
#endregion
		#endregion
	}
}
