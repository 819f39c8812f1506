
/*
 * Handler signature for ClearRetrieveRules completion; its event args carry no result value.
 */
namespace PeldeRel.Library
{

	public delegate void ClearRetrieveRulesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
