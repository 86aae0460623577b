/*
 * Shows one card image in a scrollable panel below a toolbar with six buttons: previous, next,
 * rotate, zoom in, fit and zoom out. A toolbar click is mapped by the button's position to a
 * private action. That action first raises the matching public event. For rotate and the zoom
 * buttons it then changes shared state (the image itself, zoomFactor, InitialZoom) and invalidates
 * the panel. All drawing happens in the panel's Paint handler, which recomputes the image position
 * on every repaint from zoomFactor, the panel size and the scroll position, then draws an optional
 * watermark. The image can be set only after InitializeComponent has created the panel, because
 * the CardImage setter invalidates it.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace Workbench.UI.Controls
{
	/*--------------------------------------------------------------------------*\
	** Zoom in and zoom out operations are based on geometry acting on image 
	** dimensions. The mouse has no direct influence over them. 
	\*--------------------------------------------------------------------------*/

	public class CardViewerControl : System.Windows.Forms.UserControl
	{
		#region Member Variables...

		/// <summary>
		/// Top-left corner of the drawn image; the paint handler overwrites it before drawing with
		/// it, so its starting value does not decide where the image appears.
		/// </summary>
		private PointF imageLocation				= new PointF(320, 240);	//  default point where image displayed is the upper left corner
		/// <summary>
		/// Zoom changes linearly by this amount per click, so from 1.0 two zoom-in clicks give 1.2.
		/// </summary>
		private float zoomStep 						= 0.1f;					//  delta value for increment/decrement
		/// <summary>
		/// Checked by ZoomOut and ZoomIn before each step.
		/// </summary>
		private float minZoom 						= 0.1f;					//  minimum level for zooming out
		private float maxZoom 						= 10f;					//  maximum level for zooming in

        /// <summary>
        /// While true, the paint handler ignores the current zoomFactor and replaces it with the
        /// factor that fits the whole image; ZoomIn and ZoomOut clear it, and ZoomNone sets it
        /// again.
        /// </summary>
        private bool InitialZoom = true;					//  determines if current zoom level is reset or not
		private Image cardImage						= null;					//  image displayed in preview window
		private bool watermarkEnabled				= false;				//  watermark enabled property
		private string watermarkText 				= string.Empty;			//  watermark text property
		/// <summary>
		/// Each Enabled/Visible field mirrors a toolbar button; the property setter writes the
		/// field and the button together, so the getter reports the last value set through the
		/// property.
		/// </summary>
		private bool previousButtonEnabled		    = false;				//  determines if previous button is enabled
		private bool previousButtonVisible		    = true;					//  determines if previous button is visible
		private bool nextButtonEnabled			    = false;				//  determines if next button is enabled
		private bool nextButtonVisible			    = true;					//  determines if next button is visible
		private bool rotateButtonEnabled			= false;				//  determines if rotate button is enabled
		private bool rotateButtonVisible		    = true;					//  determines if rotate button is visible
		private bool zoomInButtonEnabled			= false;				//  determines if zoom in button is enabled
		private bool zoomInButtonVisible			= true;					//  determines if zoom in button is visible
		private bool zoomOutButtonEnabled			= false;				//  determines if zoom out button is enabled
		private bool zoomOutButtonVisible			= true;					//  determines if zoom out button is visible
		private bool zoomNoneButtonEnabled			= false;				//  determines if zoom back button is enabled
		private bool zoomNoneButtonVisible			= true;					//  determines if zoom back button is visible
		private string printerModel               	= string.Empty;			//  printer model property
		/// <summary>
		/// Filled in InitializeComponent, where it becomes the owner of both image lists; Dispose
		/// releases it.
		/// </summary>
		private IContainer components           	= null;

        #endregion

		#region Event Hooks

		/// <summary>
		/// Each event is raised before the control does its own handling, so a handler sees the
		/// image and zoom state as they were before the click.
		/// </summary>
		[Description("Occurs when the Previous button is clicked.")]
		public event EventHandler PreviousButtonClick = null;
		[Description("Occurs when the Next button is clicked.")]
		public event EventHandler NextButtonClick = null;
		[Description("Occurs when the Rotate button is clicked.")]
		public event EventHandler RotateButtonClick = null;
		[Description("Occurs when the ZoomIn button is clicked.")]
		public event EventHandler ZoomInButtonClick = null;
		[Description("Occurs when the ZoomOut button is clicked.")]
		public event EventHandler ZoomOutButtonClick = null;
		[Description("Occurs when the ZoomNone button is clicked.")]
		public event EventHandler ZoomNoneButtonClick = null;

        #endregion

		private System.Windows.Forms.ImageList buttonImageList;					//  image list for toolbar buttons

		private System.Windows.Forms.Panel viewerPanel;							//  panel for viewer
		private System.Windows.Forms.ToolBar toolBar;					//  tool bar instance
		private System.Windows.Forms.ToolBarButton previousButton;					//  previous button
		private System.Windows.Forms.ToolBarButton nextButton;					//  next button
		private System.Windows.Forms.ToolBarButton rotateButton;					//  rotate button
		private System.Windows.Forms.ToolBarButton zoomInButton;					//  zoom in button
		private System.Windows.Forms.ToolBarButton zoomOutButton;					//  zoom out button
		private System.Windows.Forms.ToolBarButton zoomNoneButton;					//  zoom none button

		/// <summary>
		/// Scale applied to both image sides when drawing and to the watermark font size; while
		/// InitialZoom is true, each paint recomputes it as the fit factor.
		/// </summary>
		private float zoomFactor 					= 1.0f;					//  current delta value for zooming

		/// <summary>
		/// The toolbar's image list; InitializeAppearance clears and refills it at runtime.
		/// </summary>
		private System.Windows.Forms.ImageList toolBarImageList;

		/// <summary>
		/// Creates the control without an image; the panel paints nothing until CardImage is set.
		/// </summary>
		public CardViewerControl()
		{
			imageLocation = new PointF(320, 240);
			zoomStep = 0.1f;
			minZoom = 0.1f;
			maxZoom = 10.0f;
			InitialZoom = true;
			
			watermarkText = String.Empty;
			previousButtonVisible = true;
			nextButtonVisible = true;
			rotateButtonVisible = true;
			zoomInButtonVisible = true;
			zoomOutButtonVisible = true;
			zoomNoneButtonVisible	= true;
			printerModel = String.Empty;

			components = null;
			zoomFactor = 1.0f;
			// Must run before InitializeAppearance, which uses the toolBar.ImageList created here.
			InitializeComponent();

			InitializeAppearance();
		}


		public CardViewerControl(string imageFilename)
		{
			imageLocation = new PointF(320, 240);
			zoomStep = 0.1f;
			minZoom = 0.1f;
			maxZoom = 10.0f;
			InitialZoom = true;

			watermarkText = String.Empty;
			previousButtonVisible = true;
			nextButtonVisible = true;
			rotateButtonVisible = true;
			zoomInButtonVisible = true;
			zoomOutButtonVisible = true;
			zoomNoneButtonVisible	= true;
			printerModel = String.Empty;

			components = null;
			zoomFactor = 1.0f;
			InitializeComponent();

			// Set after InitializeComponent because the CardImage setter invalidates viewerPanel,
			// which is null until then; Image.FromFile keeps the file open for as long as the
			// image exists.
			CardImage = Image.FromFile(imageFilename);

			InitializeAppearance();
		}

		public CardViewerControl(Image imageFile)
		{
			imageLocation = new PointF(320, 240);
			zoomStep = 0.1f;
			minZoom = 0.1f;
			maxZoom = 10.0f;
			InitialZoom = true;

			watermarkText = String.Empty;
			previousButtonVisible = true;
			nextButtonVisible = true;
			rotateButtonVisible = true;
			zoomInButtonVisible = true;
			zoomOutButtonVisible = true;
			zoomNoneButtonVisible	= true;
			printerModel = String.Empty;

			components = null;
			zoomFactor = 1.0f;
			InitializeComponent();

			// The caller's Image object is stored as is, so a rotate here also rotates the
			// caller's image.
			CardImage = imageFile;

			InitializeAppearance();
		}

		public CardViewerControl(Byte[] byteArray)
		{
			imageLocation = new PointF(320, 240);
			zoomStep = 0.1f;
			minZoom = 0.1f;
			maxZoom = 10.0f;
			InitialZoom = true;

			watermarkText = String.Empty;
			previousButtonVisible = true;
			nextButtonVisible = true;
			rotateButtonVisible = true;
			zoomInButtonVisible = true;
			zoomOutButtonVisible = true;
			zoomNoneButtonVisible	= true;
			printerModel = String.Empty;

			components = null;
			zoomFactor = 1.0f;
			InitializeComponent();
            // The stream is filled byte by byte and stays open, because an Image made by
            // Image.FromStream needs its stream for as long as the image is alive.
            MemoryStream ms = new MemoryStream(byteArray.Length);
			{
				for (int i = 0; i < byteArray.Length;)
					ms.WriteByte(byteArray[i++]);

				// After the writes, Position is at the end; rewinding lets FromStream read the
				// data from the start.
				ms.Position = 0;
				CardImage = Image.FromStream(ms);
			}

			InitializeAppearance();
		}

		/// <summary>
		/// Replaces the toolbar's images with six GIFs embedded in the assembly; the order of the
		/// Add calls sets each image's index, and the keys below assume that order.
		/// </summary>
		private void InitializeAppearance()
		{
			// configure image list added to tool bar

			toolBar.ImageList.Images.Clear();
			// White pixels in the GIFs added below are shown as transparent.
			toolBar.ImageList.TransparentColor = System.Drawing.Color.White;

            toolBar.ImageList.Images.Add(System.Drawing.Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Workbench.UI.Resources.UnitB_CardViewer_prev.gif")));
            toolBar.ImageList.Images.Add(System.Drawing.Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Workbench.UI.Resources.UnitB_CardViewer_next.gif")));
            toolBar.ImageList.Images.Add(System.Drawing.Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Workbench.UI.Resources.UnitB_CardViewer_rotate.gif")));
            toolBar.ImageList.Images.Add(System.Drawing.Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Workbench.UI.Resources.UnitB_CardViewer_zoom_in.gif")));
            toolBar.ImageList.Images.Add(System.Drawing.Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Workbench.UI.Resources.UnitB_CardViewer_zoom_out.gif")));
            toolBar.ImageList.Images.Add(System.Drawing.Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Workbench.UI.Resources.UnitB_CardViewer_zoom_none.gif")));

			// Keys let an image be looked up by name as well as by index.
			toolBar.ImageList.Images.SetKeyName(0, "Previous");
			toolBar.ImageList.Images.SetKeyName(1, "Next");
			toolBar.ImageList.Images.SetKeyName(2, "Rotate");
			toolBar.ImageList.Images.SetKeyName(3, "Zoom In");
			toolBar.ImageList.Images.SetKeyName(4, "Zoom Out");
			toolBar.ImageList.Images.SetKeyName(5, "Zoom None");

			// configure tool bar

			if (!nextButtonVisible && !previousButtonVisible && !rotateButtonVisible && !zoomInButtonVisible && !zoomNoneButtonVisible && !zoomOutButtonVisible)
				toolBar.Visible = false;
			toolBar.Visible = true;
		}

		#region Property Definitions...

		/// <summary>
		/// Hidden from the designer's property grid. A new image is repainted at once under the
		/// current zoom mode, so a fit view refits to the new image's size.
		/// </summary>
		[Browsable(false)]
		public Image CardImage
		{
			get
			{
				return this.cardImage;
			}

			set
			{
				this.cardImage = value;
				viewerPanel.Invalidate();
			}
		}

		/// <summary>
		/// The watermark settings are read only during painting; their setters do not invalidate,
		/// so a change shows on the next repaint.
		/// </summary>
		[Category("Appearance")]
		[Description("Determines if a watermark is displayed over the preview image.")]
		public bool WatermarkEnabled
		{
			get
			{
				return this.watermarkEnabled;
			}
			set
			{
				this.watermarkEnabled = value;
			}
		}

		[Category("Appearance")]
		[Description("Determines the watermark text to display.")]
		public string WatermarkText
		{
			get
			{
				return this.watermarkText;
			}
			set
			{
				this.watermarkText = value;
			}
		}

		/// <summary>
		/// The setter chains the assignment so the field and the toolbar button change together;
		/// like the other button setters, it works only after InitializeComponent has created the
		/// buttons.
		/// </summary>
		[Category("Appearance")]
		[Description("Determines whether the Previous button is visible or hidden.")]
		public bool PreviousButtonEnabled
		{
			get
			{
				return this.previousButtonEnabled;
			}
			set
			{
				this.previousButton.Enabled = this.previousButtonEnabled = value;
			}
		}

		[Category("Appearance")]
		[Description("Determines whether the Previous button is visible or hidden.")]
		public bool PreviousButtonVisible
		{
			get
			{
				return this.previousButtonVisible;
			}
			set
			{
				this.previousButton.Visible = this.previousButtonVisible = value;
			}
		}

		[Category("Appearance")]
		[Description("Determines whether the Next button is enabled.")]
		public bool NextButtonEnabled
		{
			get
			{
				return this.nextButtonEnabled;
			}
			set
			{
				this.nextButton.Enabled = this.nextButtonEnabled = value;
			}
		}

		[Category("Appearance")]
		[Description("Determines whether the Next button is visible or hidden.")]
		public bool NextButtonVisible
		{
			get
			{
				return this.nextButtonVisible;
			}
			set
			{
				this.nextButton.Visible = this.nextButtonVisible = value;
			}
		}

		[Category("Appearance")]
		[Description("Determines whether the Rotate button is visible or hidden.")]
		public bool RotateButtonEnabled
		{
			get
			{
				return this.rotateButtonEnabled;
			}
			set
			{
				this.rotateButton.Enabled = this.rotateButtonEnabled = value;
			}
		}

		[Category("Appearance")]
		[Description("Determines whether the Rotate button is visible or hidden.")]
		public bool RotateButtonVisible
		{
			get
			{
				return this.rotateButtonVisible;
			}
			set
			{
				this.rotateButton.Visible = this.rotateButtonVisible = value;
			}
		}

		[Category("Appearance")]
		[Description("Determines whether the Zoom In button is enabled.")]
		public bool ZoomInButtonEnabled
		{
			get
			{
				return this.zoomInButtonEnabled;
			}
			set
			{
				this.zoomInButton.Enabled = this.zoomInButtonEnabled = value;
			}
		}

		[Category("Appearance")]
		[Description("Determines whether the Zoom In button is visible or hidden.")]
		public bool ZoomInButtonVisible
		{
			get
			{
				return this.zoomInButtonVisible;
			}
			set
			{
				this.zoomInButton.Visible = this.zoomInButtonVisible = value;
			}
		}

		[Category("Appearance")]
		[Description("Determines whether the Zoom Out button is enabled.")]
		public bool ZoomOutButtonEnabled
		{
			get
			{
				return this.zoomOutButtonEnabled;
			}
			set
			{
				this.zoomOutButton.Enabled = this.zoomOutButtonEnabled = value;
			}
		}

		[Category("Appearance")]
		[Description("Determines whether the Zoom Out button is visible or hidden.")]
		public bool ZoomOutButtonVisible
		{
			get
			{
				return this.zoomOutButtonVisible;
			}
			set
			{
				this.zoomOutButton.Visible = this.zoomOutButtonVisible = value;
			}
		}

		[Category("Appearance")]
		[Description("Determines whether the Zoom None button is enabled.")]
		public bool ZoomNoneButtonEnabled
		{
			get
			{
				return this.zoomNoneButtonEnabled;
			}
			set
			{
				this.zoomNoneButton.Enabled = this.zoomNoneButtonEnabled = value;
			}
		}

		[Category("Appearance")]
		[Description("Determines whether the Zoom None button is visible or hidden.")]
		public bool ZoomNoneButtonVisible
		{
			get
			{
				return this.zoomNoneButtonVisible;
			}
			set
			{
				this.zoomNoneButton.Visible = this.zoomNoneButtonVisible = value;
			}
		}

		[Description("Displays the printer model.")]
		public string PrinterModel
		{
			get
			{
				return this.printerModel;
			}
			set
			{
				this.printerModel = value;
			}
		}

		#endregion

		/// <summary>
		/// Raises PreviousButtonClick with the given sender and does nothing when there are no
		/// subscribers; the other five On methods follow the same pattern.
		/// </summary>
		protected void OnPreviousButtonClick(object sender, EventArgs e)
		{
			if(this.PreviousButtonClick != null)
				PreviousButtonClick(sender, e);
		}
		protected void OnNextButtonClick(object sender, EventArgs e)
		{
			if(this.NextButtonClick != null)
				NextButtonClick(sender, e);
		}
		protected void OnRotateButtonClick(object sender, EventArgs e)
		{
			if(this.RotateButtonClick != null)
				RotateButtonClick(sender, e);
		}
		protected void OnZoomInButtonClick(object sender, EventArgs e)
		{
			if(this.ZoomInButtonClick != null)
				ZoomInButtonClick(sender, e);
		}
		protected void OnZoomOutButtonClick(object sender, EventArgs e)
		{
			if(this.ZoomOutButtonClick != null)
				ZoomOutButtonClick(sender, e);
		}
		protected void OnZoomNoneButtonClick(object sender, EventArgs e)
		{
			if(this.ZoomNoneButtonClick != null)
				ZoomNoneButtonClick(sender, e);
		}

		#region Draw Image Event Handler...

		/// <summary>
		/// A resize changes both the fit factor and the centring, so the whole panel is repainted.
		/// </summary>
		private void ViewerPanel_Resize(object sender, EventArgs e)
		{
			viewerPanel.Invalidate();
		}

		/// <summary>
		/// Chooses one of five layouts on each paint. With InitialZoom true, it fits the image into
		/// the panel width and the control height minus the toolbar. Otherwise it compares the
		/// zoomed size with that area on each axis: an axis that fits is centred, and an axis that
		/// overflows follows the scroll position. Nothing is drawn while no image is set.
		/// </summary>
		private void ViewerPanel_Paint(object sender, PaintEventArgs e)
		{
			if (cardImage != null)
			{
				Graphics graph		= e.Graphics;
				// Usable height is the control height minus the toolbar, not the panel height, so
				// centring assumes the panel fills the rest of the control.
				int height			= this.Height - toolBar.Height;

				RectangleF imgRect = new RectangleF(imageLocation.X, imageLocation.Y, 
					cardImage.Width * zoomFactor, cardImage.Height * zoomFactor);

				// Sizes the scrollable area to the whole zoomed image; it uses zoomFactor as it
				// stands before any refit below.
				viewerPanel.AutoScrollMinSize = imgRect.Size.ToSize();

				if (!InitialZoom)
				{
					// Example: panel 640 wide, usable height 400, image 1000x500 at zoom 0.5 is
					// 500x250; both sides fit, so scroll bars turn off and the image is drawn at
					// (70, 75).
					if (cardImage.Width * zoomFactor <= viewerPanel.Width && cardImage.Height * zoomFactor <= height)
					{
						viewerPanel.AutoScroll = false;

						imageLocation.X = ((this.viewerPanel.Width - 
							this.cardImage.Width * this.zoomFactor) / 2);
						imageLocation.Y = (height - this.cardImage.Height * this.zoomFactor) / 2;				
						graph.DrawImage(cardImage, new RectangleF(imageLocation.X, imageLocation.Y, 
							cardImage.Width * zoomFactor, cardImage.Height * zoomFactor));

					    // The watermark is anchored at the panel centre: centred horizontally
					    // there and starting there vertically.
					    DrawWatermark(graph, viewerPanel.Width / 2, viewerPanel.Height / 2);
					}
					else if (cardImage.Width * zoomFactor <= viewerPanel.Width && cardImage.Height * zoomFactor > height)
					{
						// Too tall only: centred horizontally and scrolled vertically;
						// AutoScrollPosition.Y is zero or negative, so the image moves up as the
						// user scrolls down.
						viewerPanel.AutoScroll = true;
						imageLocation.X = (this.viewerPanel.Width - this.cardImage.Width * this.zoomFactor) / 2;
						imageLocation.Y = this.viewerPanel.AutoScrollPosition.Y;

						graph.DrawImage(cardImage, new RectangleF(imageLocation.X, imageLocation.Y, 
							cardImage.Width * zoomFactor, cardImage.Height * zoomFactor));
					    // The watermark follows the image's vertical middle as it scrolls.
					    DrawWatermark(graph, viewerPanel.Width / 2, viewerPanel.AutoScrollPosition.Y + cardImage.Height * zoomFactor / 2);
					}
					else if (cardImage.Height * zoomFactor <= height && cardImage.Width * zoomFactor > viewerPanel.Width)
					{
						viewerPanel.AutoScroll = true;
						// Too wide only, the mirror case. Example: image 1000x500 at 0.74 is
						// 740x370 in a 640x400 area, so it scrolls horizontally and Y = (400 -
						// 370) / 2 = 15.
						imageLocation.X = this.viewerPanel.AutoScrollPosition.X;
						imageLocation.Y = (height - this.cardImage.Height * this.zoomFactor) / 2;

						graph.DrawImage(cardImage, new RectangleF(imageLocation.X, imageLocation.Y,
							cardImage.Width * zoomFactor, cardImage.Height * zoomFactor));
					    DrawWatermark(graph, viewerPanel.AutoScrollPosition.X + cardImage.Width * zoomFactor / 2, viewerPanel.Height / 2);
					}
					else
					{
						// Too big on both axes: drawn at the scroll offset with no centring, and
						// imageLocation is left unchanged.
						viewerPanel.AutoScroll = true;

						graph.DrawImage(cardImage, this.viewerPanel.AutoScrollPosition.X, 
							this.viewerPanel.AutoScrollPosition.Y, 
							cardImage.Width * zoomFactor, 
							cardImage.Height * zoomFactor);

					    DrawWatermark(graph, viewerPanel.AutoScrollPosition.X + cardImage.Width * zoomFactor / 2, 
							viewerPanel.AutoScrollPosition.Y + cardImage.Height * zoomFactor / 2);
					}
				}
				else
				{
					// Fit mode: the smaller ratio wins so the whole image fits. Example: panel 640
					// wide, usable height 400, image 1000x500 gives 640/1000 = 0.64 against
					// 400/500 = 0.8, so zoomFactor becomes 0.64 and the 640x320 image is drawn at
					// (0, 40).
					viewerPanel.AutoScroll = false;

					if ((float) viewerPanel.Width / (float) cardImage.Width  < (float) height / (float) cardImage.Height)
						zoomFactor = (float) viewerPanel.Width / (float) cardImage.Width;
					else
						zoomFactor = (float) height / (float) cardImage.Height;

					imageLocation.X = ((this.viewerPanel.Width - this.cardImage.Width * this.zoomFactor) / 2);
					imageLocation.Y = (height - this.cardImage.Height * this.zoomFactor) / 2;				

					graph.DrawImage(cardImage, new RectangleF(imageLocation.X, imageLocation.Y, 
						cardImage.Width * zoomFactor, cardImage.Height * zoomFactor));

				    // The factor set here is the starting point for the next ZoomIn or ZoomOut;
				    // from 0.64, zooming in gives 0.74.
				    DrawWatermark(graph, viewerPanel.Width / 2, viewerPanel.Height / 2);
				}
			}
		}

		#region Watermark...
		                              
		/// <summary>
		/// Does nothing when the watermark is disabled. Otherwise it draws watermarkText twice at
		/// alpha 110 of 255: first a black copy offset one pixel right and down as a shadow, then a
		/// white copy on top. The text is centred horizontally on x, and y is its top edge.
		/// </summary>
		private void DrawWatermark(Graphics graphics, float x, float y )
        {
			if (watermarkEnabled)
			{
				Font drawFont = null;
                SizeF strSize = new SizeF();

				// The font size scales with zoom: 48 points at zoom 1, about 30.7 at a 0.64 fit
				// factor.
				drawFont = new Font("Arial", 48 * this.zoomFactor, FontStyle.Bold);
                strSize = graphics.MeasureString(watermarkText, drawFont);

				StringFormat drawFormat	= new StringFormat();
				drawFormat.Alignment = StringAlignment.Center;

                SolidBrush shadowBrush = new SolidBrush(Color.FromArgb(110, 0, 0, 0));
                graphics.DrawString(watermarkText, drawFont, shadowBrush, new PointF(x + 1, y + 1), drawFormat);

                SolidBrush drawBrush = new SolidBrush(Color.FromArgb(110, 255, 255, 255));
                graphics.DrawString(watermarkText, drawFont, drawBrush, new PointF(x, y), drawFormat);
			}
		}

		#endregion 

		#endregion

		#region Tool Bar Event Handler...

		/// <summary>
		/// Ignores every click while no image is set, so none of the six events is raised then. The
		/// action is chosen by the button's position in toolBar.Buttons, which is the AddRange
		/// order in InitializeComponent; reordering that list changes which action each button
		/// runs.
		/// </summary>
		private void ToolBar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			if ((cardImage == null) || (viewerPanel == null))
				return;

			switch(toolBar.Buttons.IndexOf(e.Button))
			{
				case 0: ShowPrevious(); break;
				case 1: ShowNext(); break;
				case 2: RotateImage(); break; 
				case 3: ZoomIn(); break; 
				// Index 4 is zoomNoneButton and index 5 is zoomOutButton, following that AddRange
				// order.
				case 4: ZoomNone(); break;
				case 5: ZoomOut(); break;
			}
		}

		private void ShowPrevious()
		{
			System.EventArgs e = new System.EventArgs();	
			OnPreviousButtonClick(this, e);

		}

		private void ShowNext()
		{
			System.EventArgs e = new System.EventArgs();
			this.OnNextButtonClick(this, e);

		}

		/// <summary>
		/// Raises the event first, then rotates the stored image in place by 270 degrees clockwise
		/// (a quarter turn counter-clockwise); because the object is shared, the caller's Image
		/// changes too.
		/// </summary>
		private void RotateImage()
		{
			System.EventArgs e = new System.EventArgs();
			OnRotateButtonClick(this, e);

			this.cardImage.RotateFlip(RotateFlipType.Rotate270FlipNone);
			viewerPanel.Invalidate();

		}

		/// <summary>
		/// Clearing InitialZoom stops the paint handler from refitting, so the stepped factor is
		/// used as is; for example, a fit factor of 0.64 becomes 0.74.
		/// </summary>
		private void ZoomIn()
		{
			System.EventArgs e = new System.EventArgs();
			OnZoomInButtonClick(this, e);

            InitialZoom = false;
             if (zoomFactor < maxZoom) 
				zoomFactor += zoomStep;
			viewerPanel.Invalidate();
		}

		/// <summary>
		/// Returns to fit mode; the next paint replaces the 1f with the fit factor, so only the
		/// scroll size computed at the start of that paint uses it.
		/// </summary>
		private void ZoomNone()
		{
			System.EventArgs e = new System.EventArgs();
			OnZoomNoneButtonClick(this, e);

			InitialZoom = true;
			this.zoomFactor = 1f;
			viewerPanel.Invalidate();

		}

		/// <summary>
		/// Mirror of ZoomIn: one step down while zoomFactor is above minZoom, for example from 0.64
		/// to 0.54.
		/// </summary>
		private void ZoomOut()
		{
			System.EventArgs e = new System.EventArgs();
			OnZoomOutButtonClick(this, e);

            InitialZoom = false;
            if (zoomFactor > minZoom) 
				zoomFactor -= zoomStep;
			this.viewerPanel.Invalidate();
		}

		#endregion

		/// <summary>
		/// Disposing the container releases both image lists, and the base class disposes the child
		/// controls; the card image is not disposed here.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}							
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Most property values come from the control's resource file through ApplyResources.
		/// Hooking the toolbar click, panel paint and panel resize handlers here is what connects
		/// the toolbar and drawing paths.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardViewerControl));
			this.buttonImageList = new System.Windows.Forms.ImageList(this.components);
			this.toolBar = new System.Windows.Forms.ToolBar();
			this.previousButton = new System.Windows.Forms.ToolBarButton();
			this.nextButton = new System.Windows.Forms.ToolBarButton();
			this.rotateButton = new System.Windows.Forms.ToolBarButton();
			this.zoomInButton = new System.Windows.Forms.ToolBarButton();
			this.zoomNoneButton = new System.Windows.Forms.ToolBarButton();
			this.zoomOutButton = new System.Windows.Forms.ToolBarButton();
			this.toolBarImageList = new System.Windows.Forms.ImageList(this.components);
			this.viewerPanel = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// buttonImageList
			// 
			this.buttonImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			resources.ApplyResources(this.buttonImageList, "buttonImageList");
			this.buttonImageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// toolBar
			// 
			resources.ApplyResources(this.toolBar, "toolBar");
			this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						   this.previousButton,
																						   this.nextButton,
																						   this.rotateButton,
																						   this.zoomInButton,
																						   this.zoomNoneButton,
																						   this.zoomOutButton});
			this.toolBar.Cursor = System.Windows.Forms.Cursors.Default;
			this.toolBar.Divider = false;
			this.toolBar.ImageList = this.toolBarImageList;
			this.toolBar.Name = "toolBar";
			this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.ToolBar_ButtonClick);
			// 
			// previousButton
			// 
			resources.ApplyResources(this.previousButton, "previousButton");
			this.previousButton.Name = "previousButton";
			// 
			// nextButton
			// 
			resources.ApplyResources(this.nextButton, "nextButton");
			this.nextButton.Name = "nextButton";
			// 
			// rotateButton
			// 
			resources.ApplyResources(this.rotateButton, "rotateButton");
			this.rotateButton.Name = "rotateButton";
			// 
			// zoomInButton
			// 
			resources.ApplyResources(this.zoomInButton, "zoomInButton");
			this.zoomInButton.Name = "zoomInButton";
			// 
			// zoomNoneButton
			// 
			resources.ApplyResources(this.zoomNoneButton, "zoomNoneButton");
			this.zoomNoneButton.Name = "zoomNoneButton";
			// 
			// zoomOutButton
			// 
			resources.ApplyResources(this.zoomOutButton, "zoomOutButton");
			this.zoomOutButton.Name = "zoomOutButton";
			// 
			// toolBarImageList
			// 
			this.toolBarImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			resources.ApplyResources(this.toolBarImageList, "toolBarImageList");
			this.toolBarImageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// viewerPanel
			// 
			resources.ApplyResources(this.viewerPanel, "viewerPanel");
			this.viewerPanel.Name = "viewerPanel";
			this.viewerPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.ViewerPanel_Paint);
			this.viewerPanel.Resize += new System.EventHandler(this.ViewerPanel_Resize);
			// 
			// CardViewerControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.viewerPanel);
			this.Controls.Add(this.toolBar);
			this.Name = "CardViewerControl";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
