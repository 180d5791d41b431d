/*
 * Draws a pie wedge as a WPF shape. DefiningGeometry takes the radius from the laid-out size and
 * builds a closed path: out from the centre to the circle, along a clockwise arc of the wedge
 * angle, and back. It then rotates that path by the start angle about the centre. It returns an
 * empty geometry when a size is zero with no radius to fall back on, or when any exception occurs.
 */
namespace VisualizeModule.Views
{
    using System;
    using System.Windows;
    using System.Windows.Media;
    using System.Windows.Shapes;

    public partial class Pie : Shape
    {
        private readonly double itsRadius;
        private readonly double itsWedgeAngle;
        private double itsCenterX;
        private double itsCenterY;
        private double itsStartAngle;
        private double itsEndAngle;

        public double ItsRadius { get; set; }

        public double ItsWedgeAngle { get; set; }

        public double ItsStartAngle { get; set; }

        public double ItsEndAngle { get; private set; }

        protected override Geometry DefiningGeometry
        {
            get
            {
                double largestAxis;

                try
                {
                    PathGeometry pathGeometry = new PathGeometry();
                    PathFigure pathFigure = new PathFigure();
                    LineSegment lineSegment = new LineSegment();
                    ArcSegment arcSegment = new ArcSegment();

                    double xAxis = (this.Stroke == null) ? 0 : this.StrokeThickness / 2;
                    double yAxis = xAxis;

                    // With width and height both zero and a positive radius, the shape requests
                    // twice the radius plus two (a radius of 30 gives 62 by 62) and keeps drawing
                    // with that radius. Otherwise nothing is drawn.
                    if (this.ActualWidth == 0)
                    {
                        if (this.ActualHeight == 0 && this.ItsRadius > 0)
                        {
                            this.Width = this.ItsRadius * 2 + 2;
                            this.Height = this.ItsRadius * 2 + 2;
                        }
                        else
                        {
                            return pathGeometry;
                        }
                    }

                    if (this.ActualHeight == 0)
                    {
                        if (this.ActualWidth == 0 && this.ItsRadius > 0)
                        {
                            this.Width = this.ItsRadius * 2 + 2;
                            this.Height = this.ItsRadius * 2 + 2;
                        }
                        else
                        {
                            return pathGeometry;
                        }
                    }

                    // largestAxis holds the smaller of the two sizes, and the centre is offset
                    // along the longer side. For example, 200 by 120 with no stroke gives
                    // largestAxis 120, centre X 40 and centre Y 0.
                    if (this.ActualWidth <= this.ActualHeight)
                    {
                        largestAxis = this.ActualWidth;
                        this.itsCenterX = xAxis;
                        this.itsCenterY = xAxis + (this.ActualHeight - this.ActualWidth) / 2;
                    }
                    else
                    {
                        largestAxis = this.ActualHeight;
                        this.itsCenterX = xAxis + (this.ActualWidth - this.ActualHeight) / 2;
                        this.itsCenterY = xAxis;
                    }

                    // A negative start angle is first mapped into 0 to 360. A start of -90 with a
                    // wedge of 120 gives 270 and an end angle of 30, while a start of 30 with a
                    // wedge of 90 gives an end of 120.
                    if (this.ItsStartAngle < 0)
                    {
                        this.itsStartAngle = (360 + this.ItsStartAngle) % 360;
                        this.ItsEndAngle = (this.itsStartAngle + this.ItsWedgeAngle) % 360;
                    }
                    else
                    {
                        this.ItsEndAngle = (this.ItsStartAngle + this.ItsWedgeAngle) % 360;
                    }

                    // The radius is overwritten by half of largestAxis whenever that is positive,
                    // so a caller's radius survives only when the size is zero.
                    this.ItsRadius = largestAxis > 0 ? largestAxis / 2 : this.ItsRadius;

                    double wedgeRadians = this.ItsWedgeAngle * Math.PI / 180;
                    // The wedge starts at the rightmost point of the circle and ends at the wedge
                    // angle measured clockwise, because Y grows downwards. With radius 50 and a
                    // wedge of 90, the arc runs from (100, 50) to (50, 100).
                    Point start = new Point(this.ItsRadius + this.ItsRadius, this.ItsRadius);
                    Point end = new Point(this.ItsRadius + Math.Cos(wedgeRadians) * this.ItsRadius, this.ItsRadius + Math.Sin(wedgeRadians) * this.ItsRadius);

                    pathFigure.StartPoint = new Point(this.ItsRadius, this.ItsRadius);

                    lineSegment.Point = start;

                    arcSegment.Point = end;
                    arcSegment.Size = new Size(this.ItsRadius, this.ItsRadius);
                    arcSegment.SweepDirection = SweepDirection.Clockwise;
                    // Wedges over 180 degrees need the large-arc flag; without it, the arc between
                    // the same two points would take the short way round.
                    arcSegment.IsLargeArc = this.ItsWedgeAngle % 360 > 180;

                    pathFigure.Segments.Add(lineSegment);
                    pathFigure.Segments.Add(arcSegment);
                    pathFigure.Segments.Add(new LineSegment() { Point = pathFigure.StartPoint });

                    pathGeometry.Figures.Add(pathFigure);
                    pathGeometry.Transform = this.CreatePieTransform();

                    return pathGeometry;
                }
                catch (Exception ex)
                {
                    return Geometry.Empty;
                }
            }
        }

        /// <summary>
        /// Rotates the pie by its start angle about its centre.
        /// </summary>
        private Transform CreatePieTransform()
        {
            return new RotateTransform(this.ItsStartAngle, this.ItsRadius, this.ItsRadius);
        }
    }
}
