/*
 * Builds dimension quotes along the X axis for the perpendicular screws: a quote spanning A2CG
 * that is always drawn, then one quote of length A2 for each gap between neighbouring screws, all
 * tied to the ObliqueLT view name. Each property change handler calls Update to recreate the
 * quotes. The Changing flag is true by default and holds off any drawing until it is set to false.
 */
using System.Windows;
using TellaRa.Common.Draw;
using TellaRa.Common.Draw.DElements;
using TellaRa.Common.Units;

namespace SOLLAVO.DrawElements {
	/// <summary>
	/// Draws the spacing dimensions of the perpendicular screws.
	/// </summary>
	public class CPRScrewsPerpQuotes : DElement {
		/// <summary>
		/// While it is true, every change handler's Update call returns at once. Setting it to
		/// false triggers one rebuild that uses all values set in the meantime.
		/// </summary>
		public static readonly DependencyProperty ChangingProperty = DependencyProperty.Register( "Changing", typeof( bool ), typeof( CPRScrewsPerpQuotes ), new UIPropertyMetadata( true, ( a, b ) => ( a as CPRScrewsPerpQuotes )?.OnChangingChanged( (bool)b.OldValue, (bool)b.NewValue ) ) );
		public bool Changing {
			get { return (bool)GetValue( ChangingProperty ); }
			set { SetValue( ChangingProperty, value ); }
		}

		public static readonly DependencyProperty NbPerpendicularScrewsProperty = DependencyProperty.Register( "NbPerpendicularScrews", typeof( int ), typeof( CPRScrewsPerpQuotes ), new UIPropertyMetadata( 1, ( a, b ) => ( a as CPRScrewsPerpQuotes )?.OnNbPerpendicularScrewsChanged( (int)b.OldValue, (int)b.NewValue ) ) );
		public int NbPerpendicularScrews {
			get { return (int)GetValue( NbPerpendicularScrewsProperty ); }
			set { SetValue( NbPerpendicularScrewsProperty, value ); }
		}


		public static readonly DependencyProperty A2CGProperty = DependencyProperty.Register( "A2CG", typeof( double ), typeof( CPRScrewsPerpQuotes ), new UIPropertyMetadata( (double)0, ( a, b ) => ( a as CPRScrewsPerpQuotes )?.OnA2CGChanged( (double)b.OldValue, (double)b.NewValue ) ) );
		public double A2CG {
			get { return (double)GetValue( A2CGProperty ); }
			set { SetValue( A2CGProperty, value ); }
		}

		public static readonly DependencyProperty A2Property = DependencyProperty.Register( "A2", typeof( double ), typeof( CPRScrewsPerpQuotes ), new UIPropertyMetadata( (double)0, ( a, b ) => ( a as CPRScrewsPerpQuotes )?.OnA2Changed( (double)b.OldValue, (double)b.NewValue ) ) );
		public double A2 {
			get { return (double)GetValue( A2Property ); }
			set { SetValue( A2Property, value ); }
		}

		public static readonly DependencyProperty QuoteHeightProperty = DependencyProperty.Register( "QuoteHeight", typeof( double ), typeof( CPRScrewsPerpQuotes ), new UIPropertyMetadata( (double)0, ( a, b ) => ( a as CPRScrewsPerpQuotes )?.OnQuoteHeightChanged( (double)b.OldValue, (double)b.NewValue ) ) );
		public double QuoteHeight {
			get { return (double)GetValue( QuoteHeightProperty ); }
			set { SetValue( QuoteHeightProperty, value ); }
		}


		protected virtual void OnChangingChanged( bool oldValue, bool newValue ) {
			Update();
		}

		protected virtual void OnNbPerpendicularScrewsChanged( int oldValue, int newValue ) {
			Update();
		}

		protected virtual void OnA2CGChanged( double oldValue, double newValue ) {
			Update();
		}

		protected virtual void OnA2Changed( double oldValue, double newValue ) {
			Update();
		}

		protected virtual void OnQuoteHeightChanged( double oldValue, double newValue ) {
			Update();
		}


		protected override void Update() {
			if ( Changing )
				return;

			base.Clear();
			// Unlike CPRScrewsParallelQuotes there is no show flag here, so the CG quote is added
			// on every rebuild, starting at the origin because no offset is set.
			Quote cgQuote = new Quote() {
				Width = A2CG,
				Height = QuoteHeight,
				Text = new WidthDepth( A2CG ).ToString(),
				RotateX = 180,
				RotateZ = 0,
				HorizontalViewNames = "ObliqueLT"
			};
			Elements.Add( cgQuote );

			// Each spacing quote starts at A2CG plus the widths of the quotes before it. Example:
			// A2CG = 40, A2 = 120 and NbPerpendicularScrews = 4 give three quotes at OffsetX 40,
			// 160 and 280. With 1 screw only the CG quote remains.
			double offset = A2CG;
			for ( int i = 0; i < NbPerpendicularScrews - 1; i++ ) {
				// Even iterations set DoubleTextOffset, so the flag alternates true, false, true
				// along the row.
				Quote q = new Quote() {
					Width = A2,
					Height = QuoteHeight,
					Text = new WidthDepth( A2 ).ToString(),
					RotateX = 180,
					RotateZ = 0,
					OffsetX = offset,
					HorizontalViewNames = "ObliqueLT",
					DoubleTextOffset = i % 2 == 0
				};
				Elements.Add( q );
				offset += A2;
			}

			base.Update();
		}
	}
}
