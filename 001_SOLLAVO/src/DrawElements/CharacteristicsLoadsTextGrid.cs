/*
 * Shows seven load values, named dead, floor, roof, snow, accumulated snow, wind and wind up, as a
 * two-column block of text drawn through the DElement base class. GetTexts creates the seven
 * DText2 items and keeps them in fields. The *Value dependency properties write label text into
 * those items, and the *Path properties bind each item's text box two-way through a LoadConverter.
 * PostRender then stacks dead, floor and roof in a left column and wind, windUp, snow and accsnow
 * in a right column using translate transforms. It also moves the whole block with one shared
 * transform to follow HorizontalAlignment and VerticalAlignment. The property handlers dereference
 * the DText2 fields, so GetTexts must run before any Value or Path property is set.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using TellaRa.Common.Draw;

namespace SOLLAVO.DrawElements
{
    /// <summary>
    /// State shared by all members: the seven DText2 fields, which GetTexts creates and the
    /// property handlers and PostRender use, and the translate transforms, which the first
    /// PostRender creates and later calls reuse.
    /// </summary>
    public class CharacteristicsLoadsTextGrid : DElement
    {
        #region Dependency Properties

        #region DeadValue
        /// <summary>
        /// Label text for the dead row. Every *Value property follows the same pattern: it defaults
        /// to the empty string and pushes each new value straight into the matching DText2 label.
        /// </summary>
        public static readonly DependencyProperty DeadValueProperty =
            DependencyProperty.Register(
            "DeadValue",
            typeof(String),
            typeof(CharacteristicsLoadsTextGrid),
            new UIPropertyMetadata(String.Empty,
                new PropertyChangedCallback(OnDeadValueChanged)));

        /// <summary>
        /// Static callback required by the registration. It forwards to the instance method and
        /// ignores any object that is not this class. The old and new values are cast to string, so
        /// a null value is passed on as null.
        /// </summary>
        private static void OnDeadValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CharacteristicsLoadsTextGrid obj = d as CharacteristicsLoadsTextGrid;
            if (obj != null)
            {
                obj.OnDeadValueChanged((string)e.OldValue, (string)e.NewValue);
            }
        }
        /// <summary>
        /// Writes the new text into the dead label between BeginInit and EndInit so the change is
        /// grouped as one initialisation step. It requires GetTexts to have created dead first;
        /// while the field is null, the access throws a NullReferenceException.
        /// </summary>
        protected virtual void OnDeadValueChanged(string oldValue, string newValue)
        {
            BeginInit();
            dead.Label.Content = newValue;
			EndInit();
        }

        public string DeadValue
        {
            get { return (string)GetValue(DeadValueProperty); }
			set { SetValue(DeadValueProperty, value); }
        }
        #endregion

        #region FloorValue
        /// <summary>
        /// Label text for the floor row, which PostRender places under dead in the left column.
        /// </summary>
        public static readonly DependencyProperty FloorValueProperty =
            DependencyProperty.Register(
            "FloorValue",
            typeof(String),
            typeof(CharacteristicsLoadsTextGrid),
            new UIPropertyMetadata(String.Empty,
                new PropertyChangedCallback(OnFloorValueChanged)));

        private static void OnFloorValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CharacteristicsLoadsTextGrid obj = d as CharacteristicsLoadsTextGrid;
            if (obj != null)
            {
                obj.OnFloorValueChanged((string)e.OldValue, (string)e.NewValue);
            }
        }
        protected virtual void OnFloorValueChanged(string oldValue, string newValue)
        {
            BeginInit();
            floor.Label.Content = newValue;
			EndInit();
        }

        public string FloorValue
        {
            get { return (string)GetValue(FloorValueProperty); }
			set { SetValue(FloorValueProperty, value); }
        }
        #endregion

        #region RoofValue
        /// <summary>
        /// Label text for the roof row, the last row of the left column. Its width also counts
        /// toward where the right column starts.
        /// </summary>
        public static readonly DependencyProperty RoofValueProperty =
            DependencyProperty.Register(
            "RoofValue",
            typeof(String),
            typeof(CharacteristicsLoadsTextGrid),
            new UIPropertyMetadata(String.Empty,
                new PropertyChangedCallback(OnRoofValueChanged)));

        private static void OnRoofValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CharacteristicsLoadsTextGrid obj = d as CharacteristicsLoadsTextGrid;
            if (obj != null)
            {
                obj.OnRoofValueChanged((string)e.OldValue, (string)e.NewValue);
            }
        }
        protected virtual void OnRoofValueChanged(string oldValue, string newValue)
        {
            BeginInit();
            roof.Label.Content = newValue;
            EndInit();
        }

        public string RoofValue
        {
            get { return (string)GetValue(RoofValueProperty); }
			set { SetValue(RoofValueProperty, value); }
        }
        #endregion

        #region SnowValue
        /// <summary>
        /// Label text for the snow row, which sits third in the right column.
        /// </summary>
        public static readonly DependencyProperty SnowValueProperty =
            DependencyProperty.Register(
            "SnowValue",
            typeof(String),
            typeof(CharacteristicsLoadsTextGrid),
            new UIPropertyMetadata(String.Empty,
                new PropertyChangedCallback(OnSnowValueChanged)));

        private static void OnSnowValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CharacteristicsLoadsTextGrid obj = d as CharacteristicsLoadsTextGrid;
            if (obj != null)
            {
                obj.OnSnowValueChanged((string)e.OldValue, (string)e.NewValue);
            }
        }
        protected virtual void OnSnowValueChanged(string oldValue, string newValue)
        {
            BeginInit();
            snow.Label.Content = newValue;
            EndInit();
        }

        public string SnowValue
        {
            get { return (string)GetValue(SnowValueProperty); }
			set { SetValue(SnowValueProperty, value); }
        }

        #endregion

        #region AccumulatedSnowValue
        /// <summary>
        /// Registered under the name AccSnowValue, which matches the CLR wrapper, and drives the
        /// accsnow label at the bottom of the right column.
        /// </summary>
        public static readonly DependencyProperty AccSnowValueProperty =
            DependencyProperty.Register(
            "AccSnowValue",
            typeof(String),
            typeof(CharacteristicsLoadsTextGrid),
            new UIPropertyMetadata(String.Empty,
                new PropertyChangedCallback(OnAccSnowValueChanged)));

        private static void OnAccSnowValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CharacteristicsLoadsTextGrid obj = d as CharacteristicsLoadsTextGrid;
            if (obj != null)
            {
                obj.OnAccSnowValueChanged((string)e.OldValue, (string)e.NewValue);
            }
        }
        protected virtual void OnAccSnowValueChanged(string oldValue, string newValue)
        {
            BeginInit();
            accsnow.Label.Content = newValue;
            EndInit();
        }

        public string AccSnowValue
        {
            get { return (string)GetValue(AccSnowValueProperty); }
			set { SetValue(AccSnowValueProperty, value); }
        }

        #endregion
        
        #region WindValue
        /// <summary>
        /// Label text for the wind row, the top row of the right column.
        /// </summary>
        public static readonly DependencyProperty WindValueProperty =
            DependencyProperty.Register(
            "WindValue",
            typeof(String),
            typeof(CharacteristicsLoadsTextGrid),
            new UIPropertyMetadata(String.Empty,
                new PropertyChangedCallback(OnWindValueChanged)));

        private static void OnWindValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CharacteristicsLoadsTextGrid obj = d as CharacteristicsLoadsTextGrid;
            if (obj != null)
            {
                obj.OnWindValueChanged((string)e.OldValue, (string)e.NewValue);
            }
        }
        protected virtual void OnWindValueChanged(string oldValue, string newValue)
        {
            BeginInit();
            wind.Label.Content = newValue;
			EndInit();
        }

        public string WindValue
        {
            get { return (string)GetValue(WindValueProperty); }
			set { SetValue(WindValueProperty, value); }            
        }
        #endregion
            #region WindUpValue
        /// <summary>
        /// Label text for the windUp row, which PostRender places directly under wind.
        /// </summary>
        public static readonly DependencyProperty WindUpValueProperty =
            DependencyProperty.Register(
            "WindUpValue",
            typeof(String),
            typeof(CharacteristicsLoadsTextGrid),
            new UIPropertyMetadata(String.Empty,
                new PropertyChangedCallback(OnWindUpValueChanged)));

        private static void OnWindUpValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CharacteristicsLoadsTextGrid obj = d as CharacteristicsLoadsTextGrid;
            if (obj != null)
            {
                obj.OnWindUpValueChanged((string)e.OldValue, (string)e.NewValue);
            }
        }
        protected virtual void OnWindUpValueChanged(string oldValue, string newValue)
        {
            BeginInit();
            windUp.Label.Content = newValue;
            EndInit();
        }

        public string WindUpValue
        {
            get { return (string)GetValue(WindUpValueProperty); }
            set { SetValue(WindUpValueProperty, value); }
        }
        #endregion

        #region DeadPath
        /// <summary>
        /// Property path for the dead text box's binding. Every *Path property defaults to the
        /// empty string, and while it stays empty no binding is made.
        /// </summary>
        public static readonly DependencyProperty DeadPathProperty =
            DependencyProperty.Register(
            "DeadPath",
            typeof(String),
            typeof(CharacteristicsLoadsTextGrid),
            new UIPropertyMetadata(String.Empty,
                new PropertyChangedCallback(OnDeadPathChanged)));

        private static void OnDeadPathChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CharacteristicsLoadsTextGrid obj = d as CharacteristicsLoadsTextGrid;
            if (obj != null)
            {
                obj.OnDeadPathChanged((string)e.OldValue, (string)e.NewValue);
            }
        }
        /// <summary>
        /// Builds a new two-way Binding on the text box's DevExpress TextEditBase.TextProperty,
        /// with loadToStringConverter converting between the source value and the text. The binding
        /// sets no Source, so WPF resolves the path against the text box's DataContext. The handler
        /// reads DeadPath instead of newValue; inside the callback both hold the same value. A new
        /// non-empty path replaces the earlier binding through SetBinding. An empty path skips the
        /// call, so any existing binding stays in place.
        /// </summary>
        protected virtual void OnDeadPathChanged(string oldValue, string newValue)
        {
            if (DeadPath != string.Empty)
            {
                Binding binding = new Binding(DeadPath);
                binding.Mode = BindingMode.TwoWay;
                 binding.Converter = loadToStringConverter;
                dead.TextBox.SetBinding(DevExpress.Xpf.Editors.TextEditBase.TextProperty, binding);
            }
        }

        public string DeadPath
        {
            get { return (string)GetValue(DeadPathProperty); }
            set { SetValue(DeadPathProperty, value); }
        }
        #endregion

        #region FloorPath
        public static readonly DependencyProperty FloorPathProperty =
            DependencyProperty.Register(
            "FloorPath",
            typeof(String),
            typeof(CharacteristicsLoadsTextGrid),
            new UIPropertyMetadata(String.Empty,
                new PropertyChangedCallback(OnFloorPathChanged)));

        private static void OnFloorPathChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CharacteristicsLoadsTextGrid obj = d as CharacteristicsLoadsTextGrid;
            if (obj != null)
            {
                obj.OnFloorPathChanged((string)e.OldValue, (string)e.NewValue);
            }
        }
        /// <summary>
        /// Same binding scheme as for dead, applied to the floor text box.
        /// </summary>
        protected virtual void OnFloorPathChanged(string oldValue, string newValue)
        {
            if (FloorPath != string.Empty)
            {
                Binding binding = new Binding(FloorPath);
                binding.Mode = BindingMode.TwoWay;
                binding.Converter = loadToStringConverter;
                floor.TextBox.SetBinding(DevExpress.Xpf.Editors.TextEditBase.TextProperty, binding);
            }
        }

        public string FloorPath
        {
            get { return (string)GetValue(FloorPathProperty); }
            set { SetValue(FloorPathProperty, value); }
        }
        #endregion

        #region RoofPath
        public static readonly DependencyProperty RoofPathProperty =
            DependencyProperty.Register(
            "RoofPath",
            typeof(String),
            typeof(CharacteristicsLoadsTextGrid),
            new UIPropertyMetadata(String.Empty,
                new PropertyChangedCallback(OnRoofPathChanged)));

        private static void OnRoofPathChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CharacteristicsLoadsTextGrid obj = d as CharacteristicsLoadsTextGrid;
            if (obj != null)
            {
                obj.OnRoofPathChanged((string)e.OldValue, (string)e.NewValue);
            }
        }
        /// <summary>
        /// Same binding scheme, applied to the roof text box.
        /// </summary>
        protected virtual void OnRoofPathChanged(string oldValue, string newValue)
        {
            if (RoofPath != string.Empty)
            {
                Binding binding = new Binding(RoofPath);
                binding.Mode = BindingMode.TwoWay;
                 binding.Converter = loadToStringConverter;
                roof.TextBox.SetBinding(DevExpress.Xpf.Editors.TextEditBase.TextProperty, binding);
            }
        }

        public string RoofPath
        {
            get { return (string)GetValue(RoofPathProperty); }
            set { SetValue(RoofPathProperty, value); }
        }
        #endregion

        #region SnowPath
        public static readonly DependencyProperty SnowPathProperty =
            DependencyProperty.Register(
            "SnowPath",
            typeof(String),
            typeof(CharacteristicsLoadsTextGrid),
            new UIPropertyMetadata(String.Empty,
                new PropertyChangedCallback(OnSnowPathChanged)));

        private static void OnSnowPathChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CharacteristicsLoadsTextGrid obj = d as CharacteristicsLoadsTextGrid;
            if (obj != null)
            {
                obj.OnSnowPathChanged((string)e.OldValue, (string)e.NewValue);
            }
        }
        /// <summary>
        /// Same binding scheme, applied to the snow text box.
        /// </summary>
        protected virtual void OnSnowPathChanged(string oldValue, string newValue)
        {
            if (SnowPath != string.Empty)
            {
                Binding binding = new Binding(SnowPath);
                binding.Mode = BindingMode.TwoWay;
                 binding.Converter = loadToStringConverter;
                snow.TextBox.SetBinding(DevExpress.Xpf.Editors.TextEditBase.TextProperty, binding);
            }
        }

        public string SnowPath
        {
            get { return (string)GetValue(SnowPathProperty); }
            set { SetValue(SnowPathProperty, value); }
        }
        #endregion

        #region AccSnowPath
        public static readonly DependencyProperty AccSnowPathProperty =
            DependencyProperty.Register(
            "AccSnowPath",
            typeof(String),
            typeof(CharacteristicsLoadsTextGrid),
            new UIPropertyMetadata(String.Empty,
                new PropertyChangedCallback(OnAccSnowPathChanged)));

        private static void OnAccSnowPathChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CharacteristicsLoadsTextGrid obj = d as CharacteristicsLoadsTextGrid;
            if (obj != null)
            {
                obj.OnAccSnowPathChanged((string)e.OldValue, (string)e.NewValue);
            }
        }
        /// <summary>
        /// Same binding scheme, applied to the accsnow text box.
        /// </summary>
        protected virtual void OnAccSnowPathChanged(string oldValue, string newValue)
        {
            if (AccSnowPath != string.Empty)
            {
                Binding binding = new Binding(AccSnowPath);
                binding.Mode = BindingMode.TwoWay;
                        binding.Converter = loadToStringConverter;
                accsnow.TextBox.SetBinding(DevExpress.Xpf.Editors.TextEditBase.TextProperty, binding);
            }
        }

        public string AccSnowPath
        {
            get { return (string)GetValue(AccSnowPathProperty); }
            set { SetValue(AccSnowPathProperty, value); }
        }
        #endregion

        #region WindPath
        public static readonly DependencyProperty WindPathProperty =
            DependencyProperty.Register(
            "WindPath",
            typeof(String),
            typeof(CharacteristicsLoadsTextGrid),
            new UIPropertyMetadata(String.Empty,
                new PropertyChangedCallback(OnWindPathChanged)));

        private static void OnWindPathChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CharacteristicsLoadsTextGrid obj = d as CharacteristicsLoadsTextGrid;
            if (obj != null)
            {
                obj.OnWindPathChanged((string)e.OldValue, (string)e.NewValue);
            }
        }
        /// <summary>
        /// Same binding scheme, applied to the wind text box.
        /// </summary>
        protected virtual void OnWindPathChanged(string oldValue, string newValue)
        {
            if (WindPath != string.Empty)
            {
                Binding binding = new Binding(WindPath);
                binding.Mode = BindingMode.TwoWay;
                binding.Converter = loadToStringConverter;
                wind.TextBox.SetBinding(DevExpress.Xpf.Editors.TextEditBase.TextProperty, binding);
            }
        }

        public string WindPath
        {
            get { return (string)GetValue(WindPathProperty); }
            set { SetValue(WindPathProperty, value); }
        }
        #endregion

        #region WindUpPath
        public static readonly DependencyProperty WindUpPathProperty =
            DependencyProperty.Register(
            "WindUpPath",
            typeof(String),
            typeof(CharacteristicsLoadsTextGrid),
            new UIPropertyMetadata(String.Empty,
                new PropertyChangedCallback(OnWindUpPathChanged)));

        private static void OnWindUpPathChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CharacteristicsLoadsTextGrid obj = d as CharacteristicsLoadsTextGrid;
            if (obj != null)
            {
                obj.OnWindUpPathChanged((string)e.OldValue, (string)e.NewValue);
            }
        }
        /// <summary>
        /// Same binding scheme, applied to the windUp text box.
        /// </summary>
        protected virtual void OnWindUpPathChanged(string oldValue, string newValue)
        {
            if (WindUpPath != string.Empty)
            {
                Binding binding = new Binding(WindUpPath);
                binding.Mode = BindingMode.TwoWay;
                binding.Converter = loadToStringConverter;
                windUp.TextBox.SetBinding(DevExpress.Xpf.Editors.TextEditBase.TextProperty, binding);
            }
        }

        public string WindUpPath
        {
            get { return (string)GetValue(WindUpPathProperty); }
            set { SetValue(WindUpPathProperty, value); }
        }
        #endregion

        #region HorizontalAlignment
        /// <summary>
        /// Registered on this class with Left as the default. PostRender reads it to shift the
        /// whole block: Left keeps it at the anchor, Right moves it left by its full width, and any
        /// other value, Center or Stretch, moves it left by half the width.
        /// </summary>
        public static readonly DependencyProperty HorizontalAlignmentProperty =
            DependencyProperty.Register("HorizontalAlignment", typeof(HorizontalAlignment),
                typeof(CharacteristicsLoadsTextGrid), new UIPropertyMetadata(HorizontalAlignment.Left, OnHorizontalAlignmentChanged));
        private static void OnHorizontalAlignmentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CharacteristicsLoadsTextGrid obj = d as CharacteristicsLoadsTextGrid;
            if (obj != null)
            {
                obj.OnHorizontalAlignmentChanged((HorizontalAlignment)e.OldValue, (HorizontalAlignment)e.NewValue);
            }
        }
        /// <summary>
        /// Calls the base Refresh after a change; the alignment offset itself is computed only
        /// inside PostRender.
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
        #endregion
        #region VerticalAlignment
        /// <summary>
        /// Registered with Top as the default. Top keeps the block at the anchor. Bottom and every
        /// other value move it up by amounts that PostRender derives from the dead row's height.
        /// </summary>
        public static readonly DependencyProperty VerticalAlignmentProperty =
            DependencyProperty.Register("VerticalAlignment", typeof(VerticalAlignment),
                typeof(CharacteristicsLoadsTextGrid), new UIPropertyMetadata(VerticalAlignment.Top, OnVerticalAlignmentChanged));
        private static void OnVerticalAlignmentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CharacteristicsLoadsTextGrid obj = d as CharacteristicsLoadsTextGrid;
            if (obj != null)
            {
                obj.OnVerticalAlignmentChanged((VerticalAlignment)e.OldValue, (VerticalAlignment)e.NewValue);
            }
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
        #endregion

        #endregion
        /// <summary>
        /// Supplies one point at the origin to the base class. All placement of the rows relative
        /// to each other comes from the transforms set in PostRender.
        /// </summary>
        protected override Point3D[] GetPoints()
        {
            return new Point3D[] { new Point3D(0, 0, 0) };
        }

        /// <summary>
        /// One DText2 per load row. Each GetTexts call creates them anew, and the property handlers
        /// and PostRender always go through these fields.
        /// </summary>
        private DText2 dead;
        private DText2 floor;
        private DText2 roof;
        private DText2 wind;
        private DText2 windUp;
        private DText2 snow;
        private DText2 accsnow;
        /// <summary>
        /// One converter instance shared by all seven text box bindings.
        /// </summary>
        private LoadConverter loadToStringConverter = new LoadConverter();
        /// <summary>
        /// Creates the seven rows, all left aligned at font size 10, and returns them in the order
        /// dead, floor, roof, snow, accsnow, wind, windUp. Each call replaces the fields with new
        /// objects, and labels or bindings set on the previous objects are not carried over to the
        /// new ones.
        /// </summary>
        protected override DText2[] GetTexts()
        {
            dead = new DText2() { HorizontalAlignment = System.Windows.HorizontalAlignment.Left, FontSize = 10 };
            floor = new DText2() { HorizontalAlignment = System.Windows.HorizontalAlignment.Left, FontSize = 10 };
            roof = new DText2() { HorizontalAlignment = System.Windows.HorizontalAlignment.Left, FontSize = 10 };
            snow = new DText2() { HorizontalAlignment = System.Windows.HorizontalAlignment.Left, FontSize = 10 };
            accsnow = new DText2() { HorizontalAlignment = System.Windows.HorizontalAlignment.Left, FontSize = 10 };
            wind = new DText2() { HorizontalAlignment = System.Windows.HorizontalAlignment.Left, FontSize = 10 };
            windUp = new DText2() { HorizontalAlignment = System.Windows.HorizontalAlignment.Left, FontSize = 10 };
            return new DText2[] { dead, floor, roof, snow, accsnow, wind, windUp };
        }

        /// <summary>
        /// Makes sure the given translate transform exists and is a child of both the label's and
        /// the text box's RenderTransform, so the label and its text box move together. Both
        /// RenderTransforms must already be TransformGroup instances, otherwise the casts throw.
        /// </summary>
        private static void ProcessLabel(ref TranslateTransform transform, DText2 dtext)
        {
            // The transform is passed by ref so a newly created one is written back to the
            // caller's field and reused on the next call.
            if (transform == null)
                transform = new TranslateTransform();
            // The Contains checks keep each transform in each group at most once, even when
            // PostRender runs repeatedly.
            if (!((TransformGroup)dtext.Label.RenderTransform).Children.Contains(transform))
                ((TransformGroup)dtext.Label.RenderTransform).Children.Add(transform);
            if (!((TransformGroup)dtext.TextBox.RenderTransform).Children.Contains(transform))
                ((TransformGroup)dtext.TextBox.RenderTransform).Children.Add(transform);
        }

        /// <summary>
        /// Offsets of single rows inside the block. Dead has no transform of its own because it
        /// sits at the block origin, and wind only gets an X offset, so it heads the right column
        /// at Y 0.
        /// </summary>
        TranslateTransform floorLoadTransform;
        TranslateTransform roofLoadTransform;
        TranslateTransform windLoadTransform;
        TranslateTransform windUpLoadTransform;
        TranslateTransform snowLoadTransform;
        TranslateTransform accsnowLoadTransform;

        /// <summary>
        /// One instance shared by all seven rows, so a single X and Y assignment moves the whole
        /// block for alignment.
        /// </summary>
        TranslateTransform generalTransform;

        /// <summary>
        /// Lays out the rows from their measured TextSize values and then applies the alignment
        /// offset. The ProcessLabel calls for the row transforms must come before the assignments
        /// that use them. The shared transform is attached last and set only after the total width
        /// is known.
        /// </summary>
        public override void PostRender()
        {
            // These calls create the row transforms on the first run; the assignments below would
            // hit null fields without them.
            ProcessLabel(ref floorLoadTransform, floor);
            ProcessLabel(ref roofLoadTransform, roof);
            ProcessLabel(ref windLoadTransform, wind);
            ProcessLabel(ref windUpLoadTransform, windUp);
            ProcessLabel(ref snowLoadTransform, snow);
            ProcessLabel(ref accsnowLoadTransform, accsnow);
            // Left column: with dead and floor both 12 high, floor sits at Y 14 and roof at 14 +
            // 12 + 2 = 28, which leaves a 2-unit gap between rows.
            floorLoadTransform.Y = dead.TextSize.Height + 2;
            roofLoadTransform.Y = floorLoadTransform.Y + floor.TextSize.Height + 2;
            // Right column: with rows 12 high, windUp sits at 12 + 2 = 14, snow at 14 + 12 + 2 =
            // 28 and accsnow at 28 + 12 + 2 = 42.
            windUpLoadTransform.Y = wind.TextSize.Height + 2;
            snowLoadTransform.Y = windUpLoadTransform.Y + windUp.TextSize.Height + 2;
            accsnowLoadTransform.Y = snowLoadTransform.Y + snow.TextSize.Height + 2;
            // Widest of the three left rows. With widths 40, 55 and 30 it is 55, so every
            // right-column row starts at X 55 + 8 = 63.
            var leftWidth = Math.Max(dead.TextSize.Width, floor.TextSize.Width);
            var left2Width = Math.Max(leftWidth, roof.TextSize.Width);
            windLoadTransform.X = left2Width + 8;
            windUpLoadTransform.X = left2Width + 8;
            snowLoadTransform.X = left2Width + 8;
            accsnowLoadTransform.X = left2Width + 8;
            // The shared transform is added after each row's own transform. Translations add up,
            // so every row ends at its own offset plus the alignment offset.
            ProcessLabel(ref generalTransform, dead);
            ProcessLabel(ref generalTransform, floor);
            ProcessLabel(ref generalTransform, roof);
            ProcessLabel(ref generalTransform, wind);
            ProcessLabel(ref generalTransform, windUp);
            ProcessLabel(ref generalTransform, snow);
            ProcessLabel(ref generalTransform, accsnow);
            // This is the widest right-hand label. The total width used for alignment is
            // left2Width plus the 8-unit gap plus this value. For example, 55 + 8 + 70 = 133, so
            // Right shifts by -133 and Center by -66.5.
            double width = wind.TextSize.Width;
            // Compares the four right-column widths in turn, so the longest of them sets the
            // block's right edge.
            width = Math.Max(width, windUp.TextSize.Width);
            width = Math.Max(width, snow.TextSize.Width);
            width = Math.Max(width, accsnow.TextSize.Width);

            // All three branches assign X on every run, so an earlier alignment offset never
            // lingers after the property changes.
            if (HorizontalAlignment == System.Windows.HorizontalAlignment.Left)
                generalTransform.X = 0;
            else if (HorizontalAlignment == System.Windows.HorizontalAlignment.Right)
                generalTransform.X = -(left2Width + 8 + width);
            else
                generalTransform.X = -(left2Width + 8 + width) / 2;

            // The vertical shift uses only the dead row's height. With a 12-high row, Bottom gives
            // -12 * 4 - 6 + 7 = -47, and the remaining case, Center or Stretch, gives -12 * 2 - 3
            // + 7 = -20. The heights of the other rows do not enter this offset.
            if (VerticalAlignment == System.Windows.VerticalAlignment.Top)
                generalTransform.Y = 0;
            else if (VerticalAlignment == System.Windows.VerticalAlignment.Bottom)
                generalTransform.Y = -dead.TextSize.Height * 4 - 6 + 7;
            else
                generalTransform.Y = -dead.TextSize.Height * 2 - 3 + 7;
        }
    }
}
