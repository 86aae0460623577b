/*
 * A topmost floating window that hosts one docked property grid for editing objects. Callers hand
 * it a single object or several through write-only setters. After any edit made in the grid, the
 * optional parent control is invalidated so it repaints with the new values.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Workbench.UI.Controls
{
	/// <summary>
	/// Floating window that shows and edits the properties of the selected objects.
	/// </summary>
    public class PropGrid : Form
    {
        private PropertyGrid propertyGrid1;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Optional; while it is null, edits in the grid cause no repaint anywhere.
        /// </summary>
        private UserControl m_ParentControl;

        public PropGrid()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            m_ParentControl = null;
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

        private void InitializeComponent()
        {
            this.propertyGrid1 = new PropertyGrid();
            this.SuspendLayout();
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.CommandsVisibleIfAvailable = true;
            this.propertyGrid1.Dock = DockStyle.Fill;
            this.propertyGrid1.LargeButtons = false;
            this.propertyGrid1.LineColor = SystemColors.ScrollBar;
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(292, 266);
            this.propertyGrid1.TabIndex = 0;
            this.propertyGrid1.Text = "propertyGrid1";
            this.propertyGrid1.ViewBackColor = SystemColors.Window;
            this.propertyGrid1.ViewForeColor = SystemColors.WindowText;
            this.propertyGrid1.PropertyValueChanged += new PropertyValueChangedEventHandler(this.prop_PropertyValueChanged);
            // 
            // PropGrid
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.propertyGrid1);
            this.Name = "PropGrid";
            this.Text = "Properties";
            this.TopMost = true;
            this.ResumeLayout(false);

        }
		
		public object SelectedObject
		{
			set
			{
				propertyGrid1.SelectedObject = value;
			}
		}

        public object[] SelectedObjects
        {
            set
            {
                propertyGrid1.SelectedObjects = value;
            }
        }

        public UserControl ParentControl
        {
            set { m_ParentControl = value; }
        }

        /// <summary>
        /// Wired to the grid in InitializeComponent; Invalidate only queues a repaint of the
        /// parent, it does not redraw at once.
        /// </summary>
        private void prop_PropertyValueChanged (object s, PropertyValueChangedEventArgs e)
        {
            if (m_ParentControl != null)
            {
                m_ParentControl.Invalidate();
            }
        }
    }
}
