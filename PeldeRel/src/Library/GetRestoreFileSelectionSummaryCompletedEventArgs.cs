/*
 * Outcome of the event-based GetRestoreFileSelectionSummary call. The results array is stored
 * unconverted, and Result raises any stored error or cancellation before casting element 0 to
 * CNSSelectionStatus.
 */
using System;
using System.ComponentModel;

namespace PeldeRel.Library
{

	public class GetRestoreFileSelectionSummaryCompletedEventArgs : AsyncCompletedEventArgs
	{
		private readonly object[] results;

		public CNSSelectionStatus Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return ((CNSSelectionStatus)(results[0]));
			}
        }

		internal GetRestoreFileSelectionSummaryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}
}
