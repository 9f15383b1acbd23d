/*
 * Stages of an update's download, set by DownloadAsync and its completion handler.
 */
namespace TellaRa.Common.LiveUpdate
{
	public enum UpdateStatus
	{
		None,
		Downloading,
		Downloaded,
		Canceled,
		Error
	}
}
