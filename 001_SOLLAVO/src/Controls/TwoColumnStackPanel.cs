/*
 * Lays children out as a two-column form, filling rows left cell then right cell in child order.
 * MeasureOverride sorts the children into two row-indexed lists and records row heights and column
 * widths in fields, which ArrangeOverride then reuses, so arrange depends on the preceding
 * measure. Attached Skip leaves an empty cell before a child, and Span gives a child a whole row.
 * Rows whose height is zero take no space and no row spacing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace SOLLAVO.Controls
{
    public class TwoColumnStackPanel : Panel
    {
        /// <summary>
        /// _firstWidth is the widest non-spanning first-column child, _firstHeight the widest
        /// second-column child, and _secondHeight the widest spanning child.
        /// </summary>
        double _firstWidth, _firstHeight, _secondHeight;

        /// <summary>
        /// One height per row, indexed like _firstColumn; a zero marks a row with nothing visible.
        /// </summary>
        double[] _rowHeights;

        /// <summary>
        /// Parallel lists where index i is row i and null is an empty cell. Children are added
        /// alternately starting with the first column, so _secondColumn never has more entries than
        /// _firstColumn.
        /// </summary>
        List<UIElement> _firstColumn = new List<UIElement>();
        List<UIElement> _secondColumn = new List<UIElement>();

        public static readonly DependencyProperty RowSpacingProperty = DependencyProperty.Register("RowSpacing", typeof(double), typeof(TwoColumnStackPanel), new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsMeasure));
        public static readonly DependencyProperty ColumnSpacingProperty = DependencyProperty.Register("ColumnSpacing", typeof(double), typeof(TwoColumnStackPanel), new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsMeasure));

        /// <summary>
        /// The parent flags make a change to Skip or Span on a child re-measure and re-arrange this
        /// panel.
        /// </summary>
        public static readonly DependencyProperty SkipProperty = DependencyProperty.RegisterAttached("Skip", typeof(bool), typeof(TwoColumnStackPanel), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsParentMeasure | FrameworkPropertyMetadataOptions.AffectsParentArrange));
        public static readonly DependencyProperty SpanProperty = DependencyProperty.RegisterAttached("Span", typeof(bool), typeof(TwoColumnStackPanel), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsParentMeasure | FrameworkPropertyMetadataOptions.AffectsParentArrange));

        public double RowSpacing
        {
            get
            {
                return (double)GetValue(RowSpacingProperty);
            }
            set
            {
                SetValue(RowSpacingProperty, value);
            }
        }

        public double ColumnSpacing
        {
            get
            {
                return (double)GetValue(ColumnSpacingProperty);
            }
            set
            {
                SetValue(ColumnSpacingProperty, value);
            }
        }

        public static bool GetSkip(UIElement target)
        {
            return (bool)target.GetValue(SkipProperty);
        }

        public static void SetSkip(UIElement target, bool value)
        {
            target.SetValue(SkipProperty, value);
        }

        public static bool GetSpan(UIElement target)
        {
            return (bool)target.GetValue(SpanProperty);
        }

        public static void SetSpan(UIElement target, bool value)
        {
            target.SetValue(SpanProperty, value);
        }

        protected override Size MeasureOverride(Size constraint)
        {
            _firstColumn.Clear();
            _secondColumn.Clear();

            bool isFirst = true;

            // Example: children A, B with Span set, and C give the rows [A, null], [B, null] and
            // [C].
            foreach(UIElement child in Children)
            {
                if (GetSkip(child))
                {
                    // The placeholder fills the current cell, so the child itself lands in the
                    // next one.
                    if (isFirst)
                        _firstColumn.Add(null);
                    else
                        _secondColumn.Add(null);

                    isFirst = !isFirst;
                }

                // A spanning child must start a row, so a pending right cell is left empty first.
                if (GetSpan(child) && !isFirst)
                {
                    _secondColumn.Add(null);
                    isFirst = !isFirst;
                }

                if (isFirst)
                    _firstColumn.Add(child);
                else
                    _secondColumn.Add(child);

                isFirst = !isFirst;

                // The right cell of a spanning row stays empty and the next child starts a new
                // row.
                if (GetSpan(child))
                {
                    _secondColumn.Add(null);
                    isFirst = !isFirst;
                }
            }

            _firstWidth = _firstHeight = _secondHeight = 0.0;

            // The length follows the first column, which is never shorter than the second, so
            // _rowHeights[i] below stays in range.
            _rowHeights = new double[_firstColumn.Count];
            for (int i = 0; i < _firstColumn.Count; i++)
            {
                var element = _firstColumn[i];

                if (element != null && element.Visibility == Visibility.Visible)
                {
                    element.Measure(constraint);

                    // Spanning children are measured against the full constraint and do not widen
                    // the label column.
                    if(!GetSpan(element))
                        _firstWidth = Math.Max(element.DesiredSize.Width, _firstWidth);
                    else
                        _secondHeight = Math.Max(element.DesiredSize.Width, _secondHeight);

                    _rowHeights[i] = element.DesiredSize.Height;

                }
                else
                    _rowHeights[i] = 0.0;
            }

            // The second column gets only the width left after the first column and the gap, never
            // less than zero.
            double constraintSecondWidth = Math.Max(0.0, constraint.Width - _firstWidth - ColumnSpacing);
            var constraintSecondHeight = new Size(constraintSecondWidth, constraint.Height);

            for (int i = 0; i < _secondColumn.Count; i++)
            {
                var element = _secondColumn[i];

                if(element != null && element.Visibility == Visibility.Visible)
                {
                    element.Measure(constraintSecondHeight);

                    _firstHeight = Math.Max(element.DesiredSize.Width, _firstHeight);
                    // A row is as tall as its taller cell.
                    _rowHeights[i] = Math.Max(_rowHeights[i], element.DesiredSize.Height);
                }
            }

            double maxWidth = _firstWidth;
            double height = 0;
            for(int i = 0; i < _rowHeights.Length; i++)
            {
                height += _rowHeights[i];
            }

            var fullSpanHeight = _secondHeight;

            // The panel needs either the widest spanning row or both columns plus the gap,
            // whichever is larger.
            if (fullSpanHeight > _firstWidth + ColumnSpacing + _firstHeight)
                maxWidth = fullSpanHeight;
            else
                maxWidth = _firstWidth + ColumnSpacing + _firstHeight;

            // Spacing goes only between non-empty rows: heights 20, 0 and 30 with RowSpacing 5
            // give 50 + 5 = 55.
            return new Size(maxWidth, height + ((_rowHeights.Count(x => x != 0) > 1) ? (_rowHeights.Count(x => x != 0) - 1) * RowSpacing : 0));
        }

        /// <summary>
        /// Uses the lists, widths and row heights from the last MeasureOverride pass.
        /// </summary>
        protected override Size ArrangeOverride(Size arrangeSize)
        {
            double y = 0;
            for(int i = 0; i < _firstColumn.Count; i++)
            {
                double rowHeight = _rowHeights[i];
                // Skipping both the row and its spacing matches how MeasureOverride counted only
                // non-zero rows.
                if (rowHeight == 0.0) continue;

                if (_firstColumn[i] != null)
                {
                    // A spanning child gets the full arranged width, while the others get the
                    // common first-column width so the second column lines up.
                    if(GetSpan(_firstColumn[i]))
                        _firstColumn[i].Arrange(new Rect(0, y, arrangeSize.Width, rowHeight));
                    else
                        _firstColumn[i].Arrange(new Rect(0, y, _firstWidth, rowHeight));
                }

                // A last row with no second-column entry, or an empty right cell, still advances
                // y.
                if (_secondColumn.Count <= i || _secondColumn[i] == null)
                {
                    y += rowHeight;
                    y += RowSpacing;

                    continue;
                }

                Size measuredSize = _secondColumn[i].DesiredSize;
                double xStart = _firstWidth + ColumnSpacing;
                double yStart = y;

                // The child keeps its desired width unless that is more than the space to the
                // right of the first column and the gap.
                double width = measuredSize.Width > arrangeSize.Width - _firstWidth - ColumnSpacing ? arrangeSize.Width - _firstWidth - ColumnSpacing : measuredSize.Width;

                _secondColumn[i].Arrange(new Rect(xStart, yStart, width, rowHeight));

                y += rowHeight;
                y += RowSpacing;
            }

            // The base implementation returns the size it was given, so the panel claims all of
            // arrangeSize.
            return base.ArrangeOverride(arrangeSize);
        }
    }
}
