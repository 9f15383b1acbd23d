// Stand-in for TellaRa.Common.Draw.DElement: an element of a DCanvas drawing. It gives its 3-D points
// (GetPoints) and the lines, paths and texts over their indices; its children (Elements) are placed by
// their offsets and rotations. The canvas transforms and projects the points and emits WPF shapes.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace TellaRa.Common.Draw
{
	[ContentProperty("Elements")]
	public class DElement : FrameworkContentElement
	{
		public static readonly DependencyProperty OffsetXProperty = Register("OffsetX", typeof(double), 0.0);
		public static readonly DependencyProperty OffsetYProperty = Register("OffsetY", typeof(double), 0.0);
		public static readonly DependencyProperty OffsetZProperty = Register("OffsetZ", typeof(double), 0.0);
		public static readonly DependencyProperty RotateXProperty = Register("RotateX", typeof(double), 0.0);
		public static readonly DependencyProperty RotateYProperty = Register("RotateY", typeof(double), 0.0);
		public static readonly DependencyProperty RotateZProperty = Register("RotateZ", typeof(double), 0.0);
		public static readonly DependencyProperty StrokeProperty = Register("Stroke", typeof(Brush), Brushes.Black);
		public static readonly DependencyProperty ViewNamesProperty = Register("ViewNames", typeof(string), string.Empty);
		public static readonly DependencyProperty UseParentViewNamesProperty = Register("UseParentViewNames", typeof(bool), true);
		public static readonly DependencyProperty VisibleProperty = Register("Visible", typeof(bool), true);

		private Point3D[] points;
		private DLine2[] lines;
		private DPath[] paths;
		private readonly DText2[] texts;

		public DElement()
		{
			Elements = new DElementCollection(this);
			texts = GetTexts() ?? new DText2[0];
		}

		/// <summary>
		/// Raised when a shape of this element, or of one of its children, is clicked.
		/// </summary>
		public event EventHandler MouseClick;

		public DElementCollection Elements { get; private set; }

		internal DElement ParentElement { get; set; }

		internal DCanvas Canvas { get; set; }

		/// <summary>
		/// The points in view space (Z towards the viewer) and on the canvas (X, Y in pixels, Z the
		/// depth), as of the last render.
		/// </summary>
		public Point3D[] TransformedPoints { get; private set; }

		public Point3D[] ProjectedPoints { get; private set; }

		public double OffsetX { get { return (double)GetValue(OffsetXProperty); } set { SetValue(OffsetXProperty, value); } }
		public double OffsetY { get { return (double)GetValue(OffsetYProperty); } set { SetValue(OffsetYProperty, value); } }
		public double OffsetZ { get { return (double)GetValue(OffsetZProperty); } set { SetValue(OffsetZProperty, value); } }
		public double RotateX { get { return (double)GetValue(RotateXProperty); } set { SetValue(RotateXProperty, value); } }
		public double RotateY { get { return (double)GetValue(RotateYProperty); } set { SetValue(RotateYProperty, value); } }
		public double RotateZ { get { return (double)GetValue(RotateZProperty); } set { SetValue(RotateZProperty, value); } }

		public Brush Stroke { get { return (Brush)GetValue(StrokeProperty); } set { SetValue(StrokeProperty, value); } }

		/// <summary>
		/// Comma-separated views that show the element; empty shows it in every view. With
		/// UseParentViewNames the parent's list applies instead.
		/// </summary>
		public string ViewNames { get { return (string)GetValue(ViewNamesProperty); } set { SetValue(ViewNamesProperty, value); } }

		public bool UseParentViewNames { get { return (bool)GetValue(UseParentViewNamesProperty); } set { SetValue(UseParentViewNamesProperty, value); } }

		/// <summary>
		/// The element and its children are drawn only while Visible.
		/// </summary>
		public bool Visible { get { return (bool)GetValue(VisibleProperty); } set { SetValue(VisibleProperty, value); } }

		protected virtual Point3D[] GetPoints()
		{
			return new Point3D[0];
		}

		protected virtual DLine2[] GetLines()
		{
			return null;
		}

		protected virtual DPath[] GetPaths()
		{
			return null;
		}

		/// <summary>
		/// Called once, when the element is created: the texts live as long as the element.
		/// </summary>
		protected virtual DText2[] GetTexts()
		{
			return null;
		}

		public virtual void PreRender()
		{
		}

		public virtual void PostRender()
		{
		}

		/// <summary>
		/// Rebuilds the element's own points, lines and paths and redraws the canvas.
		/// </summary>
		protected virtual void Update()
		{
			points = GetPoints() ?? new Point3D[0];
			lines = GetLines() ?? new DLine2[0];
			paths = GetPaths() ?? new DPath[0];
			Invalidate();
		}

		/// <summary>
		/// New point positions over the same lines and paths.
		/// </summary>
		protected void UpdatePoints()
		{
			if (lines == null)
				Update();
			else
			{
				points = GetPoints() ?? new Point3D[0];
				Invalidate();
			}
		}

		protected void Clear()
		{
			Elements.Clear();
		}

		public void Refresh()
		{
			DCanvas canvas = FindCanvas();
			if (canvas != null)
				canvas.Refresh();
		}

		internal void Invalidate()
		{
			DCanvas canvas = FindCanvas();
			if (canvas != null)
				canvas.Invalidate();
		}

		internal DCanvas FindCanvas()
		{
			DElement e = this;
			while (e.ParentElement != null)
				e = e.ParentElement;
			return e.Canvas;
		}

		internal void Attach(DElement child)
		{
			AddLogicalChild(child);
		}

		internal void Detach(DElement child)
		{
			RemoveLogicalChild(child);
		}

		internal bool HasName(string[] names)
		{
			for (DElement e = this; e != null; e = e.ParentElement)
				if (!string.IsNullOrEmpty(e.Name) && names.Contains(e.Name))
					return true;
			return false;
		}

		private string EffectiveViewNames
		{
			get { return UseParentViewNames && ParentElement != null ? ParentElement.EffectiveViewNames : ViewNames; }
		}

		internal void RaiseClick()
		{
			for (DElement e = this; e != null; e = e.ParentElement)
				if (e.MouseClick != null)
					e.MouseClick(e, EventArgs.Empty);
		}

		/// <summary>
		/// Places the element (p_parent = T·Rz·Ry·Rx·p), projects its points, emits its shapes and
		/// texts on the canvas, then renders its children.
		/// </summary>
		internal void Render(DCanvas canvas, Matrix3D parent, Action<DElement> rendered)
		{
			if (!Visible)
				return;
			string views = EffectiveViewNames;
			if (!string.IsNullOrEmpty(views) && !views.Split(',').Select(v => v.Trim()).Contains(canvas.ViewName))
				return;
			if (lines == null)
			{
				points = GetPoints() ?? new Point3D[0];
				lines = GetLines() ?? new DLine2[0];
				paths = GetPaths() ?? new DPath[0];
			}

			Matrix3D world = Matrix3D.Identity;
			world.Rotate(new Quaternion(new Vector3D(1, 0, 0), RotateX));
			world.Rotate(new Quaternion(new Vector3D(0, 1, 0), RotateY));
			world.Rotate(new Quaternion(new Vector3D(0, 0, 1), RotateZ));
			world.Translate(new Vector3D(OffsetX, OffsetY, OffsetZ));
			world.Append(parent);
			Matrix3D view = world;
			view.Append(canvas.ViewMatrix);
			TransformedPoints = points.Select(p => view.Transform(p)).ToArray();
			ProjectedPoints = TransformedPoints.Select(canvas.Project).ToArray();

			PreRender();
			foreach (DLine2 line in lines)
				canvas.Children.Add(line.CreateShape(this, canvas.Scale));
			foreach (DPath path in paths)
				canvas.Children.Add(path.CreateShape(this));
			foreach (DText2 text in texts)
				text.Place(canvas, ProjectedPoints);
			if (texts.Length > 0)
				PostRender();
			rendered(this);

			foreach (DElement child in Elements.ToArray())
				child.Render(canvas, world, rendered);
		}

		private static DependencyProperty Register(string name, Type type, object defaultValue)
		{
			return DependencyProperty.Register(name, type, typeof(DElement),
				new UIPropertyMetadata(defaultValue, (d, e) => ((DElement)d).Invalidate()));
		}
	}

	/// <summary>
	/// The children of an element or of a canvas: each is made a logical child of its owner, so that
	/// it binds to the owner's DataContext.
	/// </summary>
	public class DElementCollection : Collection<DElement>
	{
		private readonly DElement ownerElement;
		private readonly DCanvas ownerCanvas;

		internal DElementCollection(DElement owner)
		{
			ownerElement = owner;
		}

		internal DElementCollection(DCanvas owner)
		{
			ownerCanvas = owner;
		}

		protected override void InsertItem(int index, DElement item)
		{
			base.InsertItem(index, item);
			if (ownerElement != null)
			{
				item.ParentElement = ownerElement;
				ownerElement.Attach(item);
				ownerElement.Invalidate();
			}
			else
			{
				item.Canvas = ownerCanvas;
				ownerCanvas.Attach(item);
				ownerCanvas.Invalidate();
			}
		}

		protected override void RemoveItem(int index)
		{
			Release(this[index]);
			base.RemoveItem(index);
		}

		protected override void ClearItems()
		{
			foreach (DElement item in this)
				Release(item);
			base.ClearItems();
		}

		private void Release(DElement item)
		{
			DCanvas canvas = ownerCanvas ?? ownerElement.FindCanvas();
			if (ownerElement != null)
				ownerElement.Detach(item);
			else
				ownerCanvas.Detach(item);
			item.ParentElement = null;
			item.Canvas = null;
			if (canvas != null)
				canvas.Invalidate();
		}
	}
}
