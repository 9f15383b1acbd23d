/*
 * Pairs a hole view that has no code-behind logic with a view model that edits one
 * AssemblyMemberHole in place. Each property reads from the hole and writes into it, raising a
 * change notice only when the new value differs from the stored one. The circular flags are
 * computed from Shape and marked as depending on it. Changes made to the hole elsewhere reach the
 * bindings only through RaiseAllPropertyChanged.
 */
namespace SOLLAVO.Controls
{
    using TellaRa.Common.Units;
    using TellaRa.Common.Windows;
    using SOLLAVO.Data;
    using System.Windows;
    using System.Windows.Controls;

    using iProXpress.Data;

    /// <summary>
    /// Interaction logic for HoleControl.xaml.
    /// </summary>
    public sealed partial class HoleControl : UserControl
    {
        public HoleControl()
        {
            InitializeComponent();
        }
    }

    public class HoleControlModel : ViewModelChild
    {
        /// <summary>
        /// Not copied: the same object passed in is edited, and a null hole fails on first property
        /// access.
        /// </summary>
        private AssemblyMemberHole hole;

        public HoleControlModel(ViewModelBase parent, string id, AssemblyMemberHole hole) : base(parent, id)
        {
            this.hole = hole;
        }

        /// <summary>
        /// Tells the bindings that every property may have changed, e.g. after the hole moved.
        /// </summary>
        public void RaiseAllPropertyChanged()
        {
            Refresh();
        }

        public MemberHoleType Shape
        {
            get
            {
                return this.hole.Shape;
            }

            set
            {
                // Setting the current value again, such as Circular over Circular, writes nothing
                // and raises no notice.
                if (this.hole.Shape != value)
                {
                    this.hole.Shape = value;
                    this.RaisePropertyChanged("Shape");
                }
            }
        }

        [DependsOn("Shape")]
        public bool IsHoleCircular
        {
            get
            {
                // True only for Circular. IsHoleNotCircular is its exact negation, so one of the
                // two is true for every shape.
                return this.Shape == MemberHoleType.Circular;
            }
        }

        [DependsOn("Shape")]
        public bool IsHoleNotCircular
        {
            get
            {
                return this.Shape != MemberHoleType.Circular;
            }
        }

        public Length Position
        {
            get
            {
                return this.hole.Position;
            }

            set
            {
                // Same compare-then-write pattern as Shape, using the != operator of the value's
                // type.
                if (this.hole.Position != value)
                {
                    this.hole.Position = value;
                    this.RaisePropertyChanged("Position");
                }
            }
        }

        /// <summary>
        /// Unlike Position, this and the next two properties are WidthDepth values, each raising
        /// its own change notice name.
        /// </summary>
        public WidthDepth Height
        {
            get
            {
                return this.hole.Height;
            }

            set
            {
                if (this.hole.Height != value)
                {
                    this.hole.Height = value;
                    this.RaisePropertyChanged("Height");
                }
            }
        }

        public WidthDepth Length
        {
            get
            {
                return this.hole.Length;
            }

            set
            {
                if (this.hole.Length != value)
                {
                    this.hole.Length = value;
                    this.RaisePropertyChanged("Length");
                }
            }
        }

        public WidthDepth VerticalOffset
        {
            get
            {
                return this.hole.VerticalOffset;
            }

            set
            {
                if (this.hole.VerticalOffset != value)
                {
                    this.hole.VerticalOffset = value;
                    this.RaisePropertyChanged("VerticalOffset");
                }
            }
        }
    }
}
