/*
 * Shows two stacked text fields, perm above var, at a single anchor point. Each field's label is
 * set from PermValue or VarValue. Its text box can be bound two-way to a source path through its
 * own LoadConverter. GetTexts creates the two DText2 objects, and the value and path handlers
 * write into them. PostRender then positions both, using shared TranslateTransforms to put var
 * under perm and to align the pair as a group by HorizontalAlignment and VerticalAlignment.
 */
using System;
using System.Linq;
using TellaRa.Common.Draw;
using System.Windows.Media.Media3D;
using TellaRa.Common.Draw.DElements;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using DevExpress.Xpf.Editors;
using TellaRa.Common.Draw.Core;

namespace SOLLAVO.DrawElements
{
    public class PermVarLoadsTextGrid : DElement
    {
        /// <summary>
        /// These fields stay null until GetTexts runs, and the value and path handlers dereference
        /// them. They must therefore only fire after the texts exist.
        /// </summary>
        DText2 perm;
        DText2 var;

        /// <summary>
        /// Each text box has its own converter instance, so the two bindings never share converter
        /// state.
        /// </summary>
        LoadConverter permConverter = new LoadConverter();
        LoadConverter varConverter = new LoadConverter();

        public static readonly DependencyProperty PermValueProperty =
            DependencyProperty.Register("PermValue", typeof(string), typeof(PermVarLoadsTextGrid),
            new UIPropertyMetadata(string.Empty, new PropertyChangedCallback(OnPermValueChanged)));

        private static void OnPermValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PermVarLoadsTextGrid plugin = d as PermVarLoadsTextGrid;
            if (plugin != null) plugin.OnPermValueChanged((string)e.OldValue, (string)e.NewValue);
        }

        /// <summary>
        /// The BeginInit and EndInit pair brackets the label update, so the content change is
        /// applied as one initialisation step of the element.
        /// </summary>
        protected virtual void OnPermValueChanged(string oldValue, string newValue)
        {
            BeginInit();
            perm.Label.Content = newValue;
            EndInit();
        }

        public string PermValue
        {
            get { return (string)GetValue(PermValueProperty); }
            set { SetValue(PermValueProperty, value); }
        }

        public static readonly DependencyProperty VarValueProperty =
           DependencyProperty.Register("VarValue", typeof(string), typeof(PermVarLoadsTextGrid),
           new UIPropertyMetadata(string.Empty, new PropertyChangedCallback(OnVarValueChanged)));

        private static void OnVarValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PermVarLoadsTextGrid plugin = d as PermVarLoadsTextGrid;
            if (plugin != null) plugin.OnVarValueChanged((string)e.OldValue, (string)e.NewValue);
        }

        protected virtual void OnVarValueChanged(string oldValue, string newValue)
        {
            BeginInit();
            var.Label.Content = newValue;
            EndInit();
        }

        public string VarValue
        {
            get { return (string)GetValue(VarValueProperty); }
            set { SetValue(VarValueProperty, value); }
        }


        public static readonly DependencyProperty PermPathProperty =
                   DependencyProperty.Register("PermPath", typeof(string), typeof(PermVarLoadsTextGrid),
                   new UIPropertyMetadata(string.Empty, new PropertyChangedCallback(OnPermPathChanged)));

        private static void OnPermPathChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PermVarLoadsTextGrid plugin = d as PermVarLoadsTextGrid;
            if (plugin != null)
                plugin.OnPermPathChanged((string)e.OldValue, (string)e.NewValue);
        }

        /// <summary>
        /// An empty path leaves any existing binding in place rather than clearing it. A non-empty
        /// path replaces the previous binding on the text box, because SetBinding on the same
        /// property overwrites it.
        /// </summary>
        protected virtual void OnPermPathChanged(string oldValue, string newValue)
        {
            if (PermPath != string.Empty)
            {
                Binding binding = new Binding(PermPath);
                binding.Mode = BindingMode.TwoWay;
                binding.Converter = permConverter;
                perm.TextBox.SetBinding(TextEditBase.TextProperty, binding);
            }
        }

        public string PermPath
        {
            get { return (string)GetValue(PermPathProperty); }
            set { SetValue(PermPathProperty, value); }
        }

        public static readonly DependencyProperty VarPathProperty =
                  DependencyProperty.Register("VarPath", typeof(string), typeof(PermVarLoadsTextGrid),
                  new UIPropertyMetadata(string.Empty, new PropertyChangedCallback(OnVarPathChanged)));

        private static void OnVarPathChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PermVarLoadsTextGrid plugin = d as PermVarLoadsTextGrid;
            if (plugin != null)
                plugin.OnVarPathChanged((string)e.OldValue, (string)e.NewValue);
        }

        protected virtual void OnVarPathChanged(string oldValue, string newValue)
        {
            if (VarPath != string.Empty)
            {
                Binding binding = new Binding(VarPath);
                binding.Mode = BindingMode.TwoWay;
                binding.Converter = varConverter;
                var.TextBox.SetBinding(TextEditBase.TextProperty, binding);
            }
        }

        public string VarPath
        {
            get { return (string)GetValue(VarPathProperty); }
            set { SetValue(VarPathProperty, value); }
        }

        public static readonly DependencyProperty HorizontalAlignmentProperty =
            DependencyProperty.Register("HorizontalAlignment", typeof(HorizontalAlignment), typeof(PermVarLoadsTextGrid),
            new UIPropertyMetadata(HorizontalAlignment.Left, new PropertyChangedCallback(OnHorizontalAlignmentChanged)));

        private static void OnHorizontalAlignmentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PermVarLoadsTextGrid plugin = d as PermVarLoadsTextGrid;
            if (plugin != null)
                plugin.OnHorizontalAlignmentChanged((HorizontalAlignment)e.OldValue, (HorizontalAlignment)e.NewValue);
        }

        /// <summary>
        /// Alignment is only read in PostRender, so this handler just triggers a refresh to get the
        /// offsets recomputed.
        /// </summary>
        protected virtual void OnHorizontalAlignmentChanged(HorizontalAlignment oldValue, HorizontalAlignment newValue)
        {
            Refresh();
        }

        public HorizontalAlignment HorizontalAlignment
        {
            get { return (HorizontalAlignment)GetValue(HorizontalAlignmentProperty); }
            set { SetValue(HorizontalAlignmentProperty, value); }
        }

        public static readonly DependencyProperty VerticalAlignmentProperty =
            DependencyProperty.Register("VerticalAlignment", typeof(VerticalAlignment), typeof(PermVarLoadsTextGrid),
            new UIPropertyMetadata(VerticalAlignment.Top, new PropertyChangedCallback(OnVerticalAlignmentChanged)));

        private static void OnVerticalAlignmentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PermVarLoadsTextGrid plugin = d as PermVarLoadsTextGrid;
            if (plugin != null)
                plugin.OnVerticalAlignmentChanged((VerticalAlignment)e.OldValue, (VerticalAlignment)e.NewValue);
        }

        protected virtual void OnVerticalAlignmentChanged(VerticalAlignment oldValue, VerticalAlignment newValue)
        {
            Refresh();
        }

        public VerticalAlignment VerticalAlignment
        {
            get { return (VerticalAlignment)GetValue(VerticalAlignmentProperty); }
            set { SetValue(VerticalAlignmentProperty, value); }
        }


        /// <summary>
        /// A single anchor at the origin. Both texts are placed there, and their layout comes
        /// entirely from the render transforms set in PostRender.
        /// </summary>
        protected override Point3D[] GetPoints()
        {
            return new Point3D[] { new Point3D(0, 0, 0) };
        }

        /// <summary>
        /// Each call creates new DText2 objects and repoints the fields at them. Later handlers and
        /// PostRender therefore always act on the latest pair.
        /// </summary>
        protected override DText2[] GetTexts()
        {
            this.perm = new DText2(0) { HorizontalAlignment = HorizontalAlignment.Left, FontSize = 10 };
            this.var = new DText2(0) { HorizontalAlignment = HorizontalAlignment.Left, FontSize = 10 };
            return new DText2[] { perm, var };
        }

        /// <summary>
        /// These transforms are created once and kept across PostRender calls. Their X and Y values
        /// are rewritten on each render.
        /// </summary>
        TranslateTransform singleCenteringTranslateTransform, grpCenteringTranslateTransform;

        /// <summary>
        /// Creates the transform on first use. It then adds the same instance to both the label and
        /// the text box of the text, so one X/Y change moves both. The Contains checks stop
        /// repeated renders from stacking duplicates. RenderTransform must already be a
        /// TransformGroup, or the cast throws.
        /// </summary>
        static void GetRightTextTransform(ref TranslateTransform tt, DText2 text)
        {
            if (tt == null) tt = new TranslateTransform();

            if (!((TransformGroup)text.Label.RenderTransform).Children.Contains(tt))
                ((TransformGroup)text.Label.RenderTransform).Children.Add(tt);

            if (!((TransformGroup)text.TextBox.RenderTransform).Children.Contains(tt))
                ((TransformGroup)text.TextBox.RenderTransform).Children.Add(tt);
        }

        /// <summary>
        /// The var text carries both transforms: the single one drops it below perm, and the group
        /// one shifts both texts together. Since these are plain translations, their offsets simply
        /// add.
        /// </summary>
        public override void PostRender()
        {
            GetRightTextTransform(ref singleCenteringTranslateTransform, var);
            // Places var one perm line height plus a 2-unit gap below perm.
            singleCenteringTranslateTransform.Y = perm.TextSize.Height + 2;

            GetRightTextTransform(ref grpCenteringTranslateTransform, perm);
            GetRightTextTransform(ref grpCenteringTranslateTransform, var);

            // The wider text sets the group width. For example, with perm width 40 and var width
            // 60, maxWidth is 60, so Right gives X=-60 and Center or Stretch gives X=-30.
            double maxWidth = Math.Max(perm.TextSize.Width, var.TextSize.Width);
            if (HorizontalAlignment == HorizontalAlignment.Left)
                grpCenteringTranslateTransform.X = 0;
            else if (HorizontalAlignment == HorizontalAlignment.Right)
                grpCenteringTranslateTransform.X = -maxWidth;
            else
                grpCenteringTranslateTransform.X = -maxWidth / 2.0;

            // Treats the group as two lines of perm's height plus the 2-unit gap, then applies a
            // fixed +7. For example, with height 12, Bottom gives -24-2+7=-19, and Center or
            // Stretch gives -12-1+7=-6.
            if (VerticalAlignment == VerticalAlignment.Top)
                grpCenteringTranslateTransform.Y = 0;
            else if (VerticalAlignment == VerticalAlignment.Bottom)
                grpCenteringTranslateTransform.Y = -perm.TextSize.Height * 2 - 2 + 7;
            else
                grpCenteringTranslateTransform.Y = -perm.TextSize.Height - 1 + 7;
        }
    }
}
