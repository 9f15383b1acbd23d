/*
 * AssemblyControl is a templated WPF control that hosts a DevExpress dock layout with an
 * information panel and follows its DataContext as a ViewModelBase. Each property change on that
 * model goes first to the overridable OnViewModelPropertyChanged hook. A change of
 * ValidationResults then compares the global messages with those from the previous change and
 * brings the information panel forward when a new one appears. The popup needs the template parts
 * that OnApplyTemplate resolves. AssemblyControlModel is the abstract view model base, with a
 * Changing flag, a localized panel caption and design operations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Docking.Base;
using TellaRa.Common.Localization;
using TellaRa.Common.Windows;

namespace SOLLAVO.Controls
{
	[TemplatePart(Type = typeof(LayoutPanel), Name = "PART_InformationPanel")]
	[TemplatePart(Type = typeof(DockLayoutManager), Name = "PART_DockLayoutManager")]
	public class AssemblyControl : UserControl
	{
		static AssemblyControl()
		{
			// The default style (Themes/Generic.xaml, in the application's resources) supplies the
			// template holding the PART_ elements looked up in OnApplyTemplate.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(AssemblyControl), new FrameworkPropertyMetadata(typeof(AssemblyControl)));

			WindowLocalizer.AddLocalizedUserControlProperty<AssemblyControl>(a => a.InfoPanelDesignedContent);
			WindowLocalizer.AddLocalizedUserControlProperty<AssemblyControl>(a => a.InfoPanelNotDesignedContent);
		}

		public static readonly DependencyProperty InfoPanelDesignedContentProperty = DependencyProperty
			.Register("InfoPanelDesignedContent", typeof(UIElement), typeof(AssemblyControl), new UIPropertyMetadata(null));

		public static readonly DependencyProperty InfoPanelNotDesignedContentProperty = DependencyProperty
			.Register("InfoPanelNotDesignedContent", typeof(UIElement), typeof(AssemblyControl), new UIPropertyMetadata(null));

		public static readonly DependencyProperty InformationPanelHeightProperty = DependencyProperty
			.Register("InformationPanelHeight", typeof(double), typeof(AssemblyControl), new UIPropertyMetadata(109.0));

		public static readonly DependencyProperty InformationPanelSizeProperty = DependencyProperty
			.Register("InformationPanelSize", typeof(Size), typeof(AssemblyControl), new UIPropertyMetadata(new Size(109, 109)));

		/// <summary>
		/// Holds the global validation messages from the previous ValidationResults change. It
		/// starts empty, so the first non-empty result list always triggers a popup.
		/// </summary>
		private List<string> lastResults = new List<string>();

		public AssemblyControl()
		{
			// Binds Style dynamically to the resource keyed by this type, so a style under that
			// key in reachable resources is applied and later replacements are picked up.
			SetResourceReference(StyleProperty, typeof(AssemblyControl));
			DataContextChanged += ModelChanged;
		}

		public UIElement InfoPanelDesignedContent
		{
			get { return (UIElement)GetValue(InfoPanelDesignedContentProperty); }
			set { SetValue(InfoPanelDesignedContentProperty, value); }
		}

		public UIElement InfoPanelNotDesignedContent
		{
			get { return (UIElement)GetValue(InfoPanelNotDesignedContentProperty); }
			set { SetValue(InfoPanelNotDesignedContentProperty, value); }
		}

		public double InformationPanelHeight
		{
			get { return (double)GetValue(InformationPanelHeightProperty); }
			set { SetValue(InformationPanelHeightProperty, value); }
		}

		public Size InformationPanelSize
		{
			get { return (Size)GetValue(InformationPanelSizeProperty); }
			set { SetValue(InformationPanelSizeProperty, value); }
		}

		private ViewModelBase model;
		/// <summary>
		/// Moves the PropertyChanged subscription from the old DataContext to the new one. A
		/// context that is not a ViewModelBase leaves model null with no subscription. This
		/// overload and the one below are told apart only by their event-args type.
		/// </summary>
		private void ModelChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			var oldModel = e.OldValue as ViewModelBase;
			var newModel = e.NewValue as ViewModelBase;

			if (oldModel != null)
				oldModel.PropertyChanged -= ModelChanged;
			model = newModel;
			if (model != null)
				model.PropertyChanged += ModelChanged;
		}

		private void ModelChanged(object sender, PropertyChangedEventArgs e)
		{
			OnViewModelPropertyChanged(e.PropertyName);

			// Example: last {A}, new {A,B}: the count grew, so the panel pops up. Last {A,B}, new
			// {C}: the count did not grow, but C is new, so it pops up. New {A} after {A,B}:
			// nothing happens.
			if (e.PropertyName == "ValidationResults")
			{
				var results = model.ValidationResults.Where(a => a.Global).Select(a => a.Message).ToList();

				if (results.Count > lastResults.Count)
					PopupInformationPanel();
				else
				{
					foreach (var result in results)
						if (!lastResults.Contains(result))
						{
							PopupInformationPanel();
							break;
						}
				}

				// This is stored even when nothing popped up, so a message that disappears and
				// later returns triggers the panel again.
				lastResults = results;
			}
		}

		private DockLayoutManager partDockLayoutManager;
		private LayoutPanel partInformationPanel;

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			if (Template != null)
			{
				// A part that is missing or of another type becomes null. PopupInformationPanel
				// then does nothing.
				partDockLayoutManager = Template.FindName("PART_DockLayoutManager", this) as DockLayoutManager;
				if (partDockLayoutManager != null)
					partDockLayoutManager.ShowingMenu += MenuShowing;

				partInformationPanel = Template.FindName("PART_InformationPanel", this) as LayoutPanel;
			}
		}

		private void MenuShowing(object sender, ShowingMenuEventArgs e)
		{
			// Hides the item named miChangeVisibility from every menu the dock manager shows.
			var changeVisibilityMenuItem = e.Items.FirstOrDefault(a => a.Name == "miChangeVisibility");
			if (changeVisibilityMenuItem != null)
				changeVisibilityMenuItem.IsVisible = false;
		}

		public void PopupInformationPanel()
		{
			// Activation is queued on the dispatcher, so it runs after the current property-change
			// handling has finished.
			if (partInformationPanel != null)
				Dispatcher.BeginInvoke(new Action(() => partDockLayoutManager.DockController.Activate(partInformationPanel, false)));
		}

		/// <summary>
		/// Called for every model property change, before the ValidationResults check.
		/// </summary>
		public virtual void OnViewModelPropertyChanged(string propertyName)
		{
		}
	}

	public abstract class AssemblyControlModel : ViewModelBase
	{
		/// <summary>
		/// Starts true, and the setter raises PropertyChanged only when the value actually changes.
		/// </summary>
		private bool changing = true;
		public bool Changing
		{
			get { return changing; }
			set
			{
				if (changing != value)
				{
					changing = value;
					RaisePropertyChanged("Changing");
				}
			}
		}

		public virtual string InformationPanelCaption
		{
			get { return LocalizedString.GetByIDS("pht", "Assembly.InformationPanel.Caption"); }
		}

		public abstract void Design();

		public abstract void DesignDetail();

		public abstract bool IsDesigned { get; }
	}
}
