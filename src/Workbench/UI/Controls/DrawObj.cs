/*
 * Base shape for the card designer. It holds a position rectangle, a rotation angle and the pivot
 * that angle turns around. From these it gives every derived shape rotated hit testing, eight
 * resize handles and a matching cursor. Handles are numbered 1 to 8 clockwise from the top-left
 * corner and placed on the unrotated rectangle, then rotated through the same matrix the derived
 * Draw methods apply. Rotate sets the pivot from the current rectangle, and Offset moves the pivot
 * along with it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
// abstract class DrawObj 

// Maintains information about object size and handles drawing and manipulation of object using handles.
// Serves as abstract base class from which specific drawing object types are derived.

namespace Workbench.UI.Controls
{
    [Serializable()] 
    public abstract class DrawObj 
    { 
        /// <summary>
        /// Selection is screen state kept out of serialization, and HitTest checks the handles only
        /// while it is true.
        /// </summary>
        [NonSerialized]
        protected bool m_bSelected;
        private Rectangle m_pos;
        private string m_name;
        private int m_rotateAngle;
        /// <summary>
        /// Pivot for every rotation matrix; it stays at (0,0) until Rotate, Offset or the
        /// CenterPoint setter changes it.
        /// </summary>
        private Point m_center;

		public abstract void Draw(Graphics gr);
		public DrawObj(Rectangle position) 
		{ 
			m_pos = position;
			m_center = new Point();
			m_bSelected = false;
			m_rotateAngle = 0;
		} //DrawObj

		public DrawObj() 
		{ 
			m_pos = new Rectangle(10, 10, 10, 10);
			m_center = new Point();
			m_bSelected = false;
			m_rotateAngle = 0;
		} //DrawObj

        public void DrawHandles(Graphics graphics) 
		{ 
			int htot = GetHandleCount();

			// Handles run from 1 to 8 because HitTest uses 0 for the body and -1 for a miss.
			for (int i = 1; i <= htot; i++)
			{
				Rectangle rect = GetHandleRectangle(i);
				ControlPaint.DrawContainerGrabHandle(graphics, rect);
			}//for
		} //DrawHandles

		public void Rotate(int nAngle)
		{
			// The pivot is the middle of the unrotated rectangle; for (10,10,40,20) it is (30,20).
			CenterPoint = new Point(this.DrawRect.Left + this.DrawRect.Width / 2, this.DrawRect.Top + this.DrawRect.Height / 2);
			RotateAngle = nAngle;
		}

		protected Matrix GetRotatedMatrix()
		{
			Matrix m = new Matrix();
			m.RotateAt(RotateAngle, CenterPoint, MatrixOrder.Append);
			return m;
		}
		protected void RotatePoints(Point [] ptArray)
		{
			Matrix m = GetRotatedMatrix();
			m.TransformPoints(ptArray);
		}
		protected void UnRotatePoints(Point [] ptArray)
		{
			Matrix m = new Matrix();
			// Rotating by 360 minus the angle undoes GetRotatedMatrix, mapping a screen point back
			// into the rectangle's own frame; an angle of 90 becomes 270.
			m.RotateAt(360 - RotateAngle, CenterPoint, MatrixOrder.Append);
			m.TransformPoints(ptArray);
		}
		
		/// <summary>
		/// Returns a handle number when the object is selected and the point lies in that handle's
		/// rotated square, 0 inside the rotated body, and -1 elsewhere. Handles win over the body
		/// because they are tested last and return at once.
		/// </summary>
		public int HitTest(Point point) 
		{ 
			int nResult = -1; //result -1 == no hit

			Point [] ptArray = new Point[5]
			{
				new Point(DrawRect.Left, DrawRect.Top),
				new Point(DrawRect.Right, DrawRect.Top), 
				new Point(DrawRect.Right, DrawRect.Bottom), 
				new Point(DrawRect.Left, DrawRect.Bottom), 
				new Point(DrawRect.Left, DrawRect.Top)
			};

			RotatePoints(ptArray);
			GraphicsPath path = new GraphicsPath();
			path.AddPolygon(ptArray);

			// hit test os selected object
			if (path.IsVisible(point))
				nResult = 0;

			// hit test against selection handles
			if (m_bSelected) 
			{ 
				int htot = GetHandleCount();
				for (int i = 1; i <= htot; i++)
				{
					Rectangle rect = GetHandleRectangle(i);
					ptArray = new Point[5]
					{
						new Point(rect.Left, rect.Top),
						new Point(rect.Right, rect.Top), 
						new Point(rect.Right, rect.Bottom), 
						new Point(rect.Left, rect.Bottom), 
						new Point(rect.Left, rect.Top)
					};
					path.Reset();
					path.AddPolygon(ptArray);
					if (path.IsVisible(point))
						return i;
				}//for
			} //if
			return nResult;
		} //HitTest

		private bool Intersects(Rectangle rect)
		{
			return rect.IntersectsWith(DrawRect);
		}

		public Cursor GetHandleCursor(int nHandle)
		{
			// Each full 90 degrees shifts the handle by two positions so the cursor follows the
			// handle's on-screen side; handle 2 at 90 degrees becomes 4 and gets SizeWE, and
			// handle 8 at 180 becomes 12, which wraps to 4.
			if (nHandle != 0)
			{
				if (RotateAngle >= 90)
					nHandle += 2;
				if (RotateAngle >= 180)
					nHandle += 2;
				if (RotateAngle >= 270)
					nHandle += 2;
				if (RotateAngle >= 360)
					nHandle += 2;
				if (nHandle > 8) 
					nHandle -= 8;
			}
			switch (nHandle) 
			{ 
				case 0: 
					return Cursors.SizeAll;
				case 1:
				case 5:
				case 3:
				case 7:
					Point pt = GetHandlePoint(nHandle);
					int top = DrawRectNormalized.Top;
					int left = DrawRectNormalized.Left;
					int bottom = DrawRectNormalized.Bottom;
					int right = DrawRectNormalized.Right;
					// The corner's unrotated point is compared with the normalized bounds, so a
					// rectangle flipped by a negative width or height gets the other diagonal; on
					// a normal rectangle handle 1 gives SizeNWSE and handle 3 gives SizeNESW.
					if ((pt.X < right && pt.Y > top) || (pt.Y < bottom && pt.X > left))
						return Cursors.SizeNESW;
					else
						return Cursors.SizeNWSE;
				case 2:
				case 6:
					return Cursors.SizeNS; 
				case 4:
				case 8:
					return Cursors.SizeWE; 
				default: 
					return Cursors.Default; 
			} //switch (nHandle) 
		} //Cursor GetHandleCursor

		private int GetHandleCount() 
		{ 
			return 8; 
		} //GetHandleCount

		// Return the point associated with a handle
		private Point GetHandlePoint(int handleNumber)
		{
			int x,
				y;	
			// Integer division truncates, so Left 10 with Width 5 puts the middle handles at x 12.
			int middleW = DrawRect.Left + DrawRect.Width / 2,
				middleH = DrawRect.Top + DrawRect.Height / 2;
			switch (handleNumber) 
			{
				case 1:
					x = DrawRect.Left;
					y = DrawRect.Top;
					break;
				case 2:
					x = middleW;
					y = DrawRect.Top;
					break;
				case 3:
					x = DrawRect.Right;
					y = DrawRect.Top;
					break;
				case 4:
					x = DrawRect.Right;
					y = middleH;
					break;
				case 5:
					x = DrawRect.Right;
					y = DrawRect.Bottom;
					break;
				case 6:
					x = middleW;
					y = DrawRect.Bottom;
					break;
				case 7:
					x = DrawRect.Left;
					y = DrawRect.Bottom;
					break;
				case 8:
					x = DrawRect.Left;
					y = middleH;
					break;
				default:
					x = 0;
					y = 0;
					break;
			} //switch (handleNumber)
			return new Point(x,y);
		} //Point GetHandlePoint

		// Return a rectangle centered at the specified point for use as a handle
		private Rectangle GetHandleRectangle(int handleNumber)
		{ 
			// Inflating an empty rectangle by 4 each way gives an 8x8 square centred on the
			// rotated handle point.
			int hraio = 4;

			Point [] ptArray = new Point[1]
				{
					GetHandlePoint(handleNumber)
				};
			RotatePoints(ptArray);
			Rectangle rect = new Rectangle(ptArray[0], new Size(0,0));
			rect.Inflate(hraio, hraio);
			return rect;
		} //GetHandleRectangle

		/// <summary>
		/// Moves the rectangle and the pivot together so the rotation keeps its place relative to
		/// the shape.
		/// </summary>
		public void Offset(Point offset)
		{
			Rectangle r = DrawRect;
			r.Offset(offset);
			DrawRect = r;
			Point p = CenterPoint;
			p.Offset(offset.X, offset.Y);
			CenterPoint = p;
		}

		// Move the specified handle to a new point
		public void MoveHandleTo(int nHandle, Point point) 
		{
			Rectangle rect = DrawRect;
			Point pt = GetHandlePoint(nHandle);
			Point [] points = new Point[] { point };
			// The drag point is unrotated into the rectangle's own frame, so the change is
			// measured along its edges; with no rotation, dragging handle 5 from (50,30) to
			// (60,35) adds 10 to width and 5 to height. Dragging past the opposite edge gives a
			// negative size, and CenterPoint is not moved.
			UnRotatePoints(points);
			Point movePoint = new Point(points[0].X - pt.X, points[0].Y - pt.Y);
			switch (nHandle) 
			{
				case 1: 
					rect.Width -= movePoint.X;
					rect.X += movePoint.X;
					rect.Height -= movePoint.Y;
					rect.Y += movePoint.Y;
					break;
				case 2: 
					rect.Height -= movePoint.Y;
					rect.Y += movePoint.Y;
					break;
				case 3: 
					rect.Width += movePoint.X;
					rect.Height -= movePoint.Y;
					rect.Y += movePoint.Y;
					break;
				case 4: 
					rect.Width += movePoint.X; 
					break;
				case 5: 
					rect.Width += movePoint.X;
					rect.Height += movePoint.Y;
					break;
				case 6: 
					rect.Height += movePoint.Y; 
					break;
				case 7: 
					rect.Width -= movePoint.X;
					rect.X += movePoint.X;
					rect.Height += movePoint.Y;
					break;
				case 8: 
					rect.Width -= movePoint.X;
					rect.X += movePoint.X;
					break;
            } //switch (nHandle)
			this.DrawRect = rect;
		} //MoveHandleTo

		[XmlIgnoreAttribute()]
		public bool IsSelected
		{
			get {return m_bSelected;}
			set {m_bSelected = value;}
		}
		public Rectangle DrawRect
		{
			get {return m_pos;}
			set {m_pos = value;}
		}
		public Rectangle DrawRectNormalized
		{
			// Orders the edges so width and height are not negative; X 50 with Width -20 gives
			// Left 30 and Right 50.
			get {return Rectangle.FromLTRB(Math.Min(DrawRect.Left, DrawRect.Right), Math.Min(DrawRect.Top, DrawRect.Bottom), 
				Math.Max(DrawRect.Left, DrawRect.Right), Math.Max(DrawRect.Top, DrawRect.Bottom) );}
		}
		public Rectangle DrawRectRotated
		{
			get 
			{ 
				Point [] ptArray = new Point[4]
				{
					new Point(DrawRect.Left, DrawRect.Top),
					new Point(DrawRect.Right, DrawRect.Top), 
					new Point(DrawRect.Right, DrawRect.Bottom), 
					new Point(DrawRect.Left, DrawRect.Bottom)
				};
				RotatePoints(ptArray);
				Point pt;
				Size size;

				// Picks the rotated corner that lands top-left on screen and swaps width and
				// height for quarter turns; at 90 degrees the old bottom-left corner comes first.
				// Any other angle uses the first corner and the unrotated size.
				switch (RotateAngle)
				{
					case 90:
						pt = ptArray[3];
						size = new Size(DrawRect.Height, DrawRect.Width);
						break;
					case 180:
						pt = ptArray[2];
						size = new Size(DrawRect.Width, DrawRect.Height);
						break;
					case 270:
						pt = ptArray[1];
						size = new Size(DrawRect.Height, DrawRect.Width);
						break;
					default:
						pt = ptArray[0];
						size = new Size(DrawRect.Width, DrawRect.Height);
						break;
				}

				return new Rectangle(pt, size);
			}
		}
		public int RotateAngle
		{
			get {return m_rotateAngle;}
			set {m_rotateAngle = value;}
		}		
		public Point CenterPoint
		{
			get {return m_center;}
			set {m_center = value;}
		}
		public Point TopLeft
		{
			get 
			{
				Point [] pt = new Point[1] { new Point(DrawRectNormalized.Left, DrawRectNormalized.Top) };
				RotatePoints(pt);
				return pt[0];
			}
		}

		public string Name
		{
			get {return m_name;}
			set {m_name = value;}
		}

    } //DrawObj
} //Namespace
