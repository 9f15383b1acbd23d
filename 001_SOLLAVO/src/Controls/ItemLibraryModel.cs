using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using TellaRa.Common;
using TellaRa.Common.Units;
using TellaRa.Common.Windows;
using SOLLAVO.Data;

namespace SOLLAVO.Controls
{
	/// <summary>
	/// use this model for:
	/// 1) given a list of T that implements equal
	/// 2) match current settings to one of the items in the list using Equals implementation in T
	/// 3) display these items in a list allowing user to change a setting by selecting an item
	/// 3) select a modify item and save back to current settings
	/// also works for list of TellaRa units and custom objects, just that all custom objects equals must be implemented
	/// </summary>
	public class ItemLibraryModel<T> : NotificationObject
	{
		/// <summary>
		/// The generic constructor below fills Items, picks SelectedItem and creates saveCommand;
		/// the second constructor only stores its arguments.
		/// </summary>
		private List<T> itemsSource;
		private Action<T> setDelegate;
		private Predicate<T> equalsDelegate;
		private T userDefinedItem;

		private DelegateCommand saveCommand;

		private List<Customer> list;
		private Action<Customer> action1;
		private Predicate<Customer> predicate;
		private Rafter rafter;
		private Action<object> action2;

		public ItemLibraryModel(List<T> _itemsSource, Action<T> _setDelegate, Predicate<T> _equalsDelegate, T _userDefinedItem, 
			Action<object> _saveCommandExecuteDelegate, Func<bool> _saveCommandCanExecuteDelegate = null)
		{
			this.itemsSource = _itemsSource;
			this.setDelegate = _setDelegate;
			this.equalsDelegate = _equalsDelegate;
			this.userDefinedItem = _userDefinedItem;
			this.items = new ObservableCollection<T>(itemsSource);
			// The user-defined entry always sits at index 0, ahead of the library items.
			this.items.Insert(0, userDefinedItem);
			// Save is enabled only while the user-defined entry itself is selected, compared by
			// reference, and the caller's check, if any, also allows it.
			this.saveCommand = new DelegateCommand(_saveCommandExecuteDelegate, (a) => (object)userDefinedItem == (object)selectedItem && (_saveCommandCanExecuteDelegate == null || _saveCommandCanExecuteDelegate()));

			// The user-defined entry is skipped, and the first library item that equalsDelegate
			// accepts wins. If none matches, the user-defined entry is selected.
			T si = items.FirstOrDefault(i => (object)i != (object)userDefinedItem && equalsDelegate(i));
			if(si != null)
				selectedItem = si;
			else
				selectedItem = userDefinedItem;
		}

		public ItemLibraryModel(List<Customer> list, Action<Customer> action1, Predicate<Customer> predicate, Rafter rafter, Action<object> action2)
		{
			this.list = list;
			this.action1 = action1;
			this.predicate = predicate;
			this.rafter = rafter;
			this.action2 = action2;
		}

		public List<T> ItemsSource
		{
			get { return itemsSource; }
			set { itemsSource = value; }//used only by special models
		}

		ObservableCollection<T> items;
		public ObservableCollection<T> Items
		{
			get { return items; }
		}

		T selectedItem;
		public T SelectedItem
		{
			get { return selectedItem; }
			set { SetSelectedItem(value, true); }
		}

		public DelegateCommand SaveCommand
		{
			get { return saveCommand; }
		}

		/// <summary>
		/// Only bSetItem pushes the item into the current settings, and never for the user-defined
		/// entry. CanExecuteChanged is raised even when the selection is unchanged.
		/// </summary>
		private void SetSelectedItem(T item, bool bSetItem = false)
		{
			if((object)item != (object)selectedItem)
			{
				selectedItem = item;
				if(bSetItem && (object)selectedItem != (object)userDefinedItem)
					SetItem(selectedItem);
				RaisePropertyChanged("SelectedItem");
			}
			saveCommand.RaiseCanExecuteChanged();
		}
		private void SetItem(T item)
		{
			if(item != null)
				setDelegate(item);
		}

		public void SelectItemFromCurrentValues()
		{
			T si = items.FirstOrDefault(i => (object)i != (object)userDefinedItem && equalsDelegate(i));
			if(si != null)
				SetSelectedItem(si);
			else
				SetSelectedItem(userDefinedItem);
		}

		public void UpdateItemsFromSource()
		{
			// A new collection replaces the old one, so Items is re-raised after the selection is
			// matched again.
			this.items = new ObservableCollection<T>(itemsSource);
			this.items.Insert(0, userDefinedItem);
			SelectItemFromCurrentValues();
			RaisePropertyChanged("Items");
		}

		public void AddAndSelectItem(T item)
		{
			if(item != null)
			{
				// Contains uses T's Equals, so an equal item is not added a second time.
				if(!items.Contains(item))
					items.Add(item);
				SetSelectedItem(item, true);
			}
		}
	}
}
