/*
 * Event data for GetHealCandidates. Result rethrows the exception of a failed or cancelled call;
 * otherwise it casts element 0 of the stored array to CNSHealCandidates, and a mismatched type
 * throws InvalidCastException.
 */
using System;
using System.ComponentModel;

namespace PeldeRel.Library
{

	public class GetHealCandidatesCompletedEventArgs : AsyncCompletedEventArgs
	{
		private readonly object[] results;

		public CNSHealCandidates Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return ((CNSHealCandidates)(results[0]));
			}
        }

		internal GetHealCandidatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}
}
