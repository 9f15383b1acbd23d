using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;
using System.Xml.Serialization;
using TellaRa.Common.Properties;

namespace TellaRa.iProSuite.DatabaseBuilder
{
	/// <summary>
	/// The product database of a common database folder: the products selected there, and their data as the
	/// products server gives it for an activation code.
	/// </summary>
	public static class ProductsDB
	{
		public const string SelectedProductsFileName = "SelectedProducts.xml";
		public const string DatabaseFileName = "Products.db";

		public enum Result
		{
			Success,
			ActivationRefused,
			DownloadFailed
		}

		/// <summary>
		/// The products selected in the folder: empty when it holds no selection, null when the selection
		/// cannot be read.
		/// </summary>
		public static List<Product> LoadSelectedProductsList(string folder)
		{
			string fileName = Path.Combine(folder, SelectedProductsFileName);
			if (!File.Exists(fileName))
				return new List<Product>();
			try
			{
				using (FileStream stream = File.OpenRead(fileName))
					return (List<Product>)new XmlSerializer(typeof(List<Product>), new XmlRootAttribute("SelectedProducts")).Deserialize(stream);
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Asks the server at the ProductsDBUrl setting for the data of the selected products under the
		/// activation code. Its answer is &lt;ProductsDB Result="..." Url="..."/&gt;: on Success the file at Url
		/// becomes the folder's product database. Any other Result is a refusal.
		/// </summary>
		public static Result Build(IWebProxy proxy, int productID, string activationCode, List<Product> products, string folder, IProgress<int> progress)
		{
			string query = string.Format("?product={0}&activationCode={1}&products={2}", productID, Uri.EscapeDataString(activationCode ?? string.Empty), string.Join(",", products.Select(p => p.ID)));
			try
			{
				using (WebClient client = new WebClient())
				{
					client.Proxy = proxy;
					XmlDocument answer = new XmlDocument();
					answer.LoadXml(client.DownloadString(Settings.Default.ProductsDBUrl + query));
					if (answer.DocumentElement.GetAttribute("Result") != Result.Success.ToString())
						return Result.ActivationRefused;
					Directory.CreateDirectory(folder);
					client.DownloadFile(new Uri(new Uri(Settings.Default.ProductsDBUrl), answer.DocumentElement.GetAttribute("Url")), Path.Combine(folder, DatabaseFileName));
					if (progress != null)
						progress.Report(100);
				}
			}
			catch (Exception)
			{
				return Result.DownloadFailed;
			}
			return Result.Success;
		}
	}
}
