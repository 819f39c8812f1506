
/*
 * Delegate for StartScan completion; its arguments expose only error, cancellation and user state.
 */
namespace PeldeRel.Library
{

	public delegate void StartScanCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
