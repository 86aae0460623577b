/*
 * Lets a user lay out a card as a stack of shapes (pictures, text, rectangles and secure-id
 * fields) drawn over an optional background picture, and saves or loads that layout as a SOAP
 * file. Mouse handlers create and select shapes and hand each drag to a Tracker. A right click
 * opens a context menu chosen by the selected shape's Name, and each menu handler acts on the
 * shape that SelectedItem returns. Creating, selecting and dragging with the mouse happen only
 * while EditMode is true, and DrawObject sets the kind of shape the next left press creates.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using System.Runtime.Serialization.Formatters.Soap;
using NLog;
using Workbench.UI.Properties;


namespace Workbench.UI.Controls
{
	public class CardImageControl : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Used only by ChangePic_Click to log a failed picture change at Warn level.
        /// </summary>
        private static readonly Logger mainLog = LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Kind of shape the next press creates; MouseDown and Leave set it back to none after one
		/// creation, so each choice makes a single shape.
		/// </summary>
		private DrawObject myDrawObject;
        private System.ComponentModel.Container components;
        [XmlArrayItem("DrawObject", typeof(DrawObj)), XmlArrayItem("DrawRect", typeof(DrawRect)),
        XmlArrayItem("DrawPicture", typeof(DrawPicture))]
        private ArrayList myDrawObjects;
		/// <summary>
		/// Tracker for the drag in progress; MouseDown sets it, MouseMove forwards moves to it, and
		/// MouseUp clears it.
		/// </summary>
		private Tracker myObjectTracker;
		private ContextMenu textContextMenu;
		private ContextMenu pictureContextMenu;
		private ContextMenu secureIdContextMenu;
		private ContextMenu rectContextMenu;
		private MenuItem btnMenuItemDeleteRect;
		private MenuItem btnMenuItemFont;
		private MenuItem btnMenuItemDeleteText;
		private MenuItem menuItemTextSep1;
		private MenuItem menuItemTextSep2;
		private MenuItem btnMenuItemText;
		private MenuItem btnMenuItemRotL;
		private MenuItem btnMenuItemRotR;
		private MenuItem ChangePic;
		private MenuItem btnMenuItemFitToFrame;
		private MenuItem btnMenuItemDeletePic;
		private MenuItem menuItemPictureSep1;
		private MenuItem menuItemPictureSep2;
		private MenuItem btnMenuItemRotLt;
		private MenuItem btnMenuItemRotRt;
		private MenuItem btnMenuItemSecIdFont;
		private MenuItem btnMenuItemIsMale;
		private MenuItem btnMenuItemIsFemale;
		private MenuItem btnMenuItemDeleteSecId;
		private MenuItem menuItemSecIdSep2;
		private MenuItem menuItemSecIdSep3;
		private MenuItem btnMenuItemRotLft;
		private MenuItem btnMenuItemRotRght;
		/// <summary>
		/// True while textEdControl is shown over a text shape; the next MouseDown or an Enter key
		/// in the box writes its text back.
		/// </summary>
		private bool IsTextBoxON;
		/// <summary>
		/// Inline editor for DrawText shapes; its Tag holds the list index of the shape being
		/// edited.
		/// </summary>
		private System.Windows.Forms.TextBox textEdControl;
		private MenuItem menuItemSecIdSep1;
		/// <summary>
		/// Painted before every shape and never hit-tested or selected; null until SetBackground or
		/// Deserialize provides one.
		/// </summary>
		private DrawObj backgrndPicture;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool schemaEditModePrivate;

		public CardImageControl()
		{
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();
            // The list is created after InitializeComponent, so handlers wired there must not run
            // before the constructor ends.
            myDrawObjects = new ArrayList();

            myDrawObject = Workbench.UI.Controls.DrawObject.none;
            components = null;
            myObjectTracker = null;
            backgrndPicture = null;

            // Double buffering with UserPaint and AllPaintingInWmPaint keeps the full-list
            // repaints triggered by Invalidate during drags from flickering.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		}

        /// <summary>
        /// Writes the background and the shapes as one ArrayList to strFile, creating the parent
        /// folder first. It returns true once the write completes; failures surface as exceptions
        /// rather than false.
        /// </summary>
        public bool Serialize(string strFile)
        {
            if (!string.IsNullOrEmpty(strFile) && !Directory.Exists(Path.GetDirectoryName(strFile)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(strFile));
            }

            IFormatter sopaSerializator = new SoapFormatter();
            Stream mStreamProgect = new FileStream(strFile, FileMode.Create, FileAccess.Write, FileShare.None);

            // The background goes in at index 0 only for the write, so the file's first element is
            // the background (null when none is set). Deserialize depends on this order, and
            // removing it again afterwards leaves the live list holding shapes only.
            myDrawObjects.Insert(0, backgrndPicture);
            sopaSerializator.Serialize(mStreamProgect, myDrawObjects);
            myDrawObjects.RemoveAt(0);

            mStreamProgect.Close();
            
            return true;
        }

        /// <summary>
        /// Loads a file written by Serialize; a missing file returns without changing anything.
        /// </summary>
        public void Deserialize(string strFile)
        {
            if (!File.Exists(strFile))
                return;
            
            Stream mStreamProgect = new FileStream(strFile, FileMode.Open, FileAccess.Read, FileShare.None);
            IFormatter sopaDeserializator = new SoapFormatter();
            // The binder rejects any type outside the card-design set before it is created, so a
            // foreign file fails with SerializationException.
            sopaDeserializator.Binder = new DrawingTypesBinder();

            try
            {
                myDrawObjects = sopaDeserializator.Deserialize(mStreamProgect) as ArrayList;
                // Element 0 is the background that Serialize placed first, so it is split off and
                // the rest becomes the shape list.
                backgrndPicture = (DrawObj)myDrawObjects[0]; //first object alway background picture
                myDrawObjects.RemoveAt(0);
            }

            catch (SerializationException)
            {

            }
            catch (ArgumentException)
            {

            }

            // Runs after both catch blocks as well, so the file handle is released when a load is
            // rejected.
            mStreamProgect.Close();
        }

        /// <summary>
        /// Lets a project file name only the types a card design is made of: the shapes of this
        /// namespace, the System.Drawing values they hold, and the list and plain values around
        /// them. Any other type throws SerializationException, so the file is not loaded.
        /// </summary>
        private sealed class DrawingTypesBinder : SerializationBinder
        {
            /// <summary>
            /// An array type is judged by its element type, so for example a DrawObj[] passes
            /// because DrawObj is in the allowed namespace.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Type.GetType returns null for a name it cannot resolve, and a null type falls
                // through to the throw.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                Type element = type != null && type.IsArray ? type.GetElementType() : type;
                if (element != null && (element == typeof(ArrayList) || element == typeof(object) || element == typeof(string) || element.IsPrimitive
                    || element.Assembly == typeof(Color).Assembly
                    || (element.Assembly == typeof(DrawObj).Assembly && element.Namespace == typeof(DrawObj).Namespace)))
                    return type;
                throw new SerializationException(typeName);
            }
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null) components.Dispose();
			}
			base.Dispose( disposing );
		}
        /// <summary>
        /// Makes two passes, one to count and one to fill, both walking from the top index down, so
        /// the topmost field comes first. Shapes are matched by their Name string, not by runtime
        /// type. For example, a list [A, S1, B, S2] returns [S2, S1].
        /// </summary>
        public DrawSecureId[] GetSecureID()
        {
            int j = 0;
            for (int i = myDrawObjects.Count; i-- > 0; )
            {
                DrawObj obj = (DrawObj)myDrawObjects[i];
                if (obj.Name == "DrawSecureId")
                {
                    j++;
                }
            }
            DrawSecureId[] objects = new DrawSecureId[j];
            j = 0;
            for (int i = myDrawObjects.Count; i-- > 0; )
            {
                DrawObj obj = (DrawObj)myDrawObjects[i];
                if (obj.Name == "DrawSecureId")
                {
                    objects[j++] = (DrawSecureId)obj;
                }
            }

            Invalidate();
            return objects;
        }

        /// <summary>
        /// Draws the shapes in list order onto gr, skipping those named "PrintPreviewImageAlias";
        /// the background and selection handles are not drawn here.
        /// </summary>
        public void DrawPrintImage(ref Graphics gr)
        {
            foreach (DrawObj obj in myDrawObjects.Cast<DrawObj>().Where((DrawObj obj) => obj.Name != "PrintPreviewImageAlias"))
            {
                obj.Draw(gr);
            }
        }

		/// <summary>
		/// Builds the shape chosen by myDrawObject at rect and appends it to the end, which puts it
		/// on top. For none or any unlisted value it returns null and adds nothing.
		/// </summary>
		protected DrawObj CreateDrawObject( Rectangle rect )
		{
			DrawObj n = null;

			switch( myDrawObject ) 
			{
				case Workbench.UI.Controls.DrawObject.Picture:
					n = new DrawPicture(rect);
					break;
				case Workbench.UI.Controls.DrawObject.Text:
					n = new DrawText(rect);
					DrawText nTxt = (DrawText)n;
					nTxt.Text ="Text-Here";
					break;
				case Workbench.UI.Controls.DrawObject.Rectangle:
					n = new DrawRect(rect);
					break;
				case Workbench.UI.Controls.DrawObject.SecureId:
					n = new DrawSecureId(rect);
					break;
			}
			if(n!=null)
			myDrawObjects.Add(n);			
			return n;
		}

        /// <summary>
        /// On the first call it creates a background covering the client area with FitToFrame on.
        /// It then shows the PropGrid dialog modally with the background as the selected object and
        /// repaints afterwards.
        /// </summary>
        public void SetBackground()
        {
            if (backgrndPicture == null)
            {
                backgrndPicture = new DrawPicture(ClientRectangle);
                ((DrawPicture)backgrndPicture).FitToFrame = true; ;
            }
                        
            PropGrid dialog = new PropGrid();
            dialog.ParentControl = this;
            dialog.SelectedObject = backgrndPicture;
            dialog.ShowDialog(this);

            Invalidate();
        }
        [Category("Edit Mode"), Description("Set to false for display only true for editing")]
        public bool EditMode
        {
            get { return schemaEditModePrivate; }
            set { schemaEditModePrivate = value; }
        }
        [Category("Draw Object"), Description("New object to create in edit mode "), XmlIgnore]
        public DrawObject DrawObject
		{
			get
			{
				return myDrawObject;
			}
			set
			{
				myDrawObject = value;
			}
		}

		/// <summary>
		/// The counter advances only for selected shapes, and Any stops at the second one, so the
		/// result is true only when two or more shapes are selected. For example, flags [T, F, T]
		/// make the counter reach 2 on the third item, giving true.
		/// </summary>
		protected bool MultipleItemsSelected
		{
			get
			{
                int i = 0;
                return myDrawObjects.Cast<object>().Where((object t) => ((DrawObj)t).IsSelected).Any(t => ++i > 1);
			}
		}

		/// <summary>
		/// Index of the topmost selected shape, or -1 when none is selected. Handlers that index
		/// the list with it directly need a selection to exist.
		/// </summary>
		protected int SelectedItem
		{
			get
			{
				int nResult = -1;
				for(int i = myDrawObjects.Count; i-- > 0; )
				{
					if(((DrawObj)myDrawObjects[i]).IsSelected)
					{
						nResult = i;
						break;
					}
				}
                
				return nResult;
			}
		}

		#region Designer VControl Initialization
		/// <summary>
		/// This method is required for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardImageControl));
			this.textContextMenu = new System.Windows.Forms.ContextMenu();
			this.btnMenuItemFont = new System.Windows.Forms.MenuItem();
			this.menuItemTextSep1 = new System.Windows.Forms.MenuItem();
			this.btnMenuItemRotL = new System.Windows.Forms.MenuItem();
			this.btnMenuItemRotR = new System.Windows.Forms.MenuItem();
			this.menuItemTextSep2 = new System.Windows.Forms.MenuItem();
			this.btnMenuItemText = new System.Windows.Forms.MenuItem();
			this.btnMenuItemDeleteText = new System.Windows.Forms.MenuItem();
			this.pictureContextMenu = new System.Windows.Forms.ContextMenu();
			this.ChangePic = new System.Windows.Forms.MenuItem();
			this.btnMenuItemFitToFrame = new System.Windows.Forms.MenuItem();
			this.menuItemPictureSep1 = new System.Windows.Forms.MenuItem();
			this.btnMenuItemRotLt = new System.Windows.Forms.MenuItem();
			this.btnMenuItemRotRt = new System.Windows.Forms.MenuItem();
			this.menuItemPictureSep2 = new System.Windows.Forms.MenuItem();
			this.btnMenuItemDeletePic = new System.Windows.Forms.MenuItem();
			this.secureIdContextMenu = new System.Windows.Forms.ContextMenu();
			this.btnMenuItemSecIdFont = new System.Windows.Forms.MenuItem();
			this.menuItemSecIdSep1 = new System.Windows.Forms.MenuItem();
			this.btnMenuItemIsMale = new System.Windows.Forms.MenuItem();
			this.btnMenuItemIsFemale = new System.Windows.Forms.MenuItem();
			this.menuItemSecIdSep2 = new System.Windows.Forms.MenuItem();
			this.btnMenuItemRotLft = new System.Windows.Forms.MenuItem();
			this.btnMenuItemRotRght = new System.Windows.Forms.MenuItem();
			this.menuItemSecIdSep3 = new System.Windows.Forms.MenuItem();
			this.btnMenuItemDeleteSecId = new System.Windows.Forms.MenuItem();
			this.textEdControl = new System.Windows.Forms.TextBox();
			this.rectContextMenu = new System.Windows.Forms.ContextMenu();
			this.btnMenuItemDeleteRect = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// textContextMenu
			// 
			this.textContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.btnMenuItemFont,
            this.menuItemTextSep1,
            this.btnMenuItemRotL,
            this.btnMenuItemRotR,
            this.menuItemTextSep2,
            this.btnMenuItemText,
            this.btnMenuItemDeleteText});
			// 
			// btnMenuItemFont
			// 
			this.btnMenuItemFont.Index = 0;
			resources.ApplyResources(this.btnMenuItemFont, "btnMenuItemFont");
			this.btnMenuItemFont.Click += new System.EventHandler(this.Font_Click);
			// 
			// menuItemTextSep1
			// 
			this.menuItemTextSep1.Index = 1;
			resources.ApplyResources(this.menuItemTextSep1, "menuItemTextSep1");
			// 
			// btnMenuItemRotL
			// 
			this.btnMenuItemRotL.Index = 2;
			resources.ApplyResources(this.btnMenuItemRotL, "btnMenuItemRotL");
			this.btnMenuItemRotL.Click += new System.EventHandler(this.btnMenuItemRotL_Click);
			// 
			// btnMenuItemRotR
			// 
			this.btnMenuItemRotR.Index = 3;
			resources.ApplyResources(this.btnMenuItemRotR, "btnMenuItemRotR");
			this.btnMenuItemRotR.Click += new System.EventHandler(this.btnMenuItemRotR_Click);
			// 
			// menuItemTextSep2
			// 
			this.menuItemTextSep2.Index = 4;
			resources.ApplyResources(this.menuItemTextSep2, "menuItemTextSep2");
			// 
			// btnMenuItemText
			// 
			this.btnMenuItemText.Index = 5;
			resources.ApplyResources(this.btnMenuItemText, "btnMenuItemText");
			this.btnMenuItemText.Click += new System.EventHandler(this.EditText_Click);
			// 
			// btnMenuItemDeleteText
			// 
			this.btnMenuItemDeleteText.Index = 6;
			resources.ApplyResources(this.btnMenuItemDeleteText, "btnMenuItemDeleteText");
			this.btnMenuItemDeleteText.Click += new System.EventHandler(this.Delete_Click);
			// 
			// pictureContextMenu
			// 
			this.pictureContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.ChangePic,
            this.btnMenuItemFitToFrame,
            this.menuItemPictureSep1,
            this.btnMenuItemRotLt,
            this.btnMenuItemRotRt,
            this.menuItemPictureSep2,
            this.btnMenuItemDeletePic});
			// 
			// ChangePic
			// 
			this.ChangePic.Index = 0;
			resources.ApplyResources(this.ChangePic, "ChangePic");
			this.ChangePic.Click += new System.EventHandler(this.ChangePic_Click);
			// 
			// btnMenuItemFitToFrame
			// 
			this.btnMenuItemFitToFrame.Index = 1;
			resources.ApplyResources(this.btnMenuItemFitToFrame, "btnMenuItemFitToFrame");
			this.btnMenuItemFitToFrame.Click += new System.EventHandler(this.FitToFrame_Click);
			// 
			// menuItemPictureSep1
			// 
			this.menuItemPictureSep1.Index = 2;
			resources.ApplyResources(this.menuItemPictureSep1, "menuItemPictureSep1");
			// 
			// btnMenuItemRotLt
			// 
			this.btnMenuItemRotLt.Index = 3;
			resources.ApplyResources(this.btnMenuItemRotLt, "btnMenuItemRotLt");
			this.btnMenuItemRotLt.Click += new System.EventHandler(this.btnMenuItemRotLt_Click);
			// 
			// btnMenuItemRotRt
			// 
			this.btnMenuItemRotRt.Index = 4;
			resources.ApplyResources(this.btnMenuItemRotRt, "btnMenuItemRotRt");
			this.btnMenuItemRotRt.Click += new System.EventHandler(this.btnMenuItemRotRt_Click);
			// 
			// menuItemPictureSep2
			// 
			this.menuItemPictureSep2.Index = 5;
			resources.ApplyResources(this.menuItemPictureSep2, "menuItemPictureSep2");
			// 
			// btnMenuItemDeletePic
			// 
			this.btnMenuItemDeletePic.Index = 6;
			resources.ApplyResources(this.btnMenuItemDeletePic, "btnMenuItemDeletePic");
			this.btnMenuItemDeletePic.Click += new System.EventHandler(this.Delete_Click);
			// 
			// secureIdContextMenu
			// 
			this.secureIdContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.btnMenuItemSecIdFont,
            this.menuItemSecIdSep1,
            this.btnMenuItemIsMale,
            this.btnMenuItemIsFemale,
            this.menuItemSecIdSep2,
            this.btnMenuItemRotLft,
            this.btnMenuItemRotRght,
            this.menuItemSecIdSep3,
            this.btnMenuItemDeleteSecId});
			// 
			// btnMenuItemSecIdFont
			// 
			this.btnMenuItemSecIdFont.Index = 0;
			resources.ApplyResources(this.btnMenuItemSecIdFont, "btnMenuItemSecIdFont");
			this.btnMenuItemSecIdFont.Click += new System.EventHandler(this.Font_Click);
			// 
			// menuItemSecIdSep1
			// 
			this.menuItemSecIdSep1.Index = 1;
			resources.ApplyResources(this.menuItemSecIdSep1, "menuItemSecIdSep1");
			// 
			// btnMenuItemIsMale
			// 
			this.btnMenuItemIsMale.Index = 2;
			resources.ApplyResources(this.btnMenuItemIsMale, "btnMenuItemIsMale");
			this.btnMenuItemIsMale.Click += new System.EventHandler(this.btnMenuItemIsMale_Click);
			// 
			// btnMenuItemIsFemale
			// 
			this.btnMenuItemIsFemale.Index = 3;
			resources.ApplyResources(this.btnMenuItemIsFemale, "btnMenuItemIsFemale");
			this.btnMenuItemIsFemale.Click += new System.EventHandler(this.btnMenuItemIsFemale_Click);
			// 
			// menuItemSecIdSep2
			// 
			this.menuItemSecIdSep2.Index = 4;
			resources.ApplyResources(this.menuItemSecIdSep2, "menuItemSecIdSep2");
			// 
			// btnMenuItemRotLft
			// 
			this.btnMenuItemRotLft.Index = 5;
			resources.ApplyResources(this.btnMenuItemRotLft, "btnMenuItemRotLft");
			this.btnMenuItemRotLft.Click += new System.EventHandler(this.RotateLeft_Click);
			// 
			// btnMenuItemRotRght
			// 
			this.btnMenuItemRotRght.Index = 6;
			resources.ApplyResources(this.btnMenuItemRotRght, "btnMenuItemRotRght");
			this.btnMenuItemRotRght.Click += new System.EventHandler(this.RotateRight_Click);
			// 
			// menuItemSecIdSep3
			// 
			this.menuItemSecIdSep3.Index = 7;
			resources.ApplyResources(this.menuItemSecIdSep3, "menuItemSecIdSep3");
			// 
			// btnMenuItemDeleteSecId
			// 
			this.btnMenuItemDeleteSecId.Index = 8;
			resources.ApplyResources(this.btnMenuItemDeleteSecId, "btnMenuItemDeleteSecId");
			this.btnMenuItemDeleteSecId.Click += new System.EventHandler(this.Delete_Click);
			// 
			// textEdControl
			// 
			resources.ApplyResources(this.textEdControl, "textEdControl");
			this.textEdControl.Name = "textEdControl";
			this.textEdControl.TabStop = false;
			this.textEdControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdControl_KeyPress);
			// 
			// rectContextMenu
			// 
			this.rectContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.btnMenuItemDeleteRect});
			// 
			// btnMenuItemDeleteRect
			// 
			this.btnMenuItemDeleteRect.Index = 0;
			resources.ApplyResources(this.btnMenuItemDeleteRect, "btnMenuItemDeleteRect");
			this.btnMenuItemDeleteRect.Click += new System.EventHandler(this.Delete_Click);
			// 
			// CardImageControl
			// 
			this.Controls.Add(this.textEdControl);
			this.Name = "CardImageControl";
			resources.ApplyResources(this, "$this");
			this.EnabledChanged += new System.EventHandler(this.CardImageControl_EnabledChanged);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.CardImageControl_Paint);
			this.DoubleClick += new System.EventHandler(this.CardImageControl_DoubleClick);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CardImageControl_KeyDown);
			this.Leave += new System.EventHandler(this.CardImageControl_Leave);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CardImageControl_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CardImageControl_MouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CardImageControl_MouseUp);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// The background is drawn first, then the shapes in list order. Each selected shape's
        /// handles are drawn right after it, so shapes later in the list can cover those handles.
        /// </summary>
        private void CardImageControl_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
            if (backgrndPicture != null)
            {
                backgrndPicture.Draw(e.Graphics);
            }

			foreach(DrawObj n in myDrawObjects.Cast<DrawObj>())
			{
				n.Draw( e.Graphics );
				if(n.IsSelected)
					n.DrawHandles( e.Graphics );
			}
		}

		/// <summary>
		/// Opens the inline editor only when the topmost selected shape is a text shape.
		/// </summary>
		private void CardImageControl_DoubleClick(object sender, System.EventArgs e)
		{
			if(SelectedItem > -1)
			{
				DrawObj t = (DrawObj)myDrawObjects[SelectedItem];
				if (t.Name =="DrawText") EditText_Click(sender,e);
            }
             
		}

		/// <summary>
		/// Ends any drag. It then drops the last shape in the list, whatever its kind, if either
		/// side is under 16 pixels. Math.Abs covers rectangles dragged up or left, which have
		/// negative sizes. For example, the 6x6 shape a plain click creates is removed here.
		/// </summary>
		private void CardImageControl_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if( !EditMode ) 
				return;	// Ignore mouse events

			myObjectTracker = null;

			// Check if Rectangle is pretty small and delete it
			int itemEnd = myDrawObjects.Count - 1;
			if(itemEnd >= 0)
			{
                DrawObj newObj = (DrawObj)myDrawObjects[itemEnd];

                if(Math.Abs(newObj.DrawRect.Width)<16 || Math.Abs(newObj.DrawRect.Height)<16)
                {
                    myDrawObjects.RemoveAt(itemEnd);
                }

            }

			// A context menu appears only when exactly one shape is selected.
			if( e.Button == MouseButtons.Right )
			{
                // Possible context menu request
                if (SelectedItem > -1 && !MultipleItemsSelected)
                {
                    DrawObj obj = (DrawObj)myDrawObjects[SelectedItem];

                    switch (obj.Name)
                    {
                        case "DrawText":
                            textContextMenu.Show(this, new System.Drawing.Point(e.X, e.Y));
                            break;
                        case "DrawPicture":
                            DrawPicture im = (DrawPicture)obj;
                            // Syncs the check mark with the picture's current FitToFrame value
                            // before the menu opens.
                            if (im.FitToFrame == true)
                                btnMenuItemFitToFrame.Checked = true;
                            else
                                btnMenuItemFitToFrame.Checked = false;
                            pictureContextMenu.Show(this, new System.Drawing.Point(e.X, e.Y));
                            break;
                        case "DrawRect":
                            rectContextMenu.Show(this, new System.Drawing.Point(e.X, e.Y));
                            break;
                        case "DrawSecureId":
                            secureIdContextMenu.Show(this, new System.Drawing.Point(e.X, e.Y));
                            break;
                    }
                }
            }
			Invalidate();
		}

		/// <summary>
		/// Forwards left-button drags to the active tracker. With no drag in progress, it sets the
		/// cursor to show whether a creation is pending or the pointer is over a handle.
		/// </summary>
		private void CardImageControl_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if( ! EditMode ) 
				return;	// Ignore mouse events
			Point curPnt = new Point(e.X, e.Y );

			if( myObjectTracker != null )
			{
				if( e.Button == MouseButtons.Left)
				{
					// Check if cursor still inside client area
					Rectangle clientRect = this.ClientRectangle;
					// Moves outside the client area are ignored, so a dragged shape keeps its last
					// position inside the control.
					if( curPnt.X >= clientRect.Left &&	curPnt.X < clientRect.Right &&
						curPnt.Y >= clientRect.Top && curPnt.Y < clientRect.Bottom )
					{
						myObjectTracker.OnMouseMove(curPnt, this);
					}
				}
			}
			else 
			{
				if( myDrawObject != Workbench.UI.Controls.DrawObject.none )	// Defining new object
				{
					this.Cursor = System.Windows.Forms.Cursors.Cross;
					return;
				}
				// Adjust mouse cursor if we are over a handle
				int nn = myDrawObjects.Count;
				this.Cursor = System.Windows.Forms.Cursors.Default;
				// Scans from the top down; the first selected shape whose hit test returns a
				// handle code of 0 or more sets the cursor.
				while( nn-- > 0 ) 
				{
					DrawObj n = (DrawObj)myDrawObjects[nn];
					if(n.IsSelected)
					{
						int nCode = n.HitTest(new Point(e.X, e.Y));
						if( nCode > -1 ) 
						{
							this.Cursor = n.GetHandleCursor(nCode);
							break;
						}
					}
				}
			}
		}

        /// <summary>
        /// First commits any open text edit, then either starts creating a new shape or selects the
        /// shape under the pointer.
        /// </summary>
        private void CardImageControl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            if (IsTextBoxON)
			{
				textEdControl.Visible = false;
				int i = (int)textEdControl.Tag;
				DrawText nTxt = (DrawText)myDrawObjects[i];
				nTxt.Text = textEdControl.Text;
                // An empty commit deletes the text shape, which shifts the indices of every shape
                // above it.
                if (nTxt.Text == "") myDrawObjects.RemoveAt(i);
                IsTextBoxON = false;
			}
			if( EditMode ) // Editing it 
			{
				if( myDrawObject != Workbench.UI.Controls.DrawObject.none ) // New object drawing
				{
					// Deselect all objects
					for(int i = myDrawObjects.Count; i-- > 0; )
						((DrawObj)myDrawObjects[i]).IsSelected = false;

					// The new shape starts as a 6x6 rectangle at the press, and the tracker gets
					// handle code 1 so the following drag sizes it.
					DrawObj n = CreateDrawObject(new Rectangle(e.X, e.Y, 6, 6));
					if(n!=null)
					{
						myObjectTracker = new Tracker(n, 1);
						this.Cursor = System.Windows.Forms.Cursors.Cross;
					}
					myDrawObject = Workbench.UI.Controls.DrawObject.none;
				}
				else // Possibly working with existing object
				{
					// Walking from the top, the first shape hit while no tracker exists is
					// selected and tracked. Every other shape, including lower ones that are also
					// hit, is deselected, so only the topmost hit stays selected.
					for(int i = myDrawObjects.Count; i-- > 0; )
                    {
                        DrawObj n = (DrawObj)myDrawObjects[i];
                        int nCode = n.HitTest(new Point(e.X, e.Y));
                            if (nCode > -1 && myObjectTracker == null) //-1 means it's not our object
                            {
                                n.IsSelected = true;
                                myObjectTracker = new Tracker(n, nCode);
                                this.Cursor = System.Windows.Forms.Cursors.Cross;
                            }
                            else
                            {
                                n.IsSelected = false;
                            }
                    }
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Delete removes every selected shape whether or not EditMode is on. After each removal i
		/// is reset to Count, so the scan restarts from the top. For example, with 4 shapes and
		/// indices 1 and 3 selected, index 3 goes first, then the rescan removes index 1.
		/// </summary>
		private void CardImageControl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch( e.KeyData ) 
			{
					// Check if DEL-key pressed
				case Keys.Delete:
					for(int i = myDrawObjects.Count; i-- > 0; )
					{
						if(((DrawObj)myDrawObjects[i]).IsSelected)
						{
							myDrawObjects.RemoveAt (i);
							i = myDrawObjects.Count;
							Invalidate();
						}
					}
					break;
			}
		}

		/// <summary>
		/// Sets blue text, turns FPanel on and KPanel off on the selected secure-id field; the
		/// female handler below sets the opposite panels with black text.
		/// </summary>
		private void btnMenuItemIsMale_Click(object sender, System.EventArgs e)
		{
			DrawSecureId t = (DrawSecureId)myDrawObjects[SelectedItem];
			t.TextColor = Color.Blue;
			t.FPanel = true;
			t.KPanel = false;
		}

        
		private void btnMenuItemIsFemale_Click(object sender, System.EventArgs e)
		{
			DrawSecureId t = (DrawSecureId)myDrawObjects[SelectedItem];
            t.TextColor = Color.Black;
			t.KPanel = true;
			t.FPanel = false;
		}

		/// <summary>
		/// Adds 90 degrees, and values above 360 are reduced modulo 360. For example, 270 gives
		/// 360, which is kept as is, and 360 gives 450, which becomes 90.
		/// </summary>
		private void RotateLeft_Click(object sender, System.EventArgs e)
		{
			DrawObj t = (DrawObj)myDrawObjects[SelectedItem];
			
			if(t!=null)
			{
				int mySmallAngle = t.RotateAngle;
				mySmallAngle = mySmallAngle+90;
				if (mySmallAngle > 360)
					mySmallAngle = mySmallAngle % 360;
				t.Rotate(mySmallAngle);
				Invalidate();
			}
		}
		
		/// <summary>
		/// Adds 270 degrees, one quarter turn the other way from RotateLeft_Click. For example, 90
		/// gives 360, and 180 gives 450, which becomes 90.
		/// </summary>
		private void RotateRight_Click(object sender, System.EventArgs e)
		{
			DrawObj t = (DrawObj)myDrawObjects[SelectedItem];
			if(t!=null)
			{
				int mySmallAngle = t.RotateAngle;
				mySmallAngle = mySmallAngle+270;
				if (mySmallAngle > 360)
					mySmallAngle = mySmallAngle % 360;
				t.Rotate(mySmallAngle);
				Invalidate();
			}
		}

		/// <summary>
		/// Shared by the text and secure-id menus. The dialog opens with the shape's current font
		/// and no color picker, and the font changes only when the user confirms with OK.
		/// </summary>
		private void Font_Click(object sender, System.EventArgs e)
		{
			DrawText t = (DrawText) myDrawObjects[SelectedItem];
			FontDialog fontDialog = new FontDialog();
			fontDialog.Font=t.Font;
			fontDialog.ShowColor=false;
            if (fontDialog.ShowDialog() == DialogResult.OK)
            {
				t.Font = fontDialog.Font;
				Invalidate();
			}

		}

		/// <summary>
		/// Replaces the selected shape with a new DrawPicture of the same rectangle, added at the
		/// end of the list so it ends up on top. Exceptions from the dialog, image loading or
		/// encoding are logged at Warn level.
		/// </summary>
		private void ChangePic_Click(object sender, System.EventArgs e)
		{
			DrawObj t = (DrawObj) myDrawObjects[SelectedItem];
			try
			{
				OpenFileDialog fileDialog = new OpenFileDialog();
                string strFilter = String.Format("{0}{1}", Resources.BitmapFilter, Resources.AllFiles);
				fileDialog.Filter = strFilter;

                string InitDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.MyPictures);
				fileDialog.InitialDirectory = InitDirectory;
				if( fileDialog.ShowDialog() == DialogResult.OK )
				{
					myDrawObjects.RemoveAt (SelectedItem);

					DrawPicture dp = new DrawPicture(t.DrawRect);
					dp.Image= new Bitmap (fileDialog.FileName);
					InitDirectory = fileDialog.FileName;

					int AA = InitDirectory.LastIndexOf('\\');
					InitDirectory = InitDirectory.Remove (AA, InitDirectory.Length- AA);
					
					MemoryStream mss = new MemoryStream();
					// The image is re-encoded as JPEG in memory and reloaded from that stream. The
					// MemoryStream is left open because GDI+ needs the source stream to stay alive
					// as long as an image loaded from it.
					dp.Image.Save(mss, System.Drawing.Imaging.ImageFormat.Jpeg);
					dp.Image.Dispose();
					
					dp.Image =  (Bitmap)System.Drawing.Image.FromStream(mss);
					Graphics gr = Graphics.FromImage(dp.Image);
					gr.DrawImage(dp.Image, new Rectangle(0, 0, t.DrawRect.Width, t.DrawRect.Height), 0,0,t.DrawRect.Width, t.DrawRect.Height, GraphicsUnit.Pixel,null, null);
					t = dp;
					t.Name = dp.Name;
					
					myDrawObjects.Add (t);
					Invalidate();
				}
			} 
			catch (Exception ee)
			{
				mainLog.LogException(LogLevel.Warn, "DrawObject", ee);
			}
		}

		/// <summary>
		/// Toggles FitToFrame; the menu check mark is refreshed from this value the next time the
		/// picture menu opens.
		/// </summary>
		private void FitToFrame_Click(object sender, System.EventArgs e)
		{
			DrawPicture im = (DrawPicture) myDrawObjects[SelectedItem];
			if( im.FitToFrame == false ) im.FitToFrame = true;
			else  im.FitToFrame =false;
		}

		/// <summary>
		/// These four handlers route the text-menu and picture-menu rotate items to the shared
		/// rotate handlers.
		/// </summary>
		private void btnMenuItemRotL_Click(object sender, EventArgs e)
		{
			RotateLeft_Click(sender, e);
		}

		private void btnMenuItemRotR_Click(object sender, EventArgs e)
		{
			RotateRight_Click(sender, e);
		}

		private void btnMenuItemRotLt_Click(object sender, EventArgs e)
		{
			RotateLeft_Click(sender, e);
		}

		private void btnMenuItemRotRt_Click(object sender, EventArgs e)
		{
			RotateRight_Click( sender, e );
		}

		/// <summary>
		/// Places textEdControl over the shape's normalized rectangle, loads its font and text, and
		/// records the index in Tag. The text is committed on Enter or the next MouseDown, so the
		/// list must not be reordered while the box is open.
		/// </summary>
		private void EditText_Click(object sender, System.EventArgs e)
		{
			int iList = SelectedItem;
			DrawText t = (DrawText)myDrawObjects[iList]; 
			textEdControl.Location = t.DrawRectNormalized.Location;
			textEdControl.Width = t.DrawRectNormalized.Width;
			textEdControl.Height = t.DrawRectNormalized.Height;
			textEdControl.Size = t.DrawRectNormalized.Size;
			textEdControl.Font = t.Font;
			textEdControl.Text = t.Text;
			textEdControl.SelectAll();
			textEdControl.Visible = true;
			textEdControl.Focus();
			textEdControl.Tag = iList;
			Invalidate();
			IsTextBoxON = true;

		}

		/// <summary>
		/// Moving the shape to the end makes it paint last, on top of the others; the background
		/// stays underneath regardless.
		/// </summary>
		private void BringToFront_Click(object sender, System.EventArgs e)
		{
			int i = SelectedItem;
			if (i >-1)
			{
					object o = myDrawObjects[i];
					myDrawObjects.RemoveAt(i);
					myDrawObjects.Add(o);
				Invalidate();
				}
		}

		/// <summary>
		/// Index 0 paints first, so the shape ends up just above the background.
		/// </summary>
		private void SendToBack_Click(object sender, System.EventArgs e)
		{
			int i = SelectedItem;
			if (i >-1)
			{
					object o = myDrawObjects[i];
					myDrawObjects.RemoveAt(i);
					myDrawObjects.Insert(0,o);
				Invalidate();
				}
		}

		/// <summary>
		/// Clears the shapes only; the background picture is kept.
		/// </summary>
		public void RemoveAllItems()
		{
			myDrawObjects.Clear();
			Invalidate();
		}
		/// <summary>
		/// Shared by all four delete menu items; it removes only the topmost selected shape.
		/// </summary>
		private void Delete_Click(object sender, System.EventArgs e)
		{
			int iIndex = SelectedItem;
			if( iIndex > -1 )
			{
				myDrawObjects.RemoveAt(iIndex);
				Invalidate();
			}
		}
		/// <summary>
		/// Repeats MouseDown's logic at the fixed point (1,1). A pending creation becomes a 1x1
		/// shape there with a tracker; otherwise the topmost shape hit at (1,1) is selected and
		/// tracked.
		/// </summary>
		private void CardImageControl_Leave(object sender, System.EventArgs e)
		{
			DrawObj t;
			if( myDrawObject != Workbench.UI.Controls.DrawObject.none ) // New object drawing
			{
				// Deselect all objects
				for(int i = myDrawObjects.Count; i-- > 0; )
					((DrawObj)myDrawObjects[i]).IsSelected = false;

				t = CreateDrawObject(new Rectangle(1, 1, 1, 1));
				if(t!=null)
				{
					myObjectTracker = new Tracker(t, 1);
					this.Cursor = System.Windows.Forms.Cursors.Cross;
				}
				myDrawObject = Workbench.UI.Controls.DrawObject.none;
			}
			else // Possibly working with existing object
			{
          			for(int i = myDrawObjects.Count; i-- > 0; )
				{
					t = (DrawObj)myDrawObjects[i];
					int nCode = t.HitTest(new Point(1, 1));
					if( nCode > -1 && myObjectTracker == null ) //-1 means it's not our object
					{
						t.IsSelected = true;
						myObjectTracker = new Tracker(t, nCode);
						this.Cursor = System.Windows.Forms.Cursors.Cross;
					}
					else t.IsSelected = false;
				}
				Invalidate();
			}
		}

		/// <summary>
		/// Enter (character 13) commits the edit. Unlike a commit through MouseDown, this path
		/// keeps the shape even when the text is empty.
		/// </summary>
		private void textEdControl_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (char) 13)
			{
				textEdControl.Visible = false;
				int i = (int)textEdControl.Tag;
				DrawText nTxt = (DrawText)myDrawObjects[i];
				nTxt.Text = textEdControl.Text;
                IsTextBoxON = false;
			}
		}

		/// <summary>
		/// The background color shows whether the control is enabled: white when enabled, gray when
		/// disabled.
		/// </summary>
		private void CardImageControl_EnabledChanged(object sender, System.EventArgs e)
		{	
			if (Enabled==true) BackColor = Color.White;
			else BackColor = Color.Gray;
		}
    }
}
