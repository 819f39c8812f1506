
/*
 * Completion signature for PrepareForHeal; it carries no result, only error, cancellation and user
 * state.
 */
namespace PeldeRel.Library
{

	public delegate void PrepareForHealCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
