/*
 * Event data for GetRetrieveSummary. Reading Result on a failed or cancelled call throws, because
 * RaiseExceptionIfNecessary runs before element 0 is cast to CNSRetrieveSummary.
 */
using System;
using System.ComponentModel;

namespace PeldeRel.Library
{

	public class GetRetrieveSummaryCompletedEventArgs : AsyncCompletedEventArgs
	{
		private readonly object[] results;

		public CNSRetrieveSummary Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return ((CNSRetrieveSummary)(results[0]));
			}
        }

		internal GetRetrieveSummaryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}
}
