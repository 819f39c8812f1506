
/*
 * Handler type for PrepareGetHealCandidates completion, which carries no result value.
 */
namespace PeldeRel.Library
{

	public delegate void PrepareGetHealCandidatesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
