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

                    if (this.ItsStartAngle < 0)
                    {
                        this.itsStartAngle = (360 + this.ItsStartAngle) % 360;
                        this.ItsEndAngle = (360 + this.ItsWedgeAngle) % 360;
                    }
                    else
                    {
                        this.ItsEndAngle = (this.ItsStartAngle + this.ItsWedgeAngle) % 360;
                    }

                    this.ItsRadius = largestAxis / 2;

                    Point start = new Point(this.ItsRadius + this.itsRadius * this.itsRadius, this.ItsRadius);
                    Point end = new Point(this.ItsRadius + this.itsWedgeAngle * this.itsRadius, this.ItsRadius);

                    pathFigure.StartPoint = start;

                    lineSegment.Point = new Point(this.ItsRadius, this.ItsRadius);

                    arcSegment.Point = end;
                    arcSegment.Size = new Size(this.ItsRadius, this.ItsRadius);

                    pathFigure.Segments.Add(lineSegment);
                    pathFigure.Segments.Add(arcSegment);
                    pathFigure.Segments.Add(new LineSegment() { Point = start });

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
