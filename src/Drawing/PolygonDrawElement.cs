/*
 * Draw element for a polygon built point by point. Callers feed points or point arrays through
 * AddValue and may set CurrentLine as a preview segment. Finish closes the shape, and after that
 * further points are ignored. Each Draw and each read of Bounds builds a fresh path from the
 * polygon plus the preview line, so both reflect every point added so far.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace BelveZa.CombatGrid.Drawing
{
    [Serializable]
    internal sealed class PolygonDrawElement : IDrawElement, IDisposable
    {
        public PolygonDrawElement( Border border, Brush fill, Shadow shadow )
        {
            _Border = border;
            _Fill = fill;
            _Shadow = shadow;
            _Polygon = new Polygon();
        }

        public PolygonDrawElement( Border border, Brush fill, Shadow shadow, PointF startPoint )
        {
            _Border = border;
            _Fill = fill;
            _Shadow = shadow;
            _Polygon = new Polygon( startPoint );
        }

        /// <summary>
        /// Built from a new path on each read, so while the polygon is unfinished it includes the
        /// preview line.
        /// </summary>
        public RectangleF Bounds
        {
            get
            {
                using( GraphicsPath path = _CreatePath() )
                    return path.GetBounds();
            }
        }

        /// <summary>
        /// This property and AnchorPoint return fixed values and discard anything assigned to them.
        /// </summary>
        public bool IsSymmetric
        {
            get { return false; }
            set {}
        }

        public Point AnchorPoint
        {
            get { return Point.Empty; }
            set {}
        }

        public PointF StartPoint
        {
            get { return _Polygon.StartPoint; }
        }

        public LineF CurrentLine
        {
            get { return _CurrentLine; }
            set { _CurrentLine = value; }
        }

        public bool IsFinished
        {
            get { return _Finished; }
        }

        public void Draw( Graphics graphics )
        {
            if( graphics == null )
                throw new ArgumentNullException( "graphics" );

            using( GraphicsPath path = _CreatePath() )
            {
                // Only a finished polygon with a fill is filled, and its border is then drawn
                // without the shadow. An unfinished polygon, or one without a fill, gets just the
                // border with the shadow.
                if( _Finished && _Fill != null )
                {
                    graphics.FillPath( _Fill, path );
                    if( _Border != null )
                        _Border.DrawPath( graphics, path );
                }
                else if( _Border != null )
                    _Border.DrawPath( graphics, path, _Shadow );
            }
        }

        public void AddValue( object value, Point mouseLocation )
        {
            if( _Finished )
                return;

            if( value == null )
                throw new ArgumentNullException( "value" );
            // Matches exact runtime types, so a boxed Point or PointF and arrays of them are
            // accepted, and any other type throws.
            if( value.GetType() == typeof( Point ) )
                _Polygon.Add( (Point)value );
            else if( value.GetType() == typeof( PointF ) )
                _Polygon.Add( (PointF)value );
            else if( value.GetType() == typeof( Point[] ) )
                _Polygon.Add( (Point[])value );
            else if( value.GetType() == typeof( PointF[] ) )
                _Polygon.Add( (PointF[])value );
            else
                throw new ArgumentException( String.Format( CultureInfo.CurrentCulture,
                                          "Unexpected object type '{0}', expecting one of the following types: {1}, {2}, or an array of one of the previous types.",
                                          value.GetType().FullName,
                                          typeof( Point ).FullName,
                                          typeof( PointF ).FullName ),
                                             "value" );
        }

        /// <summary>
        /// Closes the polygon and freezes it: later AddValue calls return without change, and the
        /// preview line is no longer added to the path.
        /// </summary>
        public void Finish()
        {
            _Polygon.ClosePolygon();
            _Finished = true;
        }

        private GraphicsPath _CreatePath()
        {
            GraphicsPath result = _Polygon.CreatePath();
            if( !_Finished && CurrentLine != LineF.Empty )
                result.AddLine( CurrentLine.X1, CurrentLine.Y1, CurrentLine.X2, CurrentLine.Y2 );

            return result;
        }

        /// <summary>
        /// Disposes only the fill brush; the border, shadow and polygon are not disposed here.
        /// </summary>
        public void Dispose()
        {
            if( _Fill != null )
            {
                _Fill.Dispose();
                _Fill = null;
            }

            GC.SuppressFinalize( this );
        }

        private Polygon _Polygon;
        private Border _Border;
        private Shadow _Shadow;
        /// <summary>
        /// The brush is not serialized, so a deserialized element has no fill and draws only its
        /// border.
        /// </summary>
        [ NonSerialized ]
        private Brush _Fill;
        private LineF _CurrentLine;
        private bool _Finished;
    }
}
