/*
 * Wraps the raw results of a GetDiskSpaceSufficientForHeal call. Reading Result first throws any
 * stored error or a cancellation exception; otherwise it casts element 0 of the stored array to
 * CNSValidationResult.
 */
using System;
using System.ComponentModel;

namespace PeldeRel.Library
{

	public class GetDiskSpaceSufficientForHealCompletedEventArgs : AsyncCompletedEventArgs
	{
		private readonly object[] results;

		public CNSValidationResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return ((CNSValidationResult)(results[0]));
			}
        }

		internal GetDiskSpaceSufficientForHealCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}
}
