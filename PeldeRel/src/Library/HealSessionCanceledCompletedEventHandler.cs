
/*
 * Completion callback type for HealSessionCanceled; its args report only error, cancellation and
 * user state.
 */
namespace PeldeRel.Library
{

	public delegate void HealSessionCanceledCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
