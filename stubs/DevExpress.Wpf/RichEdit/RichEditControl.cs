// Stand-in for DevExpress.Xpf.RichEdit.RichEditControl: the WPF rich text box.
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace DevExpress.Xpf.RichEdit
{
	public class RichEditControl : RichTextBox
	{
		/// <summary>
		/// Shows the RTF file.
		/// </summary>
		public void LoadDocument(string fileName)
		{
			using (FileStream stream = File.OpenRead(fileName))
				new TextRange(Document.ContentStart, Document.ContentEnd).Load(stream, DataFormats.Rtf);
		}
	}
}
