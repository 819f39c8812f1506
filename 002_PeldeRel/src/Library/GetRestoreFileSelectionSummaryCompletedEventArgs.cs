using System;
using System.ComponentModel;
using PeldeRel.Library.UIRequestHandler;

namespace PeldeRel.Library
{

	public class GetRestoreFileSelectionSummaryCompletedEventArgs : AsyncCompletedEventArgs
	{
		private readonly object[] results;

		public CNSRestoreFileSelectionSummary Result
		{
			get
			{
				// Must run before the array read; a failed or cancelled call throws here instead
				// of returning a missing result.
				RaiseExceptionIfNecessary();
				return ((CNSRestoreFileSelectionSummary)(results[0]));
			}
        }

		internal GetRestoreFileSelectionSummaryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}
}
