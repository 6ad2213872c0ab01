using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Brivero.Planner.HelperClasses
{
    /// <summary>
    /// Drawing helpers for the scheduler's bid boxes: rounded rectangles whose top or bottom edge
    /// can rise or fall to a point in the middle, to show the direction of a bid.
    /// </summary>
    public static class GraphicsExtension
    {
        /// <summary>
        /// Shape of the box: plain, with the top edge pointing up (up bids) or with the bottom edge
        /// pointing down (down bids).
        /// </summary>
        public enum PointyType
        {
            None,
            OutLinedUpArrow,
            OutLinedDownArrow
        }

        public static void FillRoundedRectangle(this Graphics graphics, Brush brush, Rectangle bounds, int cornerRadius, PointyType pointyType)
        {
            if (graphics == null || brush == null || bounds.Width <= 0 || bounds.Height <= 0) return;
            using (var path = CreateRoundedRectanglePath(bounds, cornerRadius, pointyType))
            {
                var mode = graphics.SmoothingMode;
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.FillPath(brush, path);
                graphics.SmoothingMode = mode;
            }
        }

        public static void DrawRoundedRectangle(this Graphics graphics, Pen pen, Rectangle bounds, int cornerRadius, PointyType pointyType)
        {
            if (graphics == null || pen == null || bounds.Width <= 0 || bounds.Height <= 0) return;
            using (var path = CreateRoundedRectanglePath(bounds, cornerRadius, pointyType))
            {
                var mode = graphics.SmoothingMode;
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.DrawPath(pen, path);
                graphics.SmoothingMode = mode;
            }
        }

        /// <summary>
        /// The outline, clockwise from the top-left corner. The point of an arrow lies in the middle
        /// of its edge; the edge's corners are moved inwards by the arrow's height (a quarter of the
        /// box height, at most 6 pixels), so the shape stays inside the bounds.
        /// </summary>
        private static GraphicsPath CreateRoundedRectanglePath(Rectangle r, int cornerRadius, PointyType pointyType)
        {
            var arrow = pointyType == PointyType.None ? 0 : Math.Min(6, r.Height / 4);
            var top = r.Top + (pointyType == PointyType.OutLinedUpArrow ? arrow : 0);
            var bottom = r.Bottom - (pointyType == PointyType.OutLinedDownArrow ? arrow : 0);
            var d = Math.Max(0, Math.Min(cornerRadius * 2, Math.Min(r.Width, bottom - top)));
            var midX = r.Left + r.Width / 2f;

            var path = new GraphicsPath();
            if (d > 0) path.AddArc(r.Left, top, d, d, 180, 90);
            else path.AddLine(r.Left, top, r.Left, top);
            if (pointyType == PointyType.OutLinedUpArrow)
            {
                path.AddLine(r.Left + d / 2f, top, midX, r.Top);
                path.AddLine(midX, r.Top, r.Right - d / 2f, top);
            }
            if (d > 0) path.AddArc(r.Right - d, top, d, d, 270, 90);
            else path.AddLine(r.Right, top, r.Right, top);
            if (d > 0) path.AddArc(r.Right - d, bottom - d, d, d, 0, 90);
            else path.AddLine(r.Right, bottom, r.Right, bottom);
            if (pointyType == PointyType.OutLinedDownArrow)
            {
                path.AddLine(r.Right - d / 2f, bottom, midX, r.Bottom);
                path.AddLine(midX, r.Bottom, r.Left + d / 2f, bottom);
            }
            if (d > 0) path.AddArc(r.Left, bottom - d, d, d, 90, 90);
            else path.AddLine(r.Left, bottom, r.Left, bottom);
            path.CloseFigure();
            return path;
        }
    }
}
