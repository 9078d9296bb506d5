// Stand-in for Microsoft.VisualBasic.PowerPacks, which no registry here serves: the shapes that
// the screens use, drawn by their ShapeContainer.
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
	public abstract class Shape
	{
		private Color m_BorderColor;
		private int m_BorderWidth;

		protected Shape()
		{
			m_BorderColor = Color.Black;
			m_BorderWidth = 1;
		}

		public string Name { get; set; }
		public ShapeContainer Parent { get; internal set; }
		public Color BorderColor { get { return m_BorderColor; } set { m_BorderColor = value; Invalidate(); } }
		public int BorderWidth { get { return m_BorderWidth; } set { m_BorderWidth = value; Invalidate(); } }
		public Color SelectionColor { get; set; }

		protected void Invalidate()
		{
			if (Parent != null) {
				Parent.Invalidate();
			}
		}

		internal abstract void Paint(Graphics TheGraphics);
	}

	public class RectangleShape : Shape
	{
		private Rectangle m_Bounds;
		private Color m_FillColor;

		public RectangleShape()
		{
			m_FillColor = Color.Transparent;
		}

		public Color FillColor { get { return m_FillColor; } set { m_FillColor = value; Invalidate(); } }
		public Point Location { get { return m_Bounds.Location; } set { m_Bounds.Location = value; Invalidate(); } }
		public Size Size { get { return m_Bounds.Size; } set { m_Bounds.Size = value; Invalidate(); } }
		/// <summary>
		/// Left, Top, Width and Height are read-only in this stub, unlike PowerPacks, where they
		/// can be set.
		/// </summary>
		public int Left { get { return m_Bounds.Left; } }
		public int Top { get { return m_Bounds.Top; } }
		public int Width { get { return m_Bounds.Width; } }
		public int Height { get { return m_Bounds.Height; } }

		internal override void Paint(Graphics TheGraphics)
		{
			if (FillColor.A != 0) {
				using (var oBrush = new SolidBrush(FillColor)) {
					TheGraphics.FillRectangle(oBrush, m_Bounds);
				}
			}
			if (BorderWidth > 0) {
				// The border is drawn inside the bounds, so the shape covers exactly its Size.
				using (var oPen = new Pen(BorderColor, BorderWidth)) {
					float fHalf = BorderWidth / 2f;
					TheGraphics.DrawRectangle(oPen, m_Bounds.X + fHalf, m_Bounds.Y + fHalf, m_Bounds.Width - BorderWidth, m_Bounds.Height - BorderWidth);
				}
			}
		}
	}

	public class LineShape : Shape
	{
		private Point m_Start;
		private Point m_End;

		public int X1 { get { return m_Start.X; } set { m_Start.X = value; Invalidate(); } }
		public int Y1 { get { return m_Start.Y; } set { m_Start.Y = value; Invalidate(); } }
		public int X2 { get { return m_End.X; } set { m_End.X = value; Invalidate(); } }
		public int Y2 { get { return m_End.Y; } set { m_End.Y = value; Invalidate(); } }

		internal override void Paint(Graphics TheGraphics)
		{
			using (var oPen = new Pen(BorderColor, BorderWidth)) {
				TheGraphics.DrawLine(oPen, m_Start, m_End);
			}
		}
	}

	/// <summary>
	/// A transparent control that covers its parent and paints its shapes.
	/// </summary>
	public class ShapeContainer : UserControl
	{
		public ShapeCollection Shapes { get; }

		public ShapeContainer()
		{
			Shapes = new ShapeCollection(this);
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
			BackColor = Color.Transparent;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			foreach (Shape oShape in Shapes) {
				oShape.Paint(e.Graphics);
			}
		}

		public class ShapeCollection : List<Shape>
		{
			private ShapeContainer m_oOwner;

			internal ShapeCollection(ShapeContainer TheOwner)
			{
				m_oOwner = TheOwner;
			}

			/// <summary>
			/// Only AddRange gives a shape its Parent here. A shape put in through the inherited
			/// Add keeps a null Parent, so changing its properties later repaints nothing. In
			/// PowerPacks, Add also sets the Parent.
			/// </summary>
			public new void AddRange(IEnumerable<Shape> TheShapes)
			{
				foreach (Shape oShape in TheShapes) {
					oShape.Parent = m_oOwner;
					Add(oShape);
				}
				m_oOwner.Invalidate();
			}
		}
	}
}
