/*
 * Shows validation results as labels and lets some of them act like links. When the pointer enters
 * a label whose ValidationResult names a property in the clickable list, the cursor becomes a hand
 * and the label's text blocks are underlined; leaving undoes both. Releasing the mouse over a
 * label bound to a ValidationResult raises ErrorClicked with that result. The clickable list is
 * set from outside and may be null, in which case no label gets the link look.
 */
namespace SOLLAVO.Controls
{
    using TellaRa.Common.Windows;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;

    using ValidationResult = TellaRa.Common.Windows.ValidationResult;

    /// <summary>
    /// Interaction logic for ErrorInfoControl.
    /// </summary>
    public sealed partial class ErrorInfoControl : UserControl
    {
        /// <summary>
        /// Null until SetClickablePropertyNames is called. It is held by reference, so later edits
        /// to the caller's list change which labels look clickable.
        /// </summary>
        private List<string> clickablePropertyNames;
        /// <summary>
        /// Saved on every mouse enter, even when the label is not clickable, so mouse leave always
        /// restores the cursor seen on entry.
        /// </summary>
        private Cursor previousCursor;

        public event EventHandler<ErrorClickedEventArgs> ErrorClicked;

        public ErrorInfoControl()
        {
            InitializeComponent();
        }

        public void RaiseErrorClicked(ValidationResult result)
        {
            // With no subscribers, nothing is raised and no event args are built.
            if (this.ErrorClicked != null)
            {
                ErrorClickedEventArgs args = new ErrorClickedEventArgs();
                args.Result = result;
                this.ErrorClicked.Invoke(this, args);
            }
        }

        public List<string> GetClickablePropertyNames()
        {
            return this.clickablePropertyNames;
        }

        public void SetClickablePropertyNames(List<string> value)
        {
            this.clickablePropertyNames = value;
        }

        private void OnErrorMouseEnter(object sender, MouseEventArgs e)
        {
            this.previousCursor = this.Cursor;
            ValidationResult result = ((Label)sender).DataContext as ValidationResult;

            // The cast to object forces a reference null check, bypassing any equality operator
            // the result type may define. A label with no result, no property name, or a name
            // absent from the list keeps the normal cursor and no underline.
            if ((object)result != null && !string.IsNullOrEmpty(result.PropertyName) && this.GetClickablePropertyNames() != null && this.GetClickablePropertyNames().Contains(result.PropertyName))
            {
                this.Cursor = Cursors.Hand;
                foreach (TextBlock child in FindVisualChildren<TextBlock>((Label)sender))
                {
                    child.TextDecorations.Add(TextDecorations.Underline);
                }
            }
        }

        private void OnErrorMouseLeave(object sender, MouseEventArgs e)
        {
            this.Cursor = this.previousCursor;
            // Removal runs on every text block, whether or not mouse enter added the underline.
            foreach (TextBlock current in FindVisualChildren<TextBlock>((Label)sender))
            {
                foreach (TextDecoration decoration in TextDecorations.Underline)
                {
                    current.TextDecorations.Remove(decoration);
                }
            }
        }

        /// <summary>
        /// When an error is clicked, a message is raised.
        /// </summary>
        /// <param name="sender">The event sender which should be a label with a datacontext of ValidationResult.</param>
        /// <param name="e">The event argument (ignored).</param>
        private void OnErrorMouseUp(object sender, MouseButtonEventArgs e)
        {
            // The clickable list is not checked here. A label whose data context is any
            // ValidationResult raises ErrorClicked, and any other data context is ignored.
            if (((Label)sender).DataContext is ValidationResult)
            {
                this.RaiseErrorClicked((ValidationResult)((Label)sender).DataContext);
            }
        }

        /// <summary>
        /// Every descendant of the given type in the visual tree, depth first.
        /// </summary>
        private static IEnumerable<T> FindVisualChildren<T>(DependencyObject parent) where T : DependencyObject
        {
            // The parent itself is never yielded. Each child is yielded before its own
            // descendants, and descendants of a matching child are still searched, so nested text
            // blocks are all found.
            for (int i = 0; i < System.Windows.Media.VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = System.Windows.Media.VisualTreeHelper.GetChild(parent, i);
                if (child is T)
                    yield return (T)child;
                foreach (T descendant in FindVisualChildren<T>(child))
                    yield return descendant;
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "The hiding benefits probably don't worth the effort.")]
        public sealed class ErrorClickedEventArgs : System.EventArgs
        {
            private ValidationResult result;

            public ValidationResult Result
            {
                get
                {
                    return this.result;
                }

                set
                {
                    this.result = value;
                }
            }
        }
    }
}
