/*
 * Lets the user edit one project's customer fields and either pick them from, or store them into,
 * the first customer library. Setting Project builds a ProjectControlModel over it as the
 * DataContext, and the DataContextChanged handler then hooks that model's two interaction
 * requests. The model raises a request to ask for a name or a replace confirmation, and the
 * control answers it with a modal window or a message box. Every field setter writes straight into
 * the project's customer and asks the library model to reselect the matching entry. The model
 * subscribes to the library's CustomersChanged event, so DetachModel must run before a model is
 * dropped.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TellaRa.Common.Localization;
using TellaRa.Common.Windows;
using TellaRa.Common.Windows.InteractionRequest;
using SOLLAVO.Data;
using SOLLAVO.Windows;

namespace SOLLAVO.Controls
{
    public sealed partial class ProjectCustomerControl : UserControl, IDisposable
    {
        public ProjectCustomerControl()
        {
            InitializeComponent();
            // Each new model's requests become the name dialog and the replace confirmation.
            DataContextChanged += (sender, e) =>
            {
                // A DataContext that is null or not a ProjectControlModel hooks nothing; the
                // handlers are added once for each new model.
                ProjectControlModel model = e.NewValue as ProjectControlModel;
                if (model != null)
                {
                    model.CustomerNameRequest.Raised += CustomerNameRequest_Raised;
                    model.ReplaceConfirmationRequest.Raised += ReplaceConfirmationRequest_Raised;
                }
            };
        }

        /// <summary>
        /// The customer is saved under the name entered only when the dialog is closed with OK.
        /// </summary>
        private void CustomerNameRequest_Raised(object sender, InteractionRequestedEventArgs e)
        {
            // The dialog edits the AskForNameWindowModel passed as context, whose Name starts as
            // the company; CustomerSave, the callback given to Raise, then reads that same object.
            AskForNameWindow window = new AskForNameWindow();
            window.DataContext = e.Context;
            // Setting the control's window as owner keeps the dialog modal over that window.
            window.Owner = System.Windows.Window.GetWindow(this);
            // ShowDialog returns a nullable bool and only true counts as OK, so cancelling or
            // closing the dialog saves nothing.
            if (window.ShowDialog() == true)
                e.Callback();
        }

        private void ReplaceConfirmationRequest_Raised(object sender, InteractionRequestedEventArgs e)
        {
            // The cast throws if this request is raised with any other context type.
            ShowMessageBoxContext context = (ShowMessageBoxContext)e.Context;
            // The callback runs only when the pressed button matches CallbackResult; for the
            // replace prompt that is Yes, with No as the default button, so answering No keeps the
            // existing entry.
            if (DevExpress.Xpf.Core.DXMessageBox.Show(System.Windows.Window.GetWindow(this), context.Text, context.Caption, context.Button, context.Icon, context.DefaultResult) == context.CallbackResult)
                e.Callback();
        }

        private Project project = null;
        public Project Project
        {
            get { return this.project; }
            set
            {
                this.project = value;
                // A null project is stored, but the current model and DataContext stay in place.
                if (this.project != null)
                {
                     // The old model is detached first so that its handler on the shared library
                     // no longer keeps it alive and refreshing. Assigning the new DataContext then
                     // fires DataContextChanged, which hooks the new model's requests.
                     this.DetachModel();
                     this.DataContext = new ProjectControlModel(this.project);
                }
            }
        }

        /// <summary>
        /// Removes the current model's library subscription; the DataContext itself is left as it
        /// is.
        /// </summary>
        public void Dispose()
        {
            this.DetachModel();
            this.project = null;
        }

        private void DetachModel()
        {
            var model = this.DataContext as ProjectControlModel;
            if (model != null)
                model.Detach();
        }

        #region Project based view model

        /// <summary>
        /// Wraps one project's customer for binding: the Customer* properties read and write
        /// project.Customer directly, so edits land in the project at once, while
        /// customerLibraryModel offers the library entries to pick from or to save into.
        /// </summary>
        public class ProjectControlModel : ViewModelBase
        {
            private Project project;
            public ProjectControlModel(Project project)
            {
                this.project = project;
                this.CustomerNameRequest = new InteractionRequest<AskForNameWindowModel>();
                this.ReplaceConfirmationRequest = new InteractionRequest<ShowMessageBoxContext>();
                // The arguments are the first library's Customers, a handler that copies a picked
                // entry into the project, a test that an entry equals the current values in all
                // eight fields (Name is not compared), a placeholder customer named by the
                // localized Unknown text, and a save action that asks for a name.
                this.customerLibraryModel = new ItemLibraryModel<Customer>(CustomersLibraries.Current.Libraries[0].Customers,
                    c =>
                    {
                        // handle selection
                        this.CustomerContact = c.Contact;
                        this.CustomerCompany = c.Company;
                        this.CustomerAddress = c.Address;
                        this.CustomerCity = c.City;
                        this.CustomerCountry = c.Country;
                        this.CustomerPhone = c.Phone;
                        this.CustomerFax = c.Fax;
                        this.CustomerEmail = c.Email;
                        // Each assignment above went through its setter, which skips unchanged
                        // fields and reselects on each change; a single Customer notification is
                        // then raised for the whole record.
                        this.RaiseCustomerChanged();
                    },
                    c => c.Contact == this.CustomerContact &&
                         c.Company == this.CustomerCompany &&
                         c.Address == this.CustomerAddress &&
                         c.City == this.CustomerCity &&
                         c.Country == this.CustomerCountry &&
                         c.Phone == this.CustomerPhone &&
                         c.Fax == this.CustomerFax &&
                         c.Email == this.CustomerEmail,
                    new Customer()
                    {
                        Name = LocalizedString.GetByIDS("Cmn-UnknownCustomerLibrary", "Unknown"),
                    },
                    o =>
                    {
                        // The prompt suggests the company as the name; the entry is saved only
                        // once the control's dialog is confirmed and the request calls back
                        // CustomerSave.
                        this.CustomerNameRequest.Raise(new AskForNameWindowModel
                        {
                            Title = LocalizedString.GetByIDS("ProjectManager-AskForCustomerNameTitle", "CustomerNameDialogtitle"),
                            Label = LocalizedString.GetByIDS("ProjectManager-AskForCustomerName", "EnterCustomerName"),
                            Name = this.CustomerCompany,
                        }, this.CustomerSave);
                    });
                // This handler on the long-lived library keeps the model reachable until Detach
                // removes it.
                CustomersLibraries.Current.Libraries[0].CustomersChanged += CustomerModel_CustomersChanged;
            }

            internal void Detach()
            {
                CustomersLibraries.Current.Libraries[0].CustomersChanged -= CustomerModel_CustomersChanged;
            }

            public InteractionRequest<AskForNameWindowModel> CustomerNameRequest { get; set; }
            public InteractionRequest<ShowMessageBoxContext> ReplaceConfirmationRequest { get; private set; }

            private void RaiseCustomerChanged()
            {
                this.RaisePropertyChanged("Customer");
            }

            public ProjectCustomer Customer
            {
                get { return this.project.Customer; }
            }

            [DependsOn("Customer")]
            public string CustomerContact
            {
                get { return this.Customer.Contact; }
                set
                {
                    // Equal values return early, so rebinding the same text neither reselects nor
                    // notifies.
                    if (this.Customer.Contact != value)
                    {
                        this.Customer.Contact = value;
                        // Reselects using the eight-field match test so the selection follows
                        // manual edits; the seven setters below follow the same pattern.
                        this.CustomerLibraryModel.SelectItemFromCurrentValues();
                        this.RaisePropertyChanged("Customer.Contact");
                    }
                }
            }

            [DependsOn("Customer")]
            public string CustomerCompany
            {
                get { return this.Customer.Company; }
                set
                {
                    if (this.Customer.Company != value)
                    {
                        this.Customer.Company = value;
                        this.CustomerLibraryModel.SelectItemFromCurrentValues();
                        this.RaisePropertyChanged("Customer.Company");
                    }
                }
            }

            [DependsOn("Customer")]
            public string CustomerAddress
            {
                get { return this.Customer.Address; }
                set
                {
                    if (this.Customer.Address != value)
                    {
                        this.Customer.Address = value;
                        this.CustomerLibraryModel.SelectItemFromCurrentValues();
                        this.RaisePropertyChanged("Customer.Address");
                    }
                }
            }

            [DependsOn("Customer")]
            public string CustomerCity
            {
                get { return this.Customer.City; }
                set
                {
                    if (this.Customer.City != value)
                    {
                        this.Customer.City = value;
                        this.CustomerLibraryModel.SelectItemFromCurrentValues();
                        this.RaisePropertyChanged("Customer.City");
                    }
                }
            }

            [DependsOn("Customer")]
            public string CustomerCountry
            {
                get { return this.Customer.Country; }
                set
                {
                    if (this.Customer.Country != value)
                    {
                        this.Customer.Country = value;
                        this.CustomerLibraryModel.SelectItemFromCurrentValues();
                        this.RaisePropertyChanged("Customer.Country");
                    }
                }
            }

            [DependsOn("Customer")]
            public string CustomerPhone
            {
                get { return this.Customer.Phone; }
                set
                {
                    if (this.Customer.Phone != value)
                    {
                        this.Customer.Phone = value;
                        this.CustomerLibraryModel.SelectItemFromCurrentValues();
                        this.RaisePropertyChanged("Customer.Phone");
                    }
                }
            }

            [DependsOn("Customer")]
            public string CustomerFax
            {
                get { return this.Customer.Fax; }
                set
                {
                    if (this.Customer.Fax != value)
                    {
                        this.Customer.Fax = value;
                        this.CustomerLibraryModel.SelectItemFromCurrentValues();
                        this.RaisePropertyChanged("Customer.Fax");
                    }
                }
            }

            [DependsOn("Customer")]
            public string CustomerEmail
            {
                get { return this.Customer.Email; }
                set
                {
                    if (this.Customer.Email != value)
                    {
                        this.Customer.Email = value;
                        this.CustomerLibraryModel.SelectItemFromCurrentValues();
                        this.RaisePropertyChanged("Customer.Email");
                    }
                }
            }

            #region Customer library items

            private ItemLibraryModel<Customer> customerLibraryModel;
            public ItemLibraryModel<Customer> CustomerLibraryModel { get { return this.customerLibraryModel; } }
            #endregion

            #region Save customer commands

            /// <summary>
            /// Runs after the name dialog is confirmed: an item that already has the entered Name
            /// leads to a Yes/No prompt before it is overwritten, and otherwise a new entry is
            /// created.
            /// </summary>
            private void CustomerSave(AskForNameWindowModel name)
            {
                // existingLibs is a deferred query. Count enumerates it now, and FirstOrDefault in
                // the callback runs it again when Yes is pressed, so it sees Items as they are at
                // that moment.
                var existingLibs = this.CustomerLibraryModel.Items.Where(l => l.Name == name.Name);
                // For example, entering Acme while an item is named Acme asks whether to replace
                // it, while entering Acme Ltd adds a new customer; string == is case-sensitive, so
                // acme also counts as a new name.
                if (existingLibs.Count() > 0)
                {
                    this.ReplaceConfirmationRequest.Raise(new ShowMessageBoxContext
                    {
                        Text = LocalizedString.GetByIDS("Cmn-ReplaceItem", "ReplaceItemWithSameName"),
                        Caption = App.ApplicationName_ShortName,
                        Button = MessageBoxButton.YesNo,
                        CallbackResult = MessageBoxResult.Yes,
                        DefaultResult = MessageBoxResult.No,
                        Icon = MessageBoxImage.Warning,
                    }, r =>
                    {
                        // If no item with that name remains by then, nothing is saved.
                        var rl = existingLibs.FirstOrDefault();
                        if (rl != default(Customer))
                            this.CustomerSaveNameOK(name.Name, rl);
                    });

                }
                else
                {
                    this.CustomerSaveNameOK(name.Name);
                }

            }

            /// <summary>
            /// r is the library entry to overwrite; when it is null, a fresh Customer is added to
            /// the first library before its fields are filled.
            /// </summary>
            private void CustomerSaveNameOK(string name, Customer r = null)
            {
                Customer c;
                if (r != null)
                {
                    c = r;
                }
                else
                {
                    c = new Customer();
                    CustomersLibraries.Current.Libraries[0].Customers.Add(c);
                }
                // Name and all eight fields are copied, so the entry afterwards passes the match
                // test against the current values.
                c.Name = name;
                c.Contact = this.Customer.Contact;
                c.Company = this.Customer.Company;
                c.Address = this.Customer.Address;
                c.City = this.Customer.City;
                c.Country = this.Customer.Country;
                c.Phone = this.Customer.Phone;
                c.Fax = this.Customer.Fax;
                c.Email = this.Customer.Email;
                this.customerLibraryModel.AddAndSelectItem(c);
            }

            #endregion

            /// <summary>
            /// Refreshes the offered items whenever the first library reports a change to its
            /// customers, including entries added by CustomerSaveNameOK.
            /// </summary>
            void CustomerModel_CustomersChanged(object sender, EventArgs e)
            {
                this.customerLibraryModel.UpdateItemsFromSource();
            }
        }

        #endregion
    }
}
