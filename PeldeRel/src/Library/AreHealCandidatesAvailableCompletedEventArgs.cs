/*
 * Event data for the AreHealCandidatesAvailable call. Reading Result first rethrows any stored
 * error or cancellation through RaiseExceptionIfNecessary, then unboxes element 0 of the results
 * array as bool.
 */
using System;
using System.ComponentModel;

namespace PeldeRel.Library
{

	public class AreHealCandidatesAvailableCompletedEventArgs : AsyncCompletedEventArgs
	{
		private readonly object[] results;

		public bool Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return ((bool)(results[0]));
			}
        }

		internal AreHealCandidatesAvailableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}
}
