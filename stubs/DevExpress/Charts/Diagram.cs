// Stand-in for the DevExpress chart control: the XY and swift plot diagrams with their axes and panes.
using System;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public abstract class Diagram : ChartElement
    {
        internal ChartControl Chart;
    }

    public class XYDiagramPane : ChartElement
    {
        public XYDiagramPane() { }
        public XYDiagramPane(string name) { Name = name; }
        public string Name { get; set; }
        public int PaneID { get; set; }
        public double Weight { get; set; } = 1;
        public PaneSizeMode SizeMode { get; set; }
        public Color BackColor { get; set; }
        public FillStyle FillStyle { get; } = new FillStyle();
        public DefaultBoolean EnableAxisXScrolling { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public DefaultBoolean EnableAxisYScrolling { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public DefaultBoolean EnableAxisXZooming { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public DefaultBoolean EnableAxisYZooming { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
    }

    public class XYDiagramPaneCollection : ChartCollection<XYDiagramPane> { }

    public class ScrollingOptions : ChartElement
    {
        public bool UseMouse { get; set; } = true;
        public bool UseScrollBars { get; set; } = true;
    }

    public class ZoomingOptions : ChartElement
    {
        public bool UseMouseWheel { get; set; } = true;
    }

    /// <summary>The axis values at a point of the chart (see XYDiagram2D.PointToDiagram).</summary>
    public class DiagramCoordinates
    {
        public bool IsEmpty { get; internal set; } = true;
        public object Argument { get; internal set; }
        public DateTime DateTimeArgument => Argument is DateTime d ? d : DateTime.MinValue;
        public double NumericalValue { get; internal set; } = double.NaN;
    }

    /// <summary>An XY diagram: primary and secondary axes, a default pane and the added panes.</summary>
    public abstract class XYDiagram2D : Diagram
    {
        protected XYDiagram2D()
        {
            AxisX.Diagram = this;
            AxisY.Diagram = this;
            SecondaryAxesX.Owner = this;
            SecondaryAxesY.Owner = this;
        }

        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public SecondaryAxisXCollection SecondaryAxesX { get; } = new SecondaryAxisXCollection();
        public SecondaryAxisYCollection SecondaryAxesY { get; } = new SecondaryAxisYCollection();
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane("Default Pane") { PaneID = -1 };
        public XYDiagramPaneCollection Panes { get; } = new XYDiagramPaneCollection();
        public int PaneDistance { get; set; } = 10;
        public PaneLayoutDirection PaneLayoutDirection { get; set; }
        public RectangleIndents Margins { get; } = new RectangleIndents(5);
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisYScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisYZooming { get; set; }
        public ScrollingOptions ScrollingOptions { get; } = new ScrollingOptions();
        public ZoomingOptions ZoomingOptions { get; } = new ZoomingOptions();

        /// <summary>The argument and value under a point, as last drawn; empty outside the panes.</summary>
        public DiagramCoordinates PointToDiagram(Point p) => Chart?.Painter.PointToDiagram(p) ?? new DiagramCoordinates();

        internal AxisXBase FindAxisX(string name) =>
            (AxisXBase)SecondaryAxesX.Items.FirstOrDefault(a => name != null && a.Name == name) ?? AxisX;
        internal AxisYBase FindAxisY(string name) =>
            (AxisYBase)SecondaryAxesY.Items.FirstOrDefault(a => name != null && a.Name == name) ?? AxisY;
        internal XYDiagramPane FindPane(string name) =>
            Panes.Items.FirstOrDefault(p => name != null && p.Name == name) ?? DefaultPane;
        internal XYDiagramPane[] AllPanes => new[] { DefaultPane }.Concat(Panes.Items).ToArray();
        internal AxisXBase[] AllAxesX => new AxisXBase[] { AxisX }.Concat(SecondaryAxesX.Items).ToArray();
        internal AxisYBase[] AllAxesY => new AxisYBase[] { AxisY }.Concat(SecondaryAxesY.Items).ToArray();
    }

    public class XYDiagram : XYDiagram2D { }

    public class SwiftPlotDiagram : XYDiagram2D { }
}
