/*
 * A modal dialog asks for a name, while its view model holds the title, the label and the entered
 * name. Each setter raises change notification only when the value differs. Setting Name also
 * re-evaluates OkCommand, whose test rejects a null or empty name. The command itself does
 * nothing, so the dialog result comes only from the OK click handler setting DialogResult to true.
 */
using System;
using System.Windows.Input;

namespace SOLLAVO.Windows
{
    /// <summary>
    /// Logique d'interaction pour AskForNameWindow.xaml
    /// </summary>
    public sealed partial class AskForNameWindow : TellaRa.Common.Windows.Window
    {
        public AskForNameWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OK is enabled only while the model's OkCommand allows it.
        /// </summary>
        private void OkButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void nameTextBox_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Once the text box has loaded, focus is asked to move to the next element in tab
            // order.
            MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }
    }

    public class AskForNameWindowModel : TellaRa.Common.Windows.ViewModelBase
    {
        private string title;
        private string label;
        private string name;

        private TellaRa.Common.Windows.DelegateCommand okCommand;

        public AskForNameWindowModel()
        {
            // Execute is empty, so only the can-execute test matters; a name of spaces still
            // passes, since only null and empty are rejected.
            okCommand = new TellaRa.Common.Windows.DelegateCommand((o) => { }, (o) => !String.IsNullOrEmpty(Name));
        }

        public string Title
        {
            get { return title; }
            set
            {
                if (title != value)
                {
                    title = value;
                    RaisePropertyChanged(new string[] { "Title" });
                }
            }
        }

        public string Label
        {
            get { return label; }
            set
            {
                if (label != value)
                {
                    label = value;
                    RaisePropertyChanged(new string[] { "Label" });
                }
            }
        }


        public string Name
        {
            get { return this.name; }
            set
            {
                if (this.name != value)
                {
                    this.name = value;
                    this.RaisePropertyChanged(new string[] { "Name" });

                    // Without this call, the bound control would keep the state worked out for the
                    // previous name.
                    this.okCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public System.Windows.Input.ICommand OkCommand
        {
            get { return this.okCommand; }
        }
    }
}
