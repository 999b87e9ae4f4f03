/*
 * A borderless text editor window that paints its own title bar, toolbar band and rounded outline,
 * and loads and saves plain text through the rich text box. The public alert flag marks unsaved
 * edits: editing handlers set it, and saves and loads clear it. When alert is set, New, Open, file
 * drop and the close handlers first call ChangeAlert and then branch on the answer field it leaves
 * behind. The skin string picks the colour set on each paint, while the maximized flag and the
 * saved-bounds fields let maximize, restore and the edge labels move and size the window by hand.
 * Find and replace fill a FindForm list with match offsets, which later selections and
 * replacements read back. Font and skin are written through ConfigHandler when the window is
 * closed from its own buttons or menus.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using vistaSearch;
using vstpv;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Security.Permissions;

namespace VistaNoteTELSAREX
{
	public class Form1 : System.Windows.Forms.Form
	{
		private cmbBx.ComboBox comboBox1;
		private ofc07brds.Office07Button office07Button2;
		private ofc07brds.Office07Button office07Button3;
		private System.ComponentModel.IContainer components = null;
		public rtb_tk855.VistaRichTextBox vistaRichTextBox1;
		private ofc07brds.Office07Button office07Button1;
		/// <summary>
		/// Paint turns the chosen member into its name with Convert.ToString and compares it with
		/// skin. Each name must therefore equal the Text of its skin menu item (AeroBlue, AeroRed,
		/// AeroGray, AeroGreen), which the menu handlers copy into skin.
		/// </summary>
		public enum SelectSkin
		{
			AeroBlue = 0,
			AeroRed = 1,
			AeroGray = 2,
			AeroGreen = 3
		}
		private ofc07brds.Office07Button office07Button4;
		/// <summary>
		/// dragging is set by a left press on the form surface while not maximized, and cleared on
		/// a left release or on any other button's press. pointClicked keeps the press position in
		/// client coordinates so the move handler can hold that spot under the cursor.
		/// </summary>
		private bool dragging = false;
		private Point pointClicked;
		/// <summary>
		/// alert true means the text has changes not yet saved. Key presses, paste, cut, undo,
		/// redo, delete, date insert and replacements set it. Successful saves and loads, and a Yes
		/// or No answer, clear it; a cancelled Save dialog inside saveFiles sets it again.
		/// </summary>
		public bool alert=false;
		public bool openclose=true;
		/// <summary>
		/// normalBounds and maximized flip in opposite directions on each toggle. maximized true
		/// blocks dragging and stops Form1_Resize from overwriting the saved bounds, and
		/// normalBounds decides which way MaxorRestore goes.
		/// </summary>
		private bool normalBounds=true;
		private bool maximized=false;
		private ofc07brds.Office07Button office07Button5;
		private ofc07brds.Office07Button office07Button6;
		public titSet.titleButtons titleButtons1;
		/// <summary>
		/// A 1x1, fully transparent, borderless form placed at screen (0,0) and kept out of the
		/// taskbar. WndProc briefly shows it to own the system context menu; because its client
		/// origin sits at the screen origin, a screen point can be passed to ContextMenu.Show as it
		/// is.
		/// </summary>
		private System.Windows.Forms.Form hiddenForm = null;
		/// <summary>
		/// Created in the constructor with its list and button handlers attached. Each FindReplace
		/// call replaces it with a fresh FindForm that gets the same handlers, and search,
		/// replaceOne and the list click all read the current instance.
		/// </summary>
		private FindForm frm;
		/// <summary>
		/// True between a mouse press and the release on any edge label. The edge move handlers
		/// only resize while it is set, and Form1_Resize skips its own repaint meanwhile.
		/// </summary>
		private bool resizing=false;
		private lineM.lineMaker lineMaker1;
		private lineM.lineMaker lineMaker2;
		private lineM.lineMaker lineMaker3;
		private ofc07brds.Office07Button office07Button8;
		private ofc07brds.Office07Button office07Button10;
		private ofc07brds.Office07Button office07Button9;
		private lineM.lineMaker lineMaker4;
		private ofc07brds.Office07Button office07Button11;
		private System.Windows.Forms.Label label1;
		private cmbBx.ComboBox comboBox2;
		private System.Windows.Forms.Label label2;
		private cmbBx.ComboBox comboBox3;
		private System.Windows.Forms.Label label3;
		private lineM.lineMaker lineMaker5;
		private ofc07brds.Office07Button office07Button7;
		private System.Windows.Forms.OpenFileDialog openFile;
		private System.Windows.Forms.SaveFileDialog saveFile;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.PrintDialog printDialog1;
		/// <summary>
		/// "Blank" marks no file. Otherwise this holds FileInfo.FullName of the last file, which
		/// Save writes to; its name is shown in the title.
		/// </summary>
		public string filePath="Blank";
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.Label borderE;
		private System.Windows.Forms.Label borderN;
		private System.Windows.Forms.Label borderNE;
		private System.Windows.Forms.Label borderW;
		private System.Windows.Forms.Panel panelSouth;
		private System.Windows.Forms.Panel panelNorth;
		private System.Windows.Forms.Label borderS;
		private System.Windows.Forms.Label borderSW;
		private System.Windows.Forms.Label borderSE;
		private System.Windows.Forms.Label borderNW;
		private System.Windows.Forms.ContextMenu richContext;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.MenuItem menuItem15;
		private System.Windows.Forms.MenuItem menuItem16;
		private System.Windows.Forms.MenuItem menuItem17;
		/// <summary>
		/// Passed as the second VistaSearcher argument by search and by the first branch of
		/// replaceAll. It is private and no statement in the class assigns it, so those calls get
		/// false.
		/// </summary>
		private bool caseSen=false;
		/// <summary>
		/// Character offset where the next printed page begins. PrintPage advances it and EndPrint
		/// puts it back to 0, so each print or preview run starts at the top of the text.
		/// </summary>
		private int pageStart=0;
		private CButton.CircleButton circleButton1;
		private System.Windows.Forms.ContextMenu CButtonMenu;
		private System.Windows.Forms.MenuItem menuItem18;
		private System.Windows.Forms.MenuItem menuItem19;
		private System.Windows.Forms.MenuItem menuItem20;
		private System.Windows.Forms.MenuItem menuItem21;
		private System.Windows.Forms.MenuItem menuItem23;
		private System.Windows.Forms.MenuItem menuItem24;
		private System.Windows.Forms.MenuItem menuItem25;
		private System.Windows.Forms.MenuItem menuItem26;
		private System.Windows.Forms.MenuItem menuItem27;
		private menu.tk855.Office2007Menu office2007Menu1;
		private bool openMenu=true;
		private System.Windows.Forms.MenuItem menuItem28;
		private System.Windows.Forms.MenuItem menuItem29;
		private System.Windows.Forms.MenuItem menuItem30;
		private System.Windows.Forms.MenuItem menuItem31;
		private System.Windows.Forms.MenuItem menuItem32;
		private System.Windows.Forms.MenuItem menuItem33;
		private System.Drawing.Color bodyColor;
		private System.Drawing.Color titleTopColor;
		private System.Drawing.Color titleBottomColor;
		private System.Drawing.Color menuTopColor;
		private System.Drawing.Color menuBottomColor;
		/// <summary>
		/// Name of the active colour set. It is read from the config at start and replaced by the
		/// skin menu handlers with their item text. Form1_Paint matches it against the SelectSkin
		/// names, and the close handlers write it back to the config.
		/// </summary>
		public string skin;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
		private System.Windows.Forms.ImageList imageList1;
		private ofc07brds.Office07Button office07Button12;
		private lineM.lineMaker lineMaker6;
		/// <summary>
		/// Last normal bounds of the window. They are captured at start and on every Resize while
		/// not maximized, and MaxorRestore and the Restore menu item put the window back to them.
		/// </summary>
		private int savedWidth;
		private int savedHeight;
		private int savedX;
		private int savedY;
		/// <summary>
		/// Result of the latest ChangeAlert prompt: 1 for Yes, 2 for No, 3 for Cancel. It only has
		/// meaning right after a ChangeAlert call, and each caller reads it at once.
		/// </summary>
		private int answer;
		/// <summary>
		/// Working values of the search loops: text holds the box contents each match is cut from,
		/// and row indexes the list row that receives the matched text.
		/// </summary>
		private string text;
		private int row;

		/// <summary>
		/// Builds the controls, loads any file named on the command line and applies the stored
		/// font and skin. It then fills the font pickers, wires the handlers that the designer code
		/// does not, and prepares the find window and the hidden owner form for the system menu.
		/// </summary>
		public Form1()
		{
			InitializeComponent();
			
			try 
			{
				// GetCommandLineArgs also returns the program's own path, normally first, and that
				// entry resets to an empty document named Blank. Every other argument is loaded as
				// plain text in turn, so with several arguments the last one wins. A load failure
				// shows its message, and construction carries on with whatever state was reached.
				string[] args = Environment.GetCommandLineArgs();

				foreach (string arg in args) 
				{
					if ( arg != Application.ExecutablePath ) 
					{
						FileInfo fileInfo = new FileInfo ( arg ); 
						vistaRichTextBox1.LoadFile(fileInfo.FullName,RichTextBoxStreamType.PlainText);
						filePath=fileInfo.FullName;
						this.Refresh();
						alert=false;
					}
					else
					{
						vistaRichTextBox1.Text="";
						filePath="Blank";
						this.Refresh();
						alert=false;
					}				
				}
			}
			catch (Exception exc) 
			
			{
				MessageBox.Show(exc.Message,"VistaNoteTELSAREX",MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}

			// LoadConfigPath runs before any setting is read. LoadConfigurationFile then reads
			// skin and font inside a try, so a bad value shows a message instead of ending
			// construction.
			ConfigHandler.LoadConfigPath();
			LoadConfigurationFile();
			
			vistaRichTextBox1.ContextMenu=richContext;
			
			// With FormBorderStyle.None the client rectangle has the window's size, so these
			// values can feed Size directly. They serve as the restore bounds until the first
			// Resize replaces them.
			savedWidth=this.ClientRectangle.Width;
			savedHeight=this.ClientRectangle.Height;
			savedX=this.Location.X;
			savedY=this.Location.Y;

			// comboBox1 lists the installed font names, and comboBox2 gets a fixed list of point
			// sizes from 8 to 72 without font previews.
			comboBox1.combo1.FontNames(); 
			comboBox2.combo1.FontImage=false;
			comboBox2.combo1.Items.Add("8");
			comboBox2.combo1.Items.Add("9");
			comboBox2.combo1.Items.Add("10");
			comboBox2.combo1.Items.Add("11");
			comboBox2.combo1.Items.Add("12");
			comboBox2.combo1.Items.Add("14");
			comboBox2.combo1.Items.Add("16");
			comboBox2.combo1.Items.Add("18");
			comboBox2.combo1.Items.Add("20");
			comboBox2.combo1.Items.Add("22");
			comboBox2.combo1.Items.Add("24");
			comboBox2.combo1.Items.Add("26");
			comboBox2.combo1.Items.Add("28");
			comboBox2.combo1.Items.Add("36");
			comboBox2.combo1.Items.Add("48");
			comboBox2.combo1.Items.Add("72");

			comboBox3.combo1.FontImage=false;
			titleButtons1.office07Button1.MouseClick += new MouseEventHandler(office07Button1_MouseClick);
			titleButtons1.office07Button2.MouseClick += new MouseEventHandler(office07Button2_MouseClick);
			titleButtons1.office07Button3.MouseClick += new MouseEventHandler(office07Button3_MouseClick);
			// skin and the box font are read from the config again. The pickers are then set from
			// the font actually applied; for example, a 12 point font shows its size as "12".
			skin=ConfigHandler.GetConfigSetting("skincolor");
			vistaRichTextBox1.Font=new Font(ConfigHandler.GetConfigSetting("font"),ConfigHandler.GetConfigSettingFloat("fontsize"));

			comboBox2.combo1.Text=vistaRichTextBox1.Font.Size.ToString();
			comboBox2.combo1.SelectedItem=vistaRichTextBox1.Font.Size.ToString();
			comboBox1.combo1.Text=vistaRichTextBox1.Font.Name;

			// Checks the skin menu item whose text equals the stored skin and clears the others. A
			// skin that matches none of them leaves the designer's default check on AeroBlue.
			if(skin=="AeroBlue")
			{
				menuItem30.Checked=true;
				menuItem30.RadioCheck=true;
				menuItem31.Checked=false;
				menuItem32.Checked=false;
				menuItem33.Checked=false;
			}
			else
				if(skin=="AeroGray")
			{
				menuItem31.Checked=true;
				menuItem31.RadioCheck=true;
				menuItem30.Checked=false;
				menuItem32.Checked=false;
				menuItem33.Checked=false;
			}
			else
				if(skin=="AeroGreen")
			{
				menuItem32.Checked=true;
				menuItem32.RadioCheck=true;
				menuItem30.Checked=false;
				menuItem31.Checked=false;
				menuItem33.Checked=false;
			}
			else
				if(skin=="AeroRed")
			{
				menuItem33.Checked=true;
				menuItem33.RadioCheck=true;
				menuItem30.Checked=false;
				menuItem32.Checked=false;
				menuItem31.Checked=false;
			}

			// The handlers that rebuild the font are attached only after the pickers got their
			// starting text, so filling the pickers above causes no font change. Both list
			// selections and the size text lead to the same rebuild, which reads the name from
			// comboBox1 and the size from comboBox2's text box.
			comboBox1.combo1.SelectedIndexChanged +=new EventHandler(combo1_SelectedIndexChanged);
			comboBox2.combo1.SelectedIndexChanged +=new EventHandler(combo1_SelectedIndexChanged);
			comboBox2.combo1.TextChanged +=new EventHandler(textBox1_TextChanged);
			comboBox2.textBox1.TextChanged +=new EventHandler(textBox1_TextChanged);
			comboBox3.textBox1.KeyDown +=new KeyEventHandler(textBox1_KeyDown);
			vistaRichTextBox1.DragDrop +=new DragEventHandler(vistaRichTextBox1_DragDrop);
			vistaRichTextBox1.DragEnter +=new DragEventHandler(vistaRichTextBox1_DragEnter);

			// Both dialogs offer two filters with .txt first. FilterIndex is 1-based, so 1
			// preselects the .txt filter.
			openFile.Filter="Text Dosyaları(*.txt)|*.txt|Tüm Dosylar(*.*)|*.*";
			openFile.FilterIndex=1;
			saveFile.Filter="Text Dosyaları(*.txt)|*.txt|Tüm Dosyalar(*.*)|*.*";
			saveFile.FilterIndex=1;
			// borderEvents gives the eight edge labels their press, move and release handlers. The
			// find window made here is replaced on each FindReplace, so its handlers are attached
			// again there.
			borderEvents();
			frm = new FindForm();
			frm.office07Button2.MouseClick += new MouseEventHandler(findoffice07Button2_MouseClick);
			frm.office07Button3.MouseClick += new MouseEventHandler(findoffice07Button3_MouseClick);
			frm.listView1.MouseClick += new MouseEventHandler(listView1_MouseClick);
			// Top and Left are honoured because StartPosition is Manual. Opacity 0 and no taskbar
			// entry keep the owner of the system menu invisible.
			hiddenForm = new Form();
			hiddenForm.Width = 1;
			hiddenForm.Height = 1;
			hiddenForm.StartPosition = FormStartPosition.Manual;

			hiddenForm.Top = 0;
			hiddenForm.Left = 0;
			hiddenForm.Opacity = 0.0;
			hiddenForm.FormBorderStyle = FormBorderStyle.None;
			hiddenForm.ShowInTaskbar = false;
			comboBox3.combo1.Items.Add("-");
		}

		/// <summary>
		/// The toolbar and title buttons are disposed one by one before the container's components,
		/// and then the base form releases the rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			office07Button1.Dispose();
			office07Button2.Dispose();
			office07Button3.Dispose();
			office07Button4.Dispose();
			office07Button5.Dispose();
			office07Button6.Dispose();
			office07Button8.Dispose();
			office07Button9.Dispose();
			office07Button10.Dispose();
			office07Button11.Dispose();
			office07Button7.Dispose();
			office07Button12.Dispose();
			titleButtons1.office07Button1.Dispose();
			titleButtons1.office07Button2.Dispose();
			titleButtons1.office07Button3.Dispose();
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout. The form has no system border, and its BackColor Snow equals
		/// TransparencyKey, so any Snow pixel that Form1_Paint leaves unpainted shows through.
		/// KeyPreview lets Form1_KeyDown see shortcuts before the focused control does. Paste, Cut,
		/// Copy, Undo and Redo start disabled and are switched by the selection, text and
		/// activation handlers. The edge labels docked around the form carry the resize cursors.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.titleButtons1 = new titSet.titleButtons();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBox2 = new cmbBx.ComboBox();
			this.comboBox1 = new cmbBx.ComboBox();
			this.comboBox3 = new cmbBx.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.vistaRichTextBox1 = new rtb_tk855.VistaRichTextBox();
			this.openFile = new System.Windows.Forms.OpenFileDialog();
			this.saveFile = new System.Windows.Forms.SaveFileDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.menuItem13 = new System.Windows.Forms.MenuItem();
			this.menuItem14 = new System.Windows.Forms.MenuItem();
			this.menuItem15 = new System.Windows.Forms.MenuItem();
			this.menuItem16 = new System.Windows.Forms.MenuItem();
			this.menuItem17 = new System.Windows.Forms.MenuItem();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.lineMaker5 = new lineM.lineMaker();
			this.lineMaker4 = new lineM.lineMaker();
			this.lineMaker3 = new lineM.lineMaker();
			this.lineMaker2 = new lineM.lineMaker();
			this.lineMaker1 = new lineM.lineMaker();
			this.borderE = new System.Windows.Forms.Label();
			this.borderW = new System.Windows.Forms.Label();
			this.borderNE = new System.Windows.Forms.Label();
			this.borderN = new System.Windows.Forms.Label();
			this.panelNorth = new System.Windows.Forms.Panel();
			this.borderNW = new System.Windows.Forms.Label();
			this.panelSouth = new System.Windows.Forms.Panel();
			this.borderS = new System.Windows.Forms.Label();
			this.borderSW = new System.Windows.Forms.Label();
			this.borderSE = new System.Windows.Forms.Label();
			this.richContext = new System.Windows.Forms.ContextMenu();
			this.CButtonMenu = new System.Windows.Forms.ContextMenu();
			this.menuItem18 = new System.Windows.Forms.MenuItem();
			this.menuItem19 = new System.Windows.Forms.MenuItem();
			this.menuItem20 = new System.Windows.Forms.MenuItem();
			this.menuItem21 = new System.Windows.Forms.MenuItem();
			this.menuItem23 = new System.Windows.Forms.MenuItem();
			this.menuItem24 = new System.Windows.Forms.MenuItem();
			this.menuItem25 = new System.Windows.Forms.MenuItem();
			this.menuItem26 = new System.Windows.Forms.MenuItem();
			this.menuItem27 = new System.Windows.Forms.MenuItem();
			this.menuItem30 = new System.Windows.Forms.MenuItem();
			this.menuItem31 = new System.Windows.Forms.MenuItem();
			this.menuItem32 = new System.Windows.Forms.MenuItem();
			this.menuItem33 = new System.Windows.Forms.MenuItem();
			this.menuItem28 = new System.Windows.Forms.MenuItem();
			this.menuItem29 = new System.Windows.Forms.MenuItem();
			this.office2007Menu1 = new menu.tk855.Office2007Menu();
			this.circleButton1 = new CButton.CircleButton();
			this.office07Button7 = new ofc07brds.Office07Button();
			this.office07Button5 = new ofc07brds.Office07Button();
			this.office07Button2 = new ofc07brds.Office07Button();
			this.office07Button6 = new ofc07brds.Office07Button();
			this.office07Button3 = new ofc07brds.Office07Button();
			this.office07Button1 = new ofc07brds.Office07Button();
			this.office07Button9 = new ofc07brds.Office07Button();
			this.office07Button11 = new ofc07brds.Office07Button();
			this.office07Button8 = new ofc07brds.Office07Button();
			this.office07Button10 = new ofc07brds.Office07Button();
			this.office07Button4 = new ofc07brds.Office07Button();
			this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.office07Button12 = new ofc07brds.Office07Button();
			this.lineMaker6 = new lineM.lineMaker();
			this.panelNorth.SuspendLayout();
			this.panelSouth.SuspendLayout();
			this.SuspendLayout();
			// 
			// titleButtons1
			// 
			this.titleButtons1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.titleButtons1.BackColor = System.Drawing.Color.Transparent;
			this.titleButtons1.Location = new System.Drawing.Point(817, 6);
			this.titleButtons1.Name = "titleButtons1";
			this.titleButtons1.Size = new System.Drawing.Size(93, 24);
			this.titleButtons1.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(506, 38);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(63, 13);
			this.label1.TabIndex = 27;
			this.label1.Text = "Font Name:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(646, 38);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(55, 13);
			this.label2.TabIndex = 29;
			this.label2.Text = "Font Size:";
			// 
			// comboBox2
			// 
			this.comboBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
			this.comboBox2.Location = new System.Drawing.Point(647, 54);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(56, 22);
			this.comboBox2.TabIndex = 3;
			// 
			// comboBox1
			// 
			this.comboBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
			this.comboBox1.Location = new System.Drawing.Point(508, 54);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(133, 22);
			this.comboBox1.TabIndex = 2;
			// 
			// comboBox3
			// 
			this.comboBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
			this.comboBox3.Location = new System.Drawing.Point(756, 54);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(109, 22);
			this.comboBox3.TabIndex = 4;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(757, 38);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(73, 13);
			this.label3.TabIndex = 32;
			this.label3.Text = "Find-Replace:";
			// 
			// vistaRichTextBox1
			// 
			this.vistaRichTextBox1.AcceptsTab = true;
			this.vistaRichTextBox1.AllowDrop = true;
			this.vistaRichTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.vistaRichTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.vistaRichTextBox1.Location = new System.Drawing.Point(12, 92);
			this.vistaRichTextBox1.Name = "vistaRichTextBox1";
			this.vistaRichTextBox1.Size = new System.Drawing.Size(898, 485);
			this.vistaRichTextBox1.TabIndex = 1;
			this.vistaRichTextBox1.Text = "";
			this.vistaRichTextBox1.MouseEnter += new System.EventHandler(this.vistaRichTextBox1_MouseEnter);
			this.vistaRichTextBox1.SelectionChanged += new System.EventHandler(this.vistaRichTextBox1_SelectionChanged);
			this.vistaRichTextBox1.MouseLeave += new System.EventHandler(this.vistaRichTextBox1_MouseLeave);
			this.vistaRichTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.vistaRichTextBox1_KeyPress);
			this.vistaRichTextBox1.TextChanged += new System.EventHandler(this.vistaRichTextBox1_TextChanged);
			this.vistaRichTextBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.vistaRichTextBox1_MouseDown);
			// 
			// openFile
			// 
			this.openFile.FileName = "openFileDialog1";
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
			// 
			// printDialog1
			// 
			this.printDialog1.Document = this.printDocument1;
			this.printDialog1.UseEXDialog = true;
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.office2007Menu1.SetMenuDownText(this.menuItem1, "");
			this.office2007Menu1.SetMenuGlyph(this.menuItem1, ((System.Drawing.Image)(resources.GetObject("menuItem1.MenuGlyph"))));
			this.office2007Menu1.SetNewStyleActive(this.menuItem1, true);
			this.menuItem1.OwnerDraw = true;
			this.menuItem1.Text = "Restore";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 1;
			this.office2007Menu1.SetMenuDownText(this.menuItem3, "");
			this.office2007Menu1.SetMenuGlyph(this.menuItem3, ((System.Drawing.Image)(resources.GetObject("menuItem3.MenuGlyph"))));
			this.office2007Menu1.SetNewStyleActive(this.menuItem3, true);
			this.menuItem3.OwnerDraw = true;
			this.menuItem3.Text = "Minimize";
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 2;
			this.office2007Menu1.SetMenuDownText(this.menuItem4, "");
			this.office2007Menu1.SetMenuGlyph(this.menuItem4, ((System.Drawing.Image)(resources.GetObject("menuItem4.MenuGlyph"))));
			this.office2007Menu1.SetNewStyleActive(this.menuItem4, true);
			this.menuItem4.OwnerDraw = true;
			this.menuItem4.Text = "Maximize";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 3;
			this.office2007Menu1.SetMenuDownText(this.menuItem5, "");
			this.office2007Menu1.SetNewStyleActive(this.menuItem5, true);
			this.menuItem5.OwnerDraw = true;
			this.menuItem5.Text = "-";
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 4;
			this.office2007Menu1.SetMenuDownText(this.menuItem6, "");
			this.office2007Menu1.SetMenuGlyph(this.menuItem6, ((System.Drawing.Image)(resources.GetObject("menuItem6.MenuGlyph"))));
			this.office2007Menu1.SetNewStyleActive(this.menuItem6, true);
			this.menuItem6.OwnerDraw = true;
			this.menuItem6.Shortcut = System.Windows.Forms.Shortcut.AltF4;
			this.menuItem6.Text = "Close";
			this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Enabled = false;
			this.menuItem2.Index = 0;
			this.office2007Menu1.SetMenuDownText(this.menuItem2, "");
			this.office2007Menu1.SetMenuGlyph(this.menuItem2, ((System.Drawing.Image)(resources.GetObject("menuItem2.MenuGlyph"))));
			this.office2007Menu1.SetNewStyleActive(this.menuItem2, true);
			this.menuItem2.OwnerDraw = true;
			this.menuItem2.Text = "Undo";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Enabled = false;
			this.menuItem7.Index = 1;
			this.office2007Menu1.SetMenuDownText(this.menuItem7, "");
			this.office2007Menu1.SetMenuGlyph(this.menuItem7, ((System.Drawing.Image)(resources.GetObject("menuItem7.MenuGlyph"))));
			this.office2007Menu1.SetNewStyleActive(this.menuItem7, true);
			this.menuItem7.OwnerDraw = true;
			this.menuItem7.Text = "Redo";
			this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 2;
			this.office2007Menu1.SetMenuDownText(this.menuItem8, "");
			this.office2007Menu1.SetNewStyleActive(this.menuItem8, true);
			this.menuItem8.OwnerDraw = true;
			this.menuItem8.Text = "-";
			// 
			// menuItem9
			// 
			this.menuItem9.Enabled = false;
			this.menuItem9.Index = 3;
			this.office2007Menu1.SetMenuDownText(this.menuItem9, "");
			this.office2007Menu1.SetMenuGlyph(this.menuItem9, ((System.Drawing.Image)(resources.GetObject("menuItem9.MenuGlyph"))));
			this.office2007Menu1.SetNewStyleActive(this.menuItem9, true);
			this.menuItem9.OwnerDraw = true;
			this.menuItem9.Text = "Cut";
			this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
			// 
			// menuItem10
			// 
			this.menuItem10.Enabled = false;
			this.menuItem10.Index = 4;
			this.office2007Menu1.SetMenuDownText(this.menuItem10, "");
			this.office2007Menu1.SetMenuGlyph(this.menuItem10, ((System.Drawing.Image)(resources.GetObject("menuItem10.MenuGlyph"))));
			this.office2007Menu1.SetNewStyleActive(this.menuItem10, true);
			this.menuItem10.OwnerDraw = true;
			this.menuItem10.Text = "Copy";
			this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);
			// 
			// menuItem11
			// 
			this.menuItem11.Enabled = false;
			this.menuItem11.Index = 5;
			this.office2007Menu1.SetMenuDownText(this.menuItem11, "");
			this.office2007Menu1.SetMenuGlyph(this.menuItem11, ((System.Drawing.Image)(resources.GetObject("menuItem11.MenuGlyph"))));
			this.office2007Menu1.SetNewStyleActive(this.menuItem11, true);
			this.menuItem11.OwnerDraw = true;
			this.menuItem11.Text = "Paste";
			this.menuItem11.Click += new System.EventHandler(this.menuItem11_Click);
			// 
			// menuItem12
			// 
			this.menuItem12.Index = 6;
			this.office2007Menu1.SetMenuDownText(this.menuItem12, "");
			this.office2007Menu1.SetNewStyleActive(this.menuItem12, true);
			this.menuItem12.OwnerDraw = true;
			this.menuItem12.Text = "Delete";
			this.menuItem12.Click += new System.EventHandler(this.menuItem12_Click);
			// 
			// menuItem13
			// 
			this.menuItem13.Index = 7;
			this.office2007Menu1.SetMenuDownText(this.menuItem13, "");
			this.office2007Menu1.SetNewStyleActive(this.menuItem13, true);
			this.menuItem13.OwnerDraw = true;
			this.menuItem13.Text = "-";
			// 
			// menuItem14
			// 
			this.menuItem14.Index = 8;
			this.office2007Menu1.SetMenuDownText(this.menuItem14, "");
			this.office2007Menu1.SetNewStyleActive(this.menuItem14, true);
			this.menuItem14.OwnerDraw = true;
			this.menuItem14.Text = "Select All";
			this.menuItem14.Click += new System.EventHandler(this.menuItem14_Click);
			// 
			// menuItem15
			// 
			this.menuItem15.Index = 9;
			this.office2007Menu1.SetMenuDownText(this.menuItem15, "");
			this.office2007Menu1.SetNewStyleActive(this.menuItem15, true);
			this.menuItem15.OwnerDraw = true;
			this.menuItem15.Text = "Insert Date/Time";
			this.menuItem15.Click += new System.EventHandler(this.menuItem15_Click);
			// 
			// menuItem16
			// 
			this.menuItem16.Index = 10;
			this.office2007Menu1.SetMenuDownText(this.menuItem16, "");
			this.office2007Menu1.SetNewStyleActive(this.menuItem16, true);
			this.menuItem16.OwnerDraw = true;
			this.menuItem16.Text = "-";
			// 
			// menuItem17
			// 
			this.menuItem17.Index = 11;
			this.office2007Menu1.SetMenuDownText(this.menuItem17, "");
			this.office2007Menu1.SetNewStyleActive(this.menuItem17, true);
			this.menuItem17.OwnerDraw = true;
			this.menuItem17.Text = "Close";
			this.menuItem17.Click += new System.EventHandler(this.menuItem17_Click);
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItem1,
				this.menuItem3,
				this.menuItem4,
				this.menuItem5,
				this.menuItem6});
			this.contextMenu1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			// 
			// lineMaker5
			// 
			this.lineMaker5.BackColor = System.Drawing.Color.Transparent;
			this.lineMaker5.ColorDark = System.Drawing.Color.DimGray;
			this.lineMaker5.ColorLight = System.Drawing.Color.White;
			this.lineMaker5.Location = new System.Drawing.Point(707, 41);
			this.lineMaker5.Name = "lineMaker5";
			this.lineMaker5.Size = new System.Drawing.Size(10, 28);
			this.lineMaker5.TabIndex = 31;
			this.lineMaker5.Text = "lineMaker5";
			this.lineMaker5.VerticalLine = true;
			// 
			// lineMaker4
			// 
			this.lineMaker4.BackColor = System.Drawing.Color.Transparent;
			this.lineMaker4.ColorDark = System.Drawing.Color.DimGray;
			this.lineMaker4.ColorLight = System.Drawing.Color.White;
			this.lineMaker4.Location = new System.Drawing.Point(497, 41);
			this.lineMaker4.Name = "lineMaker4";
			this.lineMaker4.Size = new System.Drawing.Size(10, 28);
			this.lineMaker4.TabIndex = 26;
			this.lineMaker4.Text = "lineMaker4";
			this.lineMaker4.VerticalLine = true;
			// 
			// lineMaker3
			// 
			this.lineMaker3.BackColor = System.Drawing.Color.Transparent;
			this.lineMaker3.ColorDark = System.Drawing.Color.DimGray;
			this.lineMaker3.ColorLight = System.Drawing.Color.White;
			this.lineMaker3.Location = new System.Drawing.Point(403, 41);
			this.lineMaker3.Name = "lineMaker3";
			this.lineMaker3.Size = new System.Drawing.Size(10, 28);
			this.lineMaker3.TabIndex = 23;
			this.lineMaker3.Text = "lineMaker3";
			this.lineMaker3.VerticalLine = true;
			// 
			// lineMaker2
			// 
			this.lineMaker2.BackColor = System.Drawing.Color.Transparent;
			this.lineMaker2.ColorDark = System.Drawing.Color.DimGray;
			this.lineMaker2.ColorLight = System.Drawing.Color.White;
			this.lineMaker2.Location = new System.Drawing.Point(311, 41);
			this.lineMaker2.Name = "lineMaker2";
			this.lineMaker2.Size = new System.Drawing.Size(10, 28);
			this.lineMaker2.TabIndex = 19;
			this.lineMaker2.Text = "lineMaker2";
			this.lineMaker2.VerticalLine = true;
			// 
			// lineMaker1
			// 
			this.lineMaker1.BackColor = System.Drawing.Color.Transparent;
			this.lineMaker1.ColorDark = System.Drawing.Color.DimGray;
			this.lineMaker1.ColorLight = System.Drawing.Color.White;
			this.lineMaker1.Location = new System.Drawing.Point(177, 43);
			this.lineMaker1.Name = "lineMaker1";
			this.lineMaker1.Size = new System.Drawing.Size(10, 28);
			this.lineMaker1.TabIndex = 18;
			this.lineMaker1.Text = "lineMaker1";
			this.lineMaker1.VerticalLine = true;
			// 
			// borderE
			// 
			this.borderE.BackColor = System.Drawing.Color.Transparent;
			this.borderE.Cursor = System.Windows.Forms.Cursors.SizeWE;
			this.borderE.Dock = System.Windows.Forms.DockStyle.Right;
			this.borderE.Location = new System.Drawing.Point(912, 8);
			this.borderE.Name = "borderE";
			this.borderE.Size = new System.Drawing.Size(8, 572);
			this.borderE.TabIndex = 34;
			// 
			// borderW
			// 
			this.borderW.BackColor = System.Drawing.Color.Transparent;
			this.borderW.Cursor = System.Windows.Forms.Cursors.SizeWE;
			this.borderW.Dock = System.Windows.Forms.DockStyle.Left;
			this.borderW.Location = new System.Drawing.Point(0, 0);
			this.borderW.Name = "borderW";
			this.borderW.Size = new System.Drawing.Size(8, 590);
			this.borderW.TabIndex = 35;
			// 
			// borderNE
			// 
			this.borderNE.BackColor = System.Drawing.Color.Transparent;
			this.borderNE.Cursor = System.Windows.Forms.Cursors.SizeNESW;
			this.borderNE.Dock = System.Windows.Forms.DockStyle.Right;
			this.borderNE.Location = new System.Drawing.Point(902, 0);
			this.borderNE.Name = "borderNE";
			this.borderNE.Size = new System.Drawing.Size(10, 8);
			this.borderNE.TabIndex = 37;
			// 
			// borderN
			// 
			this.borderN.BackColor = System.Drawing.Color.Transparent;
			this.borderN.Cursor = System.Windows.Forms.Cursors.SizeNS;
			this.borderN.Dock = System.Windows.Forms.DockStyle.Top;
			this.borderN.Location = new System.Drawing.Point(10, 0);
			this.borderN.Name = "borderN";
			this.borderN.Size = new System.Drawing.Size(892, 8);
			this.borderN.TabIndex = 38;
			// 
			// panelNorth
			// 
			this.panelNorth.BackColor = System.Drawing.Color.Transparent;
			this.panelNorth.Controls.Add(this.borderN);
			this.panelNorth.Controls.Add(this.borderNW);
			this.panelNorth.Controls.Add(this.borderNE);
			this.panelNorth.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelNorth.Location = new System.Drawing.Point(8, 0);
			this.panelNorth.Name = "panelNorth";
			this.panelNorth.Size = new System.Drawing.Size(912, 8);
			this.panelNorth.TabIndex = 39;
			// 
			// borderNW
			// 
			this.borderNW.BackColor = System.Drawing.Color.Transparent;
			this.borderNW.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
			this.borderNW.Dock = System.Windows.Forms.DockStyle.Left;
			this.borderNW.Location = new System.Drawing.Point(0, 0);
			this.borderNW.Name = "borderNW";
			this.borderNW.Size = new System.Drawing.Size(10, 8);
			this.borderNW.TabIndex = 39;
			// 
			// panelSouth
			// 
			this.panelSouth.BackColor = System.Drawing.Color.Transparent;
			this.panelSouth.Controls.Add(this.borderS);
			this.panelSouth.Controls.Add(this.borderSW);
			this.panelSouth.Controls.Add(this.borderSE);
			this.panelSouth.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelSouth.Location = new System.Drawing.Point(8, 580);
			this.panelSouth.Name = "panelSouth";
			this.panelSouth.Size = new System.Drawing.Size(912, 10);
			this.panelSouth.TabIndex = 40;
			// 
			// borderS
			// 
			this.borderS.BackColor = System.Drawing.Color.Transparent;
			this.borderS.Cursor = System.Windows.Forms.Cursors.SizeNS;
			this.borderS.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.borderS.Location = new System.Drawing.Point(10, 2);
			this.borderS.Name = "borderS";
			this.borderS.Size = new System.Drawing.Size(892, 8);
			this.borderS.TabIndex = 40;
			// 
			// borderSW
			// 
			this.borderSW.BackColor = System.Drawing.Color.Transparent;
			this.borderSW.Cursor = System.Windows.Forms.Cursors.SizeNESW;
			this.borderSW.Dock = System.Windows.Forms.DockStyle.Left;
			this.borderSW.Location = new System.Drawing.Point(0, 0);
			this.borderSW.Name = "borderSW";
			this.borderSW.Size = new System.Drawing.Size(10, 10);
			this.borderSW.TabIndex = 39;
			// 
			// borderSE
			// 
			this.borderSE.BackColor = System.Drawing.Color.Transparent;
			this.borderSE.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
			this.borderSE.Dock = System.Windows.Forms.DockStyle.Right;
			this.borderSE.Location = new System.Drawing.Point(902, 0);
			this.borderSE.Name = "borderSE";
			this.borderSE.Size = new System.Drawing.Size(10, 10);
			this.borderSE.TabIndex = 38;
			// 
			// richContext
			// 
			this.richContext.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItem2,
				this.menuItem7,
				this.menuItem8,
				this.menuItem9,
				this.menuItem10,
				this.menuItem11,
				this.menuItem12,
				this.menuItem13,
				this.menuItem14,
				this.menuItem15,
				this.menuItem16,
				this.menuItem17});
			// 
			// CButtonMenu
			// 
			this.CButtonMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItem18,
				this.menuItem19,
				this.menuItem20,
				this.menuItem21,
				this.menuItem23,
				this.menuItem24,
				this.menuItem25,
				this.menuItem26,
				this.menuItem27,
				this.menuItem28,
				this.menuItem29});
			// 
			// menuItem18
			// 
			this.menuItem18.Index = 0;
			this.office2007Menu1.SetMenuDownText(this.menuItem18, "");
			this.office2007Menu1.SetMenuGlyph(this.menuItem18, ((System.Drawing.Image)(resources.GetObject("menuItem18.MenuGlyph"))));
			this.office2007Menu1.SetNewStyleActive(this.menuItem18, true);
			this.menuItem18.OwnerDraw = true;
			this.menuItem18.Text = "New";
			this.menuItem18.Click += new System.EventHandler(this.menuItem18_Click);
			// 
			// menuItem19
			// 
			this.menuItem19.Index = 1;
			this.office2007Menu1.SetMenuDownText(this.menuItem19, "");
			this.office2007Menu1.SetMenuGlyph(this.menuItem19, ((System.Drawing.Image)(resources.GetObject("menuItem19.MenuGlyph"))));
			this.office2007Menu1.SetNewStyleActive(this.menuItem19, true);
			this.menuItem19.OwnerDraw = true;
			this.menuItem19.Text = "Open";
			this.menuItem19.Click += new System.EventHandler(this.menuItem19_Click);
			// 
			// menuItem20
			// 
			this.menuItem20.Index = 2;
			this.office2007Menu1.SetMenuDownText(this.menuItem20, "");
			this.office2007Menu1.SetMenuGlyph(this.menuItem20, ((System.Drawing.Image)(resources.GetObject("menuItem20.MenuGlyph"))));
			this.office2007Menu1.SetNewStyleActive(this.menuItem20, true);
			this.menuItem20.OwnerDraw = true;
			this.menuItem20.Text = "Save";
			this.menuItem20.Click += new System.EventHandler(this.menuItem20_Click);
			// 
			// menuItem21
			// 
			this.menuItem21.Index = 3;
			this.office2007Menu1.SetMenuDownText(this.menuItem21, "");
			this.office2007Menu1.SetNewStyleActive(this.menuItem21, true);
			this.menuItem21.OwnerDraw = true;
			this.menuItem21.Text = "Save As";
			this.menuItem21.Click += new System.EventHandler(this.menuItem21_Click);
			// 
			// menuItem23
			// 
			this.menuItem23.Index = 4;
			this.office2007Menu1.SetMenuDownText(this.menuItem23, "");
			this.office2007Menu1.SetMenuGlyph(this.menuItem23, ((System.Drawing.Image)(resources.GetObject("menuItem23.MenuGlyph"))));
			this.office2007Menu1.SetNewStyleActive(this.menuItem23, true);
			this.menuItem23.OwnerDraw = true;
			this.menuItem23.Text = "Print";
			this.menuItem23.Click += new System.EventHandler(this.menuItem23_Click);
			// 
			// menuItem24
			// 
			this.menuItem24.Index = 5;
			this.office2007Menu1.SetMenuDownText(this.menuItem24, "");
			this.office2007Menu1.SetMenuGlyph(this.menuItem24, ((System.Drawing.Image)(resources.GetObject("menuItem24.MenuGlyph"))));
			this.office2007Menu1.SetNewStyleActive(this.menuItem24, true);
			this.menuItem24.OwnerDraw = true;
			this.menuItem24.Text = "Print Preview";
			this.menuItem24.Click += new System.EventHandler(this.menuItem24_Click);
			// 
			// menuItem25
			// 
			this.menuItem25.Index = 6;
			this.office2007Menu1.SetMenuDownText(this.menuItem25, "");
			this.office2007Menu1.SetNewStyleActive(this.menuItem25, true);
			this.menuItem25.OwnerDraw = true;
			this.menuItem25.Text = "Page Setup";
			this.menuItem25.Click += new System.EventHandler(this.menuItem25_Click);
			// 
			// menuItem26
			// 
			this.menuItem26.Index = 7;
			this.office2007Menu1.SetMenuDownText(this.menuItem26, "");
			this.office2007Menu1.SetNewStyleActive(this.menuItem26, true);
			this.menuItem26.OwnerDraw = true;
			this.menuItem26.Text = "-";
			// 
			// menuItem27
			// 
			this.menuItem27.Index = 8;
			this.office2007Menu1.SetMenuDownText(this.menuItem27, "");
			this.office2007Menu1.SetMenuGlyph(this.menuItem27, ((System.Drawing.Image)(resources.GetObject("menuItem27.MenuGlyph"))));
			this.menuItem27.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItem30,
				this.menuItem31,
				this.menuItem32,
				this.menuItem33});
			this.office2007Menu1.SetNewStyleActive(this.menuItem27, true);
			this.menuItem27.OwnerDraw = true;
			this.menuItem27.Text = "Select Skin Color";
			// 
			// menuItem30
			// 
			this.menuItem30.Checked = true;
			this.menuItem30.Index = 0;
			this.office2007Menu1.SetMenuDownText(this.menuItem30, "");
			this.office2007Menu1.SetNewStyleActive(this.menuItem30, true);
			this.menuItem30.OwnerDraw = true;
			this.menuItem30.RadioCheck = true;
			this.menuItem30.Text = "AeroBlue";
			this.menuItem30.Click += new System.EventHandler(this.menuItem30_Click);
			// 
			// menuItem31
			// 
			this.menuItem31.Index = 1;
			this.office2007Menu1.SetMenuDownText(this.menuItem31, "");
			this.office2007Menu1.SetNewStyleActive(this.menuItem31, true);
			this.menuItem31.OwnerDraw = true;
			this.menuItem31.Text = "AeroGray";
			this.menuItem31.Click += new System.EventHandler(this.menuItem31_Click);
			// 
			// menuItem32
			// 
			this.menuItem32.Index = 2;
			this.office2007Menu1.SetMenuDownText(this.menuItem32, "");
			this.office2007Menu1.SetNewStyleActive(this.menuItem32, true);
			this.menuItem32.OwnerDraw = true;
			this.menuItem32.Text = "AeroGreen";
			this.menuItem32.Click += new System.EventHandler(this.menuItem32_Click);
			// 
			// menuItem33
			// 
			this.menuItem33.Index = 3;
			this.office2007Menu1.SetMenuDownText(this.menuItem33, "");
			this.office2007Menu1.SetNewStyleActive(this.menuItem33, true);
			this.menuItem33.OwnerDraw = true;
			this.menuItem33.Text = "AeroRed";
			this.menuItem33.Click += new System.EventHandler(this.menuItem33_Click);
			// 
			// menuItem28
			// 
			this.menuItem28.Index = 9;
			this.office2007Menu1.SetMenuDownText(this.menuItem28, "");
			this.office2007Menu1.SetNewStyleActive(this.menuItem28, true);
			this.menuItem28.OwnerDraw = true;
			this.menuItem28.Text = "-";
			// 
			// menuItem29
			// 
			this.menuItem29.Index = 10;
			this.office2007Menu1.SetMenuDownText(this.menuItem29, "");
			this.office2007Menu1.SetNewStyleActive(this.menuItem29, true);
			this.menuItem29.OwnerDraw = true;
			this.menuItem29.Text = "Close";
			this.menuItem29.Click += new System.EventHandler(this.menuItem29_Click);
			// 
			// office2007Menu1
			// 
			this.office2007Menu1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.office2007Menu1.OwnerForm = this;
			// 
			// circleButton1
			// 
			this.circleButton1.BackColor = System.Drawing.Color.Transparent;
			this.circleButton1.ControlLeave = false;
			this.circleButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.circleButton1.Image = ((System.Drawing.Image)(resources.GetObject("circleButton1.Image")));
			this.circleButton1.Location = new System.Drawing.Point(8, 6);
			this.circleButton1.Name = "circleButton1";
			this.circleButton1.Size = new System.Drawing.Size(42, 43);
			this.circleButton1.TabIndex = 41;
			this.circleButton1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.circleButton1_MouseClick);
			// 
			// office07Button7
			// 
			this.office07Button7.Active = false;
			this.office07Button7.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.office07Button7.BackColor = System.Drawing.Color.Transparent;
			this.office07Button7.ColorText = false;
			this.office07Button7.DrawBlueControl = false;
			this.office07Button7.DrawYellowControl = true;
			this.office07Button7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.office07Button7.ForeColor = System.Drawing.Color.Black;
			this.office07Button7.Image = ((System.Drawing.Image)(resources.GetObject("office07Button7.Image")));
			this.office07Button7.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.office07Button7.Location = new System.Drawing.Point(713, 38);
			this.office07Button7.MenuPress = false;
			this.office07Button7.Name = "office07Button7";
			this.office07Button7.PressedButton = false;
			this.office07Button7.RightOpen = false;
			this.office07Button7.Size = new System.Drawing.Size(40, 38);
			this.office07Button7.TabIndex = 33;
			this.office07Button7.Text = "Find";
			this.office07Button7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.office07Button7.UseCompatibleTextRendering = true;
			this.office07Button7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.office07Button7_MouseClick);
			// 
			// office07Button5
			// 
			this.office07Button5.Active = false;
			this.office07Button5.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.office07Button5.BackColor = System.Drawing.Color.Transparent;
			this.office07Button5.ColorText = false;
			this.office07Button5.DrawBlueControl = false;
			this.office07Button5.DrawYellowControl = true;
			this.office07Button5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.office07Button5.ForeColor = System.Drawing.Color.Black;
			this.office07Button5.Image = ((System.Drawing.Image)(resources.GetObject("office07Button5.Image")));
			this.office07Button5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.office07Button5.Location = new System.Drawing.Point(92, 38);
			this.office07Button5.MenuPress = false;
			this.office07Button5.Name = "office07Button5";
			this.office07Button5.PressedButton = false;
			this.office07Button5.RightOpen = false;
			this.office07Button5.Size = new System.Drawing.Size(40, 38);
			this.office07Button5.TabIndex = 15;
			this.office07Button5.Text = "Open";
			this.office07Button5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.office07Button5.UseCompatibleTextRendering = true;
			this.office07Button5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.office07Button5_MouseClick);
			// 
			// office07Button2
			// 
			this.office07Button2.Active = false;
			this.office07Button2.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.office07Button2.BackColor = System.Drawing.Color.Transparent;
			this.office07Button2.ColorText = false;
			this.office07Button2.DrawBlueControl = false;
			this.office07Button2.DrawYellowControl = true;
			this.office07Button2.Enabled = false;
			this.office07Button2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.office07Button2.ForeColor = System.Drawing.Color.Black;
			this.office07Button2.Image = ((System.Drawing.Image)(resources.GetObject("office07Button2.Image")));
			this.office07Button2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.office07Button2.Location = new System.Drawing.Point(184, 38);
			this.office07Button2.MenuPress = false;
			this.office07Button2.Name = "office07Button2";
			this.office07Button2.PressedButton = false;
			this.office07Button2.RightOpen = false;
			this.office07Button2.Size = new System.Drawing.Size(40, 38);
			this.office07Button2.TabIndex = 11;
			this.office07Button2.Text = "Paste";
			this.office07Button2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.office07Button2.UseCompatibleTextRendering = true;
			this.office07Button2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.office07Button2_MouseClick_1);
			// 
			// office07Button6
			// 
			this.office07Button6.Active = false;
			this.office07Button6.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.office07Button6.BackColor = System.Drawing.Color.Transparent;
			this.office07Button6.ColorText = false;
			this.office07Button6.DrawBlueControl = false;
			this.office07Button6.DrawYellowControl = true;
			this.office07Button6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.office07Button6.ForeColor = System.Drawing.Color.Black;
			this.office07Button6.Image = ((System.Drawing.Image)(resources.GetObject("office07Button6.Image")));
			this.office07Button6.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.office07Button6.Location = new System.Drawing.Point(132, 38);
			this.office07Button6.MenuPress = false;
			this.office07Button6.Name = "office07Button6";
			this.office07Button6.PressedButton = false;
			this.office07Button6.RightOpen = false;
			this.office07Button6.Size = new System.Drawing.Size(40, 38);
			this.office07Button6.TabIndex = 16;
			this.office07Button6.Text = "Save";
			this.office07Button6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.office07Button6.UseCompatibleTextRendering = true;
			this.office07Button6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.office07Button6_MouseClick);
			// 
			// office07Button3
			// 
			this.office07Button3.Active = false;
			this.office07Button3.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.office07Button3.BackColor = System.Drawing.Color.Transparent;
			this.office07Button3.ColorText = false;
			this.office07Button3.DrawBlueControl = false;
			this.office07Button3.DrawYellowControl = true;
			this.office07Button3.Enabled = false;
			this.office07Button3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.office07Button3.ForeColor = System.Drawing.Color.Black;
			this.office07Button3.Image = ((System.Drawing.Image)(resources.GetObject("office07Button3.Image")));
			this.office07Button3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.office07Button3.Location = new System.Drawing.Point(224, 38);
			this.office07Button3.MenuPress = false;
			this.office07Button3.Name = "office07Button3";
			this.office07Button3.PressedButton = false;
			this.office07Button3.RightOpen = false;
			this.office07Button3.Size = new System.Drawing.Size(40, 38);
			this.office07Button3.TabIndex = 12;
			this.office07Button3.Text = "Cut";
			this.office07Button3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.office07Button3.UseCompatibleTextRendering = true;
			this.office07Button3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.office07Button3_MouseClick_1);
			// 
			// office07Button1
			// 
			this.office07Button1.Active = false;
			this.office07Button1.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.office07Button1.BackColor = System.Drawing.Color.Transparent;
			this.office07Button1.ColorText = false;
			this.office07Button1.DrawBlueControl = false;
			this.office07Button1.DrawYellowControl = true;
			this.office07Button1.Enabled = false;
			this.office07Button1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.office07Button1.ForeColor = System.Drawing.Color.Black;
			this.office07Button1.Image = ((System.Drawing.Image)(resources.GetObject("office07Button1.Image")));
			this.office07Button1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.office07Button1.Location = new System.Drawing.Point(264, 38);
			this.office07Button1.MenuPress = false;
			this.office07Button1.Name = "office07Button1";
			this.office07Button1.PressedButton = false;
			this.office07Button1.RightOpen = false;
			this.office07Button1.Size = new System.Drawing.Size(40, 38);
			this.office07Button1.TabIndex = 13;
			this.office07Button1.Text = "Copy";
			this.office07Button1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.office07Button1.UseCompatibleTextRendering = true;
			this.office07Button1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.office07Button1_MouseClick_1);
			// 
			// office07Button9
			// 
			this.office07Button9.Active = false;
			this.office07Button9.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.office07Button9.BackColor = System.Drawing.Color.Transparent;
			this.office07Button9.ColorText = false;
			this.office07Button9.DrawBlueControl = false;
			this.office07Button9.DrawYellowControl = true;
			this.office07Button9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.office07Button9.ForeColor = System.Drawing.Color.Black;
			this.office07Button9.Image = ((System.Drawing.Image)(resources.GetObject("office07Button9.Image")));
			this.office07Button9.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.office07Button9.Location = new System.Drawing.Point(411, 38);
			this.office07Button9.MenuPress = false;
			this.office07Button9.Name = "office07Button9";
			this.office07Button9.PressedButton = false;
			this.office07Button9.RightOpen = false;
			this.office07Button9.Size = new System.Drawing.Size(40, 38);
			this.office07Button9.TabIndex = 24;
			this.office07Button9.Text = "Print";
			this.office07Button9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.office07Button9.UseCompatibleTextRendering = true;
			this.office07Button9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.office07Button9_MouseClick);
			// 
			// office07Button11
			// 
			this.office07Button11.Active = false;
			this.office07Button11.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.office07Button11.BackColor = System.Drawing.Color.Transparent;
			this.office07Button11.ColorText = false;
			this.office07Button11.DrawBlueControl = false;
			this.office07Button11.DrawYellowControl = true;
			this.office07Button11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.office07Button11.ForeColor = System.Drawing.Color.Black;
			this.office07Button11.Image = ((System.Drawing.Image)(resources.GetObject("office07Button11.Image")));
			this.office07Button11.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.office07Button11.Location = new System.Drawing.Point(451, 38);
			this.office07Button11.MenuPress = false;
			this.office07Button11.Name = "office07Button11";
			this.office07Button11.PressedButton = false;
			this.office07Button11.RightOpen = false;
			this.office07Button11.Size = new System.Drawing.Size(40, 38);
			this.office07Button11.TabIndex = 25;
			this.office07Button11.Text = "View";
			this.office07Button11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.office07Button11.UseCompatibleTextRendering = true;
			this.office07Button11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.office07Button11_MouseClick);
			// 
			// office07Button8
			// 
			this.office07Button8.Active = false;
			this.office07Button8.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.office07Button8.BackColor = System.Drawing.Color.Transparent;
			this.office07Button8.ColorText = false;
			this.office07Button8.DrawBlueControl = false;
			this.office07Button8.DrawYellowControl = true;
			this.office07Button8.Enabled = false;
			this.office07Button8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.office07Button8.ForeColor = System.Drawing.Color.Black;
			this.office07Button8.Image = ((System.Drawing.Image)(resources.GetObject("office07Button8.Image")));
			this.office07Button8.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.office07Button8.Location = new System.Drawing.Point(317, 38);
			this.office07Button8.MenuPress = false;
			this.office07Button8.Name = "office07Button8";
			this.office07Button8.PressedButton = false;
			this.office07Button8.RightOpen = false;
			this.office07Button8.Size = new System.Drawing.Size(40, 38);
			this.office07Button8.TabIndex = 20;
			this.office07Button8.Text = "Undo";
			this.office07Button8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.office07Button8.UseCompatibleTextRendering = true;
			this.office07Button8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.office07Button8_MouseClick);
			// 
			// office07Button10
			// 
			this.office07Button10.Active = false;
			this.office07Button10.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.office07Button10.BackColor = System.Drawing.Color.Transparent;
			this.office07Button10.ColorText = false;
			this.office07Button10.DrawBlueControl = false;
			this.office07Button10.DrawYellowControl = true;
			this.office07Button10.Enabled = false;
			this.office07Button10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.office07Button10.ForeColor = System.Drawing.Color.Black;
			this.office07Button10.Image = ((System.Drawing.Image)(resources.GetObject("office07Button10.Image")));
			this.office07Button10.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.office07Button10.Location = new System.Drawing.Point(357, 38);
			this.office07Button10.MenuPress = false;
			this.office07Button10.Name = "office07Button10";
			this.office07Button10.PressedButton = false;
			this.office07Button10.RightOpen = false;
			this.office07Button10.Size = new System.Drawing.Size(40, 38);
			this.office07Button10.TabIndex = 21;
			this.office07Button10.Text = "Redo";
			this.office07Button10.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.office07Button10.UseCompatibleTextRendering = true;
			this.office07Button10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.office07Button10_MouseClick);
			// 
			// office07Button4
			// 
			this.office07Button4.Active = false;
			this.office07Button4.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.office07Button4.BackColor = System.Drawing.Color.Transparent;
			this.office07Button4.ColorText = false;
			this.office07Button4.DrawBlueControl = false;
			this.office07Button4.DrawYellowControl = true;
			this.office07Button4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.office07Button4.ForeColor = System.Drawing.Color.Black;
			this.office07Button4.Image = ((System.Drawing.Image)(resources.GetObject("office07Button4.Image")));
			this.office07Button4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.office07Button4.Location = new System.Drawing.Point(52, 38);
			this.office07Button4.MenuPress = false;
			this.office07Button4.Name = "office07Button4";
			this.office07Button4.PressedButton = false;
			this.office07Button4.RightOpen = false;
			this.office07Button4.Size = new System.Drawing.Size(40, 38);
			this.office07Button4.TabIndex = 14;
			this.office07Button4.Text = "New";
			this.office07Button4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.office07Button4.UseCompatibleTextRendering = true;
			this.office07Button4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.office07Button4_MouseClick);
			// 
			// pageSetupDialog1
			// 
			this.pageSetupDialog1.Document = this.printDocument1;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "maxM.png");
			this.imageList1.Images.SetKeyName(1, "restore.png");
			// 
			// office07Button12
			// 
			this.office07Button12.Active = false;
			this.office07Button12.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.office07Button12.BackColor = System.Drawing.Color.Transparent;
			this.office07Button12.ColorText = false;
			this.office07Button12.DrawBlueControl = false;
			this.office07Button12.DrawYellowControl = true;
			this.office07Button12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.office07Button12.ForeColor = System.Drawing.Color.Black;
			this.office07Button12.Image = ((System.Drawing.Image)(resources.GetObject("office07Button12.Image")));
			this.office07Button12.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.office07Button12.Location = new System.Drawing.Point(876, 38);
			this.office07Button12.MenuPress = false;
			this.office07Button12.Name = "office07Button12";
			this.office07Button12.PressedButton = false;
			this.office07Button12.RightOpen = false;
			this.office07Button12.Size = new System.Drawing.Size(40, 38);
			this.office07Button12.TabIndex = 42;
			this.office07Button12.Text = "About";
			this.office07Button12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.office07Button12.UseCompatibleTextRendering = true;
			this.office07Button12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.office07Button12_MouseClick);
			// 
			// lineMaker6
			// 
			this.lineMaker6.BackColor = System.Drawing.Color.Transparent;
			this.lineMaker6.ColorDark = System.Drawing.Color.DimGray;
			this.lineMaker6.ColorLight = System.Drawing.Color.White;
			this.lineMaker6.Location = new System.Drawing.Point(869, 43);
			this.lineMaker6.Name = "lineMaker6";
			this.lineMaker6.Size = new System.Drawing.Size(10, 28);
			this.lineMaker6.TabIndex = 43;
			this.lineMaker6.Text = "lineMaker6";
			this.lineMaker6.VerticalLine = true;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Snow;
			this.ClientSize = new System.Drawing.Size(920, 590);
			this.Controls.Add(this.borderE);
			this.Controls.Add(this.office07Button12);
			this.Controls.Add(this.lineMaker6);
			this.Controls.Add(this.office07Button4);
			this.Controls.Add(this.circleButton1);
			this.Controls.Add(this.titleButtons1);
			this.Controls.Add(this.panelSouth);
			this.Controls.Add(this.panelNorth);
			this.Controls.Add(this.borderW);
			this.Controls.Add(this.vistaRichTextBox1);
			this.Controls.Add(this.office07Button7);
			this.Controls.Add(this.comboBox3);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lineMaker5);
			this.Controls.Add(this.office07Button5);
			this.Controls.Add(this.office07Button2);
			this.Controls.Add(this.office07Button6);
			this.Controls.Add(this.office07Button3);
			this.Controls.Add(this.office07Button1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.comboBox2);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.office07Button9);
			this.Controls.Add(this.lineMaker4);
			this.Controls.Add(this.office07Button11);
			this.Controls.Add(this.office07Button8);
			this.Controls.Add(this.lineMaker3);
			this.Controls.Add(this.office07Button10);
			this.Controls.Add(this.lineMaker2);
			this.Controls.Add(this.lineMaker1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "Form1";
			this.Text = "VistaNoteTELSAREX";
			this.TransparencyKey = System.Drawing.Color.Snow;
			this.Deactivate += new System.EventHandler(this.Form1_Deactivate);
			this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDoubleClick);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
			this.Resize += new System.EventHandler(this.Form1_Resize);
			this.Activated += new System.EventHandler(this.Form1_Activated);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseUp);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
			this.panelNorth.ResumeLayout(false);
			this.panelSouth.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Both reads are wrapped so that a missing or invalid setting, such as a font size the
		/// Font constructor rejects, shows up as a message. Whatever was assigned before the
		/// failure stays in place.
		/// </summary>
		private void LoadConfigurationFile()
		{
			try
			{
				skin=ConfigHandler.GetConfigSetting("skincolor");
				vistaRichTextBox1.Font=new Font(ConfigHandler.GetConfigSetting("font"),ConfigHandler.GetConfigSettingFloat("fontsize"));
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message,"VistaNoteTELSAREX",MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}
		}

		private void office07Button3_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{

			// Yes saves and then destroys the window handle, unless the Save dialog is cancelled,
			// No destroys it without saving, and Cancel keeps the window. Font and skin are
			// written to the config in every case, Cancel included.
			if(alert==true)
			{
				ChangeAlert();
				
				// answer is read right after ChangeAlert. On Yes, saveFiles leaves alert false
				// only when the text reached a file, and only then is the handle destroyed.
				if(answer==1)
				{
					saveFiles();
					if(alert==false)
					{
						openclose=false;
						this.DestroyHandle();
					}
				}
				else
				{
					if (answer==2)
					{
						openclose=false;
						this.DestroyHandle();
					}
					else
					{
						if(answer==3)
						{
						}
					}
				}
			}
			else
			{
				openclose=false;
				this.DestroyHandle();
			}
			ConfigHandler.replaceConfigSettings("font",vistaRichTextBox1.Font.Name);
			ConfigHandler.replaceConfigSettings("fontsize",vistaRichTextBox1.Font.Size.ToString());
			ConfigHandler.replaceConfigSettings("skincolor",skin);
			
		}

		private void office07Button2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Toggles between the hand-made maximize and the saved normal bounds.
			MaxorRestore();
		}

		private void office07Button1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.WindowState=FormWindowState.Minimized;
		}
		/// <summary>
		/// bodyColor fills the body and the resize background, titleTopColor to titleBottomColor is
		/// the title gradient, and menuTopColor to menuBottomColor is the toolbar gradient.
		/// </summary>
		private void AeroBlue()
		{
			// In each palette the title bottom equals the body colour, so the title gradient runs
			// into the body, and every toolbar gradient ends in white.
			bodyColor = Color.FromArgb(189,226,234);
			titleTopColor = Color.FromArgb(223,252,254);
			titleBottomColor = Color.FromArgb(189,226,234);
			menuTopColor = Color.FromArgb(165,210,224);
			menuBottomColor = Color.FromArgb(255,255,255);
		}

		private void AeroRed()
		{
			bodyColor = Color.FromArgb(234, 189,189);
			titleTopColor = Color.FromArgb(254, 223,223);
			titleBottomColor = Color.FromArgb(234,189,189);
			menuTopColor = Color.FromArgb(224,165,165);
			menuBottomColor = Color.FromArgb(255,255,255);
		}

		private void AeroGray()
		{
			bodyColor = Color.FromArgb(231,231,231);
			titleTopColor = Color.FromArgb(252,253,253);
			titleBottomColor = Color.FromArgb(231,231,231);
			menuTopColor = Color.FromArgb(215,215,215);
			menuBottomColor = Color.FromArgb(255,255,255);
		}

		private void AeroGreen()
		{
			bodyColor = Color.FromArgb(191,234,189);
			titleTopColor = Color.FromArgb(225,254,223);
			titleBottomColor = Color.FromArgb(191,234,189);
			menuTopColor = Color.FromArgb(168,224,165);
			menuBottomColor = Color.FromArgb(255,255,255);
		}
		
		private void MaxorRestore()
		{
			// normalBounds true means the form is at its saved normal bounds. With no system
			// border, maximizing is done by hand. The form moves to (-1,-1) and grows 2 pixels past
			// the working area so its 1-pixel outline lies off-screen: a 1920x1040 working area
			// gives 1922x1042.
			if(normalBounds==true)
			{
				// maximized changes before Location and Size, so the Resize events raised by these
				// assignments see it set and leave the saved normal bounds alone.
				maximized=true;
				this.Location=new Point(-1,-1);
				this.Size=new Size(SystemInformation.WorkingArea.Width+2,SystemInformation.WorkingArea.Height+2);
				// By their key names in imageList1, image 1 is the restore glyph and image 0 the
				// maximize glyph.
				titleButtons1.office07Button2.Image=imageList1.Images[1];
				titleButtons1.office07Button2.Refresh();
				normalBounds=false;
			}
			else
			{
				// Cleared first so that the Resize raised by restoring records the restored bounds
				// again.
				maximized=false; 
				this.Location=new Point(savedX,savedY);
				this.Size=new Size(savedWidth,savedHeight);
				titleButtons1.office07Button2.Image=imageList1.Images[0];
				titleButtons1.office07Button2.Refresh();
				normalBounds=true;
			}
		}

		/// <summary>
		/// Writes the box as plain text. A known path is overwritten without asking, while an
		/// unnamed document goes through the Save dialog. Cancelling that dialog sets alert to
		/// true, which is how callers tell that nothing was saved.
		/// </summary>
		private void saveFiles()
		{
			// Makes the window fully opaque, listed in the taskbar and in front before any dialog
			// appears. The same three steps come before dialogs throughout the class.
			this.Opacity=1;
			this.ShowInTaskbar=true;
			this.BringToFront();
			if(filePath!="Blank")
			{
				vistaRichTextBox1.SaveFile(filePath,RichTextBoxStreamType.PlainText);
				this.Refresh();
				alert=false;
			}
			else
			{
				if(saveFile.ShowDialog() == DialogResult.OK)
				{
					vistaRichTextBox1.SaveFile(saveFile.FileName,RichTextBoxStreamType.PlainText);
					// The full path from FileInfo becomes filePath, so later saves go to that file
					// and Paint shows its name.
					FileInfo fileInfo = new FileInfo ( saveFile.FileName );
					filePath=fileInfo.FullName;
					this.Refresh();
					alert=false;
				}
				else
				{
					alert=true;
				}
			}
		}

		/// <summary>
		/// Always asks for a path. Cancelling leaves filePath and alert as they were, unlike
		/// saveFiles.
		/// </summary>
		private void SaveAsFiles()
		{
			this.Opacity=1;
			this.ShowInTaskbar=true;
			this.BringToFront();
			if(saveFile.ShowDialog() == DialogResult.OK)
			{
				vistaRichTextBox1.SaveFile(saveFile.FileName,RichTextBoxStreamType.PlainText);
				FileInfo fileInfo = new FileInfo ( saveFile.FileName );
				filePath=fileInfo.FullName;
				this.Refresh();
				alert=false;
			}
		}

		/// <summary>
		/// A YesNoCancel box returns one of those three results, and closing the box counts as
		/// Cancel, so answer is always set. Yes and No clear alert before any saving happens; a Yes
		/// caller relies on saveFiles to set it again if the save is abandoned.
		/// </summary>
		private void ChangeAlert()
		{
			DialogResult dialogResult =  MessageBox.Show("Do you want to save changes?",
				"VistaNoteTELSAREX", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
			if (dialogResult == DialogResult.Yes) 
			{
				answer=1;
				alert=false;
			}
			else 
			{
				if (dialogResult == DialogResult.No)
				{
					answer=2;
					alert=false;
				}
				else
				{
					if (dialogResult == DialogResult.Cancel)
					{
						answer=3;
						alert=true;
					}
				}
			}
		}

		/// <summary>
		/// Clears the text and returns to the unnamed state. With unsaved changes it prompts first:
		/// Yes clears only once the save completed, No clears at once, and Cancel keeps everything.
		/// </summary>
		private void New()
		{
			this.Opacity=1;
			this.ShowInTaskbar=true;
			this.BringToFront();
			if(alert==false)
			{
				vistaRichTextBox1.Clear();
				filePath="Blank";
                this.Refresh();
				alert=false;
			}
			else
			{
				ChangeAlert();
					
				if(answer==1)
				{
					saveFiles();
					if(alert==false)
					{
						vistaRichTextBox1.Clear();
						filePath="Blank";
						this.Refresh();
						alert=false;
					}
				}
				else
				{
					if (answer==2)
					{
						vistaRichTextBox1.Clear();
						filePath="Blank";
						this.Refresh();
						alert=false;
					}
					else
					{
						if(answer==3)
						{
						}
					}
				}
			}
			// The New button's back colour is reset on every path, Cancel included.
			office07Button4.BackColor=Color.Transparent;
			office07Button4.Refresh();
		}

		/// <summary>
		/// Loads a file chosen in the dialog as plain text and records its full path. With unsaved
		/// changes, Yes saves first and skips the Open dialog if that save was cancelled. A
		/// cancelled Save or Open dialog leaves alert true, so the next action prompts again.
		/// </summary>
		public void Open()
		{
			this.Opacity=1;
			this.ShowInTaskbar=true;
			this.BringToFront();
			if(alert==false)
			{
				if(openFile.ShowDialog() == DialogResult.OK)
				{
					vistaRichTextBox1.Clear();
					FileInfo fileInfo = new FileInfo ( openFile.FileName );
					vistaRichTextBox1.LoadFile(openFile.FileName,RichTextBoxStreamType.PlainText);
					filePath=fileInfo.FullName;
					this.Refresh();
					alert=false;
				}
			}
			else
			{
				ChangeAlert();
					
				if(answer==1)
				{
					saveFiles();
					if(alert==false && openFile.ShowDialog() == DialogResult.OK)
					{
						vistaRichTextBox1.Clear();
						FileInfo fileInfo = new FileInfo ( openFile.FileName );
						vistaRichTextBox1.LoadFile(openFile.FileName,RichTextBoxStreamType.PlainText);
						// After a prompted load the font is rebuilt from the name in comboBox1 at
						// the current size. The unprompted branch above keeps the box font as it
						// was.
						vistaRichTextBox1.Font=new Font(comboBox1.combo1.Text,vistaRichTextBox1.Font.Size);
						filePath=fileInfo.FullName;
						this.Refresh();
						alert=false;
					}
					else
					{
						alert=true;
					}
				}
				else
				{
					if (answer==2)
					{
						if(openFile.ShowDialog() == DialogResult.OK)
						{
							vistaRichTextBox1.Clear();
							FileInfo fileInfo = new FileInfo ( openFile.FileName );
							vistaRichTextBox1.LoadFile(openFile.FileName,RichTextBoxStreamType.PlainText);
							vistaRichTextBox1.Font=new Font(comboBox1.combo1.Text,vistaRichTextBox1.Font.Size);
							filePath=fileInfo.FullName;
							this.Refresh();
							alert=false;
						}
						else
						{
							alert=true;
						}
					}
					else
					{
						if(answer==3)
						{
						}
					}
				}
			}
		}

		/// <summary>
		/// Print is given pageStart and the text length, and its return value becomes the start of
		/// the next page. For 5000 characters, a first page returning 2100 sets HasMorePages and
		/// the next page begins at 2100; once the result reaches 5000 the job ends.
		/// </summary>
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			pageStart = vistaRichTextBox1.Print(pageStart, vistaRichTextBox1.TextLength, e);  
			if (pageStart < vistaRichTextBox1.TextLength)  
			{     
				e.HasMorePages = true;  
			}  
			else  
			{  
				e.HasMorePages = false;  
			} 

		}

		/// <summary>
		/// Resetting here lets the next print or preview start from the first character instead of
		/// where the last job stopped.
		/// </summary>
		private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			pageStart=0;
		}

		/// <summary>
		/// Lists every match of the find text in FindForm's list. Each match gets one row whose
		/// text is the character offset and whose subitem is the matched text; an empty find text
		/// only shows a message. The list is not cleared here, so callers clear it first when they
		/// want fresh results.
		/// </summary>
		private void search()
		{
			#region modify
			string word = comboBox3.textBox1.Text;
			if(word != "")
			{  
				VistaSearcher vs = new VistaSearcher(word,caseSen);  
				// Each next search starts at the match offset plus the word length, so scanning
				// moves past the text just found. The loop ends when Search returns a negative
				// index.
				int index = vs.Search(vistaRichTextBox1.Text,0);  
				while(index>=0)  
				{  
					text = vistaRichTextBox1.Text;
					vistaRichTextBox1.AutoWordSelection = true;
					try
					{
						// The row is added with the offset as its text. The loop below then runs
						// once, with row equal to the new count, and adds the matched text, as it
						// appears in the box, to that last row. For example, a match of "cat" at
						// 42 adds row "42" with subitem "cat".
						string text1 = text.Substring (index, word.Length); 
						frm.listView1.Items.Add(index.ToString());
						for(row = frm.listView1.Items.Count; row <=  frm.listView1.Items.Count; row++)
						{
							frm.listView1.Items[row-1].SubItems.Add(text1);
						}
						vistaRichTextBox1.Select(0,0);
						index=vs.Search(vistaRichTextBox1.Text,index+word.Length);
					}
					catch(Exception exc)
					{
						MessageBox.Show(exc.Message,"VistaNote",MessageBoxButtons.OK,MessageBoxIcon.Stop);
					}
			
				}
				#endregion 
			}
			else
			{
				MessageBox.Show("There isn't any searcing word","VistaNote",MessageBoxButtons.OK,MessageBoxIcon.Stop);

			}
			#region bg
			// Striping: the first loop steps by two from 0 and paints the even rows white, and the
			// second steps by two from 1 and tints the odd rows. With 5 rows, rows 0, 2 and 4 are
			// white and rows 1 and 3 tinted.
			int count;
			count = frm.listView1.Items.Count;
			for(int item =  0; item < count; item++)
			{
				frm.listView1.Items[item].BackColor = Color.White;
				item++;
			}
			for(int item =  1; item < count; item++)
			{
				frm.listView1.Items[item].BackColor = Color.FromArgb(248,248,241);
				item++;
			}
			#endregion
		}

		/// <summary>
		/// Replaces every match of the find text with the text in FindForm's replace box. After
		/// each replacement the next search starts at the match offset plus the replacement length,
		/// so inserted text is not searched again: replacing "a" by "bb" at offset 3 resumes at 5.
		/// With listed matches it passes caseSen; with an empty list it passes false and needs a
		/// non-empty find text.
		/// </summary>
		private void replaceAll()
		{
			VistaSearcher vs;
			int index;
			if(frm.listView1.Items.Count != 0)
			{
				vs = new VistaSearcher(comboBox3.textBox1.Text,caseSen);  
				index = vs.Search(vistaRichTextBox1.Text,0);

				while(index>=0)
				{
					text = vistaRichTextBox1.Text;
					vistaRichTextBox1.AutoWordSelection = true;
					vistaRichTextBox1.Select(index,comboBox3.textBox1.Text.Length);
					vistaRichTextBox1.SelectedText=frm.comboBox1.textBox1.Text;
					index=vs.Search(vistaRichTextBox1.Text,index+frm.comboBox1.textBox1.Text.Length);
				}
				vistaRichTextBox1.Refresh();
			}
			else
			{
				if(comboBox3.textBox1.Text!="")
				{
					vs = new VistaSearcher(comboBox3.textBox1.Text,false);  
					index = vs.Search(vistaRichTextBox1.Text,0);  

					while(index>=0)  
					{  
						text = vistaRichTextBox1.Text;
						vistaRichTextBox1.AutoWordSelection = true;
						try
						{
							vistaRichTextBox1.Select(index,comboBox3.textBox1.Text.Length);
							vistaRichTextBox1.SelectedText=frm.comboBox1.textBox1.Text;
							index=vs.Search(vistaRichTextBox1.Text,index+frm.comboBox1.textBox1.Text.Length);
						}
						catch
						{
							
						}

					}
					vistaRichTextBox1.Refresh();
				}
				else
				{
					MessageBox.Show("There isn't any searcing word","VistaNote",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				}
			}
		}

		/// <summary>
		/// Replaces the match chosen in the list. The row text gives the offset, and the length
		/// comes from the find word shown in FindForm's label2. With no row selected the indexer
		/// throws, and the catch leaves the text unchanged.
		/// </summary>
		private void replaceOne()
		{
			try 
			{
				int index=Convert.ToInt32(frm.listView1.SelectedItems[0].Text);
				vistaRichTextBox1.Select(index,frm.label2.Text.Length);
				vistaRichTextBox1.SelectedText=frm.comboBox1.textBox1.Text;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Builds a new FindForm each time and attaches the same three handlers. search must run
		/// before label4 is set, because the count shown is the list's row count after the search.
		/// </summary>
		private void FindReplace()
		{
			frm = new FindForm();
			frm.listView1.MouseClick += new MouseEventHandler(listView1_MouseClick);
			frm.office07Button2.MouseClick += new MouseEventHandler(findoffice07Button2_MouseClick);
			frm.office07Button3.MouseClick += new MouseEventHandler(findoffice07Button3_MouseClick);
			if(comboBox3.textBox1.Text!="")
			{
				search();
				frm.label2.Text=comboBox3.textBox1.Text;
				frm.label4.Text=frm.listView1.Items.Count.ToString();
				frm.Show();
			}
			else
			{
				MessageBox.Show("There isn't any finding word","VistaNote",MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// Selects the clicked match in the box, using the length of the current find text. With no
		/// row selected the indexer throws, and the catch only puts focus back in the box.
		/// </summary>
		private void listView1_MouseClick(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				try
				{
					vistaRichTextBox1.Focus();
					vistaRichTextBox1.Select(Convert.ToInt32(frm.listView1.SelectedItems[0].Text),comboBox3.textBox1.Text.Length);
					vistaRichTextBox1.GetPositionFromCharIndex(Convert.ToInt32(frm.listView1.SelectedItems[0].Text));
					
				}
				catch
				{
					vistaRichTextBox1.Focus();
					
				}
			}
		}
		
		/// <summary>
		/// One replacement can shift the offsets of later matches, so the list is cleared and
		/// searched again to match the new text.
		/// </summary>
		private void findoffice07Button3_MouseClick(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				try
				{
				
					replaceOne();
					frm.listView1.Items.Clear();
					search();
					alert=true;
				}
				catch
				{
				}
			}
		}
		/// <summary>
		/// label5 reports the row count from the last search, read before the list is cleared; 4
		/// rows gives "4 words replace". Afterwards the count shows 0, and both replace buttons
		/// stay disabled until a new find.
		/// </summary>
		private void findoffice07Button2_MouseClick(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{

				replaceAll();
				frm.label5.Text=frm.listView1.Items.Count.ToString()+" words replace";
				frm.listView1.Items.Clear();
				frm.label2.Text=comboBox3.textBox1.Text;
				frm.label4.Text=frm.listView1.Items.Count.ToString();
				frm.office07Button2.Enabled=false;
				frm.office07Button3.Enabled=false;
				alert=true;
			}
		}

		/// <summary>
		/// Cut and Copy, on the toolbar and in the context menu, are enabled only while some text
		/// is selected.
		/// </summary>
		private void vistaRichTextBox1_SelectionChanged(object sender, System.EventArgs e)
		{
			if(vistaRichTextBox1.SelectedText!="")
			{
				office07Button3.Enabled=true;
				office07Button1.Enabled=true;
				menuItem9.Enabled=true;
				menuItem10.Enabled=true;
			}
			else
			{
				office07Button3.Enabled=false;
				office07Button1.Enabled=false;
				menuItem9.Enabled=false;
				menuItem10.Enabled=false;
			}
		}

		/// <summary>
		/// KeyPress fires for keys that produce a character, so typing marks the document changed,
		/// while keys such as the arrows do not.
		/// </summary>
		private void vistaRichTextBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			alert=true;
		}
		/// <summary>
		/// Undo and Redo, on the toolbar and in the context menu, follow the box's CanUndo and
		/// CanRedo after each text change.
		/// </summary>
		private void vistaRichTextBox1_TextChanged(object sender, System.EventArgs e)
		{
			office07Button8.Enabled=vistaRichTextBox1.CanUndo;
			office07Button10.Enabled=vistaRichTextBox1.CanRedo;
			menuItem2.Enabled=vistaRichTextBox1.CanUndo;
			menuItem7.Enabled=vistaRichTextBox1.CanRedo;
		}

		

		/// <summary>
		/// Accepts any drag with the Copy effect; DragDrop then acts only on dropped files.
		/// </summary>
		private void vistaRichTextBox1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = DragDropEffects.Copy;
		}

		/// <summary>
		/// Loads a dropped file as plain text, going through the same unsaved-changes prompt as
		/// Open. Only element 0 of the dropped list is read, so dropping several files loads just
		/// one.
		/// </summary>
		private void vistaRichTextBox1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				if(alert==true)
				{
					ChangeAlert();
					
					if(answer==1)
					{
						saveFiles();
						if(alert==false)
						{
							vistaRichTextBox1.Clear();
							Array file = (Array)e.Data.GetData(DataFormats.FileDrop);
							if (file != null) 
							{
								string fileName = file.GetValue(0).ToString();
								FileInfo fileInfo = new FileInfo ( fileName );
								filePath=fileInfo.FullName;
								this.Refresh();
								vistaRichTextBox1.LoadFile(fileName,RichTextBoxStreamType.PlainText);
							}
							alert=false;
						}
					}
					else
					{
						if (answer==2)
						{
							Array file = (Array)e.Data.GetData(DataFormats.FileDrop);
							if (file != null) 
							{
								string fileName = file.GetValue(0).ToString();
								FileInfo fileInfo = new FileInfo ( fileName );
								filePath=fileInfo.FullName;
								this.Refresh();
								vistaRichTextBox1.LoadFile(fileName,RichTextBoxStreamType.PlainText);
							}
							alert=false;
						}
						else
						{
							if(answer==3)
							{
							}
						}
					}
				}
				else
				{
					Array file = (Array)e.Data.GetData(DataFormats.FileDrop);
					if (file != null) 
					{
						string fileName = file.GetValue(0).ToString();
						FileInfo fileInfo = new FileInfo ( fileName );
						filePath=fileInfo.FullName;
						this.Refresh();
						vistaRichTextBox1.LoadFile(fileName,RichTextBoxStreamType.PlainText);
					}
					alert=false;
				}
			}
		}

		#region Form
		private void vistaRichTextBox1_MouseEnter(object sender, System.EventArgs e)
		{
			vistaRichTextBox1.Cursor=Cursors.IBeam;
		}

		private void vistaRichTextBox1_MouseLeave(object sender, System.EventArgs e)
		{
			vistaRichTextBox1.Cursor=Cursors.Default;
		}

		/// <summary>
		/// A left click in the text resets the round button, so its next click opens the menu
		/// again.
		/// </summary>
		private void vistaRichTextBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				circleButton1.ControlLeave=false;
				openMenu=true;
				circleButton1.Refresh();
			}
		}
		/// <summary>
		/// The saved bounds are refreshed only when not maximized, so a maximize keeps the bounds
		/// to restore. During an edge drag the repaint is left to the press and release handlers.
		/// </summary>
		private void Form1_Resize(object sender, System.EventArgs e)
		{
			if(maximized==false)
			{
				savedWidth=this.ClientRectangle.Width;
				savedHeight=this.ClientRectangle.Height;
				savedX=this.Location.X;
				savedY=this.Location.Y;
				if(resizing==false)
				{
					this.Refresh();
				}
			}
		}

		/// <summary>
		/// Double-clicking the form surface, such as the painted title bar, toggles between
		/// maximize and restore.
		/// </summary>
		private void Form1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				MaxorRestore();
			}
		}
		
		private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			
			// With alert clear, the close goes ahead without a prompt. On Yes with a completed
			// save, or on No, Close is called while alert is already false, so a repeat of this
			// handler skips the prompt.
			if(alert==true)
			{
				ChangeAlert();
					
				if(answer==1)
				{
					saveFiles();
					if(alert==false)
					{
						this.Close();
					}
					else
					{
						e.Cancel=true;
					}
				}
				else
				{
					if (answer==2)
					{
						this.Close();
					}
					else
					{
						if(answer==3)
						{
							// Cancel stops the close, as a cancelled Save dialog after Yes does.
							e.Cancel=true;
						}
					}
				}
			}
		}

		private void Form1_Activated(object sender, System.EventArgs e)
		{
			// Paste is enabled only when the clipboard holds text the box can paste. Every toolbar
			// and title button gets Active set here, and Deactivate clears it.
			if(vistaRichTextBox1.CanPaste(DataFormats.GetFormat(DataFormats.Text)))
			{
				office07Button2.Enabled=true;
				menuItem11.Enabled=true;
			}
			else
			{
				office07Button2.Enabled=false;
				menuItem11.Enabled=false;
			}
			office07Button1.Active=true;
			office07Button2.Active=true;
			office07Button3.Active=true;
			office07Button4.Active=true;
			office07Button5.Active=true;
			office07Button6.Active=true;
			office07Button8.Active=true;
			office07Button9.Active=true;
			office07Button10.Active=true;
			office07Button11.Active=true;
			office07Button7.Active=true;
			office07Button12.Active=true;
			titleButtons1.office07Button1.Active=true;
			titleButtons1.office07Button2.Active=true;
			titleButtons1.office07Button3.Active=true;

		}

		private void Form1_Deactivate(object sender, System.EventArgs e)
		{
			office07Button1.Active=false;
			office07Button2.Active=false;
			office07Button3.Active=false;
			office07Button4.Active=false;
			office07Button5.Active=false;
			office07Button6.Active=false;
			office07Button8.Active=false;
			office07Button9.Active=false;
			office07Button10.Active=false;
			office07Button11.Active=false;
			office07Button7.Active=false;
			office07Button12.Active=false;
			titleButtons1.office07Button1.Active=false;
			titleButtons1.office07Button2.Active=false;
			titleButtons1.office07Button3.Active=false;
		}
		
		private void Form1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// The | operator evaluates all four tests, and the check passes when any of them is
			// positive, so a client area of zero size skips drawing.
			if(this.ClientRectangle.X>0 | this.ClientRectangle.Y>0| this.ClientRectangle.Width>0| this.ClientRectangle.Height>0)
			{
				// The skin string picks a palette by enum name. An unknown name leaves the colour
				// fields as they were, which before any match is the default Color value.
				if(skin==Convert.ToString(SelectSkin.AeroBlue))
				{
					AeroBlue();
				}
				else
					if(skin==Convert.ToString(SelectSkin.AeroRed))
				{
					AeroRed();
				}
				else
					if(skin==Convert.ToString(SelectSkin.AeroGray))
				{
					AeroGray();
				}
				else
					if(skin==Convert.ToString(SelectSkin.AeroGreen))
				{
					AeroGreen();
				}


				
				SolidBrush backBrush=new SolidBrush(bodyColor);
				// aeroBrush does not depend on the skin: it backs whitePen, the light inner line,
				// with a near-white vertical gradient over the whole client area.
				LinearGradientBrush aeroBrush=new LinearGradientBrush(this.ClientRectangle,Color.FromArgb(252,252,252),Color.FromArgb(223,254,255),90,true);
				e.Graphics.FillRectangle(backBrush,this.ClientRectangle.X+2,this.ClientRectangle.Y+2,this.ClientRectangle.Width-4,this.ClientRectangle.Height-4);
				
				e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

				//Title Bar Brush
				Rectangle titleRect=new Rectangle(this.ClientRectangle.X+2,this.ClientRectangle.Y+2,this.ClientRectangle.Width-4,30);

				//Menu Bar Brush
				Rectangle menuRect=new Rectangle(this.ClientRectangle.X+2,titleRect.Bottom-1,this.ClientRectangle.Width-4,50);

				//Footer Bar Brush
				Rectangle footRect=new Rectangle(this.ClientRectangle.X+1,menuRect.Bottom,this.ClientRectangle.Width-4,8);

				// Bands for a 920x590 client: the body is inset 2 pixels (x 2 to 918, y 2 to 588),
				// the title runs from y 2 to 32, the toolbar from 31 to 81, and the footer from 81
				// to 89. The toolbar overlaps the title by one row, and the title is filled last,
				// so it covers that shared row.
				LinearGradientBrush titleBrush=new LinearGradientBrush(titleRect,titleTopColor,titleBottomColor,90,true);
				LinearGradientBrush menuBrush=new LinearGradientBrush(menuRect,menuTopColor,menuBottomColor,90,true);
				// The footer gradient fades from opaque grey to the same grey with alpha 1, so the
				// band under the toolbar becomes almost fully see-through at its bottom.
				LinearGradientBrush footBrush=new LinearGradientBrush(footRect,Color.FromArgb(178,190,191),Color.FromArgb(001,178,190,191),90,true);

				titleBrush.WrapMode=WrapMode.Tile;
				menuBrush.WrapMode=WrapMode.Tile;
				footBrush.WrapMode=WrapMode.Tile;
				e.Graphics.FillRectangle(menuBrush,menuRect);
				e.Graphics.FillRectangle(footBrush,footRect);
				e.Graphics.FillRectangle(titleBrush,titleRect);
				Pen blackPen=new Pen(Color.FromArgb(112,112,112));

				Pen whitePen=new Pen(aeroBrush);
				// The short two-pixel strokes at each corner step the outline inward to round the
				// corners. On each edge the black line lies on the outermost pixel row or column
				// and the light line one pixel inside it, stopping 4 or 5 pixels short of the
				// corners.
				e.Graphics.DrawLine(whitePen,this.ClientRectangle.X+3,this.ClientRectangle.Y+1,this.ClientRectangle.X+4,this.ClientRectangle.Y+1);
				e.Graphics.DrawLine(whitePen,this.ClientRectangle.X+2,this.ClientRectangle.Y+2,this.ClientRectangle.X+3,this.ClientRectangle.Y+2);
				e.Graphics.DrawLine(whitePen,this.ClientRectangle.X+2,this.ClientRectangle.Y+2,this.ClientRectangle.X+2,this.ClientRectangle.Y+3);


				e.Graphics.DrawLine(whitePen,this.ClientRectangle.X+2,this.ClientRectangle.Bottom-4,this.ClientRectangle.X+2,this.ClientRectangle.Bottom-3);
				e.Graphics.DrawLine(whitePen,this.ClientRectangle.X+3,this.ClientRectangle.Bottom-3,this.ClientRectangle.X+3,this.ClientRectangle.Bottom-2);
				e.Graphics.DrawLine(whitePen,this.ClientRectangle.X+3,this.ClientRectangle.Bottom-2,this.ClientRectangle.X+4,this.ClientRectangle.Bottom-2);


				e.Graphics.DrawLine(whitePen,this.ClientRectangle.Right-4,this.ClientRectangle.Y+2,this.ClientRectangle.Right-3,this.ClientRectangle.Y+2);
				e.Graphics.DrawLine(whitePen,this.ClientRectangle.Right-3,this.ClientRectangle.Y+3,this.ClientRectangle.Right-2,this.ClientRectangle.Y+3);
				e.Graphics.DrawLine(whitePen,this.ClientRectangle.Right-2,this.ClientRectangle.Y+3,this.ClientRectangle.Right-2,this.ClientRectangle.Y+4);

				e.Graphics.DrawLine(whitePen,this.ClientRectangle.Right-3,this.ClientRectangle.Bottom-4,this.ClientRectangle.Right-3,this.ClientRectangle.Bottom-3);
				e.Graphics.DrawLine(whitePen,this.ClientRectangle.Right-4,this.ClientRectangle.Bottom-3,this.ClientRectangle.Right-4,this.ClientRectangle.Bottom-2);
				e.Graphics.DrawLine(whitePen,this.ClientRectangle.Right-5,this.ClientRectangle.Bottom-2,this.ClientRectangle.Right-4,this.ClientRectangle.Bottom-2);
				e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
				e.Graphics.DrawLine(blackPen,this.ClientRectangle.X+4,this.ClientRectangle.Y,this.ClientRectangle.Right-5,this.ClientRectangle.Y);
				e.Graphics.DrawLine(whitePen,this.ClientRectangle.X+4,this.ClientRectangle.Y+1,this.ClientRectangle.Right-5,this.ClientRectangle.Y+1);


				e.Graphics.DrawLine(blackPen,this.ClientRectangle.X,this.ClientRectangle.Y+4,this.ClientRectangle.X,this.ClientRectangle.Bottom-5);
				e.Graphics.DrawLine(whitePen,this.ClientRectangle.X+1,this.ClientRectangle.Y+4,this.ClientRectangle.X+1,this.ClientRectangle.Bottom-5);
					
				e.Graphics.DrawLine(blackPen,this.ClientRectangle.Right-1,this.ClientRectangle.Y+4,this.ClientRectangle.Right-1,this.ClientRectangle.Bottom-5);
				e.Graphics.DrawLine(whitePen,this.ClientRectangle.Right-2,this.ClientRectangle.Y+4,this.ClientRectangle.Right-2,this.ClientRectangle.Bottom-5);


				e.Graphics.DrawLine(blackPen,this.ClientRectangle.X+4,this.ClientRectangle.Bottom-1,this.ClientRectangle.Right-5,this.ClientRectangle.Bottom-1);
				e.Graphics.DrawLine(whitePen,this.ClientRectangle.X+4,this.ClientRectangle.Bottom-2,this.ClientRectangle.Right-5,this.ClientRectangle.Bottom-2);

				e.Graphics.DrawLine(blackPen,this.ClientRectangle.X+2,this.ClientRectangle.Y+1,this.ClientRectangle.X+3,this.ClientRectangle.Y+1);
				e.Graphics.DrawLine(blackPen,this.ClientRectangle.X+1,this.ClientRectangle.Y+2,this.ClientRectangle.X+2,this.ClientRectangle.Y+2);
				e.Graphics.DrawLine(blackPen,this.ClientRectangle.X+1,this.ClientRectangle.Y+2,this.ClientRectangle.X+1,this.ClientRectangle.Y+3);


				e.Graphics.DrawLine(blackPen,this.ClientRectangle.X+1,this.ClientRectangle.Bottom-4,this.ClientRectangle.X+1,this.ClientRectangle.Bottom-3);
				e.Graphics.DrawLine(blackPen,this.ClientRectangle.X+2,this.ClientRectangle.Bottom-3,this.ClientRectangle.X+2,this.ClientRectangle.Bottom-2);
				e.Graphics.DrawLine(blackPen,this.ClientRectangle.X+2,this.ClientRectangle.Bottom-2,this.ClientRectangle.X+3,this.ClientRectangle.Bottom-2);


				e.Graphics.DrawLine(blackPen,this.ClientRectangle.Right-4,this.ClientRectangle.Y+1,this.ClientRectangle.Right-3,this.ClientRectangle.Y+1);
				e.Graphics.DrawLine(blackPen,this.ClientRectangle.Right-3,this.ClientRectangle.Y+2,this.ClientRectangle.Right-2,this.ClientRectangle.Y+2);
				e.Graphics.DrawLine(blackPen,this.ClientRectangle.Right-2,this.ClientRectangle.Y+2,this.ClientRectangle.Right-2,this.ClientRectangle.Y+3);

				e.Graphics.DrawLine(blackPen,this.ClientRectangle.Right-2,this.ClientRectangle.Bottom-4,this.ClientRectangle.Right-2,this.ClientRectangle.Bottom-3);
				e.Graphics.DrawLine(blackPen,this.ClientRectangle.Right-3,this.ClientRectangle.Bottom-3,this.ClientRectangle.Right-3,this.ClientRectangle.Bottom-2);
				e.Graphics.DrawLine(blackPen,this.ClientRectangle.Right-4,this.ClientRectangle.Bottom-2,this.ClientRectangle.Right-3,this.ClientRectangle.Bottom-2);
				// The caption is drawn in bold at (50,12), followed by " - " and the file name in
				// regular weight, placed just after the measured caption width. For an unnamed
				// document, Path.GetFileName("Blank") gives "Blank".
				Font f1 = new Font(this.Font.Name,this.Font.Size,FontStyle.Bold);
				SizeF size=e.Graphics.MeasureString(this.Text,f1);
				e.Graphics.DrawString(this.Text,f1,Brushes.Black,this.ClientRectangle.X+50,this.ClientRectangle.Y+12);
				e.Graphics.DrawString(" - "+ Path.GetFileName(filePath),this.Font,Brushes.Black,this.ClientRectangle.X+size.Width+50,this.ClientRectangle.Y+12);
				// Every brush and pen, and the bold font, is created for each paint and disposed
				// here.
				backBrush.Dispose();
				aeroBrush.Dispose();
				blackPen.Dispose();
				whitePen.Dispose();
				titleBrush.Dispose();
				menuBrush.Dispose();
				footBrush.Dispose();
				f1.Dispose();
			}
		}

		private void Form1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button==MouseButtons.Left)
			{
				// Dragging starts only for a left press while not maximized. The press point is
				// kept in client coordinates so the window moves with that point under the cursor.
				if(maximized==false)
				{
					dragging=true;
					pointClicked = new Point(e.X,e.Y);
					circleButton1.ControlLeave=false;
					openMenu=true;
					circleButton1.Refresh();
					
				}
			}
			else
			{
				dragging=false;
			}
		}
		
		private void Form1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
					
			if(dragging==true)
			{
				// The cursor's screen position minus the press offset gives the new top-left:
				// pressed at (100,10) with the cursor now at screen (600,300), the window moves to
				// (500,290).
				Point tmp=this.PointToScreen(new Point(e.X,e.Y));
				
				tmp.Offset(-pointClicked.X,-pointClicked.Y);
				this.Location=tmp;
			}
			
			// Deactive(true) is called on all three pickers on every mouse move over the form,
			// whether dragging or not.
			comboBox1.Deactive(true);
			comboBox2.Deactive(true);
			comboBox3.Deactive(true);
		}

		private void Form1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button==MouseButtons.Left)
			{
				dragging=false;
			}
		}
		#endregion

		/// <summary>
		/// KeyPreview routes keys here before the focused control: Ctrl+O opens, Ctrl+N starts a
		/// new document, Ctrl+S saves, and Ctrl+P prints once the print dialog is confirmed.
		/// </summary>
		private void Form1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.Control==true)
			{
				if(e.KeyCode==Keys.O)
				{
					Open();
				}
				else
				if(e.KeyCode==Keys.N)
				{
					New();
				}
				else
				if(e.KeyCode==Keys.S)
				{
					saveFiles();
				}
				else
				if(e.KeyCode==Keys.P)
				{
					if(printDialog1.ShowDialog()==DialogResult.OK)
					{
						this.Opacity=1;
						this.ShowInTaskbar=true;
						this.BringToFront();
						printDocument1.Print();
					}
				}
			}
		}

		private void office07Button4_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				New();
			}
		}

		private void office07Button5_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				Open();
			}
		}

		private void office07Button6_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				saveFiles();
			}
		}

		/// <summary>
		/// Pastes only plain text. When the clipboard holds none, the Paste button is disabled
		/// instead.
		/// </summary>
		private void office07Button2_MouseClick_1(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				if(vistaRichTextBox1.CanPaste(DataFormats.GetFormat(DataFormats.Text)))
				{
					office07Button2.Enabled=true;
					vistaRichTextBox1.Paste(DataFormats.GetFormat(DataFormats.Text));
					alert=true;
				}
				else
				{
					office07Button2.Enabled=false;
				}
			}

		}

		/// <summary>
		/// Cutting puts the selection on the clipboard, so Paste is enabled and the document is
		/// marked changed.
		/// </summary>
		private void office07Button3_MouseClick_1(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				vistaRichTextBox1.Cut();
				office07Button2.Enabled=true;
				alert=true;
			}
		}

		/// <summary>
		/// Copying leaves the text unchanged, so alert is not touched.
		/// </summary>
		private void office07Button1_MouseClick_1(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				vistaRichTextBox1.Copy();
				office07Button2.Enabled=true;
			}
		}

		/// <summary>
		/// Undo runs only when available and marks the document changed; Redo below works the same
		/// way.
		/// </summary>
		private void office07Button8_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				if(vistaRichTextBox1.CanUndo)
				{
					vistaRichTextBox1.Undo();
					alert=true;
				}
			}
		}

		private void office07Button10_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				if(vistaRichTextBox1.CanRedo)
				{
					vistaRichTextBox1.Redo();
					alert=true;
				}
			}
		}

		/// <summary>
		/// Printing starts only when the print dialog returns OK, and PrintPage then walks the text
		/// from pageStart.
		/// </summary>
		private void office07Button9_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				this.Opacity=1;
				this.ShowInTaskbar=true;
				this.BringToFront();
				if(printDialog1.ShowDialog()==DialogResult.OK)
				{
					printDocument1.Print();
				}
			}
		}

		/// <summary>
		/// The preview reuses printDocument1, so PrintPage and EndPrint drive it as they do
		/// printing, and pageStart is back at 0 afterwards.
		/// </summary>
		private void office07Button11_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				PrintPreview pPreview = new PrintPreview();
				try 
				{
					// Mono's print dialog leaves its controller on the document, and the preview would print through it.
					printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
					pPreview.VSPrintPreview.Document = printDocument1;
					pPreview.ShowDialog();
					// Mono leaves the preview's controller on the document; later prints need a printing one.
					printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
				}
				catch(Exception exc)
				{
					MessageBox.Show(exc.Message,"VistaNote",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				}
			}
		}

		private void office07Button7_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				FindReplace();
			}
		}

		/// <summary>
		/// Pressing Enter in the find box runs the same search as the Find button.
		/// </summary>
		private void textBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Enter)
			{
				FindReplace();
			}
		}

		/// <summary>
		/// Rebuilds the box font from the name in comboBox1 and the size typed in comboBox2's text
		/// box. TryParse uses the current culture, and sizes of 0 or less are skipped because the
		/// Font constructor rejects them: "12" gives 12 points, while "abc" or "0" leaves the font
		/// as it is.
		/// </summary>
		private void combo1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			float fontSize;
			if(float.TryParse(comboBox2.textBox1.Text,out fontSize) && fontSize>0)
			{
				vistaRichTextBox1.Font=new Font(comboBox1.combo1.Text,fontSize);
			}
		}

		/// <summary>
		/// Same rebuild for edits to the size text, so a typed size takes effect without picking it
		/// from the list.
		/// </summary>
		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
			float fontSize;
			if(float.TryParse(comboBox2.textBox1.Text,out fontSize) && fontSize>0)
			{
				vistaRichTextBox1.Font=new Font(comboBox1.combo1.Text,fontSize);
			}
		}

		private void office07Button12_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				AboutBox1 ab=new AboutBox1();
				ab.ShowDialog();
			}
		}

		/// <summary>
		/// Intercepts the message named below and shows the form's own context menu instead of
		/// passing it to base.WndProc; every other message goes to the base. lParam carries the
		/// point: the low 16 bits are X and the bits above them are Y, so 0x00C80064 gives X 100
		/// and Y 200.
		/// </summary>
		[PermissionSet(SecurityAction.Demand, Name="FullTrust")]
		protected override void WndProc(ref Message m)
		{	
			if (m.Msg == 0x0313) 
			{        // WM_SYSMENU
				Point p = new Point(0);
				p.Y = Convert.ToInt32(m.LParam.ToInt64() >> 16);
				p.X = Convert.ToInt32(m.LParam.ToInt64() & 0xFFFF);
				hiddenForm.Show();
				// Restore is offered when maximized and Maximize when not. A minimized window
				// overrides this, turning Restore on and Maximize and Minimize off.
				if(maximized==true)
				{
					menuItem1.Enabled=true;
					menuItem4.Enabled=false;
				}
				else
				{
					menuItem1.Enabled=false;
					menuItem4.Enabled=true;
				}
				if(this.WindowState==FormWindowState.Minimized)
				{
					menuItem3.Enabled=false;
					menuItem1.Enabled=true;
					menuItem4.Enabled=false;
				}
				else
				{
					menuItem3.Enabled=true;
				}

				// The menu is shown on the hidden form, which is hidden again once Show returns.
				contextMenu1.Show(hiddenForm,p);
				hiddenForm.Hide();
			}
			else
				base.WndProc(ref m);
		}

		/// <summary>
		/// WindowState goes back to Normal first, and maximized is cleared before the bounds change
		/// so the Resize handler records the restored bounds.
		/// </summary>
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			this.WindowState=FormWindowState.Normal;
			maximized=false; 
			this.Location=new Point(savedX,savedY);
			this.Size=new Size(savedWidth,savedHeight);
			normalBounds=true;
		}

		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			this.WindowState=FormWindowState.Minimized;
		}

		/// <summary>
		/// Same manual maximize as MaxorRestore, with maximized set before the bounds so the saved
		/// normal bounds survive.
		/// </summary>
		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			maximized=true;
			this.Location=new Point(-1,-1);
			this.Size=new Size(SystemInformation.WorkingArea.Width+2,SystemInformation.WorkingArea.Height+2);
			normalBounds=false;
		}

		/// <summary>
		/// Close from the system menu follows the same prompt, handle destruction and config writes
		/// as the title Close button.
		/// </summary>
		private void menuItem6_Click(object sender, System.EventArgs e)
		{
			if(alert==true)
			{
				ChangeAlert();
				
				if(answer==1)
				{
					saveFiles();
					if(alert==false)
					{
						openclose=false;
						this.DestroyHandle();
					}
				}
				else
				{
					if (answer==2)
					{
						openclose=false;
						this.DestroyHandle();
					}
					else
					{
						if(answer==3)
						{
						}
					}
				}
			}
			else
			{
				openclose=false;
				this.DestroyHandle();
			}
			ConfigHandler.replaceConfigSettings("font",vistaRichTextBox1.Font.Name);
			ConfigHandler.replaceConfigSettings("fontsize",vistaRichTextBox1.Font.Size.ToString());
			ConfigHandler.replaceConfigSettings("skincolor",skin);
		}
		
		/// <summary>
		/// Each edge label gets press, move and release handlers. The N, NW and NE labels sit in
		/// panelNorth and the S, SW and SE labels in panelSouth, while E and W are docked on the
		/// form itself.
		/// </summary>
		private void borderEvents()
		{
			borderE.MouseDown += new MouseEventHandler(borderE_MouseDown);
			borderE.MouseMove += new MouseEventHandler(borderE_MouseMove);
			borderE.MouseUp += new MouseEventHandler(borderE_MouseUp);

			borderS.MouseDown += new MouseEventHandler(borderS_MouseDown);
			borderS.MouseMove += new MouseEventHandler(borderS_MouseMove);
			borderS.MouseUp += new MouseEventHandler(borderS_MouseUp);

			borderSE.MouseDown += new MouseEventHandler(borderSE_MouseDown);
			borderSE.MouseMove += new MouseEventHandler(borderSE_MouseMove);
			borderSE.MouseUp += new MouseEventHandler(borderSE_MouseUp);

			borderW.MouseDown += new MouseEventHandler(borderW_MouseDown);
			borderW.MouseMove += new MouseEventHandler(borderW_MouseMove);
			borderW.MouseUp += new MouseEventHandler(borderW_MouseUp);

			borderSW.MouseDown += new MouseEventHandler(borderSW_MouseDown);
			borderSW.MouseMove += new MouseEventHandler(borderSW_MouseMove);
			borderSW.MouseUp += new MouseEventHandler(borderSW_MouseUp);

			borderN.MouseDown += new MouseEventHandler(borderN_MouseDown);
			borderN.MouseMove += new MouseEventHandler(borderN_MouseMove);
			borderN.MouseUp += new MouseEventHandler(borderN_MouseUp);

			borderNE.MouseDown += new MouseEventHandler(borderNE_MouseDown);
			borderNE.MouseMove += new MouseEventHandler(borderNE_MouseMove);
			borderNE.MouseUp += new MouseEventHandler(borderNE_MouseUp);

			borderNW.MouseDown += new MouseEventHandler(borderNW_MouseDown);
			borderNW.MouseMove += new MouseEventHandler(borderNW_MouseMove);
			borderNW.MouseUp += new MouseEventHandler(borderNW_MouseUp);
		}

		private void borderE_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// resizing tells Form1_Resize to skip its own repaint during the drag. The back colour
			// leaves Snow, the TransparencyKey, so no part of the form turns see-through while
			// resizing. MouseUp restores Snow.
			resizing=true;
			this.BackColor=bodyColor;
			this.Refresh();
		}

		private void borderE_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(resizing==true)
			{
				// Move coordinates are relative to the label, which sits at the right edge, so e.X
				// is added to the width: 920 wide with e.X of 6 gives 926.
				this.Size=new Size(this.Width+e.Location.X, this.Height);
			}
		}

		private void borderE_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			resizing=false;
			this.BackColor=Color.Snow;
			this.Refresh();
		}

		private void borderS_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			resizing=true;
			this.BackColor=bodyColor;
			this.Refresh();
		}

		private void borderS_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(resizing==true)
			{
				// Bottom edge: e.Y, measured from the label's top, is added to the height.
				this.Size=new Size(this.Width, this.Height+e.Y);
			}
		}

		private void borderS_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			resizing=false;
			this.BackColor=Color.Snow;
			this.Refresh();
		}


		private void borderSE_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			resizing=true;
			this.BackColor=bodyColor;
			this.Refresh();
		}

		private void borderSE_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(resizing==true)
			{
				// Corner: both offsets are added, so the window grows to the right and down.
				this.Size=new Size(this.Width+e.Location.X, this.Height+e.Location.Y);
			}
		}

		private void borderSE_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			resizing=false;
			this.BackColor=Color.Snow;
			this.Refresh();
		}


		private void borderW_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			resizing=true;
			this.BackColor=bodyColor;
			this.Refresh();
		}

		private void borderW_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Left edge: the left side moves by e.X and the width changes by the opposite amount,
			// which keeps the right side fixed. Left 100, width 920 and e.X of -10 give left 90
			// and width 930, with the right side still at 1020. Both orders of assignment end at
			// the same bounds.
			if(resizing==true)
			{
				this.Refresh();
				if(e.X<0)
				{
					this.Location=new System.Drawing.Point(this.Left + e.Location.X,this.Top);
					this.Size=new Size(this.Width - e.Location.X, this.Height);
				}
				else
				{
					this.Size=new Size(this.Width - e.Location.X, this.Height);
					this.Location=new System.Drawing.Point(this.Left + e.Location.X,this.Top);
				}
			}
		}

		private void borderW_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			resizing=false;
			this.BackColor=Color.Snow;
			this.Refresh();
		}

		private void borderSW_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			resizing=true;
			this.BackColor=bodyColor;
			this.Refresh();
		}

		private void borderSW_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The left side moves with e.X as on the west edge, while the bottom follows e.Y as on
			// the south edge.
			if(resizing==true)
			{
				if(e.X<0)
				{
					this.Location=new System.Drawing.Point(this.Left + e.Location.X,this.Top);
					this.Size=new Size(this.Width - e.Location.X, this.Height + e.Location.Y);
				}
				else
				{
					this.Size=new Size(this.Width - e.Location.X, this.Height + e.Location.Y);
					this.Location=new System.Drawing.Point(this.Left + e.Location.X,this.Top);
				}
			}
		}

		private void borderSW_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			resizing=false;
			this.BackColor=Color.Snow;
			this.Refresh();
		}


		private void borderN_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			resizing=true;
			this.BackColor=bodyColor;
			this.Refresh();
		}

		private void borderN_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Top edge: the top moves by e.Y and the height changes by the opposite amount, so the
			// bottom stays put. Top 50, height 590 and e.Y of -8 give top 42 and height 598.
			if(resizing==true)
			{
				if(e.Y>0)
				{
					this.Size=new Size(this.Width, this.Height-e.Y);
					this.Location=new System.Drawing.Point(this.Left,this.Top+e.Y);
				}
				else
				{
					this.Location=new System.Drawing.Point(this.Left,this.Top+e.Y);
					this.Size=new Size(this.Width, this.Height-e.Y);
				}
			}
		}

		private void borderN_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			resizing=false;
			this.BackColor=Color.Snow;
			this.Refresh();
		}


		private void borderNE_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			resizing=true;
			this.BackColor=bodyColor;
			this.Refresh();
		}

		private void borderNE_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The top moves with e.Y while the right side follows e.X.
			if(resizing==true)
			{
				if(e.Y<0)
				{
					this.Location=new System.Drawing.Point(this.Left,this.Top+e.Y);
					this.Size=new Size(this.Width+e.Location.X, this.Height-e.Location.Y);
				}
				else
				{
					this.Size=new Size(this.Width+e.Location.X, this.Height-e.Location.Y);
					this.Location=new System.Drawing.Point(this.Left,this.Top+e.Y);
				}
			}
		}

		private void borderNE_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			resizing=false;
			this.BackColor=Color.Snow;
			this.Refresh();
		}

		private void borderNW_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			resizing=true;
			this.BackColor=bodyColor;
			this.Refresh();
		}

		private void borderNW_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Both the top and the left move by the offsets, and the size shrinks by the same
			// amounts, which keeps the bottom-right corner fixed.
			if(resizing==true)
			{
				if(e.Y<0 | e.X<0)
				{
					this.Location=new System.Drawing.Point(this.Left+e.X,this.Top+e.Y);
					this.Size=new Size(this.Width - e.X, this.Height - e.Y);
				}
				else
				{
					this.Size=new Size(this.Width - e.X, this.Height - e.Y);
					this.Location=new System.Drawing.Point(this.Left+e.X,this.Top+e.Y);
				}
			}
		}

		private void borderNW_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			resizing=false;
			this.BackColor=Color.Snow;
			this.Refresh();
		}

		/// <summary>
		/// Setting applies one thickness to the E and W labels and to the two edge panels; the
		/// corner labels keep their own widths. Getting returns the east label's width.
		/// </summary>
		public int BorderWidth
		{
			set
			{
				borderE.Width=value;
				borderW.Width=value;
				panelSouth.Height=value;
				panelNorth.Height=value;
			}
			get
			{
				return borderE.Width;
			}
		}

		/// <summary>
		/// Write-only; applies one back colour to all eight edge labels.
		/// </summary>
		public Color  BorderColor
		{
			set
			{
				borderE.BackColor=value;
				borderW.BackColor=value;
				borderN.BackColor=value;
				borderNE.BackColor=value;
				borderS.BackColor=value;
				borderSE.BackColor=value;
				borderSW.BackColor=value;
				borderNW.BackColor=value;
			}
		}

		/// <summary>
		/// Hiding the two panels also hides the edge labels inside them, so no edge can be dragged
		/// until ShowBorders runs.
		/// </summary>
		public void HideBorders()
		{
			borderE.Visible=false;
			borderW.Visible=false;
			panelSouth.Visible=false;
			panelNorth.Visible=false;
		}

		public void ShowBorders()
		{
			borderE.Visible=true;
			borderW.Visible=true;
			panelSouth.Visible=true;
			panelNorth.Visible=true;
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			if(vistaRichTextBox1.CanUndo)
			{
				vistaRichTextBox1.Undo();
				alert=true;
			}
		}

		private void menuItem7_Click(object sender, System.EventArgs e)
		{
			if(vistaRichTextBox1.CanRedo)
			{
				vistaRichTextBox1.Redo();
				alert=true;
			}
		}

		private void menuItem9_Click(object sender, System.EventArgs e)
		{
			vistaRichTextBox1.Cut();
			office07Button2.Enabled=true;
			alert=true;
		}

		/// <summary>
		/// After copying, Paste and the context menu's Cut item are enabled.
		/// </summary>
		private void menuItem10_Click(object sender, System.EventArgs e)
		{
			vistaRichTextBox1.Copy();
			office07Button2.Enabled=true;
			menuItem9.Enabled=true;
		}

		private void menuItem11_Click(object sender, System.EventArgs e)
		{
			if(vistaRichTextBox1.CanPaste(DataFormats.GetFormat(DataFormats.Text)))
			{
				office07Button2.Enabled=true;
				vistaRichTextBox1.Paste(DataFormats.GetFormat(DataFormats.Text));
				menuItem11.Enabled=true;
				alert=true;
			}
			else
			{
				office07Button2.Enabled=false;
				menuItem11.Enabled=false;
			}
		}

		/// <summary>
		/// Removes the selection. With nothing selected the text stays the same, but alert is still
		/// set.
		/// </summary>
		private void menuItem12_Click(object sender, System.EventArgs e)
		{
			if(vistaRichTextBox1!=null)
			{
				vistaRichTextBox1.SelectedText="";
				alert=true;
			}
		}

		private void menuItem14_Click(object sender, System.EventArgs e)
		{
			if(vistaRichTextBox1!=null)
			{
				vistaRichTextBox1.SelectAll();
			}
		}

		/// <summary>
		/// The selection is removed first so SelectionStart marks the gap. The whole Text is then
		/// rebuilt with DateTime.Now, in the current culture's default format, inserted there: with
		/// "ab" and the caret at 1, the result is "a", then the date, then "b".
		/// </summary>
		private void menuItem15_Click(object sender, System.EventArgs e)
		{
			if(vistaRichTextBox1.SelectedText!="")
			{
				vistaRichTextBox1.SelectedText="";
				int insert=vistaRichTextBox1.SelectionStart;
				vistaRichTextBox1.Text=vistaRichTextBox1.Text.Insert(insert,DateTime.Now.ToString());
				alert=true;
			}
			else
			{
				int insert=vistaRichTextBox1.SelectionStart;
				vistaRichTextBox1.Text=vistaRichTextBox1.Text.Insert(insert,DateTime.Now.ToString());
				alert=true;
			}
		}

		/// <summary>
		/// Close from the text box's context menu; same flow as the title Close button.
		/// </summary>
		private void menuItem17_Click(object sender, System.EventArgs e)
		{
			if(alert==true)
			{
				ChangeAlert();
				
				if(answer==1)
				{
					saveFiles();
					if(alert==false)
					{
						openclose=false;
						this.DestroyHandle();
					}
				}
				else
				{
					if (answer==2)
					{
						openclose=false;
						this.DestroyHandle();
					}
					else
					{
						if(answer==3)
						{
						}
					}
				}
			}
			else
			{
				openclose=false;
				this.DestroyHandle();
			}
			ConfigHandler.replaceConfigSettings("font",vistaRichTextBox1.Font.Name);
			ConfigHandler.replaceConfigSettings("fontsize",vistaRichTextBox1.Font.Size.ToString());
			ConfigHandler.replaceConfigSettings("skincolor",skin);
		}

		private void circleButton1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button==MouseButtons.Left)
			{
				// openMenu false makes a second click close the menu instead of reopening it. Other
				// actions set it back to true so the next click opens the menu again.
				if(openMenu==true)
				{
					// The menu appears two pixels below the button's bottom-left corner, which is
					// (2,45) for the 42x43 button.
					CButtonMenu.Show(circleButton1,new Point(circleButton1.ClientRectangle.X+2,circleButton1.ClientRectangle.Y+circleButton1.ClientRectangle.Height+2));
					openMenu=false;
				}
				else
				{
					openMenu=true;
				}
			}
		}

		private void menuItem18_Click(object sender, System.EventArgs e)
		{
			// Each file command in the round button's menu resets the button afterwards, so its
			// next click opens the menu again.
			New();
			circleButton1.ControlLeave=false;
			openMenu=true;
			circleButton1.Refresh();
		}

		private void menuItem19_Click(object sender, System.EventArgs e)
		{
			Open();
			circleButton1.ControlLeave=false;
			openMenu=true;
			circleButton1.Refresh();
		}

		private void menuItem20_Click(object sender, System.EventArgs e)
		{
			saveFiles();
			circleButton1.ControlLeave=false;
			openMenu=true;
			circleButton1.Refresh();
		}

		private void menuItem21_Click(object sender, System.EventArgs e)
		{
			SaveAsFiles();
			circleButton1.ControlLeave=false;
			openMenu=true;
			circleButton1.Refresh();
		}

		private void menuItem23_Click(object sender, System.EventArgs e)
		{
			this.Opacity=1;
			this.ShowInTaskbar=true;
			this.BringToFront();
			if(printDialog1.ShowDialog()==DialogResult.OK)
			{
				printDocument1.Print();
			}
			circleButton1.ControlLeave=false;
			openMenu=true;
			circleButton1.Refresh();
		}

		private void menuItem24_Click(object sender, System.EventArgs e)
		{
			this.Opacity=1;
			this.ShowInTaskbar=true;
			this.BringToFront();
			PrintPreview pPreview = new PrintPreview();
			try 
			{
				// Mono's print dialog leaves its controller on the document, and the preview would print through it.
				printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
				pPreview.VSPrintPreview.Document = printDocument1;
				pPreview.ShowDialog();
				// Mono leaves the preview's controller on the document; later prints need a printing one.
				printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message,"VistaNote",MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}
			circleButton1.ControlLeave=false;
			openMenu=true;
			circleButton1.Refresh();
		}

		/// <summary>
		/// pageSetupDialog1 edits printDocument1's settings, which the next print or preview uses;
		/// any exception is shown as a message.
		/// </summary>
		private void menuItem25_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.pageSetupDialog1.ShowDialog() ;
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message,"VistaNote",MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}
			circleButton1.ControlLeave=false;
			openMenu=true;
			circleButton1.Refresh();
		}

		private void menuItem30_Click(object sender, System.EventArgs e)
		{
			this.Opacity=1;
			this.ShowInTaskbar=true;
			this.BringToFront();
			// The item text, for example "AeroBlue", becomes skin and matches a SelectSkin name,
			// so the Refresh repaints with that palette; the radio check then moves to this item.
			skin=menuItem30.Text;
			this.Refresh();
			
			circleButton1.ControlLeave=false;
			openMenu=true;
			circleButton1.Refresh();
			menuItem30.Checked=true;
			menuItem30.RadioCheck=true;
			menuItem31.Checked=false;
			menuItem32.Checked=false;
			menuItem33.Checked=false;
		}

		private void menuItem31_Click(object sender, System.EventArgs e)
		{
			this.Opacity=1;
			this.ShowInTaskbar=true;
			this.BringToFront();
			skin=menuItem31.Text;
			this.Refresh();
			circleButton1.ControlLeave=false;
			openMenu=true;
			circleButton1.Refresh();
			menuItem31.Checked=true;
			menuItem31.RadioCheck=true;
			menuItem30.Checked=false;
			menuItem32.Checked=false;
			menuItem33.Checked=false;
		}

		private void menuItem32_Click(object sender, System.EventArgs e)
		{
			this.Opacity=1;
			this.ShowInTaskbar=true;
			this.BringToFront();
			skin=menuItem32.Text;
			this.Refresh();
			circleButton1.ControlLeave=false;
			openMenu=true;
			circleButton1.Refresh();
			menuItem32.Checked=true;
			menuItem32.RadioCheck=true;
			menuItem31.Checked=false;
			menuItem30.Checked=false;
			menuItem33.Checked=false;
		}

		private void menuItem33_Click(object sender, System.EventArgs e)
		{
			this.Opacity=1;
			this.ShowInTaskbar=true;
			this.BringToFront();
			skin=menuItem33.Text;
			this.Refresh();
			circleButton1.ControlLeave=false;
			openMenu=true;
			circleButton1.Refresh();
			menuItem33.Checked=true;
			menuItem33.RadioCheck=true;
			menuItem31.Checked=false;
			menuItem32.Checked=false;
			menuItem30.Checked=false;
		}

		/// <summary>
		/// Close from the round button's menu; same flow as the title Close button.
		/// </summary>
		private void menuItem29_Click(object sender, System.EventArgs e)
		{
			if(alert==true)
			{
				ChangeAlert();
				
				if(answer==1)
				{
					saveFiles();
					if(alert==false)
					{
						openclose=false;
						this.DestroyHandle();
					}
				}
				else
				{
					if (answer==2)
					{
						openclose=false;
						this.DestroyHandle();
					}
					else
					{
						if(answer==3)
						{
						}
					}
				}
			}
			else
			{
				openclose=false;
				this.DestroyHandle();
			}
			ConfigHandler.replaceConfigSettings("font",vistaRichTextBox1.Font.Name);
			ConfigHandler.replaceConfigSettings("fontsize",vistaRichTextBox1.Font.Size.ToString());
			ConfigHandler.replaceConfigSettings("skincolor",skin);
		}

	}
}
