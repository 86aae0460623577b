/*
 * Hosts a dot-matrix display of a printer's LED text with clickable picture-box buttons, sized
 * from lookup tables indexed by panel style and text size. Refreshing runs on a thread-pool worker
 * started by StartUpdate: UpdateLoop polls the current printer, and PublishText marshals each
 * result onto the UI thread through Invoke, where SetPanelText redraws and raises PanelUpdated.
 * The shared updateState field coordinates this: StopUpdate only marks the loop Stopped, and the
 * loop ends at its next UI-thread publish, which sets Idle and starts a new loop if restartPending
 * was set meanwhile. While auto refresh is on, button presses are queued and sent by the worker at
 * the start of its next pass.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Drawing;
using Workbench.Core.Printers;
using Workbench.Core.Enums;
using System.Collections;
using Workbench.UI.Properties;

namespace Workbench.UI.Controls.User_Controls.LEDControl
{
	/// <summary>
	/// Hosting control for the LED panel, with buttons.
	/// </summary>
	[DefaultEvent("ButtonPressed"), DefaultProperty("AutoRefresh")]
	public sealed partial class RemotePrinterPanel : System.Windows.Forms.UserControl
    {
        public delegate void PanelUpdatedEventHandler(object sender, PanelUpdatedEventArgs e);
        public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
        private PictureBox downButton;
        private PictureBox upButton;
        private PictureBox middleButton;
        private System.ComponentModel.IContainer components;
        private PictureBox leftButton;
        private PictureBox rightButton;
        private PictureBox twoLineLeftButton;
        private PictureBox twoLineRightButton;
        private MatrixDisplay.MatrixTextDisplay lcdDisplay;
        /// <summary>
        /// Replaced by each CurrentPrinter assignment; the PrinterProxy setter ignores null, so
        /// once set it cannot be cleared.
        /// </summary>
        private PrinterProxy printerProxy;
        private PanelUpdatedEventHandler panelUpdated;
        private ButtonPressedEventHandler buttonPressed;
        /// <summary>
        /// Starts null, so the first SetPanelText call, even with empty text, redraws and raises
        /// PanelUpdated.
        /// </summary>
        private string panelText;
        /// <summary>
        /// Read and written by both the UI thread and the worker: Active while a loop runs, Stopped
        /// once asked to end but not yet ended, Idle otherwise.
        /// </summary>
        private UpdateState updateState;
        /// <summary>
        /// Set by PressButton on the UI thread; PublishText copies it and pendingButton into the
        /// context and sentButton, and the worker sends that press on its next pass.
        /// </summary>
        private bool buttonPending;
        private PrinterButton pendingButton;
        private PrinterButton sentButton;
        /// <summary>
        /// When true, a loop ends after its next publish; RefreshText sets it and only
        /// UpdateRefreshState clears it.
        /// </summary>
        private bool singleRefresh;
        /// <summary>
        /// Asks for a new loop once the current one has finished; consumed by CheckRestart.
        /// </summary>
        private bool restartPending;
        private IWorkbenchPrinter currentPrinter;
        private int marginLeft;
        private int marginTop;
        /// <summary>
        /// Indexed by (int)panelStyle, which must be 0 or 1, and by (int)textSize, which must be 0
        /// to 2, to stay inside these arrays.
        /// </summary>
        private System.Drawing.Size[] panelSizes;
        private System.Drawing.Size[] matrixDimensions;
        private System.Drawing.Size[,] displaySizes;
        private decimal[] scaleFactors;
        /// <summary>
        /// Keyed by the PictureBox instances themselves, so PictureBox_Click can look up the
        /// clicked sender directly.
        /// </summary>
        private Hashtable buttonPlacements;
        private System.Drawing.Color lcdForeColor;
        private System.Drawing.Color lcdBackColor;
        private System.Drawing.Color lcdBehindColor;
        private int refreshRate;
        private TextSize textSize;
        private PanelStyle panelStyle;
        private bool showButtons;
        private bool autoRefresh;
        public IWorkbenchPrinter CurrentPrinter
        {
            get
            {
                return currentPrinter;
            }
            // Each assignment builds a new proxy, even around a null printer; no loop is started
            // here, but a running loop reads CurrentPrinter on every pass and picks up the change.
            set
            {
                currentPrinter = value;
                PrinterProxy = new PrinterProxy(currentPrinter);
            }
        }
        public RemotePrinterPanel()
		{
		printerProxy = null;
            updateState = UpdateState.Idle;
            buttonPending = false;
            singleRefresh = false;
            restartPending = false;
            currentPrinter = null;
            marginLeft = 8;
            marginTop = 8;
            lcdForeColor = Color.FromArgb(150, 217, 0);
            lcdBackColor = Color.FromArgb(0, 34, 0);
            lcdBehindColor = Color.Black;
            refreshRate = 500;
            textSize = TextSize.Medium;
            panelStyle = PanelStyle.FourLine;
            showButtons = true;
            autoRefresh = true;
            InitializeComponent();
            // Reapplies the field colors, replacing the designer colors that InitializeComponent
            // set on the display.
            lcdDisplay.SetOnColor(lcdForeColor);
            lcdDisplay.SetOffColor(lcdBackColor);
            lcdDisplay.SetBackgroundColor(lcdBehindColor);
            // Must follow InitializeComponent, because the placement table is keyed by the
            // PictureBox objects it creates, and must precede UpdateLayout, which reads these
            // tables.
            InitializeLayoutTables();
            UpdateLayout();
            lcdDisplay.ApplyText(string.Empty);
        }
        private void InitializeLayoutTables()
        {
            // Unscaled panel sizes used only when buttons are shown.
            panelSizes = new System.Drawing.Size[2]{ new System.Drawing.Size(368, 152), new System.Drawing.Size(520, 224)
        };
            // Width is used as the column count and Height as the row count: entry 0 gives 16 by
            // 2, entry 1 gives 20 by 4.
            matrixDimensions = new System.Drawing.Size[2]{ new System.Drawing.Size(16, 2), new System.Drawing.Size(20, 4)
            };
            // Rows follow panel style and columns follow text size; for example, style index 1
            // with text index 2 gives a 220 by 60 display.
            displaySizes = new System.Drawing.Size[2, 3]{ { new System.Drawing.Size(256, 44), new System.Drawing.Size(352, 60), new System.Drawing.Size(176, 30)
            }, { new System.Drawing.Size(320, 88), new System.Drawing.Size(440, 120), new System.Drawing.Size(220, 60)
        }
    };
            // Multiplier per text size applied by ScaleValue to margins, button images, button
            // positions and panel size; for example, index 0 turns the 8-pixel margin into 6.
            scaleFactors = new decimal[3]{ 0.75m, 1.0m, 0.5m
            };
            // Positions are unscaled; each button belongs to one panel style and UpdateLayout
            // shows it only under that style.
            buttonPlacements = new Hashtable();
            buttonPlacements.Add(leftButton, new PanelPlacement(new Point(32, 136), PrinterButton.Left, PanelStyle.FourLine));
            buttonPlacements.Add(middleButton, new PanelPlacement(new Point(200, 144), PrinterButton.Middle, PanelStyle.FourLine));
            buttonPlacements.Add(rightButton, new PanelPlacement(new Point(344, 136), PrinterButton.Right, PanelStyle.FourLine));
            buttonPlacements.Add(upButton, new PanelPlacement(new Point(456, 0), PrinterButton.Up, PanelStyle.FourLine));
            buttonPlacements.Add(downButton, new PanelPlacement(new Point(456, 72), PrinterButton.Down, PanelStyle.FourLine));
            buttonPlacements.Add(twoLineLeftButton, new PanelPlacement(new Point(16, 80), PrinterButton.Left, PanelStyle.TwoLine));
            buttonPlacements.Add(twoLineRightButton, new PanelPlacement(new Point(288, 80), PrinterButton.Right, PanelStyle.TwoLine));
        }
        protected override void Dispose(bool disposing)
		{
		    if (disposing)
		    {
		        if (components != null)
		        {
		            components.Dispose();
		        }
		    }
		    base.Dispose(disposing);
		}
		/// <summary>
		/// UpdateLayout later overwrites each button's size and position and reads its Image size,
		/// so every button must have an image by then.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemotePrinterPanel));
            this.downButton = new System.Windows.Forms.PictureBox();
            this.upButton = new System.Windows.Forms.PictureBox();
            this.middleButton = new System.Windows.Forms.PictureBox();
            this.leftButton = new System.Windows.Forms.PictureBox();
            this.rightButton = new System.Windows.Forms.PictureBox();
            this.twoLineLeftButton = new System.Windows.Forms.PictureBox();
            this.twoLineRightButton = new System.Windows.Forms.PictureBox();
            this.lcdDisplay = new MatrixDisplay.MatrixTextDisplay();
            ((System.ComponentModel.ISupportInitialize)(this.downButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.middleButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.twoLineLeftButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.twoLineRightButton)).BeginInit();
            this.SuspendLayout();
            // 
            // downButton
            // 
            this.downButton.BackColor = System.Drawing.Color.Transparent;
            this.downButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.downButton, "downButton");
            this.downButton.Name = "downButton";
            this.downButton.TabStop = false;
            this.downButton.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // upButton
            // 
            this.upButton.BackColor = System.Drawing.Color.Transparent;
            this.upButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.upButton, "upButton");
            this.upButton.Name = "upButton";
            this.upButton.TabStop = false;
            this.upButton.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // middleButton
            // 
            this.middleButton.BackColor = System.Drawing.Color.Transparent;
            this.middleButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.middleButton, "middleButton");
            this.middleButton.Name = "middleButton";
            this.middleButton.TabStop = false;
            this.middleButton.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // leftButton
            // 
            this.leftButton.BackColor = System.Drawing.Color.Transparent;
            this.leftButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.leftButton, "leftButton");
            this.leftButton.Name = "leftButton";
            this.leftButton.TabStop = false;
            this.leftButton.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // rightButton
            // 
            this.rightButton.BackColor = System.Drawing.Color.Transparent;
            this.rightButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.rightButton, "rightButton");
            this.rightButton.Name = "rightButton";
            this.rightButton.TabStop = false;
            this.rightButton.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // twoLineLeftButton
            // 
            this.twoLineLeftButton.BackColor = System.Drawing.Color.Transparent;
            this.twoLineLeftButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.twoLineLeftButton, "twoLineLeftButton");
            this.twoLineLeftButton.Name = "twoLineLeftButton";
            this.twoLineLeftButton.TabStop = false;
            this.twoLineLeftButton.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // twoLineRightButton
            // 
            this.twoLineRightButton.BackColor = System.Drawing.Color.Transparent;
            this.twoLineRightButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.twoLineRightButton, "twoLineRightButton");
            this.twoLineRightButton.Name = "twoLineRightButton";
            this.twoLineRightButton.TabStop = false;
            this.twoLineRightButton.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // lcdDisplay
            // 
            this.lcdDisplay.SetBackgroundColor(System.Drawing.Color.FromArgb(0, 0, 50));
            this.lcdDisplay.SetTextAlignment(Alignment.HorizontalAlignment.Left);
            resources.ApplyResources(this.lcdDisplay, "lcdDisplay");
            this.lcdDisplay.Name = "lcdDisplay";
            this.lcdDisplay.SetOffColor(System.Drawing.Color.FromArgb(23, 64, 103));
            this.lcdDisplay.SetOnColor(System.Drawing.Color.FromArgb(63, 181, 255));
            this.lcdDisplay.SetSize(MatrixDisplay.MatrixTextDisplay.MatrixSize.Medium);
            // 
            // RemotePrinterPanel
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.twoLineRightButton);
            this.Controls.Add(this.twoLineLeftButton);
            this.Controls.Add(this.rightButton);
            this.Controls.Add(this.leftButton);
            this.Controls.Add(this.lcdDisplay);
            this.Controls.Add(this.downButton);
            this.Controls.Add(this.upButton);
            this.Controls.Add(this.middleButton);
            this.Name = "RemotePrinterPanel";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.RemotePrinterPanel_Load);
            this.HandleDestroyed += new System.EventHandler(this.RemotePrinterPanel_HandleDestroyed);
            ((System.ComponentModel.ISupportInitialize)(this.downButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.middleButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.twoLineLeftButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.twoLineRightButton)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// A null assignment is ignored and the previous proxy is kept.
        /// </summary>
        public PrinterProxy PrinterProxy
		{
			get
			{
				return printerProxy;
			}
			set
			{
				if (value != null)
				{
				    printerProxy = value;
				}
			}
		}
		[Description("The foreground color used for the LCD text."), DefaultValue(typeof(Color), "150, 217, 0")]
        public Color LcdForeColor
        {
            get
            {
                return lcdForeColor;
            }
            set
            {
                // The assignment both stores the field and passes the same value to the display.
                lcdDisplay.SetOnColor(lcdForeColor = value);
            }
        }
        [Description("The background color of the LCD."), DefaultValue(typeof(Color), "0, 34, 0")]
        public Color LcdBackColor
        {
            get
            {
                return lcdBackColor;
            }
            set
            {
                lcdDisplay.SetOffColor(lcdBackColor = value);
            }
        }
        [Description("The color of the space behind the LCD."), DefaultValue(typeof(Color), "Black")]
        public Color LcdBehindColor
        {
            get
            {
                return lcdBehindColor;
            }
            set
            {
                lcdDisplay.SetBackgroundColor(lcdBehindColor = value);
            }
        }
        /// <summary>
        /// A new loop keeps its 250 ms default when this is not positive, but each publish copies
        /// the raw value, so changes apply after the next publish and 0 then polls without pause.
        /// </summary>
        [Description("The refresh rate of the panel, in milliseconds."), DefaultValue((int)500)]
        public int RefreshRate
        {
            get
            {
                return refreshRate;
            }
            set
            {
                refreshRate = value;
            }
        }
        [Description("Controls the size of the text displayed in the LCD."), DefaultValue(TextSize.Medium)]
        public TextSize TextSize
        {
            get
            {
                return textSize;
            }
            set
            {
                // Relayout uses the new index for the display size and every scaled value.
                textSize = value;
                UpdateLayout();
            }
        }
        [Description("Controls the dimensions of the LCD screen."), DefaultValue(PanelStyle.FourLine)]
        public PanelStyle PanelStyle
        {
            get
            {
                return panelStyle;
            }
            set
            {
                panelStyle = value;
                UpdateLayout();
            }
        }
        [Description("Indicates whether the panel buttons are visible."), DefaultValue(true)]
        public bool ShowButtons
        {
            get
            {
                return showButtons;
            }
            set
            {
                showButtons = value;
                UpdateLayout();
            }
        }
        [DefaultValue(true), Description("Controls whether the panel text should be automatically updated.")]
        public bool AutoRefresh
        {
            get
            {
                return autoRefresh;
            }
            set
            {
                autoRefresh = value;
                // Keeps the designer from starting a polling worker.
                if (DesignMode) return;
                UpdateRefreshState();
            }
        }
        /// <summary>
        /// Clearing singleRefresh also turns an already running single-pass loop into a continuous
        /// one, since StartUpdate returns early while Active.
        /// </summary>
        private void UpdateRefreshState()
        {
            if (autoRefresh && printerProxy != null)
            {
                singleRefresh = false;
                StartUpdate();
            }
            else if (updateState == UpdateState.Active) StopUpdate();
        }
        /// <summary>
        /// Stops the running loop and asks for a fresh one; CheckRestart starts it after the old
        /// loop's final publish. Does nothing unless a loop is Active.
        /// </summary>
        private void RequestRestart()
        {
            if (updateState == UpdateState.Active)
            {
                restartPending = true;
                StopUpdate();
            }
        }
        [Browsable(false)]
        public string PanelText
        {
            get
            {
                return panelText;
            }
            set
            {
                // The text is shown at once; a later poll that returns this same text skips the
                // redraw and PanelUpdated.
                SetPanelText(value);
                // Also starts a loop if none is running, whatever AutoRefresh is; that loop ends
                // after one pass only while singleRefresh is still true.
                StartUpdate();
            }
        }
        /// <summary>
        /// With auto refresh, only one press is held: a second press before the next publish
        /// replaces the first, and nothing is sent until a loop publishes. ButtonPressed fires
        /// either way.
        /// </summary>
        public void PressButton(PrinterButton button)
        {
            if (autoRefresh)
            {
                buttonPending = true;
                pendingButton = button;
            }
            else
            {
                // Sent at once on the calling thread when no loop is polling.
                printerProxy.PressButton(button);
            }
            OnButtonPressed(new ButtonPressedEventArgs(button));
        }
        public void RefreshText()
        {
            if (!AutoRefresh)
            {
                singleRefresh = true;
                StartUpdate();
            }
        }
        [Description("Occurs when the text in the LCD panel is updated.")]
        public event PanelUpdatedEventHandler PanelUpdated
        {
            // Lock-free add: combines with the value read, and CompareExchange installs the result
            // only if the field still holds that value; otherwise it retries with the newer list,
            // so concurrent subscribes are not lost.
            add
            {
                PanelUpdatedEventHandler handler = panelUpdated;
                PanelUpdatedEventHandler handler2;
                do 
                {
                    handler2 = handler;
                    PanelUpdatedEventHandler handler3 = (PanelUpdatedEventHandler) System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref panelUpdated, handler3, handler2);
                }
                while (handler != handler2);
            }
            // Same retry pattern using Delegate.Remove; removing a handler that is not subscribed
            // leaves the list unchanged.
            remove
            {
                PanelUpdatedEventHandler handler = panelUpdated;
                PanelUpdatedEventHandler handler2;
                do 
                {
                    handler2 = handler;
                    PanelUpdatedEventHandler handler3 = (PanelUpdatedEventHandler) System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref panelUpdated, handler3, handler2);
                }
                while (handler != handler2);
            }
        }
        [Description("Occurs when a panel button is pressed.")]
        public event ButtonPressedEventHandler ButtonPressed
        {
            add
            {
                ButtonPressedEventHandler handler = buttonPressed;
                ButtonPressedEventHandler handler2;
                do 
                {
                    handler2 = handler;
                    ButtonPressedEventHandler handler3 = (ButtonPressedEventHandler) System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref buttonPressed, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                ButtonPressedEventHandler handler = buttonPressed;
                ButtonPressedEventHandler handler2;
                do 
                {
                    handler2 = handler;
                    ButtonPressedEventHandler handler3 = (ButtonPressedEventHandler) System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref buttonPressed, handler3, handler2);
                }
                while (handler != handler2);
            }
        }
        /// <summary>
        /// When reached from the refresh loop this runs on the UI thread, because PublishText calls
        /// SetPanelText only after marshalling through Invoke.
        /// </summary>
        private void OnPanelUpdated(PanelUpdatedEventArgs e)
        {
            if (panelUpdated != null) panelUpdated(this, e);
        }
        private void OnButtonPressed(ButtonPressedEventArgs e)
        {
            if (buttonPressed != null) buttonPressed(this, e);
        }
        /// <summary>
        /// panelText is assigned after the event, so handlers reading PanelText still see the
        /// previous text; the new text is in the event arguments.
        /// </summary>
        private void SetPanelText(string value)
        {
            if (value == null) value = string.Empty;
            if (value != panelText)
            {
                lcdDisplay.ApplyText(value);
                OnPanelUpdated(new PanelUpdatedEventArgs(value));
                panelText = value;
            }
        }
        /// <summary>
        /// The text size index is cast straight to the display's size enum. Example with style
        /// index 1 and text index 0: display 320 by 88 at offset 6,6; with buttons the panel is 390
        /// by 168; without them it is 334 by 102, because the outer margins are added unscaled.
        /// </summary>
        private void UpdateLayout()
        {
            lcdDisplay.ApplySize((MatrixDisplay.MatrixTextDisplay.MatrixSize) textSize);
            lcdDisplay.SetRows(matrixDimensions[(int) panelStyle].Height);
            lcdDisplay.SetColumns(matrixDimensions[(int) panelStyle].Width);
            lcdDisplay.Size = displaySizes[(int) panelStyle, (int) textSize];
            lcdDisplay.Top = ScaleValue(marginTop);
            lcdDisplay.Left = ScaleValue(marginLeft);
            PictureBox[] pictureBoxArray =
            {
            leftButton,
            middleButton,
            rightButton,
            upButton,
            downButton,
            twoLineLeftButton,
            twoLineRightButton
        };
            foreach (PictureBox pictureBox in pictureBoxArray)
            {
                PanelPlacement button = (PanelPlacement) buttonPlacements[pictureBox];
                // A button shows only if buttons are enabled and its placement style matches the
                // current style.
                pictureBox.Visible = showButtons && button.Style == panelStyle;
                // Sizes come from the image, not the control, so each relayout rescales from the
                // original image size.
                pictureBox.Width = ScaleValue(pictureBox.Image.Width);
                pictureBox.Height = ScaleValue(pictureBox.Image.Height);
                pictureBox.Top = ScaleValue(button.Location.Y);
                pictureBox.Left = ScaleValue(button.Location.X);
            }
            if (showButtons)
            {
                this.Width = ScaleValue(panelSizes[(int) panelStyle].Width);
                this.Height = ScaleValue(panelSizes[(int) panelStyle].Height);
            }
            else
            {
                this.Width = lcdDisplay.Left + lcdDisplay.Width + marginLeft;
                this.Height = lcdDisplay.Top + lcdDisplay.Height + marginTop;
            }
        }
        /// <summary>
        /// The decimal product is truncated toward zero: 13 at factor 0.75 gives 9.75, returned as
        /// 9.
        /// </summary>
        private int ScaleValue(int value)
        {
            return (int) ((decimal) value * scaleFactors[(int) textSize]);
        }
        private void StartUpdate()
        {
            // At most one loop runs: Active returns at once, and Stopped defers the start until
            // the old loop finishes.
            if (updateState == UpdateState.Active) return;
            if (updateState == UpdateState.Stopped)
            {
                // A stopping loop is still running; the new one starts when it finishes.
                restartPending = true;
                return;
            }
            // Set before the worker starts, so a second call in the meantime returns early.
            updateState = UpdateState.Active;
            UpdateWorker method = new UpdateWorker(UpdateLoop);
            // The callback runs on a pool thread; EndInvoke rethrows any exception from
            // UpdateLoop, and the catch resets the state to Idle so a later StartUpdate is not
            // blocked, though a pending restart is not started.
            method.BeginInvoke(delegate(IAsyncResult ar)
            {
                try
                {
                    method.EndInvoke(ar);
                }
                catch (Exception)
                {
                    updateState = UpdateState.Idle;
                }
            }, null);
        }
        /// <summary>
        /// Only marks the state; the worker ends at its next publish, after up to one more printer
        /// read and sleep.
        /// </summary>
        private void StopUpdate()
        {
            updateState = UpdateState.Stopped;
        }
        private void UpdateLoop()
        {
            // Counts empty reads over the whole loop and is not reset by a non-empty read; every
            // fourth one shows the waiting message and the others publish the empty text.
            int count = 0;
            // Passed as PublishText's sender argument, which only forwards it through Invoke.
            var current = System.Threading.Thread.CurrentThread;
            UpdateContext args = new UpdateContext();
            // A non-positive rate keeps the 250 ms default for the first sleep only.
            if (RefreshRate > 0)
			    args.Interval = RefreshRate;
		while (!args.Finished)
            {
                // False on the first pass; afterwards it reflects the press handed over by the
                // previous publish, sent before the next read so its effect can appear in that
                // read.
                if (args.ButtonPending)
                {
                    printerProxy.PressButton(sentButton);
                }
                if (CurrentPrinter == null)
                {
                    // The state becomes Idle, and CheckRestart is not run.
                    // StartUpdate can still start a new loop.
                    updateState = UpdateState.Idle;
                    return;
                }
                // Runs on the worker thread; an exception here ends the loop through StartUpdate's
                // catch.
                args.Text = CurrentPrinter.GetLEDText();
                if (string.IsNullOrEmpty(args.Text))
                {
                    count++;
                    if (count >= 4)
                    {
                        count = 0;
                        args.Text = Resources.WaitingForPrinter;
                    }
                }
                // Blocks until the UI thread has handled the publish, which also decides whether
                // the loop ends and what it sleeps next.
                PublishText(current, args);
                System.Threading.Thread.Sleep(args.Interval);
            }
        }
        /// <summary>
        /// Called twice per publish from the worker: first off the UI thread, where it only
        /// marshals itself through Invoke, then on the UI thread, where it does the work.
        /// </summary>
        private void PublishText(object thread, UpdateContext e)
        {
            // Without a handle nothing is published; a stopped loop ends here.
            if (!IsHandleCreated)
            {
                // Only the loop's copy is cleared; buttonPending stays set, so a queued press is
                // still sent after a later publish with a handle.
                e.ButtonPending = false;
                // Without a handle the loop keeps polling unless Stopped; ending here does not run
                // CheckRestart, so restartPending stays set for later.
                e.Finished = updateState == UpdateState.Stopped;
                if (e.Finished) updateState = UpdateState.Idle;
                return;
            }
            if (!InvokeRequired)
		    {
		        SetPanelText(e.Text); 
                // A loop ends when asked to stop or when it was a single refresh.
                e.Finished = updateState == UpdateState.Stopped || singleRefresh;
                // Hands the queued press to the worker; sentButton is read only after Invoke
                // returns.
                e.ButtonPending = buttonPending;
                sentButton = pendingButton;
                e.Interval = refreshRate;
                buttonPending = false; // Reset the property regardless of whether it was really done.
		        if (e.Finished)
		        {
        		    updateState = UpdateState.Idle;
		            // Runs after the state is Idle, so a pending restart reaches StartUpdate's
		            // start path instead of being deferred again; the old worker then exits on
		            // Finished.
		            CheckRestart();
		        }
		        return;
		    }
		    TextPublisher method = new TextPublisher(this.PublishText);
		    // Synchronous; if the handle is gone by the time it runs, Invoke throws and the loop
		    // ends through StartUpdate's catch.
		    this.Invoke(method, new object[]{ thread, e });
		}
		private void CheckRestart()
        {
            // The flag is cleared before starting, so each request yields one new loop.
            if (restartPending)
            {
                restartPending = false;
                StartUpdate();
            }
        }
        private void RemotePrinterPanel_Load(object sender, System.EventArgs e)
        {
            // Sample text appears only in the designer, where AutoRefresh starts no loop.
            if (DesignMode)
            {
                lcdDisplay.ApplyText("W023.11551-A7777");
            }
        }
        private void RemotePrinterPanel_HandleDestroyed(object sender, System.EventArgs e)
        {
            // This marks a running loop stopped; the worker notices at its next publish.
            if (updateState == UpdateState.Active) StopUpdate();
        }
        private void PictureBox_Click(object sender, System.EventArgs e)
        {
            // A disabled panel ignores clicks; the sender's placement supplies the printer button,
            // so two controls can map to the same button.
            if (Enabled) this.PressButton(((PanelPlacement)buttonPlacements[sender]).Button);
        }
        protected override void OnEnabledChanged(System.EventArgs e)
        {
            // Depends on AutoRefresh and the proxy, not on Enabled, so a change either way starts
            // a loop when those allow it.
            UpdateRefreshState();
            PictureBox[] pictureBoxArray =
            {
            leftButton,
            middleButton,
            rightButton,
            upButton,
            downButton,
            twoLineLeftButton,
            twoLineRightButton
        };
            foreach (PictureBox pictureBox in pictureBoxArray)
            {
                // The hand cursor marks the buttons as clickable only while the panel is enabled.
                pictureBox.Cursor = Enabled ? Cursors.Hand : Cursors.Default;
            }
            base.OnEnabledChanged(e);
        }
    }
}
